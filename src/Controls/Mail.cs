/*
 * Builds the localized E-mail settings panel. After the designer layout is created, a private pass
 * sets the panel's Arial fonts and fills every heading, field label and radio button caption from
 * SSConstLanguage.LanguageData. The constructor and that pass each catch their own exceptions and
 * pass them to SSCommon.MessageError instead of letting them propagate. A failure therefore leaves
 * only some fonts or captions unset. The texts are read once, at construction, so a language
 * change made afterwards does not reach an existing instance.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using BraveBex.Commons;

namespace BraveBex.Controls
{
    /// <summary>
    /// 機能設定のE-mail表示部分をまとめて表します。
    /// </summary>
    public partial class Mail : UserControl
    {
        #region Methods(Public)

        /// <summary>
        /// E-mail表示部分のｺﾝｽﾄﾗｸﾀです。
        /// </summary>
        public Mail()
        {
            // InitializeComponent must run first because the font and text pass writes to controls
            // it creates. If it throws, the catch skips that pass entirely.
            try
            {
                // ｺﾝﾎﾟｰﾈﾝﾄの初期化を行います。
                InitializeComponent();

                // ﾌｫﾝﾄ名・ﾗﾍﾞﾙ名の初期化を行います。
                this.InitializeFontAndLabelText();
            }
            catch (Exception err)
            {
                // Errors are reported here rather than rethrown, so the caller still gets a
                // constructed control. Errors from the font and text pass never reach this catch,
                // because that method handles its own.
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
            // The assignments run one after another, so an exception at any of them leaves every
            // later control with its designer font and text.
            try
            {
                // 子ｺﾝﾄﾛｰﾙは Arial 9 を引き継ぎ、見出しだけを個別に設定します。
                this.Font = new Font("Arial", (float)9.0);
                // The panel heading is larger (14.25) and not bold, unlike the 9.75 bold section
                // headings set next.
                this.lblMail.Font = new Font("Arial", 14.25f);
                // Each section heading gets its own 9.75 bold Font instance. A new heading added
                // in the designer needs a matching line here to look the same.
                this.lblServer.Font = new Font("Arial", 9.75f, FontStyle.Bold);
                this.lblAuthen.Font = new Font("Arial", 9.75f, FontStyle.Bold);
                this.lblSubmitAdd.Font = new Font("Arial", 9.75f, FontStyle.Bold);
                this.lblSubmitTrigger.Font = new Font("Arial", 9.75f, FontStyle.Bold);
                this.lblOther.Font = new Font("Arial", 9.75f, FontStyle.Bold);
                // From here on only Text is changed, and each label is paired with exactly one
                // LanguageData entry.
                this.lblMail.Text = SSConstLanguage.LanguageData.FuLblMailTitle;
                this.lblServer.Text = SSConstLanguage.LanguageData.FuLblMailServer;
                this.lblSMTPServer.Text = SSConstLanguage.LanguageData.FuLblMailServerText_1;
                this.lblSMTPPort.Text = SSConstLanguage.LanguageData.FuLblMailServerText_2;
                this.lblCrypt.Text = SSConstLanguage.LanguageData.FuLblMailServerText_3;
                // These three radio buttons get captions only; which one is checked is not touched
                // here.
                this.rbSMTPOn.Text = SSConstLanguage.LanguageData.FuLblMailServerRdo_1;
                this.rbTLS.Text = SSConstLanguage.LanguageData.FuLblMailServerRdo_2;
                this.rbStartTLS.Text = SSConstLanguage.LanguageData.FuLblMailServerRdo_3;
                this.lblAuthen.Text = SSConstLanguage.LanguageData.FuLblMailAuthen;
                this.lblSMTP.Text = SSConstLanguage.LanguageData.FuLblMailAuthenText_1;
                this.lblAuthMode.Text = SSConstLanguage.LanguageData.FuLblMailAuthenText_2;
                this.lblId.Text = SSConstLanguage.LanguageData.FuLblMailAuthenText_3;
                this.lblPassword.Text = SSConstLanguage.LanguageData.FuLblMailAuthenText_4;
                this.lblSubmitAdd.Text = SSConstLanguage.LanguageData.FuLblMailSubmitAdd;
                this.lblTransAddress1.Text = SSConstLanguage.LanguageData.FuLblMailSubmitAddText_1;
                this.lblTransAddress2.Text = SSConstLanguage.LanguageData.FuLblMailSubmitAddText_2;
                this.lblTransAddress3.Text = SSConstLanguage.LanguageData.FuLblMailSubmitAddText_3;
                this.lblAdminAddress.Text = SSConstLanguage.LanguageData.FuLblMailSubmitAddText_4;
                this.lblSubmitTrigger.Text = SSConstLanguage.LanguageData.FuLblMailSubmitTrigger;
                // This group uses entries _1 through _17 in order, so adding a caption means
                // adding both a LanguageData entry and a line here.
                this.lblTriggerHead1.Text = SSConstLanguage.LanguageData.FuLblMailSubmitTriggerText_1;
                this.lblTriggerHead2.Text = SSConstLanguage.LanguageData.FuLblMailSubmitTriggerText_2;
                this.lblTriggerHead3.Text = SSConstLanguage.LanguageData.FuLblMailSubmitTriggerText_3;
                this.lblTriggerHead4.Text = SSConstLanguage.LanguageData.FuLblMailSubmitTriggerText_4;
                this.lblBasic.Text = SSConstLanguage.LanguageData.FuLblMailSubmitTriggerText_5;
                this.lblPriority.Text = SSConstLanguage.LanguageData.FuLblMailSubmitTriggerText_6;
                this.lblEmergency.Text = SSConstLanguage.LanguageData.FuLblMailSubmitTriggerText_7;
                this.lblUnLockState.Text = SSConstLanguage.LanguageData.FuLblMailSubmitTriggerText_8;
                this.lblCallFail.Text = SSConstLanguage.LanguageData.FuLblMailSubmitTriggerText_9;
                this.lblTransError.Text = SSConstLanguage.LanguageData.FuLblMailSubmitTriggerText_10;
                this.lblReStart.Text = SSConstLanguage.LanguageData.FuLblMailSubmitTriggerText_11;
                this.lblFixedLogSend.Text = SSConstLanguage.LanguageData.FuLblMailSubmitTriggerText_12;
                this.lblFixedLogTime.Text = SSConstLanguage.LanguageData.FuLblMailSubmitTriggerText_13;
                this.lblFixedLogInterval.Text = SSConstLanguage.LanguageData.FuLblMailSubmitTriggerText_14;
                this.lblTriggerText15.Text = SSConstLanguage.LanguageData.FuLblMailSubmitTriggerText_15;
                this.lblTriggerText16.Text = SSConstLanguage.LanguageData.FuLblMailSubmitTriggerText_16;
                this.lblTriggerText17.Text = SSConstLanguage.LanguageData.FuLblMailSubmitTriggerText_17;
                this.lblOther.Text = SSConstLanguage.LanguageData.FuLblMailOhter;
                this.lblAttach.Text = SSConstLanguage.LanguageData.FuLblMailOtherText_1;
                // The on/off buttons reuse the shared DtlCommon Yes/No captions rather than an
                // FuLblMail entry.
                this.rbOn.Text = SSConstLanguage.LanguageData.DtlCommonRdoYes;
                this.rbOff.Text = SSConstLanguage.LanguageData.DtlCommonRdoNo;
                this.lblImageName.Text = SSConstLanguage.LanguageData.FuLblMailOtherText_2;
                this.lblOtherText3.Text = SSConstLanguage.LanguageData.FuLblMailOtherText_3;
                this.lblOtherText5.Text = SSConstLanguage.LanguageData.FuLblMailOtherText_5;
                this.lblOtherText6.Text = SSConstLanguage.LanguageData.FuLblMailOtherText_6;
            }
            catch (Exception err)
            {
                // A failure here is shown to the user and swallowed, so the constructor continues
                // as if initialization had succeeded.
                SSCommon.MessageError(err);
            }
        }
        #endregion
    }
}
