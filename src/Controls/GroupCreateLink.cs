/*
 * Sets up the entry block for creating call groups: after the designer layout, it sets fonts and
 * fills the title, list label, button and note with active-language texts. btnGroup is public, and
 * nothing here handles its click.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using BraveBex.Commons;

namespace BraveBex.Controls
{
    /// <summary>
    /// 呼出ｸﾞﾙｰﾌﾟ作成への入口部分を表します。
    /// </summary>
    public partial class GroupCreateLink : UserControl
    {
        #region Methods(Public)

        /// <summary>
        /// ｺﾝｽﾄﾗｸﾀです。
        /// </summary>
        public GroupCreateLink()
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
                // Only the title gets its own size. The list label, button and note keep the 9 set
                // just above.
                this.lblGroupTitle.Font = new Font("Arial", (float)14.25);

                // Texts of the active language.
                this.lblGroupTitle.Text = SSConstLanguage.LanguageData.SiLblGroupTitle;
                this.lblGroupList.Text = SSConstLanguage.LanguageData.SiLblGroupList;
                this.btnGroup.Text = SSConstLanguage.LanguageData.SiLblGorupListBtn_1;
                this.lblGroupListText.Text = SSConstLanguage.LanguageData.SiLblGroupListText_1;
            }
            catch (Exception err)
            {
                // A failure stops at the failing line, so any later controls stay without text;
                // the designer code gives these no Text.
                SSCommon.MessageError(err);
            }
        }
        #endregion
    }
}
