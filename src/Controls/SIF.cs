/*
 * Builds the SIF settings block with an on/off choice and two file rows, each with a text box and
 * refer, upload and download buttons. The constructor runs the designer layout and then replaces
 * its fonts and Japanese captions with Arial and texts from the active language. Errors are passed
 * to SSCommon.MessageError and not rethrown. No button handlers are attached here, and the
 * buttons, text boxes and radio buttons are public.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using BraveBex.Commons;

namespace BraveBex.Controls
{
    /// <summary>
    /// 機能設定のSIF表示部分をまとめて表します。
    /// </summary>
    public partial class SIF : UserControl
    {
        #region Methods(Public)

        /// <summary>
        /// SIF表示部分のｺﾝｽﾄﾗｸﾀです。
        /// </summary>
        public SIF()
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
                // InitializeFontAndLabelText catches its own errors, so this handler only sees
                // failures from InitializeComponent.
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
                // This replaces the MS UI Gothic heading font set in the designer.
                this.lblSIF.Font = new Font("Arial", 14.25f);
                this.lblSIF.Text = SSConstLanguage.LanguageData.FuLblSifTitle;
                this.lblSifText1.Text = SSConstLanguage.LanguageData.FuLblSifText_1;
                this.rbOn.Text = SSConstLanguage.LanguageData.DtlCommonRdoUseYes;
                this.rbOff.Text = SSConstLanguage.LanguageData.DtlCommonRdoUseNo;
                this.lblSifIni.Text = SSConstLanguage.LanguageData.FuLblSifIni;
                // Both file rows read the same refer, upload and download keys, so their buttons
                // always show identical texts.
                this.btnRefIni.Text = SSConstLanguage.LanguageData.DtlCommonBtnRefer;
                this.btnUploadIni.Text = SSConstLanguage.LanguageData.DtlCommonBtnUpLoad;
                this.btnDownloadIni.Text = SSConstLanguage.LanguageData.DtlCommonBtnDownLoad;
                this.lblSifConfIni.Text = SSConstLanguage.LanguageData.FuLblSifConfIni;
                this.btnRefConf.Text = SSConstLanguage.LanguageData.DtlCommonBtnRefer;
                this.btnUploadConf.Text = SSConstLanguage.LanguageData.DtlCommonBtnUpLoad;
                this.btnDownloadConf.Text = SSConstLanguage.LanguageData.DtlCommonBtnDownLoad;
            }
            catch (Exception err)
            {
                // If a read fails partway, the captions already assigned keep their new text, and
                // the rest keep the designer's Japanese text.
                SSCommon.MessageError(err);
            }
        }
        #endregion
    }
}
