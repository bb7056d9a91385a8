/*
 * Collects a system name and then either a terminal count, to build the system from the Config
 * templates, or a switch to restore it from the terminals. The constructor wires the handlers and
 * forces the No radio, so the template path is active first. OK validates the name and a count
 * from 1 to 500, then CreateSystemFolder builds the folder tree and makes it the loaded system in
 * SSCommon, CreateTerminalFiles writes one setting file per terminal, and Parent reloads its list.
 * Restore builds the same folder and runs SystemRestore; if no SettingFileList.txt appears, it
 * deletes the folder and reloads the system that was loaded before. Both paths change shared state
 * in SSCommon and MainDataList, and ClosedMode reports how the dialog ended.
 */
using System;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using BraveBex.Commons;
using BraveBex.ConfigFiles;
using BraveBex.Displays;

namespace BraveBex.Dialogs
{
    /// <summary>
    /// 新規ｼｽﾃﾑ作成画面. Creates SystemData\&lt;name&gt; from the Config templates with the given
    /// number of terminals, or hands over to SystemRestore to fill it from the terminals.
    /// </summary>
    public partial class NewSystemCreate : BraveBex.Forms.DialogDisplay
    {
        #region フィールド
        /// <summary>
        /// Main screen: OK calls its InitializeList with the new path, and SystemRestore is given
        /// it too.
        /// </summary>
        private Parent m_Parent;
        /// <summary>
        /// Only a successful OK or restore sets this to OK; Cancel and the window's close box leave
        /// the value the constructor chose.
        /// </summary>
        private CloseMode m_CloseMode;
        #endregion

        #region プロパティ
        /// <summary>
        /// 終了モード. Kill when the start-up creation was abandoned; Parent then closes itself.
        /// </summary>
        public CloseMode ClosedMode
        {
            get { return m_CloseMode; }
        }
        #endregion

        #region コンストラクタ
        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="parent">ﾒｲﾝ画面</param>
        /// <param name="blnMenu">ﾒﾆｭｰから開いた場合 true、起動時は false</param>
        public NewSystemCreate(Parent parent, bool blnMenu)
        {
            try
            {
                InitializeComponent();

                InitializeFontAndLabelText();
                this.Text = SSCommon.m_MainCaption + SSCommon.m_TitleNewSystem;
                this.m_Parent = parent;
                // This is the value a plain close leaves behind: Cancel when opened from the menu,
                // Kill at start-up.
                this.m_CloseMode = blnMenu ? CloseMode.Cancel : CloseMode.Kill;

                // 64 matches the limit IsInputCheck passes to IsRestriction. Three digits allow
                // values up to 999, so btnOK_Click still rejects counts over 500.
                this.txtSysName.MaxLength = 64;
                this.txtTerCount.MaxLength = 3;
                this.btnOK.Click += new EventHandler(this.btnOK_Click);
                this.btnCancel.Click += new EventHandler(this.btnCancel_Click);
                this.btnRestore.Click += new EventHandler(this.btnRestore_Click);
                this.rbYes.CheckedChanged += new EventHandler(this.rbYes_CheckedChanged);
                this.txtTerCount.KeyPress += new KeyPressEventHandler(this.txtTerCount_KeyPress);
                // Both radios sit directly on the form, so checking No unchecks Yes.
                this.rbNo.Checked = true;
                // If Yes was already unchecked, CheckedChanged does not fire, so the handler is
                // called directly to set the start state: Restore disabled, count and OK enabled.
                // The handler ignores its arguments, so nulls are fine.
                this.rbYes_CheckedChanged(null, null);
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
                // The title gets its own larger bold font, and the loop skips it so that font is
                // not replaced. The loop covers only the form's direct children, which here are
                // all the controls.
                this.lblTitle.Font = new Font("Arial", 14.25F, FontStyle.Bold);
                foreach (Control ctl in this.Controls)
                {
                    if (ctl != this.lblTitle)
                    {
                        ctl.Font = new Font("Arial", 9F);
                    }
                }

                this.lblTitle.Text = SSConstLanguage.LanguageData.NewCreateLblDisplayTitle;
                this.lblText1.Text = SSConstLanguage.LanguageData.NewCreateLblText_1;
                this.lblSysName.Text = SSConstLanguage.LanguageData.NewCreateLblSysName;
                this.lblText2.Text = SSConstLanguage.LanguageData.NewCreateLblText_2;
                this.lblText3.Text = SSConstLanguage.LanguageData.NewCreateLblText_3;
                this.rbYes.Text = SSConstLanguage.LanguageData.NewCreateRdoYes;
                this.rbNo.Text = SSConstLanguage.LanguageData.NewCreateRdoNo;
                this.btnRestore.Text = SSConstLanguage.LanguageData.NewCreateBtnRestore;
                this.btnOK.Text = SSConstLanguage.LanguageData.DlgCommonBtnOK;
                this.btnCancel.Text = SSConstLanguage.LanguageData.DlgCommonBtnCancel;
            }
            catch (Exception ex)
            {
                SSCommon.MessageError(ex);
            }
        }
        #endregion

        #region 画面 イベント処理
        /// <summary>
        /// 復元有無の切替: Yes restores from the terminals, No creates from the templates.
        /// </summary>
        private void rbYes_CheckedChanged(object sender, EventArgs e)
        {
            // Yes enables only Restore. No enables the count box and OK, so each path has exactly
            // one button that goes forward.
            this.btnRestore.Enabled = this.rbYes.Checked;
            this.txtTerCount.Enabled = !this.rbYes.Checked;
            this.btnOK.Enabled = !this.rbYes.Checked;
        }

        /// <summary>
        /// 端末数は数字のみ入力可
        /// </summary>
        private void txtTerCount_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Character 8 is backspace, let through so digits can be deleted; anything else that
            // is not a digit is dropped.
            if (e.KeyChar != 8 && !char.IsDigit(e.KeyChar))
            {
                e.Handled = true;
            }
        }

        /// <summary>
        /// OKﾎﾞﾀﾝ押下時の処理: ﾃﾝﾌﾟﾚｰﾄからｼｽﾃﾑを作成する
        /// </summary>
        private void btnOK_Click(object sender, EventArgs e)
        {
            try
            {
                // Name errors come first, and the count checks run only when the name passed, so
                // one warning is shown. Example: count "0" gives MsgErrNewSysDevice, "600" gives
                // MsgErrNewSysCnt, and "500" passes.
                string strMsg = IsInputCheck();
                int iCount = SSCommon.TryParseInt32(this.txtTerCount.Text);
                if (string.IsNullOrEmpty(strMsg) && iCount < 1)
                {
                    strMsg = MessageCommon.MsgErrNewSysDevice;
                }
                if (string.IsNullOrEmpty(strMsg) && iCount > 500)
                {
                    strMsg = MessageCommon.MsgErrNewSysCnt;
                }
                if (!string.IsNullOrEmpty(strMsg))
                {
                    SSCommon.MessageWarning(strMsg);
                    return;
                }

                this.Cursor = Cursors.WaitCursor;
                // CreateSystemFolder must run first: it switches the loaded system to strPath, and
                // CreateTerminalFiles then writes into strPath\Setting.
                string strPath = CreateSystemFolder();
                CreateTerminalFiles(strPath, iCount);
                this.m_Parent.InitializeList(strPath, true);
                // The monitor takes the new system's association list.
                SSCommon.ReLoadAbnormalList();

                // Set before Close so the caller sees success when it reads ClosedMode.
                this.m_CloseMode = CloseMode.OK;
                this.Close();
            }
            catch (Exception ex)
            {
                SSCommon.MessageError(ex);
            }
            finally
            {
                // Also runs on the warning return, but the cursor was only changed after
                // validation.
                this.Cursor = Cursors.Default;
            }
        }

        /// <summary>
        /// 復元ﾎﾞﾀﾝ押下時の処理: 作成したｼｽﾃﾑに端末から設定ﾌｧｲﾙを復元する
        /// </summary>
        private void btnRestore_Click(object sender, EventArgs e)
        {
            // Saved before CreateSystemFolder replaces the loaded directory, so a failed restore
            // can go back to it.
            string strOldPath = SSCommon.m_LoadSystemDirectry;
            try
            {
                string strMsg = IsInputCheck();
                if (!string.IsNullOrEmpty(strMsg))
                {
                    SSCommon.MessageWarning(strMsg);
                    return;
                }

                // SystemRestore restores into the loaded system and reloads Parent when it has
                // restored at least one terminal.
                string strPath = CreateSystemFolder();
                // Empties the file list left from the previously loaded system before
                // SystemRestore runs.
                MainDataList.TerminalFileList.Clear();
                using (SystemRestore SR = new SystemRestore(this.m_Parent))
                {
                    SR.ShowDialog();
                }

                // The list file existing is the only test of whether anything was restored.
                if (File.Exists(strPath + "\\CommonData\\SettingFileList.txt"))
                {
                    this.m_CloseMode = CloseMode.OK;
                    this.Close();
                    return;
                }

                // Nothing restored: the empty system is removed and the one before comes back.
                Directory.Delete(strPath, true);
                SSCommon.m_LoadSystemDirectry = strOldPath;
                SSCommon.IsLoadFileSystemData();
                SSCommon.IsLoadTerminalFileList(strOldPath + "\\CommonData\\SettingFileList.txt");
            }
            catch (Exception ex)
            {
                SSCommon.MessageError(ex);
            }
        }

        /// <summary>
        /// ｷｬﾝｾﾙﾎﾞﾀﾝ押下時の処理
        /// </summary>
        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }
        #endregion

        #region メソッド
        /// <summary>
        /// ｼｽﾃﾑ名称の入力チェックを行う
        /// </summary>
        /// <returns>ｴﾗｰﾒｯｾｰｼﾞ、正常時は空</returns>
        private string IsInputCheck()
        {
            // Checks run in order and the first failure is returned; an empty result means the
            // name is usable.
            ErrChkCommon errChk = new ErrChkCommon();
            string strName = this.txtSysName.Text;

            if (string.IsNullOrEmpty(strName))
            {
                return MessageCommon.MsgErrNewSysName;
            }
            if (!errChk.IsRestriction(strName, 64))
            {
                return MessageCommon.MsgErrNewSysNameLengthOver;
            }
            // These characters are refused because the name becomes a folder name under
            // SystemData.
            if (strName.IndexOfAny(SSCommon.m_FraudStrings) > -1)
            {
                return MessageCommon.MsgErrNewSysNameNoGood;
            }
            // An existing folder with this name counts as a duplicate. Without this check, the
            // File.Copy in CreateSystemFolder would throw, because it does not overwrite.
            if (Directory.Exists(SSCommon.m_ApplicationPath + "\\SystemData\\" + strName))
            {
                return MessageCommon.MsgErrNewSysOverlap;
            }
            return string.Empty;
        }

        /// <summary>
        /// ｼｽﾃﾑﾌｫﾙﾀﾞを作成し、SystemSetting.XMLをﾃﾝﾌﾟﾚｰﾄから作成する.
        /// The new folder becomes the loaded system.
        /// </summary>
        /// <returns>ｼｽﾃﾑﾌｫﾙﾀﾞのﾊﾟｽ</returns>
        private string CreateSystemFolder()
        {
            string strPath = SSCommon.m_ApplicationPath + "\\SystemData\\" + this.txtSysName.Text;

            // CreateDirectory also creates any missing parents, so this line creates the system
            // folder itself, and Setting\old creates Setting.
            Directory.CreateDirectory(strPath + "\\CommonData");
            Directory.CreateDirectory(strPath + "\\CommonData" + SSConst.MONITORLOG_DIRECTORY);
            Directory.CreateDirectory(strPath + "\\Setting\\old");
            Directory.CreateDirectory(strPath + "\\Setting_ForUser\\old");
            Directory.CreateDirectory(strPath + "\\Sound");
            Directory.CreateDirectory(strPath + "\\temp");

            File.Copy(SSCommon.m_ApplicationPath + "\\Config" + SSConst.TEMP_SYSTEM_SETTING_FILE_PATH
                , strPath + "\\CommonData\\SystemSetting.XML");
            // From here the new folder is the loaded system for the whole application. Its data is
            // loaded from the copied template, given the typed name, and saved.
            SSCommon.m_LoadSystemDirectry = strPath;
            SSCommon.IsLoadFileSystemData();
            MainDataList.SystemData.SystemName = this.txtSysName.Text;
            SSCommon.WriteSystemDataFile(strPath);

            return strPath;
        }

        /// <summary>
        /// 端末の設定ﾌｧｲﾙを機種ﾃﾝﾌﾟﾚｰﾄから作成する. Terminals are numbered 1 to the count; the
        /// model is the template's (SSConst.VALUE_MACHINE_TYPE_MV) and can be changed in the list.
        /// </summary>
        private void CreateTerminalFiles(string strPath, int iCount)
        {
            // One timestamp is passed for every terminal, so the file names differ only by node.
            DateTime dtNow = DateTime.Now;
            string strTemplate = SSCommon.m_ApplicationPath + "\\Config" + SSCommon.m_TempSettingFilePath_MV;

            // WriteSettingFile works on terminals held in TerminalList; IsSystemLoad, called by
            // InitializeList afterwards, rebuilds the list from the files.
            MainDataList.TerminalList.Clear();
            MainDataList.TerminalFileList.Clear();
            // Example: a count of 3 gives nodes "1", "2" and "3", each with its own setting file
            // and Setting_ForUser copy.
            for (int i = 1; i <= iCount; i++)
            {
                string strNode = i.ToString();
                string strFile = strPath + "\\Setting\\" + SSCommon.CreateSaveFileName(strNode, dtNow);
                // File.Copy does not overwrite, so an existing file with the same name throws and
                // ends the loop; btnOK_Click then shows the error.
                File.Copy(strTemplate, strFile);

                TerminalDataList data = new TerminalDataList();
                SSCommon.ClearTerDataList(ref data);
                SSCommon.IsSettingDataRead(strFile, ref data);
                // The template's node number is replaced before the data is registered and
                // written.
                data.TerminalData["BI_NODE_NO"] = strNode;
                MainDataList.TerminalList.Add(strNode, data);
                SSCommon.WriteSettingFile(strNode, data);

                // Copied after WriteSettingFile, so the Setting_ForUser copy holds the saved data
                // with the node number.
                File.Copy(strFile, strFile.Replace("\\Setting", "\\Setting_ForUser"));
                SSCommon.CreateSoundNodeFolder(strNode, strPath);
                // The list ends up with one entry per created file, in node order.
                MainDataList.TerminalFileList.Add(strFile);
            }
        }
        #endregion

        /// <summary>
        /// 終了モード
        /// </summary>
        public enum CloseMode
        {
            /// <summary>
            /// OK means a system was created or restored. Cancel and Kill are the values the
            /// constructor picks for menu and start-up openings.
            /// </summary>
            OK = 0,
            Cancel = 1,
            Kill = 2,
        }
    }
}
