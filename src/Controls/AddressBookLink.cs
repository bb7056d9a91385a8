/*
 * Builds the address-book entry block. The constructor lays out the designer controls and then
 * sets fonts and texts from the current language data. Errors in either step are reported through
 * SSCommon.MessageError instead of being thrown to the caller.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using BraveBex.Commons;

namespace BraveBex.Controls
{
    /// <summary>
    /// ｱﾄﾞﾚｽ帳作成への入口部分を表します。
    /// </summary>
    public partial class AddressBookLink : UserControl
    {
        #region Methods(Public)

        /// <summary>
        /// ｺﾝｽﾄﾗｸﾀです。
        /// </summary>
        public AddressBookLink()
        {
            // InitializeComponent has to run first because it creates the labels and buttons that
            // InitializeFontAndLabelText writes to. Swapping the two calls would reach null
            // fields.
            try
            {
                // ｺﾝﾎﾟｰﾈﾝﾄの初期化を行います。
                InitializeComponent();

                // ﾌｫﾝﾄ名・ﾗﾍﾞﾙ名の初期化を行います。
                this.InitializeFontAndLabelText();
            }
            catch (Exception err)
            {
                // The exception is caught, so construction still finishes and the control is
                // returned, possibly without its texts.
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
                this.lblAddBookTitle.Font = new Font("Arial", (float)14.25);

                // Texts of the active language.
                this.lblAddBookTitle.Text = SSConstLanguage.LanguageData.SiLblAddBookTitle;
                // The texts are copied once, at construction, so a later change to LanguageData
                // does not reach this control unless this method runs again.
                this.btnInter.Text = SSConstLanguage.LanguageData.SiLblAddBookBtn_1;
                this.lblAddBookText1.Text = SSConstLanguage.LanguageData.SiLblAddBookText_1;
                this.btnNetwork.Text = SSConstLanguage.LanguageData.SiLblAddBookBtn_2;
                this.lblAddBookText2.Text = SSConstLanguage.LanguageData.SiLblAddBookText_2;
            }
            catch (Exception err)
            {
                SSCommon.MessageError(err);
            }
        }
        #endregion
    }
}
