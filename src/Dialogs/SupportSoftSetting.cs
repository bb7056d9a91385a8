/*
 * Loads the stored system and support-tool settings into an edit form, checks the edits, and
 * writes them back. The constructor fills the controls from MainDataList, and btnExe_Click runs
 * IsInputCheck and then SaveSystemSetting followed by SaveSupportSoftSetting. Those two methods
 * write the edited values into MainDataList.SystemData and MainDataList.SupportData before handing
 * off to the SSCommon writers. When the system name changes, the system's folder is moved, and
 * every terminal's LoadDirectry, SSCommon.m_LoadSystemDirectry and the session path are all
 * rewritten to point at the new folder.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using System.IO;
using System.Text.RegularExpressions;

using BraveBex.Commons;
using BraveBex.ConfigFiles;

namespace BraveBex.Dialogs
{
    /// <summary>
    /// Support Soft 設定画面クラス
    /// </summary>
    public partial class SupportSoftSetting : BraveBex.Forms.DialogDisplay
    {
        #region フィールド
        private string m_SystemSettingPath = string.Empty;
        private string m_SupportSoftSettingPath = string.Empty;
        private string m_SysName = string.Empty;
        private string m_Call = string.Empty;
        private string m_Data = string.Empty;
        private string m_Comp = string.Empty;

        #endregion

        #region コンストラクタ
        /// <summary>
        /// Support Soft 設定画面コンストラクタクラス
        /// </summary>
        public SupportSoftSetting()
        {
            // Any exception during setup is shown through SSCommon.MessageError and swallowed, so
            // the form is still constructed and may be shown with only some controls filled.
            try
            {   
                InitializeComponent();

                //初期画面設定
                InitializeFontAndLabelText();
                // The caption joins two SSCommon strings, the main caption first.
                this.Text = SSCommon.m_MainCaption + SSCommon.m_TitleSupportSoftSetting;
                // MaxLength only limits what the user types or pastes; text assigned by code, such
                // as the values loaded below, can be longer, which is why IsInputCheck checks
                // lengths again.
                txtAdminId.MaxLength = 32;
                txtAdminPass.MaxLength = 32;
                txtSysName.MaxLength = 64;
                txtCall.MaxLength = 64;
                txtComp.MaxLength = 64;
                txtData.MaxLength = 64;
                // Handlers are attached here in code; the designer file wires no events for these
                // controls.
                btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
                btnExe.Click += new System.EventHandler(this.btnExe_Click);
                txtAdminId.KeyPress += new KeyPressEventHandler(this.txtAdminKeyPress);
                txtAdminPass.KeyPress += new KeyPressEventHandler(this.txtAdminKeyPress);

                // The items and the DropDownList style must be in place before LoadSystenSetting
                // assigns cmbTrans.Text, so the stored transmission value is looked up among these
                // items.
                cmbTrans.Items.AddRange(ComboBoxItems.SysSettingTransMethod.ToArray());
                cmbTrans.DropDownStyle = ComboBoxStyle.DropDownList;

                // The controls are filled only after their lengths, handlers and combo items are
                // set up.
                LoadSystenSetting();
                LoadSupportSoftSetting();

                SSCommon.SetControlText(this.Controls, this.Name);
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
                // Every font is replaced here, overriding the designer's fonts, before the
                // captions are set and measured below.
                lblSetting.Font = new Font("Arial", 14.25f, FontStyle.Bold);
                grbSupport.Font = new Font("Arial", 9f);
                lblIdPass.Font = new Font("Arial", 9f);
                lblId.Font = new Font("Arial", 9f);
                txtAdminId.Font = new Font("Arial", 9f);                
                lblPassword.Font = new Font("Arial", 9f);
                txtAdminPass.Font = new Font("Arial", 9f);
                grbSystem.Font = new Font("Arial", 9f);
                lblSysName.Font = new Font("Arial", 9f);
                txtSysName.Font = new Font("Arial", 9f);               
                lblTrans.Font = new Font("Arial", 9f);
                cmbTrans.Font = new Font("Arial", 9f);
                lblCompDataCall.Font = new Font("Arial", 9f);
                lblComp.Font = new Font("Arial", 9f);
                txtComp.Font = new Font("Arial", 9f);
                lblData.Font = new Font("Arial", 9f);
                txtData.Font = new Font("Arial", 9f);
                lblCall.Font = new Font("Arial", 9f);
                txtCall.Font = new Font("Arial", 9f);
                btnExe.Font = new Font("Arial", 9f);
                btnCancel.Font = new Font("Arial", 9f);                
                

                lblSetting.Text = SSConstLanguage.LanguageData.SysLblDisplayTitle;
                grbSupport.Text = SSConstLanguage.LanguageData.SysLblText_1;
                lblIdPass.Text = SSConstLanguage.LanguageData.SysLblText_2;
                lblId.Text = SSConstLanguage.LanguageData.SysLblAdminId;
                lblPassword.Text = SSConstLanguage.LanguageData.SysLblAdminPass;
                grbSystem.Text = SSConstLanguage.LanguageData.SysLblText_3;
                lblSysName.Text = SSConstLanguage.LanguageData.SysLblSysName;
                lblTrans.Text = SSConstLanguage.LanguageData.SysLblCommunication;
                lblCompDataCall.Text = SSConstLanguage.LanguageData.SysLblText_4;
                lblComp.Text = SSConstLanguage.LanguageData.SysLblComp;
                lblData.Text = SSConstLanguage.LanguageData.SysLblData;
                lblCall.Text = SSConstLanguage.LanguageData.SysLblCall;
                btnExe.Text = SSConstLanguage.LanguageData.SysBtnOK;
                btnCancel.Text = SSConstLanguage.LanguageData.DlgCommonBtnCancel;
                
                // The seven red marks all get the same required-field text from the language data;
                // each sits next to the label of a required input.
                label1.Text = SSConstLanguage.LanguageData.DtlCommonLblReqMark;
                label3.Text = SSConstLanguage.LanguageData.DtlCommonLblReqMark;
                label4.Text = SSConstLanguage.LanguageData.DtlCommonLblReqMark;
                label5.Text = SSConstLanguage.LanguageData.DtlCommonLblReqMark;
                label9.Text = SSConstLanguage.LanguageData.DtlCommonLblReqMark;
                label10.Text = SSConstLanguage.LanguageData.DtlCommonLblReqMark;
                label11.Text = SSConstLanguage.LanguageData.DtlCommonLblReqMark;
                

                // Each mark is moved to the right edge of its label, overlapping it by iDf pixels
                // on the same row. With the designer values, lblId has X 22, Y 43 and width 52, so
                // label1 goes to (22 + 52 - 3, 43) = (71, 43). The captions and fonts are set
                // first, so these widths are those of the relabelled auto-sized labels.
                int iDf = 3;
                int i;
                i = lblId.Location.X;
                int j = lblId.Location.Y;
                int k = lblId.Size.Width;
                label1.Location = new Point((i + k) - iDf, j);

                i = lblPassword.Location.X;
                j = lblPassword.Location.Y;
                k = lblPassword.Size.Width;
                label5.Location = new Point((i + k) - iDf, j);

                i = lblSysName.Location.X;
                j = lblSysName.Location.Y;
                k = lblSysName.Size.Width;
                label4.Location = new Point((i + k) - iDf, j); 

                i = lblTrans.Location.X;
                j = lblTrans.Location.Y;
                k = lblTrans.Size.Width;
                label3.Location = new Point((i + k) - iDf, j);
                
                i = lblComp.Location.X;
                j = lblComp.Location.Y;
                k = lblComp.Size.Width;
                label9.Location = new Point((i + k) - iDf, j);

                i = lblData.Location.X;
                j = lblData.Location.Y;
                k = lblData.Size.Width;
                label10.Location = new Point((i + k) - iDf, j);

                i = lblCall.Location.X;
                j = lblCall.Location.Y;
                k = lblCall.Size.Width;
                label11.Location = new Point((i + k) - iDf, j);
            }
            catch (Exception ex)
            {
                SSCommon.MessageError(ex);
            }
        }

        #endregion

        #region 画面 イベント処理
        /// <summary>
        /// 設定もしくは登録時の処理
        /// </summary>
        private void btnExe_Click(object sender, EventArgs e)
        {
            try
            {
                
                // An empty string means every check passed; otherwise it holds the warning text,
                // and the offending control already has focus.
                string strMsg = IsInputCheck();
                if (string.IsNullOrEmpty(strMsg) == true)
                {
                    // Because of the short-circuit, the support settings are saved only if the
                    // system save returns true. The dialog closes only when both saves report
                    // success; otherwise it stays open with the edits kept.
                    if (SaveSystemSetting() == true && SaveSupportSoftSetting() == true)
                    {
                        Close();
                    }
                    return;
                }

                // Validation failures only warn. Exceptions from the checks or saves reach the
                // catch below and are shown through MessageError.
                SSCommon.MessageWarning(strMsg);
                
            }
            catch (Exception ex)
            {
                SSCommon.MessageError(ex);
            }
        }

        /// <summary>
        /// キャンセル時の処理
        /// </summary>
        private void btnCancel_Click(object sender, EventArgs e)
        {
            try
            {
                this.Close();
            }
            catch (Exception ex)
            {
                SSCommon.MessageError(ex);
            }
        }

        /// <summary>
        /// ID、パスワードのキー入力時の制限
        /// </summary>
        private void txtAdminKeyPress(object sender, KeyPressEventArgs e)
        {
            try
            {
                // Each typed character is tested alone against the ASCII letters-and-digits
                // pattern. Anything else is swallowed, except character 8 (backspace), so deleting
                // still works.
                string strMatchText = e.KeyChar.ToString();
                string pattern = "^[0-9A-Za-z]+$";

                if (e.KeyChar != 8 && !System.Text.RegularExpressions.Regex.IsMatch(strMatchText, pattern))
                {
                    e.Handled = true;
                }
            }
            catch (Exception ex)
            {
                SSCommon.MessageError(ex);
            }
        }

        #endregion

        #region メソッド

        /// <summary>
        /// 入力チェックを行う
        /// </summary>
        /// <returns>結果</returns>
        private string IsInputCheck()
        {
            // The checks run in a fixed order and stop at the first failure, so only one warning
            // is shown at a time.
            string strMessage = string.Empty;
            ErrChkCommon errChk = new ErrChkCommon();
            char[] chkFrude = SSCommon.m_FraudStrings;
            
            try
            {
                // ID and password each go through the same three tests: not empty, no character
                // from SSCommon.m_FraudStrings, and ASCII letters and digits only. The last test
                // also catches text that never went through the key filter, such as loaded values.
                if (string.IsNullOrEmpty(txtAdminId.Text) == true)
                {
                    txtAdminId.Focus();
                    return MessageCommon.MsgWarAppSettingNoInputID;
                }
                if (txtAdminId.Text.IndexOfAny(chkFrude) > -1)
                {
                    txtAdminId.Focus();
                    return MessageCommon.MsgWarAppSettingErrInputID.Replace("[ReplaceString]", lblId.Text);
                }
                if (System.Text.RegularExpressions.Regex.IsMatch(txtAdminId.Text, "^[0-9A-Za-z]+$") == false)
                {
                    txtAdminId.Focus();
                    return MessageCommon.MsgWarAppSettingErrInputID.Replace("[ReplaceString]", lblId.Text);
                }

                if (string.IsNullOrEmpty(txtAdminPass.Text) == true)
                {
                    txtAdminPass.Focus();
                    return MessageCommon.MsgWarAppSettingNoInputPW;
                }
                if (txtAdminPass.Text.IndexOfAny(chkFrude) > -1)
                {
                    txtAdminPass.Focus();
                    return MessageCommon.MsgWarAppSettingErrInputPW.Replace("[ReplaceString]", lblPassword.Text);
                }
                if (System.Text.RegularExpressions.Regex.IsMatch(txtAdminPass.Text, "^[0-9A-Za-z]+$") == false)
                {
                    txtAdminPass.Focus();
                    return MessageCommon.MsgWarAppSettingErrInputPW.Replace("[ReplaceString]", lblPassword.Text);
                }

                // Of the system fields, only the name is required. It must also pass the 64 limit
                // of ErrChkCommon.IsRestriction and contain no character from m_FraudStrings.
                if (string.IsNullOrEmpty(txtSysName.Text) == true)
                {
                    txtSysName.Focus();
                    return MessageCommon.MsgWarAppSettingNoInputSysNAme;
                }
                if (errChk.IsRestriction(txtSysName.Text, 64) == false)
                {
                    txtSysName.Focus();
                    return MessageCommon.MsgWarAppSettingLenOverSysName;
                }
                if (txtSysName.Text.IndexOfAny(chkFrude) > -1)
                {                  
                    txtSysName.Focus();
                    return MessageCommon.MsgWarAppSettingErrInputSysName.Replace("[ReplaceString]", lblSysName.Text);
                }
                // The three company fields may be empty and are only checked against the 64 limit;
                // they get no forbidden-character test.
                if (errChk.IsRestriction(txtComp.Text, 64) == false)
                {
                    txtComp.Focus();
                    return MessageCommon.MsgWarAppSettingLenOverCmp;
                }
                if (errChk.IsRestriction(txtData.Text, 64) == false)
                {                    
                    txtData.Focus();
                    return MessageCommon.MsgWarAppSettingLenOverData;
                }
                if (errChk.IsRestriction(txtCall.Text, 64) == false)
                {                    
                    txtCall.Focus();
                    return MessageCommon.MsgWarAppSettingLenOverCall;
                }

                // The duplicate check runs only when the name has changed, so keeping the current
                // name never matches its own folder. The new name is compared with each folder
                // name directly under ApplicationPath\SystemData using case-sensitive
                // string.Equals.
                if (MainDataList.SystemData.SystemName.Equals(txtSysName.Text) == false)
                {
                    string strLoadSystemPath = SSCommon.m_ApplicationPath + "\\SystemData";
                    if (Directory.Exists(strLoadSystemPath) == true)
                    {
                        foreach (string dPath in Directory.GetDirectories(strLoadSystemPath))
                        {
                            // パス付きフォルダ名からフォルダ名のみ取得
                            string create_dPath = Path.GetFileName(dPath);
                            // 既存のフォルダ名に入力文字列が一致した場合
                            if (create_dPath.Equals(txtSysName.Text) == true)
                            {
                                txtSysName.Focus();
                                return MessageCommon.MsgErrNewSysOverlap;
                            }

                        }
                    }
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
            return strMessage;
        }

        /// <summary>
        /// システムの設定を読み込む
        /// </summary>
        private void LoadSystenSetting()
        {
            try
            {
                //通信方法等の取得
                txtSysName.Text = MainDataList.SystemData.SystemName;
                // Setting Text on a DropDownList combo selects the item with that text rather than
                // storing free text.
                cmbTrans.Text = MainDataList.SystemData.Transmission;
                txtComp.Text = MainDataList.SystemData.ConstCampany;
                txtData.Text = MainDataList.SystemData.CreateCompany;
                txtCall.Text = MainDataList.SystemData.CallCompany;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// アプリ設定を読み込む
        /// </summary>
        private void LoadSupportSoftSetting()
        {
            try
            {                
                //管理者ID、パスワードの取得
                txtAdminId.Text = MainDataList.SupportData.AdminId;
                // The stored password passes through SSCommon.Base64Decode here and through
                // Base64Encode in SaveSupportSoftSetting, so the two calls must stay paired.
                txtAdminPass.Text = SSCommon.Base64Decode(MainDataList.SupportData.AdminPass);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// システムの設定の登録を行う
        /// </summary>
        private bool SaveSystemSetting()
        {
            bool ret = false;
            try
            {   
                //変更前のデータを取得
                string beforeSysName = MainDataList.SystemData.SystemName;
                // The folder rename and the path rewrites happen only when the name differs from
                // the one held in MainDataList.
                if (beforeSysName.Equals(txtSysName.Text) == false)
                {
                    //変更前のDirectry
                    string beforeLastLoadDirectry = SSCommon.m_LoadSystemDirectry;
                    // The new folder is a sibling of the current one. For example,
                    // ...\SystemData\Old with name New gives ...\SystemData\New.
                    string afterLastLoadDirectry = Path.GetDirectoryName(SSCommon.m_LoadSystemDirectry);
                    // 設定ファイルの読み込み先ディレクトリを変更
                    afterLastLoadDirectry = afterLastLoadDirectry + @"\" + txtSysName.Text;

                    // 端末設定の読み込みディレクトリ名変更
                    string[] keys = MainDataList.TerminalList.Keys.ToArray();
                    // Every terminal's LoadDirectry is rebuilt as <new folder>\Setting\<its last
                    // path segment>, whatever its parent was before. For example,
                    // ...\Old\Setting\T01 becomes ...\New\Setting\T01. This rewrite happens before
                    // Directory.Move, so if the move throws (for example, when the target folder
                    // already exists), the terminals already point at the new path.
                    for (int i = 0; i < keys.Length; i++)
                    {
                        TerminalDataList terminal = MainDataList.TerminalList[keys[i]];
                        // いったんディレクトリ情報を保存
                        string createDirectry = Path.GetFileName(terminal.TerminalData["LoadDirectry"]);
                        

                        // システムの読み込みディレクトリ名を変更
                        terminal.TerminalData["LoadDirectry"] = afterLastLoadDirectry;
                        terminal.TerminalData["LoadDirectry"] += @"\Setting";
                        terminal.TerminalData["LoadDirectry"] += @"\" + createDirectry;
                    }

                    // 選択したディレクトリ名を変更
                    Directory.Move(beforeLastLoadDirectry, afterLastLoadDirectry);
                    // 共通変数の読み込みディレクトリを書き換え
                    SSCommon.m_LoadSystemDirectry = afterLastLoadDirectry;

                    // セッション情報格納
                    string strLastSessionRelativePath = @"\SystemData\" + txtSysName.Text;
                    // The session path is built from the name alone and kept in SupportData, which
                    // SaveSupportSoftSetting writes next.
                    MainDataList.SupportData.LastSessionRelativePath = strLastSessionRelativePath;
                }

                // The form values are copied into SystemData whether or not the name changed.
                MainDataList.SystemData.SystemName = txtSysName.Text;
                MainDataList.SystemData.ConstCampany = txtComp.Text;
                MainDataList.SystemData.CreateCompany = txtData.Text;
                MainDataList.SystemData.CallCompany = txtCall.Text;
                MainDataList.SystemData.Transmission = cmbTrans.Text;
                // The file is written into m_LoadSystemDirectry, which already points at the
                // renamed folder if a move took place.
                DialogResult result = SSCommon.WriteSystemDataFile(SSCommon.m_LoadSystemDirectry);

                // SystemData is reloaded only after a successful write, and any other dialog
                // result makes the method return false.
                if (result == DialogResult.OK)
                {
                    SSCommon.IsLoadFileSystemData();
                    ret = true;
                }

            }
            catch (Exception ex)
            {
                throw ex;
            }
            return ret;
        }

        /// <summary>
        /// アプリの設定の登録を行う
        /// </summary>
        private bool SaveSupportSoftSetting()
        {
            // This runs after SaveSystemSetting, so a session path set there is already in
            // SupportData when this write happens.
            bool ret = false;
            try
            {
                //パスワードはBase64形式で格納
                MainDataList.SupportData.AdminId = txtAdminId.Text;
                // The ID is stored as typed, while the password goes through SSCommon.Base64Encode
                // to match the decode in LoadSupportSoftSetting.
                MainDataList.SupportData.AdminPass = SSCommon.Base64Encode(txtAdminPass.Text);
                // Success depends only on WriteSupportSoftFile returning DialogResult.OK.
                DialogResult result = SSCommon.WriteSupportSoftFile();

                if (result == DialogResult.OK)
                {
                    ret = true;
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
            return ret;
        }

        #endregion
    }
}
