/*
 * Builds and edits an all-paging destination matrix from MainDataList: one data row per terminal
 * whose device type is flagged, and one checkbox column per terminal, where a check means the
 * row's terminal pages the column's terminal. The constructor calls InitializeGrid once to fill
 * the grid, and only then attaches the event handlers. Cell back colours double as state: the
 * uneditable colour blocks editing in gdGrid_BeforeEdit and keeps cells out of delete and check
 * marking, while the edit colour, the hidden EDIT_ROW column and SSCommon.EditFlag record changes.
 * The public IsSaveAllPaging checks each row's count of checks through IsInputErr, writes the
 * checks back into each terminal's AllPaging list and settings file, then resets the colours.
 */
using System;
using System.Windows.Forms;
using C1.Win.C1FlexGrid;
using System.Linq;
using System.Collections;
using System.Drawing;

using BraveBex.ConfigFiles;
using BraveBex.Commons;
using BraveBex.Controls;
using BraveBex.Forms;

namespace BraveBex.Displays
{
    public partial class ListAllPaging : ChildDisplay
    {
        /// <summary>
        /// Grid geometry used by InitializeGrid: the five information columns are frozen so they
        /// stay visible while the terminal columns scroll sideways. There are no fixed columns, so
        /// columns and frozen columns together give index 5 as the first terminal column.
        /// </summary>
        private const int COL_COUNT = 5;
        private const int COL_FIXED = 0;
        private const int COL_FROZEN = 5;
        private const int ROW_COUNT = 5;
        /// <summary>
        /// All five starting rows are fixed header rows, so data rows start at index 5 and the
        /// header rows never scroll.
        /// </summary>
        private const int ROW_FIXED = 5;
        private const int ROW_FROZEN = 0;

        /// <summary>
        /// Indexes of the frozen information columns, which hold the sequence number, node number,
        /// device name, location and device type. KeyDown checks these indexes to leave the columns
        /// alone.
        /// </summary>
        private const int COL_CONST = 0;
        private const int COL_NUM = 1;
        private const int COL_NAME = 2;
        private const int COL_LOCATION = 3;
        private const int COL_DEVICE = 4;
        private const int ROW_TITLE_1 = 0;
        private const int ROW_TITLE_2 = 1;
        private const int ROW_TITLE_3 = 2;
        private const int ROW_TITLE_4 = 3;

        /// <summary>
        /// Largest number of checked destinations allowed in one row. IsInputErr accepts exactly 50
        /// and rejects 51 or more.
        /// </summary>
        private const int MAX_DATA = 50;

        /// <summary>
        /// スタイル設定：チェックボックス
        /// </summary>
        private const string STYLE_CHECK_BOX = "CheckBox";
        /// <summary>
        /// スタイル設定：チェックボックスエラー
        /// </summary>
        private const string STYLE_CHECK_ERR = "CheckErr";
        /// <summary>
        /// スタイル設定：ボックス名称
        /// </summary>
        private const string STYLE_NO_DATA = "NoData";

        private string m_SelectNode = string.Empty;

        /// <summary>
        /// Any exception during construction is shown through SSCommon.MessageError rather than
        /// rethrown, so the form is still created, possibly with a partly built grid.
        /// </summary>
        public ListAllPaging()
        {
            try
            {
                InitializeComponent();

                //グリッドコントロールの作成
                this.InitializeGrid();

                //グリッドの配置
                gdGrid.Styles[0].Font = new Font("Arial", 9);
                // Overrides the designer's vertical-only scroll bars, because the terminal columns
                // added at run time need horizontal scrolling.
                gdGrid.ScrollBars = ScrollBars.Both;
                gdGrid.ScrollOptions = ScrollFlags.AlwaysVisible;
                // Handlers are attached only after InitializeGrid has filled the grid, so none of
                // them run while the grid is being built.
                gdGrid.AfterEdit += new RowColEventHandler(gdGrid_AfterEdit);
                gdGrid.BeforeEdit += new RowColEventHandler(gdGrid_BeforeEdit);
                gdGrid.KeyDown += new KeyEventHandler(gdGrid_KeyDown);
                gdGrid.CellChecked += new RowColEventHandler(gdGrid_CellChecked);

                this.Text = SSCommon.m_TitleList;
                gdGrid.SetColsTextAlign();
                gdGrid.SelChange += new EventHandler(gdGrid_SelChange);
                gdGrid.AfterResizeColumn += new RowColEventHandler(gdGrid_AfterResizeColumn);
            }
            catch (Exception ex)
            {
                SSCommon.MessageError(ex);
            }
        }

        /// <summary>
        /// Builds headers and data in two passes over MainDataList.TerminalList. The first pass
        /// adds one checkbox column per terminal, named by its node number. The second pass adds a
        /// row only for terminals whose device type has ItemFlag "1", and sets each cell of that
        /// row to "-", checked or empty.
        /// </summary>
        private void InitializeGrid()
        {
            string[] tnumber = new string[0];
            int colCount = 0;
            try
            {
                // Spill lets long header captions in fixed rows run into neighbouring empty cells.
                gdGrid.AllowMergingFixed = AllowMergingEnum.Spill;

                //データ行数
                gdGrid.Rows.Count = (ROW_COUNT);
                //表示固定行数
                gdGrid.Rows.Fixed = (ROW_FIXED);
                //交互固定行数
                gdGrid.Rows.Frozen = (ROW_FROZEN);

                gdGrid.Cols[COL_CONST].Name = "CONS_NUMBER";
                gdGrid.Cols[COL_NUM].Name = "BI_NODE_NO";
                gdGrid.Cols[COL_NAME].Name = "BI_DEVICE_NAME";
                gdGrid.Cols[COL_LOCATION].Name = "BI_LOCATION";
                gdGrid.Cols[COL_DEVICE].Name = "BI_DEVICE_TYPE";

                gdGrid.Styles.Add(STYLE_CHECK_BOX);
                gdGrid.Styles.Add(STYLE_CHECK_ERR);
                gdGrid.Styles.Add(STYLE_NO_DATA);
                gdGrid.Styles[STYLE_CHECK_BOX].DataType = typeof(Boolean);
                gdGrid.Styles[STYLE_NO_DATA].DataType = typeof(String);
                gdGrid.Styles[STYLE_CHECK_ERR].DataType = typeof(Boolean);
                gdGrid.Styles[STYLE_CHECK_BOX].TextAlign = TextAlignEnum.CenterCenter;
                gdGrid.Styles[STYLE_NO_DATA].TextAlign = TextAlignEnum.CenterCenter;
                gdGrid.Styles[STYLE_CHECK_ERR].TextAlign = TextAlignEnum.CenterCenter;
                gdGrid.Styles[STYLE_CHECK_BOX].BackColor = SSCommon.m_ColorEditable;
                gdGrid.Styles[STYLE_NO_DATA].BackColor = SSCommon.m_ColorUnEditable;
                gdGrid.Styles[STYLE_CHECK_ERR].BackColor = SSCommon.m_ColorErr;

                //データ列数
                gdGrid.Cols.Count = (COL_COUNT);
                //表示固定列数
                gdGrid.Cols.Fixed = (COL_FIXED);
                //交互固定列数
                gdGrid.Cols.Frozen = (COL_FROZEN);

                // Writes captions into header rows 0 to 4 of the five information columns, with
                // texts from SSCommon and from HeaderCaptions Code5.
                for (int row = 0; row < gdGrid.Rows.Fixed; row++)
                {
                    gdGrid.SetData(row, COL_CONST, SSCommon.m_ColCaption09);
                    gdGrid.SetData(0, COL_NUM, SSCommon.m_ColCaption27);
                    gdGrid.SetData(0, COL_NAME, SSCommon.m_ColCaption27);
                    gdGrid.SetData(0, COL_LOCATION, SSCommon.m_ColCaption27);
                    gdGrid.SetData(0, COL_DEVICE, SSCommon.m_ColCaption27);

                    gdGrid.SetData(row, COL_NUM, MainDataList.HeaderCaptions["BI_NODE_NO"].Code5);
                    gdGrid.SetData(row, COL_NAME, MainDataList.HeaderCaptions["BI_DEVICE_NAME"].Code5);
                    gdGrid.SetData(row, COL_LOCATION, MainDataList.HeaderCaptions["BI_LOCATION"].Code5);
                    gdGrid.SetData(row, COL_DEVICE, MainDataList.HeaderCaptions["BI_DEVICE_TYPE"].Code5);
                   
                }
                // setRow starts at Rows.Count (5), so the first row added by Rows.Add in the
                // second pass lands at index 5 and each later one at the next index.
                int maxRow = gdGrid.Rows.Count;
                int setRow = gdGrid.Rows.Count;
                int rowCounta = 1;
                gdGrid.Rows[ROW_TITLE_1].AllowMerging = true;
                gdGrid.Cols[COL_CONST].AllowMerging = true;
                gdGrid.Cols[COL_NUM].AllowMerging = true;
                gdGrid.Cols[COL_NAME].AllowMerging = true;
                gdGrid.Cols[COL_LOCATION].AllowMerging = true;
                gdGrid.Cols[COL_DEVICE].AllowMerging = true;

                // The uneditable back colour on these column styles is what gdGrid_BeforeEdit
                // tests, so the information columns cannot be edited.
                gdGrid.Cols[COL_CONST].StyleNew.BackColor = SSCommon.m_ColorUnEditable;
                gdGrid.Cols[COL_NUM].StyleNew.BackColor = SSCommon.m_ColorUnEditable;
                gdGrid.Cols[COL_NAME].StyleNew.BackColor = SSCommon.m_ColorUnEditable;
                gdGrid.Cols[COL_LOCATION].StyleNew.BackColor = SSCommon.m_ColorUnEditable;
                gdGrid.Cols[COL_DEVICE].StyleNew.BackColor = SSCommon.m_ColorUnEditable;

                // Widths come from MainDataList.HeaderStyles under the same keys used as column
                // names, which lets gdGrid_AfterResizeColumn store user resizes back under those
                // keys.
                gdGrid.Cols[COL_CONST].Width = MainDataList.HeaderStyles["CONS_NUMBER"].Width;
                gdGrid.Cols[COL_NUM].Width = MainDataList.HeaderStyles["BI_NODE_NO"].Width;
                gdGrid.Cols[COL_NAME].Width = MainDataList.HeaderStyles["BI_DEVICE_NAME"].Width;
                gdGrid.Cols[COL_LOCATION].Width = MainDataList.HeaderStyles["BI_LOCATION"].Width;
                gdGrid.Cols[COL_DEVICE].Width = MainDataList.HeaderStyles["BI_DEVICE_TYPE"].Width;

                tnumber = MainDataList.TerminalList.Keys.ToArray();

                // colCount = 0 fixed + 5 frozen = 5. The grid has exactly five columns at this
                // point, so the column appended by each Cols.Add lands at the index colCount is
                // pointing to.
                colCount = gdGrid.Cols.Fixed + gdGrid.Cols.Frozen;
                int rowCount = gdGrid.Rows.Fixed + gdGrid.Rows.Frozen;

                // rowNumber counts every terminal, while rowCounta counts only terminals that get
                // a data row. The number shown in a column header can therefore differ from the
                // row number of the same terminal.
                int rowNumber = 1;
                for (int i = 0; i < tnumber.Length; i++)
                {
                    TerminalDataList terminal = MainDataList.TerminalList[tnumber[i]];

                    ListHeaderData addressBook = MainDataList.HeaderCaptions["CA_ALL_PAGING_DST"];

                    string addressText = string.Empty;
                    // Header row 3 text is the sequence number formatted by ZeroFillFormat with
                    // width 3, then node number, device name and location, separated by slashes.
                    // Rows 0 to 2 show the shared CA_ALL_PAGING_DST captions.
                    addressText += SSCommon.ZeroFillFormat(rowNumber, 3) + "/";
                    addressText += terminal.TerminalData["BI_NODE_NO"] + "/";
                    addressText += terminal.TerminalData["BI_DEVICE_NAME"] + "/";
                    addressText += terminal.TerminalData["BI_LOCATION"];


                    gdGrid.Cols.Add();
                    gdGrid.SetData(0, colCount, addressBook.Code1);
                    gdGrid.SetData(1, colCount, addressBook.Code2);
                    gdGrid.SetData(2, colCount, addressBook.Code3);
                    gdGrid.SetData(3, colCount, addressText);

                    gdGrid.Rows[ROW_TITLE_1].AllowMerging = true;
                    gdGrid.Rows[ROW_TITLE_2].AllowMerging = true;
                    gdGrid.Rows[ROW_TITLE_3].AllowMerging = true;

                    // Naming the column by the node number is the key used everywhere later:
                    // matching address book entries and AllPaging entries below, and saving
                    // checked column names in IsSaveAllPaging.
                    gdGrid.Cols[colCount].Name = terminal.TerminalData["BI_NODE_NO"];
                    gdGrid.Cols[colCount].Width = MainDataList.HeaderStyles["CA_ALL_PAGING_DST"].Width;
                    gdGrid.Cols[colCount].TextAlign = TextAlignEnum.CenterCenter;
                    // Boolean data type makes the column's cells show as checkboxes. Cells turned
                    // into "-" below override this with a String cell style.
                    gdGrid.Cols[colCount].DataType = typeof(Boolean);
                    colCount++;
                    rowNumber++;
                }

                // Reset to 5 so the inner loop below scans only the terminal columns. At this
                // point no other columns follow them.
                colCount = gdGrid.Cols.Fixed + gdGrid.Cols.Frozen;
                rowCount = gdGrid.Rows.Fixed + gdGrid.Rows.Frozen;

                tnumber = MainDataList.TerminalList.Keys.ToArray();
                for (int i = 0; i < tnumber.Length; i++)
                {
                    TerminalDataList terminal = MainDataList.TerminalList[tnumber[i]];
                    string type = terminal.TerminalData["BI_DEVICE_TYPE"];
                    // Terminals whose device type ItemFlag is anything other than "1" still get a
                    // destination column from the first pass, but no row of their own.
                    if (MainDataList.DeviceTypes[type].ItemFlag.Equals("1"))
                    {
                        gdGrid.Rows.Add();
                        string numberText = SSCommon.ZeroFillFormat(rowCounta, 3);
                        gdGrid.SetData(setRow, COL_CONST, numberText);
                        gdGrid.SetData(setRow, COL_NUM, terminal.TerminalData["BI_NODE_NO"]);
                        gdGrid.SetData(setRow, COL_NAME, terminal.TerminalData["BI_DEVICE_NAME"]);
                        gdGrid.SetData(setRow, COL_LOCATION, terminal.TerminalData["BI_LOCATION"]);


                        // Only these three type key names give a device type caption. Any other
                        // type leaves the device column empty.
                        switch (MainDataList.DeviceTypes[type].KeyName)
                        {
                            //IXモバイル
                            case "IX-MV":
                                gdGrid.SetData(setRow, COL_DEVICE, SSConstLanguage.LanguageData.CmnTypeIxMvName);
                                break;
                            //IXドア
                            case "IX-DA":
                                gdGrid.SetData(setRow, COL_DEVICE, SSConstLanguage.LanguageData.CmnTypeIxDaName);
                                break;
                            //IX-BA
                            case "IX-BA":
                                gdGrid.SetData(setRow, COL_DEVICE, SSConstLanguage.LanguageData.CmnTypeIxBaName);
                                break;
                            default:
                                break;
                        }

                        // For each destination column, the cell is selectable only if the column's
                        // node number equals item 0 of some entry in this terminal's address book.
                        for (int j = colCount; j < gdGrid.Cols.Count; j++)
                        {
                            string colName = gdGrid.Cols[j].Name;
                            bool flg = false;

                            int[] num = terminal.AddressBook.Keys.ToArray();
                            for (int k = 0; k < num.Length; k++)
                            {
                                string tn = SSCommon.GetArrayItem(terminal.AddressBook[num[k]], 0);
                                if (colName.Equals(tn))
                                {
                                    flg = true;
                                }
                            }

                            // A destination not in the address book becomes a grey "-" text cell.
                            // The grey colour makes BeforeEdit cancel edits, and IsInputErr skips
                            // "-" cells when recolouring.
                            if (!flg)
                            {
                                CellRange cr = gdGrid.GetCellRange(setRow, j);
                                cr.StyleNew.BackColor = SSCommon.m_ColorUnEditable;
                                cr.StyleNew.TextAlign = TextAlignEnum.CenterCenter;
                                cr.StyleNew.DataType = typeof(String);
                                gdGrid.SetData(setRow, j, "-");
                            }
                            else
                            {
                                // The checkbox is set to true when the terminal's stored AllPaging
                                // list contains the column's node number. Otherwise it stays
                                // empty, meaning unchecked.
                                for (int k = 0; k < terminal.AllPaging.Count; k++)
                                {
                                    string tnum = SSCommon.TryParseString(terminal.AllPaging[k]);
                                    if (tnum.Equals(colName))
                                    {
                                        gdGrid.SetData(setRow, j, true);
                                    }
                                }
                            }
                        }
                        gdGrid.Rows[setRow].Height = 25;
                        rowCounta++;
                        setRow++;
                    }
                }

                // The hidden EDIT_ROW column is appended after all terminal columns. This is why
                // the loops that run to Cols.Count in IsInputErr and IsSaveAllPaging skip
                // invisible columns.
                gdGrid.Cols.Add();
                gdGrid.Cols[gdGrid.Cols.Count-1].Name = "EDIT_ROW";
                gdGrid.Cols[gdGrid.Cols.Count - 1].Visible = false;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        #region 独自メソッド

        /// <summary>
        /// セルの編集可否チェックメソッド
        /// </summary>
        /// <param name="intRow">検査行</param>
        /// <param name="intCol">検査カラム</param>
        /// <param name="strNew">入力値</param>
        private void CellEditable(int intRow, int intCol, string strNew)
        {
            try
            {
                // Compares the cell's current text with the new value. Only a real difference
                // paints the cell in the edit colour, sets the row's hidden EDIT_ROW flag and
                // raises the global SSCommon.EditFlag.
                string strOld = SSCommon.TryParseString(gdGrid.GetData(intRow, intCol));
                if (!strOld.Equals(strNew))
                {
                    gdGrid.GetCellRange(intRow, intCol).StyleNew.BackColor = SSCommon.m_ColorEdit;
                    gdGrid.SetData(intRow, "EDIT_ROW", true);
                    SSCommon.EditFlag = true;
                }
            }
            catch (Exception ex)
            {
                throw ex; ;
            }
        }

        /// <summary>
        /// 一覧表示セーブ処理
        /// </summary>
        /// <returns></returns>
        public bool IsSaveAllPaging()
        {
            bool ret = false;
            try
            {
                // terminalAll collects the node number of each data row so that settings files are
                // written only after every row has been processed.
                ArrayList terminalAll = new ArrayList();
                string terminal = string.Empty;
                int rowNow = gdGrid.Rows.Fixed + gdGrid.Rows.Frozen;
                int colNow = gdGrid.Cols.Fixed + gdGrid.Cols.Frozen;
                int rowEnd = gdGrid.Rows.Count;

                //全ページング設定を入力された値で更新
                if (IsInputErr(rowNow, colNow))
                {
                    // The terminal for each row is looked up by the node number shown in COL_NUM.
                    // Its AllPaging list is cleared first, so a row with no checks is saved as an
                    // empty list.
                    for (int eachRow = rowNow; eachRow < gdGrid.Rows.Count; eachRow++)
                    {
                        ArrayList addList = new ArrayList();
                        terminal = SSCommon.TryParseString(gdGrid.GetData(eachRow, COL_NUM));
                        TerminalDataList item = MainDataList.TerminalList[terminal];
                        item.AllPaging.Clear();
                        terminalAll.Add(SSCommon.TryParseString(gdGrid.GetData(eachRow, COL_NUM)));

                        // Collects the names, which are node numbers, of the visible checked
                        // columns. Once the row has at least one check, AllPaging is replaced with
                        // this row's list.
                        for (int eachCol = colNow; eachCol < gdGrid.Cols.Count; eachCol++)
                        {
                            bool FlgCheck = SSCommon.TryParseBoolean(gdGrid.GetData(eachRow, eachCol));
                            if (!gdGrid.Cols[eachCol].Visible)
                            {
                                continue;
                            }
                            if (FlgCheck)
                            {
                                addList.Add(gdGrid.Cols[eachCol].Name);
                                if (addList.Count > 0)
                                {
                                    item.AllPaging = addList;
                                }
                            }
                        }
                    }
                    #region
                    // One settings file write per data row, using the node number and the updated
                    // terminal data.
                    for (int j = 0; j < terminalAll.Count; j++)
                    {
                        terminal = SSCommon.TryParseString(terminalAll[j]);
                        TerminalDataList item = MainDataList.TerminalList[terminal];
                        SSCommon.WriteSettingFile(terminal, item);
                    }
                    #endregion

                    //正常膜登録後のグリッド色の設定
                    for (int eachRow = gdGrid.Rows.Fixed; eachRow < gdGrid.Rows.Count; eachRow++)
                    {
                        for (int eachCol = gdGrid.Cols.Frozen; eachCol < gdGrid.Cols.Count; eachCol++)
                        {
                            CellRange cr = gdGrid.GetCellRange(eachRow, eachCol);
                            CellStyle cs = cr.StyleDisplay;
                            if (!cs.BackColor.Equals(SSCommon.m_ColorUnEditable))
                            {
                                cr.StyleNew.DataType = typeof(Boolean);
                                cr.StyleNew.TextAlign = TextAlignEnum.CenterCenter;
                                cr.StyleNew.BackColor = SSCommon.m_ColorEditable;
                            }
                        }
                    }
                    ret = true;
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
            return ret;
        }

        /// <summary>
        /// 入力チェックメソッド
        /// </summary>
        /// <param name="intTopRow">チェック開始行</param>
        /// <param name="intLeftCol">チェック開始カラム</param>
        /// <returns></returns>
        private bool IsInputErr(int intTopRow, int intLeftCol)
        {
            // Returns true when no row has more than MAX_DATA checked visible cells. It always
            // scans every row, so all offending rows are highlighted at once.
            bool ret = false;
            try
            {
                bool dataCount = false;
                int colEnd = gdGrid.Cols.Count;
                int rowEnd = gdGrid.Rows.Count;
                //入力チェック
                for (int eachRow = intTopRow; eachRow < gdGrid.Rows.Count; eachRow++)
                {
                    int colCount = 0;
                    for (int eachCol = intLeftCol; eachCol < gdGrid.Cols.Count; eachCol++)
                    {
                        if (!gdGrid.Cols[eachCol].Visible)
                        {
                            continue;
                        }
                        if (SSCommon.TryParseBoolean(gdGrid.GetData(eachRow, eachCol)))
                        {
                            colCount++;
                        }
                    }
                    // Example: with 51 checks the row's non-"-" cells turn to the error colour.
                    // With 50 or fewer they are reset to the editable colour, which also removes
                    // any edit colour from earlier changes.
                    if (colCount > MAX_DATA)
                    {
                        dataCount = true;
                        for (int eachCol = intLeftCol; eachCol < gdGrid.Cols.Count; eachCol++)
                        {
                            CellRange cr = gdGrid.GetCellRange(eachRow, eachCol);
                            string data = SSCommon.TryParseString(gdGrid.GetData(eachRow, eachCol));
                            if (!data.Equals("-"))
                            {
                                cr.StyleNew.DataType = typeof(Boolean);
                                cr.StyleNew.TextAlign = TextAlignEnum.CenterCenter;
                                cr.StyleNew.BackColor = SSCommon.m_ColorErr;
                            }
                        }
                    }
                    else
                    {
                            for (int eachCol = intLeftCol; eachCol < gdGrid.Cols.Count; eachCol++)
                            {
                                CellRange cr = gdGrid.GetCellRange(eachRow, eachCol);
                                string data = SSCommon.TryParseString(gdGrid.GetData(eachRow, eachCol));
                                if (!data.Equals("-"))
                                {
                                    cr.StyleNew.DataType = typeof(Boolean);
                                    cr.StyleNew.TextAlign = TextAlignEnum.CenterCenter;
                                    cr.StyleNew.BackColor = SSCommon.m_ColorEditable;
                                }
                            }
                    }
                }
                if (!dataCount)
                {
                    ret = true;
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
            return ret;
        }
        #endregion

        #region イベント
        /// <summary>
        /// グリッドのキー操作ダウンイベント　削除処理
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void gdGrid_KeyDown(object sender, KeyEventArgs e)
        {
            // グリッドの選択行の取得　0行始まり
            try
            {
                // Uses the cursor cell as one corner of the selection and RowSel/ColSel as the
                // other. Min and Max make the loops work whichever direction the selection was
                // dragged.
                int rowStart = gdGrid.Row;
                int colStart = gdGrid.Col;
                string strCell = SSCommon.TryParseString(gdGrid.GetData(rowStart, colStart));
                // A Delete press in an information column does nothing. In a terminal column, each
                // selected cell not shown in the uneditable colour is passed to CellEditable with
                // an empty value, which marks it as edited if its text was not already empty.
                if (e.KeyCode == Keys.Delete)
                {
                    switch (colStart)
                    {
                        case COL_CONST:
                        case COL_NUM:
                        case COL_NAME:
                        case COL_LOCATION:
                        case COL_DEVICE:
                            break;
                        default:
                            CellStyle cs;

                            int rowEnd = gdGrid.RowSel;
                            int colEnd = gdGrid.ColSel;
                            for (int r = Math.Min(rowStart, rowEnd); r <= Math.Max(rowStart, rowEnd); r++)
                            {
                                for (int c = Math.Min(colStart, colEnd); c <= Math.Max(colStart, colEnd); c++)
                                {
                                    cs = gdGrid.GetCellRange(r, c).StyleDisplay;
                                    if (cs.BackColor != SSCommon.m_ColorUnEditable)
                                    {
                                        CellEditable(r, c, "");
                                    }
                                }
                            }
                            break;
                    }
                }
            }
            catch (Exception ex)
            {
                SSCommon.MessageError(ex);
            }
        }

        /// <summary>
        /// グリッドのセル編集前イベント　
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void gdGrid_BeforeEdit(object sender, RowColEventArgs e)
        {
            try
            {
                int rowNow = e.Row;
                int colNow = e.Col;
                CellRange cr = gdGrid.GetCellRange(rowNow, colNow);
                CellStyle cs = cr.StyleDisplay;
                // The displayed uneditable back colour is the only rule for read-only cells. It
                // covers the information columns and the "-" cells, so repainting a cell in
                // another colour makes it editable again.
                if (cs.BackColor == SSCommon.m_ColorUnEditable)
                {
                    e.Cancel = true;
                }
            }
            catch (Exception ex)
            {
                SSCommon.MessageError(ex);
            }
        }

        /// <summary>
        /// グリッドのセル編集完了イベント
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void gdGrid_AfterEdit(object sender, RowColEventArgs e)
        {
            try
            {
                //行
                int rowNow = gdGrid.Row;
                //カラム
                int colNow = gdGrid.Col;
                switch (colNow)
                {
                    case COL_CONST:

                        break;

                    case COL_NUM:
                        break;

                    case COL_NAME:
                        break;

                    case COL_LOCATION:
                        break;

                    case COL_DEVICE:
                        break;

                    default:
                        break;
                }
            }
            catch (Exception ex)
            {
                SSCommon.MessageError(ex);
            }
        }

        /// <summary>
        /// グリッドセルチェック変更イベント
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void gdGrid_CellChecked(object sender, RowColEventArgs e)
        {
            try
            {
                // Marks the selected range from the cursor cell to RowSel/ColSel with the edit
                // colour and sets SSCommon.EditFlag. Cells shown in the uneditable colour are left
                // alone.
                int colStart = gdGrid.Col;
                int rowStart = gdGrid.Row;
                int colEnd = gdGrid.ColSel;
                int rowEnd = gdGrid.RowSel;
                CellRange cr;
                for (int r = rowStart; r <= rowEnd; r++)
                {
                    for (int c = colStart; c <= colEnd; c++)
                    {
                        cr = gdGrid.GetCellRange(r, c);
                        // Cells with their own style are judged by that style's colour. Cells
                        // without one, or whose own style is uneditable, fall back to the
                        // displayed style, so grey "-" cells are never marked.
                        if (cr.Style != null && !cr.Style.BackColor.Equals(SSCommon.m_ColorUnEditable))
                        {
                            cr.StyleNew.BackColor = SSCommon.m_ColorEdit;
                            SSCommon.EditFlag = true;
                        }
                        else if (!cr.StyleDisplay.BackColor.Equals(SSCommon.m_ColorUnEditable))
                        {
                            cr.StyleNew.BackColor = SSCommon.m_ColorEdit;
                            SSCommon.EditFlag = true;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                SSCommon.MessageError(ex);
            }
        }

        /// <summary>
        /// フレックスグリッドをクリックし、そのデータを選択したときの処理
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void gdGrid_SelChange(object sender, EventArgs e)
        {
            try
            {
                // Only data rows update the shared SSCommon.m_TerminalNumber, taken from the
                // BI_NODE_NO column of the current row.
                if (gdGrid.Row >= gdGrid.Rows.Fixed)
                {
                    SSCommon.m_TerminalNumber = SSCommon.TryParseString(gdGrid.GetData(gdGrid.Row, "BI_NODE_NO"));
                    if (!string.IsNullOrEmpty(SSCommon.m_TerminalNumber))
                    {
                        // The cast requires the hosting form to be Parent. Any other parent form
                        // throws here, and the exception is shown through MessageError.
                        Parent parent = (Parent)this.ParentForm;
                        parent.SetDeviceTypeLabel(SSCommon.m_TerminalNumber);
                    }
                }
            }
            catch (System.Exception ex)
            {
                SSCommon.MessageError(ex.Message);
            }
        }

        // 列サイズ変更動作時のイベント
        private void gdGrid_AfterResizeColumn(object sender, RowColEventArgs e)
        {
            // Only columns whose name is a HeaderStyles key keep their new width in MainDataList.
            // The information columns are named after such keys, while terminal columns are named
            // by node number.
            string columnName = gdGrid.Cols[e.Col].Name;

            if (MainDataList.HeaderStyles.ContainsKey(columnName))
            {
                MainDataList.HeaderStyles[columnName].Width = gdGrid.Cols[columnName].Width;
            }
        }
        #endregion
    }
}
