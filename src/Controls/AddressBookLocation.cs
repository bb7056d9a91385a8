/*
 * Builds the entry block for location registration. The constructor runs the designer setup, then
 * sets the fonts and the heading and button texts from the active language data. Any exception in
 * either step is shown through SSCommon.MessageError and not rethrown, so construction still
 * completes.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using BraveBex.Commons;

namespace BraveBex.Controls
{
    /// <summary>
    /// 設置場所登録への入口部分を表します。
    /// </summary>
    public partial class AddressBookLocation : UserControl
    {
        #region Methods(Public)

        /// <summary>
        /// ｺﾝｽﾄﾗｸﾀです。
        /// </summary>
        public AddressBookLocation()
        {
            // InitializeComponent must run first, because the font and text step uses the
            // designer-created label and button.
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
                this.lblLocationTitle.Font = new Font("Arial", (float)14.25);

                // Texts of the active language.
                this.lblLocationTitle.Text = SSConstLanguage.LanguageData.SiLblLocationTitle;
                // The texts are read once, when the control is built.
                this.btnLocation.Text = SSConstLanguage.LanguageData.SiLblLocationBtn_1;
            }
            catch (Exception err)
            {
                // Errors here are reported and swallowed, so the constructor's own catch never
                // sees them.
                SSCommon.MessageError(err);
            }
        }
        #endregion
    }
}
