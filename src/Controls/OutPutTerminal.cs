/*
 * Builds the block's designer layout, then replaces the captions of its labels and three radio
 * buttons with texts from SSConstLanguage.LanguageData. Finally it moves the heading line so that
 * it starts just right of the title. The constructor must call InitializeComponent before
 * InitializeLabelText, because the control fields exist only after the first call. Both methods
 * catch any exception and pass it to SSCommon.MessageError rather than rethrowing it.
 */
using System;
using System.Windows.Forms;
using BraveBex.Commons;

namespace BraveBex.Controls
{
    /// <summary>
    /// 接点出力表示部分をまとめて表します。
    /// </summary>
    public partial class OutPutTerminal : UserControl
    {
        #region Methods(Public)

        /// <summary>
        /// ｺﾝｽﾄﾗｸﾀです。
        /// </summary>
        public OutPutTerminal()
        {
            try
            {
                // ｺﾝﾎﾟｰﾈﾝﾄの初期化を行います。
                InitializeComponent();

                // ﾗﾍﾞﾙ名の初期化を行います。
                this.InitializeLabelText();
            }
            catch (Exception err)
            {
                // The error is not rethrown, so the caller still receives the control, possibly
                // with missing or default captions.
                SSCommon.MessageError(err);
            }
        }
        #endregion


        #region Methods(Private)
        /// <summary>
        /// ﾗﾍﾞﾙ名の初期化を行います。
        /// </summary>
        private void InitializeLabelText()
        {
            // Assignments run in order inside one try, so a failing lookup skips every caption
            // after it, including the heading line adjustment.
            try
            {
                // 表示文言は言語ﾃﾞｰﾀから取得します。
                this.lblTitle.Text = SSConstLanguage.LanguageData.CuLblOutTermTitle;
                this.lblRelay.Text = SSConstLanguage.LanguageData.CuLblOutTermRelayOutText_1;
                this.lblInterval.Text = SSConstLanguage.LanguageData.CuLblOutTermRelayOutText_2;
                // The two unit captions use shared common texts rather than texts specific to this
                // block.
                this.lblIntervalMsec.Text = SSConstLanguage.LanguageData.DtlCommonLblMSec;
                this.lblIntervalSec.Text = SSConstLanguage.LanguageData.DtlCommonLblSec;
                this.lblUse.Text = SSConstLanguage.LanguageData.CuLblOutTermRelayOutText_4;
                this.lblNote1.Text = SSConstLanguage.LanguageData.CuLblOutTermRelayOutText_5;
                this.lblNote2.Text = SSConstLanguage.LanguageData.CuLblOutTermRelayOutText_6;
                this.lblNote3.Text = SSConstLanguage.LanguageData.CuLblOutTermRelayOutText_7;
                this.lblNote4.Text = SSConstLanguage.LanguageData.CuLblOutTermRelayOutText_8;
                this.lblNote5.Text = SSConstLanguage.LanguageData.CuLblOutTermRelayOutText_9;
                this.lblNote6.Text = SSConstLanguage.LanguageData.CuLblOutTermRelayOutText_10;
                this.lblVoice.Text = SSConstLanguage.LanguageData.CuLblOutTermVoiceTitle;
                this.lblVoiceText.Text = SSConstLanguage.LanguageData.CuLblOutTermVoiceText_1;
                // The three radio buttons each get their own caption from the same language data.
                this.rbSpeaker.Text = SSConstLanguage.LanguageData.CuLblOutTermVoiceRdo_1;
                this.rbAnp.Text = SSConstLanguage.LanguageData.CuLblOutTermVoiceRdo_2;
                // The title text is set above, before the heading line is moved, so X1 is computed
                // from the width of the current title.
                this.rbSpeakerAnp.Text = SSConstLanguage.LanguageData.CuLblOutTermVoiceRdo_3;

                // 見出し線は見出しの右端から引きます。
                this.lineShape1.X1 = this.lblTitle.Right + 4;
            }
            catch (Exception err)
            {
                // A caption error is handled here and never reaches the constructor's catch.
                SSCommon.MessageError(err);
            }
        }
        #endregion
    }
}
