using System;
using System.Windows.Forms;
using BraveBex.Commons;

namespace BraveBex.Controls
{
    /// <summary>
    /// ｶﾒﾗ表示部分をまとめて表します。
    /// </summary>
    public partial class CameraDoorPhone : UserControl
    {
        #region Methods(Public)

        /// <summary>
        /// ｺﾝｽﾄﾗｸﾀです。
        /// </summary>
        public CameraDoorPhone()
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
                this.lblTitle.Text = SSConstLanguage.LanguageData.DsLblCameraTitle;
                this.lblView.Text = SSConstLanguage.LanguageData.DsLblCameraView;
                this.lblBackLight.Text = SSConstLanguage.LanguageData.DsLblCameraViewText_1;
                this.rbBackLightOn.Text = SSConstLanguage.LanguageData.DtlCommonRdoUseYes;
                this.rbBackLightOff.Text = SSConstLanguage.LanguageData.DtlCommonRdoUseNo;
                this.lblNightSense.Text = SSConstLanguage.LanguageData.DsLblCameraViewText_2;
                this.rbNightOn.Text = SSConstLanguage.LanguageData.DtlCommonRdoUseYes;
                this.rbNightOff.Text = SSConstLanguage.LanguageData.DtlCommonRdoUseNo;
                this.lblColor.Text = SSConstLanguage.LanguageData.DsLblCameraColor;
                this.lblBrightness.Text = SSConstLanguage.LanguageData.DsLblCameraColorText_1;
                this.lblVividnes.Text = SSConstLanguage.LanguageData.DsLblCameraColorText_2;
                this.lblTint.Text = SSConstLanguage.LanguageData.DsLblCameraColorText_3;
                this.lblColorNote.Text = SSConstLanguage.LanguageData.DsLblCameraColorText_4;
                this.lblNight.Text = SSConstLanguage.LanguageData.DsLblCameraNight;
                this.lblCall.Text = SSConstLanguage.LanguageData.DsLblCameraNightText_1;
                this.rbCallOn.Text = SSConstLanguage.LanguageData.DtlCommonRdoUseYes;
                this.rbCallOff.Text = SSConstLanguage.LanguageData.DtlCommonRdoUseNo;
                this.lblUnder.Text = SSConstLanguage.LanguageData.DsLblCameraNightText_2;
                this.rbUnderOn.Text = SSConstLanguage.LanguageData.DtlCommonRdoUseYes;
                this.rbUnderOff.Text = SSConstLanguage.LanguageData.DtlCommonRdoUseNo;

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
