using System;
using System.Drawing;
using System.Windows.Forms;
using BraveBex.Commons;

namespace BraveBex.Controls
{
    /// <summary>
    /// 機能設定のCGI表示部分をまとめて表します。
    /// </summary>
    public partial class CGI : UserControl
    {
        #region Methods(Public)

        /// <summary>
        /// CGI表示部分のｺﾝｽﾄﾗｸﾀです。
        /// </summary>
        public CGI()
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
                // 子ｺﾝﾄﾛｰﾙは Arial 9 を引き継ぎ、見出しだけを個別に設定します。
                this.Font = new Font("Arial", (float)9.0);
                // lblCGI has its own designer font, so it does not inherit the Arial set above and
                // must be set here. Child controls without their own font use this.Font.
                this.lblCGI.Font = new Font("Arial", 14.25f);
                // The language data replaces the fixed designer texts for both labels and both
                // radio buttons.
                this.lblCGI.Text = SSConstLanguage.LanguageData.FuLblCgiTitle;
                this.lblCgiText1.Text = SSConstLanguage.LanguageData.FuLblCgiText_1;
                this.rbOn.Text = SSConstLanguage.LanguageData.DtlCommonRdoUseYes;
                this.rbOff.Text = SSConstLanguage.LanguageData.DtlCommonRdoUseNo;
            }
            catch (Exception err)
            {
                SSCommon.MessageError(err);
            }
        }
        #endregion
    }
}
