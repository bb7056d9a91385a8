/*
 * Builds the paging section of the feature settings screen. The constructor creates the designer
 * controls, then applies fonts and localized captions from SSConstLanguage.LanguageData, then ties
 * rbUse's Value string to its Checked state: "1" when checked, "2" when not. Each of these steps
 * sits in a try block that reports exceptions through SSCommon.MessageError instead of rethrowing
 * them.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using BraveBex.Commons;

namespace BraveBex.Controls
{
    /// <summary>
    /// 機能設定のページング表示部分をまとめて表します。
    /// </summary>
    public partial class SettingPage : UserControl
    {
        #region Methods(Public)

        /// <summary>
        /// ページング表示部分のｺﾝｽﾄﾗｸﾀです。
        /// </summary>
        public SettingPage()
        {
            // The order matters: InitializeComponent must create the controls before the font,
            // caption and handler steps touch them.
            try
            {
                // ｺﾝﾎﾟｰﾈﾝﾄの初期化を行います。
                InitializeComponent();

                // ﾌｫﾝﾄ名・ﾗﾍﾞﾙ名の初期化を行います。
                this.InitializeFontAndLabelText();

                // 機能設定画面は rbUse.Value を保存し、表示時は ControlUpdateValue=false の間に
                // Checked だけを設定するため、Value は誰が Checked を変えても追従させます。
                this.rbUse.CheckedChanged += delegate { this.rbUse.Value = this.rbUse.Checked ? "1" : "2"; };
            }
            catch (Exception err)
            {
                // The error is shown and swallowed, so the caller still gets an instance, but
                // every step after the failing one is skipped.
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
            // A failure here is caught locally, so the constructor still goes on to wire the rbUse
            // handler.
            try
            {
                // 子ｺﾝﾄﾛｰﾙは Arial 9 を引き継ぎ、見出しだけを個別に設定します。
                this.Font = new Font("Arial", (float)9.0);
                this.lblSettingPage.Font = new Font("Arial", 14.25f);
                // The three section headings share 9.75 pt bold, which sets them apart from the
                // inherited 9 pt body text.
                this.lblNotice.Font = new Font("Arial", 9.75f, FontStyle.Bold);
                this.lblInter.Font = new Font("Arial", 9.75f, FontStyle.Bold);
                this.lblAmp.Font = new Font("Arial", 9.75f, FontStyle.Bold);
                this.lblSettingPage.Text = SSConstLanguage.LanguageData.FuLblPagingTitle;
                this.lblNotice.Text = SSConstLanguage.LanguageData.FuLblPagingNotice;
                this.lblNoticeText1.Text = SSConstLanguage.LanguageData.FuLblPagingNoticeText_1;
                this.rbUse.Text = SSConstLanguage.LanguageData.FuLblPagingNoticeBtn_1;
                this.rbNotUse.Text = SSConstLanguage.LanguageData.FuLblPagingNoticeBtn_2;
                this.lblInter.Text = SSConstLanguage.LanguageData.FuLblPagingInter;
                this.lblMaxPaging.Text = SSConstLanguage.LanguageData.FuLblPagingInterText_1;
                this.lblInterText2.Text = SSConstLanguage.LanguageData.FuLblPagingInterText_2;
                this.lblAmp.Text = SSConstLanguage.LanguageData.FuLblPagingAmp;
                this.lblReSoundOutSelect.Text = SSConstLanguage.LanguageData.FuLblPagingAmpText_1;
                this.rbSpeaker.Text = SSConstLanguage.LanguageData.FuLblPagingAmpRdo_1;
                this.rbAnp.Text = SSConstLanguage.LanguageData.FuLblPagingAmpRdo_2;
                this.rbSpeakerAnp.Text = SSConstLanguage.LanguageData.FuLblPagingAmpRdo_3;
            }
            catch (Exception err)
            {
                // An exception at any assignment skips the remaining fonts and captions in this
                // method and is reported rather than rethrown.
                SSCommon.MessageError(err);
            }
        }
        #endregion
    }
}
