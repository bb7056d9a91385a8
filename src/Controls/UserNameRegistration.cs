/*
 * Sets up a user-registration block once the designer layout is built: it gives the block Arial
 * fonts and fills the captions from the active language data. The text boxes and location list
 * stay public for the host to fill and read. Errors are reported through SSCommon.MessageError and
 * not rethrown.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using BraveBex.Commons;

namespace BraveBex.Controls
{
    /// <summary>
    /// ﾕｰｻﾞｰ登録部分をまとめて表します。
    /// </summary>
    public partial class UserNameRegistration : UserControl
    {
        #region Methods(Public)

        /// <summary>
        /// ｺﾝｽﾄﾗｸﾀです。
        /// </summary>
        public UserNameRegistration()
        {
            // Only InitializeComponent failures reach this catch, because the font and text helper
            // handles its own.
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
                // Set after the block font so the heading keeps its own larger size.
                this.lblUserTitle.Font = new Font("Arial", (float)14.25);

                // Texts of the active language.
                this.lblUserTitle.Text = SSConstLanguage.LanguageData.BiLblUserTitle;
                this.lblTerNumber.Text = SSConstLanguage.LanguageData.DtlCommonLblTermNo;
                this.lblTerName.Text = SSConstLanguage.LanguageData.DtlCommonLblTermName;
                this.lblTerNameKana.Text = SSConstLanguage.LanguageData.BiLblUserFurigana;
                this.lblLocation.Text = SSConstLanguage.LanguageData.DtlCommonLblLocation;
            }
            catch (Exception err)
            {
                SSCommon.MessageError(err);
            }
        }
        #endregion
    }
}
