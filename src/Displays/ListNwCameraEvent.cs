/*
 * Lists every terminal in MainDataList.TerminalList as one row of a C1FlexGrid of network-camera
 * event settings. The user can edit the alert tone, its repeat count and up to 50 interlock
 * topics, and the changes are written back to each terminal's settings file. The constructor
 * builds the grid through InitializeGrid, which lays out five header rows and the columns, then
 * fills the data rows through SetTerminalData and SetDeviceEnabled. BeforeEdit, ValidateEdit, the
 * Delete key and paste all treat a cell whose displayed background is SSCommon.m_ColorUnEditable
 * as read-only, and they mark changed cells with m_ColorEdit, the hidden EDIT_ROW column and
 * SSCommon.EditFlag. IsSaveCallTone validates through IsInputErr, copies the grid back into the
 * TerminalDataList objects, writes them and rebuilds the grid by calling InitializeGrid again.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using System.Linq;

using BraveBex.Commons;
using BraveBex.ConfigFiles;
using C1.Win.C1FlexGrid;


namespace BraveBex.Displays
{
    /// <summary>
    /// NWカメライベント一覧画面
    /// </summary>
    public class ListNwCameraEvent : BraveBex.Forms.ChildDisplay
    {
        #region 定数
        /// <summary>
        /// 列数
        /// </summary>
        private const int COL_COUNT = 5;
        /// <summary>
        /// 固定列数
        /// </summary>
        private const int COL_FIXED = 0;
        /// <summary>
        ///  固定列数
        /// </summary>
        private const int COL_FROZEN = 5;
        /// <summary>
        /// 行数
        /// </summary>
        private const int ROW_COUNT = 5;
        /// <summary>
        /// 固定行数
        /// </summary>
        private const int ROW_FIXED = 5;
        /// <summary>
        /// 固定行数
        /// </summary>
        private const int ROW_FROZEN = 0;

        /// <summary>
        /// 管理台番号列
        /// </summary>
        private const int COL_CONST = 0;
        /// <summary>
        /// 管理番号
        /// </summary>
        private const int COL_NUM = 1;
        /// <summary>
        /// 名前
        /// </summary>
        private const int COL_NAME = 2;
        /// <summary>
        /// 設置場所
        /// </summary>
        private const int COL_LOCATION = 3;
        /// <summary>
        /// 機器種別
        /// </summary>
        private const int COL_DEVICE = 4;
        /// <summary>
        /// NWカメラ 警報着信音
        /// </summary>
        private const int COL_SOUND = 5;
        /// <summary>
        /// NWカメラ 警報繰返回数
        /// </summary>
        private const int COL_NWCOUNT = 6;
        /// <summary>
        /// 画面表示１行目
        /// </summary>
        private const int ROW_TITLE_1 = 0;
        /// <summary>
        /// 画面表示２行目
        /// </summary>
        private const int ROW_TITLE_2 = 1;
        /// <summary>
        /// 画面表示３行目
        /// </summary>
        private const int ROW_TITLE_3 = 2;
        /// <summary>
        /// 画面表示４行目
        /// </summary>
        private const int ROW_TITLE_4 = 3;
        /// <summary>
        /// 画面表示５行目
        /// </summary>
        private const int ROW_TITLE_5 = 4;

        /// <summary>
        /// TOPIC列名　ヘッダー項目取込用添え字
        /// </summary>
        private const string COL_NAME_TOPIC = "Topic";

        /// <summary>
        /// イベント登録　列幅
        /// </summary>
        private const int EVENT_REGISTRATION_WIDTH = 150;
        #endregion

        #region メンバー変数
        /// <summary>
        /// 必要なデザイナー変数
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// グリッド
        /// </summary>
        private BraveBex.Controls.BaseGrid gdGrid;
        /// <summary>
        /// 選択端末フラグ
        /// </summary>
        private string m_SelectNode = string.Empty;
        #endregion

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public ListNwCameraEvent()
            : base()
        {
            // All setup steps share one try block, so an exception skips the remaining steps,
            // including attaching the event handlers. It is only shown through
            // SSCommon.MessageError, and the constructor still returns.
            try
            {
                // InitializeComponent must run first because it creates gdGrid. InitializeGrid
                // then loads headers and terminal rows before any edit handler below is attached,
                // so none of them runs during the first fill.
                InitializeComponent();  // 配置するコントロール類の事前定義。
                InitializeGrid();       // Gridとの結びつけ
                // Installs the right-click Copy/Paste menu, which calls the same CellRangeCopy and
                // CellRangePaste as the keyboard shortcuts in gdGrid_KeyDown.
                InitializeContextMenu();

                // Arial-9
                this.gdGrid.Styles[0].Font = new Font("Arial", 9f);

                // Replaces the designer's vertical-only setting: once InitializeGrid has added the
                // tone, count, 150 interlock and EDIT_ROW columns the grid has 158 columns and
                // needs a horizontal bar too.
                this.gdGrid.ScrollBars = ScrollBars.Both;
                this.gdGrid.ScrollOptions = ScrollFlags.DelayedScroll;

                //変更があったらとおる。
                this.gdGrid.AfterEdit += new RowColEventHandler(gdGrid_AfterEdit);
                //編集前入力不可の行は編集開始させない
                this.gdGrid.BeforeEdit += new RowColEventHandler(gdGrid_BeforeEdit);
                // ValidateEdit, attached next, runs before the typed value is stored in the cell,
                // which is what lets ChangeCellEditColor compare the old value with the new one.
                this.gdGrid.KeyDown += new KeyEventHandler(gdGrid_KeyDown);
                //入力の確定を制御
                this.gdGrid.ValidateEdit += new ValidateEditEventHandler(gdGrid_ValidateEdit);

                this.Text = SSCommon.m_TitleList;
                // Runs after InitializeGrid so it sees the complete column set; the rebuild done
                // later by IsSaveCallTone calls InitializeGrid alone and does not repeat this
                // call.
                gdGrid.SetColsTextAlign();

                //グリッドの行が変更されたとき発生させる。
                this.gdGrid.SelChange += new EventHandler(gdGrid_SelChange);
                //幅を変更させた時の事象を取得
                this.gdGrid.AfterResizeColumn += new RowColEventHandler(gdGrid_AfterResizeColumn);
            }
            catch (System.Exception tex)
            {
                SSCommon.MessageError(tex);
            }
        }

        #region InitializeGrid(グリッド初期化))
        /// <summary>
        /// グリッド初期化
        /// </summary>
        private void InitializeGrid()
        {
            // Builds the grid from the fixed five-column layout and can run again: IsSaveCallTone
            // calls it after each save, and the row and column counts are reset before anything is
            // added, so the previous rows and added columns are dropped. Exceptions are rethrown
            // to the caller.
            try
            {
                string[] strTerminalNumber = new string[] { };

                int intGridCol = 0;

                // 結合
                this.gdGrid.AllowMergingFixed = AllowMergingEnum.FixedOnly;

                // データ行設定
                this.gdGrid.Rows.Count = ROW_COUNT;
                // All five rows are fixed header rows; every terminal row is appended later with
                // Rows.Add. Setting these counts again on a rebuild therefore discards all earlier
                // data rows.
                this.gdGrid.Rows.Fixed = ROW_FIXED;
                this.gdGrid.Rows.Frozen = ROW_FROZEN;
                // データ列設定
                this.gdGrid.Cols[COL_CONST].Name = "CONS_NUMBER";
                // These names double as keys into MainDataList.HeaderCaptions and HeaderStyles.
                // BI_NODE_NO is also the column that SelChange reads the terminal number from.
                this.gdGrid.Cols[COL_NUM].Name = "BI_NODE_NO";
                this.gdGrid.Cols[COL_NAME].Name = "BI_DEVICE_NAME";
                this.gdGrid.Cols[COL_LOCATION].Name = "BI_LOCATION";
                this.gdGrid.Cols[COL_DEVICE].Name = "BI_DEVICE_TYPE";
                // Count is set after the names. On a rebuild this trims the tone, count, interlock
                // and EDIT_ROW columns of the previous run back to the first five. Frozen 5 keeps
                // those five identification columns in view while scrolling horizontally.
                this.gdGrid.Cols.Count = COL_COUNT;
                this.gdGrid.Cols.Fixed = COL_FIXED;
                this.gdGrid.Cols.Frozen = COL_FROZEN;
                // 描画設定
                for (int intRow = 0; intRow < this.gdGrid.Rows.Fixed; intRow++)
                {
                    // Each fixed row ends up with the same caption in a given column, so FixedOnly
                    // merging shows the five header cells of each identification column as one
                    // tall cell.
                    this.gdGrid.SetData(intRow, COL_CONST, SSCommon.m_ColCaption09);
                    this.gdGrid.SetData(ROW_TITLE_1, COL_NUM, SSCommon.m_ColCaption27);
                    this.gdGrid.SetData(ROW_TITLE_1, COL_NAME, SSCommon.m_ColCaption27);
                    this.gdGrid.SetData(ROW_TITLE_1, COL_LOCATION, SSCommon.m_ColCaption27);
                    this.gdGrid.SetData(ROW_TITLE_1, COL_DEVICE, SSCommon.m_ColCaption27);
                    this.gdGrid.SetData(intRow, COL_NUM, MainDataList.HeaderCaptions["BI_NODE_NO"].Code5);
                    this.gdGrid.SetData(intRow, COL_NAME, MainDataList.HeaderCaptions["BI_DEVICE_NAME"].Code5);
                    this.gdGrid.SetData(intRow, COL_LOCATION, MainDataList.HeaderCaptions["BI_LOCATION"].Code5);
                    this.gdGrid.SetData(intRow, COL_DEVICE, MainDataList.HeaderCaptions["BI_DEVICE_TYPE"].Code5);
                }

                // intRows is the index the next appended terminal row will get (5 at first, since
                // only header rows exist). intRowCount is the 1-based sequence shown in the first
                // column.
                int intRows = this.gdGrid.Rows.Count;       // 行数
                int intRowCount = 1;
                // 結合処理をする際に最上行の結合を参照するため、固定行の最終行の時だけtrue
                this.gdGrid.Rows[ROW_TITLE_1].AllowMerging = true;
                this.gdGrid.Cols[COL_CONST].AllowMerging = true;     // 結合
                this.gdGrid.Cols[COL_NUM].AllowMerging = true;     // 結合
                this.gdGrid.Cols[COL_NAME].AllowMerging = true;     // 結合
                this.gdGrid.Cols[COL_LOCATION].AllowMerging = true;     // 結合
                this.gdGrid.Cols[COL_DEVICE].AllowMerging = true;     // 結合


                // 編集不可項目背景色設定
                this.gdGrid.Cols[COL_CONST].StyleNew.BackColor = SSCommon.m_ColorUnEditable;
                // The identification columns get the locked background on the column style. The
                // other methods here decide that a cell is read-only by this displayed color, not
                // by AllowEditing.
                this.gdGrid.Cols[COL_NUM].StyleNew.BackColor = SSCommon.m_ColorUnEditable;
                this.gdGrid.Cols[COL_NAME].StyleNew.BackColor = SSCommon.m_ColorUnEditable;
                this.gdGrid.Cols[COL_LOCATION].StyleNew.BackColor = SSCommon.m_ColorUnEditable;
                this.gdGrid.Cols[COL_DEVICE].StyleNew.BackColor = SSCommon.m_ColorUnEditable;

                // 各列のwidthをiniファイルから設定(端末設定のヘッダーデータから取得)
                this.gdGrid.Cols[COL_CONST].Width = MainDataList.HeaderStyles["CONS_NUMBER"].Width;
                // Widths come from the shared HeaderStyles entries, which gdGrid_AfterResizeColumn
                // updates, so a column the user resized keeps its width when IsSaveCallTone
                // rebuilds the grid.
                this.gdGrid.Cols[COL_NUM].Width = MainDataList.HeaderStyles["BI_NODE_NO"].Width;
                this.gdGrid.Cols[COL_NAME].Width = MainDataList.HeaderStyles["BI_DEVICE_NAME"].Width;
                this.gdGrid.Cols[COL_LOCATION].Width = MainDataList.HeaderStyles["BI_LOCATION"].Width;
                this.gdGrid.Cols[COL_DEVICE].Width = MainDataList.HeaderStyles["BI_DEVICE_TYPE"].Width;

                //  NWカメラ警報着信音
                intGridCol = this.gdGrid.Cols.Fixed + this.gdGrid.Cols.Frozen;
                // Fixed (0) plus Frozen (5) gives 5, so the tone column is appended at index 5
                // (COL_SOUND) and the repeat-count column below lands at 6 (COL_NWCOUNT).
                // SetTerminalData writes through these constants, so the two Cols.Add calls must
                // stay in this order.
                ListHeaderData lstHeaderNwCameraEventGridData01 = MainDataList.HeaderCaptions["FU_NW_CAMERA_REPORT_TONE"];
                this.gdGrid.Cols.Add();
                // The new column's five header cells take Code1 to Code5 of its caption entry, one
                // per fixed row.
                this.gdGrid.SetData(ROW_TITLE_1, intGridCol, lstHeaderNwCameraEventGridData01.Code1);
                this.gdGrid.SetData(ROW_TITLE_2, intGridCol, lstHeaderNwCameraEventGridData01.Code2);
                this.gdGrid.SetData(ROW_TITLE_3, intGridCol, lstHeaderNwCameraEventGridData01.Code3);
                this.gdGrid.SetData(ROW_TITLE_4, intGridCol, lstHeaderNwCameraEventGridData01.Code4);
                this.gdGrid.SetData(ROW_TITLE_5, intGridCol, lstHeaderNwCameraEventGridData01.Code5);
                this.gdGrid.Cols[intGridCol].Name = "FU_NW_CAMERA_REPORT_TONE";
                this.gdGrid.Cols["FU_NW_CAMERA_REPORT_TONE"].Width = MainDataList.HeaderStyles["FU_NW_CAMERA_REPORT_TONE"].Width;
                intGridCol++;

                //  NWカメラ警報繰返回数
                ListHeaderData lstHeaderNwCameraEventGridData03 = MainDataList.HeaderCaptions["FU_NW_CAMERA_REPORT_TONE_COUNT"];
                this.gdGrid.Cols.Add();
                this.gdGrid.SetData(ROW_TITLE_1, intGridCol, lstHeaderNwCameraEventGridData03.Code1);
                this.gdGrid.SetData(ROW_TITLE_2, intGridCol, lstHeaderNwCameraEventGridData03.Code2);
                this.gdGrid.SetData(ROW_TITLE_3, intGridCol, lstHeaderNwCameraEventGridData03.Code3);
                this.gdGrid.SetData(ROW_TITLE_4, intGridCol, lstHeaderNwCameraEventGridData03.Code4);
                this.gdGrid.SetData(ROW_TITLE_5, intGridCol, lstHeaderNwCameraEventGridData03.Code5);
                this.gdGrid.Cols[intGridCol].Name = "FU_NW_CAMERA_REPORT_TONE_COUNT";
                this.gdGrid.Cols["FU_NW_CAMERA_REPORT_TONE_COUNT"].Width = MainDataList.HeaderStyles["FU_NW_CAMERA_REPORT_TONE_COUNT"].Width;
                intGridCol++;

                //  共通
                ComboBox cmbMax50 = new ComboBox();
                // One combo holding a single empty item is shared as the column editor of all 50
                // topic columns. SetTerminalData gives each topic cell that holds an interlock its
                // own combo, so this shared one only serves the remaining topic cells and offers
                // nothing but an empty choice.
                cmbMax50.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
                cmbMax50.Items.Add("");
                // Fifty passes, each adding a triple of columns: number, name and topic. Example:
                // the first pass grows Cols.Count from 7 to 10, giving columns 7, 8 and 9; the
                // last pass fills 154, 155 and 156, which leaves 157 columns before EDIT_ROW is
                // appended.
                for (int intNo = 1; intNo < 50 + 1; intNo++)
                {
                    // 50個連続してあるので
                    // 名前
                    var lhLstGridDataName = MainDataList.HeaderCaptions["FU_NW_CAMERA_INTERLOCK_NAME"];
                    // トピック
                    var lhLstGridDataTopic = MainDataList.HeaderCaptions["FU_NW_CAMERA_INTERLOCK_TOPIC"];
                    //連動名称(取込みデータ格納用、通信送信内容格納用)
                    string strInterLockNo = SSCommon.ZeroFillFormat(intNo, 2);

                    // グリッド初期化
                    // 幅は３つ要素があるので
                    this.gdGrid.Cols.Add(3);
                    // NWカメラ警報番号
                    intGridCol = this.gdGrid.Cols.Count;
                    // intGridCol is the new Cols.Count, so intGridCol - 3 to intGridCol - 1 are
                    // the three columns just added. The pass number from SSCommon.ZeroFillFormat
                    // goes into ROW_TITLE_4 of all three, so that header row merges across the
                    // triple but not into the neighbouring triples.
                    this.gdGrid.SetData(ROW_TITLE_1, intGridCol - 3, lhLstGridDataName.Code1);
                    this.gdGrid.SetData(ROW_TITLE_2, intGridCol - 3, lhLstGridDataName.Code2);
                    this.gdGrid.SetData(ROW_TITLE_3, intGridCol - 3, lhLstGridDataName.Code3);
                    this.gdGrid.SetData(ROW_TITLE_4, intGridCol - 3, strInterLockNo);
                    this.gdGrid.SetData(ROW_TITLE_5, intGridCol - 3, lhLstGridDataName.Code5);
                    // The number column is hidden and locked. IsSaveCallTone still reads it back
                    // as the first item of each interlock, while IsInputErr and CellRangeCopy pass
                    // over it because it is hidden.
                    this.gdGrid.Cols[intGridCol - 3].Visible = false;
                    this.gdGrid.Cols[intGridCol - 3].AllowEditing = false;
                    this.gdGrid.Cols[intGridCol - 3].StyleNew.BackColor = SSCommon.m_ColorUnEditable;
                    this.gdGrid.Cols[intGridCol - 3].StyleNew.BackColor = SSCommon.m_ColorUnEditable;

                    // NWカメラ警報名称
                    this.gdGrid.SetData(ROW_TITLE_1, intGridCol - 2, lhLstGridDataName.Code1);
                    this.gdGrid.SetData(ROW_TITLE_2, intGridCol - 2, lhLstGridDataName.Code2);
                    this.gdGrid.SetData(ROW_TITLE_3, intGridCol - 2, lhLstGridDataName.Code3);
                    this.gdGrid.SetData(ROW_TITLE_4, intGridCol - 2, strInterLockNo);
                    this.gdGrid.SetData(ROW_TITLE_5, intGridCol - 2, lhLstGridDataName.Code5);
                    // 結合処理をする際に最上行の結合を参照するため、固定行の最終行の時だけtrue
                    this.gdGrid.Rows[ROW_TITLE_1].AllowMerging = true;
                    this.gdGrid.Rows[ROW_TITLE_2].AllowMerging = true;
                    this.gdGrid.Rows[ROW_TITLE_3].AllowMerging = true;
                    // The name column is named by the pass number alone and the topic column by
                    // the number plus COL_NAME_TOPIC. IsInputErr tells them apart only by whether
                    // the name contains that suffix.
                    this.gdGrid.Cols[intGridCol - 2].Name = strInterLockNo;
                    this.gdGrid.Cols[intGridCol - 2].Width = EVENT_REGISTRATION_WIDTH;
                    // Name cells are locked, so the topic column is the only editable column of
                    // each triple.
                    this.gdGrid.Cols[intGridCol - 2].AllowEditing = false;
                    this.gdGrid.Cols[intGridCol - 2].StyleNew.BackColor = SSCommon.m_ColorUnEditable;

                    // NWカメラ警報トピック
                    this.gdGrid.SetData(ROW_TITLE_1, intGridCol - 1, lhLstGridDataTopic.Code1);
                    this.gdGrid.SetData(ROW_TITLE_2, intGridCol - 1, lhLstGridDataTopic.Code2);
                    this.gdGrid.SetData(ROW_TITLE_3, intGridCol - 1, lhLstGridDataTopic.Code3);
                    this.gdGrid.SetData(ROW_TITLE_4, intGridCol - 1, strInterLockNo);
                    this.gdGrid.SetData(ROW_TITLE_5, intGridCol - 1, lhLstGridDataTopic.Code5);
                    // 結合処理をする際に最上行の結合を参照するため、固定行の最終行の時だけtrue
                    this.gdGrid.Rows[ROW_TITLE_1].AllowMerging = true;
                    this.gdGrid.Rows[ROW_TITLE_2].AllowMerging = true;
                    this.gdGrid.Rows[ROW_TITLE_3].AllowMerging = true;
                    this.gdGrid.Cols[intGridCol - 1].Name = strInterLockNo + COL_NAME_TOPIC;
                    this.gdGrid.Cols[intGridCol - 1].Width = EVENT_REGISTRATION_WIDTH;
                    this.gdGrid.Cols[intGridCol - 1].Editor = cmbMax50;
                }//for

                intGridCol = this.gdGrid.Cols.Fixed + this.gdGrid.Cols.Frozen;

                // Rows follow the key order of MainDataList.TerminalList. COL_CONST shows a
                // running count, while COL_NUM holds the terminal number that SetTerminalData,
                // IsSaveCallTone and SelChange use to find the terminal again.
                strTerminalNumber = MainDataList.TerminalList.Keys.ToArray();

                //大内側行数を求める
                for (int intRowWhile = 0; intRowWhile < strTerminalNumber.Length; intRowWhile++)
                {
                    TerminalDataList lstTerminalData = MainDataList.TerminalList[strTerminalNumber[intRowWhile]];

                    //装置種類で「１」を設定すると削除を押し、保存すると、データを読み込だした影響で装置種類が「０」に変更になる
                    //その図を防止するため、現在データを使用する
                    string strDeviceType = lstTerminalData.TerminalData["BI_DEVICE_TYPE"];

                    // The added row has index intRows, which the SetData and GetCellRange calls
                    // below address; intRows moves on only at the end of the pass.
                    this.gdGrid.Rows.Add();
                    string strNo = SSCommon.ZeroFillFormat(intRowCount, 3);
                    // The tone choices are the values of ComboBoxItems.NwCameraEventSound passed
                    // through SSCommon.CreateSoundsList with this terminal's number, so each row
                    // gets its own list in its own ComboBox.
                    ArrayList arrAllSounds = new ArrayList();
                    arrAllSounds.AddRange(ComboBoxItems.NwCameraEventSound.Values.ToArray());
                    ArrayList arySounds = SSCommon.CreateSoundsList(strTerminalNumber[intRowWhile], arrAllSounds);

                    ComboBox cmbBoxCell;
                    cmbBoxCell = new ComboBox();
                    cmbBoxCell.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
                    cmbBoxCell.Items.AddRange(arySounds.ToArray());
                    cmbBoxCell.Font = new Font("Arial", 9f);
                    //セルの色を設定するには、範囲選択が必要
                    CellRange cell = this.gdGrid.GetCellRange(intRows, this.gdGrid.Cols["FU_NW_CAMERA_REPORT_TONE"].Index);
                    // The editor is put on this cell's style rather than on the column, so each
                    // row keeps its own tone list. CellRangePaste finds it through
                    // StyleDisplay.Editor.
                    cell.StyleNew.Editor = cmbBoxCell;
                    //mapを登録
                    SetCellDataMap(ComboBoxItems.CallRingCount, "FU_NW_CAMERA_REPORT_TONE_COUNT");

                    // SetCellDataMap just above runs once per terminal and each time replaces the
                    // repeat-count column's map with one built from ComboBoxItems.CallRingCount.
                    this.gdGrid.SetData(intRows, COL_CONST, strNo);
                    this.gdGrid.SetData(intRows, COL_NUM, lstTerminalData.TerminalData["BI_NODE_NO"]);
                    this.gdGrid.SetData(intRows, COL_NAME, lstTerminalData.TerminalData["BI_DEVICE_NAME"]);
                    this.gdGrid.SetData(intRows, COL_LOCATION, lstTerminalData.TerminalData["BI_LOCATION"]);
                    // The device column is filled only for the three key names listed in the
                    // cases; any other device key name leaves the cell empty.
                    switch (MainDataList.DeviceTypes[strDeviceType].KeyName)
                    {
                        case "IX-MV":
                            this.gdGrid.SetData(intRows, COL_DEVICE, SSConstLanguage.LanguageData.CmnTypeIxMvName);
                            break;
                        case "IX-DA":
                            this.gdGrid.SetData(intRows, COL_DEVICE, SSConstLanguage.LanguageData.CmnTypeIxDaName);
                            break;
                        case "IX-BA":
                            this.gdGrid.SetData(intRows, COL_DEVICE, SSConstLanguage.LanguageData.CmnTypeIxBaName);
                            break;
                    }

                    // Data rows are 25 pixels high, against the designer default of 18.
                    this.gdGrid.Rows[intRows].Height = 25;
                    intRows++;
                    intRowCount++;
                }

                //　再描画
                SetTerminalData();

                //全体の幅を合わせるため
                this.gdGrid.Cols.Add();
                // EDIT_ROW is appended only after SetTerminalData, so during that call the last
                // column is the final topic column (156) and SetDeviceEnabled's range ends there.
                // Afterwards it is the hidden per-row flag that CellEditable, ChangeCellEditColor
                // and CellRangePaste set to true.
                this.gdGrid.Cols[this.gdGrid.Cols.Count - 1].Name = "EDIT_ROW";
                this.gdGrid.Cols[this.gdGrid.Cols.Count - 1].Visible = false;

                //結合する。
                // 列の結合（教えてもらった）
                this.gdGrid.AllowMerging = AllowMergingEnum.FixedOnly;
                // With FixedOnly set for the whole grid and merging allowed on every column from 5
                // on and on every row, only equal adjacent header cells merge. Data cells stay
                // separate even when neighbours hold the same text.
                for (int intCol = this.gdGrid.Cols.Fixed + this.gdGrid.Cols.Frozen; intCol < this.gdGrid.Cols.Count; intCol++)
                {
                    this.gdGrid.Cols[intCol].AllowMerging = true;
                }

                string strChkColsName = "FU_NW_CAMERA_REPORT_TONE";

                this.gdGrid.Cols[strChkColsName].Width = MainDataList.HeaderStyles[strChkColsName].Width;

                for (int intRow = 0; intRow < this.gdGrid.Rows.Count; intRow++)
                {
                    this.gdGrid.Rows[intRow].AllowMerging = true;
                }
            }
            catch (Exception ex)
            {
                // Rethrown to the caller; the constructor shows it through SSCommon.MessageError,
                // and IsSaveCallTone passes it on.
                throw ex;
            }
        }
        #endregion

        #region　SetTerminalData(データセット)
        /// <summary>
        ///　データセット
        /// </summary>
        public void SetTerminalData()
        {
            // Each data row's terminal number is read from COL_NUM and looked up in
            // MainDataList.TerminalList. The row then gets the tone, the repeat count and the
            // interlock triples from that terminal, and is colored through SetDeviceEnabled. Every
            // shown number must be a TerminalList key, which holds for rows created by
            // InitializeGrid.
            try
            {
                #region 宣言
                // One ComboBox slot per possible interlock, 50 per data row. Example: 12 terminals
                // give 600 slots, but only interlocks that have a number fill one. intCboNo counts
                // across all rows.
                int intRowCount = this.gdGrid.Rows.Count - this.gdGrid.Rows.Fixed;
                //コンボボックス生成
                ComboBox[] cmbCell50 = new ComboBox[50 * intRowCount];
                //NWカメライベントコンボボックスNo
                int intCboNo = 0;
                //着信音名称取込，NWカメラ警報繰返回数列インデック
                int intColIndex = this.gdGrid.Cols["FU_NW_CAMERA_REPORT_TONE"].Index;
                #endregion

                #region　端末番号数分
                for (int intRow = this.gdGrid.Rows.Fixed + this.gdGrid.Rows.Frozen; intRow < this.gdGrid.Rows.Count; intRow++)
                {
                    string strTNo = SSCommon.TryParseString(this.gdGrid.GetData(intRow, COL_NUM));
                    TerminalDataList lstTerminalData = MainDataList.TerminalList[strTNo];

                    string strSounds = string.Empty;
                    //着色が必要だから
                    //フラグによって音源を読む
                    if (lstTerminalData.TerminalData["FU_NW_CAMERA_REPORT_TONE_VER2"] == "12")
                    {
                        strSounds = lstTerminalData.TerminalData["FU_NW_CAMERA_REPORT_TONE"];
                    }
                    else
                    {
                        if (ComboBoxItems.NwCameraEventSound.ContainsKey(lstTerminalData.TerminalData["FU_NW_CAMERA_REPORT_TONE_VER2"]))
                        {
                            strSounds = ComboBoxItems.NwCameraEventSound[lstTerminalData.TerminalData["FU_NW_CAMERA_REPORT_TONE_VER2"]];
                        }
                    }
                    // Written through COL_SOUND (5) and COL_NWCOUNT (6), which match the first two
                    // columns InitializeGrid added after the frozen five. How the count is stored
                    // and shown follows the int DataType and DataMap set by SetCellDataMap.
                    this.gdGrid.SetData(intRow, COL_SOUND, strSounds);
                    this.gdGrid.SetData(intRow, COL_NWCOUNT, lstTerminalData.TerminalData["FU_NW_CAMERA_REPORT_TONE_COUNT"]);
                    // intColIndex starts at the count column (6) and is incremented before each
                    // write, so the first interlock lands in columns 7, 8 and 9.
                    intColIndex = this.gdGrid.Cols["FU_NW_CAMERA_REPORT_TONE_COUNT"].Index;

                    //NW連動
                    //組み合わせ毎に50設定可能なので、50回繰り返し
                    int[] arrNwCameraInterLockOpndcloseNo = lstTerminalData.NwCameraInterLock.Keys.ToArray();
                    for (int intNwCameraNoWhile = 0; intNwCameraNoWhile < arrNwCameraInterLockOpndcloseNo.Length; intNwCameraNoWhile++)
                    {
                        string strInterLockNo = SSCommon.GetArrayItem(lstTerminalData.NwCameraInterLock[intNwCameraNoWhile], 0);
                        string strInterLockName = SSCommon.GetArrayItem(lstTerminalData.NwCameraInterLock[intNwCameraNoWhile], 1);
                        string strInterLockTopic = SSCommon.GetArrayItem(lstTerminalData.NwCameraInterLock[intNwCameraNoWhile], 2);

                        // Entries without a number are skipped and take no triple, so the k-th
                        // entry that has a number fills the k-th triple whatever its own number
                        // is. Example: entries numbered 03 and 07 fill columns 7-9 and 10-12.
                        if (!string.IsNullOrEmpty(strInterLockNo))
                        {
                            //トピックのみコンボボックスなので判定を入れる
                            cmbCell50[intCboNo] = new ComboBox();
                            cmbCell50[intCboNo].DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
                            cmbCell50[intCboNo].Items.Add("");

                            //何も選択してない時は項目追加しない
                            if (!string.IsNullOrEmpty(strInterLockTopic))
                            {
                                cmbCell50[intCboNo].Items.Add(strInterLockTopic);
                            }

                            //Graid に設定
                            //連動番号
                            this.gdGrid.SetData(intRow, ++intColIndex, strInterLockNo);
                            //連動名称
                            this.gdGrid.SetData(intRow, ++intColIndex, strInterLockNo + " " + strInterLockName);
                            //トピックはコンボボックス
                            this.gdGrid.GetCellRange(intRow, intColIndex + 1).StyleNew.Editor = cmbCell50[intCboNo];
                            this.gdGrid.SetData(intRow, ++intColIndex, strInterLockTopic);
                            intCboNo++;
                        }
                    }//for

                    string strDeviceType = lstTerminalData.TerminalData["BI_DEVICE_TYPE"];
                    //機器種類は、管理台は　0. 共通 100. カメラ切換器 200. BI/DIカード
                    //管理台以外のざっくり判定をして、「未使用」以外なら、
                    //入力行を使用可能に着色変更する。
                    this.SetDeviceEnabled(MainDataList.DeviceTypes[strDeviceType].ItemFlag, intRow, true);
                    this.gdGrid.Refresh();
                }
                #endregion
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 機器種類「0 未使用」を選んだ時の、機器設定の入力制御
        /// </summary>
        /// <param name="tstrItem">m_lstDeviceTypes[strDeviceType]</param>
        /// <param name="tiRow">grid現行行</param>
        /// <remarks>プログラムが立ち上がった時と、ドロップダウンリスト変更時に実行</remarks>
        public void SetDeviceEnabled(string tstrItem, int tiRow, bool blnItemClear)
        {
            // Walks the row from the tone column (5) to the last column. Cells already showing
            // m_ColorUnEditable, whether from the cell or the column style (hidden numbers, names,
            // cells locked earlier), are left alone, so this method never unlocks a cell. A row
            // locked by flag "0" stays locked until the grid is rebuilt, and because its topics
            // are cleared, no interlock of that row is kept on save.
            try
            {
                CellRange cell;
                int intColCat = this.gdGrid.Cols.Count - 1;
                int intStartCol = this.gdGrid.Cols["FU_NW_CAMERA_REPORT_TONE"].Index;

                for (int intCol = intStartCol; intCol <= intColCat; intCol++)
                {
                    cell = this.gdGrid.GetCellRange(tiRow, intCol);
                    if (cell.StyleDisplay.BackColor != SSCommon.m_ColorUnEditable)
                    {
                        if (tstrItem.Equals("0"))
                        {
                            cell.StyleNew.BackColor = SSCommon.m_ColorUnEditable;
                            this.gdGrid.SetData(tiRow, intCol, null);
                            
                        }
                        else
                        {
                            cell.StyleNew.BackColor = SSCommon.m_ColorEditable;
                        }
                    }
                }

            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        #endregion

        #region SetCellDataMap(セルのデータマップ設定)
        /// <summary>
        /// セルのデータマップ設定
        /// </summary>
        /// <param name="dics">設定内容が記載されたコレクション</param>
        private void SetCellDataMap(Dictionary<string, string> dics, string strKeyName)
        {
            // Builds a SortedList from the dictionary, parsing each key with int.Parse. A key that
            // is not an integer throws FormatException, and two keys that parse to the same number
            // throw ArgumentException from SortedList.Add. With DataType int the column holds the
            // integer key and displays the mapped text; an empty dictionary gives an empty map.
            try
            {
                // マップ
                SortedList map = new SortedList();

                string[] strItems = dics.Keys.ToArray();
                for (int i = 0; i < strItems.Length; i++)
                {
                    map.Add(int.Parse(strItems[i]), dics[strItems[i]]);
                }
                this.gdGrid.Cols[strKeyName].DataType = typeof(int);
                this.gdGrid.Cols[strKeyName].DataMap = map;

            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        #endregion

        #region ChangeCellEditColor(端末設定セルの色を変更)
        /// <summary>
        /// 端末設定セルの色を変更
        /// </summary>
        private void ChangeCellEditColor(int intRow, int intCol, string strNew)
        {
            // Compares the cell's current value, as a string, with the editor text. Only a real
            // change colors the cursor cell with m_ColorEdit and sets both the row's EDIT_ROW flag
            // and the global SSCommon.EditFlag. Pressing Enter on an untouched cell therefore
            // marks nothing.
            try
            {
                //行列合計と、入力済み行合計を取り、同一ならデータなしと判定、地区にて。
                string strOld = SSCommon.TryParseString(this.gdGrid.GetData(intRow, intCol));
                if (!strOld.Equals(strNew))
                {
                    this.gdGrid.CursorCell.StyleNew.BackColor = SSCommon.m_ColorEdit;
                    this.gdGrid.SetData(intRow, "EDIT_ROW", true);
                    SSCommon.EditFlag = true;
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        #endregion

        #region IsSaveCallTone(iniファイルへの保存(網カメラ設定))
        /// <summary>
        /// iniファイルへの保存(網カメラ設定)
        /// </summary>
        public bool IsSaveCallTone()
        {
            bool blnIsSaveCallTone = false;
            try
            {
                // BeginUpdate holds repainting through the whole save and rebuild. The finally
                // block calls EndUpdate on every exit, including the early return after a failed
                // check and a rethrown exception.
                this.gdGrid.BeginUpdate();

                #region 宣言
                //変更を加えた端末番号確保用（行数分確保）
                ArrayList arrNum = new ArrayList();
                //iniファイル書き込みよう
                string strNo = string.Empty;
                string strValue = string.Empty;
                // Checking and reading start at the first terminal row (Fixed 5 + Frozen 0) and
                // the first non-frozen column (0 + 5).
                int intRow = this.gdGrid.Rows.Fixed + this.gdGrid.Rows.Frozen;
                int intCol = this.gdGrid.Cols.Fixed + this.gdGrid.Cols.Frozen;
                #endregion

                #region 入力チェック
                // IsInputErr returns true when every checked cell passed. On false it has already
                // colored the bad cells and selected the first one, and nothing is written.
                if (!IsInputErr(intRow, intCol))
                {
                    return blnIsSaveCallTone;
                }
                #endregion

                #region Data取得
                for (int intRowWhile = intRow; intRowWhile < this.gdGrid.Rows.Count; intRowWhile++)
                {
                    // Each row's terminal is found by the number in COL_NUM and remembered in
                    // arrNum, so the file writes below start only after every row has been copied
                    // back into memory.
                    strNo = SSCommon.TryParseString(this.gdGrid.GetData(intRowWhile, COL_NUM));
                    TerminalDataList lstTerminalData = MainDataList.TerminalList[strNo];
                    arrNum.Add(strNo);

                    //取得した端末番号の、
                    //着信音内容が変更になる場合もあるため取得しておく
                    strValue = SSCommon.TryParseString(this.gdGrid.GetData(intRowWhile, "FU_NW_CAMERA_REPORT_TONE"));

                    //選択した着信音が記載されているファイル名さへ取得（長さ２のはず）
                    //若干判定が重くなるが、必ず取得するため、ファイル取得そのものに判定を入れました。
                    string strNewSound = SSCommon.GetSoundIndexFromValue(strValue, lstTerminalData.UserSounds, ComboBoxItems.NwCameraEventSound);
                    // SSCommon.GetSoundIndexFromValue turns the shown tone text into an index,
                    // using this terminal's UserSounds and the shared sound list; an empty result
                    // leaves both tone fields untouched. Otherwise VER2 takes the index.
                    // FU_NW_CAMERA_REPORT_TONE takes the shown text when the index is "12" or the
                    // text is empty, and the name from SSCommon.m_SoundNameJPN in all other cases.
                    if (!string.IsNullOrEmpty(strNewSound))
                    {
                        //IS_ALERT_MESSAGE2用文言
                        lstTerminalData.TerminalData["FU_NW_CAMERA_REPORT_TONE_VER2"] = strNewSound;
                        //コントローラー用 これを大前提として表示コントローラー用、編集対象外
                        if (strNewSound.Equals("12") || string.IsNullOrEmpty(strValue))
                        {
                            //12　の場合や正しくない文言の時は、表示不要
                            lstTerminalData.TerminalData["FU_NW_CAMERA_REPORT_TONE"] = strValue;
                        }
                        else
                        {
                            lstTerminalData.TerminalData["FU_NW_CAMERA_REPORT_TONE"] = SSCommon.m_SoundNameJPN[strNewSound];
                        }
                    }

                    // GetData returns the value stored in the cell, which for this data-mapped int
                    // column is the map key rather than the displayed text; TerminalData keeps
                    // that key as a string.
                    strValue = SSCommon.TryParseString(this.gdGrid.GetData(intRowWhile, "FU_NW_CAMERA_REPORT_TONE_COUNT"));
                    lstTerminalData.TerminalData["FU_NW_CAMERA_REPORT_TONE_COUNT"] = strValue;


                    //COL_SOUND + 2
                    intCol = this.gdGrid.Cols["FU_NW_CAMERA_REPORT_TONE_COUNT"].Index + 1;

                    // The interlock dictionary is rebuilt from the grid. Each entry is added with
                    // the current Count as its key, so keys run 0, 1, 2 and so on in column order,
                    // as SetTerminalData expects.
                    lstTerminalData.NwCameraInterLock.Clear();

                    //NW連動
                    for (int intColWhile = intCol; intColWhile < this.gdGrid.Cols.Count; intColWhile++)
                    {
                        //End列だけ通過させる
                        if (this.gdGrid.Cols[intColWhile].Name == "EDIT_ROW")
                        {
                            // EDIT_ROW is the only column after the triples, and skipping it keeps
                            // a triple read from starting on it.
                            continue;
                        }
                        // Each pass uses three columns: two through the += 1 reads and one through
                        // the loop increment. Example: 7-9, then 10-12, up to 154-156; column 157
                        // is EDIT_ROW, and the loop ends at 158.
                        string strNwNo = SSCommon.TryParseString(this.gdGrid.GetData(intRowWhile, intColWhile));
                        string strNwName = SSCommon.TryParseString(this.gdGrid.GetData(intRowWhile, intColWhile += 1));
                        string strNwTopic = SSCommon.TryParseString(this.gdGrid.GetData(intRowWhile, intColWhile += 1));

                        // Only triples with a topic are saved. A triple whose topic was cleared is
                        // dropped from the terminal, and the triples after it move up when
                        // SetTerminalData shows them again.
                        if (!string.IsNullOrEmpty(strNwTopic))
                        {
                            // Strips the number prefix that SetTerminalData added. Example: "05
                            // Gate" has its first space at index 2, so the name starts at index 3
                            // and is "Gate". With no space, IndexOf gives -1, the start becomes 0
                            // and the whole text is kept.
                            int intTempIndex = strNwName.IndexOf(" ") + 1;
                            string strName = strNwName.Substring(intTempIndex, strNwName.Length - intTempIndex);

                            ArrayList arrList = new ArrayList();
                            arrList.Add(strNwNo);
                            arrList.Add(strName);
                            arrList.Add(strNwTopic);
                            lstTerminalData.NwCameraInterLock.Add(lstTerminalData.NwCameraInterLock.Count, arrList);
                        }
                    }//NW連動
                }
                #endregion

                #region 書き込み
                // Writes one file per terminal row, in grid order, through
                // SSCommon.WriteSettingFile. An exception here propagates after the earlier
                // terminals have already been written.
                for (int intNum = 0; intNum < arrNum.Count; intNum++)
                {
                    strNo = SSCommon.TryParseString(arrNum[intNum]);
                    TerminalDataList lstTerminalData = MainDataList.TerminalList[strNo];

                    //書き込み
                    SSCommon.WriteSettingFile(strNo, lstTerminalData);
                }
                #endregion

                //着色解除
                for (int introw = this.gdGrid.Rows.Fixed; introw < this.gdGrid.Rows.Count; introw++)
                {
                    // Edit and error colors are reset to m_ColorEditable on every data cell from
                    // column Frozen (5) on that is not locked; locked cells keep their color.
                    for (int intcol = this.gdGrid.Cols.Frozen; intcol < this.gdGrid.Cols.Count; intcol++)
                    {
                        CellRange range = this.gdGrid.GetCellRange(introw, intcol);
                        CellStyle cellStyle = range.StyleDisplay;
                        if (!cellStyle.BackColor.Equals(SSCommon.m_ColorUnEditable))
                        {
                            range.StyleNew.BackColor = SSCommon.m_ColorEditable;
                        }
                    }
                }

                // InitializeGrid rebuilds every row, and SelChange writes the selected row's
                // number into SSCommon.m_TerminalNumber. Saving and restoring the value undoes any
                // change a SelChange during the rebuild would make.
                string strTmpTerminalNumber = SSCommon.m_TerminalNumber;
                //グリッド再生成
                this.InitializeGrid();
                SSCommon.m_TerminalNumber = strTmpTerminalNumber;

                // True only after the check, copy, write and rebuild have all succeeded; any
                // exception goes to the caller.
                blnIsSaveCallTone = true;
            }
            catch (System.Exception tex)
            {
                throw tex;
            }
            finally
            {
                this.gdGrid.EndUpdate();
            }
            return blnIsSaveCallTone;
        }

        /// <summary>
        /// 入力格納形式チェック
        /// </summary>
        /// <param name="intStartRow">開始行</param>
        /// <param name="intStartCol">開始列</param>
        /// <returns></returns>
        private bool IsInputErr(int intStartRow, int intStartCol)
        {
            // Returns true when no checked cell fails, and false when one does or an exception
            // occurs; the exception is shown through SSCommon.MessageError, not rethrown. Hidden
            // columns (interlock numbers, EDIT_ROW) and cells showing m_ColorUnEditable are
            // skipped. The tone column uses the FU_NW_CAMERA_REPORT_TONE rule of
            // ErrChkCommon.IsInputItem; other columns whose name contains "Topic" use the topic
            // rule, and the rest use the interlock-name rule.
            bool blnReturn = false;

            try
            {
                ErrChkCommon commonInputChk = new ErrChkCommon();
                string strChk = string.Empty;
                //全体列
                int intCol = this.gdGrid.Cols.Count;
                //入力？
                bool blnSelect = false;
                // エラーセル用
                CellRange cell = this.gdGrid.GetCellRange(0, 0);
                // intCellflag latches on the first failing cell in row-then-column order, so cell
                // ends up as the error nearest the top left.
                bool intCellflag = false;
                int intCellCount = 0;

                //---------入力形式チェック-------------//
                #region 入力形式チェック
                for (int intRow = intStartRow; intRow < this.gdGrid.Rows.Count; intRow++)
                {
                    for (int intCol2 = intStartCol; intCol2 < intCol; intCol2++)
                    {
                        //非表示列はチェックしない
                        if (!(this.gdGrid.Cols[intCol2].Visible))
                        {
                            continue;
                        }
                        CellRange objCell0 = this.gdGrid.GetCellRange(intRow, intCol2);
                        CellStyle ss = objCell0.StyleDisplay;
                        if (ss.BackColor == SSCommon.m_ColorUnEditable)
                        {
                            continue;
                        }
                        //画面左上から動かす。エラーが一番初めに発生した位置に線を引く
                        intCellCount = intCol2;
                        //クリアされたもののみチェック対象外
                        switch (this.gdGrid.Cols[intCol2].Name)
                        {
                            //着音数のチェック
                            case "FU_NW_CAMERA_REPORT_TONE":
                                strChk = SSCommon.TryParseString(this.gdGrid.GetData(intRow, "FU_NW_CAMERA_REPORT_TONE"));
                                if (!commonInputChk.IsInputItem("FU_NW_CAMERA_REPORT_TONE", strChk))
                                {
                                    objCell0 = this.gdGrid.GetCellRange(intRow, intCol2);
                                    // Failing cells get m_ColorErr but are not locked by it. The
                                    // color reset in IsSaveCallTone after a later successful save
                                    // turns them back to m_ColorEditable.
                                    objCell0.StyleNew.BackColor = SSCommon.m_ColorErr;
                                    blnSelect = true;
                                }
                                break;


                            default:
                                //NWカメラ警報名称のチェック
                                string strName = this.gdGrid.Cols[intCol2].Name;
                                strChk = SSCommon.TryParseString(this.gdGrid.GetData(intRow, strName));
                                if (strName.IndexOf(COL_NAME_TOPIC) < 0)
                                {
                                    if (!commonInputChk.IsInputItem("FU_NW_CAMERA_INTERLOCK_NAME", strChk))
                                    {
                                        objCell0 = this.gdGrid.GetCellRange(intRow, intCol2);
                                        objCell0.StyleNew.BackColor = SSCommon.m_ColorErr;
                                        blnSelect = true;
                                    }
                                }
                                //NWカメラ警報トピックのチェック
                                else
                                {
                                    if (!commonInputChk.IsInputItem("FU_NW_CAMERA_INTERLOCK_TOPIC", strChk))
                                    {
                                        objCell0 = this.gdGrid.GetCellRange(intRow, intCol2);
                                        objCell0.StyleNew.BackColor = SSCommon.m_ColorErr;
                                        blnSelect = true;
                                    }
                                }
                                break;
                        }



                        // blnSelect stays true once set, so the latch fires on the same pass in
                        // which the first failure set it, and intCellCount is that pass's column.
                        if (!intCellflag)
                        {
                            if (blnSelect)
                            {
                                //画面左上から動かす。エラーが一番初めに発生した位置に線を引く
                                cell = this.gdGrid.GetCellRange(intRow, intCellCount);
                                intCellflag = true;
                            }
                        }
                    }
                }
                #endregion

                //エラーが無ければ　処理終了
                if (!blnSelect)
                {
                    // With no failure the result is true; otherwise the first error cell is
                    // selected, and the true argument scrolls it into view.
                    blnReturn = true;
                }
                else
                {
                    //カーソルをエラーセルに移動する。
                    this.gdGrid.Select(cell, true);
                }
            }
            catch (System.Exception ex)
            {
                SSCommon.MessageError(ex);
            }
            return blnReturn;
        }
        #endregion

        #region CellEditable(行を編集状態にする)
        /// <summary>
        /// 行を編集状態にする
        /// </summary>
        private void CellEditable(int intRow, int intCol, string strNew)
        {
            try
            {
                // Same change test as ChangeCellEditColor, but it colors the cell given by row and
                // column rather than the cursor cell, because the Delete key walks a whole range.
                // Called with an empty string, it marks only cells that currently hold a value; it
                // does not clear the value itself.
                string strOld = SSCommon.TryParseString(this.gdGrid.GetData(intRow, intCol));
                //行列合計と、入力済み行合計を取り、同一ならデータなしと判定、地区にて。
                if (!strOld.Equals(strNew))
                {
                    this.gdGrid.GetCellRange(intRow, intCol).StyleNew.BackColor = SSCommon.m_ColorEdit;
                    this.gdGrid.SetData(intRow, "EDIT_ROW", true);
                    SSCommon.EditFlag = true;
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        #endregion

        #region gdGrid_KeyDown(キーボードからの書き込み)
        /// <summary>
        /// キーボードからの書き込み
        /// </summary>
        private void gdGrid_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                // Row and Col are the cursor cell and RowSel and ColSel the opposite corner, so
                // Min and Max cover the selection whichever way it was dragged.
                int intRow = this.gdGrid.Row;
                int intCol = this.gdGrid.Col;

                // deleteキーの処理
                if (e.KeyCode == Keys.Delete)
                {
                    CellStyle cellStyle;
                    //コンボボックスが設定されている、端末IDは削除では、RowEditableを起動しない
                    switch (intCol)
                    {
                        // Delete is ignored when the cursor is in one of the five identification
                        // columns. The test looks only at the cursor column; the range loop below
                        // still skips locked cells by their color.
                        case COL_CONST:
                        case COL_NUM:
                        case COL_NAME:
                        case COL_LOCATION:
                        case COL_DEVICE:
                            return;
                    }

                    int intSelRow = this.gdGrid.RowSel;
                    int intSelCol = this.gdGrid.ColSel;

                    // 選択開始から終了までの範囲分処理を行う
                    for (int intDelRow = Math.Min(intRow, intSelRow); intDelRow <= Math.Max(intRow, intSelRow); intDelRow++)
                    {
                        for (int intDelCol = Math.Min(intCol, intSelCol); intDelCol <= Math.Max(intCol, intSelCol); intDelCol++)
                        {
                            cellStyle = this.gdGrid.GetCellRange(intDelRow, intDelCol).StyleDisplay;
                            // Locked cells are passed over; every other cell in the range that
                            // holds a value is colored as edited and flags its row.
                            if (cellStyle.BackColor != SSCommon.m_ColorUnEditable)
                            {
                                CellEditable(intDelRow, intDelCol, string.Empty);
                            }
                        }
                    }
                }
                // 貼り付け
                else if (e.KeyData == (Keys.V | Keys.Control) || e.KeyData == (Keys.Insert | Keys.Shift))
                {
                    // e.Handled keeps the key from being processed further once the paste or copy
                    // below has run.
                    e.Handled = true;
                    CellRangePaste();
                }
                // コピー
                else if (e.KeyData == (Keys.C | Keys.Control))
                {
                    e.Handled = true;
                    CellRangeCopy();
                }
            }
            catch (Exception ex)
            {
                SSCommon.MessageError(ex);
            }
        }
        #endregion

        #region gdGrid_BeforeEdit
        /// <summary>
        /// セル編集直前処理
        /// </summary>
        private void gdGrid_BeforeEdit(object sender, RowColEventArgs e)
        {
            try
            {
                int intRow = e.Row;
                int intCol = e.Col;
                // The displayed background acts as the lock: a cell showing m_ColorUnEditable
                // cannot enter edit mode, whether that color comes from the column
                // (identification, interlock number and name columns) or from SetDeviceEnabled on
                // the cell.
                CellRange range = this.gdGrid.GetCellRange(intRow, intCol);
                CellStyle cellStyle = range.StyleDisplay;
                if (cellStyle.BackColor == SSCommon.m_ColorUnEditable)
                {
                    e.Cancel = true;
                }
            }
            catch (Exception ex)
            {
                SSCommon.MessageError(ex);
            }
        }
        #endregion

        #region gdGrid_AfterEdit
        /// <summary>
        /// セル編集直後入力チェック
        /// </summary>
        private void gdGrid_AfterEdit(object sender, RowColEventArgs e)
        {
            try
            {
                int intCol = this.gdGrid.Col;

                switch (intCol)
                {
                    case COL_CONST:
                    case COL_NUM:
                    case COL_NAME:
                    case COL_LOCATION:
                    case COL_DEVICE:
                        return;
                }
            }
            catch (Exception ex)
            {
                SSCommon.MessageError(ex);
            }
        }
        #endregion

        #region gdGrid_ValidateEdit(セル編集後処理)
        /// <summary>
        /// セル編集後処理
        /// </summary>
        private void gdGrid_ValidateEdit(object sender, ValidateEditEventArgs e)
        {
            try
            {
                // The comparison happens while the grid still holds the old value, so
                // ChangeCellEditColor can set it against Editor.Text. The five identification
                // columns return here without being marked.
                switch (e.Col)
                {
                    //データ変更がない場合は着色しない＜＜でないとタイプミスで空でEnter押すと保存扱いになる
                    case COL_CONST:
                    case COL_NUM:
                    case COL_NAME:
                    case COL_LOCATION:
                    case COL_DEVICE:
                        return;

                    default:
                        ChangeCellEditColor(e.Row, e.Col, this.gdGrid.Editor.Text);
                        break;
                }

            }
            catch (Exception ex)
            {
                SSCommon.MessageError(ex);
            }
        }
        #endregion

        #region gdGrid_SelChange(列Index取得)
        /// <summary>
        /// 列Index取得
        /// </summary>
        private void gdGrid_SelChange(object sender, EventArgs e)
        {
            try
            {
                // Header rows 0 to 4 are ignored. For a data row the terminal number goes into the
                // shared SSCommon.m_TerminalNumber, and a non-empty number updates the parent
                // form's device-type label. ParentForm is cast to Parent, and any exception from
                // the cast or the call is caught and its message shown.
                if (this.gdGrid.Row >= this.gdGrid.Rows.Fixed)
                {
                    SSCommon.m_TerminalNumber = SSCommon.TryParseString(this.gdGrid.GetData(this.gdGrid.Row, "BI_NODE_NO"));

                    if (!string.IsNullOrEmpty(SSCommon.m_TerminalNumber))
                    {
                        Parent frmParent = (Parent)this.ParentForm;
                        frmParent.SetDeviceTypeLabel(SSCommon.m_TerminalNumber);
                    }
                }

            }
            catch (Exception ex)
            {
                SSCommon.MessageError(ex.Message);
            }
        }
        #endregion

        #region gdGrid_AfterResizeColumn(幅を変更させた時の事象を取得)
        /// <summary>
        /// 幅を変更させた時の事象を取得
        /// </summary>
        private void gdGrid_AfterResizeColumn(object sender, RowColEventArgs e)
        {
            //幅のみの変更のためAfterEditでの読み取りは使えないため、
            //追加を行った
            string strColumnName = this.gdGrid.Cols[e.Col].Name;
            // The new width is copied into the shared HeaderStyles entry when the column's name is
            // a key there, so InitializeGrid uses it on the next rebuild. A column whose name is
            // not a key keeps its new width only until that rebuild.
            if (MainDataList.HeaderStyles.ContainsKey(strColumnName))
            {
                MainDataList.HeaderStyles[strColumnName].Width = this.gdGrid.Cols[strColumnName].Width;
            }
        }
        #endregion

        #region InitializeContextMenu(右クリック機能)
        /// <summary>
        /// 右クリック機能
        /// </summary>
        private void InitializeContextMenu()
        {
            try
            {
                //機能追加
                ContextMenuStrip cms = new ContextMenuStrip();
                //クリックしてコピー
                cms.Items.Add(SSCommon.m_ContextCopy, SSCommon.m_ImgCopy);
                //クリックして貼り付け
                cms.Items.Add(SSCommon.m_ContextPaste, SSCommon.m_ImgPaste);
                // Items are indexed in the order they were added: 0 is copy and 1 is paste. Only
                // the paste handler catches and shows its own exceptions.
                cms.Items[0].Click += (object sender, EventArgs e) =>
                {
                    this.CellRangeCopy();
                };

                cms.Items[1].Click += (object sender, EventArgs e) =>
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

                this.ContextMenuStrip = cms;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        #endregion

        #region CellRangeCopy（コピー）
        /// <summary>
        /// コピー
        /// </summary>
        private void CellRangeCopy()
        {
            try
            {
                // Builds tab-separated text from the selection using DataDisplay, so data-mapped
                // cells copy their shown text rather than the stored key. Hidden rows and columns
                // are left out. Example: two visible rows over columns 5 and 6 give
                // "a\tb\nc\td\n", with a newline after every row including the last.
                CellRange cell = this.gdGrid.Selection;
                string strClipboard = "";
                int intSelectRowTop = cell.r1;
                int intSelectRowBottom = cell.r2;
                int intSelectColLeft = cell.c1;
                int intSelectColRight = cell.c2;

                for (int intRow = intSelectRowTop; intRow <= intSelectRowBottom; intRow++)
                {
                    if (this.gdGrid.Rows[intRow].Visible)
                    {
                        for (int intCol = intSelectColLeft; intCol <= intSelectColRight; intCol++)
                        {
                            if (this.gdGrid.Cols[intCol].Visible)
                            {
                                strClipboard += SSCommon.TryParseString(this.gdGrid.GetCellRange(intRow, intCol).DataDisplay);
                                if (intCol != intSelectColRight) strClipboard += "\t";
                            }
                        }
                        strClipboard += "\n";
                    }
                }
                Clipboard.SetDataObject(strClipboard);

            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        #endregion

        #region CellRangePaste（貼り付け）
        /// <summary>
        /// 貼り付け
        /// </summary>
        private void CellRangePaste()
        {
            try
            {
                int intStartRow = this.gdGrid.Row;
                int intStartCol = this.gdGrid.Col;
                int intSelRow = this.gdGrid.RowSel;
                int intSelCol = this.gdGrid.ColSel;

                IDataObject idata = Clipboard.GetDataObject();

                string strClipboard = string.Empty;

                ErrChkCommon commonInputChk = new ErrChkCommon();

                // Only text data is pasted; any other clipboard content returns without changing
                // the grid.
                if (!idata.GetDataPresent(DataFormats.Text))
                {
                    return;
                }

                //Text形式でデータ取得
                strClipboard = ((string)idata.GetData(DataFormats.Text)).Replace("\r\n", "\n");

                //Excelから貼り付けると、最後に改行が入るため、これを回避
                if (strClipboard.EndsWith("\n"))
                {
                    // Line ends are unified to "\n" first, then one trailing newline is dropped,
                    // so text from a spreadsheet or from CellRangeCopy does not add an empty last
                    // row.
                    strClipboard = strClipboard.Remove(strClipboard.Length - 1, 1);
                }

                String[] strClipBoardRow = strClipboard.Split('\n');//行単位で分割
                String[] strClipBoardCol = strClipBoardRow[0].Split('\t');//列単位で分割


                // The paste area is sized by the number of lines and by the field count of the
                // first line, then clamped to the grid. Example: cursor at row 6, column 5, with
                // two lines of two fields, gives rows 6-7 and columns 5-6.
                intSelRow = intStartRow + strClipBoardRow.Length - 1;
                intSelCol = intStartCol + strClipBoardCol.Length - 1;
                if (intSelRow >= this.gdGrid.Rows.Count) { intSelRow = this.gdGrid.Rows.Count - 1; }
                if (intSelCol >= this.gdGrid.Cols.Count) { intSelCol = this.gdGrid.Cols.Count - 1; }

                int intCnt1 = 0;
                int intCnt2 = 0;
                // intClmWork keeps the computed right edge so that each row starts from it again,
                // because hidden columns widen intSelCol while a row is processed.
                int intClmWork = intSelCol;

                //貼り付け処理を実施
                int intRow = intStartRow;
                while (intRow <= intSelRow)
                {
                    if (this.gdGrid.Rows.Count - 1 < intRow)
                    {
                        intSelRow = this.gdGrid.Rows.Count - 1;
                        break;
                    }

                    try
                    {
                        ////ここで、コンボボックスのものはチェックを行う。また、見える見えんの判定も行う
                        ////データ更新した場合色を変更する

                        intSelCol = intClmWork;
                        // Hidden rows take no data but still use up a clipboard line, since
                        // intCnt1 advances for every row of the area.
                        if (this.gdGrid.Rows[intRow].Visible)
                        {
                            intCnt2 = 0;
                            strClipBoardCol = strClipBoardRow[intCnt1].Split('\t');//列単位で分割
                            for (int intCol = intStartCol; intCol <= intSelCol; intCol++)
                            {
                                if (this.gdGrid.Cols.Count - 1 < intCol)
                                {
                                    intSelCol--;
                                    break;
                                }


                                CellRange objCell = this.gdGrid.GetCellRange(intRow, intCol);
                                CellStyle cellStyle = this.gdGrid.GetCellRange(intRow, intCol).StyleDisplay;

                                // A hidden column widens the area by one without using a field,
                                // while locked columns or cells do use a field. Example: three
                                // fields pasted from column 6 put the first into count column 6
                                // and pass hidden column 7 at no cost. The second is used up by
                                // locked name column 8, and the third lands in topic column 9 as
                                // the right edge grows from 8 to 9.
                                if (!this.gdGrid.Cols[intCol].Visible)
                                {
                                    intSelCol++;
                                }
                                else
                                {
                                    if (this.gdGrid.Cols[intCol].StyleDisplay.BackColor == SSCommon.m_ColorUnEditable)
                                    {
                                        intCnt2++;
                                        continue;
                                    }
                                    if (cellStyle.BackColor == SSCommon.m_ColorUnEditable)
                                    {
                                        intCnt2++;
                                        continue;
                                    }

                                    // A data-mapped column (the repeat count) takes the key whose
                                    // display text equals the field. With no match the value is
                                    // left as it was, but the cell is still marked as edited
                                    // below.
                                    if (this.gdGrid.Cols[intCol].DataMap != null && this.gdGrid.Cols[intCol].DataMap.Count > 0)
                                    {
                                        foreach (int key in this.gdGrid.Cols[intCol].DataMap.Keys)
                                        {
                                            string strKey = (string)this.gdGrid.Cols[intCol].DataMap[key];
                                            if (strKey == strClipBoardCol[intCnt2])
                                            {
                                                this.gdGrid[intRow, intCol] = key;
                                                break;
                                            }
                                        }
                                    }
                                    else if (this.gdGrid.Cols[intCol].Editor != null && this.gdGrid.Cols[intCol].Editor.GetType().Equals(typeof(ComboBox)))
                                    {

                                        //弾道に設定されて無いのに、設定すると、値部分だけ変わってしまうのでコントローラーカメラ番号のみ
                                        ComboBox objComboBox = (ComboBox)this.gdGrid.GetCellRange(intRow, intCol).StyleDisplay.Editor;
                                        // For a column-level combo only a field equal to one of
                                        // the cell's items is taken. The items come from the
                                        // editor in the cell's display style, so the per-cell
                                        // lists set by SetTerminalData apply, and any other text
                                        // is ignored.
                                        for (int intLp = 0; intLp < objComboBox.Items.Count; intLp++)
                                        {
                                            string strComboBox = SSCommon.TryParseString(objComboBox.Items[intLp]);
                                            if (strComboBox.Equals(strClipBoardCol[intCnt2]))
                                            {
                                                this.gdGrid[intRow, intCol] = objComboBox.Items[intLp];
                                            }
                                        }
                                    }
                                    else if (this.gdGrid.GetCellRange(intRow, intCol).StyleDisplay.Editor != null)
                                    {
                                        // Tone cells carry their combo on the cell style and so
                                        // reach this branch; any other cell editor falls back to
                                        // plain text.
                                        if (this.gdGrid.GetCellRange(intRow, intCol).StyleDisplay.Editor.GetType().Equals(typeof(ComboBox)))
                                        {
                                            ComboBox objComboBox = (ComboBox)this.gdGrid.GetCellRange(intRow, intCol).StyleDisplay.Editor;
                                            for (int intLp = 0; intLp < objComboBox.Items.Count; intLp++)
                                            {
                                                string strComboBox = SSCommon.TryParseString(objComboBox.Items[intLp]);
                                                if (strComboBox.Equals(strClipBoardCol[intCnt2]))
                                                {
                                                    this.gdGrid[intRow, intCol] = objComboBox.Items[intLp];
                                                }
                                            }
                                        }
                                        else
                                        {
                                            //端末設定のヘッダー情報の入力形式で、入力制限チェック
                                            if (MainDataList.InputStyle.ContainsKey(this.gdGrid.Cols[intCol].Name))
                                            {
                                                // Columns named in MainDataList.InputStyle must pass
                                                // ErrChkCommon.IsInputItem, and a failing field is
                                                // skipped without marking the cell. Columns not in
                                                // InputStyle take the text unchecked.
                                                bool blnResult = commonInputChk.IsInputItem(this.gdGrid.Cols[intCol].Name, strClipBoardCol[intCnt2]);
                                                if (!blnResult)
                                                {
                                                    intCnt2++;
                                                    continue;
                                                }
                                            }
                                            this.gdGrid[intRow, intCol] = strClipBoardCol[intCnt2];
                                        }
                                    }
                                    else
                                    {
                                        if (MainDataList.InputStyle.ContainsKey(this.gdGrid.Cols[intCol].Name))
                                        {
                                            bool blnResult = commonInputChk.IsInputItem(this.gdGrid.Cols[intCol].Name, strClipBoardCol[intCnt2]);
                                            if (!blnResult)
                                            {
                                                intCnt2++;
                                                continue;
                                            }
                                        }
                                        this.gdGrid[intRow, intCol] = strClipBoardCol[intCnt2];
                                    }
                                    // Every cell that was written or matched above gets the edit
                                    // color, even when a combo or map found no match and the value
                                    // stayed the same.
                                    objCell.StyleNew.BackColor = SSCommon.m_ColorEdit;
                                    intCnt2++;

                                }
                            }

                            // Each visible row in the area is flagged as edited and the global
                            // EditFlag is set, whether or not any value actually changed.
                            this.gdGrid.SetData(intRow, "EDIT_ROW", true);
                            SSCommon.EditFlag = true;
                        }

                    }
                    catch (Exception ex)
                    {
                        throw ex;
                    }

                    intRow++;
                    intCnt1++;
                }

                // Selects the pasted area; intSelCol is the right edge as widened for the last row
                // processed.
                this.gdGrid.Select(intStartRow, intStartCol, intSelRow, intSelCol, true);

            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        #endregion

        #region Windows フォーム デザイナーで生成されたコード
        /// <summary>
        /// 使用中のリソースをすべてクリーンアップします。
        /// </summary>
        /// <param name="disposing">マネージ リソースが破棄される場合 true、破棄されない場合は false です。</param>
        protected override void Dispose(bool disposing)
        {
            // The designer container is disposed only when called with disposing true, and the
            // call always goes on to the base form.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// デザイナー サポートに必要なメソッドです。
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ListNwCameraEvent));
            this.gdGrid = new BraveBex.Controls.BaseGrid();
            ((System.ComponentModel.ISupportInitialize)(this.gdGrid)).BeginInit();
            this.SuspendLayout();
            // 
            // gdGrid
            // 
            this.gdGrid.AllowDragging = AllowDraggingEnum.None;
            this.gdGrid.AllowMerging = AllowMergingEnum.Custom;
            this.gdGrid.AutoClipboard = true;
            this.gdGrid.ColumnInfo = "5,0,0,0,0,90,Columns:0{Style:\"BackColor:AliceBlue;\";}\t1{Style:\"BackColor:AliceBlue;\";}\t2{Style:\"BackColor:AliceBlue;\";}\t3{Style:\"BackColor:AliceBlue;\";}\t4{Style:\"BackColor:AliceBlue;\";}\t";
            this.gdGrid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gdGrid.Location = new System.Drawing.Point(0, 0);
            this.gdGrid.Name = "gdGrid";
            this.gdGrid.Rows.Count = 5;
            this.gdGrid.Rows.DefaultSize = 18;
            this.gdGrid.Rows.Fixed = 5;
            this.gdGrid.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.gdGrid.ScrollOptions = ScrollFlags.DelayedScroll;
            this.gdGrid.Size = new System.Drawing.Size(300, 300);
            this.gdGrid.StyleInfo = resources.GetString("gdGrid.StyleInfo");
            this.gdGrid.TabIndex = 4;
            // 
            // ListNwCameraEvent
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(300, 300);
            this.Controls.Add(this.gdGrid);
            this.Name = "ListNwCameraEvent";
            this.Text = "ListNwCameraEvent";
            ((System.ComponentModel.ISupportInitialize)(this.gdGrid)).EndInit();
            this.ResumeLayout(false);
        }
        #endregion
    }
}
