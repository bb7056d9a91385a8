/*
 * Fills a fixed input-terminal panel with text from the active language data. The constructor runs
 * the designer layout first, because InitializeLabelText writes into the labels and the heading
 * line that this layout creates. The heading line is moved only after the title text is set, so it
 * starts 4 pixels right of the title's edge as it stands then. Failures in either step are
 * reported through SSCommon.MessageError and not thrown.
 */
using System;
using System.Windows.Forms;
using BraveBex.Commons;

namespace BraveBex.Controls
{
    /// <summary>
    /// 接点入力表示部分をまとめて表します。
    /// </summary>
    public partial class InputTerminal : UserControl
    {
        #region Methods(Public)

        /// <summary>
        /// ｺﾝｽﾄﾗｸﾀです。
        /// </summary>
        public InputTerminal()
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
                // InitializeLabelText catches its own errors, so this mostly sees failures of
                // InitializeComponent, and the control is still returned in a partly built state.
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
            try
            {
                // 表示文言は言語ﾃﾞｰﾀから取得します。
                this.lblTitle.Text = SSConstLanguage.LanguageData.CuLblInTermTitle;
                // Entries _1 to _9 go in order to the contact, polarity, confirm-time,
                // confirm-unit and use labels and then to the four note labels. If one lookup
                // throws, the later labels and the heading line are left unchanged.
                this.lblContact.Text = SSConstLanguage.LanguageData.CuLblInTermContactInText_1;
                this.lblPolarity.Text = SSConstLanguage.LanguageData.CuLblInTermContactInText_2;
                this.lblConfirmTime.Text = SSConstLanguage.LanguageData.CuLblInTermContactInText_3;
                this.lblConfirmUnit.Text = SSConstLanguage.LanguageData.CuLblInTermContactInText_4;
                this.lblUse.Text = SSConstLanguage.LanguageData.CuLblInTermContactInText_5;
                this.lblNote1.Text = SSConstLanguage.LanguageData.CuLblInTermContactInText_6;
                this.lblNote2.Text = SSConstLanguage.LanguageData.CuLblInTermContactInText_7;
                this.lblNote3.Text = SSConstLanguage.LanguageData.CuLblInTermContactInText_8;
                this.lblNote4.Text = SSConstLanguage.LanguageData.CuLblInTermContactInText_9;

                // 見出し線は見出しの右端から引きます。
                this.lineShape1.X1 = this.lblTitle.Right + 4;
            }
            catch (Exception err)
            {
                SSCommon.MessageError(err);
            }
        }
        #endregion
    }
}
