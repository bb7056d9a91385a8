/*
 * Builds a user control that shows six numbered short-button rows under a title and fills their
 * captions from SSConstLanguage.LanguageData. The constructor creates the designer controls first,
 * then sets the captions. After the captions are set, the header line is made to start 4 pixels
 * right of the title's right edge. Errors are shown through SSCommon.MessageError and are not
 * rethrown.
 */
using System;
using System.Windows.Forms;
using BraveBex.Commons;

namespace BraveBex.Controls
{
    /// <summary>
    /// ｼｮｰﾄﾎﾞﾀﾝ表示部分をまとめて表します。
    /// </summary>
    public partial class ShortButton : UserControl
    {
        #region Methods(Public)

        /// <summary>
        /// ｺﾝｽﾄﾗｸﾀです。
        /// </summary>
        public ShortButton()
        {
            // InitializeComponent must run first because it creates every label, button and line
            // shape that InitializeLabelText writes to; reversing the calls would dereference
            // unset fields.
            try
            {
                // ｺﾝﾎﾟｰﾈﾝﾄの初期化を行います。
                InitializeComponent();

                // ﾗﾍﾞﾙ名の初期化を行います。
                this.InitializeLabelText();
            }
            catch (Exception err)
            {
                // The error is reported instead of thrown, so the caller still gets a control
                // instance even if setup failed partway.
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
                this.lblTitle.Text = SSConstLanguage.LanguageData.DsLblShortTitle;
                // Each row n takes its own captions from DsLblShortCallText_n and
                // DsLblShortCallNumber_n, for n from 1 to 6.
                this.lblCallSetting.Text = SSConstLanguage.LanguageData.DsLblShortCall;
                this.lblButton1.Text = SSConstLanguage.LanguageData.DsLblShortCallText_1;
                this.lblNumber1.Text = SSConstLanguage.LanguageData.DsLblShortCallNumber_1;
                // All six address buttons share the DtlCommonBtnSelTerm caption, and all six group
                // buttons share DtlCommonBtnSelGroup.
                this.btnAddress1.Text = SSConstLanguage.LanguageData.DtlCommonBtnSelTerm;
                this.btnGroup1.Text = SSConstLanguage.LanguageData.DtlCommonBtnSelGroup;
                this.lblButton2.Text = SSConstLanguage.LanguageData.DsLblShortCallText_2;
                this.lblNumber2.Text = SSConstLanguage.LanguageData.DsLblShortCallNumber_2;
                this.btnAddress2.Text = SSConstLanguage.LanguageData.DtlCommonBtnSelTerm;
                this.btnGroup2.Text = SSConstLanguage.LanguageData.DtlCommonBtnSelGroup;
                this.lblButton3.Text = SSConstLanguage.LanguageData.DsLblShortCallText_3;
                this.lblNumber3.Text = SSConstLanguage.LanguageData.DsLblShortCallNumber_3;
                this.btnAddress3.Text = SSConstLanguage.LanguageData.DtlCommonBtnSelTerm;
                this.btnGroup3.Text = SSConstLanguage.LanguageData.DtlCommonBtnSelGroup;
                this.lblButton4.Text = SSConstLanguage.LanguageData.DsLblShortCallText_4;
                this.lblNumber4.Text = SSConstLanguage.LanguageData.DsLblShortCallNumber_4;
                this.btnAddress4.Text = SSConstLanguage.LanguageData.DtlCommonBtnSelTerm;
                this.btnGroup4.Text = SSConstLanguage.LanguageData.DtlCommonBtnSelGroup;
                this.lblButton5.Text = SSConstLanguage.LanguageData.DsLblShortCallText_5;
                this.lblNumber5.Text = SSConstLanguage.LanguageData.DsLblShortCallNumber_5;
                this.btnAddress5.Text = SSConstLanguage.LanguageData.DtlCommonBtnSelTerm;
                this.btnGroup5.Text = SSConstLanguage.LanguageData.DtlCommonBtnSelGroup;
                this.lblButton6.Text = SSConstLanguage.LanguageData.DsLblShortCallText_6;
                this.lblNumber6.Text = SSConstLanguage.LanguageData.DsLblShortCallNumber_6;
                this.btnAddress6.Text = SSConstLanguage.LanguageData.DtlCommonBtnSelTerm;
                this.btnGroup6.Text = SSConstLanguage.LanguageData.DtlCommonBtnSelGroup;

                // 見出し線は見出しの右端から引きます。
                this.lineShape1.X1 = this.lblTitle.Right + 4;
            }
            catch (Exception err)
            {
                // This catch stops at the first failing assignment and skips the line adjustment.
                // The exception does not reach the constructor's catch, so it is reported once.
                SSCommon.MessageError(err);
            }
        }
        #endregion
    }
}
