using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Reflection;
using BraveBex.Commons;
using BraveBex.ConfigFiles;
using BraveBex.Forms;

namespace BraveBex.Dialogs
{
    /// <summary>
    /// ﾊﾞｰｼﾞｮﾝ情報の表示を行います。
    /// </summary>
    public partial class AppVersion : DialogDisplay
    {
        #region Methods(Public)
        /// <summary>
        /// ﾊﾞｰｼﾞｮﾝ情報のｺﾝｽﾄﾗｸﾀです。
        /// </summary>
        public AppVersion()
        {
            // The order matters: SetData appends to the version caption, so it must run after that
            // caption is replaced by the language text.
            try
            {
                // ｺﾝﾎﾟｰﾈﾝﾄの初期化を行います。
                this.InitializeComponent();

                // ﾌｫﾝﾄ名・ﾗﾍﾞﾙ名の初期化を行います。
                this.InitializeFontAndLabelText();

                // ﾀｲﾄﾙの表示
                this.Text = SSCommon.m_MainCaption + SSCommon.m_TitleVersion;

                // 読み込み専用に設定
                this.txtSettingData.TabStop = false;
                // A read-only TextBox is drawn with the gray control background by default, so
                // white is set explicitly afterwards.
                this.txtSettingData.ReadOnly = true;
                this.txtSettingData.BackColor = System.Drawing.Color.White;

                // 表示項目をｾｯﾄします。
                this.SetData();

                // ボタンにイベントを設定します。
                this.btnClose.Click += new EventHandler(this.btnClose_Click);
                // フォームのdesignerで配置されたコントロールの文言をデータベースの文言に入れ替える
                SSCommon.SetControlText(this.Controls, this.Name);
            }
            catch (Exception err)
            {
                throw (err);    // 呼び出し元でﾒｯｾｰｼﾞを出力する為、ここでは出力しない
            }
        }
        #endregion

        #region Methods(Private)
        /// <summary>
        /// ﾌｫﾝﾄ名・ﾗﾍﾞﾙ名の初期化を行います。
        /// </summary>
        private void InitializeFontAndLabelText()
        {
            try
            {
                // Fonts move to Arial; the title keeps bold 14.25 point, and the contact box and
                // close button drop to 9 point.
                this.lblTitle.Font = new Font("Arial", (float)14.25, FontStyle.Bold);                         //ﾀｲﾄﾙ
                this.lblSystem.Font = new Font("Arial", (float)11.25);                                          //ｼｽﾃﾑ支援ｿﾌﾄ
                this.lblVersionTitle.Font = new Font("Arial", (float)11.25);                                    //ﾊﾞｰｼﾞｮﾝ
                this.lblVerNum.Font = new Font("Arial", (float)11.25);                                          //数字
                this.lblCopyright.Font = new Font("Arial", (float)11.25);                                       //説明文
                this.lblEtc.Font = new Font("Arial", (float)11.25);                                             //「●施工会社、設定ﾃﾞｰﾀ作成会社、その他問い合わせ先」文言
                this.txtSettingData.Font = new Font("Arial", (float)9.0);                                      //会社名、連絡先
                this.btnClose.Font = new Font("Arial", (float)9.0);                                             //ｸﾛｰｽﾞﾎﾞﾀﾝ

                // lblSystem, lblVerNum and lblCopyright are not set here; lblCopyright is filled
                // later by SetData, and the other two are hidden in the designer.
                this.lblTitle.Text = SSConstLanguage.LanguageData.VerLblDisplayTitle;                           //ﾀｲﾄﾙ 
                this.lblVersionTitle.Text = SSConstLanguage.LanguageData.VerLblVersion;                         //ﾊﾞｰｼﾞｮﾝ
                this.lblEtc.Text = SSConstLanguage.LanguageData.VerLblText_1;                                   //「●施工会社、設定ﾃﾞｰﾀ作成会社、その他問い合わせ先」文言
                this.btnClose.Text = SSConstLanguage.LanguageData.DlgCommonBtnClose;                            //ｸﾛｰｽﾞﾎﾞﾀﾝ
            }
            catch (Exception err)
            {
                // Unlike SetData, errors here are shown and swallowed, so the dialog still opens,
                // possibly with designer fonts or texts.
                SSCommon.MessageError(err);
            }
        }

        /// <summary>
        /// 「ｸﾛｰｽﾞ」ﾎﾞﾀﾝをｸﾘｯｸした時の処理です。
        /// </summary>
        /// <param name="sender">ｲﾍﾞﾝﾄの送信元</param>
        /// <param name="e">ｲﾍﾞﾝﾄﾃﾞｰﾀ</param>
        private void btnClose_Click(object sender, EventArgs e)
        {
            try
            {
                this.Close();
            }
            catch (Exception err)
            {
                SSCommon.MessageError(err);
            }

        }

        /// <summary>
        /// ﾊﾞｰｼﾞｮﾝ情報の各ｺﾝﾎﾟｰﾈﾝﾄに表示項目をｾｯﾄします。
        /// </summary>
        private void SetData()
        {
            try
            {
                this.lblVersionTitle.Text += "    " + Application.ProductVersion;

                Assembly myAssembly = Assembly.GetEntryAssembly();

                string strCopyRight = string.Empty;
                strCopyRight = SSConstLanguage.LanguageData.VerLblCopy;

                this.lblCopyright.Text = strCopyRight;

                // The designer sample text is cleared and replaced by the SystemData values
                // ConstCampany, CreateCompany and CallCompany, in that order, joined with
                // Environment.NewLine; Multiline lets those breaks show as separate lines, and an
                // empty value still leaves its blank line.
                this.txtSettingData.Multiline = true;
                this.txtSettingData.Text = string.Empty;
                this.txtSettingData.Text += MainDataList.SystemData.ConstCampany;
                this.txtSettingData.Text += Environment.NewLine;
                this.txtSettingData.Text += MainDataList.SystemData.CreateCompany;
                this.txtSettingData.Text += Environment.NewLine;
                this.txtSettingData.Text += MainDataList.SystemData.CallCompany;

            }
            catch (Exception err)
            {
                throw (err);    // 呼び出し元でﾒｯｾｰｼﾞを出力する為、ここでは出力しない
            }
        }

        #endregion Methods(Private)
    }
}
