using System;
using System.Windows.Forms;
using BraveBex.Commons;

namespace BraveBex.Controls
{
    /// <summary>
    /// 呼出確認音表示部分をまとめて表します。
    /// </summary>
    public partial class CallConfSound : UserControl
    {
        #region Methods(Public)

        /// <summary>
        /// ｺﾝｽﾄﾗｸﾀです。
        /// </summary>
        public CallConfSound()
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
                this.lblTitle.Text = SSConstLanguage.LanguageData.CaLblTransTitle;
                this.lblConf.Text = SSConstLanguage.LanguageData.CaLblTransConf;
                this.lblDefType.Text = SSConstLanguage.LanguageData.CaLblTransConfText_1;
                this.lblDefTime.Text = SSConstLanguage.LanguageData.CaLblTransConfText_2;
                this.lblSec.Text = SSConstLanguage.LanguageData.DtlCommonLblSec;
                this.lblDefCount.Text = SSConstLanguage.LanguageData.CaLblTransConfText_3;
                this.lblCallSound.Text = SSConstLanguage.LanguageData.CaLblTransConfText_4;
                this.lblErrSound.Text = SSConstLanguage.LanguageData.CaLblTransConfText_5;
                this.lblCallMode.Text = SSConstLanguage.LanguageData.CaLblTransConfText_6;
                this.lblNote1.Text = SSConstLanguage.LanguageData.CaLblTransConfText_7;
                this.lblNote2.Text = SSConstLanguage.LanguageData.CaLblTransConfText_10;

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
