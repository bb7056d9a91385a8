/*
 * Builds the SIP settings block: a port text box, a combo box with a second text box beside it,
 * and their captions. The constructor runs the designer layout and then applies Arial fonts and
 * texts from the active language. Errors in either step go to SSCommon.MessageError and are not
 * rethrown.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using BraveBex.Commons;

namespace BraveBex.Controls
{
    /// <summary>
    /// SIP設定部分をまとめて表します。
    /// </summary>
    public partial class SIP : UserControl
    {
        #region Methods(Public)

        /// <summary>
        /// ｺﾝｽﾄﾗｸﾀです。
        /// </summary>
        public SIP()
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
                // The designer gives lblSipTitle no font of its own, so until this line it uses
                // the block font.
                this.lblSipTitle.Font = new Font("Arial", (float)14.25);

                // Texts of the active language.
                this.lblSipTitle.Text = SSConstLanguage.LanguageData.NeLblSipTitle;
                // Unlike SIF, every label here starts with no text in the designer, so a label
                // shows text only once it is assigned here.
                this.lblSipSigPort.Text = SSConstLanguage.LanguageData.NeLblSipAuthen;
                this.lblSipSigPortText.Text = SSConstLanguage.LanguageData.NeLblSipAuthenText_1;
                this.lblHelthCheckTimer.Text = SSConstLanguage.LanguageData.NeLblSipResist;
                this.lblUnSend.Text = SSConstLanguage.LanguageData.NeLblSipResistText_1;
                this.lblHelthCheckText.Text = SSConstLanguage.LanguageData.NeLblSipResistText_2;
            }
            catch (Exception err)
            {
                // If a read fails, the labels after it stay blank, because the designer gave them
                // no fallback text.
                SSCommon.MessageError(err);
            }
        }
        #endregion
    }
}
