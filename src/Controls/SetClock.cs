using System;
using System.Drawing;
using System.Windows.Forms;
using BraveBex.Commons;

namespace BraveBex.Controls
{
    /// <summary>
    /// 日時設定部分をまとめて表します。
    /// </summary>
    public partial class SetClock : UserControl
    {
        #region Methods(Public)

        /// <summary>
        /// ｺﾝｽﾄﾗｸﾀです。
        /// </summary>
        public SetClock()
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
                this.lblTimeTitle.Font = new Font("Arial", (float)14.25);

                // Texts of the active language.
                this.lblTimeTitle.Text = SSConstLanguage.LanguageData.BiLblTimeTitle;
                this.lblTimeZone.Text = SSConstLanguage.LanguageData.BiLblTimeTimeZone;
                this.lblTimeZoneText.Text = SSConstLanguage.LanguageData.BiLblTimeTimeZoneText_1;
                this.lblSummerTime.Text = SSConstLanguage.LanguageData.BiLblTimeSummerTime;
                this.rbSummerTimeOn.Text = SSConstLanguage.LanguageData.BiLblTimeSummerTimeBtn_1;
                this.rbSummerTimeOff.Text = SSConstLanguage.LanguageData.BiLblTimeSummerTimeBtn_2;
                this.lblSummerTimeText1.Text = SSConstLanguage.LanguageData.BiLblTimeSummerTimeText_1;
                this.lblSummerTimeText2.Text = SSConstLanguage.LanguageData.BiLblTimeSummerTimeText_2;
                this.lblNtp.Text = SSConstLanguage.LanguageData.BiLblTimeNtp;
                this.rbNtpOn.Text = SSConstLanguage.LanguageData.BiLblTimeNtpBtn_1;
                this.rbNtpOff.Text = SSConstLanguage.LanguageData.BiLblTimeNtpBtn_2;
                this.lblNtpText.Text = SSConstLanguage.LanguageData.BiLblTimeNtpText_1;
                this.lblDateTime.Text = SSConstLanguage.LanguageData.BiLblTimeDateTime;
                this.btnDateTimeSetting.Text = SSConstLanguage.LanguageData.BiLblTimeDateTimeBtn_1;
                this.lblDateTimeText.Text = SSConstLanguage.LanguageData.BiLblTimeDateTimeText_1;
            }
            catch (Exception err)
            {
                SSCommon.MessageError(err);
            }
        }
        #endregion
    }
}
