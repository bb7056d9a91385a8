/*
 * Sets the display texts of the device sound adjustment block and places the heading's underline.
 * The block holds eight labelled rows, seven drop-downs and an on/off radio pair. The constructor
 * runs InitializeComponent and then InitializeLabelText, whose assignments need the designer's
 * controls to exist.
 */
using System;
using System.Windows.Forms;
using BraveBex.Commons;

namespace BraveBex.Controls
{
    /// <summary>
    /// 機器音調整表示部分をまとめて表します。
    /// </summary>
    public partial class SoundControl : UserControl
    {
        #region Methods(Public)

        /// <summary>
        /// ｺﾝｽﾄﾗｸﾀです。
        /// </summary>
        public SoundControl()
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
            // Errors are shown and swallowed here, so a failing lookup skips every later line. The
            // underline start is computed last because lblTitle is AutoSize and its Right reflects
            // the text set above. With the title at x = 24 and 100 pixels wide, X1 = 24 + 100 + 4
            // = 128, the designer's default.
            try
            {
                // 表示文言は言語ﾃﾞｰﾀから取得します。
                this.lblTitle.Text = SSConstLanguage.LanguageData.DsLblSoundAdjustTitle;
                this.lblPhone.Text = SSConstLanguage.LanguageData.DsLblSoundAdjustPhone;
                this.lblSound1.Text = SSConstLanguage.LanguageData.DsLblSoundAdjustPhoneText_1;
                this.lblSound2.Text = SSConstLanguage.LanguageData.DsLblSoundAdjustPhoneText_2;
                this.lblSound3.Text = SSConstLanguage.LanguageData.DsLblSoundAdjustPhoneText_3;
                this.lblSound4.Text = SSConstLanguage.LanguageData.DsLblSoundAdjustPhoneText_4;
                this.lblSound5.Text = SSConstLanguage.LanguageData.DsLblSoundAdjustPhoneText_5;
                this.lblSound6.Text = SSConstLanguage.LanguageData.DsLblSoundAdjustPhoneText_6;
                this.lblSound7.Text = SSConstLanguage.LanguageData.DsLblSoundAdjustPhoneText_7;
                this.lblSound8.Text = SSConstLanguage.LanguageData.DsLblSoundAdjustPhoneText_8;
                // The radio pair sits in panel1 on lblSound8's row and uses the common yes/no
                // texts.
                this.rbOn.Text = SSConstLanguage.LanguageData.DtlCommonRdoUseYes;
                this.rbOff.Text = SSConstLanguage.LanguageData.DtlCommonRdoUseNo;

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
