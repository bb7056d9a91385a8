// The camera list file: the terminal that searches (0x000d) names it in its "1d" reply, and it is fetched by
// SFTP to temp\nvt_list.txt. One camera a line, its fields joined by "&&&":
//
//     ADDRESS&&&MAKER&&&MODEL
//
// (IPv4 or IPv6 address, maker, model number; the model number is the camera's name when it is added).
using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Threading;
using System.Windows.Forms;
using BraveBex.Commons;
using BraveBex.ConfigFiles;
using BraveBex.Forms;
using BraveBex.Transmissions;

namespace BraveBex.Dialogs
{
    /// <summary>
    /// ﾈｯﾄﾜｰｸｶﾒﾗ検索登録ダイアログ. 「検索開始」 lists the cameras the chosen terminal finds; 「取得」 asks that
    /// terminal (0x0011) for the video profiles of the camera typed in (first radio) or of the found cameras
    /// ticked with their ID and password (second radio). OK hands the ticked profiles to
    /// RegisteredNetworkCamera.RefRegistedData through <see cref="Cameras"/> and <see cref="Profiles"/>.
    /// </summary>
    public partial class NetworkCameraSearch : DialogDisplay
    {
        #region 定数
        /// <summary>List列: both lists start with the tick and the address</summary>
        private const int COL_ADDRESS = 1;
        /// <summary>
        /// Column indexes into the grid rows. COL_MODEL, COL_ID and COL_PASS index gdSearch
        /// (address, maker, model, ID, password after the tick). COL_PROFILE indexes gdVideo, whose
        /// third column holds the profile name.
        /// </summary>
        private const int COL_MODEL = 3;
        private const int COL_ID = 4;
        private const int COL_PASS = 5;
        private const int COL_PROFILE = 2;
        /// <summary>ﾈｯﾄﾜｰｸｶﾒﾗ最大数 (RegisteredNetworkCamera)</summary>
        private const int MAX_COUNT = 50;
        #endregion

        #region フィールド
        /// <summary>
        /// Used only by EndCommunicate to run the dialog-closing code on the UI thread through
        /// Invoke.
        /// </summary>
        private delegate void EndFormDelegate();
        /// <summary>通信中ダイアログ</summary>
        private Form m_Form;
        /// <summary>端末番号 (cmbTerminal の並び)</summary>
        private ArrayList m_Terminals = new ArrayList();
        /// <summary>検索したｶﾒﾗ (nvt_list.txt の1行ずつ)</summary>
        private ArrayList m_Found = new ArrayList();
        /// <summary>映像方式を取得したｶﾒﾗ: address → [0] name, [1] ID, [2] password</summary>
        private Dictionary<string, string[]> m_Cameras = new Dictionary<string, string[]>();
        /// <summary>映像方式: address → profile names</summary>
        private Dictionary<string, ArrayList> m_Profiles = new Dictionary<string, ArrayList>();
        /// <summary>
        /// Written by the worker thread and read by Communicate once ShowDialog returns.
        /// Communicate resets it to false each time, so any early return in a worker counts as
        /// failure.
        /// </summary>
        private bool m_Result = false;
        #endregion

        /// <summary>Chosen cameras by address: [0] name, [2] ID, [3] password, [4] address, [5] profile.</summary>
        public Dictionary<string, ArrayList> Cameras = new Dictionary<string, ArrayList>();
        /// <summary>The profile names of each chosen camera, by address.</summary>
        public Dictionary<string, ArrayList> Profiles = new Dictionary<string, ArrayList>();

        #region 初期処理
        /// <summary>
        /// Sets up both grids, wires the buttons and fills the terminal list. Cancel needs no
        /// handler because its DialogResult closes the modal form. Any exception here is reported
        /// and the dialog is still created.
        /// </summary>
        public NetworkCameraSearch()
        {
            try
            {
                InitializeComponent();
                InitializeFontAndLabelText();

                this.Text = SSCommon.m_MainCaption + SSCommon.m_TitleCameraSearch;
                this.btnSearchStart.Click += new EventHandler(this.btnSearchStart_Click);
                this.btnGet.Click += new EventHandler(this.btnGet_Click);
                this.btnOK.Click += new EventHandler(this.btnOK_Click);
                this.btnCancel.DialogResult = DialogResult.Cancel;

                NetworkCameraEventRegistration.SetHeader(this.gdSearch, new string[] { SSCommon.m_ColCaption01, SSCommon.m_ColCaption16, SSCommon.m_ColCaption14, SSCommon.m_ColCaption15, SSCommon.m_ColCaption19, SSCommon.m_ColCaption17 }, new int[] { 60, 220, 130, 130, 100, 100 });
                // Only ID and password are editable in the search grid. btnGet_Click reads them
                // per ticked row when the second radio is chosen.
                this.gdSearch.Cols[COL_ID].AllowEditing = true;
                this.gdSearch.Cols[COL_ID].StyleNew.BackColor = SSCommon.m_ColorEditable;
                this.gdSearch.Cols[COL_PASS].AllowEditing = true;
                this.gdSearch.Cols[COL_PASS].StyleNew.BackColor = SSCommon.m_ColorEditable;
                NetworkCameraEventRegistration.SetHeader(this.gdVideo, new string[] { SSCommon.m_ColCaption01, SSCommon.m_ColCaption16, SSCommon.m_ColCaption18 }, new int[] { 60, 220, 460 });

                // 検索する端末: 選択中の端末が既定です。
                foreach (TerminalDataList tTermData in MainDataList.TerminalList.Values)
                {
                    // m_Terminals runs parallel to cmbTerminal's items: combo index i maps to the
                    // terminal number at index i. Communicate relies on this to pick the terminal.
                    m_Terminals.Add(tTermData.TerminalData[SSConst.KEY_BI_001]);
                    this.cmbTerminal.Items.Add(tTermData.TerminalData[SSConst.KEY_BI_001] + " " + tTermData.TerminalData[SSConst.KEY_BI_002]);
                }
                // IndexOf gives -1 when the current terminal is not listed, and Math.Max raises it
                // to 0. For example, the current terminal at position 2 selects 2, and an unknown
                // one selects the first entry.
                this.cmbTerminal.SelectedIndex = Math.Max(0, m_Terminals.IndexOf(SSCommon.m_TerminalNumber));
            }
            catch (Exception er)
            {
                SSCommon.MessageError(er);
            }
        }

        /// <summary>
        /// Runs after InitializeComponent, so these Arial fonts and language-file texts replace the
        /// designer's fonts and the empty label texts.
        /// </summary>
        private void InitializeFontAndLabelText()
        {
            this.Font = new Font("Arial", 9f);
            this.lblTitle.Font = new Font("Arial", 14.25f, FontStyle.Bold);
            this.lblNwCamSearchList.Font = new Font("Arial", 11.25f, FontStyle.Bold);
            this.lblVideoList.Font = new Font("Arial", 11.25f, FontStyle.Bold);

            this.lblTitle.Text = SSConstLanguage.LanguageData.CamAddLblDisplayTitle;
            this.lblText1.Text = SSConstLanguage.LanguageData.CamAddLblText_1;
            this.rdoIPAddress.Text = SSConstLanguage.LanguageData.CamAddRdoText_1;
            this.lblIPAddress.Text = SSConstLanguage.LanguageData.CamAddLblIPAddress;
            this.lblID.Text = SSConstLanguage.LanguageData.CamAddLblID;
            this.lblPassword.Text = SSConstLanguage.LanguageData.CamAddLblPassword;
            this.rdoSearch.Text = SSConstLanguage.LanguageData.CamAddRdoText_2;
            this.btnSearchStart.Text = SSConstLanguage.LanguageData.CamAddBtnSearchStart;
            this.lblSearchTime.Text = SSConstLanguage.LanguageData.CamAddLblSearchTime;
            this.lblSecond.Text = SSConstLanguage.LanguageData.CamAddLblSecond;
            this.lblText2.Text = SSConstLanguage.LanguageData.CamAddLblText_2;
            this.btnGet.Text = SSConstLanguage.LanguageData.CamAddBtnGet;
            this.lblNwCamSearchList.Text = SSConstLanguage.LanguageData.CamAddLblNwCamSearchList;
            this.lblVideoList.Text = SSConstLanguage.LanguageData.CamAddLblVideoList;
            this.btnOK.Text = SSConstLanguage.LanguageData.DlgCommonBtnOK;
            this.btnCancel.Text = SSConstLanguage.LanguageData.DlgCommonBtnCancel;
        }
        #endregion 初期処理

        #region イベント処理
        /// <summary>
        /// 「検索開始」: the terminal searches; the found cameras fill the first grid, the seconds it took are shown.
        /// </summary>
        private void btnSearchStart_Click(object sender, EventArgs e)
        {
            try
            {
                // TickCount is in milliseconds. The later division by 1000 truncates, so 2999 ms
                // shows as "2".
                int tIntStart = Environment.TickCount;
                // Communicate blocks until the worker finishes. A failed search and an empty
                // result give the same warning, and the grid and seconds label then keep their
                // previous contents.
                if (!Communicate(MessageCommon.MsgTransNetworkCameraSearch, SearchCamera, null) || m_Found.Count == 0)
                {
                    SSCommon.MessageWarning(MessageCommon.MsgWarNwCamRegNoCam);
                    return;
                }
                this.lblSearchSecond.Text = ((Environment.TickCount - tIntStart) / 1000).ToString();
                // Cutting Rows.Count back to Fixed drops the old data rows and keeps the header
                // row.
                this.gdSearch.Rows.Count = this.gdSearch.Rows.Fixed;
                foreach (ArrayList tCamera in m_Found)
                {
                    // Each m_Found entry holds the fields of one list line: [0] address, [1]
                    // maker, [2] model. ID and password start empty for the user to fill in.
                    NetworkCameraEventRegistration.AddRow(this.gdSearch, SSCommon.GetArrayItem(tCamera, 0), SSCommon.GetArrayItem(tCamera, 1), SSCommon.GetArrayItem(tCamera, 2), string.Empty, string.Empty);
                }
            }
            catch (Exception er)
            {
                SSCommon.MessageError(er);
            }
        }

        /// <summary>
        /// 「取得」: the video profiles of the typed camera or of the ticked found cameras fill the second grid.
        /// </summary>
        private void btnGet_Click(object sender, EventArgs e)
        {
            try
            {
                // [0] address [1] name [2] ID [3] password; a typed camera is named by its address.
                ArrayList tArrCamera = new ArrayList();
                // A typed camera has no model number, so its address is also used as its name.
                if (this.rdoIPAddress.Checked)
                {
                    string tStrAddress = this.txtIPAddress.Text;
                    // The language files give one text for a missing address, ID or password.
                    if (string.IsNullOrEmpty(tStrAddress) || string.IsNullOrEmpty(this.txtID.Text) || string.IsNullOrEmpty(this.txtPassword.Text))
                    {
                        SSCommon.MessageWarning(SSConstLanguage.LanguageData.MsgWarNwCamRegNoInput);
                        return;
                    }
                    tArrCamera.Add(new string[] { tStrAddress, tStrAddress, this.txtID.Text, this.txtPassword.Text });
                }
                else
                {
                    // Every ticked row must carry both ID and password. The first ticked row
                    // missing either stops the whole fetch with a warning before anything is sent.
                    for (int row = this.gdSearch.Rows.Fixed; row < this.gdSearch.Rows.Count; row++)
                    {
                        if (!NetworkCameraEventRegistration.IsChecked(this.gdSearch, row))
                        {
                            continue;
                        }
                        string tStrID = SSCommon.TryParseString(this.gdSearch.GetData(row, COL_ID));
                        string tStrPass = SSCommon.TryParseString(this.gdSearch.GetData(row, COL_PASS));
                        if (string.IsNullOrEmpty(tStrID)) { SSCommon.MessageWarning(MessageCommon.MsgWarNWCamRegNoInputNWCamID); return; }
                        if (string.IsNullOrEmpty(tStrPass)) { SSCommon.MessageWarning(MessageCommon.MsgWarNWCamRegNoInputNWCamPW); return; }
                        // 名称は型番です。
                        tArrCamera.Add(new string[] { SSCommon.TryParseString(this.gdSearch.GetData(row, COL_ADDRESS)),
                            SSCommon.TryParseString(this.gdSearch.GetData(row, COL_MODEL)), tStrID, tStrPass });
                    }
                    // Reached only when no row is ticked; an empty list is never sent.
                    if (tArrCamera.Count == 0)
                    {
                        SSCommon.MessageWarning(MessageCommon.MsgWarNWCamRegNotSelectNWCam);
                        return;
                    }
                }

                // Even on failure the grid is refilled from m_Profiles. That dictionary is never
                // cleared, so it also holds cameras from earlier fetches and any cameras fetched
                // before the failure.
                if (!Communicate(MessageCommon.MsgTransGetVideoType, GetVideoType, tArrCamera))
                {
                    SSCommon.MessageWarning(MessageCommon.MsgWarNWCamRegNoImageForm);
                }
                // One row per profile per camera. For example, two cameras with 3 and 2 profiles
                // give 5 rows.
                this.gdVideo.Rows.Count = this.gdVideo.Rows.Fixed;
                foreach (KeyValuePair<string, ArrayList> tPair in m_Profiles)
                {
                    foreach (string tStrProfile in tPair.Value)
                    {
                        NetworkCameraEventRegistration.AddRow(this.gdVideo, tPair.Key, tStrProfile);
                    }
                }
            }
            catch (Exception er)
            {
                SSCommon.MessageError(er);
            }
        }

        /// <summary>
        /// 「OK」: the ticked profiles, one camera each (the last ticked one), go to the caller.
        /// </summary>
        private void btnOK_Click(object sender, EventArgs e)
        {
            try
            {
                // New dictionaries each time, so an earlier OK attempt stopped by a warning leaves
                // nothing behind.
                Cameras = new Dictionary<string, ArrayList>();
                Profiles = new Dictionary<string, ArrayList>();
                for (int row = this.gdVideo.Rows.Fixed; row < this.gdVideo.Rows.Count; row++)
                {
                    if (NetworkCameraEventRegistration.IsChecked(this.gdVideo, row))
                    {
                        // Keyed by address, so when several profiles of one camera are ticked,
                        // each later row overwrites the earlier one and the last ticked profile
                        // wins. Every address in gdVideo came from m_Profiles, which GetVideoType
                        // writes together with m_Cameras, so the m_Cameras lookup finds it.
                        string tStrAddress = SSCommon.TryParseString(this.gdVideo.GetData(row, COL_ADDRESS));
                        string[] tStrCamera = m_Cameras[tStrAddress];
                        // Layout: [0] name, [1] empty, [2] ID, [3] password, [4] address, [5] the
                        // ticked profile.
                        Cameras[tStrAddress] = new ArrayList { tStrCamera[0], string.Empty, tStrCamera[1], tStrCamera[2], tStrAddress,
                            SSCommon.TryParseString(this.gdVideo.GetData(row, COL_PROFILE)) };
                        // Holds all profiles fetched for that camera, not only the ticked one.
                        Profiles[tStrAddress] = m_Profiles[tStrAddress];
                    }
                }
                if (Cameras.Count == 0)
                {
                    SSCommon.MessageWarning(MessageCommon.MsgWarNWCamRegNotSelectImage);
                    return;
                }
                // The limit counts the cameras IsReadRegistedCamera leaves in tRegisted plus the
                // new ones. For example, 48 + 3 = 51 > 50 warns and keeps the dialog open, while
                // 47 + 3 = 50 passes.
                Dictionary<int, ArrayList> tRegisted = new Dictionary<int, ArrayList>();
                SSCommon.IsReadRegistedCamera(ref tRegisted);
                if (tRegisted.Count + Cameras.Count > MAX_COUNT)
                {
                    SSCommon.MessageWarning(MessageCommon.MsgWarNWCamRegOver);
                    return;
                }

                // Setting DialogResult before Close lets the caller read OK and then use Cameras
                // and Profiles.
                this.DialogResult = DialogResult.OK;
                this.Close();
            }
            catch (Exception er)
            {
                SSCommon.MessageError(er);
            }
        }
        #endregion イベント処理

        #region 通信
        /// <summary>
        /// Runs <paramref name="tWork"/> on a worker thread behind the "communicating" dialog; its result.
        /// </summary>
        private bool Communicate(string tStrMsg, ParameterizedThreadStart tWork, object tObjParam)
        {
            // Reset first, so any worker path that returns early reports false.
            m_Result = false;
            // Read on the UI thread before the worker starts. The worker receives it, with
            // tObjParam, as object[] { terminal number, parameter }.
            string tStrTermNo = (string)m_Terminals[this.cmbTerminal.SelectedIndex];
            m_Form = SSCommon.CreateShowDialog(tStrMsg, MessageCommon.MsgTrans);
            Thread tThread = new Thread(tWork);
            tThread.IsBackground = true;
            // Started once the dialog is up, so that EndForm always has a shown dialog to close.
            m_Form.Shown += delegate { tThread.Start(new object[] { tStrTermNo, tObjParam }); };
            // Blocks in a modal loop until EndCommunicate sets the dialog's DialogResult, so
            // m_Result is final when read below.
            m_Form.ShowDialog();
            return m_Result;
        }

        /// <summary>
        /// ｶﾒﾗ検索（ワーカースレッド）: 0x000d, then the named file by SFTP to temp\nvt_list.txt.
        /// </summary>
        private void SearchCamera(object args)
        {
            // Element [0] of the array Communicate packs is the terminal number; this worker
            // ignores [1].
            string tStrTermNo = (string)((object[])args)[0];
            NetworkCommon tNetWC = new NetworkCommon();
            try
            {
                // Raised for the length of the exchange; EndCommunicate lowers it on every path.
                SSCommon.IsTcpSendExec = true;
                string tStrSvIpAddr = GetAddress(tStrTermNo);
                byte[] tBteCmd = tNetWC.CreateNetworkCameraGetMsg(tStrTermNo);
                string[] tStrReceiveMsg = new string[0];
                string tStrFile = null;
                // Up to three attempts, stopping as soon as a "1d" reply with a file name arrives.
                // Other failed replies are retried.
                for (int i = 0; i < 3 && tStrFile == null; i++)
                {
                    if (tNetWC.IsSendRecieveTcpMsg(tStrSvIpAddr, tBteCmd, TransConst.MessageType.NetworkCameraGet, ref tStrReceiveMsg)
                        && tStrReceiveMsg.Length > 1 && tStrReceiveMsg[0].Equals("1d"))
                    {
                        // Field [1] of the "1d" reply is the file to download.
                        tStrFile = tStrReceiveMsg[1];
                    }
                    else if (tStrReceiveMsg.Length > 0 && (tStrReceiveMsg[0].Equals("02") || tStrReceiveMsg[0].Equals("01")))
                    {
                        // A first field of "02" or "01" ends the search at once with no retry,
                        // leaving m_Result false.
                        return;
                    }
                }
                FTPCommon tFtp = new FTPCommon();
                tFtp.HostName = tStrSvIpAddr;
                // No file after three tries, or a failed download, ends the search here. The
                // finally block still closes the dialog.
                if (tStrFile == null || !tFtp.DownloadSettingFileFTP(tStrFile, tStrTermNo, TransConst.MessageType.NetworkCameraGet))
                {
                    return;
                }
                // m_Found is replaced only after a successful download, so a failed search leaves
                // the previous list in place.
                m_Found = new ArrayList();
                foreach (string tStrLine in File.ReadAllLines(SSCommon.m_LoadSystemDirectry + SSConst.TEMP_DIRECTORY + SSConst.NTV_LIST_FILE_PATH, SSCommon.m_FileFormatEncoding))
                {
                    if (!string.IsNullOrEmpty(tStrLine))
                    {
                        // Blank lines are skipped, and each remaining line becomes one m_Found
                        // entry.
                        m_Found.Add(SSCommon.SubStringData(tStrLine));
                    }
                }
                m_Result = true;
            }
            catch (Exception)
            {
                // 例外時は取得失敗(m_Result = false)として扱います。
            }
            finally
            {
                // In finally, so every path, including returns and swallowed exceptions, closes
                // the modal dialog and lets Communicate return.
                EndCommunicate();
            }
        }

        /// <summary>
        /// 映像方式取得（ワーカースレッド）: 0x0011 for each camera; reply "111" [3] count, [4..] profile names.
        /// </summary>
        private void GetVideoType(object args)
        {
            // [0] is the terminal number and [1] the ArrayList of string[] { address, name, ID,
            // password } built in btnGet_Click.
            object[] tObjParam = (object[])args;
            string tStrTermNo = (string)tObjParam[0];
            NetworkCommon tNetWC = new NetworkCommon();
            try
            {
                SSCommon.IsTcpSendExec = true;
                string tStrSvIpAddr = GetAddress(tStrTermNo);
                // Cameras are handled in order. The first failing camera ends the loop, but
                // cameras already stored stay in m_Cameras and m_Profiles.
                foreach (string[] tCamera in (ArrayList)tObjParam[1])
                {
                    // The request carries address [0], ID [2] and password [3]; the name [1] is
                    // only kept for storage.
                    byte[] tBteCmd = tNetWC.CreateGetCameraImageMsg(tStrTermNo, tCamera[0], tCamera[2], tCamera[3]);
                    string[] tStrReceiveMsg = new string[0];
                    bool tBlnResult = false;
                    // Up to three attempts until the first field is "111".
                    for (int i = 0; i < 3 && !tBlnResult; i++)
                    {
                        if (tNetWC.IsSendRecieveTcpMsg(tStrSvIpAddr, tBteCmd, TransConst.MessageType.GetCameraImage, ref tStrReceiveMsg)
                            && tStrReceiveMsg.Length > 0)
                        {
                            // "02" or "01" abort the whole fetch, including the remaining cameras.
                            if (tStrReceiveMsg[0].Equals("02") || tStrReceiveMsg[0].Equals("01"))
                            {
                                return;
                            }
                            tBlnResult = tStrReceiveMsg[0].Equals("111");
                        }
                    }
                    // Profile names are taken from field 4 onward, skipping empty fields; field 3
                    // is not read. For example, a six-field reply whose [4] and [5] are P1 and P2
                    // gives two profiles.
                    ArrayList tArrProfile = new ArrayList();
                    for (int i = 4; i < tStrReceiveMsg.Length; i++)
                    {
                        if (!string.IsNullOrEmpty(tStrReceiveMsg[i]))
                        {
                            tArrProfile.Add(tStrReceiveMsg[i]);
                        }
                    }
                    // After three non-"111" replies, or a "111" with no names, the camera is not
                    // stored and the fetch ends with m_Result false.
                    if (!tBlnResult || tArrProfile.Count == 0)
                    {
                        return;
                    }
                    // Keyed by address, so fetching the same camera again replaces its name,
                    // credentials and profiles.
                    m_Cameras[tCamera[0]] = new string[] { tCamera[1], tCamera[2], tCamera[3] };
                    m_Profiles[tCamera[0]] = tArrProfile;
                }
                m_Result = true;
            }
            catch (Exception)
            {
                // 例外時は取得失敗(m_Result = false)として扱います。
            }
            finally
            {
                EndCommunicate();
            }
        }

        /// <summary>The address the terminal is reached at.</summary>
        private string GetAddress(string tStrTermNo)
        {
            // The system transmission setting picks which source-address key of the terminal's
            // data is used: exactly "IPv4" selects the IPv4 key, and any other value the IPv6 key.
            bool tBlnIPv4 = MainDataList.SystemData.Transmission.Equals("IPv4");
            return MainDataList.TerminalList[tStrTermNo].TerminalData[tBlnIPv4 ? "NE_IPV4_SRC_ADDR" : "NE_IPV6_SRC_ADDR"];
        }

        /// <summary>
        /// 通信中ダイアログ終了: the flag is set before it is closed.
        /// </summary>
        private void EndCommunicate()
        {
            // Runs on the worker thread. The TCP flag is cleared and the end flag set before the
            // dialog is closed.
            SSCommon.IsTcpSendExec = false;
            SSCommon.m_EndFormFlag = true;
            // Invoke runs the close on the UI thread that owns m_Form and waits for it. Setting
            // DialogResult on the modal form ends ShowDialog in Communicate.
            this.Invoke(new EndFormDelegate(delegate { this.m_Form.DialogResult = DialogResult.OK; }));
        }
        #endregion 通信
    }
}
