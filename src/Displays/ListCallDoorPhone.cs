/*
 * Shows and edits a matrix of door-phone call assignments. Each data row is a terminal whose
 * device type has ItemFlag "1", each visible column after the first five is a terminal of any
 * other type, and a cell holds "U", "M" or blank for that pair. InitializeGrid builds headers,
 * rows and columns from MainDataList.TerminalList, fills cells from each column terminal's
 * ContactCallDoor, and writes per-column counts into sum row 4 via DataCountUp. Edits, Delete and
 * paste recolor changed cells, set the hidden EDIT_ROW flag and SSCommon.EditFlag, then recount
 * the affected columns. IsSaveCallDoorPhone checks the counts, rebuilds ContactCallDoor per column
 * and writes each terminal's setting file.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using C1.Win.C1FlexGrid;
using BraveBex.Commons;
using BraveBex.ConfigFiles;
using BraveBex.Forms;

namespace BraveBex.Displays
{
    /// <summary>
    /// ドアホン呼出一覧表示クラス
    /// </summary>
    public partial class ListCallDoorPhone : ChildDisplay
    {
        #region 定数

        // グリッドデータ最大格納数
        private const int m_MaxDataCount = 20;

        #region グリッド定義

        // 列数
        private const int COL_COUNT = 5;
        // 列(固定)
        private const int COL_FIXED = 0;
        // 列(フリーズ)
        private const int COL_FROZEN = 5;
        // 行(固定)
        private const int ROW_FIXED = 4;
        // 行(フリーズ)
        private const int ROW_FROZEN = 1;
        // 列：画面表示元設定値
        private const int COL_CONST = 0;
        // 列：SLAVENo.
        private const int COL_NUM = 1;
        // 列：SLAVE名前
        private const int COL_NAME = 2;
        // 列：設置場所
        private const int COL_LOCATION = 3;
        // 列：機器タイプ
        private const int COL_DEVICE = 4;
        // 行(Title1：設定値 or デバイスリスト略名/設置場所/機器名/機器アドレス)
        private const int ROW_TITLE_1 = 0;
        // 行(Title2：デバイスリスト略名/設置場所)
        private const int ROW_TITLE_2 = 1;
        // 行(Title3：設置場所/機器名)
        private const int ROW_TITLE_3 = 2;
        // 行(Title4：機器名/デバイスIDコード)
        private const int ROW_TITLE_4 = 3;
        // 行(Sum：合計)
        private const int ROW_SUM = 4;

        #endregion

        #region グリッドスタイル

        // 編集可能
        private const string m_StyleEditable = "Editable";
        // 編集不可
        private const string m_StyleUnEditable = "UnEditable";
        // 入力NG
        private const string m_StyleErr = "Err";
        // 入力中
        private const string m_StyleEdit = "Edit";

        #endregion

        #region 入力制御
        #endregion

        #endregion

        #region 変数

        #endregion

        #region プロパティ

        #endregion

        #region 構築 & 消滅

        #endregion

        //============================================================
        //============================================================
        string m_SelectNode = string.Empty;
        //============================================================
        //============================================================
        Dictionary<string, string> ConvertUM = new Dictionary<string, string>();
        //============================================================
        //============================================================
        //============================================================
        //============================================================
        /// <summary>
        /// コンストラクタ
        /// </summary>
        public ListCallDoorPhone()
        {

            try
            {
                // 初期化
                this.InitializeComponent();
                // Two-way table between the grid's display letters and the stored codes: "U" and
                // "M" become "1" and "2" on save, "1" and "2" become "U" and "M" on load. "-" and
                // "" both map to an empty cell. It must be filled before InitializeGrid runs,
                // because loading cell values reads it. A code missing from it makes the indexer
                // throw KeyNotFoundException.
                ConvertUM.Add("U", "1");
                ConvertUM.Add("M", "2");
                ConvertUM.Add("1", "U");
                ConvertUM.Add("2", "M");
                ConvertUM.Add("-", "");
                ConvertUM.Add("", "");


                // Replaces the designer's vertical-only scroll bars, since InitializeGrid adds one
                // column per non-row terminal and the grid can grow wider than the form.
                this.gdGrid.ScrollBars = ScrollBars.Both;
                this.gdGrid.ScrollOptions = ScrollFlags.AlwaysVisible;
                this.gdGrid.Styles[0].Font = new System.Drawing.Font("Arial", 9F);

                // コントロール初期化
                this.InitializeGrid();

                // コンテキストメニュー
                this.InitializeContextMenu();

                // 編集後イベント
                this.gdGrid.AfterEdit += new C1.Win.C1FlexGrid.RowColEventHandler(this.gdGrid_AfterEdit);
                // 編集前イベント
                this.gdGrid.BeforeEdit += new C1.Win.C1FlexGrid.RowColEventHandler(this.gdGrid_BeforeEdit);
                // ソート後イベント
                this.gdGrid.AfterSort += new C1.Win.C1FlexGrid.SortColEventHandler(this.gdGrid_AfterSort);
                // ソート前イベント
                this.gdGrid.BeforeSort += new C1.Win.C1FlexGrid.SortColEventHandler(this.gdGrid_BeforeSort);
                // キー入力イベント
                this.gdGrid.KeyDown += new KeyEventHandler(this.gdGrid_KeyDown);
                // 検証後イベント
                this.gdGrid.ValidateEdit += new ValidateEditEventHandler(this.gdGrid_ValidateEdit);
                
                // タイトル
                this.Text = SSCommon.m_TitleList;

                // ラベル文字一括設定
                SSCommon.SetControlText(this.Controls, this.Name);
                //左揃え
                gdGrid.SetColsTextAlign();

                //カラム5から
                for (int j = 5; j < gdGrid.Cols.Count; j++)
                    gdGrid.Cols[j].TextAlign = TextAlignEnum.CenterCenter;

            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        //============================================================
        //============================================================
        /// <summary>
        /// グリッド初期化
        /// </summary>
        private void InitializeGrid()
        {
            // Builds the whole grid in a fixed order. It sizes five header and sum rows and five
            // descriptive columns, adds one row per ItemFlag "1" terminal, then one column per
            // other terminal, filling that column's cells from its ContactCallDoor. It then paints
            // the sum row read-only, attaches a drop-down editor to each data column, and finally
            // appends the hidden EDIT_ROW column. Data columns must exist before editors are
            // chosen, because the editor depends on the column's terminal. EDIT_ROW is added last
            // so it is not counted as a data column while the columns are built.
            try
            {
                string[] arrKeys = { };
                int colAddCount = -1;
                int colWidth = 100;

                    //グリッドスクロール時に固定行、固定列の番号を付けずに縮小しない
                this.gdGrid.AllowMergingFixed = AllowMergingEnum.Spill;
                         
                //グリッドサイズの初期化
                this.gdGrid.Rows.Count = COL_COUNT;
                // Rows 0 to 3 are the fixed title rows, and the one frozen row after them is
                // ROW_SUM (row 4). Data rows therefore start at Fixed + Frozen = 5, the start
                // index used throughout this class.
                this.gdGrid.Rows.Fixed = ROW_FIXED;
                this.gdGrid.Rows.Frozen = ROW_FROZEN;

                // Column names tie each column to a key in MainDataList.HeaderStyles, which
                // supplies the widths set below.
                this.gdGrid.Cols[COL_CONST].Name = "CONS_NUMBER";
                this.gdGrid.Cols[COL_NUM].Name = "BI_NODE_NO";
                this.gdGrid.Cols[COL_NAME].Name = "BI_DEVICE_NAME";
                this.gdGrid.Cols[COL_LOCATION].Name = "BI_LOCATION";
                this.gdGrid.Cols[COL_DEVICE].Name = "BI_DEVICE_TYPE";

                //プルダウン作成
                System.Windows.Forms.ComboBox cmbCellUM = new System.Windows.Forms.ComboBox();
                // Editor for ordinary data columns. DropDownList limits input to blank, "U" or
                // "M", the only non-empty values DataCountUp counts.
                cmbCellUM.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
                cmbCellUM.Items.Add("");                //空白
                cmbCellUM.Items.Add("U");               //親側
                cmbCellUM.Items.Add("M");               //子側
                cmbCellUM.Font = new System.Drawing.Font("Arial", 9F);

                // Editor for columns whose terminal device KeyName is "IX-BA". It offers only
                // blank and "U", so "M" cannot be chosen there from the drop-down, and paste also
                // rejects it because paste checks the combo's items.
                System.Windows.Forms.ComboBox cmbDoorUM = new System.Windows.Forms.ComboBox();
                cmbDoorUM.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
                cmbDoorUM.Items.Add("");                //空白
                cmbDoorUM.Items.Add("U");               //親側

                // Zero fixed and five frozen columns keep the descriptive columns 0 to 4 in view
                // while the data columns scroll. Data columns start at Fixed + Frozen = 5.
                this.gdGrid.Cols.Count = COL_COUNT;
                this.gdGrid.Cols.Fixed = COL_FIXED;
                this.gdGrid.Cols.Frozen = COL_FROZEN;

                // グリッドヘッダを設定
                for (int i = 0; i < this.gdGrid.Rows.Fixed; i++)
                {
                    // For each title row 0 to 3, every descriptive column gets the same caption.
                    // The ROW_TITLE_1 assignments on the next lines are replaced in the same pass
                    // by the caption written afterwards for i = 0.
                    this.gdGrid.SetData(i, COL_CONST, SSConstLanguage.LanguageData.LocLblGrid_1);
                    this.gdGrid.SetData(ROW_TITLE_1, COL_NUM, SSConstLanguage.LanguageData.DlgGrudUserNameRegist2);
                    this.gdGrid.SetData(ROW_TITLE_1, COL_NAME, SSConstLanguage.LanguageData.DlgGrudUserNameRegist2);
                    this.gdGrid.SetData(ROW_TITLE_1, COL_LOCATION, SSConstLanguage.LanguageData.DlgGrudUserNameRegist2);
                    this.gdGrid.SetData(ROW_TITLE_1, COL_DEVICE, SSConstLanguage.LanguageData.DlgGrudUserNameRegist2);
                    this.gdGrid.SetData(i, COL_NUM, SSCommon.m_ColCaption02);
                    this.gdGrid.SetData(i, COL_NAME, SSCommon.m_ColCaption03);
                    this.gdGrid.SetData(i, COL_LOCATION, SSCommon.m_ColCaption04);
                    this.gdGrid.SetData(i, COL_DEVICE, MainDataList.HeaderCaptions["BI_DEVICE_TYPE"].Code5);
                }

                // Row 4 holds the per-column count of "U"/"M" cells that DataCountUp writes and
                // IsInputErr compares with m_MaxDataCount. Column 0 carries its label.
                this.gdGrid.SetData(ROW_SUM, COL_CONST, SSCommon.m_ColCaption42);

                // With the five header and sum rows already present, rowCount starts at 5. It is
                // the index of the row that Rows.Add creates in each pass below.
                var cntRow = this.gdGrid.Rows.Count;
                var rowCount = this.gdGrid.Rows.Count;
                var rownumber = 1;

                // 先頭行のセルをマージ対象に
                this.gdGrid.Rows[0].AllowMerging = true;

                // 1～5列目のセルを縦方向にマージ対象に
                this.gdGrid.Cols[0].AllowMerging = true;
                this.gdGrid.Cols[1].AllowMerging = true;
                this.gdGrid.Cols[2].AllowMerging = true;
                this.gdGrid.Cols[3].AllowMerging = true;
                this.gdGrid.Cols[4].AllowMerging = true;

                this.gdGrid.Cols[0].Name = "CONS_NUMBER";
                this.gdGrid.Cols[1].Name = "BI_NODE_NO";
                this.gdGrid.Cols[2].Name = "BI_DEVICE_NAME";
                this.gdGrid.Cols[3].Name = "BI_LOCATION";
                this.gdGrid.Cols[4].Name = "BI_DEVICE_TYPE";

                // Widths come from the shared header style table, so a key missing from
                // HeaderStyles throws and aborts the grid setup.
                this.gdGrid.Cols[0].Width = MainDataList.HeaderStyles["CONS_NUMBER"].Width;
                this.gdGrid.Cols[1].Width = MainDataList.HeaderStyles["BI_NODE_NO"].Width;
                this.gdGrid.Cols[2].Width = MainDataList.HeaderStyles["BI_DEVICE_NAME"].Width;
                this.gdGrid.Cols[3].Width = MainDataList.HeaderStyles["BI_LOCATION"].Width;
                this.gdGrid.Cols[4].Width = MainDataList.HeaderStyles["BI_DEVICE_TYPE"].Width;

                // Terminals are visited in TerminalList key order, which sets both the row order
                // and the running numbers in column 0.
                arrKeys = MainDataList.TerminalList.Keys.ToArray();
                TerminalDataList targetTerminal;
                string deviceCode;
                string deviceUM;
                arrKeys
                    .ToList().ForEach(t =>
                {
                    targetTerminal = MainDataList.TerminalList[t];
                    deviceCode = targetTerminal.TerminalData["BI_DEVICE_TYPE"];
                    // Only terminals whose device type has ItemFlag "1" become rows. The column
                    // pass below takes every other terminal, so no terminal becomes both a row and
                    // a column.
                    if (MainDataList.DeviceTypes[deviceCode].ItemFlag.Equals("1"))
                    {
                        this.gdGrid.Rows.Add();
                        // The running number counts only rows actually added. For example, the
                        // third qualifying terminal gets ZeroFillFormat(3, 3) in column 0.
                        string strKey = SSCommon.ZeroFillFormat(rownumber, 3);
                        this.gdGrid.SetData(rowCount, COL_CONST, strKey);
                        this.gdGrid.SetData(rowCount, COL_NUM, targetTerminal.TerminalData["BI_NODE_NO"]);
                        this.gdGrid.SetData(rowCount, COL_NAME, targetTerminal.TerminalData["BI_DEVICE_NAME"]);
                        this.gdGrid.SetData(rowCount, COL_LOCATION, targetTerminal.TerminalData["BI_LOCATION"]);
                        // Column 4 shows one fixed language string for every row instead of the
                        // terminal's own BI_DEVICE_TYPE value.
                        this.gdGrid.SetData(rowCount, COL_DEVICE, SSConstLanguage.LanguageData.CmnTypeIxMvName);
                        this.gdGrid.Rows[rowCount].Height = 25;

                        rownumber++;
                        rowCount++;
                    }
                });

                
                //********************
                //列情報
                //********************
                //カラム初期値=5
                this.m_StartDataCol = this.gdGrid.Cols.Count;

                // The column count before any terminal columns are added (5), so colCount is the
                // index that the next Cols.Add creates.
                colAddCount = gdGrid.Cols.Count;
                var cntFix = this.gdGrid.Rows.Fixed;
                var _frozen = this.gdGrid.Rows.Frozen;

                //カラム＝５から
                var colCount = colAddCount;

                // First data row (4 fixed + 1 frozen = 5), used to scan only terminal rows when
                // matching stored contacts.
                var cntScrRow = this.gdGrid.Rows.Fixed + this.gdGrid.Rows.Frozen;
                //O-BA,I-BA列挿入
                arrKeys = MainDataList.TerminalList.Keys.ToArray();
                // Second pass over the same keys. Each terminal whose ItemFlag is not "1" becomes
                // one data column, with its node number, device name and location in title rows 1
                // to 3.
                arrKeys
                        .ToList().ForEach(t =>
                        {
                            targetTerminal = MainDataList.TerminalList[t];
                            deviceCode = targetTerminal.TerminalData["BI_DEVICE_TYPE"];
                            deviceUM = MainDataList.DeviceTypes[deviceCode].ItemFlag;
                            if (!deviceUM.Equals("1"))
                            {
                                this.gdGrid.Cols.Add();

                                string node = targetTerminal.TerminalData["BI_NODE_NO"];
                                //機器番号
                                this.gdGrid.SetData(ROW_TITLE_1, colCount, SSCommon.m_ColCaption46);
                                this.gdGrid.SetData(ROW_TITLE_2, colCount, targetTerminal.TerminalData["BI_NODE_NO"]);
                                this.gdGrid.SetData(ROW_TITLE_3, colCount, targetTerminal.TerminalData["BI_DEVICE_NAME"]);
                                this.gdGrid.SetData(ROW_TITLE_4, colCount, targetTerminal.TerminalData["BI_LOCATION"]);
                                this.gdGrid.Cols[colCount].Width = colWidth;

                                this.gdGrid.Cols[colCount].TextAlignFixed = TextAlignEnum.CenterCenter;
                                this.gdGrid.Cols[colCount].TextAlign = TextAlignEnum.CenterCenter;

                                // The column name is the terminal's node number.
                                // IsSaveCallDoorPhone and the editor setup below use it as the
                                // TerminalList key, so it must stay equal to that key.
                                this.gdGrid.Cols[colCount].Name = node;

                                string targetEmg = string.Empty;
                                string targetDevice = string.Empty;
                                string deg = string.Empty;
                                string emg = string.Empty;
                                // Each ContactCallDoor entry is an array whose item 0 is a row
                                // terminal's node number and item 3 is the stored U/M code, the
                                // same layout IsSaveCallDoorPhone writes back.
                                var keys = targetTerminal.ContactCallDoor.Keys.ToArray();
                                for (int i = 0; i < keys.Length; i++)
                                {
                                    targetEmg = SSCommon.GetArrayItem(targetTerminal.ContactCallDoor[keys[i]], 0);
                                    deg = SSCommon.GetArrayItem(targetTerminal.ContactCallDoor[keys[i]], 3);
                                    // Matches the stored node number against column 1 of every
                                    // data row. A node that matches no row leaves the column
                                    // unchanged.
                                    for (int j = cntScrRow; j < this.gdGrid.Rows.Count; j++)
                                    {
                                        targetDevice = this.gdGrid.GetData(j, 1).TryParseString();
                                        if (targetEmg.Equals(targetDevice))
                                        {
                                            // Stored code "1" shows as "U" and "2" as "M", through
                                            // ConvertUM.
                                            this.gdGrid.SetData(j, colCount, ConvertUM[deg]);
                                        }
                                    }
                                }

                                //カウントアップ
                                this.DataCountUp(colCount);

                                //行のセルをマージ対象に
                                this.gdGrid.Rows[1].AllowMerging = true;

                                // Advanced only when a column was added, so colCount stays equal
                                // to the index of the next new column.
                                colCount++;
                                int cintDevNum = SSCommon.TryParseInt32(targetTerminal.TerminalData["CONS_NUMBER"]);
                                
                                colAddCount = this.gdGrid.Cols.Count;
                            }
                        });

                // Paints the sum row with the read-only color and blocks editing. BeforeEdit,
                // Delete and paste all recognize read-only cells by this back color.
                this.gdGrid.Rows[4].StyleNew.BackColor = SSCommon.m_ColorUnEditable;
                this.gdGrid.Rows[4].AllowEditing = false;

                // Visits every data cell (column 5 onward, row 5 onward). Cells without their own
                // style get the editable color and centering.
                var col = this.gdGrid.Cols.Fixed + this.gdGrid.Cols.Frozen;
                for (int c = col; c < this.gdGrid.Cols.Count; c++)
                {
                    var rowSt = this.gdGrid.Rows.Fixed + this.gdGrid.Rows.Frozen;
                    for (int r = rowSt; r < this.gdGrid.Rows.Count; r++)
                    {
                        CellRange range = this.gdGrid.GetCellRange(r, c);
                        CellStyle style = range.Style;
                        if (style == null)
                        {
                            range.StyleNew.BackColor = SSCommon.m_ColorEditable;
                            range.StyleNew.TextAlign = TextAlignEnum.CenterCenter;

                            // Columns get an editor only when their name is a non-empty node
                            // number. Every column here was named that way in the pass above, and
                            // EDIT_ROW does not exist yet.
                            var nodeNumber = this.gdGrid.Cols[c].Name.TryParseString();
                            if (!string.IsNullOrEmpty(nodeNumber))
                            {
                                TerminalDataList targetTer = MainDataList.TerminalList[nodeNumber];
                                string deviceType = targetTer.TerminalData["BI_DEVICE_TYPE"];
                                string deviceKeyname = MainDataList.DeviceTypes[deviceType].KeyName;
                                // Door-type terminals ("IX-BA") get the blank/"U" editor, and all
                                // others get the blank/"U"/"M" editor. The editor is reassigned
                                // for every row of the column, and the last assignment is the one
                                // kept.
                                if (deviceKeyname.Equals("IX-BA"))
                                {
                                    this.gdGrid.Cols[c].Editor = cmbDoorUM;
                                }
                                else
                                {
                                    this.gdGrid.Cols[c].Editor = cmbCellUM;
                                }
                            }
                        }
                    }
                }

                // Hidden column that ChangeCellEditColor, CellEditable and paste set to true for
                // changed rows. Being invisible, it is skipped by the save loop and by copy.
                this.gdGrid.Cols.Add();
                this.gdGrid.Cols[this.gdGrid.Cols.Count - 1].Name = "EDIT_ROW";
                this.gdGrid.Cols[this.gdGrid.Cols.Count - 1].Visible = false;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        //============================================================
        //============================================================
        /// <summary>
        /// 新設定保存
        /// </summary>
        public bool IsSaveCallDoorPhone()
        {
            // Returns false without saving when any column's count exceeds m_MaxDataCount, and
            // IsInputErr has then painted those columns with the error color. Otherwise it
            // replaces each visible data column terminal's ContactCallDoor with the grid's
            // non-empty cells, writes one setting file per such terminal, repaints edited cells
            // back to the editable color and returns true.
            bool blnResult = false;

            try
            {
                var targetFiles = new ArrayList();
                var targetFile = string.Empty;
                //登録ユニットチェック
                var rowSt = this.gdGrid.Rows.Fixed + this.gdGrid.Rows.Frozen;
                // 0 fixed + 5 frozen columns, so only terminal data columns from index 5 onward
                // are saved.
                var colSt = this.gdGrid.Cols.Fixed + this.gdGrid.Cols.Frozen;
                var rowCount = this.gdGrid.Rows.Count;

                // 入力値エラーチョック
                if (this.IsInputErr(rowSt, colSt) == false)
                    return blnResult;

                TerminalDataList targetTerminal;
                for (int c = colSt; c < this.gdGrid.Cols.Count; c++)
                {
                    // The hidden EDIT_ROW column is skipped here, so every remaining name is a
                    // terminal node number, and TerminalList is indexed with it directly.
                    if (this.gdGrid.Cols[c].Visible)
                    {
                        targetFile = this.gdGrid.Cols[c].Name;
                        targetFiles.Add(targetFile);
                        targetTerminal = MainDataList.TerminalList[targetFile];
                        // The terminal's previous assignments are discarded first, so a cell that
                        // was cleared in the grid drops out of the saved data.
                        targetTerminal.ContactCallDoor.Clear();
                        var detailIndex = 0;
                        for (int r = rowSt; r < rowCount; r++)
                        {
                            string emg = this.gdGrid.GetData(r, c).TryParseString();
                            if (!string.IsNullOrEmpty(emg))
                            {
                                string targetEmg = this.gdGrid.GetData(r, 1).TryParseString();
                                // A row whose column 1 node number is no longer in TerminalList
                                // adds no entry.
                                if (MainDataList.TerminalList.ContainsKey(targetEmg))
                                {
                                    TerminalDataList targetDevise = MainDataList.TerminalList[targetEmg];
                                    // Entry layout: item 0 is the row terminal's node number,
                                    // items 1 and 2 are its IPv4 and IPv6 source addresses, and
                                    // item 3 is the code ("U" becomes "1", "M" becomes "2").
                                    // InitializeGrid reads items 0 and 3 back.
                                    ArrayList ar = new ArrayList();
                                    ar.Add(targetEmg);
                                    ar.Add(targetDevise.TerminalData["NE_IPV4_SRC_ADDR"]);
                                    ar.Add(targetDevise.TerminalData["NE_IPV6_SRC_ADDR"]);
                                    ar.Add(ConvertUM[emg]);
                                    targetTerminal.ContactCallDoor.Add(detailIndex, ar);
                                }
                                // The index advances for every non-empty cell, including rows
                                // skipped above, so the saved keys can have gaps. For example, a
                                // non-empty cell whose node is missing, between two valid ones,
                                // yields keys 0 and 2.
                                detailIndex++;
                            }
                        }
                    }
                }

                // 設定ファイルを保存する
                for (int i = 0; i < targetFiles.Count; i++)
                {
                    // Files are written only after every column has been rebuilt, one per visible
                    // data column, named by that column's node number.
                    targetFile = targetFiles[i].TryParseString();
                    TerminalDataList targetTerminal1 = MainDataList.TerminalList[targetFile];
                    SSCommon.WriteSettingFile(targetFile, targetTerminal1);
                }

                blnResult = true;
                // 表示色を戻す
                int rowFixed = this.gdGrid.Rows.Fixed;
                // Starts at row 4 (Rows.Fixed) and column 5 (Cols.Frozen), so the sum row and all
                // data cells are repainted. Cells already read-only stay untouched.
                int colFrozen = this.gdGrid.Cols.Frozen;

                for (int r = rowFixed; r < this.gdGrid.Rows.Count; r++)
                {
                    for (int c = colFrozen; c < this.gdGrid.Cols.Count; c++)
                    {
                        CellRange range = this.gdGrid.GetCellRange(r, c);
                        CellStyle style = range.StyleDisplay;
                        System.Drawing.Color color = range.StyleDisplay.BackColor;
                        if (color != SSCommon.m_ColorUnEditable)
                        {
                            if (r != 4)
                                range.StyleNew.BackColor = SSCommon.m_ColorEditable;
                            else
                                range.StyleNew.BackColor = SSCommon.m_ColorUnEditable;
                        }
                    }
                }




                return blnResult;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        //============================================================
        //============================================================
        /// <summary>
        /// 入力ﾁｪｯｸはじき
        /// </summary>
        private bool IsInputErr(int intStartRow, int intStartCol)
        {
            // Returns true when no column from intStartCol has a sum-row count above
            // m_MaxDataCount. It also repaints every non-read-only data cell: error color for
            // columns over the limit, editable color for the rest. That clears any m_ColorEdit
            // highlight of earlier edits even when the check fails.
            bool blnResult = false;

            try
            {
                bool blnErr = false;
                for (int colSt = intStartCol; colSt < this.gdGrid.Cols.Count; colSt++)
                {
                    // Reads the count that DataCountUp left in the sum row. The check relies on
                    // that count being current, which the edit, Delete and paste handlers keep up.
                    int cntCol = SSCommon.TryParseInt32(this.gdGrid.GetData(ROW_SUM, colSt));

                    Color col = new Color();
                    // With m_MaxDataCount = 20, a column holding 21 "U"/"M" cells is painted as an
                    // error and blocks saving. Exactly 20 passes.
                    if (cntCol > m_MaxDataCount)
                    {
                        col = SSCommon.m_ColorErr;
                        blnErr = true;
                    }
                    else
                    {
                        col = SSCommon.m_ColorEditable;
                    }
                    for (int rowSt = intStartRow; rowSt < this.gdGrid.Rows.Count; rowSt++)
                    {
                        CellRange range = this.gdGrid.GetCellRange(rowSt, colSt);
                        // Read-only cells keep their color, so they stay blocked from editing in
                        // BeforeEdit.
                        if (range.StyleDisplay.BackColor != SSCommon.m_ColorUnEditable)
                        {
                            range.StyleNew.BackColor = col;
                        }
                    }
                }

                if (blnErr == false)
                {
                    blnResult = true;
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }

            return blnResult;
        }

        //============================================================
        //============================================================
        /// <summary>
        /// ｾﾙ編集色変更
        /// </summary>
        private void ChangeCellEditColor(int intRow, int intCol, string strNew)
        {
            try
            {
                // Called from ValidateEdit before the new text is committed, so GetData still
                // returns the old value. An unchanged selection leaves colors and flags as they
                // were. The cursor cell is recolored because it is the cell being edited.
                string strDef = this.gdGrid.GetData(intRow, intCol).TryParseString();

                // 値が変更された場合
                if (!strDef.Equals(strNew))
                {
                    // 指定セル色設定
                    this.gdGrid.CursorCell.StyleNew.BackColor = SSCommon.m_ColorEdit;

                    // データ変更フラグ設定
                    this.gdGrid.SetData(intRow, "EDIT_ROW", true);

                    // データ変更フラグ
                    SSCommon.EditFlag = true;
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        //============================================================
        //============================================================
        /// <summary>
        /// 設定数カウントアップ
        /// </summary>
        private void DataCountUp(int intCol)
        {
            try
            {
                // カウントアップ
                int cnt = 0;
                // Counts only the data rows from row 5 onward. For example, cells "U", blank, "M",
                // "1" give 2, because only the exact letters "U" and "M" count. The result is
                // written into the sum row of that column.
                var rowBgn = this.gdGrid.Rows.Fixed + this.gdGrid.Rows.Frozen;
                for (int r = rowBgn; r < this.gdGrid.Rows.Count; r++)
                {
                    string data = this.gdGrid.GetData(r, intCol).TryParseString();
                    if (!string.IsNullOrEmpty(data))
                    {
                        if (data.Equals("U") || data.Equals("M"))
                        {
                            cnt++;
                        }
                    }
                }
                this.gdGrid.SetData(ROW_SUM, intCol, cnt);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }


        /// <summary>
        /// ｾﾙ編集色変更(指定セル)
        /// </summary>
        private void CellEditable(int intRow, int intCol, string strNew)
        {
            try
            {
                // Same check as ChangeCellEditColor, but it colors the given cell rather than the
                // cursor cell. Delete needs this because it clears every cell of a selection while
                // the cursor sits on only one of them. It must run before the cell is cleared,
                // since it compares against the current value.
                string strDef = this.gdGrid.GetData(intRow, intCol).TryParseString();

                // 値が変更された場合
                if (!strDef.Equals(strNew))
                {
                    // 指定セル色設定
                    this.gdGrid.GetCellRange(intRow, intCol).StyleNew.BackColor = SSCommon.m_ColorEdit;
                    // データ変更フラグ設定
                    this.gdGrid.SetData(intRow, "EDIT_ROW", true);
                    // データ変更フラグ
                    SSCommon.EditFlag = true;
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }


        #region キーイベント

        //============================================================
        //============================================================
        /// <summary>
        /// キー入力イベント
        /// </summary>
        private void gdGrid_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                // The Delete branch looks only at the cursor cell to decide whether to act. Copy
                // and paste keys work from any column.
                int intRow = this.gdGrid.Row;
                int intCol = this.gdGrid.Col;
                string strData = this.gdGrid.GetData(intRow, intCol).TryParseString();

                // キーが(DELETE)の場合
                if (e.KeyCode == Keys.Delete)
                {
                    // Delete does nothing when the cursor is in a descriptive column (0 to 4) or
                    // on the sum row.
                    switch (intCol)
                    {
                        case 0:
                        case 1:
                        case 2:
                        case 3:
                        case 4:
                            return;
                        default:
                            // 指定セルが合計の場合は処理しない
                            if (intRow == 4)
                                return;
                            // 選択範囲を処理
                            int bottom = this.gdGrid.RowSel;
                            // The cleared range is the rectangle between the cursor cell and
                            // RowSel/ColSel, taken in either direction through Math.Min and
                            // Math.Max.
                            int right = this.gdGrid.ColSel;
                            for (int r = Math.Min(intRow, bottom); r <= Math.Max(intRow, bottom); r++)
                            {
                                for (int c = Math.Min(intCol, right); c <= Math.Max(intCol, right); c++)
                                {

                                    CellStyle style = this.gdGrid.GetCellRange(r, c).StyleDisplay;
                                    // Read-only cells, such as the sum row inside the range, are
                                    // skipped. Each remaining cell is flagged as edited before
                                    // being emptied, because CellEditable compares against the old
                                    // value.
                                    if (style.BackColor != SSCommon.m_ColorUnEditable)
                                    {
                                        this.CellEditable(r, c, "");
                                        this.gdGrid.SetData(r, c, "");
                                    }
                                }
                            }
                            // Recounts every cleared column, starting at column 5 at the lowest.
                            // For example, a selection over columns 3 to 7 recounts columns 5, 6
                            // and 7.
                            for (int c = Math.Max(COL_FROZEN, Math.Min(intCol, right)); c <= Math.Max(intCol, right); c++)
                            {
                                this.DataCountUp(c);
                            }
                            break;
                    }
                }
                else if (e.KeyData == (Keys.Control | Keys.V) || e.KeyData == (Keys.Insert | Keys.Shift))
                {
                    // Ctrl+V and Shift+Insert both go through CellRangePaste, which checks each
                    // value against the column's editor before storing it.
                    e.Handled = true;
                    this.CellRangePaste();
                }
                else if (e.KeyData == (Keys.C | Keys.Control))
                {
                    // Ctrl+C copies the current selection as tab-separated text through
                    // CellRangeCopy.
                    e.Handled = true;
                    this.CellRangeCopy();
                }

            }
            catch (Exception ex)
            {
                SSCommon.MessageError(ex);
            }
        }


        //============================================================
        //============================================================
        /// <summary>
        /// 表示前検証
        /// </summary>
        private void gdGrid_BeforeEdit(object sender, RowColEventArgs e)
        {
            try
            {
                int intRow = e.Row;
                int intCol = e.Col;
                // 指定セルの情報を取得
                CellRange range = this.gdGrid.GetCellRange(intRow, intCol);
                // 指定セルのスタイルを取得
                CellStyle style = range.StyleDisplay;
                // Editability is decided by the cell's displayed back color alone. Cells painted
                // m_ColorUnEditable never open an editor, while error and edited colors still
                // allow editing.
                if (style.BackColor == SSCommon.m_ColorUnEditable)
                {
                    // 編集不可な場合、編集モードに入らない
                    e.Cancel = true;
                    return;
                }
            }
            catch (Exception ex)
            {
                SSCommon.MessageError(ex);
            }
        }

        //============================================================
        //============================================================
        /// <summary>
        /// 表示後検証
        /// </summary>
        private void gdGrid_AfterEdit(object sender, RowColEventArgs e)
        {
            try
            {
                // The sum row count is refreshed only for data columns (5 onward). Descriptive
                // columns 0 to 4 have no count.
                int intRow = this.gdGrid.Row;
                int intCol = this.gdGrid.Col;
                switch (intCol)
                {
                    case 0:
                    case 1:
                    case 2:
                    case 3:
                    case 4:
                        break;
                    default:
                        this.DataCountUp(intCol);
                        break;
                }
            }
            catch (Exception ex)
            {
                SSCommon.MessageError(ex);
            }
        }

        //============================================================
        //============================================================
        /// <summary>
        /// グリッド ソート前検証(グリッドソート制限用)
        /// </summary>
        private void gdGrid_BeforeSort(object sender, SortColEventArgs e)
        {
            try
            {
                // ソート処理制限
                switch (e.Col)
                {
                    case COL_CONST:
                    case COL_NUM:
                    case COL_NAME:
                    case COL_LOCATION:
                    case COL_DEVICE:
                        // While sorting by a descriptive column, the sum row is made fixed (Fixed
                        // = 5), so only terminal rows from row 5 onward are reordered. AfterSort
                        // restores the layout.
                        gdGrid.Rows.Fixed = ROW_SUM + 1;
                        break;
                    default:
                        // Sorting by a data column is refused.
                        e.Cancel = true;
                        break;
                }
            }
            catch (Exception ex)
            {
                SSCommon.MessageError(ex);
            }
        }

        //============================================================
        //============================================================
        /// <summary>
        /// グリッド ソート後検証(固定行の設定を元に戻す)
        /// </summary>
        private void gdGrid_AfterSort(object sender, SortColEventArgs e)
        {
            try
            {
                // ソート対象外へ表示
                this.gdGrid.Rows.Fixed = ROW_FIXED;
                // Puts back the layout that InitializeGrid set: 4 fixed rows plus the frozen sum
                // row, 5 frozen columns, and spill merging of fixed cells.
                this.gdGrid.Rows.Frozen = ROW_FROZEN;
                this.gdGrid.Cols.Frozen = COL_FROZEN;
                this.gdGrid.AllowMergingFixed = AllowMergingEnum.Spill;
            }
            catch (Exception ex)
            {
                SSCommon.MessageError(ex);
            }
        }

        //============================================================
        //============================================================
        /// <summary>
        /// 検証後
        /// 
        /// ※主に入力規則チェックを行う
        /// </summary>
        private void gdGrid_ValidateEdit(object sender, ValidateEditEventArgs e)
        {
            try
            {
                int intRow = e.Row;
                int intCol = e.Col;
                // The editor text is the value about to be committed. The cell itself still holds
                // the old value, which is what ChangeCellEditColor compares against.
                string strData = (this.gdGrid.Editor.Text);


                ErrChkCommon _errChk = new ErrChkCommon();
                switch (intCol)
                {
                    case 0:
                    case 1:
                    case 2:
                    case 3:
                    case 4:
                        break;
                    default:
                        // Only data columns (5 onward) are tracked as edited.
                        this.ChangeCellEditColor(intRow, intCol, this.gdGrid.Editor.Text);
                        break;
                }

            }
            catch (Exception ex)
            {
                SSCommon.MessageError(ex);
            }
        }

        //============================================================
        //============================================================
        #endregion

        //============================================================
        //============================================================
        /// <summary>
        /// コンテキストメニュー構築
        /// </summary>
        private void InitializeContextMenu()
        {
            // The menu's first item copies and its second pastes, and this order is what the
            // Items[0] and Items[1] handlers below rely on. Paste errors are shown through
            // SSCommon.MessageError.
            try
            {
                // コンテキストメニューの作成
                ContextMenuStrip cms = new ContextMenuStrip();

                // [コピー]メニュー作成
                cms.Items.Add(SSCommon.m_ContextCopy, SSCommon.m_ImgCopy);

                // [貼り付け]メニュー作成
                cms.Items.Add(SSCommon.m_ContextPaste, SSCommon.m_ImgPaste);

                // enevt設定
                cms.Items[0].Click += (e, egs) => { this.CellRangeCopy(); };
                cms.Items[1].Click += (e, egs) =>
                {
                    try
                    {
                        this.CellRangePaste();
                    }
                    catch (Exception pex)
                    {
                        SSCommon.MessageError(pex);
                    }
                };


                // The menu is attached to the form, not to the grid.
                this.ContextMenuStrip = cms;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        #region クリップボード

        //============================================================
        //============================================================
        /// <summary>
        /// 範囲コピー
        /// </summary>
        private void CellRangeCopy()
        {
            try
            {
                // Builds text with tabs between cells and a newline after each row, from the
                // displayed text of visible cells only. For example, a selection of two rows and
                // two columns holding U/M and blank/U gives "U\tM\n\tU\n".
                CellRange targetCell = this.gdGrid.Selection;
                string cellTxt = "";
                for (int r = targetCell.r1; r <= targetCell.r2; r++)
                {
                    if (this.gdGrid.Rows[r].Visible)
                    {
                        for (int c = targetCell.c1; c <= targetCell.c2; c++)
                        {
                            if (this.gdGrid.Cols[c].Visible)
                            {
                                cellTxt += this.gdGrid.GetCellRange(r, c).DataDisplay.TryParseString();
                                if (c != targetCell.c2)
                                    cellTxt += "\t";
                            }
                        }
                        cellTxt += "\n";
                    }
                }
                // The text is placed on the clipboard as a plain string, the form CellRangePaste
                // reads back.
                Clipboard.SetDataObject(cellTxt);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        //============================================================
        //============================================================
        /// <summary>
        /// 範囲貼り付け
        /// </summary>
        private void CellRangePaste()
        {
            try
            {
                // The paste starts at the cursor cell. The current extent of the selection is
                // ignored, because the end row and column are recomputed from the clipboard's
                // size.
                int startRow = this.gdGrid.Row;
                int startCol = this.gdGrid.Col;
                int endRow = this.gdGrid.RowSel;
                int endCol = this.gdGrid.ColSel;

                IDataObject dataObj = Clipboard.GetDataObject();
                string cPasteText = string.Empty;
                var errChk = new ErrChkCommon();

                //文字列がデフォルト値以外(クリップボードに何かコピーしている)
                if (!dataObj.GetDataPresent(DataFormats.Text))
                {
                    return;
                }

                // One trailing newline is removed so that the split below does not produce an
                // extra empty last line.
                cPasteText = (string)dataObj.GetData(DataFormats.Text);
                //行で区切る際に余分な空白が出るので取り除く
                if (cPasteText.EndsWith("\n"))
                    cPasteText = cPasteText.Remove(cPasteText.Length - 1, 1);
                //行で区切る
                string[] cLineTexts = cPasteText.Split('\n');
                //列で区切る
                string[] cTabTexts = cLineTexts[0].Split('\t');

                //多い方に合わせる
                endRow = startRow + cLineTexts.Length - 1;
                // The width comes from the first line's tab count. For example, cursor at row 6,
                // column 5, with text "U\tM\r\nM\t\r\n", gives 2 lines and 2 fields: endRow 7,
                // endCol 6.
                endCol = startCol + cTabTexts.Length - 1;

                //貼り付けデータが、グリッドに比べて大きい場合
                if (endRow >= this.gdGrid.Rows.Count)
                {
                    // A paste that runs past the grid is cut off at the last row or column. The
                    // extra clipboard data is dropped.
                    endRow = this.gdGrid.Rows.Count - 1;
                }
                if (endCol >= this.gdGrid.Cols.Count)
                {
                    endCol = this.gdGrid.Cols.Count - 1;
                }

                int loopLine = 0;
                int loopTab = 0;
                // The clamped end column is kept here because each row may widen endCol for hidden
                // columns or narrow it at the grid edge. Every row restarts from this value.
                int errEndCol = endCol;
                CellRange selection = this.gdGrid.Selection;
                //選択セルの行分ループ
                for (int row = startRow; row <= endRow; row++)
                {
                    //ペーストするデータが、規定値よりも大きい場合
                    if (this.gdGrid.Rows.Count - 1 < row)
                    {
                        endRow = this.gdGrid.Rows.Count - 1;
                        break;
                    }
                    try
                    {
                        endCol = errEndCol;
                        //非表示行以外
                        if (this.gdGrid.Rows[row].Visible)
                        {
                            //Tab区切りの要素配列リセット(Enterごとに)
                            loopTab = 0;

                            // Each visible row takes the next clipboard line and restarts at its
                            // first field.
                            cTabTexts = cLineTexts[loopLine].Split('\t');
                            //選択セルの列分ループ
                            for (int col = startCol; col <= endCol; col++)
                            {
                                // Strips the carriage return that CRLF line endings leave on the
                                // last field of each line.
                                cTabTexts[loopTab] = cTabTexts[loopTab].Replace("\r", string.Empty);

                                //ペーストするデータが、規定値よりも大きい場合
                                if (this.gdGrid.Cols.Count - 1 < col)
                                {
                                    endCol--;
                                    break;
                                }

                                CellRange range = this.gdGrid.GetCellRange(row, col);
                                CellStyle style = this.gdGrid.GetCellRange(row, col).StyleDisplay;
                                string mapStr;
                                //非表示以外かつ編集可能
                                if (!this.gdGrid.Cols[col].Visible)
                                {
                                    // A hidden column consumes no field: the same field is offered
                                    // to the next column, and the range grows by one so the row
                                    // still places all its fields.
                                    endCol++;
                                }
                                else if (gdGrid.Cols[col].StyleDisplay.BackColor == SSCommon.m_ColorUnEditable)
                                {
                                    // Read-only columns and cells consume a field without storing
                                    // it, which keeps the remaining fields aligned with their
                                    // columns.
                                    loopTab++;
                                    continue;
                                }
                                else if (style.BackColor == SSCommon.m_ColorUnEditable)
                                {
                                    loopTab++;
                                    continue;
                                }
                                else
                                {
                                    //データマップがある(プルダウン)場合
                                    if (this.gdGrid.Cols[col].DataMap != null && this.gdGrid.Cols[col].DataMap.Count > 0)
                                    {
                                        // For columns with a DataMap, the pasted display text is
                                        // converted back to its key. Text that matches no entry
                                        // leaves the cell unchanged.
                                        foreach (int key in this.gdGrid.Cols[col].DataMap.Keys)
                                        {
                                            mapStr = (string)this.gdGrid.Cols[col].DataMap[key];
                                            if (mapStr == cTabTexts[loopTab])
                                            {
                                                this.gdGrid[row, col] = key;
                                                break;
                                            }
                                        }
                                    }
                                    //ComboBoxか
                                    else if (gdGrid.Cols[col].Editor != null && gdGrid.Cols[col].Editor.GetType().Equals(typeof(System.Windows.Forms.ComboBox)))
                                    {
                                        // Data columns carry the combo editors set up in
                                        // InitializeGrid, so only "", "U" or "M" ("", "U" for door
                                        // columns) is stored. Other text is ignored, but the cell
                                        // is still marked edited below.
                                        ComboBox pasteCombo = (ComboBox)gdGrid.Cols[col].Editor;
                                        if (pasteCombo.Items.Contains(cTabTexts[loopTab]))
                                        {
                                            this.gdGrid[row, col] = cTabTexts[loopTab];
                                        }
                                    }
                                    //入力規則に合致しているかどうか
                                    else if (MainDataList.InputStyle.ContainsKey(gdGrid.Cols[col].Name))
                                    {
                                        // Columns whose name has an input rule are validated
                                        // through ErrChkCommon.IsInputItem. A rejected field is
                                        // skipped without marking the cell.
                                        var _val = MainDataList.InputStyle[gdGrid.Cols[col].Name];
                                        bool chk = errChk.IsInputItem(gdGrid.Cols[col].Name, cTabTexts[loopTab]);
                                        if (!chk)
                                        {
                                            loopTab++;
                                            continue;
                                        }
                                        this.gdGrid[row, col] = cTabTexts[loopTab];
                                    }
                                    //UM表示用変換チェック
                                    else if (!this.ConvertUM.ContainsKey(cTabTexts[loopTab]))
                                    {
                                        // Any other column accepts only ConvertUM keys ("U", "M",
                                        // "1", "2", "-", "").
                                        loopTab++;
                                        continue;
                                    }
                                    else
                                    {
                                        this.gdGrid[row, col] = cTabTexts[loopTab];
                                    }
                                    // 編集済み背景色設定
                                    range.StyleNew.BackColor = SSCommon.m_ColorEdit;
                                    // The next field is consumed only after a column has been
                                    // handled, so the fields advance in step with the visible,
                                    // writable columns.
                                    loopTab++;
                                }
                            }
                            // データ変更フラグ設定
                            this.gdGrid.SetData(row, "EDIT_ROW", true);
                            // データ変更フラグ
                            SSCommon.EditFlag = true;
                        }
                    }
                    catch (Exception ex)
                    {
                        throw ex;
                    }
                    // Advances for hidden rows too, so a hidden row consumes a clipboard line
                    // without pasting it.
                    loopLine++;
                }

                //選択範囲をセット
                this.gdGrid.Select(startRow, startCol, endRow, endCol, true);

                //個別情報&合計情報単位
                for (int c = 5; c <= endCol; c++)
                {
                    //カウントアップ
                    DataCountUp(c);
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        #endregion
        //============================================================
        //============================================================
    }
}
