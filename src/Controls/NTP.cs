using System;
using System.Drawing;
using System.Windows.Forms;
using BraveBex.Commons;

namespace BraveBex.Controls
{
    /// <summary>
    /// NTPｻｰﾊﾞ設定部分をまとめて表します。
    /// </summary>
    public partial class NTP : UserControl
    {
        #region Methods(Public)

        /// <summary>
        /// ｺﾝｽﾄﾗｸﾀです。
        /// </summary>
        public NTP()
        {
            try
            {
                // ｺﾝﾎﾟｰﾈﾝﾄの初期化を行います。
                InitializeComponent();

                // ﾌｫﾝﾄ名・ﾗﾍﾞﾙ名の初期化を行います。
                this.InitializeFontAndLabelText();
            }
            catch (Exception err)
            {
                SSCommon.MessageError(err);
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
                // Arial 9 for the whole block (the children inherit it), 14.25 for the heading.
                this.Font = new Font("Arial", (float)9.0);
                this.lblNtpTitle.Font = new Font("Arial", (float)14.25);

                // Texts of the active language.
                this.lblNtpTitle.Text = SSConstLanguage.LanguageData.NeLblNtpTitle;
                this.lblNtpText.Text = SSConstLanguage.LanguageData.NeLblNtpText_1;
                this.lblNtpServerP.Text = SSConstLanguage.LanguageData.NeLblNtpPrimary;
                this.lblNtpP4.Text = SSConstLanguage.LanguageData.NeLblNtpServerText_1;
                this.lblNtpP6.Text = SSConstLanguage.LanguageData.NeLblNtpServerText_2;
                this.lblNtpServerPortP.Text = SSConstLanguage.LanguageData.NeLblNtpServerText_3;
                this.lblNtpServerS.Text = SSConstLanguage.LanguageData.NeLblNtpSecondary;
                this.lblNtpS4.Text = SSConstLanguage.LanguageData.NeLblNtpServerText_1;
                this.lblNtpS6.Text = SSConstLanguage.LanguageData.NeLblNtpServerText_2;
                this.lblNtpServerPortS.Text = SSConstLanguage.LanguageData.NeLblNtpServerText_3;
                this.lblInterval.Text = SSConstLanguage.LanguageData.NeLblNtpServerText_4;
                this.lblIntervalUnit.Text = SSConstLanguage.LanguageData.NeLblNtpSecondaryText_1;
                this.lblIntervalText.Text = SSConstLanguage.LanguageData.NeLblNtpSecondaryText_2;
            }
            catch (Exception err)
            {
                SSCommon.MessageError(err);
            }
        }
        #endregion
    }
}
