/*
 * Builds the ID and password block: the designer code lays out an administrator pair and a
 * general-user pair of ID and password boxes. The constructor then sets fonts and active-language
 * label texts. The boxes and most labels are public, and nothing here reads or checks the entered
 * values.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using BraveBex.Commons;

namespace BraveBex.Controls
{
    /// <summary>
    /// ID・ﾊﾟｽﾜｰﾄﾞ登録部分をまとめて表します。
    /// </summary>
    public partial class IDPassWordRegistration : UserControl
    {
        #region Methods(Public)

        /// <summary>
        /// ｺﾝｽﾄﾗｸﾀです。
        /// </summary>
        public IDPassWordRegistration()
        {
            // If InitializeComponent throws, the label setup is skipped, because the labels would
            // not exist yet.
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
                // Only the title is enlarged. The four caption labels keep the 9 set just above.
                this.lblIdPassTitle.Font = new Font("Arial", (float)14.25);

                // Texts of the active language.
                this.lblIdPassTitle.Text = SSConstLanguage.LanguageData.BiLblIdPassTitle;
                // Captions are set in screen order: the administrator pair first, then the general
                // user.
                this.lblAdminId.Text = SSConstLanguage.LanguageData.BiLblIdPassAdminId;
                this.lblAdminPass.Text = SSConstLanguage.LanguageData.BiLblIdPassAdminPass;
                this.lblUserId.Text = SSConstLanguage.LanguageData.BiLblIdPassGeneralId;
                this.lblUserPass.Text = SSConstLanguage.LanguageData.BiLblIdPassGeneralPass;
            }
            catch (Exception err)
            {
                // A failure stops at the failing line, so any later captions stay without text;
                // the designer code gives these labels no Text.
                SSCommon.MessageError(err);
            }
        }
        #endregion
    }
}
