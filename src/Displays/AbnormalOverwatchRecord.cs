/*
 * Shows the abnormal-watch history for one chosen date. The constructor builds the designer
 * controls, swaps in Arial fonts and language texts, lays out a one-row header grid of four
 * columns, fills the year, month and day drop-downs with today preselected, and then wires the
 * search button. On a click, the three selections are joined into a yyyyMMdd string and parsed.
 * LoadOverWatchRecord then reads that day's log lines, and each line is split into fields that
 * fill one grid row. The grid's header sits at row 0, and data rows are always appended below it.
 */
using System;
using System.Collections;
using System.Drawing;
using System.IO;

using System.Windows.Forms;

using BraveBex.Controls;
using BraveBex.Commons;
using BraveBex.Forms;

namespace BraveBex.Displays
{
    /// <summary>
    /// 異常監視の履歴画面クラスです。
    /// </summary>
    public partial class AbnormalOverwatchRecord : ChildDisplay
    {
        /// <summary>
        /// Both row constants are 1, so the grid starts with only the fixed header row. The COL_*
        /// indices place captions and widths, while btnSearch_Click writes data with the literals 0
        /// to 3 in the same order.
        /// </summary>
        private const int ROWS_COUNT = 1;
        private const int COLS_COUNT = 4;
        private const int ROWS_FIEXD = 1;
        private const int COLS_FIEXD = 0;
        private const int COL_TIME = 0;
        private const int COL_KIND = 1;
        private const int COL_RESULT = 2;
        private const int COL_CHECK = 3;

        /// <summary>
        /// コンストラクタです。
        /// </summary>
        public AbnormalOverwatchRecord()
        {
            // InitializeComponent must run first because every later step uses the controls it
            // creates. Any failure is rethrown to whoever opens the form.
            try
            {
                InitializeComponent();

                this.InitializeFontAndLabelText();

                this.InitializeGrid();

                this.IniYearMonthDay_ComboBox();

                btnSearch.Click += new System.EventHandler(this.btnSearch_Click);

                // フォームタイトル
                this.Text = SSCommon.m_TitleAbnormalRecord;
                SSCommon.SetControlText(Controls, Name);
            }
            catch (Exception ex)
            {
                throw ex;
            }

        }

        #region プルダウンリストの年、月、日
        /// <summary>
        /// プルダウンリストの年、月、日
        /// </summary>
        private void IniYearMonthDay_ComboBox()
        {
            // The year, month and day used for preselection are taken from this yyyyMMdd string at
            // offsets 0, 4 and 6.
            string strSearchDate = DateTime.Today.ToString("yyyyMMdd");

            // This adds 89 years, from 2012 to 2100, in order, so an item's index is its year
            // minus 2012; for example, 2024 maps to index 12. If today falls outside this range,
            // no year is selected.
            for (int iCount = 2012; iCount <= 2100; iCount++)
            {
                this.cmbYear.Items.Add(iCount);
                if (iCount.ToString() == strSearchDate.Substring(0, 4))
                {
                    this.cmbYear.SelectedIndex = (iCount - 2012);
                }
            }

            // Months below 10 are added as zero-padded strings ("01" to "09") and 10 to 12 as
            // integers. Both show two digits, so cmbMonth.Text matches the MM part of the date
            // format.
            for (int iCount = 1; iCount <= 12; iCount++)
            {
                if (iCount < 10)
                {
                    this.cmbMonth.Items.Add("0" + iCount);
                    if ("0" + iCount.ToString() == strSearchDate.Substring(4, 2))
                    {
                        this.cmbMonth.SelectedIndex = (iCount - 1);
                    }

                }
                else
                {
                    this.cmbMonth.Items.Add(iCount);
                    if ( iCount.ToString() == strSearchDate.Substring(4, 2))
                    {
                        this.cmbMonth.SelectedIndex = (iCount - 1);
                    }

                }

            }

            // Days 1 to 31 are always offered whatever the month, so an impossible date such as
            // February 30 can be chosen; TryParseExact in btnSearch_Click rejects it.
            for (int iCount = 1; iCount <= 31; iCount++)
            {
                if (iCount < 10)
                {
                    this.cmbDay.Items.Add("0" + iCount);
                    if ("0" + iCount.ToString() == strSearchDate.Substring(6, 2))
                    {
                        this.cmbDay.SelectedIndex = (iCount - 1);
                    }

                }
                else
                {
                    this.cmbDay.Items.Add(iCount);
                    if ( iCount.ToString() == strSearchDate.Substring(6, 2))
                    {
                        this.cmbDay.SelectedIndex = (iCount - 1);
                    }
                }

            }

        }

        #endregion

        /// <summary>
        /// グリッドを初期化します。
        /// </summary>
        private void InitializeGrid()
        {
            try
            {
                // This overrides the designer's two fixed rows, leaving one header row and no
                // fixed columns.
                this.gdGrid.Rows.Count = ROWS_COUNT;
                this.gdGrid.Cols.Count = COLS_COUNT;

                this.gdGrid.Rows.Fixed = ROWS_FIEXD;
                this.gdGrid.Cols.Fixed = COLS_FIEXD;

           


                this.gdGrid.SetData(0, COL_TIME, SSCommon.m_ColCaption31);
                this.gdGrid.SetData(0, COL_KIND, SSCommon.m_ColCaption32);
                this.gdGrid.SetData(0, COL_RESULT, SSCommon.m_ColCaption33);
                this.gdGrid.SetData(0, COL_CHECK, SSCommon.m_ColCaption34);


                // The column widths sum to 150+155+65+380 = 750.
                this.gdGrid.Cols[COL_TIME].Width = 150;
                this.gdGrid.Cols[COL_KIND].Width = 155;
                this.gdGrid.Cols[COL_RESULT].Width = 65;
                this.gdGrid.Cols[COL_CHECK].Width = 380;
               


                this.gdGrid.Rows[0].Height = 20;

                // Every column is made read-only, given the uneditable color and centered.
                for (int iColCount = 0; iColCount < this.gdGrid.Cols.Count; iColCount++)
                {
                    this.gdGrid.Cols[iColCount].AllowEditing = false;
                    this.gdGrid.Cols[iColCount].StyleNew.BackColor = SSCommon.m_ColorUnEditable;
                    this.gdGrid.Cols[iColCount].StyleNew.TextAlign = C1.Win.C1FlexGrid.TextAlignEnum.CenterCenter;
                }

                int iWidth = 0;
                for (int iCol = 0; iCol < this.gdGrid.Cols.Count; iCol++)

                {
                    iWidth += this.gdGrid.Cols[iCol].Width;
                }

                // The section label is set to the grid's total column width plus 3 (753 here), so
                // it spans the same width as the grid.
                this.lblAbnormalWatchRecord.Size = new Size(iWidth + 3, this.lblAbnormalWatchRecord.Size.Height);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// フォントの設定とラベルの有効化をします。
        /// </summary>
        private void InitializeFontAndLabelText()
        {
            try
            {
                // Unlike the other initializers, this one shows errors instead of rethrowing them,
                // so the form is still created if a font or text fails.
                this.lblMainTitle.Font = new System.Drawing.Font("Arial", 14.25F, System.Drawing.FontStyle.Bold);
                this.label4.Font = new System.Drawing.Font("Arial", 9F);
                this.cmbYear.Font = new System.Drawing.Font("Arial", 9F);
                this.label1.Font = new System.Drawing.Font("Arial", 9F);
                this.cmbMonth.Font = new System.Drawing.Font("Arial", 9F);
                this.label2.Font = new System.Drawing.Font("Arial", 9F);
                this.cmbDay.Font = new System.Drawing.Font("Arial", 9F);
                this.label3.Font = new System.Drawing.Font("Arial", 9F);
                this.btnSearch.Font = new System.Drawing.Font("Arial", 9F);
                this.lblAbnormalWatchRecord.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Bold);
                this.gdGrid.Styles[0].Font = new System.Drawing.Font("Arial", 9F);

                // The main title and the section label above the grid take the same language text.
                this.lblMainTitle.Text = SSConstLanguage.LanguageData.FalLogLblDisplayTitle;
                this.label4.Text = SSConstLanguage.LanguageData.FalLogLblText_1;
                this.label1.Text = SSConstLanguage.LanguageData.FalLogLblYear;
                this.label2.Text = SSConstLanguage.LanguageData.FalLogLblMonth;
                this.label3.Text = SSConstLanguage.LanguageData.FalLogLblDays;
                this.btnSearch.Text = SSConstLanguage.LanguageData.FalLogBtnDisp;
                this.lblAbnormalWatchRecord.Text = SSConstLanguage.LanguageData.FalLogLblDisplayTitle;
            }
            catch (Exception ex)
            {
                SSCommon.MessageError(ex);
            }

        }

        private void btnSearch_Click(object sender, EventArgs e)
        {
            try
            {
                // Each combo box's Text is concatenated; for example, "2024", "03" and "07" become
                // "20240307".
                string strSearchDate = this.cmbYear.Text;
                string strM = this.cmbMonth.Text;
                string strD =this.cmbDay.Text;
    
                string str = string.Empty;
                str = str + strSearchDate + strM + strD;
                DateTime dtSearchDate;
                // If parsing fails, as it does for an impossible date like 20230231, only the
                // warning is shown and the grid is left unchanged.
                if ( DateTime.TryParseExact(str, "yyyyMMdd", null, System.Globalization.DateTimeStyles.None, out dtSearchDate) == true)
                {
                    // When the file is missing, LoadOverWatchRecord has already warned and returns
                    // an empty array, so the grid keeps the rows from the previous search.
                    string[] logRecord = LoadOverWatchRecord(dtSearchDate);
                    if (logRecord.Length > 0)
                    {
                        // The grid is cut back to the header row so that earlier results are
                        // cleared before the new rows are appended.
                        this.gdGrid.Rows.Count = 1;
                        for (int iCount = 0; iCount < logRecord.Length; iCount++)
                        {
                            // In each line, field 0 is the time, field 1 the check kind, field 2
                            // the result symbol and field 3 the detail text.
                            ArrayList arrLogRecord = SSCommon.SubStringData(logRecord[iCount]);

                            // The new row's index equals the row count before Add; with only the
                            // header present, the first record goes to row 1.
                            int iGridRow = this.gdGrid.Rows.Count;
                            this.gdGrid.Rows.Add();


                            this.gdGrid.Rows[iGridRow].Height = 20;
                            this.gdGrid.SetData(iGridRow, 0, SSCommon.GetArrayItem(arrLogRecord, 0));

                            // The two known kind texts are replaced with localized labels, and any
                            // other kind leaves column 1 empty.
                            if (SSCommon.GetArrayItem(arrLogRecord, 1) == "経路ﾁｪｯｸ")
                            {
                                this.gdGrid.SetData(iGridRow, 1, StatusCommon.OverWatchRoot);

                            }
                            else if (SSCommon.GetArrayItem(arrLogRecord, 1) == "ﾍﾙｽﾁｪｯｸ")
                            {
                                this.gdGrid.SetData(iGridRow, 1, StatusCommon.OverWatchTerm);
                            }
                            // The result symbols map to the NG and OK labels, and any other value
                            // leaves column 2 empty.
                            if (SSCommon.GetArrayItem(arrLogRecord, 2).Equals("×"))
                            {
                                this.gdGrid.SetData(iGridRow, 2, StatusCommon.OverWatchNG);
                            }
                            else if (SSCommon.GetArrayItem(arrLogRecord, 2).Equals("○"))
                            {
                                this.gdGrid.SetData(iGridRow, 2, StatusCommon.OverWatchOK);

                            }
                            this.gdGrid.SetData(iGridRow, 3, SSCommon.GetArrayItem(arrLogRecord, 3));



                        }
                        // All rows are sorted descending on column 0, the time column, once every
                        // record has been added.
                        this.gdGrid.Sort(C1.Win.C1FlexGrid.SortFlags.Descending, 0);
                    }


                }
                else
                {
                     SSCommon.MessageWarning(MessageCommon.MsgOverWatchRecordExist);

                }
            }
            catch (Exception ex)
            {
                // This also receives exceptions rethrown by LoadOverWatchRecord and shows them as
                // an error message.
                SSCommon.MessageError(ex);
            }
        }

        /// <summary>
        /// ログを読み込みます。
        /// </summary>
        private string[] LoadOverWatchRecord(DateTime tSearchDate)
        {
            // The empty array is what callers get when the file does not exist.
            string[] status = new string[0];
            try
            {
                // SSCommon derives the log file path from the date alone.
                string strFileName = SSCommon.CreateOverWatchRecordFileName(tSearchDate);

                if (!File.Exists(strFileName))
                {
                    SSCommon.MessageWarning(MessageCommon.MsgOverWatchRecordExist);
                    return status;
                }

                // Each line of the file, read with the shared encoding, becomes one record.
                status = File.ReadAllLines(strFileName, SSCommon.m_FileFormatEncoding);
            }
            catch (Exception ex)
            {
                // Read errors propagate to btnSearch_Click, which reports them.
                throw ex;
            }

            return status;
        }      
    }
}
