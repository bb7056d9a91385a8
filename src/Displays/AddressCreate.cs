/*
 * Shows a grid whose data rows are terminals whose device type has ItemFlag "1", and whose columns
 * after the five frozen info columns are one per terminal in MainDataList.TerminalList; a cell
 * holding SELECTED means the column's terminal is in the row terminal's address book. The
 * constructor sets SELECTED, then InitializeGrid builds headers and rows from MainDataList and
 * marks cells from each terminal's existing AddressBook. Combo edits, the Delete key and paste go
 * through CellEditable or matching code that colors changed cells, sets the hidden EDIT_ROW flag
 * and sets SSCommon.EditFlag. SaveAddressBook then rebuilds each row terminal's AddressBook from
 * the grid, adds or removes matching CallTone, ContactCallSound, UnlockSet and call group entries,
 * and writes one settings file per row.
 */
using System;
using System.Data;
using System.Collections;
using System.Collections.Generic;
using System.Windows.Forms;
using BraveBex.Commons;
using BraveBex.ConfigFiles;
using BraveBex.Forms;
using System.Linq;
using C1.Win.C1FlexGrid;
using System.Drawing;

namespace BraveBex.Displays
{
    public partial class AddressCreate : ChildDisplay
    {
        #region Definition

        /// <summary>
        /// Grid column indexes of the five frozen info columns. Terminal columns start at
        /// COL_STATUS + 1, which is index 5.
        /// </summary>
        private const int COL_CONST = 0;
        private const int COL_NUMBER = 1;
        private const int COL_NAME = 2;
        private const int COL_LOCATION = 3;
        private const int COL_STATUS = 4;

        /// <summary>
        /// Header row indexes. In each terminal column InitializeGrid writes the node number to row
        /// 1, the device name to row 2 and the location to row 3.
        /// </summary>
        private const int ROW_NUMBER = 1;
        private const int ROW_NAME = 2;
        private const int ROW_LOCATION = 3;

        /// <summary>
        /// Text of the first, empty item in the terminal column combo box. A cell with this text is
        /// treated as not selected.
        /// </summary>
        private const string UNSELECTED = "";
        /// <summary>
        /// Assigned from language data in the constructor. It must be set before InitializeGrid,
        /// because the combo items, the loading of existing selections and SaveAddressBook all
        /// compare cell text against it.
        /// </summary>
        private string SELECTED = "";

        #endregion
        //------------------------------------------------------------------------------
        #region Public Method
        public AddressCreate()
        {
            // Any exception from grid setup is rethrown, so a failure here stops the form from
            // being created.
            try
            {
                InitializeComponent();
                // Style 0 is the grid's base style, so every cell gets the Arial 9 font unless a
                // more specific style overrides it.
                this.gdAddress.Styles[0].Font = new Font("Arial", 9);
                // Makes the grid 20 pixels narrower and 45 pixels shorter than the form.
                this.gdAddress.Size = new System.Drawing.Size(this.Size.Width - 20, this.Size.Height - 45);

                //--------------------------------------------------
                //Language
                this.Text = SSCommon.m_TitleAddressCreate;
                // Horizontal scrolling is needed because InitializeGrid adds one 150-pixel column
                // per terminal, so the grid can grow wider than the form.
                this.gdAddress.ScrollBars = ScrollBars.Both;
                // This must come before InitializeGrid so the combo's second item and the loaded
                // selections use the localized text.
                SELECTED = SSConstLanguage.LanguageData.AddLblGrid_2;

                InitializeGrid();
                InitializeContextMenu();

                //Event
                this.gdAddress.BeforeEdit += new RowColEventHandler(gdAddress_BeforeEdit);
                // ValidateEdit runs before the edited value is stored, so CellEditable can still
                // read the old cell value and compare it with the editor text.
                this.gdAddress.ValidateEdit += new ValidateEditEventHandler(gdAddress_ValidateEdit);

                // KeyDown handles Delete, copy and paste. BeforeSort limits which columns can be
                // sorted.
                this.gdAddress.KeyDown += new KeyEventHandler(gdAddress_KeyDown);
                this.gdAddress.BeforeSort += new SortColEventHandler(gdAddress_BeforeSort);

                SSCommon.SetControlText(Controls, Name);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// Builds the whole grid from MainDataList. It creates 4 header rows, the 5 frozen info
        /// columns and one column per terminal, adds one data row per ItemFlag "1" terminal, loads
        /// existing selections, and finally adds the hidden EDIT_ROW column.
        /// </summary>
        private void InitializeGrid()
        {
            // intRow is the running sequence number shown in the first column. intGridRow is the
            // grid row index being filled.
            int intRow = 0;
            int intGridRow = 0;
            try
            {
                //Header                                
                this.gdAddress.Rows.Fixed = 4;
                // Resetting the row count to the 4 header rows drops the designer's 505 rows, so
                // data rows come only from Rows.Add in the terminal loop.
                this.gdAddress.Rows.Count = 4;
                // Six columns are enough for the 5 info columns plus one more. Cols.Count is
                // widened later, once the number of terminals is known.
                this.gdAddress.Cols.Count = 6;
                this.gdAddress.Cols.Fixed = 0;
                // With no fixed columns and 5 frozen ones, the info columns stay visible during
                // horizontal scrolling. SaveAddressBook and the selection loader use Cols.Frozen
                // as the first terminal column.
                this.gdAddress.Cols.Frozen = 5;

                this.gdAddress.AutoClipboard = true;

                // One shared editor for every terminal column. Its only choices are empty (not
                // selected) and SELECTED.
                ComboBox cmb = new ComboBox();
                cmb.DropDownStyle = ComboBoxStyle.DropDownList;
                cmb.Items.Add("");
                cmb.Items.Add(SELECTED);

                // Picks the combo font from the language code. Codes "6" and "7" get MingLiU and
                // SimSun, and every other code gets Arial.
                if (MainDataList.SupportData.Language.Equals("6"))
                {
                    cmb.Font = new Font("MingLiU", 9);
                }
                else if (MainDataList.SupportData.Language.Equals("7"))
                {
                    cmb.Font = new Font("SimSun", 9);
                }
                else
                {
                    cmb.Font = new Font("Arial", 9);
                }

                // Free merging lets neighbouring fixed header cells with equal text merge across
                // both rows and columns.
                gdAddress.AllowMergingFixed = AllowMergingEnum.Free;

                //Column
                gdAddress.Cols[COL_CONST].Name = MainDataList.HeaderCaptions["CONS_NUMBER"].KeyName;
                gdAddress.Cols[COL_NUMBER].Name = MainDataList.HeaderCaptions["BI_NODE_NO"].KeyName;
                gdAddress.Cols[COL_NAME].Name = MainDataList.HeaderCaptions["BI_DEVICE_NAME"].KeyName;
                gdAddress.Cols[COL_LOCATION].Name = MainDataList.HeaderCaptions["BI_LOCATION"].KeyName;
                gdAddress.Cols[COL_STATUS].Name = MainDataList.HeaderCaptions["BI_DEVICE_TYPE"].KeyName;

                //Title  
                this.gdAddress.SetData(COL_CONST + 0, COL_CONST, MainDataList.HeaderCaptions["CONS_NUMBER"].Code1);
                this.gdAddress.SetData(COL_CONST + 1, COL_CONST, MainDataList.HeaderCaptions["CONS_NUMBER"].Code2);
                this.gdAddress.SetData(COL_CONST + 2, COL_CONST, MainDataList.HeaderCaptions["CONS_NUMBER"].Code3);
                this.gdAddress.SetData(COL_CONST + 3, COL_CONST, MainDataList.HeaderCaptions["CONS_NUMBER"].Code4);

                this.gdAddress.SetData(COL_CONST + 0, COL_NUMBER, MainDataList.HeaderCaptions["BI_NODE_NO"].Code1);
                this.gdAddress.SetData(COL_CONST + 1, COL_NUMBER, MainDataList.HeaderCaptions["BI_NODE_NO"].Code2);
                this.gdAddress.SetData(COL_CONST + 2, COL_NUMBER, SSCommon.m_ColCaption02);
                this.gdAddress.SetData(COL_CONST + 3, COL_NUMBER, SSCommon.m_ColCaption02);

                this.gdAddress.SetData(COL_CONST + 0, COL_NAME, MainDataList.HeaderCaptions["BI_DEVICE_NAME"].Code1);
                this.gdAddress.SetData(COL_CONST + 1, COL_NAME, MainDataList.HeaderCaptions["BI_DEVICE_NAME"].Code2);
                this.gdAddress.SetData(COL_CONST + 2, COL_NAME, SSConstLanguage.LanguageData.AddLblGrid_1);
                this.gdAddress.SetData(COL_CONST + 3, COL_NAME, SSConstLanguage.LanguageData.AddLblGrid_1);

                this.gdAddress.SetData(COL_CONST + 0, COL_LOCATION, MainDataList.HeaderCaptions["BI_LOCATION"].Code1);
                this.gdAddress.SetData(COL_CONST + 1, COL_LOCATION, MainDataList.HeaderCaptions["BI_LOCATION"].Code2);
                this.gdAddress.SetData(COL_CONST + 2, COL_LOCATION, SSCommon.m_ColCaption04);
                this.gdAddress.SetData(COL_CONST + 3, COL_LOCATION, SSCommon.m_ColCaption04);

                this.gdAddress.SetData(COL_CONST + 0, COL_STATUS, MainDataList.HeaderCaptions["BI_DEVICE_TYPE"].Code1);
                this.gdAddress.SetData(COL_CONST + 1, COL_STATUS, MainDataList.HeaderCaptions["BI_DEVICE_TYPE"].Code2);
                this.gdAddress.SetData(COL_CONST + 2, COL_STATUS, MainDataList.HeaderCaptions["BI_DEVICE_TYPE"].Code3);
                this.gdAddress.SetData(COL_CONST + 3, COL_STATUS, MainDataList.HeaderCaptions["BI_DEVICE_TYPE"].Code4);

                int intCol = COL_STATUS + 1;
                // Cols.Count is 6 here, so this loop enables merging on columns 0 to 4 only. The
                // same captions written to rows 2 and 3 of columns 1 to 3 can then merge
                // vertically.
                for (int intValue = 0; intValue < this.gdAddress.Cols.Count - 1; intValue++)
                {
                    this.gdAddress.Cols[intValue].AllowMerging = true;
                }
                // Rows 0 and 1 allow merging, so equal captions side by side in these header rows
                // can merge horizontally.
                for (int intValue = 0; intValue < 2; intValue++)
                {
                    this.gdAddress.Rows[intValue].AllowMerging = true;
                }
                // One column per terminal starts at index 5. For example, 3 terminals give 8
                // columns, indexes 5 to 7, and the sixth column created earlier becomes the first
                // terminal column.
                this.gdAddress.Cols.Count = MainDataList.TerminalList.Count + intCol;

                // The Disable back color is what BeforeEdit, the Delete key, paste and
                // SaveAddressBook compare against to keep a cell read-only. "Enabele" holds the
                // normal editable color.
                this.gdAddress.Styles.Add("Disable");
                this.gdAddress.Styles.Add("Enabele");
                this.gdAddress.Styles["Disable"].BackColor = SSCommon.m_ColorUnEditable;
                this.gdAddress.Styles["Enabele"].BackColor = SSCommon.m_ColorEditable;

                //種別用のリストCreate
                ComboBox cmbJpnDeviceType = new ComboBox();
                // Maps integer device type codes to localized names for device types whose KeyName
                // is IX-MV, IX-DA or IX-BA. Other types are not mapped. int.Parse throws if a
                // DeviceTypes key is not numeric.
                Hashtable hsDeviceTpye = new Hashtable();

                cmbJpnDeviceType.DropDownStyle = ComboBoxStyle.DropDownList;

                foreach (string strKey in MainDataList.DeviceTypes.Keys)
                {
                    switch (MainDataList.DeviceTypes[strKey].KeyName)
                    {
                        case "IX-MV":
                            hsDeviceTpye.Add(int.Parse(strKey), SSConstLanguage.LanguageData.CmnTypeIxMvName);
                            break;
                        case "IX-DA":
                            hsDeviceTpye.Add(int.Parse(strKey), SSConstLanguage.LanguageData.CmnTypeIxDaName);
                            break;
                        case "IX-BA":
                            hsDeviceTpye.Add(int.Parse(strKey), SSConstLanguage.LanguageData.CmnTypeIxBaName);
                            break;
                        default:
                            break;
                    }
                }

                //種別コードを表示
                this.gdAddress.Cols["BI_DEVICE_TYPE"].DataType = typeof(int);
                this.gdAddress.Cols["BI_DEVICE_TYPE"].DataMap = hsDeviceTpye;

                //Grid
                intGridRow = this.gdAddress.Rows.Fixed;
                string[] arrKeys = MainDataList.TerminalList.Keys.ToArray<string>();
                //端末個別情報
                for (int intCnt = 0; intCnt < arrKeys.Length; intCnt++)
                {
                    TerminalDataList dataList = MainDataList.TerminalList[arrKeys[intCnt]];

                    string strNode = dataList.TerminalData["BI_NODE_NO"];
                    string strType = dataList.TerminalData["BI_DEVICE_TYPE"];
                    // Throws KeyNotFoundException if the terminal's device type code is missing
                    // from DeviceTypes.
                    string strItemFlag = MainDataList.DeviceTypes[strType].ItemFlag;
                    //Xシリーズを除く
                    if (strItemFlag.Equals("1"))
                    {
                        // After Rows.Add, the new row's index equals intGridRow, so the next lines
                        // fill that row.
                        this.gdAddress.Rows.Add();
                        intRow++;

                        // intGridRow and intCol both belong to the current terminal, so this
                        // disables the cell where a terminal's row meets its own column. This
                        // keeps a terminal from selecting itself.
                        CellRange rangeStyle = this.gdAddress.GetCellRange(intGridRow, intCol);
                        rangeStyle.Style = this.gdAddress.Styles["Disable"];
                        this.gdAddress.SetData(intGridRow, COL_CONST, SSCommon.ZeroFillFormat(intRow, 3));
                        this.gdAddress.SetData(intGridRow, COL_NUMBER, dataList.TerminalData["BI_NODE_NO"]);
                        this.gdAddress.SetData(intGridRow, COL_NAME, dataList.TerminalData["BI_DEVICE_NAME"]);
                        this.gdAddress.SetData(intGridRow, COL_LOCATION, dataList.TerminalData["BI_LOCATION"]);
                        this.gdAddress.SetData(intGridRow, COL_STATUS, dataList.TerminalData["BI_DEVICE_TYPE"]);
                        intGridRow++;
                    }
                    // Header and data cells in terminal columns are centered, while the info
                    // columns get their own alignment below.
                    this.gdAddress.Cols[intCol].TextAlignFixed = TextAlignEnum.CenterCenter;
                    this.gdAddress.Cols[intCol].TextAlign = TextAlignEnum.CenterCenter;
                    // Row 0 gets the same caption in every terminal column. Row 1 gets the node
                    // number, which the selection loader and SaveAddressBook read to find the
                    // column's terminal.
                    this.gdAddress.SetData(COL_CONST + 0, intCol, SSCommon.m_ColCaption24); //新規登録の場合
                    this.gdAddress.SetData(COL_CONST + 1, intCol, dataList.TerminalData["BI_NODE_NO"]);
                    this.gdAddress.SetData(COL_CONST + 2, intCol, dataList.TerminalData["BI_DEVICE_NAME"]);
                    this.gdAddress.SetData(COL_CONST + 3, intCol, dataList.TerminalData["BI_LOCATION"]);
                    //Edit
                    this.gdAddress.Cols[intCol].Editor = cmb;
                    //Column Name Set
                    this.gdAddress.Cols[intCol].Name = dataList.TerminalData["BI_NODE_NO"];
                    this.gdAddress.Cols[intCol].AllowEditing = true;
                    intCol++;
                }
                // Left-aligns the first terminal column's top header cell, which may merge with
                // the equal row 0 captions next to it.
                CellStyle style = this.gdAddress.GetCellRange(COL_CONST + 0, COL_STATUS + 1).StyleNew;
                style.TextAlign = TextAlignEnum.LeftCenter;

                this.gdAddress.Cols[COL_CONST + 0].Width = MainDataList.HeaderStyles["CONS_NUMBER"].Width;
                this.gdAddress.Cols[COL_NUMBER].Width = MainDataList.HeaderStyles["BI_NODE_NO"].Width;
                this.gdAddress.Cols[COL_NAME].Width = MainDataList.HeaderStyles["BI_DEVICE_NAME"].Width;
                this.gdAddress.Cols[COL_LOCATION].Width = MainDataList.HeaderStyles["BI_LOCATION"].Width;
                this.gdAddress.Cols[COL_STATUS].Width = MainDataList.HeaderStyles["BI_DEVICE_TYPE"].Width;

                // Terminal columns have a fixed width of 150, while the info column widths come
                // from HeaderStyles.
                for (int intCnt = COL_STATUS + 1; intCnt < this.gdAddress.Cols.Count; intCnt++)
                {
                    this.gdAddress.Cols[intCnt].Width = 150;
                }

                // Column 0 is typed int, so the sequence text written in the loop is stored as a
                // number and sorts numerically. Column 4 holds the device type code used with the
                // DataMap.
                this.gdAddress.Cols[0].DataType = typeof(int);
                this.gdAddress.Cols[1].DataType = typeof(string);
                this.gdAddress.Cols[2].DataType = typeof(string);
                this.gdAddress.Cols[3].DataType = typeof(string);
                this.gdAddress.Cols[4].DataType = typeof(int);

                this.gdAddress.Cols[0].TextAlign = TextAlignEnum.RightCenter;
                this.gdAddress.Cols[1].TextAlign = TextAlignEnum.RightCenter;
                this.gdAddress.Cols[2].TextAlign = TextAlignEnum.LeftCenter;
                this.gdAddress.Cols[3].TextAlign = TextAlignEnum.LeftCenter;
                this.gdAddress.Cols[4].TextAlign = TextAlignEnum.LeftCenter;

                //行高設定
                int intFixedRow = this.gdAddress.Rows.Fixed;
                int intRows = this.gdAddress.Rows.Count;
                for (int intCnt = intFixedRow; intCnt < intRows; intCnt++)
                {
                    this.gdAddress.Rows[intCnt].Height = 25;


                    // The row's terminal is looked up by the node number in column 1. This only
                    // works if TerminalList is keyed by node number, and a missing key throws.
                    string nodeNo = SSCommon.TryParseString(this.gdAddress.GetData(intCnt, 1));
                    TerminalDataList targetData = MainDataList.TerminalList[nodeNo];

                    // Element 0 of each AddressBook entry is the node number of a terminal in that
                    // book.
                    int[] arrAddressKey = targetData.AddressBook.Keys.ToArray<int>();

                    for (int intRow2 = 0; intRow2 < arrAddressKey.Length; intRow2++)
                    {
                        //╔══╤══╤══╤══╗
                        //║Ａ│  │  │  ║
                        //╟──┼──┼──┼──╢
                        //║Ａ│  │  │  ║
                        //╧══╧══╧══╧══╝
                        ArrayList arrTarget = targetData.AddressBook[arrAddressKey[intRow2]];

                        //ターゲットノードと同じだったらcontinueで飛ばさない。
                        for (int intCol2 = this.gdAddress.Cols.Frozen; intCol2 < this.gdAddress.Cols.Count; intCol2++)
                        {
                            // Row 1 of each terminal column holds that terminal's node number.
                            string strAddressbookNode = SSCommon.TryParseString(this.gdAddress.GetData(1, intCol2));

                            if (SSCommon.TryParseString(arrTarget[0]).Equals(strAddressbookNode))
                            {
                                //選択
                                CellRange cellRange = this.gdAddress.GetCellRange(intCnt, intCol2);
                                // Marks the cell as selected without calling CellEditable, so
                                // loaded entries are not colored or flagged as edits.
                                gdAddress.SetData(cellRange, SELECTED);
                            }
                        }
                    }
                }

                //Add Control
                this.gdAddress.Cols.Add();
                this.gdAddress.Cols[this.gdAddress.Cols.Count - 1].Name = "EDIT_ROW";
                this.gdAddress.Cols[this.gdAddress.Cols.Count - 1].Visible = false;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }


        /// <summary>
        /// Sorting is allowed only on the five info columns. Any sort on a terminal column or the
        /// EDIT_ROW column is cancelled.
        /// </summary>
        private void gdAddress_BeforeSort(object sender, SortColEventArgs e)
        {
            try
            {

                switch (e.Col)
                {
                    case (int)COL_CONST:
                        break;
                    case COL_NUMBER:
                        break;
                    case COL_NAME:
                        break;
                    case COL_LOCATION:
                        break;
                    case COL_STATUS:
                        break;
                    default:
                        e.Cancel = true;
                        break;
                }
            }
            catch (Exception err)
            {
                SSCommon.MessageError(err);
            }
        }

        /// <summary>
        /// Blocks editing of any cell whose displayed back color matches the read-only color, such
        /// as the terminal-self cells given the Disable style. The check uses the color itself, not
        /// the style name.
        /// </summary>
        private void gdAddress_BeforeEdit(object sender, RowColEventArgs e)
        {
            CellRange range = gdAddress.GetCellRange(e.Row, e.Col);
            try
            {
                if (range.StyleDisplay.BackColor == SSCommon.m_ColorUnEditable)
                {
                    e.Cancel = true;
                }
            }
            catch (Exception err)
            {
                SSCommon.MessageError(err);
            }
        }

        /// <summary>
        /// Passes the editor's text before it is committed, so CellEditable compares the value
        /// still stored in the cell with the new text.
        /// </summary>
        private void gdAddress_ValidateEdit(object sender, ValidateEditEventArgs e)
        {
            try
            {
                CellEditable(e.Row, e.Col, gdAddress.Editor.Text);

            }
            catch (Exception err)
            {
                SSCommon.MessageError(err);
            }
        }

        //Key Down
        private void gdAddress_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                // Row/RowSel and Col/ColSel can be in either order depending on the drag
                // direction, so Min and Max turn the selection into a top-left to bottom-right
                // rectangle.
                if (e.KeyCode == Keys.Delete)
                {
                    CellStyle style;
                    int intBaseRow = Math.Min(gdAddress.Row, gdAddress.RowSel);
                    int intBaseCol = Math.Min(gdAddress.Col, gdAddress.ColSel);
                    int intSelRow = Math.Max(gdAddress.Row, gdAddress.RowSel);
                    int intSelCol = Math.Max(gdAddress.Col, gdAddress.ColSel);

                    for (int intRow = intBaseRow; intRow <= intSelRow; intRow++)
                    {
                        for (int intCol = intBaseCol; intCol <= intSelCol; intCol++)
                        {
                            style = gdAddress.GetCellRange(intRow, intCol).StyleDisplay;
                            // Read-only cells are skipped. For other cells, CellEditable records a
                            // change only where the stored text differs from "".
                            if (style.BackColor != SSCommon.m_ColorUnEditable)
                            {
                                CellEditable(intRow, intCol, "");
                            }
                        }
                    }
                }
                else if (e.KeyData == (Keys.V | Keys.Control) || e.KeyData == (Keys.LButton | Keys.MButton | Keys.Back | Keys.Space | Keys.Shift))//貼付け
                {
                    e.Handled = true;
                    CellRangePaste();
                }
                else if (e.KeyData == (Keys.C | Keys.Control))//コピー
                {
                    e.Handled = true;
                    CellRangeCopy();
                }
            }
            catch (Exception err)
            {
                SSCommon.MessageError(err);
            }
        }
        /// <summary>
        /// セルの部分更新
        /// </summary>
        /// <param name="intRow">Row</param>
        /// <param name="intCol">Col</param>
        /// <param name="strNew">更新データ</param>
        private void CellEditable(int intRow, int intCol, string strNew)
        {
            // Marks a cell as changed only when its text really differs. For example, an empty
            // cell with new text SELECTED gets the edit color, its row's EDIT_ROW is set to true
            // and the global EditFlag is raised, while choosing the same value again does nothing.
            try
            {
                // TryParseString turns the stored object into text, so numeric and null cells
                // compare as strings against the editor text.
                string strOld = SSCommon.TryParseString(gdAddress.GetData(intRow, intCol));
                if (!strOld.Equals(strNew))
                {
                    // StyleNew gives the single cell its own style. The edit color stays until
                    // SaveAddressBook resets it.
                    gdAddress.GetCellRange(intRow, intCol).StyleNew.BackColor = SSCommon.m_ColorEdit;
                    this.gdAddress.SetData(intRow, "EDIT_ROW", true);
                    SSCommon.EditFlag = true;
                }
            }
            catch (Exception err)
            {
                throw err;
            }

        }


        /// <summary>
        /// アドレス帳保存
        /// </summary>
        public void SaveAddressBook()
        {
            // For each data row, this rebuilds that terminal's AddressBook from scratch using the
            // SELECTED cells. It also keeps the CallTone, ContactCallSound and UnlockSet lists in
            // step by adding entries for newly selected nodes and removing entries for unselected
            // ones. It then writes the terminal's settings file and clears the edit colors.
            try
            {
                BraveBex.Controls.BaseGrid gridView = this.gdAddress;

                //フィックス行以降を処理
                int iRows = gridView.Rows.Fixed;
                for (int intRow = iRows; intRow < gridView.Rows.Count; intRow++)
                {
                    // The info column is found by name, so its name must be "BI_NODE_NO". The node
                    // must also be a TerminalList key, or the lookup throws.
                    string strNodeNo = SSCommon.TryParseString(gridView.GetData(intRow, "BI_NODE_NO"));

                    //付箋付けしたファイル作成対象ノード
                    TerminalDataList dataList = MainDataList.TerminalList[strNodeNo];

                    int iTelopCnt = 0;
                    // New entries in these lists are added under a key equal to the current count.
                    // This is only free of collisions while the keys run from 0 to count-1, which
                    // DicsKeyUpdate restores after every removal below.
                    int iTelopCnt2 = dataList.CallTone.Keys.Count;
                    int iTelopCnt3 = dataList.ContactCallSound.Count;
                    int iTelopCnt4 = dataList.UnlockSet.Keys.Count;
                    int iTelopCnt5 = dataList.CallGroupU.Keys.Count;
                    int iTelopCnt6 = dataList.CallGroupM.Keys.Count;


                    //アドレス帳データを削除
                    dataList.AddressBook.Clear();

                    // Starts at the first terminal column. The hidden EDIT_ROW column at the end
                    // is also visited.
                    for (int intCol = gridView.Cols.Frozen; intCol < gridView.Cols.Count; intCol++)
                    {
                        string cell0 = SSCommon.TryParseString(gridView.GetData(intRow, intCol));
                        string cell1 = SSCommon.TryParseString(gridView.GetData(1, intCol));

                        // cell0 is this row's choice for the column, and cell1 is the column
                        // terminal's node number from header row 1.
                        if (cell0.Equals(SELECTED))
                        {
                            ArrayList addressBook = new ArrayList();

                            // A header node missing from TerminalList adds nothing and removes
                            // nothing.
                            if (MainDataList.TerminalList.ContainsKey(cell1))
                            {
                                TerminalDataList terminalData = MainDataList.TerminalList[cell1];
                                // Builds a 7-item entry: node, name, pronunciation name, location,
                                // a kind value, IPv4 address and IPv6 address. The kind is "2"
                                // when the target's device type has ItemFlag "1" and "1"
                                // otherwise.
                                addressBook.Add(cell1);
                                addressBook.Add(terminalData.TerminalData["BI_DEVICE_NAME"]);
                                addressBook.Add(terminalData.TerminalData["BI_DEVICE_PRONUNCIATION_NAME"]);
                                addressBook.Add(terminalData.TerminalData["BI_LOCATION"]);

                                string kind = terminalData.TerminalData["BI_DEVICE_TYPE"];
                                string itemflag = MainDataList.DeviceTypes[kind].ItemFlag;
                                if (itemflag.Equals("1"))
                                {
                                    addressBook.Add("2");
                                }
                                else
                                {
                                    addressBook.Add("1");
                                }
                                addressBook.Add(terminalData.TerminalData["NE_IPV4_SRC_ADDR"]);
                                addressBook.Add(terminalData.TerminalData["NE_IPV6_SRC_ADDR"]);
                                dataList.AddressBook.Add(iTelopCnt, addressBook);
                                iTelopCnt++;
                                //付箋付発信音定義

                                //追加チェック:アドレス帳に存在しない場合追加
                                bool hasData1 = false;
                                // Adds a CallTone entry only if no existing entry's first item is
                                // this node. The entry holds the JPN sound name for key "1", while
                                // CallTone_Ver2 gets the same key with the raw "1".
                                int[] arrKeys1 = dataList.CallTone.Keys.ToArray<int>();

                                for (int intCnt = 0; intCnt < arrKeys1.Length; intCnt++)
                                {
                                    string key1 = SSCommon.GetArrayItem(dataList.CallTone[arrKeys1[intCnt]], 0);
                                    if (cell1.Equals(key1))
                                    {
                                        hasData1 = true;
                                    }
                                }
                                if (!hasData1)
                                {
                                    ArrayList contents1 = new ArrayList();
                                    ArrayList contentsEng = new ArrayList();
                                    contents1.Add(cell1);
                                    contentsEng.Add(cell1);
                                    contents1.Add(SSCommon.m_SoundNameJPN["1"]);
                                    contentsEng.Add("1");
                                    dataList.CallTone.Add(iTelopCnt2, contents1);
                                    dataList.CallTone_Ver2.Add(iTelopCnt2, contentsEng);
                                    iTelopCnt2++;
                                }

                                //付箋付録音音定義
                                //追加チェック:アドレス帳に存在しない場合追加
                                bool hasData2 = false;
                                bool hasData3 = false;
                                // Same rule for ContactCallSound and its _Ver2 twin, using sound
                                // key "2".
                                int[] arrKeys2 = dataList.ContactCallSound.Keys.ToArray<int>();
                                for (int intCnt = 0; intCnt < arrKeys2.Length; intCnt++)
                                {
                                    string key2 = SSCommon.GetArrayItem(dataList.ContactCallSound[arrKeys2[intCnt]], 0);
                                    if (cell1.Equals(key2))
                                    {
                                        hasData2 = true;
                                    }
                                }
                                if (!hasData2)
                                {
                                    ArrayList contents2 = new ArrayList();
                                    ArrayList contentsEng = new ArrayList();
                                    contents2.Add(cell1);
                                    contentsEng.Add(cell1);
                                    contents2.Add(SSCommon.m_SoundNameJPN["2"]);
                                    contentsEng.Add("2");
                                    dataList.ContactCallSound.Add(iTelopCnt3, contents2);
                                    dataList.ContactCallSound_Ver2.Add(iTelopCnt3, contentsEng);
                                    iTelopCnt3++;
                                }

                                //解錠方式設定の個別グループ設定情報
                                //アドレス帳に存在しない場合追加
                                int[] arrKeys3 = dataList.UnlockSet.Keys.ToArray<int>();
                                for (int intCnt = 0; intCnt < arrKeys3.Length; intCnt++)
                                {
                                    string key3 = SSCommon.GetArrayItem(dataList.UnlockSet[arrKeys3[intCnt]], 0);
                                    if (cell1.Equals(key3))
                                    {
                                        hasData3 = true;
                                    }
                                }
                                if (!hasData3)
                                {
                                    ArrayList list = new ArrayList();
                                    list.Add(cell1);
                                    list.Add("2");
                                    list.Add("");
                                    dataList.UnlockSet.Add(iTelopCnt4, list);
                                    iTelopCnt4++;
                                }
                            }
                        }
                        else
                        {
                            //付箋付発信音定義
                            int[] arrKeys1 = dataList.CallTone.Keys.ToArray<int>();
                            for (int intCnt = 0; intCnt < arrKeys1.Length; intCnt++)
                            {
                                string key1 = SSCommon.GetArrayItem(dataList.CallTone[arrKeys1[intCnt]], 0);
                                if (cell1.Equals(key1))
                                {
                                    dataList.CallTone.Remove(arrKeys1[intCnt]);
                                    dataList.CallTone_Ver2.Remove(arrKeys1[intCnt]);

                                    DicsKeyUpdate(dataList.CallTone);
                                    DicsKeyUpdate(dataList.CallTone_Ver2);

                                    iTelopCnt2 = dataList.CallTone.Keys.Count;

                                    break;
                                }
                            }
                            //付箋付録音音定義
                            int[] arrKeys2 = dataList.ContactCallSound.Keys.ToArray<int>();
                            for (int intCnt = 0; intCnt < arrKeys2.Length; intCnt++)
                            {
                                string key2 = SSCommon.GetArrayItem(dataList.ContactCallSound[arrKeys2[intCnt]], 0);
                                if (cell1.Equals(key2))
                                {
                                    dataList.ContactCallSound.Remove(arrKeys2[intCnt]);
                                    dataList.ContactCallSound_Ver2.Remove(arrKeys2[intCnt]);

                                    DicsKeyUpdate(dataList.ContactCallSound);
                                    DicsKeyUpdate(dataList.ContactCallSound_Ver2);

                                    iTelopCnt3 = dataList.ContactCallSound.Keys.Count;

                                    break;
                                }
                            }
                            //解錠方式設定の個別グループ設定情報
                            int[] arrKeys3 = dataList.UnlockSet.Keys.ToArray<int>();
                            for (int intCnt = 0; intCnt < arrKeys3.Length; intCnt++)
                            {
                                string key3 = SSCommon.GetArrayItem(dataList.UnlockSet[arrKeys3[intCnt]], 0);
                                if (cell1.Equals(key3))
                                {
                                    dataList.UnlockSet.Remove(arrKeys3[intCnt]);

                                    DicsKeyUpdate(dataList.UnlockSet);

                                    iTelopCnt4 = dataList.UnlockSet.Keys.Count;

                                    break;
                                }
                            }
                            //解錠方式設定のU内の全グループ設定情報を削除   付箋付
                            string[] arrKeys4 = dataList.CallGroupU.Keys.ToArray<string>();
                            for (int intCnt = 0; intCnt < arrKeys4.Length; intCnt++)
                            {
                                string key4 = SSCommon.GetArrayItem(dataList.CallGroupU[arrKeys4[intCnt]], 0);
                                if (cell1.Equals(key4))
                                {
                                    dataList.CallGroupU.Remove(arrKeys4[intCnt]);

                                    iTelopCnt5 = dataList.CallGroupU.Keys.Count;

                                    break;
                                }
                            }
                            //解錠方式設定のM内の全グループ設定情報を削除   付箋付
                            string[] arrKeys5 = dataList.CallGroupM.Keys.ToArray<string>();
                            for (int intCnt = 0; intCnt < arrKeys5.Length; intCnt++)
                            {
                                string key5 = SSCommon.GetArrayItem(dataList.CallGroupM[arrKeys5[intCnt]], 0);
                                if (cell1.Equals(key5))
                                {
                                    dataList.CallGroupM.Remove(arrKeys5[intCnt]);

                                    iTelopCnt6 = dataList.CallGroupM.Keys.Count;

                                    break;
                                }
                            }
                        }
                    }
                    //アドレス帳に1件もチェックがない場合
                    if (dataList.AddressBook.Count == 0)
                    {
                        ArrayList addressBook = new ArrayList();
                        addressBook.AddRange(new string[7]);
                        dataList.AddressBook.Add(0, addressBook);
                    }

                    //ファイルをStreamWriteで書き込む   
                    SSCommon.WriteSettingFile(strNodeNo);
                }

                // After every row is saved, edit-colored cells go back to the editable color.
                // Read-only cells keep the Disable color.
                for (int intRow = iRows; intRow < gridView.Rows.Count; intRow++)
                {
                    for (int k = gridView.Cols.Frozen; k < gridView.Cols.Count; k++)
                    {
                        CellRange range = gridView.GetCellRange(intRow, k);
                        CellStyle style = range.StyleDisplay;
                        if (!style.BackColor.Equals(SSCommon.m_ColorUnEditable))
                        {
                            range.StyleNew.BackColor = SSCommon.m_ColorEditable;
                        }

                    }
                }
            }
            catch (Exception err)
            {
                throw err;
            }
        }

        /// <summary>
        /// Renumbers keys to 0..n-1, in the order the dictionary lists its keys, keeping the same
        /// ArrayList objects. For example, keys {0, 2, 3} left after a removal become {0, 1, 2}.
        /// </summary>
        private void DicsKeyUpdate(Dictionary<int, ArrayList> dics)
        {
            try
            {
                Dictionary<int, ArrayList> dicWork = new Dictionary<int, ArrayList>();
                int[] arrKeys = dics.Keys.ToArray<int>();
                for (int intCnt = 0; intCnt < arrKeys.Length; intCnt++)
                {
                    dicWork.Add(intCnt, dics[arrKeys[intCnt]]);
                }

                // The dictionary is changed in place because callers pass TerminalDataList's own
                // dictionaries, so clearing and refilling updates the terminal data directly.
                dics.Clear();
                foreach (int key in dicWork.Keys)
                {
                    dics.Add(key, dicWork[key]);
                }
            }
            catch (Exception err)
            {
                throw err;
            }
        }

        #endregion
        //------------------------------------------------------------------------------
        #region Definition
        private void InitializeContextMenu()
        {
            // Attaches a two-item menu to the form itself. Item 0 runs copy and item 1 runs paste,
            // the same routines used by the Ctrl+C, Ctrl+V and Shift+Insert keys.
            try
            {
                // ContextMenu Create
                ContextMenuStrip contextMenu = new ContextMenuStrip();
                contextMenu.Items.Add(SSCommon.m_ContextCopy, SSCommon.m_ImgCopy);
                contextMenu.Items.Add(SSCommon.m_ContextPaste, SSCommon.m_ImgPaste);

                contextMenu.Items[0].Click += (object s, EventArgs e) => { this.CellRangeCopy(); };
                contextMenu.Items[1].Click += (object s, EventArgs e) => { this.CellRangePaste(); };

                //Grid
                this.ContextMenuStrip = contextMenu;
            }
            catch (Exception err)
            {
                throw err;
            }
        }
        /// <summary>
        /// Copy
        /// </summary>
        private void CellRangeCopy()
        {
            // Builds text with tabs between cells and newlines between rows from the visible rows
            // and columns of the selection. For example, a 2×2 selection of a, b / c, d gives
            // "a\tb\nc\td\n".
            try
            {
                CellRange range = gdAddress.Selection;
                string strCopyData = "";
                for (int intRow = range.r1; intRow <= range.r2; intRow++)
                {
                    if (gdAddress.Rows[intRow].Visible)
                    {
                        for (int intCol = range.c1; intCol <= range.c2; intCol++)
                        {
                            if (gdAddress.Cols[intCol].Visible)
                            {
                                // DataDisplay gives the shown text, so device type cells copy
                                // their mapped names rather than codes. Paste maps the names back
                                // to codes.
                                strCopyData += SSCommon.TryParseString(gdAddress.GetCellRange(intRow, intCol).DataDisplay);

                                // The tab is skipped only after the selection's last column, c2.
                                if (intCol != range.c2)
                                {
                                    strCopyData += "\t";//タブ
                                }
                            }
                        }
                        strCopyData += "\n";//改行
                    }
                }
                Clipboard.SetDataObject(strCopyData);
            }
            catch (Exception ex)
            {
                SSCommon.MessageError(ex);
            }

        }
        /// <summary>
        /// Paste
        /// </summary>
        private void CellRangePaste()
        {
            // The paste starts at the cursor cell. Its size comes from the clipboard, not from the
            // current selection.
            try
            {
                int intRowMin = gdAddress.Row; int intColMin = gdAddress.Col;
                int intRowMax = gdAddress.RowSel; int intColMax = gdAddress.ColSel;

                IDataObject clpInfo = Clipboard.GetDataObject();
                string data = string.Empty;
                ErrChkCommon errChkCommon = new ErrChkCommon();

                // Non-text clipboard content is ignored.
                if (!clpInfo.GetDataPresent(DataFormats.Text))
                {
                    return;
                }
                data = (string)clpInfo.GetData(DataFormats.UnicodeText);

                //最後の改行を削除
                if (data.EndsWith("\n"))
                {
                    data = data.Remove(data.Length - 1, 1);
                }
                string[] arrList = data.Split('\n');
                string[] arrLine = arrList[0].Split('\t');

                // The first line's field count sets the column span. For example, "x\ty\nz\tw"
                // pasted at row 4, column 5 covers rows 4 to 5 and columns 5 to 6, and the span is
                // then clamped to the grid edges.
                intRowMax = intRowMin + arrList.Length - 1;
                intColMax = intColMin + arrLine.Length - 1;

                if (intRowMax >= this.gdAddress.Rows.Count)
                {
                    intRowMax = this.gdAddress.Rows.Count - 1;
                }
                if (intColMax >= this.gdAddress.Cols.Count)
                {
                    intColMax = this.gdAddress.Cols.Count - 1;
                }

                //コピー列取得カウンタ
                int cntColGet = 0;
                int cntColSet = 0;

                int wkMaxCol = intColMax;

                // cntColGet advances once per grid row, including hidden ones, so a hidden row
                // uses up a clipboard line without writing it.
                for (int intRow = intRowMin; intRow <= intRowMax; intRow++)
                {
                    if (this.gdAddress.Rows.Count - 1 < intRow)
                    {
                        intRowMax = this.gdAddress.Rows.Count - 1;
                        break;
                    }

                    try
                    {
                        intColMax = wkMaxCol;
                        if (gdAddress.Rows[intRow].Visible) //エクセルのペーストクールでは、non表示でもカウンタを進めるようにOrange
                        {
                            cntColSet = 0;
                            // Each row reads its own clipboard line. If a line has fewer fields
                            // than the first, indexing past its end throws, and the outer catch
                            // reports the error.
                            arrLine = arrList[cntColGet].Split('\t');
                            for (int intCol = intColMin; intCol <= intColMax; intCol++)
                            {
                                // Removes the carriage return left by clipboard text that uses
                                // \r\n line endings.
                                arrLine[cntColSet] = arrLine[cntColSet].Replace("\r", string.Empty);
                                if (gdAddress.Cols.Count - 1 < intCol)
                                {
                                    intColMax--;
                                    break;
                                }
                                CellRange range = gdAddress.GetCellRange(intRow, intCol);
                                CellStyle style = range.StyleDisplay;
                                //エクセルのペーストクールでは、non表示にセルに更新されないようにしている。
                                if (!gdAddress.Cols[intCol].Visible)
                                {
                                    intColMax = intColMax + 1;
                                }
                                //コピー先の列が編集不可なら除外
                                else if (gdAddress.Cols[intCol].StyleDisplay.BackColor == SSCommon.m_ColorUnEditable)
                                {
                                    cntColSet++;
                                    continue;
                                }
                                //編集不可の場合は飛ばす
                                else if (style.BackColor == SSCommon.m_ColorUnEditable)
                                {
                                    cntColSet++;
                                    continue;
                                }
                                else
                                {
                                    //表示が名称でも値で入力する。
                                    if (gdAddress.Cols[intCol].DataMap != null && gdAddress.Cols[intCol].DataMap.Count > 0)
                                    {
                                        foreach (int key in gdAddress.Cols[intCol].DataMap.Keys)
                                        {
                                            string dataMapValue = (string)gdAddress.Cols[intCol].DataMap[key];

                                            if (dataMapValue == arrLine[cntColSet])
                                            {
                                                gdAddress[intRow, intCol] = key;
                                                break;
                                            }
                                        }
                                    }
                                    else if (gdAddress.Cols[intCol].Editor != null && gdAddress.Cols[intCol].Editor.GetType().Equals(typeof(ComboBox)))
                                    {
                                        ComboBox combo = (ComboBox)gdAddress.Cols[intCol].Editor;
                                        if (combo.Items.Contains(arrLine[cntColSet]))
                                        {
                                            gdAddress[intRow, intCol] = arrLine[cntColSet];
                                        }
                                    }
                                    else
                                    {
                                        // Columns listed in InputStyle are checked with
                                        // IsInputItem, and values that fail are skipped.
                                        if (MainDataList.InputStyle.ContainsKey(gdAddress.Cols[intCol].Name))
                                        {
                                            bool result = errChkCommon.IsInputItem(gdAddress.Cols[intCol].Name, arrLine[cntColSet]);
                                            if (!result)
                                            {
                                                cntColSet++;
                                                continue;
                                            }
                                        }

                                        gdAddress[intRow, intCol] = arrLine[cntColSet];
                                    }
                                    // The cell gets the edit color, and cntColSet moves to the
                                    // next field.
                                    range.StyleNew.BackColor = SSCommon.m_ColorEdit;
                                    //列計算子進行
                                    cntColSet++;
                                }
                            }
                            // Every visible row the paste reaches is flagged in EDIT_ROW and
                            // raises the global EditFlag.
                            gdAddress.SetData(intRow, "EDIT_ROW", true);
                            SSCommon.EditFlag = true;
                        }
                    }
                    catch (Exception err)
                    {
                        throw err;
                    }
                    //次の行に移行
                    cntColGet++;
                }
                // Selects the pasted area using the clamped and adjusted row and column limits.
                gdAddress.Select(intRowMin, intColMin, intRowMax, intColMax, true);
            }
            catch (Exception ex)
            {
                SSCommon.MessageError(ex);
            }
        }

        #endregion
        //------------------------------------------------------------------------------      
    }
}
