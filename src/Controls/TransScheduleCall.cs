/*
 * Fills the captions of a schedule-transfer block from the active language data once the designer
 * layout is built. The block has a title, an on/off radio pair, a terminal-select button, weekly
 * start and end hour/minute labels, seven weekday labels and a note. After the texts are set, the
 * heading line's left end is moved just past the title, so it follows the title's width at that
 * moment. Errors in either step are shown through SSCommon.MessageError and not rethrown, so
 * construction goes on.
 */
using System;
using System.Windows.Forms;
using BraveBex.Commons;

namespace BraveBex.Controls
{
    /// <summary>
    /// ｽｹｼﾞｭｰﾙ転送表示部分をまとめて表します。
    /// </summary>
    public partial class TransScheduleCall : UserControl
    {
        #region Methods(Public)

        /// <summary>
        /// ｺﾝｽﾄﾗｸﾀです。
        /// </summary>
        public TransScheduleCall()
        {
            // InitializeComponent must run first because InitializeLabelText writes into the
            // controls it creates. That helper catches its own errors, so this catch only sees
            // failures from InitializeComponent.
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
            // A failure at any assignment skips the rest, so later labels and the heading line
            // keep the values they had before this call.
            try
            {
                // 表示文言は言語ﾃﾞｰﾀから取得します。
                this.lblTitle.Text = SSConstLanguage.LanguageData.TsLblScheduleTitle;
                this.lblSchedule.Text = SSConstLanguage.LanguageData.TsLblScheduleText_1;
                this.rbOn.Text = SSConstLanguage.LanguageData.DtlCommonRdoUseYes;
                this.rbOff.Text = SSConstLanguage.LanguageData.DtlCommonRdoUseNo;
                this.lblTransTer.Text = SSConstLanguage.LanguageData.TsLblScheduleText_2;
                this.btnAddress.Text = SSConstLanguage.LanguageData.DtlCommonBtnSelTerm;
                this.lblWeekly.Text = SSConstLanguage.LanguageData.TsLblScheduleWeek;
                this.lblStart.Text = SSConstLanguage.LanguageData.TsLblScheduleWeekText_8;
                this.lblEnd.Text = SSConstLanguage.LanguageData.TsLblScheduleWeekText_9;
                // The same hour and minute captions serve both the start and the end time rows.
                this.lblStH.Text = SSConstLanguage.LanguageData.DtlCommonLblHour;
                this.lblStM.Text = SSConstLanguage.LanguageData.DtlCommonLblMinute;
                this.lblEnH.Text = SSConstLanguage.LanguageData.DtlCommonLblHour;
                this.lblEnM.Text = SSConstLanguage.LanguageData.DtlCommonLblMinute;
                // Keys _1 to _7 go to the seven weekday labels from lblSun to lblSat, while _8 and
                // _9 are used by the start and end labels and _10 by the note.
                this.lblSun.Text = SSConstLanguage.LanguageData.TsLblScheduleWeekText_1;
                this.lblMon.Text = SSConstLanguage.LanguageData.TsLblScheduleWeekText_2;
                this.lblTue.Text = SSConstLanguage.LanguageData.TsLblScheduleWeekText_3;
                this.lblWed.Text = SSConstLanguage.LanguageData.TsLblScheduleWeekText_4;
                this.lblThu.Text = SSConstLanguage.LanguageData.TsLblScheduleWeekText_5;
                this.lblFri.Text = SSConstLanguage.LanguageData.TsLblScheduleWeekText_6;
                this.lblSat.Text = SSConstLanguage.LanguageData.TsLblScheduleWeekText_7;
                this.lblWeekNote.Text = SSConstLanguage.LanguageData.TsLblScheduleWeekText_10;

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
