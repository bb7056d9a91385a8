/*
 * Builds the monitor settings strip. After the designer layout, it fills the title and the
 * lblMaxTime and lblSec captions from LanguageData, then moves the start of the blue heading line
 * to just right of the title. Exceptions from either step go to SSCommon.MessageError.
 */
using System;
using System.Windows.Forms;
using BraveBex.Commons;

namespace BraveBex.Controls
{
    /// <summary>
    /// ﾓﾆﾀｰ表示部分をまとめて表します。
    /// </summary>
    public partial class Monitor : UserControl
    {
        #region Methods(Public)

        /// <summary>
        /// ｺﾝｽﾄﾗｸﾀです。
        /// </summary>
        public Monitor()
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
            // The title text must be set before the line is moved, because lblTitle auto-sizes.
            // For example, at Left 24 with a 100 px caption, Right is 124 and the line starts at
            // 128.
            try
            {
                // 表示文言は言語ﾃﾞｰﾀから取得します。
                this.lblTitle.Text = SSConstLanguage.LanguageData.DsLblMonitorTitle;
                this.lblMaxTime.Text = SSConstLanguage.LanguageData.DsLblMonitorText_1;
                this.lblSec.Text = SSConstLanguage.LanguageData.DsLblMonitorText_2;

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
