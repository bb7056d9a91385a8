using System;
using System.Drawing;
using System.Windows.Forms;
using BraveBex.Commons;

namespace BraveBex.Controls
{
    /// <summary>
    /// 映像設定部分をまとめて表します。
    /// </summary>
    public partial class ImageWithCamera : UserControl
    {
        #region Methods(Public)

        /// <summary>
        /// ｺﾝｽﾄﾗｸﾀです。
        /// </summary>
        public ImageWithCamera()
        {
            // Failures are reported through SSCommon.MessageError instead of thrown, so
            // construction never fails, though the control may lack its children.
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
            // A failure stops at that assignment and leaves the later labels blank. It is reported
            // here, not in the constructor.
            try
            {
                // Arial 9 for the whole block (the children inherit it), 14.25 for the heading.
                this.Font = new Font("Arial", (float)9.0);
                // AutoScaleMode is None in the designer, so these fonts do not move or resize the
                // fixed-position controls.
                this.lblVideoTitle.Font = new Font("Arial", (float)14.25);

                // Texts of the active language.
                this.lblVideoTitle.Text = SSConstLanguage.LanguageData.NeLblVideoTitle;
                this.lblVideoText.Text = SSConstLanguage.LanguageData.NeLblVideoText_1;
                this.lblVideoSetting1.Text = SSConstLanguage.LanguageData.NeLblVideoSetting1;
                this.lblVideoSetting2.Text = SSConstLanguage.LanguageData.NeLblVideoSetting2;
                this.lblCoding.Text = SSConstLanguage.LanguageData.NeLblVideoSettingText_1;
                this.lblResolution.Text = SSConstLanguage.LanguageData.NeLblVideoSettingText_2;
                this.lblImage.Text = SSConstLanguage.LanguageData.NeLblVideoSettingText_3;
                this.lblProfile.Text = SSConstLanguage.LanguageData.NeLblVideoSettingText_4;
                this.lblFrame.Text = SSConstLanguage.LanguageData.NeLblVideoSettingText_5;
                this.lblBit.Text = SSConstLanguage.LanguageData.NeLblVideoSettingText_6;
                this.lblIPicture1.Text = SSConstLanguage.LanguageData.NeLblVideoSettingText_7;
                // The second-stream column reuses the first column's keys, so a change to any
                // NeLblVideoSettingText_1 to _7 text shows in both columns.
                this.lblCoding2.Text = SSConstLanguage.LanguageData.NeLblVideoSettingText_1;
                this.lblResolution2.Text = SSConstLanguage.LanguageData.NeLblVideoSettingText_2;
                this.lblImage2.Text = SSConstLanguage.LanguageData.NeLblVideoSettingText_3;
                this.lblProfile2.Text = SSConstLanguage.LanguageData.NeLblVideoSettingText_4;
                this.lblFrame2.Text = SSConstLanguage.LanguageData.NeLblVideoSettingText_5;
                this.lblBit2.Text = SSConstLanguage.LanguageData.NeLblVideoSettingText_6;
                this.lblIPicture2.Text = SSConstLanguage.LanguageData.NeLblVideoSettingText_7;
                this.lblDualStream.Text = SSConstLanguage.LanguageData.NeLblVideoSettingText_8;
                this.rbUse.Text = SSConstLanguage.LanguageData.DtlCommonRdoUseYes;
                this.rbNotUse.Text = SSConstLanguage.LanguageData.DtlCommonRdoUseNo;
                // Only the start labels are localized here. The "～" separators lblVideo1End and
                // lblVideo2End keep their designer text.
                this.lblVideo1Start.Text = SSConstLanguage.LanguageData.NeLblVideoSettingText_9;
                this.lblVideoRtp1Note.Text = SSConstLanguage.LanguageData.NeLblVideoRtp1Note;
                this.lblVideo2Start.Text = SSConstLanguage.LanguageData.NeLblVideoSettingText_10;
                this.lblVideoRtp2Note.Text = SSConstLanguage.LanguageData.NeLblVideoRtp2Note;
            }
            catch (Exception err)
            {
                SSCommon.MessageError(err);
            }
        }
        #endregion
    }
}
