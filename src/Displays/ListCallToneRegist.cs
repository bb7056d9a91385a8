/*
 * Shows every terminal in MainDataList.TerminalList as one row of a C1FlexGrid: five read-only
 * info columns, then auto-answer and ringing-count settings, then one call-tone column per
 * terminal. The constructor builds the whole grid once from the shared MainDataList, ComboBoxItems
 * and SSCommon state and then hooks the grid events. Edits, cut, delete and paste paint changed
 * cells with the edit color and set the hidden EDIT_ROW cell and SSCommon.EditFlag. IsSaveCallTone
 * runs IsInputErr, copies the grid back into each TerminalDataList, writes one settings file per
 * terminal and resets the colors. Throughout, the uneditable background color is the marker that
 * blocks editing, pasting and validation of a cell.
 */
using System;
using System.Linq;
using System.Data;
using System.Drawing;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using C1.Win.C1FlexGrid;

using BraveBex.Commons;
using BraveBex.Controls;
using BraveBex.ConfigFiles;

namespace BraveBex.Displays
{
    public class ListCallToneRegist : BraveBex.Forms.ChildDisplay
    {
        #region Constants

        /// <summary>
        /// Five leading columns, none fixed and all frozen, so Cols.Fixed + Cols.Frozen = 0 + 5 = 5
        /// is the index of the first settings column wherever the code computes a start column.
        /// </summary>
        const int COL_COUNT = 5;
        const int COL_FIXED = 0;
        const int COL_FROZEN = 5;

        /// <summary>
        /// Five fixed header rows and no frozen rows, so Rows.Fixed + Rows.Frozen = 5 is the index
        /// of the first terminal row.
        /// </summary>
        const int ROW_COUNT = 5;    // 5:default 
        const int ROW_FIXED = 5;
        const int ROW_FROZEN = 0;

        /// <summary>
        /// Positions of the leading columns; they must stay in step with the names given to Cols[0]
        /// to Cols[4] in InitializeGrid and with the switch cases in the key and edit handlers.
        /// </summary>
        const int COL_CONST = 0;
        const int COL_NUM = 1;
        const int COL_NAME = 2;
        const int COL_LOCATION = 3;
        const int COL_DEVICE = 4;

        /// <summary>
        /// Indices of the five header rows, each filled from the matching Code1 to Code5 caption of
        /// a header entry.
        /// </summary>
        const int ROW_TITLE_1 = 0;
        const int ROW_TITLE_2 = 1;
        const int ROW_TITLE_3 = 2;
        const int ROW_TITLE_4 = 3;
        const int ROW_TITLE_5 = 4;

        #endregion

        #region Components

        private IContainer components;
        private BaseGrid gdGrid;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Sets the first grid layout; the constructor later switches the scroll bars to both
        /// directions and InitializeGrid resets the row and column counts, so these values only
        /// hold until then.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ListCallToneRegist));
            this.gdGrid = new BaseGrid();
            ((System.ComponentModel.ISupportInitialize)(this.gdGrid)).BeginInit();
            this.SuspendLayout();
            // 
            // gdGrid
            // 
            this.gdGrid.AllowDragging = C1.Win.C1FlexGrid.AllowDraggingEnum.None;
            this.gdGrid.AllowMerging = C1.Win.C1FlexGrid.AllowMergingEnum.Custom;
            this.gdGrid.AutoClipboard = true;
            this.gdGrid.ColumnInfo = "5,0,0,0,0,90,Columns:0{Style:\"BackColor:AliceBlue;\";}\t1{Style:\"BackColor:AliceBlue;\";}\t2{Style:\"BackColor:AliceBlue;\";}\t3{Style:\"BackColor:AliceBlue;\";}\t4{Style:\"BackColor:AliceBlue;\";}\t";
            this.gdGrid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gdGrid.Location = new System.Drawing.Point(0, 0);
            this.gdGrid.Name = "gdGrid";
            this.gdGrid.Rows.Count = 5;
            this.gdGrid.Rows.DefaultSize = 18;
            this.gdGrid.Rows.Fixed = 5;
            this.gdGrid.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.gdGrid.ScrollOptions = C1.Win.C1FlexGrid.ScrollFlags.DelayedScroll;
            this.gdGrid.Size = new System.Drawing.Size(300, 300);
            this.gdGrid.StyleInfo = resources.GetString("gdGrid.StyleInfo");
            this.gdGrid.TabIndex = 4;
            // 
            // ListCallToneRegist
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(300, 300);
            this.Controls.Add(this.gdGrid);
            this.Name = "ListCallToneRegist";
            this.Text = "ListCallToneRegist";
            ((System.ComponentModel.ISupportInitialize)(this.gdGrid)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        string m_SelectNode = string.Empty;

        #region Constructor

        public ListCallToneRegist()
        {
            try
            {
                // InitializeComponent must run first because it creates gdGrid, which
                // InitializeGrid and InitializeContextMenu both use; InitializeGrid also needs
                // MainDataList to be filled already.
                InitializeComponent();
                InitializeGrid();
                InitializeContextMenu();

                // Sets the font on the first entry of the grid's style collection and replaces the
                // designer's vertical-only scroll bars with both directions.
                this.gdGrid.Styles[0].Font = new Font("Arial", 9);
                this.gdGrid.ScrollBars = ScrollBars.Both;
                this.gdGrid.ScrollOptions = ScrollFlags.DelayedScroll;

                // Event
                this.gdGrid.AfterEdit += new RowColEventHandler(gdGrid_AfterEdit);
                // BeforeEdit refuses uneditable cells, ValidateEdit marks changed cells, and
                // KeyDown takes over cut, delete, copy and paste so that pasted data passes the
                // same color and edit-flag rules.
                this.gdGrid.BeforeEdit += new RowColEventHandler(gdGrid_BeforeEdit);
                this.gdGrid.KeyDown += new KeyEventHandler(gdGrid_KeyDown);
                this.gdGrid.ValidateEdit += new ValidateEditEventHandler(gdGrid_ValidateEdit);

                // The window title comes from a shared caption in SSCommon.
                this.Text = SSCommon.m_TitleList;
                this.gdGrid.SetColsTextAlign();
                // Selecting a data row tells the parent form which terminal is current.
                this.gdGrid.SelChange += new EventHandler(gdGrid_SelChange);
                // Column widths changed by the user are written back into
                // MainDataList.HeaderStyles so they are reused the next time a grid is built from
                // those styles.
                this.gdGrid.AfterResizeColumn += new RowColEventHandler(gdGrid_AfterResizeColumn);
            }
            catch (Exception ex)
            {
                // Any failure while building the grid is only reported, so the form can still open
                // with a partly built grid.
                SSCommon.MessageError(ex);

            }
        }
        #endregion 

        #region 子画面の初期化

        /// <summary>
        /// グリッドの初期化を行います。
        /// </summary>
        private void InitializeGrid()
        {
            // Builds the grid in three passes: header captions and widths for the fixed layout,
            // one named column per terminal for call tones, then one data row per terminal. It
            // relies on cell and column names as keys, so every later lookup by name depends on
            // the names set here.
            try
            {
                string[] keyCol;    // 工事Noリストの取得時に使用
                int I = 0, J, K;    // Keyの数だけ展開する添え字

                // Only fixed cells may merge, so identical header captions join into one title
                // block while data cells stay separate.
                this.gdGrid.AllowMergingFixed = C1.Win.C1FlexGrid.AllowMergingEnum.FixedOnly;

                // Setting the count to the fixed count drops any data rows; terminal rows are
                // appended later with Rows.Add.
                this.gdGrid.Rows.Count = ROW_FIXED;
                this.gdGrid.Rows.Fixed = ROW_FIXED;
                this.gdGrid.Rows.Frozen = ROW_FROZEN;

                // The names are assigned while the grid still has the five columns from the
                // designer's ColumnInfo; they become the keys for GetData and SetData by name and
                // for HeaderStyles lookups.
                this.gdGrid.Cols[0].Name = "CONS_NUMBER";
                this.gdGrid.Cols[1].Name = "BI_NODE_NO";
                this.gdGrid.Cols[2].Name = "BI_DEVICE_NAME";
                this.gdGrid.Cols[3].Name = "BI_LOCATION";
                this.gdGrid.Cols[4].Name = "BI_DEVICE_TYPE";

                this.gdGrid.Cols.Count = COL_COUNT;
                this.gdGrid.Cols.Fixed = COL_FIXED;
                this.gdGrid.Cols.Frozen = COL_FROZEN;

                // ヘッダー文字列を取得する
                for (J = 0; J < this.gdGrid.Rows.Fixed; J++)
                {
                    // Each pass writes row 0 with caption 27 and then row J with the Code5
                    // caption. For J = 0 the Code5 caption overwrites row 0, but passes 1 to 4 put
                    // caption 27 back, so the end state is caption 27 in row 0 and the Code5
                    // caption in rows 1 to 4 of columns 1 to 4, and caption 09 in all five rows of
                    // column 0.
                    this.gdGrid.SetData(J, COL_CONST, SSCommon.m_ColCaption09);
                    this.gdGrid.SetData(ROW_TITLE_1, COL_NUM, SSCommon.m_ColCaption27);
                    this.gdGrid.SetData(ROW_TITLE_1, COL_NAME, SSCommon.m_ColCaption27);
                    this.gdGrid.SetData(ROW_TITLE_1, COL_LOCATION, SSCommon.m_ColCaption27);
                    this.gdGrid.SetData(ROW_TITLE_1, COL_DEVICE, SSCommon.m_ColCaption27);

                    this.gdGrid.SetData(J, COL_NUM, MainDataList.HeaderCaptions["BI_NODE_NO"].Code5);
                    this.gdGrid.SetData(J, COL_NAME, MainDataList.HeaderCaptions["BI_DEVICE_NAME"].Code5);
                    this.gdGrid.SetData(J, COL_LOCATION, MainDataList.HeaderCaptions["BI_LOCATION"].Code5);
                    this.gdGrid.SetData(J, COL_DEVICE, MainDataList.HeaderCaptions["BI_DEVICE_TYPE"].Code5);
                }

                // With five header rows this is 5, the index where the first terminal row will be
                // added.
                int iRow = this.gdGrid.Rows.Count;
                // Running number shown in column 0 of each terminal row, starting at 1.
                int iNum = 1;

                // マージ可能にする
                this.gdGrid.Rows[ROW_TITLE_1].AllowMerging = true;

                // Merging must be allowed on both the row and the column for the custom merge to
                // join equal header captions.
                this.gdGrid.Cols[COL_CONST].AllowMerging = true;
                this.gdGrid.Cols[COL_NUM].AllowMerging = true;
                this.gdGrid.Cols[COL_NAME].AllowMerging = true;
                this.gdGrid.Cols[COL_LOCATION].AllowMerging = true;
                this.gdGrid.Cols[COL_DEVICE].AllowMerging = true;

                // 使用不可カラム
                this.gdGrid.Cols[COL_CONST].StyleNew.BackColor = SSCommon.m_ColorUnEditable;
                // Like column 0, these columns get the uneditable color, which makes BeforeEdit
                // cancel edits, paste skip them and IsInputErr ignore them.
                this.gdGrid.Cols[COL_NUM].StyleNew.BackColor = SSCommon.m_ColorUnEditable;
                this.gdGrid.Cols[COL_NAME].StyleNew.BackColor = SSCommon.m_ColorUnEditable;
                this.gdGrid.Cols[COL_LOCATION].StyleNew.BackColor = SSCommon.m_ColorUnEditable;
                this.gdGrid.Cols[COL_DEVICE].StyleNew.BackColor = SSCommon.m_ColorUnEditable;

                // カラム幅設定
                this.gdGrid.Cols[COL_CONST].Width = MainDataList.HeaderStyles["CONS_NUMBER"].Width;
                // Widths come from the shared HeaderStyles entry keyed by column name; a missing
                // key throws and ends InitializeGrid.
                this.gdGrid.Cols[COL_NUM].Width = MainDataList.HeaderStyles["BI_NODE_NO"].Width;
                this.gdGrid.Cols[COL_NAME].Width = MainDataList.HeaderStyles["BI_DEVICE_NAME"].Width;
                this.gdGrid.Cols[COL_LOCATION].Width = MainDataList.HeaderStyles["BI_LOCATION"].Width;
                this.gdGrid.Cols[COL_DEVICE].Width = MainDataList.HeaderStyles["BI_DEVICE_TYPE"].Width;

                // 0 fixed + 5 frozen gives 5, so the auto-answer column lands at index 5 and the
                // ringing-count column at 6.
                I = this.gdGrid.Cols.Fixed + this.gdGrid.Cols.Frozen; // COL_DEVICE 5 

                // ここからが動的カラムを作る開始位置

                // 路線情報 コールトーン

                #region CA_AUTO_ANSWER
                var OneListHeaderDataAutoAnswer = MainDataList.HeaderCaptions["CA_AUTO_ANSWER"];

                this.gdGrid.Cols.Add();
                this.gdGrid.SetData(ROW_TITLE_1, I, OneListHeaderDataAutoAnswer.Code1);
                this.gdGrid.SetData(ROW_TITLE_2, I, OneListHeaderDataAutoAnswer.Code2);
                this.gdGrid.SetData(ROW_TITLE_3, I, OneListHeaderDataAutoAnswer.Code3);
                this.gdGrid.SetData(ROW_TITLE_4, I, OneListHeaderDataAutoAnswer.Code4);
                this.gdGrid.SetData(ROW_TITLE_5, I, OneListHeaderDataAutoAnswer.Code5);
                this.gdGrid.Cols[I].Name = "CA_AUTO_ANSWER";

                I++;
                #endregion

                #region CA_RINGING_COUNT
                // Same layout as the auto-answer column, one index further on.
                var OneListHeaderDataRingingCount = MainDataList.HeaderCaptions["CA_RINGING_COUNT"];

                this.gdGrid.Cols.Add();
                this.gdGrid.SetData(ROW_TITLE_1, I, OneListHeaderDataRingingCount.Code1);
                this.gdGrid.SetData(ROW_TITLE_2, I, OneListHeaderDataRingingCount.Code2);
                this.gdGrid.SetData(ROW_TITLE_3, I, OneListHeaderDataRingingCount.Code3);
                this.gdGrid.SetData(ROW_TITLE_4, I, OneListHeaderDataRingingCount.Code4);
                this.gdGrid.SetData(ROW_TITLE_5, I, OneListHeaderDataRingingCount.Code5);
                this.gdGrid.Cols[I].Name = "CA_RINGING_COUNT";

                I++;
                #endregion

                #region AutoAnswer
                // Runs after the columns are named because SetCellDataMap finds its column by
                // name.
                SetCellDataMap(ComboBoxItems.AutoAnswer, "CA_AUTO_ANSWER"); // オートアンサー
                #endregion
                #region SetCellDataMap
                // Gives the ringing-count column an integer data map built from the shared choice
                // list.
                SetCellDataMap(ComboBoxItems.CallRingingTime, "CA_RINGING_COUNT"); // 呼出時間(オートアンサー秒数)
                #endregion

                // マージ可能にする
                for (J = this.gdGrid.Cols.Fixed + this.gdGrid.Cols.Frozen; J < this.gdGrid.Cols.Count; J++)
                {
                    // Covers only the two settings columns added so far, taking each width from
                    // HeaderStyles under the column's own name.
                    this.gdGrid.Cols[J].AllowMerging = true;
                    var strColName = this.gdGrid.Cols[J].Name;
                    this.gdGrid.Cols[J].Width = MainDataList.HeaderStyles[strColName].Width;
                }

                for (J = 0; J < this.gdGrid.Rows.Count; J++)
                {
                    // Rows.Count is still 5 here, so this loop only reaches the header rows.
                    this.gdGrid.Rows[J].AllowMerging = true;
                }

                // With two settings columns this is 7: every column from here to the end, except
                // the hidden EDIT_ROW added last, holds a call tone.
                int I_COL_WORK_SOUND = I; // このカラムから後ろが、動的に表示されている、コールトーンを含んだカラム

                // A snapshot of the terminal keys, so the column loop and the row loop below walk
                // the same order.
                keyCol = MainDataList.TerminalList.Keys.ToArray();

                // コールトーン入力画面

                int iToneNum = 1;

                // Adds one call-tone column per terminal. The fourth header row gets a title such
                // as "002/node/name/location" for the second terminal, and the column is named by
                // that terminal's node number.
                for (K = 0; K < keyCol.Length; K++)
                {
                    TerminalDataList oneSetting = MainDataList.TerminalList[keyCol[K]];
                    var OneListHeaderDataCallTone = MainDataList.HeaderCaptions["CA_CALL_TONE"];
                    string TitleStr = string.Empty; // すこしきもち編集させて
                    TitleStr += SSCommon.ZeroFillFormat(iToneNum, 3) + "/";
                    TitleStr += oneSetting.TerminalData["BI_NODE_NO"] + "/";
                    TitleStr += oneSetting.TerminalData["BI_DEVICE_NAME"] + "/";
                    TitleStr += oneSetting.TerminalData["BI_LOCATION"];
                    this.gdGrid.Cols.Add();
                    this.gdGrid.SetData(ROW_TITLE_1, I, OneListHeaderDataCallTone.Code1);
                    this.gdGrid.SetData(ROW_TITLE_2, I, OneListHeaderDataCallTone.Code2);
                    this.gdGrid.SetData(ROW_TITLE_3, I, OneListHeaderDataCallTone.Code3);
                    this.gdGrid.SetData(ROW_TITLE_4, I, TitleStr);
                    // Turns merging on for the top three header rows so the shared call-tone
                    // captions in Code1 to Code3 join across all call-tone columns.
                    this.gdGrid.Rows[ROW_TITLE_1].AllowMerging = true;
                    this.gdGrid.Rows[ROW_TITLE_2].AllowMerging = true;
                    this.gdGrid.Rows[ROW_TITLE_3].AllowMerging = true;
                    // The node-number name is what links a column to the AddressBook and
                    // CallTone_Ver2 entries of each row, and IsSaveCallTone stores it back as the
                    // first item of each saved entry.
                    this.gdGrid.Cols[I].Name = oneSetting.TerminalData["BI_NODE_NO"];
                    this.gdGrid.Cols[I].Width = MainDataList.HeaderStyles["CA_CALL_TONE"].Width;
                    this.gdGrid.Cols[I].TextAlign = TextAlignEnum.CenterCenter;

                    I++;
                    iToneNum++;
                }

                // Resets the column index to the first settings column; it is set again to the
                // first call-tone column inside the row loop.
                I = this.gdGrid.Cols.Fixed + this.gdGrid.Cols.Frozen;

                keyCol = MainDataList.TerminalList.Keys.ToArray();

                for (K = 0; K < keyCol.Length; K++)
                {
                    // Walks the same key order again, now adding one data row per terminal.
                    TerminalDataList oneSetting = MainDataList.TerminalList[keyCol[K]];
                    var strDeviceType = oneSetting.TerminalData["BI_DEVICE_TYPE"];

                    // Rows.Add appends at index iRow, which started at Rows.Count and grows by one
                    // per terminal.
                    this.gdGrid.Rows.Add();
                    var tmpStr = SSCommon.ZeroFillFormat(iNum, 3);
                    this.gdGrid.SetData(iRow, COL_CONST, tmpStr);   //[Default] 001, 002, 003 etc.
                    this.gdGrid.SetData(iRow, COL_NUM, oneSetting.TerminalData["BI_NODE_NO"]);
                    this.gdGrid.SetData(iRow, COL_NAME, oneSetting.TerminalData["BI_DEVICE_NAME"]);
                    this.gdGrid.SetData(iRow, COL_LOCATION, oneSetting.TerminalData["BI_LOCATION"]);

                    // The device type's key name selects one of three localized display names; any
                    // other key name leaves the device-type cell empty, and a device type missing
                    // from DeviceTypes throws.
                    string strTypeKeyName = MainDataList.DeviceTypes[strDeviceType].KeyName;
                    switch (strTypeKeyName)
                    {
                        case "IX-MV":
                            this.gdGrid.SetData(iRow, COL_DEVICE, SSConstLanguage.LanguageData.CmnTypeIxMvName);
                            break;
                        case "IX-DA":
                            this.gdGrid.SetData(iRow, COL_DEVICE, SSConstLanguage.LanguageData.CmnTypeIxDaName);
                            break;
                        case "IX-BA":
                            this.gdGrid.SetData(iRow, COL_DEVICE, SSConstLanguage.LanguageData.CmnTypeIxBaName);
                            break;
                    }

                    // Stored values go in by column name; the integer data maps set by
                    // SetCellDataMap make the grid show their labels.
                    this.gdGrid.SetData(iRow, "CA_AUTO_ANSWER", oneSetting.TerminalData["CA_AUTO_ANSWER"]);
                    this.gdGrid.SetData(iRow, "CA_RINGING_COUNT", oneSetting.TerminalData["CA_RINGING_COUNT"]);

                    // The device type's ItemFlag decides which settings cells this row may edit;
                    // false keeps the loaded values unless the flag grays a cell, which also
                    // clears it.
                    string strItem = MainDataList.DeviceTypes[strDeviceType].ItemFlag;
                    SetDeviceEnabled(strItem, iRow, false);

                    // コールトーン入力画面
                    I = I_COL_WORK_SOUND; // このカラムから後ろが、動的に表示されている、コールトーンを含んだカラム

                    // Fills every call-tone cell of this row, from column 7 up to the last column
                    // present at this point.
                    for (; I < this.gdGrid.Cols.Count; I++)
                    {
                        var strMKey = this.gdGrid.Cols[I].Name;

                        // The combo items are rebuilt for every cell from the shared call-tone
                        // names plus the sounds listed for this row's node number, and each cell
                        // gets its own ComboBox as editor.
                        ArrayList arrSndNameJP = new ArrayList();
                        arrSndNameJP.AddRange(ComboBoxItems.CallTone.Values.ToArray());
                        ArrayList Items = SSCommon.CreateSoundsList(oneSetting.TerminalData["BI_NODE_NO"], arrSndNameJP);

                        var oneCell = this.gdGrid.GetCellRange(iRow, I);
                        ComboBox cmbOne = new ComboBox();
                        cmbOne.DropDownStyle = ComboBoxStyle.DropDownList;
                        cmbOne.Items.AddRange(Items.ToArray());
                        cmbOne.Font = new Font("Arial", 9);
                        oneCell.StyleNew.Editor = cmbOne;

                        // A call-tone cell is usable only when some AddressBook entry of this
                        // row's terminal has the column's node number as its first item.
                        bool blnIsChild = false;
                        int[] keyAddss = oneSetting.AddressBook.Keys.ToArray();
                        for (J = 0; J < keyAddss.Length; J++)
                        {
                            var AttrName = SSCommon.GetArrayItem(oneSetting.AddressBook[keyAddss[J]], 0);
                            if (strMKey.Equals(AttrName))
                            {
                                blnIsChild = true;
                                break;
                            }
                        }

                        // Unusable cells get the uneditable color and the text "-", which
                        // IsSaveCallTone skips when saving.
                        if (!blnIsChild)
                        {
                            var oneCellUnEditable = this.gdGrid.GetCellRange(iRow, I);
                            oneCellUnEditable.StyleNew.BackColor = SSCommon.m_ColorUnEditable; // 配色
                            this.gdGrid.SetData(iRow, I, "-");
                        }
                        else
                        {
                            // Looks for the CallTone_Ver2 entry whose first item is this column's
                            // node number and shows its second item. When that item is "12", the
                            // text comes from the CallTone entry with the same key; other items
                            // known to ComboBoxItems.CallTone are shown by their mapped name,
                            // unknown items stay as they are, and with no matching entry the cell
                            // stays empty.
                            int[] keyCallTone = oneSetting.CallTone_Ver2.Keys.ToArray();
                            for (J = 0; J < keyCallTone.Length; J++)
                            {
                                var sMemo14CAttrName = SSCommon.GetArrayItem(oneSetting.CallTone_Ver2[keyCallTone[J]], 0);
                                var sMemo14CIdxNum = SSCommon.GetArrayItem(oneSetting.CallTone_Ver2[keyCallTone[J]], 1);
                                if (sMemo14CIdxNum.Equals("12"))
                                {
                                    sMemo14CIdxNum = SSCommon.GetArrayItem(oneSetting.CallTone[keyCallTone[J]], 1);
                                }
                                else if (ComboBoxItems.CallTone.ContainsKey(sMemo14CIdxNum))
                                {
                                    sMemo14CIdxNum = ComboBoxItems.CallTone[sMemo14CIdxNum];
                                }

                                if (strMKey.Equals(sMemo14CAttrName))
                                {
                                    this.gdGrid.SetData(iRow, I, sMemo14CIdxNum);
                                    break;
                                }
                            }
                        }
                    }

                    // Data rows are taller than the default 18 set in the designer.
                    this.gdGrid.Rows[iRow].Height = 25;

                    iNum++;
                    iRow++;
                }

                // 編集用
                this.gdGrid.Cols.Add();
                // A hidden column added after all call-tone columns; it is set to true for each
                // changed row, and because it is not visible, validation, saving, copy and paste
                // all pass over it.
                this.gdGrid.Cols[this.gdGrid.Cols.Count - 1].Name = "EDIT_ROW";
                this.gdGrid.Cols[this.gdGrid.Cols.Count - 1].Visible = false;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        #endregion

        #region グリッドレイアウト設定メソッド

        /// <summary>
        /// Grays or enables the settings cells from the auto-answer column through the
        /// ringing-count column for one row, using the device type's flag in tstrItem and each
        /// column's InputStyle flag. A column flag of "-1" always enables. Device "0" with column
        /// "1", or device "1" with column "0", grays and clears the cell. Equal flags enable it.
        /// Other pairs leave the color alone. Cells already gray are skipped, so this method never
        /// re-enables them. With blnItemClear true, every visited non-gray cell is also emptied.
        /// </summary>
        public void SetDeviceEnabled(string tstrItem, int tiRow, bool blnItemClear)
        {
            try
            {
                CellRange oneCell;  // 着信許可が解除したらオートアンサーも解除する仕組み

                // The loop runs from the auto-answer index up to the ringing-count index, so it
                // depends on auto answer coming first in column order.
                int intEndCol = this.gdGrid.Cols["CA_RINGING_COUNT"].Index;
                int intStartCol = this.gdGrid.Cols["CA_AUTO_ANSWER"].Index;
                string itemA1 = "1";
                string itemB0 = "0";
                for (int I = intStartCol; I <= intEndCol; I++)
                {
                    var sMoth4Attr = this.gdGrid.Cols[I].Name;
                    oneCell = this.gdGrid.GetCellRange(tiRow, I);
                    // Columns without an InputStyle entry are left untouched.
                    if (MainDataList.InputStyle.ContainsKey(sMoth4Attr))
                    {
                        var oneTemp = MainDataList.InputStyle[sMoth4Attr];
                        if (oneCell.StyleDisplay.BackColor != SSCommon.m_ColorUnEditable)
                        {
                            if (oneTemp.ItemFlag.Equals("-1"))
                            { // どっちも
                                oneCell.StyleNew.BackColor = SSCommon.m_ColorEditable;
                            }
                            else if (tstrItem.Equals(itemB0) && oneTemp.ItemFlag.Equals(itemA1))
                            {
                                oneCell.StyleNew.BackColor = SSCommon.m_ColorUnEditable;
                                this.gdGrid.SetData(oneCell, null);
                            }
                            else if (tstrItem.Equals(itemA1) && oneTemp.ItemFlag.Equals(itemB0))
                            {
                                oneCell.StyleNew.BackColor = SSCommon.m_ColorUnEditable;
                                this.gdGrid.SetData(oneCell, null);
                            }
                            else if (tstrItem.Equals(oneTemp.ItemFlag))
                            {
                                oneCell.StyleNew.BackColor = SSCommon.m_ColorEditable;
                            }

                            if (blnItemClear)
                            {
                                this.gdGrid.SetData(tiRow, I, null);
                            }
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

        #region メソッド：[ 汎用メソッド ]

        /// <summary>
        /// Turns a string-keyed choice list into a SortedList of int keys and labels, and makes the
        /// named column store ints while showing labels. For example {"1":"On","0":"Off"} becomes
        /// 0→Off, 1→On. A key that is not an integer makes int.Parse throw, and two keys that parse
        /// to the same int make SortedList.Add throw.
        /// </summary>
        private void SetCellDataMap(Dictionary<string, string> dics, string strKeyName)
        {
            try
            {
                SortedList list = new SortedList();
                var keys = dics.Keys.ToArray();
                for (int i = 0; i < keys.Length; i++)
                {
                    var strVal = dics[keys[i]];
                    list.Add(int.Parse(keys[i]), strVal);
                }
                this.gdGrid.Cols[strKeyName].DataType = typeof(int);
                this.gdGrid.Cols[strKeyName].DataMap = list;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// セル変更色切り替え
        /// </summary>
        /// <param name="intRow">グリッド：行</param>
        /// <param name="intCol">グリッド：列</param>
        /// <param name="strNew">変更値</param>
        /// <remarks>
        /// グリッドのカラム、行、変更値で行の色を変えます。
        /// </remarks>
        private void ChangeCellEditColor(int intRow, int intCol, string strNew)
        {
            try
            {
                string tmpOld = SSCommon.TryParseString(this.gdGrid.GetData(intRow, intCol));
                if (!tmpOld.Equals(strNew))
                {
                    this.gdGrid.CursorCell.StyleNew.BackColor = SSCommon.m_ColorEdit;
                    // Sets the hidden EDIT_ROW cell of the row by column name.
                    this.gdGrid.SetData(intRow, "EDIT_ROW", true);
                    SSCommon.EditFlag = true;
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// コールトーン情報入力エラーチェック
        /// </summary>
        /// <returns></returns>
        /// <remarks>
        /// 登録ボタン押下時、コールトーン情報設定テーブル入力値の<BR/>
        /// IsInputErrメソッドの前に呼ばれ、エラーの不当性チェックを行います。<BR/>
        /// 入力が不当な場合はFALSEを返します。 
        /// </remarks>
        public bool IsSaveCallTone()
        {
            bool blnResult = false;
            try
            {
                var lstNumeral = new ArrayList();
                string sMemo12KindName = string.Empty;
                string sMemo12Input = string.Empty;     // 入力した値

                // Both start values are 5: the first terminal row and the first settings column.
                int intStartRow = this.gdGrid.Rows.Fixed + this.gdGrid.Rows.Frozen;
                int intStartCol = this.gdGrid.Cols.Fixed + this.gdGrid.Cols.Frozen;

                //[エラーチェック] 入力戻し機能
                if (!IsInputErr(intStartRow, intStartCol))
                {
                    return blnResult;
                }

                int I = 0;
                for (I = intStartRow; I < this.gdGrid.Rows.Count; I++)
                {
                    sMemo12KindName = SSCommon.TryParseString(this.gdGrid.GetData(I, COL_NUM));
                    // The node number shown in column 1 is used as the TerminalList key; a missing
                    // key throws and is rethrown before any file is written.
                    TerminalDataList onetblData = MainDataList.TerminalList[sMemo12KindName];

                    int CallTone_Cnt = 0;

                    // Node numbers are collected so files are written only after every row has
                    // been copied back.
                    lstNumeral.Add(sMemo12KindName);

                    // オートアンサー
                    sMemo12Input = SSCommon.TryParseString(this.gdGrid.GetData(I, "CA_AUTO_ANSWER"));
                    onetblData.TerminalData["CA_AUTO_ANSWER"] = sMemo12Input;

                    // 呼出時間(オートアンサー秒数)
                    sMemo12Input = SSCommon.TryParseString(this.gdGrid.GetData(I, "CA_RINGING_COUNT"));
                    onetblData.TerminalData["CA_RINGING_COUNT"] = sMemo12Input;

                    // [コールトーン]
                    intStartCol = this.gdGrid.Cols["CA_RINGING_COUNT"].Index + 1;
                    // Both call-tone lists are rebuilt from scratch, so an entry whose cell is now
                    // empty or "-" disappears, and the remaining entries are renumbered from 0.
                    // For example tones in only columns 7 and 9 give entries 0 and 1.
                    onetblData.CallTone.Clear();
                    onetblData.CallTone_Ver2.Clear();
                    for (int K = intStartCol; K < this.gdGrid.Cols.Count; K++)
                    {
                        // The visibility test skips the hidden EDIT_ROW column.
                        if (this.gdGrid.Cols[K].Visible)
                        {
                            var strKeyName = this.gdGrid.Cols[K].Name;

                            sMemo12Input = SSCommon.TryParseString(this.gdGrid.GetData(I, K));

                            // Resolves the shown text to a sound index using the terminal's own
                            // sounds and the shared call-tone list; an empty result means the cell
                            // is not saved.
                            string strKeyNo = SSCommon.GetSoundIndexFromValue(sMemo12Input, onetblData.UserSounds, ComboBoxItems.CallTone);

                            if (!string.IsNullOrEmpty(strKeyNo) && !sMemo12Input.Equals("-"))
                            {
                                ArrayList lstMemo14C = new ArrayList(); // COMBO表示親子同じ
                                lstMemo14C.Add(strKeyName);
                                // For index "12" CallTone keeps the shown text itself; for any
                                // other index it keeps the name looked up in
                                // SSCommon.m_SoundNameJPN, while CallTone_Ver2 always keeps the
                                // column's node number and the index.
                                if (strKeyNo.Equals("12"))
                                {
                                    lstMemo14C.Add(sMemo12Input);
                                }
                                else
                                {
                                    lstMemo14C.Add(SSCommon.m_SoundNameJPN[strKeyNo]);
                                }
                                onetblData.CallTone.Add(CallTone_Cnt, lstMemo14C);

                                lstMemo14C = new ArrayList();
                                lstMemo14C.Add(strKeyName);
                                lstMemo14C.Add(strKeyNo);
                                onetblData.CallTone_Ver2.Add(CallTone_Cnt, lstMemo14C);

                                CallTone_Cnt++;
                            }
                        }
                    }
                }

                int numeralCnt;
                for (numeralCnt = 0; numeralCnt < lstNumeral.Count; numeralCnt++)
                {
                    sMemo12KindName = SSCommon.TryParseString(lstNumeral[numeralCnt]);
                    var onetblData = MainDataList.TerminalList[sMemo12KindName];
                    // One settings file per terminal row, in grid row order.
                    SSCommon.WriteSettingFile(sMemo12KindName, onetblData);
                }

                // 編集した部分の色を戻す
                for (I = this.gdGrid.Rows.Fixed; I < this.gdGrid.Rows.Count; I++)
                {
                    for (int J = this.gdGrid.Cols.Frozen; J < this.gdGrid.Cols.Count; J++)
                    {
                        CellRange cell = this.gdGrid.GetCellRange(I, J);
                        CellStyle style = cell.StyleDisplay;
                        if (!style.BackColor.Equals(SSCommon.m_ColorUnEditable))
                        {// グレー色は入力しない
                            cell.StyleNew.BackColor = SSCommon.m_ColorEditable;
                        }
                    }
                }

                blnResult = true;
            }
            catch (Exception ex)
            {
                throw ex;
            }
            return blnResult;
        }

        /// <summary>
        /// 入力エラーチェック
        /// </summary>
        /// <param name="intStartRow">開始Row番号</param>
        /// <param name="intStartCol">開始Col番号</param>
        /// <returns>
        /// TRUE 不正値無し<BR>
        /// FALSE 不正値有り
        /// </returns>
        /// <remarks>
        /// クリックされたグリッドの開始Row、Colから計算して処理します。
        /// 行に入力チェックで引っかかるセルがあった場合は"明るい赤色"にします。
        /// </remarks>
        private bool IsInputErr(int intStartRow, int intStartCol)
        {
            bool blnResult = false;
            try
            {
                ErrChkCommon objErrChkCommon = new ErrChkCommon();
                string strInput = string.Empty;
                bool blnInputNG = false;
                CellRange currCell = this.gdGrid.GetCellRange(0, 0);

                bool blnAlreadyCaptureStartCell = false;
                int CurrColNO = 0;
                for (int I = intStartRow; I < this.gdGrid.Rows.Count; I++)
                {
                    for (int J = intStartCol; J < this.gdGrid.Cols.Count; J++)
                    {
                        if (this.gdGrid.Cols[J].Visible)
                        {
                            CellRange cell = this.gdGrid.GetCellRange(I, J);  // 全部取得するらしい

                            if (!(cell.StyleDisplay.BackColor == SSCommon.m_ColorUnEditable))
                            {// グレー色は見ない
                                // 列を格納しておく
                                CurrColNO = J;

                                // The column name picks the rule: the two settings columns have
                                // their own checks and every other column, the call-tone columns,
                                // falls to the combo check.
                                switch (this.gdGrid.Cols[J].Name)
                                {
                                    case "CA_AUTO_ANSWER":
                                        {
                                            strInput = SSCommon.TryParseString(this.gdGrid.GetData(I, "CA_AUTO_ANSWER"));
                                            if (objErrChkCommon.IsInputItem("CA_AUTO_ANSWER", strInput))
                                            {
                                                // A valid value leaves the switch here, so the
                                                // coloring below runs only for a failed check.
                                                break;
                                            }

                                            CellRange errCellAutoAnswer = this.gdGrid.GetCellRange(I, J);
                                            errCellAutoAnswer.StyleNew.BackColor = SSCommon.m_ColorErr;
                                            blnInputNG = true;
                                            break;
                                        }
                                    case "CA_RINGING_COUNT":
                                        {
                                            strInput = SSCommon.TryParseString(this.gdGrid.GetData(I, "CA_RINGING_COUNT"));
                                            if (objErrChkCommon.IsInputItem("CA_RINGING_COUNT", strInput))
                                            {
                                                break;
                                            }

                                            CellRange errCellRingTime = this.gdGrid.GetCellRange(I, J);
                                            errCellRingTime.StyleNew.BackColor = SSCommon.m_ColorErr;
                                            blnInputNG = true;
                                            break;
                                        }
                                    default:
                                        {
                                            strInput = SSCommon.TryParseString(this.gdGrid.GetData(I, J));

                                            ComboBox oCmbBox = null;
                                            if (cell.StyleDisplay.Editor != null)
                                            {
                                                // Assumes any cell editor is a ComboBox; another
                                                // editor type would throw and be reported by the
                                                // catch below, giving false.
                                                oCmbBox = (ComboBox)cell.StyleDisplay.Editor;
                                                if (oCmbBox != null && !oCmbBox.Items.Contains(strInput))
                                                {
                                                    CellRange oneErrColore = this.gdGrid.GetCellRange(I, J);
                                                    oneErrColore.StyleNew.BackColor = SSCommon.m_ColorErr;
                                                    blnInputNG = true;
                                                }
                                            }
                                            break;
                                        }
                                }

                                // 改行位置を入力歴のあるところから更新していきます
                                if (!blnAlreadyCaptureStartCell)
                                {
                                    if (blnInputNG)
                                    {
                                        currCell = this.gdGrid.GetCellRange(I, CurrColNO); // 一回のループでおわる行は無いので
                                        blnAlreadyCaptureStartCell = true;
                                    }
                                }
                            }
                        }
                    }
                }

                // チェック NG 場合
                if (!blnInputNG)
                {
                    blnResult = true;
                }
                else
                {
                    this.gdGrid.Select(currCell, true);
                }
            }
            catch (Exception ex)
            {
                SSCommon.MessageError(ex);
            }
            return blnResult;
        }

        /// <summary>
        /// セル編集可否
        /// </summary>
        /// <param name="intRow">グリッド：行</param>
        /// <param name="intCol">グリッド：列</param>
        /// <param name="strNew">変更値</param>
        /// <remarks>
        /// グリッドのカラム、行、変更値で行の色を変えます。
        /// </remarks>
        private void CellEditable(int intRow, int intCol, string strNew)
        {
            try
            {
                string tmpOld = SSCommon.TryParseString(this.gdGrid.GetData(intRow, intCol));
                if (!tmpOld.Equals(strNew))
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

        #region グリッドイベント

        #region gdGrid_KeyDown
        /// <summary>
        /// gdGrid_KeyDown
        /// </summary>
        private void gdGrid_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                // The cursor cell is the anchor of the selection; RowSel and ColSel are its other
                // corner.
                int iRow = this.gdGrid.Row;
                int iCol = this.gdGrid.Col;
                var strValue = SSCommon.TryParseString(this.gdGrid.GetData(iRow, iCol));

                // Delete or Ctrl+X: nothing extra happens in the five info columns. In call-tone
                // columns the key is swallowed so those cells cannot be cleared this way. Anchored
                // in a settings column, every non-gray cell in the selection is marked edited
                // before the grid clears it.
                if (e.KeyCode == Keys.Delete || e.KeyData == (Keys.Control | Keys.X))
                {
                    // カットと、Deleteキーの処理
                    int intStartIndexCol = this.gdGrid.Cols["CA_RINGING_COUNT"].Index + 1;
                    switch (iCol)
                    {
                        case COL_CONST:
                        case COL_NUM:
                        case COL_NAME:
                        case COL_LOCATION:
                        case COL_DEVICE:
                            // 不可
                            break;
                        default:
                            if (iCol >= intStartIndexCol)
                            {
                                e.Handled = true;
                            }
                            else
                            {
                                int iEndRowSel = this.gdGrid.RowSel;
                                int iEndColSel = this.gdGrid.ColSel;

                                // Min and Max let the loops work whether the selection was dragged
                                // up, down, left or right; for an anchor at (5,5) with RowSel 7
                                // and ColSel 6 they visit rows 5 to 7 and columns 5 to 6.
                                for (int I = Math.Min(iRow, iEndRowSel); I <= Math.Max(iRow, iEndRowSel); I++)
                                {
                                    for (int J = Math.Min(iCol, iEndColSel); J <= Math.Max(iCol, iEndColSel); J++)
                                    {

                                        var style = this.gdGrid.GetCellRange(I, J).StyleDisplay;

                                        if(style.BackColor != SSCommon.m_ColorUnEditable)
                                        {
                                            // カットの為さきに編集サインを付ける
                                            CellEditable(I, J, "");
                                        }
                                    }
                                }
                            }
                            break;
                    }
                }
                else if (e.KeyData == (Keys.Control | Keys.V) || e.KeyData == (Keys.Shift | Keys.Insert))
                {
                    // Handled stops the grid's own clipboard paste, so pasted text goes through
                    // CellRangePaste's checks and edit marking.
                    e.Handled = true;
                    CellRangePaste();
                }
                else if (e.KeyData == (Keys.Control | Keys.C))
                {
                    // Copy is also taken over so mapped columns are copied as their labels.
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

        #region GrdItem_BeforeEdit
        private void gdGrid_BeforeEdit(object sender, RowColEventArgs e)
        {
            try
            {
                int iRow = e.Row;
                int iCol = e.Col;
                var rgnOneCell = this.gdGrid.GetCellRange(iRow, iCol);
                var styleOne = rgnOneCell.StyleDisplay;

                // Any cell with the uneditable color cannot be opened for editing; edit-colored
                // and error-colored cells stay editable.
                if (styleOne.BackColor == SSCommon.m_ColorUnEditable)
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

        #region GrdItem_AfterEdit
        private void gdGrid_AfterEdit(object sender, RowColEventArgs e)
        {
            try
            {
                int iCol = this.gdGrid.Col;

                switch (iCol)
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
        #endregion

        #region gdGrid_ValidateEdit
        /// <summary>
        /// gdGrid_ValidateEdit
        /// </summary>
        private void gdGrid_ValidateEdit(object sender, ValidateEditEventArgs e)
        {
            try
            {
                var strValue = this.gdGrid.Editor.Text;
                ErrChkCommon objErrChkCommon = new ErrChkCommon();

                // Info columns are gray and never reach here in practice; every other column
                // compares the editor text with the stored value and marks a change.
                switch (e.Col)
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

                        ChangeCellEditColor(e.Row, e.Col, this.gdGrid.Editor.Text);   // 配色を行う
                        break;
                }
            }
            catch (Exception ex)
            {
                SSCommon.MessageError(ex);
            }
        }
        #endregion

        #region grdItem_Show
        private void gdGrid_SelChange(object sender, EventArgs e)
        {
            try
            {
                // Header rows are ignored; for a terminal row the node number from column 1
                // becomes the shared current terminal, even when it is empty.
                if (this.gdGrid.Row >= this.gdGrid.Rows.Fixed)  // 固定行以降でなければ
                {
                    SSCommon.m_TerminalNumber = SSCommon.TryParseString( this.gdGrid.GetData(this.gdGrid.Row, "BI_NODE_NO"));
                    if (!string.IsNullOrEmpty(SSCommon.m_TerminalNumber))
                    {
                        // The hosting form must be of type Parent; otherwise the cast throws and
                        // the error message is shown.
                        var oneParent = (Parent)this.ParentForm;
                        oneParent.SetDeviceTypeLabel(SSCommon.m_TerminalNumber);
                    }
                }
            }
            catch(Exception ex)
            {
                SSCommon.MessageError(ex.Message);
            }
        }
        #endregion

        // デフォルト値更新をしていく
        #region GrdItem_AfterResizeColumn
        private void gdGrid_AfterResizeColumn(object sender, RowColEventArgs e)
        {
            // Call-tone columns are named by node number, so their widths are saved only when that
            // name is also a HeaderStyles key; without a try block, any failure here goes to the
            // caller.
            string sMidErrAttrName = this.gdGrid.Cols[e.Col].Name;
            if (MainDataList.HeaderStyles.ContainsKey(sMidErrAttrName))
            {
                var onelist = MainDataList.HeaderStyles[sMidErrAttrName];
                onelist.Width = this.gdGrid.Cols[sMidErrAttrName].Width;
            }
        }
        #endregion

        #region InitializeContextMenu：右クリックメニュー
        /// 右クリックメニュー
        private void InitializeContextMenu()
        {
            try
            {
                ContextMenuStrip cntxMenu = new ContextMenuStrip();

                cntxMenu.Items.Add(SSCommon.m_ContextCopy, SSCommon.m_ImgCopy);  // 追加しよ
                cntxMenu.Items.Add(SSCommon.m_ContextPaste, SSCommon.m_ImgPaste);  // 追加しよ

                cntxMenu.Items[0].Click += delegate (object sender, EventArgs e)
                {
                    CellRangeCopy();
                };

                cntxMenu.Items[1].Click += delegate (object sender, EventArgs e)
                {
                    try
                    {
                        // Paste is wrapped because CellRangePaste rethrows its errors, which would
                        // otherwise escape the menu click.
                        CellRangePaste();
                    }
                    catch (Exception pex)
                    {
                        SSCommon.MessageError(pex);
                    }
                };

                // The menu is attached to the form, not to the grid itself.
                this.ContextMenuStrip = cntxMenu;

            }
            catch (Exception ex)
            {

                throw ex;
            }

        }
        #endregion

        /// <summary>
        /// Excelへの貼付け
        /// </summary>
        private void CellRangeCopy()
        {
            try
            {
                var oneCell = this.gdGrid.Selection;
                string clipStr = "";

                for (int I = oneCell.r1; I <= oneCell.r2; I++)
                {
                    if (this.gdGrid.Rows[I].Visible)
                    {
                        for (int J = oneCell.c1; J <= oneCell.c2; J++)
                        {
                            if (this.gdGrid.Cols[J].Visible)
                            {
                                clipStr += SSCommon.TryParseString(this.gdGrid.GetCellRange(I, J).DataDisplay); // DataDisplayでも戻ってくる値はnullなのでnullチェック追加
                                // No tab after the selection's last column, so each line ends with
                                // its last value and the newline.
                                if (J != oneCell.c2)
                                {
                                    clipStr += "\t";
                                }
                            }
                        }
                        clipStr += "\n";
                    }
                }
                Clipboard.SetDataObject(clipStr);

            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Excelからの貼付け
        /// </summary>
        private void CellRangePaste()
        {
            try
            {
                int iCurrRow = this.gdGrid.Row;
                int iCurrCol = this.gdGrid.Col;
                int iEndRow = this.gdGrid.RowSel;
                int iEndCol = this.gdGrid.ColSel;

                IDataObject pastData = Clipboard.GetDataObject();
                string strClipboard = "";
                ErrChkCommon objErrChkCommon = new ErrChkCommon();

                // Without text on the clipboard the paste does nothing.
                if (pastData.GetDataPresent(DataFormats.Text) == false)
                {
                    return;
                }

                // 行単位に分解
                strClipboard = (string)pastData.GetData(DataFormats.Text);
                // Carriage returns are dropped, and one trailing line break, as CellRangeCopy
                // writes it, is removed if present. Rows split on '\n', and the column count comes
                // from the first row.
                strClipboard = strClipboard.Replace("\r", "");
                if (strClipboard.EndsWith("\n"))
                {
                    strClipboard = strClipboard.Remove(strClipboard.Length - 1, 1);
                }
                char[] sDelimiter = { '\n' };
                string[] rows = strClipboard.Split(sDelimiter);
                string[] cols = rows[0].Split('\t');

                // The block size comes from the line count and the first line's field count:
                // "1\t3\n0\t5" pasted at (5,5) gives an end of (6,6).
                iEndRow = iCurrRow + rows.Length - 1;
                iEndCol = iCurrCol + cols.Length - 1;

                //--------------------------------------------------------------
                // グリッド行数内に在るかを判定する。
                //--------------------------------------------------------------
                if (iEndRow >= this.gdGrid.Rows.Count)
                {
                    iEndRow = this.gdGrid.Rows.Count - 1;
                }

                //--------------------------------------------------------------
                // グリッド列数内に在るかを判定する。
                //--------------------------------------------------------------
                if (iEndCol >= this.gdGrid.Cols.Count)
                {
                    iEndCol = this.gdGrid.Cols.Count - 1;
                }

                int iCurClipboardRow = 0;
                int iCurClipboardCol = 0;

                // Hidden columns widen iEndCol while a row is being pasted, so each new row
                // restarts from this saved width.
                int iChgCurrCol = iEndCol;

                // The clipboard row index moves with every grid row, so a hidden grid row uses up
                // a clipboard line without pasting it.
                for (int iCurRow = iCurrRow; iCurRow <= iEndRow; iCurRow++, iCurClipboardRow++)
                {
                    // --- [ 行Index範囲外 ] ---
                    if ((this.gdGrid.Rows.Count - 1) < iCurRow)
                    {
                        iEndRow = this.gdGrid.Rows.Count - 1;
                        continue;
                    }

                    // --- [ 行可視/不可視 ] ---
                    try
                    {
                        iEndCol = iChgCurrCol;
                        if (this.gdGrid.Rows[iCurRow].Visible == false)
                        {
                            continue;
                        }
                        iCurClipboardCol = 0;
                        // Each line is split again; a later line with fewer fields than the first
                        // makes the field index run past the end and throw, and the exception is
                        // rethrown.
                        cols = rows[iCurClipboardRow].Split('\t');

                        for (int iCurCol = iCurrCol; iCurCol <= iEndCol; iCurCol++)
                        {
                            // --- [ 列Index範囲外 ] ---
                            if ((this.gdGrid.Cols.Count - 1) < iCurCol)
                            {
                                iEndCol--;
                                break;
                            }

                            // --- [ 編集可否判定 ] ---	                
                            var oneCell = this.gdGrid.GetCellRange(iCurRow, iCurCol);
                            var oneStyle_w = this.gdGrid.GetCellRange(iCurRow, iCurCol).StyleDisplay;

                            // --- [ 列可視/不可視 ] ---
                            if (this.gdGrid.Cols[iCurCol].Visible == false)
                            {
                                // A hidden column widens the range by one without using up a
                                // clipboard field, so the values shift over it into the next
                                // visible column.
                                iEndCol++;  // 各ディスプレイユニットが可視、不可視をきめるので、非表示の列は飛ばして貼り付ける
                                continue;
                            }
                            // 表示だけの場合は入らない
                            else if (this.gdGrid.Cols[iCurCol].StyleDisplay.BackColor == SSCommon.m_ColorUnEditable)
                            {
                                // A gray column or cell uses up its clipboard field without
                                // writing, keeping later fields lined up with their columns.
                                iCurClipboardCol++; // 非編集の場合は取得しない！
                                continue;
                            }
                            else if (oneStyle_w.BackColor == SSCommon.m_ColorUnEditable)
                            {
                                iCurClipboardCol++; // 非編集の場合は取得しない！
                                continue;
                            }
                            // --- [ Colの値の直接対応付けされているデータである場合 ] ---
                            else if (this.gdGrid.Cols[iCurCol].DataMap != null && this.gdGrid.Cols[iCurCol].DataMap.Count > 0)
                            {
                                // The clipboard text is compared with each label, and the matching
                                // int key is stored to fit the int DataType set by SetCellDataMap;
                                // with no match the cell keeps its value but is still colored as
                                // edited.
                                foreach (int n in this.gdGrid.Cols[iCurCol].DataMap.Keys)
                                {
                                    string strWkClip1 = (string)this.gdGrid.Cols[iCurCol].DataMap[n];
                                    if (strWkClip1 == cols[iCurClipboardCol])
                                    {
                                        this.gdGrid[iCurRow, iCurCol] = n;
                                        break;
                                    }
                                }
                            }
                            // --- [ COMBOのデータである場合 ] ---
                            else if (this.gdGrid.Cols[iCurCol].Editor != null && this.gdGrid.Cols[iCurCol].Editor.GetType().Equals(typeof(ComboBox)))
                            {
                                // The test is on the column's editor but the items come from the
                                // cell's own editor; every item is compared, so with duplicate
                                // texts the last match is stored.
                                ComboBox oCmbBox = (ComboBox)this.gdGrid.GetCellRange(iCurRow, iCurCol).StyleDisplay.Editor;
                                for (int J = 0; J < oCmbBox.Items.Count; J++)
                                {
                                    var sItemWk = SSCommon.TryParseString(oCmbBox.Items[J]);
                                    if (sItemWk.Equals(cols[iCurClipboardCol]))
                                    {
                                        this.gdGrid[iCurRow, iCurCol] = oCmbBox.Items[J];
                                    }
                                }
                            }
                            // --- [ セルのCOMBOのデータである場合 ] ---
                            else if (this.gdGrid.GetCellRange(iCurRow, iCurCol).StyleDisplay.Editor != null
                                && this.gdGrid.GetCellRange(iCurRow, iCurCol).StyleDisplay.Editor.GetType().Equals(typeof(ComboBox)))
                            {
                                // Call-tone cells carry a ComboBox on the cell itself, so they are
                                // handled here, and only text equal to one of their items is
                                // pasted.
                                ComboBox oCmbBox = (ComboBox)this.gdGrid.GetCellRange(iCurRow, iCurCol).StyleDisplay.Editor;
                                for (int J = 0; J < oCmbBox.Items.Count; J++)
                                {
                                    var sItemWk = SSCommon.TryParseString(oCmbBox.Items[J]);
                                    if (sItemWk.Equals(cols[iCurClipboardCol]))
                                    {
                                        this.gdGrid[iCurRow, iCurCol] = oCmbBox.Items[J];
                                    }
                                }
                            }
                            // --- [ それ以外 ] ---
                            else
                            {
                                // Columns with an InputStyle entry only take values that
                                // IsInputItem accepts; a rejected value is skipped and the cell
                                // keeps its color and value.
                                if (MainDataList.InputStyle.ContainsKey(this.gdGrid.Cols[iCurCol].Name))
                                {
                                    bool blnRetErr = objErrChkCommon.IsInputItem(this.gdGrid.Cols[iCurCol].Name, cols[iCurClipboardCol]);
                                    if (!blnRetErr)
                                    {
                                        iCurClipboardCol++;
                                        continue;
                                    }

                                }
                                // Columns without an InputStyle rule take the clipboard text as it
                                // is.
                                this.gdGrid[iCurRow, iCurCol] = cols[iCurClipboardCol];

                            }
                            //--------------------------------------------------------------
                            // 編集した部分の色を変える
                            //--------------------------------------------------------------
                            oneCell.StyleNew.BackColor = SSCommon.m_ColorEdit;

                            iCurClipboardCol++;
                        }

                        // Every visited visible row is flagged, even when all its cells were gray
                        // and nothing was written.
                        this.gdGrid.SetData(iCurRow, "EDIT_ROW", true); // 行変更済みにして
                        SSCommon.EditFlag = true;

                    }
                    catch (Exception ex)
                    {
                        throw ex;
                    }
                }
                // Selects from the cursor cell to the clipped end, using the end column as the
                // last row left it.
                this.gdGrid.Select(iCurrRow, iCurrCol, iEndRow, iEndCol, true);

            }
            catch (Exception ex)
            {
                throw ex;
            }

        }

        #endregion

    }
}
