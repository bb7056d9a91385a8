/*
 * Fills in the fonts and display texts of the voice settings block after the designer has built
 * its controls. The constructor runs InitializeComponent first and then
 * InitializeFontAndLabelText, because the latter writes to control fields that exist only once the
 * designer code has created them. Every text comes from SSConstLanguage.LanguageData, so the
 * language data must be loaded before this control is constructed.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using BraveBex.Commons;

namespace BraveBex.Controls
{
    /// <summary>
    /// 音声設定部分をまとめて表します。
    /// </summary>
    public partial class Sound : UserControl
    {
        #region Methods(Public)

        /// <summary>
        /// ｺﾝｽﾄﾗｸﾀです。
        /// </summary>
        public Sound()
        {
            // A failure here is shown through SSCommon.MessageError and then swallowed, so the
            // control is still created, possibly without its fonts and texts.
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
            // This method catches its own errors, so one failing assignment skips every text line
            // after it without reaching the constructor's handler.
            try
            {
                // Arial 9 for the whole block (the children inherit it), 14.25 for the heading.
                this.Font = new Font("Arial", (float)9.0);
                // The heading gets its own Font object, so it stays at 14.25 instead of following
                // the 9-point font set on the whole block.
                this.lblVoiceTitle.Font = new Font("Arial", (float)14.25);

                // Texts of the active language.
                this.lblVoiceTitle.Text = SSConstLanguage.LanguageData.NeLblVoiceTitle;
                this.lblEncoder.Text = SSConstLanguage.LanguageData.NeLblVoiceText_1;
                this.rbAlaw.Text = SSConstLanguage.LanguageData.NeLblVoiceBtn_1;
                this.rbUlaw.Text = SSConstLanguage.LanguageData.NeLblVoiceBtn_2;
                this.lblRtpSend.Text = SSConstLanguage.LanguageData.NeLblVoiceText_2;
                this.lblRtpSendUnit.Text = SSConstLanguage.LanguageData.NeLblVoiceText_4;
                this.lblRtpIdle.Text = SSConstLanguage.LanguageData.NeLblVoiceText_3;
                this.lblRtpIdleUnit.Text = SSConstLanguage.LanguageData.NeLblVoiceText_5;
                this.lblFluctuation.Text = SSConstLanguage.LanguageData.NeLblVoiceFluctuationTitle;
                this.lblMax.Text = SSConstLanguage.LanguageData.NeLblVoiceFluctuationText_1;
                this.lblMaxUnit.Text = SSConstLanguage.LanguageData.NeLblVoiceText_8;
                this.label17.Text = SSConstLanguage.LanguageData.NeLblVoiceFluctuationText_2;
                this.lblReStartUnit.Text = SSConstLanguage.LanguageData.NeLblVoiceText_9;
                this.lblMaxPacket.Text = SSConstLanguage.LanguageData.NeLblVoiceFluctuationText_3;
                // Both the restart unit and the maximum packet unit read NeLblVoiceText_9, so they
                // show the same text.
                this.lblMaxPacketUnit.Text = SSConstLanguage.LanguageData.NeLblVoiceText_9;
                this.lblSound1Start.Text = SSConstLanguage.LanguageData.NeLblVoiceText_6;
                this.lblVoiceRtp1Note.Text = SSConstLanguage.LanguageData.NeLblVoiceRtp1Note;
                this.lblSound2Start.Text = SSConstLanguage.LanguageData.NeLblVoiceText_7;
                this.lblVoiceRtp2Note.Text = SSConstLanguage.LanguageData.NeLblVoiceRtp2Note;
            }
            catch (Exception err)
            {
                SSCommon.MessageError(err);
            }
        }
        #endregion
    }
}
