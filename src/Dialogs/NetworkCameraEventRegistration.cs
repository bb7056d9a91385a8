/*
 * Finds out which events (topics) registered network cameras offer and appends chosen ones to
 * terminals' camera interlock settings. The form has three check-box grids: cameras, fetched
 * events and terminals. "Get" takes the checked cameras and starts a background thread, then
 * blocks on a modal busy dialog. The thread asks one terminal for each camera's topics over TCP
 * and fills m_EventList and m_Result, then uses Invoke to close the dialog through EndForm. The UI
 * thread reads those fields only after ShowDialog returns. "Register" checks every chosen terminal
 * for duplicates and the MAX_EVENT limit before changing any terminal, then appends the checked
 * events and rewrites each terminal's setting file.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.Threading;
using System.Windows.Forms;
using C1.Win.C1FlexGrid;
using BraveBex.Commons;
using BraveBex.ConfigFiles;
using BraveBex.Controls;
using BraveBex.Forms;
using BraveBex.Transmissions;

namespace BraveBex.Dialogs
{
    /// <summary>
    /// ﾈｯﾄﾜｰｸｶﾒﾗｲﾍﾞﾝﾄ登録ダイアログ
    /// 登録済ﾈｯﾄﾜｰｸｶﾒﾗ(NetworkCameraList.txt)の監視可能なｲﾍﾞﾝﾄ(ﾄﾋﾟｯｸ)を端末経由で取得し、
    /// 選択した端末のﾈｯﾄﾜｰｸｶﾒﾗ連動(NwCameraInterLock: ｶﾒﾗ番号, ｶﾒﾗ名称, ﾄﾋﾟｯｸ)に追加します。
    /// </summary>
    public partial class NetworkCameraEventRegistration : DialogDisplay
    {
        #region 定数
        /// <summary>List列(選択)</summary>
        private const int COL_SELECT = 0;
        /// <summary>List列(番号)</summary>
        private const int COL_NUMBER = 1;
        /// <summary>1端末に登録できるｲﾍﾞﾝﾄ数</summary>
        private const int MAX_EVENT = 50;
        #endregion

        #region フィールド
        /// <summary>
        /// Used with Invoke so that EndForm runs on the UI thread, which owns m_Form.
        /// </summary>
        private delegate void EndFormDelegate();
        /// <summary>通信中ダイアログ</summary>
        private Form m_Form;
        /// <summary>登録済ﾈｯﾄﾜｰｸｶﾒﾗ(ｶﾒﾗ一覧の行順)</summary>
        private Dictionary<int, ArrayList> m_CameraList = new Dictionary<int, ArrayList>();
        /// <summary>取得したｲﾍﾞﾝﾄ(ｶﾒﾗ番号, ｶﾒﾗ名称, ﾄﾋﾟｯｸ)</summary>
        private ArrayList m_EventList = new ArrayList();
        /// <summary>ｲﾍﾞﾝﾄ取得結果</summary>
        private bool m_Result = false;
        #endregion

        #region 初期処理
        /// <summary>
        /// 初期表示情報
        /// </summary>
        public NetworkCameraEventRegistration()
        {
            // A failure anywhere here is reported, and the steps after the failing one are
            // skipped.
            try
            {
                InitializeComponent();
                InitializeGrid();
                InitializeFontAndLabelText();

                this.Text = SSCommon.m_MainCaption + SSCommon.m_TitleCameraEvent;
                this.btnGet.Click += new EventHandler(this.btnGet_Click);
                this.btnRegist.Click += new EventHandler(this.btnRegist_Click);
                // Lets Cancel close the modal dialog with DialogResult.Cancel without a click
                // handler.
                this.btnCancel.DialogResult = DialogResult.Cancel;

                SSCommon.SetControlText(this.Controls, this.Name);
                this.gdCamera.SetColsTextAlign();
                this.gdEvent.SetColsTextAlign();
                this.gdTerminal.SetColsTextAlign();
            }
            catch (Exception er)
            {
                SSCommon.MessageError(er);
            }
        }

        /// <summary>
        /// ｶﾒﾗ・ｲﾍﾞﾝﾄ・端末の各List初期設定処理
        /// </summary>
        private void InitializeGrid()
        {
            try
            {
                // Camera grid columns: check box, camera number, camera name.
                SetHeader(this.gdCamera, new string[] { SSCommon.m_ColCaption01, SSCommon.m_ColCaption12, SSCommon.m_ColCaption11 }, new int[] { 60, 50, 230 });
                // The loop below reads keys 0..Count-1, so the camera rows and this dictionary
                // share the same order. btnGet_Click relies on this to map a grid row back to its
                // camera.
                SSCommon.IsReadRegistedCamera(ref m_CameraList);
                for (int i = 0; i < m_CameraList.Count; i++)
                {
                    AddRow(this.gdCamera, SSCommon.GetArrayItem(m_CameraList[i], 0), SSCommon.GetArrayItem(m_CameraList[i], 1));
                }

                // ｲﾍﾞﾝﾄは「取得」で追加します。
                SetHeader(this.gdEvent, new string[] { SSCommon.m_ColCaption01, SSCommon.m_ColCaption12, SSCommon.m_ColCaption11, SSCommon.m_ColCaption13 }, new int[] { 50, 40, 110, 150 });

                SetHeader(this.gdTerminal, new string[] { SSCommon.m_ColCaption01, SSCommon.m_ColCaption02, SSCommon.m_ColCaption03, SSCommon.m_ColCaption04 }, new int[] { 60, 150, 250, 270 });
                foreach (TerminalDataList tTermData in MainDataList.TerminalList.Values)
                {
                    // Column 1 holds the BI_001 value. GetCheckedNumbers reads it back, and later
                    // code uses it as the key into MainDataList.TerminalList.
                    AddRow(this.gdTerminal, tTermData.TerminalData[SSConst.KEY_BI_001], tTermData.TerminalData[SSConst.KEY_BI_002], tTermData.TerminalData[SSConst.KEY_BI_004]);
                }
            }
            catch (Exception er)
            {
                // Passes the error to the constructor's catch, which reports it and skips the rest
                // of the constructor.
                throw er;
            }
        }

        /// <summary>
        /// フォントと各ラベルテキストセット処理
        /// </summary>
        private void InitializeFontAndLabelText()
        {
            try
            {
                // Sets the form's default font. The labels set next override it with their own
                // size and style.
                this.Font = new Font("Arial", 9f);
                this.lblTitle.Font = new Font("Arial", 14.25f, FontStyle.Bold);
                this.lblNwCamList.Font = new Font("Arial", 11.25f, FontStyle.Bold);
                this.lblEventList.Font = new Font("Arial", 11.25f, FontStyle.Bold);
                this.lblTermList.Font = new Font("Arial", 11.25f, FontStyle.Bold);

                this.lblTitle.Text = SSConstLanguage.LanguageData.CamEventLblDisplayTitle;
                this.lblText1.Text = SSConstLanguage.LanguageData.CamEventLblText_1;
                this.lblText2.Text = SSConstLanguage.LanguageData.CamEventLblText_2;
                this.lblText3.Text = SSConstLanguage.LanguageData.CamEventLblText_3;
                this.btnGet.Text = SSConstLanguage.LanguageData.CamEventBtnGet;
                this.lblNwCamList.Text = SSConstLanguage.LanguageData.CamEventLblNwCamList;
                this.lblEventList.Text = SSConstLanguage.LanguageData.CamEventLblEventList;
                this.lblTermList.Text = SSConstLanguage.LanguageData.CamEventLblTermList;
                this.btnRegist.Text = SSConstLanguage.LanguageData.DlgCommonBtnRegister;
                this.btnCancel.Text = SSConstLanguage.LanguageData.DlgCommonBtnCancel;
            }
            catch (Exception er)
            {
                SSCommon.MessageError(er);
            }
        }
        #endregion 初期処理

        #region イベント処理
        /// <summary>
        /// 「取得」ボタン：選択したｶﾒﾗのｲﾍﾞﾝﾄを端末経由で取得します
        /// </summary>
        private void btnGet_Click(object sender, EventArgs e)
        {
            try
            {
                ArrayList tArrCamera = new ArrayList();
                for (int row = this.gdCamera.Rows.Fixed; row < this.gdCamera.Rows.Count; row++)
                {
                    if (IsChecked(this.gdCamera, row))
                    {
                        // A grid row maps to a camera key by taking off the header rows. With
                        // Fixed = 1, grid row 3 is m_CameraList[2].
                        tArrCamera.Add(m_CameraList[row - this.gdCamera.Rows.Fixed]);
                    }
                }
                if (tArrCamera.Count == 0)
                {
                    SSCommon.MessageWarning(MessageCommon.MsgWarNWCamEventNotSelectNWCam);
                    return;
                }

                // 要求は端末Listで最初に選択された端末に送ります。未選択なら選択中の端末です。
                string tStrTermNo = SSCommon.m_TerminalNumber;
                // Only the first checked terminal, in grid order, is sent the request. With none
                // checked, the currently selected terminal number is used.
                ArrayList tArrTerm = GetCheckedNumbers(this.gdTerminal);
                if (tArrTerm.Count > 0)
                {
                    tStrTermNo = (string)tArrTerm[0];
                }

                // Cleared before the thread starts. A failed or thrown fetch then leaves m_Result
                // false.
                m_EventList = new ArrayList();
                m_Result = false;
                m_Form = SSCommon.CreateShowDialog(MessageCommon.MsgTransNetworkCameraEvent, MessageCommon.MsgTrans);
                Thread tThread = new Thread(new ParameterizedThreadStart(GetCameraEvent));
                // A background thread does not keep the process alive if the application exits.
                tThread.IsBackground = true;
                // Started once the dialog is up, so that EndForm always has a shown dialog to close.
                m_Form.Shown += delegate { tThread.Start(new object[] { tStrTermNo, tArrCamera }); };
                // Blocks until EndForm sets the busy dialog's DialogResult from the worker's
                // finally block. By then m_EventList and m_Result are final.
                m_Form.ShowDialog();

                // On failure the event grid keeps its previous rows. Events already gathered for
                // earlier cameras are discarded.
                if (!m_Result)
                {
                    SSCommon.MessageError(MessageCommon.MsgErrTransResultNWCamEvent);
                    return;
                }
                // Reset to the header row only, so each fetch replaces the last one rather than
                // adding to it.
                this.gdEvent.Rows.Count = this.gdEvent.Rows.Fixed;
                foreach (string[] tStrEvent in m_EventList)
                {
                    AddRow(this.gdEvent, tStrEvent);
                }
                this.gdEvent.SetColsTextAlign();
                // A successful fetch with no topics still clears the grid, then warns.
                if (m_EventList.Count == 0)
                {
                    SSCommon.MessageWarning(MessageCommon.MsgWarNWCamEventNotEvent);
                }
            }
            catch (Exception er)
            {
                SSCommon.MessageError(er);
            }
        }

        /// <summary>
        /// 「登録」ボタン：選択したｲﾍﾞﾝﾄを選択した端末に登録します
        /// </summary>
        private void btnRegist_Click(object sender, EventArgs e)
        {
            try
            {
                ArrayList tArrEvent = new ArrayList();
                // Takes columns 1-3 of each checked row: camera number, camera name, topic.
                for (int row = this.gdEvent.Rows.Fixed; row < this.gdEvent.Rows.Count; row++)
                {
                    if (IsChecked(this.gdEvent, row))
                    {
                        tArrEvent.Add(new string[] {
                            SSCommon.TryParseString(this.gdEvent.GetData(row, 1)),
                            SSCommon.TryParseString(this.gdEvent.GetData(row, 2)),
                            SSCommon.TryParseString(this.gdEvent.GetData(row, 3)) });
                    }
                }
                if (tArrEvent.Count == 0)
                {
                    SSCommon.MessageWarning(MessageCommon.MsgWarNWCamEventNotSelectEvent);
                    return;
                }
                ArrayList tArrTerm = GetCheckedNumbers(this.gdTerminal);
                if (tArrTerm.Count == 0)
                {
                    SSCommon.MessageWarning(MessageCommon.MsgWarningSelectTerNotSelect);
                    return;
                }

                // 全端末を確認してから登録します。
                foreach (string tStrTermNo in tArrTerm)
                {
                    int tIntCount = 0;
                    foreach (ArrayList tData in MainDataList.TerminalList[tStrTermNo].NwCameraInterLock.Values)
                    {
                        // Entries with an empty camera number do not count towards the limit or
                        // the duplicate check.
                        if (string.IsNullOrEmpty(SSCommon.GetArrayItem(tData, 0)))
                        {
                            continue;
                        }
                        tIntCount++;
                        foreach (string[] tStrEvent in tArrEvent)
                        {
                            // A duplicate is the same camera number and topic; the camera name is
                            // ignored.
                            if (tStrEvent[0].Equals(SSCommon.GetArrayItem(tData, 0)) && tStrEvent[2].Equals(SSCommon.GetArrayItem(tData, 2)))
                            {
                                SSCommon.MessageWarning(MessageCommon.MsgWarNwCamEventAlready);
                                return;
                            }
                        }
                    }
                    // For example, 48 existing entries plus 3 selected events gives 51, which is
                    // over 50, so nothing is registered.
                    if (tIntCount + tArrEvent.Count > MAX_EVENT)
                    {
                        SSCommon.MessageWarning(MessageCommon.MsgWarNWCamEventMaxCnt);
                        return;
                    }
                }

                // 連動ｲﾍﾞﾝﾄは 0 から連番のｷｰで追加します。
                foreach (string tStrTermNo in tArrTerm)
                {
                    TerminalDataList tTermData = MainDataList.TerminalList[tStrTermNo];
                    // The empty entry of a new station (FU_NW_CAMERA_INTERLOCK="") is dropped, as the
                    // function screen's save does.
                    Dictionary<int, ArrayList> tDicLock = new Dictionary<int, ArrayList>();
                    // Re-keys the surviving entries 0, 1, 2… in enumeration order, so the appends
                    // below continue without gaps. For example, {0: empty} becomes {} and two
                    // events get keys 0 and 1. {0: A, 1: B} plus two events gives keys 0 to 3.
                    foreach (ArrayList tData in tTermData.NwCameraInterLock.Values)
                    {
                        if (!string.IsNullOrEmpty(SSCommon.GetArrayItem(tData, 0)))
                        {
                            tDicLock.Add(tDicLock.Count, tData);
                        }
                    }
                    tTermData.NwCameraInterLock = tDicLock;
                    foreach (string[] tStrEvent in tArrEvent)
                    {
                        tTermData.NwCameraInterLock.Add(tTermData.NwCameraInterLock.Count, new ArrayList(tStrEvent));
                    }
                    // Each terminal is written as soon as it is updated. If one write throws, the
                    // terminals before it keep their new entries and the dialog stays open.
                    SSCommon.WriteSettingFile(tStrTermNo);
                }

                // For a modal form, setting DialogResult already closes it, and Close covers the
                // case where it is not modal.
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
        /// ｲﾍﾞﾝﾄ取得処理（ワーカースレッド）
        /// </summary>
        /// <param name="args">[0]要求を送る端末番号 [1]ｶﾒﾗ情報のList</param>
        private void GetCameraEvent(object args)
        {
            // args is an object array: [0] is the terminal number and [1] is an ArrayList of
            // camera entries from m_CameraList.
            object[] tObjParam = (object[])args;
            string tStrTermNo = (string)tObjParam[0];
            NetworkCommon tNetWC = new NetworkCommon();
            try
            {
                // 送受信中フラグをON
                SSCommon.IsTcpSendExec = true;

                // Any Transmission value other than "IPv4" selects the IPv6 addresses for both the
                // terminal and the camera.
                bool tBlnIPv4 = MainDataList.SystemData.Transmission.Equals("IPv4");
                TerminalDataList tTermData = MainDataList.TerminalList[tStrTermNo];
                // The request goes to the chosen terminal's own source address, which then queries
                // the camera.
                string tStrSvIpAddr = tTermData.TerminalData[tBlnIPv4 ? "NE_IPV4_SRC_ADDR" : "NE_IPV6_SRC_ADDR"];

                foreach (ArrayList tCamera in (ArrayList)tObjParam[1])
                {
                    // ｶﾒﾗ情報 [0]番号 [1]名称 [3]ID [4]ﾊﾟｽﾜｰﾄﾞ [5]IPv4 [6]IPv6
                    byte[] tBteCmd = tNetWC.CreateGetCameraEventMsg(tStrTermNo, SSCommon.GetArrayItem(tCamera, tBlnIPv4 ? 5 : 6),
                        SSCommon.GetArrayItem(tCamera, 3), SSCommon.GetArrayItem(tCamera, 4));
                    string[] tStrReceiveMsg = new string[0];
                    bool tBlnResult = false;
                    // SIFと同じく最大3回。"02"/"01"は失敗、"112"は成功、その他は再送します。
                    for (int i = 0; i < 3; i++)
                    {
                        if (tNetWC.IsSendRecieveTcpMsg(tStrSvIpAddr, tBteCmd, TransConst.MessageType.GetCameraEvent, ref tStrReceiveMsg)
                            && tStrReceiveMsg.Length > 0)
                        {
                            if (tStrReceiveMsg[0].Equals("02") || tStrReceiveMsg[0].Equals("01"))
                            {
                                break;
                            }
                            else if (tStrReceiveMsg[0].Equals("112"))
                            {
                                tBlnResult = true;
                                break;
                            }
                        }
                    }
                    // One failed camera ends the whole fetch. m_Result stays false, but the
                    // finally block still closes the busy dialog.
                    if (!tBlnResult)
                    {
                        return;
                    }
                    // 受信 [0]結果 [1]件数 [2～]ﾄﾋﾟｯｸ
                    for (int i = 2; i < tStrReceiveMsg.Length; i++)
                    {
                        if (!string.IsNullOrEmpty(tStrReceiveMsg[i]))
                        {
                            m_EventList.Add(new string[] { SSCommon.GetArrayItem(tCamera, 0), SSCommon.GetArrayItem(tCamera, 1), tStrReceiveMsg[i] });
                        }
                    }
                }
                // Set only after every selected camera has succeeded.
                m_Result = true;
            }
            catch (Exception)
            {
                // 例外時は取得失敗(m_Result = false)として扱います。
            }
            finally
            {
                // 送受信中フラグをOFF
                SSCommon.IsTcpSendExec = false;
                // 通信中ダイアログはフラグを立ててから閉じます。
                SSCommon.m_EndFormFlag = true;
                // Invoke waits until EndForm has run on the UI thread, and only then does the
                // thread end.
                this.Invoke(new EndFormDelegate(EndForm));
            }
        }

        /// <summary>
        /// 通信中ダイアログ終了処理
        /// </summary>
        private void EndForm()
        {
            // Setting DialogResult on the modal busy form closes it, which makes ShowDialog in
            // btnGet_Click return.
            this.m_Form.DialogResult = DialogResult.OK;
        }
        #endregion 通信

        #region List操作
        /// <summary>
        /// 見出し1行と列を設定します（0列目は選択ﾁｪｯｸ、他は編集不可）
        /// </summary>
        internal static void SetHeader(BaseGrid tGrid, string[] tStrCaption, int[] tIntWidth)
        {
            // Drops every data row and resets the grid to a single header row.
            tGrid.Rows.Count = 1;
            tGrid.Rows.Fixed = 1;
            tGrid.Cols.Count = tStrCaption.Length;
            tGrid.Cols.Fixed = 0;
            for (int i = 0; i < tStrCaption.Length; i++)
            {
                tGrid.SetData(0, i, tStrCaption[i]);
                tGrid.Cols[i].Width = tIntWidth[i];
                if (i != COL_SELECT)
                {
                    tGrid.Cols[i].AllowEditing = false;
                    tGrid.Cols[i].StyleNew.BackColor = SSCommon.m_ColorUnEditable;
                }
            }
            // Column 0 is a Boolean column, which the grid shows as a check box. Every other
            // column is read-only and shaded.
            tGrid.Cols[COL_SELECT].DataType = typeof(Boolean);
        }

        /// <summary>
        /// 未選択の行を追加します
        /// </summary>
        internal static void AddRow(BaseGrid tGrid, params string[] tStrData)
        {
            // The new row's index is the row count before adding. The values are shifted one
            // column right of the check box, so AddRow(g, "3", "Cam") puts "3" in column 1 and
            // "Cam" in column 2.
            int tIntRow = tGrid.Rows.Count;
            tGrid.Rows.Add();
            tGrid.SetData(tIntRow, COL_SELECT, false);
            for (int i = 0; i < tStrData.Length; i++)
            {
                tGrid.SetData(tIntRow, i + 1, tStrData[i]);
            }
        }

        /// <summary>
        /// 選択ﾁｪｯｸの有無
        /// </summary>
        internal static bool IsChecked(BaseGrid tGrid, int tIntRow)
        {
            CheckEnum tEnm = tGrid.GetCellCheck(tIntRow, COL_SELECT);
            // The grid's TSChecked state also counts as selected.
            return (tEnm == CheckEnum.Checked || tEnm == CheckEnum.TSChecked);
        }

        /// <summary>
        /// 選択された行の番号(1列目)の一覧
        /// </summary>
        private ArrayList GetCheckedNumbers(BaseGrid tGrid)
        {
            ArrayList tArrNumber = new ArrayList();
            for (int row = tGrid.Rows.Fixed; row < tGrid.Rows.Count; row++)
            {
                if (IsChecked(tGrid, row))
                {
                    // Returns column-1 text, not row indexes, in grid order. An empty list means
                    // no row is checked.
                    tArrNumber.Add(SSCommon.TryParseString(tGrid.GetData(row, COL_NUMBER)));
                }
            }
            return tArrNumber;
        }
        #endregion List操作
    }
}
