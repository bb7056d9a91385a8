/*
 * Finds terminals by UDP broadcast, lets the user tick rows and type each terminal's admin ID and
 * password, then pulls every ticked terminal's setting file and sounds over TCP messages and FTP
 * and makes them the loaded system's files. Each button starts a worker thread only from the Shown
 * event of a modal wait dialog, and the worker hands back to the UI thread through Invoke:
 * TermSearch ends in EndSearch, Restore ends in EndRestore. IsInputCheck must run before Restore
 * because it fills m_Targets, which Restore walks. m_Trans is read from the combo box on the UI
 * thread before each worker starts, and Restore fills m_Restored for ReplaceSystemFiles and
 * EndRestore. The workers share state with the rest of the program through SSCommon flags such as
 * m_EndFormFlag, isProcessCancel and IsTcpSendExec.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Text.RegularExpressions;
using System.Threading;
using System.Windows.Forms;
using BraveBex.Commons;
using BraveBex.ConfigFiles;
using BraveBex.Displays;
using BraveBex.Transmissions;

namespace BraveBex.Dialogs
{
    /// <summary>
    /// 設定ﾌｧｲﾙの復元画面. Searches the terminals on the network and downloads, with the admin ID
    /// and password typed per terminal, each one's setting file and user sounds into the loaded
    /// system. The setting files it had before go to Setting_BeforeReconstruction.
    /// </summary>
    public partial class SystemRestore : BraveBex.Forms.DialogDisplay
    {
        #region 定数
        /// <summary>
        /// Grid column indices. They must follow the order of the width and caption arrays in
        /// InitializeGrid. COL_STATUS is the last column and has an empty caption.
        /// </summary>
        private const int COL_SELECT = 0;
        private const int COL_NUMBER = 1;
        private const int COL_NAME = 2;
        private const int COL_LOCATION = 3;
        private const int COL_KIND = 4;
        private const int COL_IPADD = 5;
        private const int COL_MAC = 6;
        private const int COL_ID = 7;
        private const int COL_PASS = 8;
        private const int COL_STATUS = 9;
        #endregion

        #region フィールド
        /// <summary>
        /// The main screen. EndRestore calls its InitializeList to reload the restored system.
        /// </summary>
        private Parent m_Parent;
        /// <summary>
        /// The current search or restore worker. It is background, so it does not keep the process
        /// alive, and EndRestore sets it to null.
        /// </summary>
        private Thread m_Thread;
        /// <summary>
        /// The modal wait or cancel dialog. A worker closes it by setting its DialogResult on the
        /// UI thread.
        /// </summary>
        private Form m_Form;
        /// <summary>通信方式 (IPv4/IPv6), read from cmbTrans before a worker starts</summary>
        private string m_Trans = string.Empty;
        /// <summary>復元対象: 行, 端末番号, IPｱﾄﾞﾚｽ, MAC, ID, ﾊﾟｽﾜｰﾄﾞ</summary>
        private List<string[]> m_Targets = new List<string[]>();
        /// <summary>復元できた対象</summary>
        private List<string[]> m_Restored = new List<string[]>();

        /// <summary>
        /// Used with Invoke so the worker threads change grid cells and the dialog only on the UI
        /// thread.
        /// </summary>
        private delegate void ChangeStatusDelegate(int row, string status);
        private delegate void EndFormDelegate();
        #endregion

        #region コンストラクタ
        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="parent">ﾒｲﾝ画面</param>
        public SystemRestore(Parent parent)
        {
            // Any failure here is shown as a message and not thrown, so the form can still open
            // with part of its setup done.
            try
            {
                InitializeComponent();

                // Must follow InitializeComponent, because it sets fonts and texts on the controls
                // created there.
                InitializeFontAndLabelText();
                InitializeGrid();
                this.Text = SSCommon.m_MainCaption + SSCommon.m_TitleSystemRestore;
                this.m_Parent = parent;

                // DropDownList allows only listed methods. Setting Text selects the matching item;
                // if the stored method is not in the list, SelectedIndex stays -1 and the first
                // item is used.
                this.cmbTrans.DropDownStyle = ComboBoxStyle.DropDownList;
                this.cmbTrans.Items.AddRange(ComboBoxItems.SysSettingTransMethod.ToArray());
                this.cmbTrans.Text = MainDataList.SystemData.Transmission;
                if (this.cmbTrans.SelectedIndex < 0 && this.cmbTrans.Items.Count > 0)
                {
                    this.cmbTrans.SelectedIndex = 0;
                }

                // The click handlers are attached here and not in the designer code.
                this.btnSearch.Click += new EventHandler(this.btnSearch_Click);
                this.btnRestore.Click += new EventHandler(this.btnRestore_Click);
                this.btnClose.Click += new EventHandler(this.btnClose_Click);
            }
            catch (Exception ex)
            {
                SSCommon.MessageError(ex);
            }
        }
        #endregion

        #region 初期表示
        /// <summary>
        /// フォント＆ラベル初期化を行う
        /// </summary>
        private void InitializeFontAndLabelText()
        {
            try
            {
                // The title gets 14.25pt bold. The loop reaches only direct children of the form,
                // and each one except the title gets 9pt.
                this.lblTitle.Font = new Font("Arial", 14.25F, FontStyle.Bold);
                foreach (Control ctl in this.Controls)
                {
                    if (ctl != this.lblTitle)
                    {
                        ctl.Font = new Font("Arial", 9F);
                    }
                }

                this.lblTitle.Text = SSConstLanguage.LanguageData.RestoreLblDisplayTitle;
                this.lblText1.Text = SSConstLanguage.LanguageData.RestoreLblText_1;
                this.lblCommunication.Text = SSConstLanguage.LanguageData.RestoreLblCommunication;
                this.lblText2.Text = SSConstLanguage.LanguageData.RestoreLblText_2;
                this.btnSearch.Text = SSConstLanguage.LanguageData.RestoreBtnSearch;
                this.btnRestore.Text = SSConstLanguage.LanguageData.RestoreBtnRestore;
                this.btnClose.Text = SSConstLanguage.LanguageData.DlgCommonBtnClose;
            }
            catch (Exception ex)
            {
                SSCommon.MessageError(ex);
            }
        }

        /// <summary>
        /// 端末一覧の初期設定. Only the tick, ID and password cells can be edited.
        /// </summary>
        private void InitializeGrid()
        {
            // One width per column, in COL_ order. The fixed widths add up to 660
            // (50+130+102+118+90+90+80); the three SSCommon widths are added to that. The total in
            // iTotal sizes the grid.
            int[] iWidth = new int[] { 50, SSCommon.WIDTH_NODE_NO, 130, SSCommon.WIDTH_LOCATION, SSCommon.WIDTH_KIND, 102, 118, 90, 90, 80 };
            string[] strCaption = new string[] { SSCommon.m_ColCaption01, SSCommon.m_ColCaption02, SSCommon.m_ColCaption03
                , SSCommon.m_ColCaption04, SSCommon.m_ColCaption05, SSCommon.m_ColCaption16, SSCommon.m_ColCaption25
                , SSConstLanguage.LanguageData.RestoreGridId, SSConstLanguage.LanguageData.RestoreGridPassword, string.Empty };
            int iTotal = 0;

            // Leaves only the caption row. Cols.Fixed = 0 means no header column, so column 0 is
            // the tick box.
            this.gdRestore.Rows.Count = 1;
            this.gdRestore.Rows.Fixed = 1;
            this.gdRestore.Cols.Count = iWidth.Length;
            this.gdRestore.Cols.Fixed = 0;
            for (int col = 0; col < iWidth.Length; col++)
            {
                this.gdRestore.SetData(0, col, strCaption[col]);
                this.gdRestore.Cols[col].Width = iWidth[col];
                // Only the tick, ID and password columns can be edited. Every other column gets
                // the un-editable back colour.
                this.gdRestore.Cols[col].AllowEditing = (col == COL_SELECT || col == COL_ID || col == COL_PASS);
                if (!this.gdRestore.Cols[col].AllowEditing)
                {
                    this.gdRestore.Cols[col].StyleNew.BackColor = SSCommon.m_ColorUnEditable;
                }
                iTotal += iWidth[col];
            }
            // The tick column holds true/false, which IsInputCheck reads with TryParseBoolean.
            this.gdRestore.Cols[COL_SELECT].DataType = typeof(Boolean);
            this.gdRestore.Cols[COL_NUMBER].Name = SSConst.KEY_BI_001;
            this.gdRestore.Cols[COL_NAME].Name = SSConst.KEY_BI_002;
            this.gdRestore.Cols[COL_LOCATION].Name = SSConst.KEY_BI_004;
            this.gdRestore.Cols[COL_KIND].Name = SSConst.KEY_BI_005;
            this.gdRestore.Cols[COL_ID].Name = "BI_ADMIN_ID";
            this.gdRestore.Cols[COL_PASS].Name = "BI_ADMIN_PASS";
            // Called after all widths are set, using the summed width iTotal.
            this.gdRestore.SetGridSize(iTotal);
            this.gdRestore.SetColsTextAlign();
        }
        #endregion

        #region 画面 イベント処理
        /// <summary>
        /// 検索ﾎﾞﾀﾝ押下時の処理
        /// </summary>
        private void btnSearch_Click(object sender, EventArgs e)
        {
            try
            {
                // Read here on the UI thread so the worker never touches the combo box.
                this.m_Trans = SSCommon.TryParseString(this.cmbTrans.SelectedItem);
                // Drops earlier results and keeps only the caption row.
                this.gdRestore.Rows.Count = this.gdRestore.Rows.Fixed;

                this.m_Form = SSCommon.CreateShowDialog(MessageCommon.MsgTransTerminalSearch);
                this.m_Thread = new Thread(new ThreadStart(this.TermSearch));
                this.m_Thread.IsBackground = true;
                // The worker starts only once the dialog is shown, so EndSearch cannot try to
                // close it before it is open. ShowDialog blocks until EndSearch sets DialogResult.
                this.m_Form.Shown += delegate { this.m_Thread.Start(); };
                this.m_Form.ShowDialog();
            }
            catch (Exception ex)
            {
                SSCommon.MessageError(ex);
            }
        }

        /// <summary>
        /// 復元開始ﾎﾞﾀﾝ押下時の処理
        /// </summary>
        private void btnRestore_Click(object sender, EventArgs e)
        {
            try
            {
                // Also rebuilds m_Targets from the ticked rows. Returns the first warning found,
                // or an empty string when the input is valid.
                string strMsg = IsInputCheck();
                if (!string.IsNullOrEmpty(strMsg))
                {
                    SSCommon.MessageWarning(strMsg);
                    return;
                }
                if (SSCommon.MessageConfirm(MessageCommon.MsgConfSystemRestore) == DialogResult.Cancel)
                {
                    return;
                }

                this.m_Trans = SSCommon.TryParseString(this.cmbTrans.SelectedItem);
                // Only this run's successes count. Each target's status is reset to "not executed"
                // before the worker starts.
                this.m_Restored.Clear();
                foreach (string[] target in this.m_Targets)
                {
                    this.gdRestore.SetData(SSCommon.TryParseInt32(target[0]), COL_STATUS, StatusCommon.GridNotExec);
                }

                // A dialog with a cancel option. Restore checks SSCommon.isProcessCancel after
                // each terminal.
                this.m_Form = SSCommon.CreateCancelDialog(MessageCommon.MsgExecSystemRestore, MessageCommon.MsgTrans);
                this.m_Thread = new Thread(new ThreadStart(this.Restore));
                this.m_Thread.IsBackground = true;
                this.m_Form.Shown += delegate { this.m_Thread.Start(); };
                this.m_Form.ShowDialog();
            }
            catch (Exception ex)
            {
                SSCommon.MessageError(ex);
            }
        }

        /// <summary>
        /// 閉じるﾎﾞﾀﾝ押下時の処理
        /// </summary>
        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }
        #endregion

        #region メソッド
        /// <summary>
        /// 入力チェックを行い、復元対象を m_Targets に集める
        /// </summary>
        /// <returns>ｴﾗｰﾒｯｾｰｼﾞ、正常時は空</returns>
        private string IsInputCheck()
        {
            // Terminal numbers already accepted in this pass, used to reject a second ticked row
            // with the same number.
            ArrayList aryNodes = new ArrayList();
            // Cleared first. On an early return it holds only the rows accepted so far, but
            // btnRestore_Click stops on any warning.
            this.m_Targets.Clear();

            // Without a loaded system there is nowhere to restore into, so no rows are checked.
            if (string.IsNullOrEmpty(SSCommon.m_LoadSystemDirectry))
            {
                return MessageCommon.MsgWarSystemRestoreSysName;
            }
            for (int row = this.gdRestore.Rows.Fixed; row < this.gdRestore.Rows.Count; row++)
            {
                // Unticked rows are skipped entirely, so their ID and password are never
                // validated.
                if (!SSCommon.TryParseBoolean(this.gdRestore.GetData(row, COL_SELECT)))
                {
                    continue;
                }
                string strNode = SSCommon.TryParseString(this.gdRestore.GetData(row, COL_NUMBER));
                string strId = SSCommon.TryParseString(this.gdRestore.GetData(row, COL_ID));
                string strPass = SSCommon.TryParseString(this.gdRestore.GetData(row, COL_PASS));

                if (string.IsNullOrEmpty(strNode))
                {
                    return MessageCommon.MsgWarSystemRestoreNullTermNum;
                }
                if (aryNodes.Contains(strNode))
                {
                    return MessageCommon.MsgWarSystemRestoreOverlapTermNum;
                }
                if (string.IsNullOrEmpty(strId) || string.IsNullOrEmpty(strPass))
                {
                    return MessageCommon.MsgWarSystemRestoreNoIDPW;
                }
                // ID and password must each be one or more ASCII letters or digits. For example,
                // "admin1" passes and "adm-1" fails.
                if (!Regex.IsMatch(strId, "^[0-9A-Za-z]+$") || !Regex.IsMatch(strPass, "^[0-9A-Za-z]+$"))
                {
                    return MessageCommon.MsgWarSystemRestoreErrIDPW;
                }
                aryNodes.Add(strNode);
                // Target layout: [0] grid row as text, [1] terminal number, [2] IP address, [3]
                // MAC, [4] ID, [5] password. RestoreTerminal and ReplaceSystemFiles index it this
                // way.
                this.m_Targets.Add(new string[] { row.ToString(), strNode
                    , SSCommon.TryParseString(this.gdRestore.GetData(row, COL_IPADD))
                    , SSCommon.TryParseString(this.gdRestore.GetData(row, COL_MAC)), strId, strPass });
            }
            // At least one row must be ticked, and at most 500: 500 passes, 501 is refused.
            if (this.m_Targets.Count == 0)
            {
                return MessageCommon.MsgWarSystemRestoreNoSelect;
            }
            if (this.m_Targets.Count > 500)
            {
                return MessageCommon.MsgWarSystemRestoreCnt;
            }
            return string.Empty;
        }

        /// <summary>
        /// 端末検索 (worker thread), as TerminalSearch does it but with the chosen method.
        /// </summary>
        private void TermSearch()
        {
            try
            {
                NetworkCommon objNWC = new NetworkCommon();
                // Fresh result store for the receive side. Any UDP client still open is closed
                // before the new broadcast.
                MainDataList.TerminalSearchRecieve = new Dictionary<int, Object>();
                if (NetworkCommon.m_UDPClient != null)
                {
                    NetworkCommon.m_UDPClient.Close();
                }
                // If the broadcast cannot be sent, an error is shown and the method returns. The
                // finally block still closes the wait dialog.
                if (!objNWC.IsSendUDPBroadcastSearch(objNWC.CreateTermSearchMsg(), this.m_Trans))
                {
                    SSCommon.MessageError(MessageCommon.MsgErrTransResultTerminalSearch);
                    return;
                }
                // The count is reset to 0 so the loop below waits for the receive side. The wait
                // time is given in seconds and passed in ms, for example "3" becomes 3000.
                SSCommon.m_TerminalCount = 0;
                objNWC.ReceiveUDPBroadcastSearch(SSCommon.TryParseInt32(MainDataList.SupportData.UDPPortNumber)
                    , int.Parse(MainDataList.SupportData.BroadCastWaitTime) * 1000);
                // The receive thread sets the count to 1000 when it times out.
                while (SSCommon.m_TerminalCount < 1000)
                {
                    // Polls every millisecond until the count reaches 1000.
                    Thread.Sleep(1);
                }
                objNWC.CloseUDPBroadcastSearch();
            }
            catch (Exception ex)
            {
                SSCommon.WriteLog("SystemRestore::TermSearch::Exception::" + ex);
            }
            finally
            {
                // Runs after success, failure or an exception, so the modal search dialog always
                // closes and the grid is filled with whatever replies arrived.
                SSCommon.m_EndFormFlag = true;
                this.Invoke(new EndFormDelegate(this.EndSearch));
            }
        }

        /// <summary>
        /// 検索結果を一覧に表示する (UI thread)
        /// </summary>
        private void EndSearch()
        {
            // Ends ShowDialog in btnSearch_Click once this method returns.
            this.m_Form.DialogResult = DialogResult.OK;
            foreach (object objMsg in MainDataList.TerminalSearchRecieve.Values)
            {
                string[] strMsg = (string[])objMsg;
                // Replies with fewer than 10 fields are skipped. The fields used are 1 MAC, 3 IP,
                // 5 type, 7 name, 9 number, and 10 location when present. NUL padding is removed
                // from each.
                if (strMsg.Length < 10)
                {
                    continue;
                }
                int row = this.gdRestore.Rows.Count;
                this.gdRestore.Rows.Add();
                this.gdRestore.SetData(row, COL_SELECT, false);
                this.gdRestore.SetData(row, COL_MAC, strMsg[1].Replace("\0", ""));
                this.gdRestore.SetData(row, COL_IPADD, strMsg[3].Replace("\0", ""));
                this.gdRestore.SetData(row, COL_NAME, strMsg[7].Replace("\0", ""));
                this.gdRestore.SetData(row, COL_NUMBER, strMsg[9].Replace("\0", ""));
                if (strMsg.Length > 10)
                {
                    this.gdRestore.SetData(row, COL_LOCATION, strMsg[10].Replace("\0", ""));
                }
                // A type matching none of the three cases leaves the kind cell empty.
                switch (strMsg[5].Replace("\0", ""))
                {
                    case SSConst.VALUE_MACHINE_TYPE_MV:
                        this.gdRestore.SetData(row, COL_KIND, SSConstLanguage.LanguageData.CmnTypeIxMvName);
                        break;
                    case SSConst.VALUE_MACHINE_TYPE_DA:
                        this.gdRestore.SetData(row, COL_KIND, SSConstLanguage.LanguageData.CmnTypeIxDaName);
                        break;
                    case SSConst.VALUE_MACHINE_TYPE_BA:
                        this.gdRestore.SetData(row, COL_KIND, SSConstLanguage.LanguageData.CmnTypeIxBaName);
                        break;
                }
            }
        }

        /// <summary>
        /// 復元処理 (worker thread)
        /// </summary>
        private void Restore()
        {
            // The system path is read once, so every terminal and the file replacement use the
            // same folder.
            string strSysPath = SSCommon.m_LoadSystemDirectry;
            NetworkCommon network = new NetworkCommon();
            int row = 0;

            SSCommon.WriteLog("SystemRestore::Restore::Start");
            // Abnormal-state checking is paused here and restarted in finally. IsTcpSendExec stays
            // true for the whole run.
            SSCommon.PauseCheckAbnormal();
            SSCommon.IsTcpSendExec = true;
            // The terminals are not associated yet, so the route monitor may never clear this
            // flag for them (as in SettingAssociation).
            SSCommon.IsAbnormalRouteExec = false;
            try
            {
                foreach (string[] target in this.m_Targets)
                {
                    // Kept outside the loop so the catch block can mark the row that was being
                    // processed.
                    row = SSCommon.TryParseInt32(target[0]);
                    this.Invoke(new ChangeStatusDelegate(this.ChangeStatus), new object[] { row, StatusCommon.GridExec });
                    bool blnRes = RestoreTerminal(network, target, strSysPath);
                    // A cancel makes the transfers return at once, so the terminal counts as failed.
                    if (SSCommon.isProcessCancel)
                    {
                        blnRes = false;
                    }
                    if (blnRes)
                    {
                        this.m_Restored.Add(target);
                    }
                    this.Invoke(new ChangeStatusDelegate(this.ChangeStatus)
                        , new object[] { row, blnRes ? StatusCommon.GridFin : StatusCommon.GridFailure });
                    // After a cancel, the current row is marked failed and the remaining rows keep
                    // their "not executed" status.
                    if (SSCommon.isProcessCancel)
                    {
                        break;
                    }
                }
                // The system's setting files are replaced only when at least one terminal
                // succeeded. Otherwise Setting is left as it was.
                if (this.m_Restored.Count > 0)
                {
                    ReplaceSystemFiles(strSysPath);
                }
            }
            catch (Exception ex)
            {
                // row still holds the last target processed, so that row is marked failed even if
                // the exception came from ReplaceSystemFiles.
                this.Invoke(new ChangeStatusDelegate(this.ChangeStatus), new object[] { row, StatusCommon.GridFailure });
                SSCommon.WriteLog("SystemRestore::Restore::Exception::" + ex);
            }
            finally
            {
                SSCommon.IsTcpSendExec = false;
                SSCommon.ReStartCheckAbnormal();
                SSCommon.WriteLog("SystemRestore::Restore::End");
                SSCommon.m_EndFormFlag = true;
                // Always reached, so the cancel dialog closes and EndRestore reports the result.
                this.Invoke(new EndFormDelegate(this.EndRestore));
            }
        }

        /// <summary>
        /// 1台分の設定ﾌｧｲﾙと音源を端末から取得する: SettingDownload, SFTP, SettingDownloadFix,
        /// then the file is moved from temp into Setting.
        /// </summary>
        /// <param name="target">行, 端末番号, IPｱﾄﾞﾚｽ, MAC, ID, ﾊﾟｽﾜｰﾄﾞ</param>
        private bool RestoreTerminal(NetworkCommon network, string[] target, string strSysPath)
        {
            string strNode = target[1];
            string strAddress = target[2];
            string strFile = string.Empty;
            string[] recMsgs = new string[0];

            // Built once and resent unchanged on each retry, carrying the terminal number and the
            // admin ID and password typed for it.
            byte[] sendMsg = network.CreateSettingDlMsg(strNode, "0B", target[4], target[5]);
            // Up to three tries while no file name has come back. A first field of "02" or "01"
            // fails the terminal at once. "1b" with a second field gives the file name, cut at the
            // first NUL, so "abc.txt\0\0" becomes "abc.txt".
            for (int i = 0; i < 3 && string.IsNullOrEmpty(strFile); i++)
            {
                bool blnRes = network.IsSendRecieveTcpMsg(strAddress, sendMsg, TransConst.MessageType.SettingDownload, ref recMsgs, this.m_Trans);
                if (recMsgs.Length > 0 && (recMsgs[0].Equals("02") || recMsgs[0].Equals("01")))
                {
                    return false;
                }
                if (blnRes && recMsgs.Length > 1 && recMsgs[0].Equals("1b"))
                {
                    strFile = recMsgs[1];
                    if (strFile.IndexOf('\0') > 0)
                    {
                        strFile = strFile.Substring(0, strFile.IndexOf('\0'));
                    }
                }
            }
            if (string.IsNullOrEmpty(strFile))
            {
                return false;
            }

            // The terminal's sound folder is created before the FTP download, using the same
            // credentials as the TCP messages.
            SSCommon.CreateSoundNodeFolder(strNode, strSysPath);
            FTPCommon ftp = new FTPCommon();
            ftp.HostName = strAddress;
            if (!ftp.DownloadSettingFileFTP(strFile, strNode, TransConst.MessageType.FtpGet, this.m_Trans, target[4], target[5], strSysPath))
            {
                return false;
            }

            bool blnFix = false;
            // Confirms the download of the named file. Up to three tries; only a first field of
            // "1c" counts as success, and "02" or "01" fails at once.
            sendMsg = network.CreateSettingDlFixMsg(strNode, strFile, target[4], target[5]);
            for (int i = 0; i < 3 && !blnFix; i++)
            {
                bool blnRes = network.IsSendRecieveTcpMsg(strAddress, sendMsg, TransConst.MessageType.SettingDownloadFix, ref recMsgs, this.m_Trans);
                if (recMsgs.Length > 0 && (recMsgs[0].Equals("02") || recMsgs[0].Equals("01")))
                {
                    return false;
                }
                blnFix = blnRes && recMsgs.Length > 0 && recMsgs[0].Equals("1c");
            }
            // A cancel seen here fails the terminal even after a confirmed download, so the file
            // is never moved into Setting.
            if (!blnFix || SSCommon.isProcessCancel)
            {
                return false;
            }

            // temp\TemplateSettingFile.txt → Setting\config-<node>-<time>.txt
            SSCommon.FileReNameMove(strNode, strSysPath);
            return true;
        }

        /// <summary>
        /// 復元した設定ﾌｧｲﾙをｼｽﾃﾑのﾌｧｲﾙにする. The files the system had before go to
        /// Setting_BeforeReconstruction; the restored ones are listed, copied to Setting_ForUser
        /// and entered in the association list with the MAC the search found.
        /// </summary>
        private void ReplaceSystemFiles(string strSysPath)
        {
            string strSetting = strSysPath + "\\Setting";
            string strBack = strSysPath + SSConst.SYSTEMRESTORE_BACK_DIRECTORY;
            ArrayList aryNew = new ArrayList();
            ArrayList aryNames = new ArrayList();

            foreach (string[] target in this.m_Restored)
            {
                // Picks the name that sorts last among this node's config files in Setting; with
                // names built from a time, that is the newest.
                string[] strFiles = Directory.GetFiles(strSetting, "config-" + target[1] + "-*.txt");
                Array.Sort(strFiles);
                aryNew.Add(Path.GetFileName(strFiles[strFiles.Length - 1]));
            }

            Directory.CreateDirectory(strBack);
            // Every file in Setting that is not one of the picked names is moved to the backup
            // folder, including files of terminals that were not restored.
            foreach (string strFile in Directory.GetFiles(strSetting))
            {
                string strName = Path.GetFileName(strFile);
                if (!aryNew.Contains(strName))
                {
                    File.Move(strFile, strBack + "\\" + strName);
                }
            }

            // The in-memory file list is rebuilt from the restored files only.
            MainDataList.TerminalFileList.Clear();
            foreach (string strName in aryNew)
            {
                string strFile = strSetting + "\\" + strName;
                string strUser = strSysPath + "\\Setting_ForUser\\" + strName;
                // A copy already present in Setting_ForUser is kept and not overwritten.
                if (!File.Exists(strUser))
                {
                    File.Copy(strFile, strUser);
                }
                MainDataList.TerminalFileList.Add(strFile);
                aryNames.Add(strName);
            }
            // The setting file list and the association entries are written from the same restored
            // set. Each node is paired with the MAC found by the search.
            SSCommon.WriteTerminalList(aryNames, strSysPath + "\\CommonData\\SettingFileList.txt");
            foreach (string[] target in this.m_Restored)
            {
                SSCommon.WriteAssociationList(target[1], target[3], "1");
            }

            // The system talks to its terminals the way they were found.
            MainDataList.SystemData.Transmission = this.m_Trans;
            // The system data file is saved with the method the terminals were found with.
            SSCommon.WriteSystemDataFile(strSysPath);
        }

        /// <summary>
        /// 一覧のｽﾃｰﾀｽを変更する (UI thread)
        /// </summary>
        private void ChangeStatus(int row, string status)
        {
            this.gdRestore.SetData(row, COL_STATUS, status);
        }

        /// <summary>
        /// 復元終了 (UI thread): closes the progress dialog and loads the restored system.
        /// </summary>
        private void EndRestore()
        {
            try
            {
                // Runs on the UI thread after the worker's last step, so the thread reference is
                // no longer needed.
                this.m_Thread = null;
                this.m_Form.DialogResult = DialogResult.OK;
                // Its modal loop ends when this returns: hidden now, it does not stand behind the messages below.
                this.m_Form.Hide();
                // With nothing restored, an error is shown and the main screen is not reloaded.
                if (this.m_Restored.Count == 0)
                {
                    SSCommon.MessageError(MessageCommon.MsgWarSystemRestoreFail);
                    return;
                }
                // Reloads the main screen from the system folder, whose Setting files were just
                // replaced.
                this.m_Parent.InitializeList(SSCommon.m_LoadSystemDirectry, false);
                // A restored file still holds the ID and password memos of its last upload: they
                // are cleared as after a transfer, so the terminal is reached with its own admin ID.
                foreach (string[] target in this.m_Restored)
                {
                    // Done per restored terminal after the reload: the ID and password memos are
                    // deleted first, then the setting file is written.
                    SSCommon.AdminIDPWDelete(target[1]);
                    SSCommon.WriteSettingFile(target[1]);
                }
                SSCommon.MessageConpleate(MessageCommon.MsgCompSystemRestore);
            }
            catch (Exception ex)
            {
                SSCommon.MessageError(ex);
            }
        }
        #endregion
    }
}
