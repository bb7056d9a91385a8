using System;
using System.Drawing;
using System.Windows.Forms;
using BraveBex.Commons;
using BraveBex.ConfigFiles;
using BraveBex.Transmissions;

namespace BraveBex.Displays
{
    /// <summary>
    /// ﾛｸﾞｲﾝ画面. Program runs the message loop on this form and holds its mutex until it
    /// closes, so after a good login it stays open, hidden, until the main window closes.
    /// </summary>
    public partial class Login : Form
    {
        #region コンストラクタ
        /// <summary>
        /// コンストラクタ
        /// </summary>
        public Login()
        {
            try
            {
                InitializeComponent();

                InitializeFontAndLabelText();
                this.Text = SSCommon.m_MainCaption + SSCommon.m_TitleLogin;
                this.Icon = new Icon(SSCommon.m_ApplicationPath + SSConst.LOGIN_ICON);

                // The same limits as the ID and password of SupportSoftSetting, which sets them.
                this.txtId.MaxLength = 32;
                this.txtPassword.MaxLength = 32;
                this.btnLogin.Click += new EventHandler(this.btnLogin_Click);
                this.btnFinish.Click += new EventHandler(this.btnFinish_Click);
                this.AcceptButton = this.btnLogin;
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
                this.lblTitle.Font = new Font("Arial", 14.25F, FontStyle.Bold);
                this.lblId.Font = new Font("Arial", 9F);
                this.lblPassword.Font = new Font("Arial", 9F);
                this.txtId.Font = new Font("Arial", 9F);
                this.txtPassword.Font = new Font("Arial", 9F);
                this.btnLogin.Font = new Font("Arial", 9F);
                this.btnFinish.Font = new Font("Arial", 9F);

                this.lblTitle.Text = SSConstLanguage.LanguageData.LoginLblDisplayTitle;
                this.lblId.Text = SSConstLanguage.LanguageData.LoginLblId;
                this.lblPassword.Text = SSConstLanguage.LanguageData.LoginLblPassword;
                this.btnLogin.Text = SSConstLanguage.LanguageData.DlgCommonBtnLogin;
                this.btnFinish.Text = SSConstLanguage.LanguageData.DlgCommonBtnFinish;
            }
            catch (Exception ex)
            {
                SSCommon.MessageError(ex);
            }
        }
        #endregion

        #region 画面 イベント処理
        /// <summary>
        /// ﾛｸﾞｲﾝﾎﾞﾀﾝ押下時の処理
        /// </summary>
        private void btnLogin_Click(object sender, EventArgs e)
        {
            try
            {
                if (string.IsNullOrEmpty(this.txtId.Text))
                {
                    SSCommon.MessageWarning(MessageCommon.MsgWarLoginIDNotInput);
                    this.txtId.Focus();
                    return;
                }
                if (string.IsNullOrEmpty(this.txtPassword.Text))
                {
                    SSCommon.MessageWarning(MessageCommon.MsgWarLoginPWNotInput);
                    this.txtPassword.Focus();
                    return;
                }
                // The password is stored Base64-encoded, as SupportSoftSetting writes it.
                if (!this.txtId.Text.Equals(MainDataList.SupportData.AdminId)
                    || !this.txtPassword.Text.Equals(SSCommon.Base64Decode(MainDataList.SupportData.AdminPass)))
                {
                    SSCommon.MessageWarning(MessageCommon.MsgWarLoginIDorPW);
                    this.txtPassword.Focus();
                    return;
                }

                // Nothing else loads the shared images; the menu of Parent needs them.
                LoadImages();

                Parent frmParent = new Parent();
                SetParentBounds(frmParent);
                frmParent.FormClosed += new FormClosedEventHandler(this.Parent_FormClosed);

                // 異常監視の開始. The route thread clears SSCommon.IsAbnormalRouteExec after each
                // terminal and after each pass, so the screens that wait on it go on.
                new NetworkCommon().StartAbnormalOverWatch();
                // 1年以上前の監視記録ﾌｧｲﾙを削除
                SSCommon.DeleteRecordFiles();

                this.Hide();
                frmParent.Show();
            }
            catch (Exception ex)
            {
                SSCommon.MessageError(ex);
            }
        }

        /// <summary>
        /// 終了ﾎﾞﾀﾝ押下時の処理
        /// </summary>
        private void btnFinish_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// ﾒｲﾝ画面終了時の処理. Closing this form ends Application.Run in Program.
        /// </summary>
        private void Parent_FormClosed(object sender, FormClosedEventArgs e)
        {
            this.Close();
        }
        #endregion

        #region メソッド
        /// <summary>
        /// 前回終了時のﾒｲﾝ画面の位置と大きさを復元する. Parent_FormClosed of Parent saves them.
        /// </summary>
        private void SetParentBounds(Form frmParent)
        {
            SupportSoftData data = MainDataList.SupportData;
            int iWidth = SSCommon.TryParseInt32(data.MainDispWidth);
            int iHeight = SSCommon.TryParseInt32(data.MainDispHeight);

            if (iWidth > 0 && iHeight > 0)
            {
                frmParent.StartPosition = FormStartPosition.Manual;
                frmParent.Location = new Point(SSCommon.TryParseInt32(data.MainDispX), SSCommon.TryParseInt32(data.MainDispY));
                frmParent.Size = new Size(iWidth, iHeight);
            }
            else
            {
                frmParent.StartPosition = FormStartPosition.CenterScreen;
                frmParent.Size = SSCommon.m_ParentSize;
            }
            if (data.MainDispFull)
            {
                frmParent.WindowState = FormWindowState.Maximized;
            }
        }

        /// <summary>
        /// 共通画像を読み込む. m_ImgOn and m_ImgOff carry a Tag, because the grids tell a
        /// ticked cell by comparing the Tag of its image with that of m_ImgOn.
        /// </summary>
        private static void LoadImages()
        {
            SSCommon.m_ImgOn = LoadIcon(SSConst.RADIO_BUTTON_ON);
            SSCommon.m_ImgOn.Tag = SSConst.RADIO_BUTTON_ON;
            SSCommon.m_ImgOff = LoadIcon(SSConst.RADIO_BUTTON_OFF);
            SSCommon.m_ImgOff.Tag = SSConst.RADIO_BUTTON_OFF;
            SSCommon.m_ImgCopy = LoadIcon(SSConst.COPY_ICON);
            SSCommon.m_ImgPaste = LoadIcon(SSConst.PASTE_ICON);
            SSCommon.m_ImgLogin = LoadIcon(SSConst.LOGIN_ICON);
            SSCommon.m_ImgLocReg = LoadIcon(SSConst.LOCATION_REGIST_ICON);
            SSCommon.m_ImgIPAuto = LoadIcon(SSConst.IP_AUTO_ALLOCATION_ICON);
            SSCommon.m_ImgMultiAuto = LoadIcon(SSConst.MULTI_AUTO_ALLOCATION_ICON);
            SSCommon.m_ImgDateTime = LoadIcon(SSConst.DATETIME_SETTING_ICON);
            SSCommon.m_ImgAddress = LoadIcon(SSConst.ADDRESS_BOOK_ICON);
            SSCommon.m_ImgNWAddress = LoadIcon(SSConst.NW_ADDRESS_BOOK_ICON);
            SSCommon.m_ImgNWCam = LoadIcon(SSConst.NW_CAMERA_ICON);
            SSCommon.m_ImgNWCamReg = LoadIcon(SSConst.NW_CAMERA_REGIST_ICON);
            SSCommon.m_ImgGroup = LoadIcon(SSConst.GROUP_CREATE_ICON);
            SSCommon.m_ImgCallGroup = LoadIcon(SSConst.CALL_GROUP_CREATE_ICON);
            SSCommon.m_ImgGroupSelect = LoadIcon(SSConst.GROUP_SELECT_ICON);
            SSCommon.m_ImgLocGroup = LoadIcon(SSConst.LOC_GROUP_CREATE_ICON);
            SSCommon.m_ImgTermSelect = LoadIcon(SSConst.TERM_SELECT_ICON);
            SSCommon.m_ImgNWCamEvent = LoadIcon(SSConst.NW_CAMERA_EVENT_ICON);
            SSCommon.m_ImgFWVerUp = LoadIcon(SSConst.FW_VERSION_UP_ICON);
            SSCommon.m_ImgNewSys = LoadIcon(SSConst.NEW_SYSTEM_CREATE_ICON);
            SSCommon.m_ImgSysSelect = LoadIcon(SSConst.SYSTEM_SELECT_ICON);
            SSCommon.m_ImgUpload = LoadIcon(SSConst.UPLOAD_ICON);
            SSCommon.m_ImgDownload = LoadIcon(SSConst.DOWNLOAD_ICON);
            SSCommon.m_ImgFileRead = LoadIcon(SSConst.SETTING_FILE_READ_ICON);
            SSCommon.m_ImgAppSet = LoadIcon(SSConst.SUPPORT_SOFT_SETTING_ICON);
            SSCommon.m_ImgTermSearch = LoadIcon(SSConst.TERM_SEARCH_ICON);
            SSCommon.m_ImgAssociation = LoadIcon(SSConst.SETTING_ASSOCIATION_ICON);
            SSCommon.m_ImgTermChange = LoadIcon(SSConst.TERM_CHANGE_ICON);
            SSCommon.m_ImgWarWatch = LoadIcon(SSConst.WARNING_WATCH_ICON);
            SSCommon.m_ImgWarLog = LoadIcon(SSConst.WARNING_LOG_ICON);
            SSCommon.m_ImgVersion = LoadIcon(SSConst.VERSION_ICON);
            SSCommon.m_ImgTermDel = LoadIcon(SSConst.TERM_DELETE_ICON);
            SSCommon.m_ImgListSet = LoadIcon(SSConst.LIST_SETTING_ICON);
            SSCommon.m_ImgTermSet = LoadIcon(SSConst.TERMINAL_SETTING_ICON);
            SSCommon.m_ImgSave = LoadIcon(SSConst.SAVE_ICON);
            SSCommon.m_ImgRestore = LoadIcon(SSConst.SYSTEM_RESTORE_ICON);
        }

        /// <summary>
        /// ｱｲｺﾝﾌｧｲﾙから16×16の画像を取り出す
        /// </summary>
        private static Image LoadIcon(string strIconPath)
        {
            using (Icon IC = new Icon(SSCommon.m_ApplicationPath + strIconPath, 16, 16))
            {
                return IC.ToBitmap();
            }
        }
        #endregion
    }
}
