/*
 * Edits the call groups of a set of terminals in one C1FlexGrid and writes them back to each
 * terminal's settings. Rows 0–3 are headers, rows 4–7 hold the group number, name, kana and U/M
 * count, and rows 8 onward list the terminals. Columns 0–4 describe the terminal of each row,
 * columns 5–54 hold 50 common group slots, and after them come 50 slot columns for the selected
 * terminal and for each of its neighbours in the combo box. GridNodeChange rebuilds those
 * per-terminal columns whenever the selection moves. dicData mirrors the 50 slots of every combo
 * terminal, so IsSaveGroup can stage grid edits there, merge the common columns into every
 * terminal, validate, rebuild CallGroupMain, CallGroupU and CallGroupM, and call WriteSettingFile.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using BraveBex.Commons;
using BraveBex.ConfigFiles;
using BraveBex.Forms;
using C1.Win.C1FlexGrid;

namespace BraveBex.Displays
{
    /// <summary>
    /// <p>Class Name       : GroupCreate</p>
    /// <p>Description      : Y[T[o^ð</p>
    /// </summary>
    public class GroupCreate : ChildDisplay
    {
        #region ATTRIBUTE<<
        /// <summary>
        /// Node number of the terminal currently selected in cmbTerNumber. GetShowGridNode and
        /// GridNodeVisible rewrite it each time they work out the neighbour list. It stays empty
        /// until one of them first runs.
        /// </summary>
        private string m_SelectNode = string.Empty;
        #endregion ATTRIBUTE>>

        #region CONST<<
        /// <summary>OO[vÌÅå</summary>
        public const int GROUP_COUNT = 50;
        /// <summary>O[v[ÕÌs</summary>
        public const int ROWS_COUNT = 8;
        /// <summary>O[vÌÅßÌsÌC¹ÀXbh</summary>
        public const int ROWS_FIEXD = 4;
        /// <summary>O[vÌÅßÌsÌCÌ³¹Àùè</summary>
        public const int ROWS_FROZEN = 4;
        /// <summary>O[v[ÕÌñ</summary>
        public const int COLS_COUNT = 5;
        /// <summary>O[vÌÅßÌñÌC¹ÀXbh</summary>
        public const int COLS_FIEXD = 0;
        /// <summary>O[vÌÅßÌñÌCÌ³¹Àùè</summary>
        public const int COLS_FROZEN = 5;
        /// <summary>¦æéÍÕ½íÈÄ(FÍíÈ¢)</summary>
        private const int COL_CONST = 0;
        /// <summary>OO[v|C^ÌóÔûÖÌCfbNX</summary>
        public const int COL_NUM = 1;
        /// <summary>|C^ÌóÔûÖÌCfbNX</summary>
        private const int COL_NAME = 2;
        /// <summary>³IóûÖÌCfbNX</summary>
        public const int COL_LOCATION = 3;
        /// <summary>[hóûÖÌCfbNX</summary>
        private const int COL_TYPE = 4;
        /// <summary>OO[vÔùÌsÖÌCfbNX</summary>
        public const int ROW_GROUP_NUM = 4;
        /// <summary>OO[v¼ûÌsÖÌCfbNX</summary>
        public const int ROW_GROUP_NAME = 5;
        /// <summary>OO[vÉi[sÖÌCfbNX</summary>
        public const int ROW_GROUP_KANA = 6;
        /// <summary>Zøês</summary>
        public const int ROW_SUM = 7;
        /// <summary>OO[vÔùª­r </summary>
        private const int GROUP_NUM_INPUT = 2;
        /// <summary>OO[v¼ûÌª­r </summary>
        private const int GROUP_NAME_INPUT = 24;
        /// <summary>OO[vÉi[bNX</summary>
        private const int GROUP_KANA_INPUT = 24;
        /// <summary>Rs°Ì(C¹XbhÌ»É²³ì)</summary>
        private const int GRID_DATA_WIDTH = 100;
        /// <summary>O[vÔÌL[</summary>
        private const string GRID_DATA_COL_NO = "GroupNo";
        /// <summary>O[v¼ÌL[</summary>
        private const string GRID_DATA_COL_NAME = "GroupName";
        /// <summary>O[vÉiÌL[</summary>
        private const string GRID_DATA_COL_KANA = "GroupKana";
        /// <summary>[hÔÌL[</summary>
        private const string GRID_DATA_NODE_NO = "NodeNo";
        #endregion

        #region ùè>>
        /// <summary>
        /// <p>clX : Init</p>
        /// <p>Êí : æÊðú»·é</p>
        /// </summary>
        public GroupCreate()
        {
            // Fills the terminal combo, builds the grid, builds dicData from the stored groups,
            // sets up the context menu and then wires the event handlers. Any exception is
            // rethrown to the code that creates the display, so a failure here means no usable
            // display is created.
            try
            {
                /* InitializeComponent ÌåÉÇÓÁ·³ÈCÆÆ */
                InitializeComponent();
                
                //[hÔÌÝè
                ArrayList arrayList = new ArrayList();

                // Only terminals whose device type has an ItemFlag other than "0" become combo
                // entries. InitializeGrid still adds a grid row for every terminal, so combo
                // entries and terminal rows do not match one to one. Combo order follows
                // TerminalList's key order, and every later loop over cmbTerNumber.Items uses that
                // order, both for neighbours and for saving.
                foreach (string strKey in MainDataList.TerminalList.Keys)
                {
                    // [h0ÍÇÁ·é
                    TerminalDataList termData = MainDataList.TerminalList[strKey];
                    // The device type code is the key into MainDataList.DeviceTypes.
                    // InitializeGrid and GridNodeChange apply the same ItemFlag test, so only
                    // these terminals ever get slot columns or dicData entries.
                    string strDeviceType = termData.TerminalData["BI_DEVICE_TYPE"];                        // BI_DEVICE_TYPE
                    string FlagA = MainDataList.DeviceTypes[strDeviceType].ItemFlag;

                    if (!FlagA.Equals("0"))
                    {
                        arrayList.Add(termData.TerminalData["BI_NODE_NO"]);				// BI_NODE_NO
                    }
                }

                // Items are node-number strings. SSCommon.TryParseString turns them back into the
                // keys used for TerminalList, dicData ("node_NN") and ColNumbers.
                cmbTerNumber.Items.AddRange(arrayList.ToArray());
                // DropDownList stops the user from typing a node number into the combo, so every
                // selection is one of the collected node numbers.
                cmbTerNumber.DropDownStyle = ComboBoxStyle.DropDownList;

                // Index 0 is selected before SelectedIndexChanged is subscribed further down. That
                // is why this assignment neither asks the parent form's IsFinishSave nor triggers
                // GridNodeChange. InitializeGrid later reads the index through GetShowGridNode to
                // decide which terminals get columns.
                if (cmbTerNumber.Items.Count > 0)
                {
                    cmbTerNumber.SelectedIndex = 0;
                    btnPrev.Enabled = false;
                }
                else
                {
                    // With no eligible terminal the combo and both navigation buttons stay
                    // disabled. GetShowGridNode then returns an empty list, so only the common
                    // columns are built, and both IsSaveGroup overloads refuse to save with
                    // MsgWarGroupNoTerm.
                    cmbTerNumber.Enabled = false;
                    btnNext.Enabled = false;
                    btnPrev.Enabled = false;
                }
                
                // Replaces the vertical-only scroll bars set in InitializeComponent, because the
                // slot columns run far past the panel's width.
                this.gdGroup.ScrollBars = ScrollBars.Both;
                this.gdGroup.ScrollOptions = ScrollFlags.DelayedScroll;

                // The order is required. InitializeGrid creates the terminal rows and slot columns
                // that CreateDataTable reads through COL_NUM. Both need the combo items filled
                // above, since GetShowGridNode and CreateDataTable iterate cmbTerNumber.Items.
                InitializeFontAndLabelText();
                InitializeGrid();
                CreateDataTable();
                InitializeContextMenu();

                this.Text = SSConstLanguage.LanguageData.TitleGroupCreate;      // OO[vo^ (Y[T[oÝè)

                // Navigation handlers are attached only after the initial selection and grid
                // build. Each of them asks the parent form's IsFinishSave before it moves or
                // rebuilds anything.
                this.cmbTerNumber.SelectedIndexChanged += new EventHandler(cmbTerNumberSelectedIndexChanged);

                this.btnPrev.Click += new EventHandler(btnPrev_Click);
                this.btnNext.Click += new EventHandler(btnNext_Click);

                /* OO[v Tim */
                this.gdGroup.AfterEdit += new RowColEventHandler(gdGroup_AfterEdit);
                // BeforeEdit, ValidateEdit, KeyPressEdit and SetupEditor together gate editing.
                // They decide which cells may open an editor, which keys are accepted, how long
                // the text may be, and how a changed cell is marked. AfterEdit then refreshes the
                // column's U/M count in row 7.
                this.gdGroup.BeforeEdit += new RowColEventHandler(gdGroup_BeforeEdit);
                // The sort pair temporarily turns rows 4–7 into fixed rows, so a column sort only
                // reorders terminal rows.
                this.gdGroup.AfterSort += new C1.Win.C1FlexGrid.SortColEventHandler(gdGroup_AfterSort);
                this.gdGroup.BeforeSort += new C1.Win.C1FlexGrid.SortColEventHandler(gdGroup_BeforeSort);
                this.gdGroup.ValidateEdit += new ValidateEditEventHandler(gdGroup_ValidateEdit);
                // KeyDown takes over Delete, Ctrl+C, Ctrl+V and Shift+Insert, so clearing, copying
                // and pasting go through the display's own checks and edit marking.
                this.gdGroup.KeyDown += new KeyEventHandler(gdGroup_KeyDown);
                this.gdGroup.KeyPressEdit += new KeyPressEditEventHandler(gdGroup_KeyPressEdit);
                this.gdGroup.SetupEditor += new RowColEventHandler(gdGroup_SetupEditor);

                /* Y[T[oÝèªOCÌ³ */
                SSCommon.SetControlText(Controls, Name);
                // SetColsTextAlign runs first. The loop below then forces centre alignment on
                // every column from Cols.Frozen, which is 5, to the last column, including the
                // hidden EDIT_ROW column.
                gdGroup.SetColsTextAlign();

                for (int i = this.gdGroup.Cols.Frozen; i < this.gdGroup.Cols.Count; i++) {
                    this.gdGroup.Cols[i].TextAlign = TextAlignEnum.CenterCenter;
                }

            }
            catch (Exception e)
            {
                throw e;
            }
        }

        /// <summary>
        /// Disposes the designer container only when disposing is true, then lets the base display
        /// release the rest.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows `ँżº¾é

        /// <summary>
        /// Designer layout: the grid sits in plGrid, and the combo and navigation buttons sit in
        /// gpTerNumber. InitializeGrid later resets the grid's row count, column count and fixed
        /// counts, so the 505 rows and the column info set here do not survive. The constructor
        /// switches the scroll bars to Both, and InitializeFontAndLabelText replaces the button
        /// texts from the language table.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(GroupCreate));
            this.gdGroup = new BraveBex.Controls.BaseGrid();
            this.gpTerNumber = new System.Windows.Forms.GroupBox();
            this.btnNext = new System.Windows.Forms.Button();
            this.btnPrev = new System.Windows.Forms.Button();
            this.cmbTerNumber = new System.Windows.Forms.ComboBox();
            this.plGrid = new System.Windows.Forms.Panel();
            ((System.ComponentModel.ISupportInitialize)(this.gdGroup)).BeginInit();
            this.gpTerNumber.SuspendLayout();
            this.plGrid.SuspendLayout();
            this.SuspendLayout();

            this.gdGroup.AllowDragging = C1.Win.C1FlexGrid.AllowDraggingEnum.None;
            this.gdGroup.AllowMerging = C1.Win.C1FlexGrid.AllowMergingEnum.Custom;
            this.gdGroup.AutoClipboard = true;
            this.gdGroup.ColumnInfo = "2501,0,0,0,0,90,Columns:0{Style:\"BackColor:AliceBlue;\";}\t1{Style:\"BackColor:Alice" +
                "Blue;\";}\t2{Style:\"BackColor:AliceBlue;\";}\t3{Style:\"BackColor:AliceBlue;\";}\t" +
                "4{Style:\"BackColor:AliceBlue;\";}\t";
            this.gdGroup.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gdGroup.Location = new System.Drawing.Point(0, 0);
            this.gdGroup.Name = "gdGroup";
            this.gdGroup.Rows.Count = 505;
            this.gdGroup.Rows.DefaultSize = 18;
            this.gdGroup.Rows.Fixed = 5;
            this.gdGroup.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.gdGroup.ScrollOptions = C1.Win.C1FlexGrid.ScrollFlags.DelayedScroll;
            this.gdGroup.Size = new System.Drawing.Size(279, 175);
            this.gdGroup.StyleInfo = resources.GetString("gdGroup.StyleInfo");
            this.gdGroup.TabIndex = 4;

            this.gpTerNumber.Controls.Add(this.btnNext);
            this.gpTerNumber.Controls.Add(this.btnPrev);
            this.gpTerNumber.Controls.Add(this.cmbTerNumber);
            this.gpTerNumber.Location = new System.Drawing.Point(4, 8);
            this.gpTerNumber.Name = "gpTerNumber";
            this.gpTerNumber.Size = new System.Drawing.Size(357, 70);
            this.gpTerNumber.TabIndex = 5;
            this.gpTerNumber.TabStop = false;

            this.btnNext.Location = new System.Drawing.Point(231, 21);
            this.btnNext.Name = "btnNext";
            this.btnNext.Size = new System.Drawing.Size(115, 30);
            this.btnNext.TabIndex = 6;
            this.btnNext.Text = "次の端末へ";
            this.btnNext.UseVisualStyleBackColor = true;
            
            this.btnPrev.Location = new System.Drawing.Point(6, 21);
            this.btnPrev.Name = "btnPrev";
            this.btnPrev.Size = new System.Drawing.Size(115, 30);
            this.btnPrev.TabIndex = 5;
            this.btnPrev.Text = "前の端末へ";
            this.btnPrev.UseVisualStyleBackColor = true;

            this.cmbTerNumber.FormattingEnabled = true;
            this.cmbTerNumber.Location = new System.Drawing.Point(127, 26);
            this.cmbTerNumber.Name = "cmbTerNumber";
            this.cmbTerNumber.Size = new System.Drawing.Size(98, 20);
            this.cmbTerNumber.TabIndex = 4;

            this.plGrid.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.plGrid.Controls.Add(this.gdGroup);
            this.plGrid.Location = new System.Drawing.Point(4, 90);
            this.plGrid.Name = "plGrid";
            this.plGrid.Size = new System.Drawing.Size(279, 175);
            this.plGrid.TabIndex = 6;

            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(504, 404);
            this.Controls.Add(this.gpTerNumber);
            this.Controls.Add(this.plGrid);
            this.Name = "GroupCreate";
            ((System.ComponentModel.ISupportInitialize)(this.gdGroup)).EndInit();
            this.gpTerNumber.ResumeLayout(false);
            this.plGrid.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        #region êÌ¨FSÝè(¨³Æ)
        /// <summary>
        /// ÂÂÌÁIzÉäÝèÆe¬F®Ôh
        /// </summary>
        /// <param name="dics"></param>
        public void SetLocationGroup(Dictionary<string, string> dics, ArrayList aryMinNum)
        {
            try
            {
                // Fills empty common group columns, 5 to 54, with one group per location. dics
                // supplies the locations in key order and aryMinNum supplies the group numbers at
                // the same positions. Columns that already hold a group number are left alone and
                // do not consume an entry, so the entries land in the first free columns in order.
                int intStarter = this.gdGroup.Cols.Fixed + this.gdGroup.Cols.Frozen;
                int j = 0;

                // An empty dictionary writes nothing. Otherwise aryMinNum needs at least as many
                // items as the number of dics keys that get placed, or indexing it throws.
                if (dics.Count == 0)
                {
                    return;
                }

                string[] strLocKey = dics.Keys.ToArray();

                for (int i = intStarter; i < intStarter + GROUP_COUNT; i++)
                {
                    string strNo = SSCommon.TryParseString((object)gdGroup.GetData(ROW_GROUP_NUM, i));       /* O[vÔù */

                    if (string.IsNullOrEmpty(strNo))
                    {
                        // The number goes through TryParseInt32 and is written with format "00",
                        // so an entry of 7 becomes "07". The group name cell gets the location
                        // text itself.
                        gdGroup.SetData(ROW_GROUP_NUM, i, SSCommon.TryParseInt32(aryMinNum[j].ToString()).ToString("00"));         /* O[vÔù */
                        gdGroup.SetData(ROW_GROUP_NAME, i, dics[strLocKey[j]]);		    /* O[v¼û */

                        // Terminal rows start at ROW_SUM + 1, row 8, and are matched on the text
                        // in COL_LOCATION. If rows 8 and 10 both show location "Hall", both get
                        // "U" in the new column, the edit colour, their hidden EDIT_ROW flag (the
                        // last column), and SSCommon.EditFlag is raised.
                        for (int r = ROW_SUM + 1; r < gdGroup.Rows.Count; r++)
                        {
                            string strLocationValue = SSCommon.TryParseString((object)gdGroup.GetData(r, COL_LOCATION));

                            if (strLocationValue.Equals(dics[strLocKey[j]]))
                            {
                                gdGroup.SetData(r, i, "U");
                                gdGroup.SetData(r, gdGroup.Cols.Count - 1, true);	// GfBbgt`FbN(t)

                                CellRange c1 = gdGroup.GetCellRange(r, i);
                                c1.StyleNew.BackColor = SSCommon.m_ColorEdit;
                                SSCommon.EditFlag = true;

                            }
                        }

                        // Writes the number of U and M cells just set into row 7 of this column,
                        // which the save checks compare with GROUP_COUNT.
                        DataCountUp(i);

                        j++;

                        // Stops once every key has been placed. If fewer than dics.Count common
                        // columns are empty, the keys left over are dropped without a message.
                        if (strLocKey.Length <= j)
                        {
                            break;
                        }
                    }
                }                

            }
            catch (Exception e)
            {
                throw e;
            }
        }

        /// <summary>
        /// Saves the call groups of every combo terminal. The columns of the shown terminals are
        /// staged in dicData, the common columns are validated and merged into all terminals, and
        /// the staged data is validated again. Each terminal's CallGroupMain, CallGroupU and
        /// CallGroupM are then rebuilt from dicData and written with WriteSettingFile, and the grid
        /// is reset and rebuilt. Returns true only when all of this succeeded. Each warning path
        /// returns false before any terminal's collections change.
        /// </summary>
        public bool IsSaveGroup()
        {
            bool blnResult = false;

            try
            {
                try
                {
                    // BeginUpdate suspends repainting while many cells are rewritten. The outer
                    // finally guarantees the matching EndUpdate on every return and on exceptions.
                    this.gdGroup.BeginUpdate();

                    if (this.cmbTerNumber.Items.Count < 1)
                    {
                        SSCommon.MessageWarning(MessageCommon.MsgWarGroupNoTerm);   	// gpª»¶µÜ¹ñB
                        return blnResult;
                    }

                    TerminalDataList iTerminalData = new TerminalDataList();    // Ec[h 
                    // First terminal row: Rows.Fixed 4 plus Rows.Frozen 4 gives row 8.
                    int intStarter = this.gdGroup.Rows.Fixed + gdGroup.Rows.Frozen;
                    string strSelectNode = string.Empty;
                    string strErrMsg = string.Empty;

                    // Staging step one copies the per-terminal columns into dicData. Only
                    // terminals currently shown have columns in ColNumbers. For the others
                    // GetDicsData returns an empty array, so their dicData slots stay as
                    // CreateDataTable built them. The j-th column of a terminal is slot j + 1, so
                    // its third column feeds key "node_03".
                    for (int i = 0; i < cmbTerNumber.Items.Count; i++)
                    {
                        strSelectNode = SSCommon.TryParseString(cmbTerNumber.Items[i]);
                        int[] intNodeCols = GetDicsData(ColNumbers, strSelectNode);

                        for (int j = 0; j < intNodeCols.Length; j++)
                        {
                            string strNodeNo = strSelectNode + "_" + (j + 1).ToString("00");
                            string strGroupNo = SSCommon.TryParseString(gdGroup.GetData(ROW_GROUP_NUM, intNodeCols[j]));
                            string strGroupName = SSCommon.TryParseString(gdGroup.GetData(ROW_GROUP_NAME, intNodeCols[j]));
                            string strGroupKana = SSCommon.TryParseString(gdGroup.GetData(ROW_GROUP_KANA, intNodeCols[j]));

                            dicData[strNodeNo][GRID_DATA_COL_NO] = strGroupNo;
                            dicData[strNodeNo][GRID_DATA_COL_NAME] = strGroupName;

                            // The kana value is taken from the grid only when the language setting
                            // is "1", "7" or "6". For other settings dicData keeps the value it
                            // already held, which CreateDataTable loaded from CallGroupMain.
                            if (MainDataList.SupportData.Language.Equals("1") || MainDataList.SupportData.Language.Equals("7") || MainDataList.SupportData.Language.Equals("6")) {
                                dicData[strNodeNo][GRID_DATA_COL_KANA] = strGroupKana;
                            }

                            // Every terminal row except the terminal's own row is copied, "-"
                            // placeholders included. Only "U" and "M" count when the call-group
                            // lists are built later, so other values just mean "not in this
                            // group".
                            for (int k = intStarter; k < this.gdGroup.Rows.Count; k++)
                            {
                                string strRowNode = SSCommon.TryParseString(this.gdGroup.GetData(k, COL_NUM));

                                if (!strRowNode.Equals(strSelectNode))
                                {
                                    string strValue = SSCommon.TryParseString(this.gdGroup.GetData(k, intNodeCols[j]));
                                    dicData[strNodeNo][strRowNode] = strValue;
                                }
                            }
                        }
                    }

                    // Common columns are checked before they are merged. The check colours the
                    // offending cells itself. A failure returns with dicData still holding the
                    // values staged above; no terminal collection has changed yet.
                    if (IsComomonErrInputData(ref strErrMsg))
                    {
                        SSCommon.MessageWarning(strErrMsg);
                        return blnResult;
                    }

                    // Staging step two merges the common columns 5..54 into every terminal. Common
                    // column N, counted by groupNo, overwrites slot N of each terminal, but only
                    // when that column has a group number. For example, column 7 is groupNo 3, so
                    // a group number there replaces "node_03" for every terminal. An empty common
                    // column leaves each terminal's own slot as staged.
                    int intCol = this.gdGroup.Cols.Fixed + gdGroup.Cols.Frozen;
                    int groupNo = 1;

                    for (int i = intCol; i < GROUP_COUNT + intCol; i++)
                    {
                        string strGroupNo = SSCommon.TryParseString(gdGroup.GetData(ROW_GROUP_NUM, i));      // O[vÔù
                        string strGroupName = SSCommon.TryParseString(gdGroup.GetData(ROW_GROUP_NAME, i));      // O[v¼û
                        string strGroupKana = SSCommon.TryParseString(gdGroup.GetData(ROW_GROUP_KANA, i));  // O[vÉi

                        for (int j = 0; j < cmbTerNumber.Items.Count; j++)
                        {
                            strSelectNode = SSCommon.TryParseString(cmbTerNumber.Items[j]);
                            string strNodeNo = strSelectNode + "_" + groupNo.ToString("00");

                            if (!string.IsNullOrEmpty(strGroupNo))
                            {
                                dicData[strNodeNo][GRID_DATA_COL_NO] = strGroupNo;
                                dicData[strNodeNo][GRID_DATA_COL_NAME] = strGroupName;

                                if (MainDataList.SupportData.Language.Equals("1") || MainDataList.SupportData.Language.Equals("7") || MainDataList.SupportData.Language.Equals("6")) {
                                    dicData[strNodeNo][GRID_DATA_COL_KANA] = strGroupKana;
                                }
                            }
                        }

                        // Cell values are copied only for rows whose node number is item 0 of one
                        // of that terminal's AddressBook entries, and never for the terminal's own
                        // row. Rows outside the address book keep the terminal's staged value.
                        if (!string.IsNullOrEmpty(strGroupNo))
                        {
                            for (int j = 0; j < cmbTerNumber.Items.Count; j++)
                            {
                                strSelectNode = SSCommon.TryParseString(cmbTerNumber.Items[j]);
                                string strNodeNo = strSelectNode + "_" + groupNo.ToString("00");

                                for (int k = intStarter; k < this.gdGroup.Rows.Count; k++)
                                {
                                    string strRowNode = SSCommon.TryParseString(this.gdGroup.GetData(k, COL_NUM));
                                    bool isAddress = false;
                                    TerminalDataList termData = MainDataList.TerminalList[strSelectNode];
                                    int[] intAddressKeys = termData.AddressBook.Keys.ToArray();

                                    for (int l = 0; l < intAddressKeys.Length; l++)
                                    {
                                        string strNum = SSCommon.GetArrayItem(termData.AddressBook[intAddressKeys[l]], 0);

                                        if (strRowNode.Equals(strNum))
                                        {
                                            isAddress = true;
                                        }
                                    }

                                    if (isAddress && !strSelectNode.Equals(strRowNode))
                                    {
                                        // GetData returns the raw cell object. An empty common
                                        // cell therefore replaces a staged "U" or "M" with an
                                        // empty value, which removes that station from the slot
                                        // for this terminal.
                                        dicData[strNodeNo][strRowNode] = this.gdGroup.GetData(k, i);
                                    }
                                }
                            }
                        }

                        groupNo++;
                    }

                    // IsErrInputData checks dicData for repeated group numbers per terminal and
                    // validates the per-terminal columns. On failure CreateDataTable rebuilds
                    // dicData from the terminals' stored collections, which discards everything
                    // staged in this call.
                    if (IsErrInputData(ref strErrMsg))
                    {
                        SSCommon.MessageWarning(strErrMsg);
                        CreateDataTable();
                        return blnResult;
                    }

                    // Commit step: for each terminal the three collections are cleared and
                    // refilled from dicData, so anything not present in dicData is lost from the
                    // terminal.
                    for (int i = 0; i < this.cmbTerNumber.Items.Count; i++)
                    {
                        strSelectNode = SSCommon.TryParseString(cmbTerNumber.Items[i]);

                        iTerminalData = MainDataList.TerminalList[strSelectNode];
                        iTerminalData.CallGroupMain.Clear();
                        iTerminalData.CallGroupM.Clear();
                        iTerminalData.CallGroupU.Clear();

                        for (int j = 1; j <= GROUP_COUNT; j++)
                        {
                            string strNodeNo = strSelectNode + "_" + j.ToString("00");
                            string strGroupNo = SSCommon.TryParseString(dicData[strNodeNo][GRID_DATA_COL_NO]);

                            if (!string.IsNullOrEmpty(strGroupNo))
                            {
                                ArrayList al = new ArrayList();

                                al.Add(dicData[strNodeNo][GRID_DATA_COL_NO]);
                                al.Add(dicData[strNodeNo][GRID_DATA_COL_NAME]);
                                al.Add(dicData[strNodeNo][GRID_DATA_COL_KANA]);

                                // The key is the slot index j - 1, so empty slots leave gaps:
                                // groups in slots 1 and 3 are stored under keys 0 and 2. The
                                // readers take the keys in enumeration order, so on reload these
                                // two groups show in slots 1 and 2.
                                iTerminalData.CallGroupMain.Add(j - 1, al);
                            }
                        }

                        // For each other terminal row, the group numbers of the slots marked "U"
                        // or "M" for that row are collected. Example: row 102 marked "U" in slots
                        // whose groups are "05" and "09" gives CallGroupU["102"] = ["102", "05",
                        // "09"]. The row's own node number sits at index 0, which is why
                        // GridNodeChange and CreateDataTable start reading at index 1.
                        for (int j = intStarter; j < gdGroup.Rows.Count; j++)
                        {
                            string strSelectedNode = SSCommon.TryParseString(this.gdGroup.GetData(j, COL_NUM));	// s»[hÔ

                            if (!strSelectNode.Equals(strSelectedNode))
                            {
                                ArrayList aryListU = new ArrayList();
                                ArrayList aryListM = new ArrayList();

                                for (int k = 1; k <= GROUP_COUNT; k++)
                                {
                                    string strNodeNo = strSelectNode + "_" + k.ToString("00");
                                    // This lookup relies on CreateDataTable having added every
                                    // grid row's node number as a key in each slot dictionary; a
                                    // node number missing there would make the indexer throw
                                    // KeyNotFoundException.
                                    string strKeySet = SSCommon.TryParseString(dicData[strNodeNo][strSelectedNode]);
                                    string strGroupNo = SSCommon.TryParseString(dicData[strNodeNo][GRID_DATA_COL_NO]);

                                    if (!string.IsNullOrEmpty(strGroupNo))
                                    {
                                        switch (strKeySet)
                                        {
                                            case "U":	// U[v¸M
                                                aryListU.Add(dicData[strNodeNo][GRID_DATA_COL_NO]);
                                                break;

                                            case "M":	// }`
                                                aryListM.Add(dicData[strNodeNo][GRID_DATA_COL_NO]);
                                                break;

                                            default:
                                                break;
                                        }
                                    }
                                }

                                // A station with no U in any slot gets no CallGroupU entry at all,
                                // rather than a list holding only its node number; the same holds
                                // for M.
                                if (aryListU.Count > 0)
                                {
                                    aryListU.Insert(0, strSelectedNode);
                                    iTerminalData.CallGroupU.Add(strSelectedNode, aryListU);		// [v¸MiX^bNInï
                                }

                                if (aryListM.Count > 0)
                                {
                                    aryListM.Insert(0, strSelectedNode);
                                    iTerminalData.CallGroupM.Add(strSelectedNode, aryListM);		// }`iX^bNInï
                                }
                            }
                        }
                    }

                    iTerminalData = new TerminalDataList();    // Ec[h

                    // Every combo terminal is written separately. An exception from
                    // WriteSettingFile propagates through the catch and finally blocks, leaving
                    // earlier terminals written and later ones not, and the grid reset below does
                    // not run.
                    for (int i = 0; i < cmbTerNumber.Items.Count; i++)
                    {
                        strSelectNode = SSCommon.TryParseString(cmbTerNumber.Items[i]);

                        iTerminalData = MainDataList.TerminalList[strSelectNode];

                        SSCommon.WriteSettingFile(strSelectNode, iTerminalData);
                    }

                    blnResult = true;

                    // Resets colours and contents after saving. Cells not shown in the read-only
                    // colour go back to the editable colour, row 7 goes to read-only, and the kana
                    // row follows the language setting. Clearing is limited to j <= GROUP_COUNT +
                    // Rows.Fixed, which is 50 + 4 = 54, the last common column. So only the common
                    // columns are emptied and their counts set to 0.
                    for (int i = this.gdGroup.Rows.Fixed; i < this.gdGroup.Rows.Count; i++)
                    {
                        for (int j = this.gdGroup.Cols.Frozen; j < this.gdGroup.Cols.Count; j++)
                        {
                            CellRange c1 = this.gdGroup.GetCellRange(i, j);
                            CellStyle cs = c1.StyleDisplay;

                            if (!cs.BackColor.Equals(SSCommon.m_ColorUnEditable))
                            {
                                if (i == ROW_SUM) {
                                    c1.StyleNew.BackColor = SSCommon.m_ColorUnEditable;
                                } else if (i == ROW_GROUP_KANA) {
                                    if (MainDataList.SupportData.Language.Equals("1") || MainDataList.SupportData.Language.Equals("7") || MainDataList.SupportData.Language.Equals("6")) {
                                        c1.StyleNew.BackColor = SSCommon.m_ColorEditable;
                                    } else {
                                        c1.StyleNew.BackColor = SSCommon.m_ColorUnEditable;
                                    }
                                } else if (c1.StyleDisplay.BackColor.ToArgb() != SSCommon.m_ColorEditable.ToArgb()) {
                                    c1.StyleNew.BackColor = SSCommon.m_ColorEditable;
                                }
                            }

                            if (j <= GROUP_COUNT + this.gdGroup.Rows.Fixed) {
                                if (i == ROW_SUM) {
                                    this.gdGroup.SetData(i, j, 0);
                                } else {
                                    this.gdGroup.SetData(i, j, string.Empty);
                                }
                            }
                        }
                    }

                    // Redraws the shown terminals' columns from the collections just saved, so
                    // they now show the merged result of the common columns.
                    GridNodeChange();

                    // Puts the cursor on row 4, column 5: the group number of the first common
                    // column.
                    this.gdGroup.Select(this.gdGroup.Rows.Fixed, this.gdGroup.Cols.Frozen, true);
                }
                catch (Exception e)
                {
                    throw e;
                }
            }
            finally
            {
                this.gdGroup.EndUpdate();
            }

            return blnResult;
        }

        /// <summary>
        /// OO[v¼ûÌªr[hóûÉÂÁIÅù¨µÄéÍJE^Ü·
        /// </summary>
        /// <param name="intA"></param>
        /// <returns></returns>
        public bool IsSaveGroup(int intA)
        {
            // Alternative save that works through the grid rather than dicData. Each common column
            // with a group number is copied into the same slot column of every shown terminal. The
            // shown terminals' columns are then validated and checked for repeated group numbers,
            // and their CallGroupMain, CallGroupU and CallGroupM are replaced from those columns.
            // Terminals without columns on screen keep their collections, although every combo
            // terminal is written out again. Unlike the parameterless overload, it neither calls
            // BeginUpdate nor changes dicData.
            bool blnResult = false;
            
            try
            {
                if (this.cmbTerNumber.Items.Count < 1)
                {
                    SSCommon.MessageWarning(MessageCommon.MsgWarGroupNoTerm);   	// gpª»¶µÜ¹ñB
                    return blnResult;
                }

                // ß¬éÄÝè
                TerminalDataList iTerminalData = new TerminalDataList();    // Ec[h 
                int intStarter = this.gdGroup.Rows.Fixed + gdGroup.Rows.Frozen;
                string strSelectNode = string.Empty;
                string strErrMsg = string.Empty;
                
                // êÌ¨ÈÌ¨fFbN
                if (IsComomonErrInputData(ref strErrMsg))
                {
                    SSCommon.MessageWarning(strErrMsg);
                    return blnResult;
                }

                // groupCount is the slot position: 0 for column 5 up to 49 for column 54. It
                // advances for empty columns too, so common column 7 always maps to the third
                // column of each shown terminal.
                int intCol = this.gdGroup.Cols.Fixed + gdGroup.Cols.Frozen;
                int groupCount = 0;

                for (int i = intCol; i < GROUP_COUNT + intCol; i++)
                {
                    /* O[v */
                    string strGroupNo = SSCommon.TryParseString(gdGroup.GetData(ROW_GROUP_NUM, i));      // O[vÔù
                    string strGroupName = SSCommon.TryParseString(gdGroup.GetData(ROW_GROUP_NAME, i));      // O[v¼û
                    string strGroupKana = SSCommon.TryParseString(gdGroup.GetData(ROW_GROUP_KANA, i));  // O[vÉi

                    if (!string.IsNullOrEmpty(strGroupNo))
                    {
                        for (int j = 0; j < cmbTerNumber.Items.Count; j++)
                        {
                            strSelectNode = SSCommon.TryParseString(cmbTerNumber.Items[j]);
                            int[] intNodeCols = GetDicsData(ColNumbers, strSelectNode);

                            // Terminals not on screen have no columns and are skipped, so the
                            // common values never reach them in this overload.
                            if (intNodeCols.Length == 0)
                            {
                                continue;
                            }

                            // All three header values are copied, including the kana, even when
                            // the kana row is read-only for the current language setting.
                            this.gdGroup.SetData(ROW_GROUP_NUM, intNodeCols[groupCount], strGroupNo);
                            this.gdGroup.SetData(ROW_GROUP_NAME, intNodeCols[groupCount], strGroupName);
                            this.gdGroup.SetData(ROW_GROUP_KANA, intNodeCols[groupCount], strGroupKana);

                            for (int k = intStarter; k < this.gdGroup.Rows.Count; k++)
                            {
                                string strValue = SSCommon.TryParseString(this.gdGroup.GetData(k, i));
                                string strTarget = SSCommon.TryParseString(this.gdGroup.GetData(k, intNodeCols[groupCount]));

                                // Cells holding "-" (the terminal's own row, or a station outside
                                // its address book) are never overwritten. Every other terminal
                                // row takes the common column's value, so an empty common cell
                                // clears a U or M there.
                                if (!strTarget.Equals("-"))
                                {
                                    this.gdGroup.SetData(k, intNodeCols[groupCount], strValue);
                                }
                            }

                            // Each target column is recounted right away, so the count check in
                            // IsErrInputData sees the merged values.
                            DataCountUp(intNodeCols[groupCount]);
                        }
                    }

                    groupCount++;
                }

                // IsErrInputData validates the shown terminals' columns. Its repeated-number pass
                // reads dicData as CreateDataTable or the other overload last left it, because
                // this overload writes only to the grid.
                if (IsErrInputData(ref strErrMsg))
                {
                    SSCommon.MessageWarning(strErrMsg);
                    return blnResult;
                }

                // Repeated group numbers are also checked within each shown terminal's own column
                // range, from its first to its last column. IsGroupNumberOverlap colours the
                // repeats, and the first terminal with a repeat stops the save.
                for (int i = 0; i < this.cmbTerNumber.Items.Count; i++)
                {
                    int[] intNodeCols = GetDicsData(ColNumbers, SSCommon.TryParseString(cmbTerNumber.Items[i]));

                    if (intNodeCols.Length != 0 && IsGroupNumberOverlap(intNodeCols[0], intNodeCols[intNodeCols.Length - 1]))
                    {
                        SSCommon.MessageWarning(MessageCommon.MsgWarGroupOverlapGroupNum);
                        return blnResult;
                    }
                }

                // «Ýè
                for (int i = 0; i < this.cmbTerNumber.Items.Count; i++)
                {
                    strSelectNode = SSCommon.TryParseString(cmbTerNumber.Items[i]);
                    int[] intNodeCols = GetDicsData(ColNumbers, strSelectNode);
                    string strGroupNo = string.Empty;
                    string strGroupName = string.Empty;
                    string strGroupKana = string.Empty;
                    string strKeySet = string.Empty;
                    int intGroupIndex = 0;

                    iTerminalData = MainDataList.TerminalList[strSelectNode];

                    // Only terminals with columns on screen are rebuilt, and they get new
                    // dictionaries rather than cleared ones.
                    if (intNodeCols.Length != 0)
                    {
                        iTerminalData.CallGroupMain = new Dictionary<int, ArrayList>();
                        iTerminalData.CallGroupM = new Dictionary<string, ArrayList>();
                        iTerminalData.CallGroupU = new Dictionary<string, ArrayList>();

                        for (int j = 0; j < intNodeCols.Length; j++)
                        {
                            strGroupNo = SSCommon.TryParseString(this.gdGroup.GetData(ROW_GROUP_NUM, intNodeCols[j]));    // O[vÔù
                            strGroupName = SSCommon.TryParseString(this.gdGroup.GetData(ROW_GROUP_NAME, intNodeCols[j])); // O[v¼û
                            strGroupKana = SSCommon.TryParseString(this.gdGroup.GetData(ROW_GROUP_KANA, intNodeCols[j])); // O[vÉi

                            if (!string.IsNullOrEmpty(strGroupNo))
                            {
                                // intGroupIndex counts only filled slots, so the keys run 0, 1, 2
                                // … with no gaps. Groups in slots 1 and 3 are stored under keys 0
                                // and 1, unlike the slot-index keys the parameterless overload
                                // writes.
                                iTerminalData.CallGroupMain.Add(intGroupIndex, new ArrayList(new string[] { strGroupNo, strGroupName, strGroupKana }));	// [vÉiiX^bNInï
                                intGroupIndex++;
                            }
                        }

                        intStarter = this.gdGroup.Rows.Fixed + gdGroup.Rows.Frozen;

                        for (int j = intStarter; j < gdGroup.Rows.Count; j++)
                        {
                            string strSelectedNode = SSCommon.TryParseString(this.gdGroup.GetData(j, COL_NUM));	// s»[hÔ
                            ArrayList aryListU = new ArrayList();
                            ArrayList aryListM = new ArrayList();

                            for (int k = 0; k < intNodeCols.Length; k++)
                            {
                                // Every column of a terminal is named with its node number. For
                                // the terminal's own row this test matches at the first column, so
                                // that row contributes nothing; for other rows it never matches.
                                if (strSelectedNode.Equals(gdGroup.Cols[intNodeCols[k]].Name))
                                {
                                    break;
                                }

                                strGroupNo = SSCommon.TryParseString(this.gdGroup.GetData(ROW_GROUP_NUM, intNodeCols[k]));

                                if (!string.IsNullOrEmpty(strGroupNo))
                                {
                                    // Only slots with a group number contribute. "-", empty cells
                                    // and any other text fall through to the default case.
                                    strKeySet = SSCommon.TryParseString(this.gdGroup.GetData(j, intNodeCols[k]));

                                    switch (strKeySet)
                                    {
                                        case "U":	// U[v¸M
                                            aryListU.Add(strGroupNo);
                                            break;

                                        case "M":	// }`
                                            aryListM.Add(strGroupNo);
                                            break;

                                        default:
                                            break;
                                    }
                                }
                            }

                            if (aryListU.Count > 0)
                            {
                                aryListU.Insert(0, strSelectedNode);
                                iTerminalData.CallGroupU.Add(strSelectedNode, aryListU);		// [v¸MiX^bNInï
                            }

                            if (aryListM.Count > 0)
                            {
                                aryListM.Insert(0, strSelectedNode);
                                iTerminalData.CallGroupM.Add(strSelectedNode, aryListM);		// }`iX^bNInï
                            }
                        }
                    }
                }

                //êÌ¨ÈÌ¨«Ýè
                iTerminalData = new TerminalDataList();    // Ec[h

                for (int i = 0; i < cmbTerNumber.Items.Count; i++)
                {
                    // Every combo terminal is written, including those whose collections were not
                    // rebuilt in this call.
                    strSelectNode = SSCommon.TryParseString(cmbTerNumber.Items[i]);

                    iTerminalData = MainDataList.TerminalList[strSelectNode];

                    SSCommon.WriteSettingFile(strSelectNode, iTerminalData);
                }
                
                blnResult = true;

                /* ÒIÔªÉRODìÌªÌÄRODì­Ê */
                for (int i = this.gdGroup.Rows.Fixed; i < this.gdGroup.Rows.Count; i++)
                {
                    for (int j = this.gdGroup.Cols.Frozen; j < this.gdGroup.Cols.Count; j++)
                    {
                        CellRange c1 = this.gdGroup.GetCellRange(i, j);
                        CellStyle cs = c1.StyleDisplay;
                        
                        if (!cs.BackColor.Equals(SSCommon.m_ColorUnEditable))
                        {
                            if (i == ROW_SUM) {
                                c1.StyleNew.BackColor = SSCommon.m_ColorUnEditable;
                            } else if (c1.StyleDisplay.BackColor.ToArgb() != SSCommon.m_ColorEditable.ToArgb()) {
                                c1.StyleNew.BackColor = SSCommon.m_ColorEditable;
                            }
                        }

                        /* O[vÔùiiX^bNInCg[ÊÉ} */
                        if (j <= GROUP_COUNT + this.gdGroup.Rows.Fixed) {
                            if (i == ROW_SUM) {
                                this.gdGroup.SetData(i, j, 0);
                            } else {
                                this.gdGroup.SetData(i, j, string.Empty);
                            }
                        }
                    }
                }

                GridNodeChange();

                this.gdGroup.Select(this.gdGroup.Rows.Fixed, this.gdGroup.Cols.Frozen, true);

            }
            catch (Exception e)
            {
                throw e;
            }

            return blnResult;
        }

        /// <summary>
        /// ÊíÌ¨Fb¨ù^½p
        /// </summary>
        /// <param name="rStrMsg"></param>
        /// <returns></returns>
        private bool IsComomonErrInputData(ref string rStrMsg)
        {
            // Validates the 50 common columns and returns true when any error was found. rStrMsg
            // holds the message of the first problem detected. Columns with errors get m_ColorErr
            // and the first such cell is selected. In columns that pass, earlier error colouring
            // is turned back into the edit colour.
            bool blnResult = true;

            try
            {
                int intStarter = this.gdGroup.Cols.Fixed + gdGroup.Cols.Frozen;
                int intEndRow = this.gdGroup.Rows.Fixed;
                string strTagCode = string.Empty;
                string strValue = string.Empty;
                string strValueInput = string.Empty;
                ErrChkCommon clsErrCheck = new ErrChkCommon();

                int iCounter = 0;
                int iErrRow = 0;
                string strIsEdit = string.Empty;
                rStrMsg = string.Empty;

                // bolSum only records whether a cell has been selected yet in this loop, so the
                // selection ends on the first erroneous column found.
                bool bolSum = false;

                /* O[vdoÌ½èñ */
                if (IsGroupNumberOverlap(intStarter, intStarter + GROUP_COUNT - 1)) 
                {
                    if (string.IsNullOrEmpty(rStrMsg))
                    {
                        rStrMsg = MessageCommon.MsgWarGroupOverlapGroupNum;
                    }
                    iErrRow++;
                }

                // Each column is checked in turn: more than GROUP_COUNT U/M cells according to row
                // 7, U or M cells without a group number, and the three header values against
                // ErrChkCommon.IsInputItem. Later problems never replace an earlier message; they
                // only flag the column.
                for (int i = intStarter; i < intStarter + GROUP_COUNT; i++)
                {
                    bool bolIsRowErr = false;

                    strTagCode = SSCommon.TryParseString(gdGroup.GetData(ROW_GROUP_NUM, i));
                    strValue = SSCommon.TryParseString(gdGroup.GetData(ROW_GROUP_NAME, i));
                    // Row 7 holds the count written by DataCountUp, so this check is only as
                    // current as the last recount of the column.
                    iCounter = SSCommon.TryParseInt32(gdGroup.GetData(ROW_SUM, i));

                    /* O[vÉiÌ¨Fb */
                    strValueInput = SSCommon.TryParseString(gdGroup.GetData(ROW_GROUP_KANA, i));

                    if (iCounter > GROUP_COUNT)
                    {
                        if (string.IsNullOrEmpty(rStrMsg))
                        {
                            rStrMsg = MessageCommon.MsgWarGroupMaxCnt;       // O[v¾OO[vÜÅÝè·é±Æª¹«Ü·B
                        }

                        bolIsRowErr = true;
                    }

                    /* »²ê¤EhrJEgÌ·iÌÏ ÉoCh·é */
                    bool isIndexU = false;
                    bool isIndexM = false;

                    // The scan starts at Rows.Fixed, which is row 4, so it covers rows 4–7 as well
                    // as the terminal rows.
                    for (int j = intEndRow; j < this.gdGroup.Rows.Count; j++)
                    {
                        strIsEdit = SSCommon.TryParseString(gdGroup.GetData(j, i));

                        /* O[vÉuU÷M³vuM}`vªÝè³êÄ¢é·Ì */
                        switch (strIsEdit)
                        {
                            case "U":
                                isIndexU = true;
                                break;

                            case "M":
                                isIndexM = true;
                                break;

                            default:
                                break;
                        }
                    }

                    /* O[vÔù¼ûü N[ðSOÌ¨Fb */
                    if (strTagCode.Equals(""))
                    {
                        if (isIndexU || isIndexM)
                        {
                            if (string.IsNullOrEmpty(rStrMsg))
                            {
                                rStrMsg = MessageCommon.MsgWarGroupNotGroupNum; // O[vÔùªüÁÄ¢Ü¹ñB
                            }

                            bolIsRowErr = true;
                        }
                    }

                    /* O[vÔùÉiÌ¨Fb */
                    if (!clsErrCheck.IsInputItem("SI_CALL_GROUP_INFO_NO", strTagCode))
                    {
                        if (string.IsNullOrEmpty(rStrMsg))
                        {
                            rStrMsg = MessageCommon.MsgWarListUpdate;       // rspÅ«LÈªªª­Í³êÄ¢Ü¹ñB
                        }

                        bolIsRowErr = true;
                    }

                    /* O[v¼ûÌªrÌ¨Fb */
                    if (!clsErrCheck.IsInputItem("SI_CALL_GROUP_INFO_NAME", strValue))
                    {
                        if (string.IsNullOrEmpty(rStrMsg))
                        {
                            rStrMsg = MessageCommon.MsgWarListUpdate;       // rspÅ«LÈªªª­Í³êÄ¢Ü¹ñB
                        }

                        bolIsRowErr = true;
                    }

                    /* O[v¼ûìÌ¨Fb */
                    if (!clsErrCheck.IsInputItem("SI_CALL_GROUP_INFO_KANA", strValueInput))
                    {
                        if (string.IsNullOrEmpty(rStrMsg))
                        {
                            rStrMsg = MessageCommon.MsgWarListUpdate;       // rspÅ«LÈªªª­Í³êÄ¢Ü¹ñB
                        }

                        bolIsRowErr = true;
                    }

                    /* EÌ¨Fb */
                    if (bolIsRowErr)
                    {
                        // Error colouring runs from row 4 to the last row, skipping ROW_SUM and
                        // any cell holding "-".
                        for (int j = intEndRow; j < this.gdGroup.Rows.Count; j++)
                        {
                            if (j == ROW_SUM) {
                                continue;
                            }

                            CellRange cellRange = gdGroup.GetCellRange(j, i);
                            string strCellValue = SSCommon.TryParseString(gdGroup.GetData(j, i));

                            if (!strCellValue.Equals("-"))
                            {
                                /* CG[F¦é */
                                cellRange.StyleNew.BackColor = SSCommon.m_ColorErr;

                                if (!bolSum)
                                {
                                    gdGroup.Select(cellRange, true);
                                    bolSum = true;
                                }
                            }
                        }

                        iErrRow++;
                    }
                    else
                    {
                        // In a passing column, only cells still showing m_ColorErr are changed,
                        // and they get the edit colour. This loop does not skip ROW_SUM.
                        for (int j = intEndRow; j < this.gdGroup.Rows.Count; j++)
                        {
                            CellRange cellRange = gdGroup.GetCellRange(j, i);
                            string strCellValue = SSCommon.TryParseString(gdGroup.GetData(j, i));

                            if (!strCellValue.Equals("-") && cellRange.StyleDisplay.BackColor == SSCommon.m_ColorErr)
                            {
                                cellRange.StyleNew.BackColor = SSCommon.m_ColorEdit;
                            }
                        }
                    }
                }

                // blnResult starts true and is cleared only when no error at all was counted,
                // including the repeated-number check above.
                if (iErrRow == 0)
                {
                    blnResult = false;
                }
            }
            catch (Exception e)
            {
                throw e;
            }

            return blnResult;
        }

        /// <summary>
        /// ÂÊÌ¨Fb
        /// </summary>
        /// <param name="rStrMsg"></param>
        /// <returns></returns>
        private bool IsErrInputData(ref string rStrMsg)
        {
            // Validates what is about to be saved and returns true on any error, with rStrMsg set.
            // It first looks for repeated group numbers in each combo terminal's 50 dicData slots.
            // It then applies the same per-column checks as IsComomonErrInputData to every column
            // after the common ones, skipping the hidden EDIT_ROW column by name.
            bool blnResult = true;
            
            try
            {
                int intStarter = this.gdGroup.Cols.Fixed + gdGroup.Cols.Frozen + GROUP_COUNT;
                int intEndRow = this.gdGroup.Rows.Fixed;
                ErrChkCommon clsErrCheck = new ErrChkCommon();

                string strTagCode = string.Empty;
                string strValue = string.Empty;
                string strValueInput = string.Empty;

                int iCounter = 0;
                int iErrRow = 0;
                string strIsEdit = string.Empty;

                bool isErr = false;
                rStrMsg = string.Empty;

                //êÌ¨ÈÌ¨fFbN
                for (int i = 0; i < cmbTerNumber.Items.Count; i++)
                {
                    string strSelectNode = SSCommon.TryParseString(cmbTerNumber.Items[i]);
                    ArrayList aryDic = new ArrayList();

                    for (int j = 1; j <= GROUP_COUNT; j++)
                    {
                        string strNodeNo = strSelectNode + "_" + (j).ToString("00");

                        string strValueGroupNo = SSCommon.TryParseString(dicData[strNodeNo][GRID_DATA_COL_NO]);

                        if (!string.IsNullOrEmpty(strValueGroupNo))
                        {
                            if (aryDic.Contains(dicData[strNodeNo][GRID_DATA_COL_NO]))
                            {
                                rStrMsg = MessageCommon.MsgWarGroupOverlapGroupNum; // OO[v[ªdoÄ¢Ü·
                                iErrRow++;
                                break;
                            }

                            aryDic.Add(dicData[strNodeNo][GRID_DATA_COL_NO]);
                        }
                    }
                }

                // intStarter is 5 + 50 = 55, the first per-terminal column. Only the shown
                // terminals have such columns.
                for (int i = intStarter; i < this.gdGroup.Cols.Count; i++)
                {
                    if (this.gdGroup.Cols[i].Name == "EDIT_ROW")
                    {
                        continue;
                    }

                    bool isRowErr = false;

                    strTagCode      = SSCommon.TryParseString(gdGroup.GetData(ROW_GROUP_NUM, i));
                    strValue        = SSCommon.TryParseString(gdGroup.GetData(ROW_GROUP_NAME, i));
                    iCounter        = SSCommon.TryParseInt32(gdGroup.GetData(ROW_SUM, i));
                    strValueInput   = SSCommon.TryParseString(gdGroup.GetData(ROW_GROUP_KANA, i));

                    if (iCounter > GROUP_COUNT)
                    {
                        if (string.IsNullOrEmpty(rStrMsg))
                        {
                            rStrMsg = MessageCommon.MsgWarGroupMaxCnt;
                        }

                        isRowErr = true;
                    }

                    bool isIndexU = false;
                    bool isIndexM = false;

                    for (int j = intEndRow; j < this.gdGroup.Rows.Count; j++)
                    {
                        strIsEdit = SSCommon.TryParseString(gdGroup.GetData(j, i));
                        
                        /* O[vÉuU÷M³vuM}`vªÝè³êÄ¢é·Ì */
                        switch (strIsEdit)
                        {
                            case "U":
                                isIndexU = true;
                                break;

                            case "M":
                                isIndexM = true;
                                break;

                            default:
                                break;
                        }
                    }

                    if (strTagCode.Equals(""))
                    {
                        if (isIndexU || isIndexM)
                        {
                            if (string.IsNullOrEmpty(rStrMsg))
                            {
                                rStrMsg = MessageCommon.MsgWarGroupNotGroupNum; // O[vÔùªüÁÄ¢Ü¹ñB
                            }
                            isRowErr = true;
                        }
                    }

                    if (!clsErrCheck.IsInputItem("SI_CALL_GROUP_INFO_NO", strTagCode))
                    {
                        if (string.IsNullOrEmpty(rStrMsg))
                        {
                            rStrMsg = MessageCommon.MsgWarListUpdate;       // rspÅ«LÈªªª­Í³êÄ¢Ü¹ñB
                        }
                        isRowErr = true;
                    }

                    if (!clsErrCheck.IsInputItem("SI_CALL_GROUP_INFO_NAME", strValue))
                    {
                        if (string.IsNullOrEmpty(rStrMsg))
                        {
                            rStrMsg = MessageCommon.MsgWarListUpdate;       // rspÅ«LÈªªª­Í³êÄ¢Ü¹ñB
                        }
                        isRowErr = true;
                    }

                    if (!clsErrCheck.IsInputItem("SI_CALL_GROUP_INFO_KANA", strValueInput))
                    {
                        if (string.IsNullOrEmpty(rStrMsg))
                        {
                            rStrMsg = MessageCommon.MsgWarListUpdate;       // rspÅ«LÈªªª­Í³êÄ¢Ü¹ñB
                        }
                        isRowErr = true;
                    }

                    if (isRowErr)
                    {
                        for (int j = intEndRow; j < this.gdGroup.Rows.Count; j++)
                        {
                            CellRange cellRange = gdGroup.GetCellRange(j, i);
                            string strCellValue = SSCommon.TryParseString(gdGroup.GetData(j, i));

                            if (!strCellValue.Equals("-"))
                            {
                                cellRange.StyleNew.BackColor = SSCommon.m_ColorErr;

                                if (!isErr)
                                {
                                    gdGroup.Select(cellRange, true);
                                    isErr = true;
                                }
                            }
                        }

                        iErrRow++;
                    }
                    else
                    {
                        for (int j = intEndRow; j < this.gdGroup.Rows.Count; j++)
                        {
                            if (j == ROW_SUM) {
                                continue;
                            }

                            CellRange cellRange = gdGroup.GetCellRange(j, i);
                            string strCellValue = SSCommon.TryParseString(gdGroup.GetData(j, i));

                            if (!strCellValue.Equals("-") && cellRange.StyleDisplay.BackColor == SSCommon.m_ColorErr)
                            {
                                cellRange.StyleNew.BackColor = SSCommon.m_ColorEdit;
                            }
                        }
                    }
                }

                // Returns false only when neither the dicData pass nor any column check counted an
                // error.
                if (iErrRow == 0)
                {
                    blnResult = false;
                }
            }
            catch (Exception e)
            {
                throw e;
            }

            return blnResult;
        }

        /// <summary>
        /// DictionaryÌf[^ÈðÔ·
        /// </summary>
        /// <param name="dics"></param>
        /// <param name="strValue"></param>
        /// <returns></returns>
        private int[] GetDicsData(Dictionary<int, string> dics, string strValue)
        {
            // Returns every key of dics whose value equals strValue, in the order Keys yields
            // them. Used with ColNumbers, it lists the grid columns of one terminal, e.g. columns
            // 55..104 for the first terminal in the shown list. When nothing matches the result is
            // an empty array, not the initial { -1 }, because intResult is replaced after the
            // loop.
            int[] intResult = new int[] { -1 };

            try
            {
                ArrayList al = new ArrayList();
                int[] intKeys = dics.Keys.ToArray();

                for (int i = 0; i < intKeys.Length; i++)
                {
                    if (dics[intKeys[i]].Equals(strValue))
                    {
                        al.Add(intKeys[i]);
                    }
                }

                intResult = (int[])al.ToArray(typeof(int));
            }
            catch (Exception e)
            {
                throw e;
            }

            return intResult;
        }

        /// <summary>
        /// OO[v[ÌdoåyÑ±
        /// </summary>
        /// <param name="intStart"></param>
        /// <param name="intEnd"></param>
        /// <returns></returns>
        private bool IsGroupNumberOverlap(int intStart, int intEnd)
        {
            // Looks for repeated group numbers in row 4 over columns intStart..intEnd inclusive,
            // and returns true if any non-empty number appears twice. The first occurrence is left
            // as it is; each later repeat gets m_ColorErr, and the first of those is selected.
            // With "01", "", "01", "" only the third column is marked, and the result is true.
            bool isResult = false;

            try
            {
                ArrayList list = new ArrayList();
                bool isErr = false;

                for (int k = intStart; k <= intEnd; k++)
                {
                    /* O[vÔùÌæ¾ */
                    string strBufGroup = SSCommon.TryParseString(this.gdGroup.GetData(ROW_GROUP_NUM, k));

                    // The list also records the empty string, so later empty cells land in the
                    // else branch, where IsNullOrEmpty filters them out.
                    if (!list.Contains(strBufGroup))
                    {
                        list.Add(strBufGroup);
                    }
                    else
                    {
                        if (!string.IsNullOrEmpty(strBufGroup))
                        {
                            CellRange c1 = this.gdGroup.GetCellRange(ROW_GROUP_NUM, k);
                            c1.StyleNew.BackColor = SSCommon.m_ColorErr;

                            if (!isErr)
                            {
                                gdGroup.Select(c1, true);
                                isErr = true;
                            }

                            isResult = true;
                        }
                    }
                }

            }
            catch (Exception e)
            {
                throw e;
            }

            return isResult;
        }
        
        /// <summary>
        /// Rebuilds the per-terminal slot columns for the terminal selected in cmbTerNumber and its
        /// neighbours. The old per-terminal columns and the old EDIT_ROW column are dropped,
        /// ColNumbers is emptied, and each shown terminal gets 50 columns filled from its stored
        /// CallGroupMain, CallGroupU and CallGroupM. Row styles, the U/M editor and a new hidden
        /// EDIT_ROW column are then set up again, so EDIT_ROW is once more the last column.
        /// </summary>
        private void GridNodeChange()
        {
            try
            {
                int startDataCol  = m_StartDataCol;
                int intStartRow   = 0;

                int tmpCol = startDataCol;
                // Setting Cols.Count to m_StartDataCol, which is 55, removes all per-terminal
                // columns and EDIT_ROW in one step, together with anything typed in them and not
                // saved. The navigation handlers ask the parent's IsFinishSave before they get
                // here.
                this.gdGroup.Cols.Count = m_StartDataCol;
                ColNumbers = new Dictionary<int, string>();
                // GetShowGridNode returns the left neighbour, the selected terminal and the right
                // neighbour, with empty strings where there is no neighbour. Those empty entries
                // are skipped, and so are terminals whose device type has ItemFlag "0".
                ArrayList aryList = GetShowGridNode();

                for (int j = 0; j < aryList.Count; j++)
                {
                    if (string.IsNullOrEmpty(SSCommon.TryParseString(aryList[j])))
                    {
                        continue;
                    }
                    
                    // TerminalList is indexed by the node-number string. The neighbour list only
                    // holds combo items, and all of those came from this list.
                    TerminalDataList TData = MainDataList.TerminalList[aryList[j].ToString()];

                    string strDevType = TData.TerminalData["BI_DEVICE_TYPE"];                 // BI_DEVICE_TYPE
                    string FlagA = MainDataList.DeviceTypes[strDevType].ItemFlag;

                    if (FlagA.Equals("0")) {
                        continue;
                    }

                    // The slot columns are written from startDataCol onward. After the 50 slots,
                    // startDataCol moves to the new Cols.Count, where the next terminal's columns
                    // begin.
                    this.gdGroup.Cols.Add(GROUP_COUNT);

                    string strNodeNo = TData.TerminalData["BI_NODE_NO"];                      // BI_NODE_NO

                    // Builds the caption shared by all 50 columns of this terminal: node number,
                    // device name and location, each followed by "/", then the device type's
                    // KeyName. Row 1 merging, enabled below, lets the identical captions join into
                    // one header.
                    string strColName = "";
                    strColName += (TData.TerminalData["BI_NODE_NO"] + "/");                   // BI_NODE_NO
                    strColName += (TData.TerminalData["BI_DEVICE_NAME"] + "/");               // BI_DEVICE_NAME
                    strColName += (TData.TerminalData["BI_LOCATION"] + "/");		          // BI_LOCATION

                    strColName += MainDataList.DeviceTypes[strDevType].KeyName;                  // BI_DEVICE_TYPE

                    tmpCol        = startDataCol;
                    // Slot ii shows the ii-th key of CallGroupMain in enumeration order, not key
                    // ii - 1. With keys 0 and 2, the groups appear in slots 1 and 2, and slots
                    // 3–50 stay empty. Each entry holds the group number, name and kana at items
                    // 0, 1 and 2.
                    int[] group = TData.CallGroupMain.Keys.ToArray();
                    for (int ii = 1; ii <= GROUP_COUNT; ii++)
                    {
                        // Rows 2 and 3 both hold the two-digit slot number, "01" to "50", so the
                        // two header rows can merge vertically.
                        this.gdGroup.SetData(0, tmpCol, SSCommon.m_ColCaption30);           // O[vÔù
                        this.gdGroup.SetData(1, tmpCol, strColName);                       // O[v¼û
                        this.gdGroup.SetData(2, tmpCol, string.Format("{0:00}", ii));      // O[vÉi
                        this.gdGroup.SetData(3, tmpCol, string.Format("{0:00}", ii));      // O[vÉi

                        if (group.Length >= ii && TData.CallGroupMain.ContainsKey(group[ii - 1]))
                        {
                            string GroupName = SSCommon.GetArrayItem(TData.CallGroupMain[group[ii-1]], 0);	// O[vÔù
                            string GroupKanji = SSCommon.GetArrayItem(TData.CallGroupMain[group[ii-1]], 1);	// O[v¼û
                            string GroupKana = SSCommon.GetArrayItem(TData.CallGroupMain[group[ii-1]], 2);	// O[vÉi
                            this.gdGroup.SetData(ROW_GROUP_NUM, tmpCol, GroupName);
                            this.gdGroup.SetData(ROW_GROUP_NAME, tmpCol, GroupKanji);
                            // The kana is shown only for language settings "1", "7" and "6"; for
                            // any other setting the kana cell is cleared.
                            if (MainDataList.SupportData.Language.Equals("1") || MainDataList.SupportData.Language.Equals("7") || MainDataList.SupportData.Language.Equals("6")) {
                                this.gdGroup.SetData(ROW_GROUP_KANA, tmpCol, GroupKana);
                            } else {
                                this.gdGroup.SetData(ROW_GROUP_KANA, tmpCol, "");
                            }
                        }
                        else
                        {
                            this.gdGroup.SetData(ROW_GROUP_NUM, tmpCol, "");
                            this.gdGroup.SetData(ROW_GROUP_NAME, tmpCol, "");
                            this.gdGroup.SetData(ROW_GROUP_KANA, tmpCol, "");
                        }
                        this.gdGroup.Cols[tmpCol].AllowMerging = true;
                        this.gdGroup.Cols[tmpCol].Width = GRID_DATA_WIDTH;
                        this.gdGroup.Cols[tmpCol].TextAlignFixed = TextAlignEnum.CenterCenter;
                        this.gdGroup.Cols[tmpCol].TextAlign = TextAlignEnum.CenterCenter;
                        this.gdGroup.Cols[tmpCol].Name = strNodeNo;             // BI_NODE_NO
                        // ColNumbers maps this column index to the terminal's node number, and
                        // GetDicsData reads it back when saving to find a terminal's columns.
                        ColNumbers.Add(tmpCol, strNodeNo);                      // BI_NODE_NO
                
                        intStartRow = this.gdGroup.Rows.Fixed + this.gdGroup.Rows.Frozen;

                        for (int i = intStartRow; i < this.gdGroup.Rows.Count; i++)
                        {
                            string buf = SSCommon.TryParseString(this.gdGroup.GetData(i, COL_NUM)); //»ÝÌ[hÖÌi[ÏÉ
                            // This is the group number of this column. A station is marked when
                            // its U or M list holds it after item 0, the station's own number.
                            string strNode = SSCommon.TryParseString(this.gdGroup.GetData(ROW_GROUP_NUM, tmpCol));								// s»[hÔ

                            // O[hÔ¯Ìê
                            if (TData.TerminalData["BI_NODE_NO"].Equals(buf))
                            {

                                // A terminal cannot be a member of its own groups, so its row gets
                                // "-" and the read-only colour. BeforeEdit, Delete and paste all
                                // respect that colour.
                                CellRange c1 = this.gdGroup.GetCellRange(i, tmpCol);
                                c1.StyleNew.BackColor = SSCommon.m_ColorUnEditable;
                                this.gdGroup.SetData(c1, "-");

                                continue;
                            }

                            /* AhXauOJ[\ÆÌfæíêètOªàê¯jÅ·Ì */
                            bool isCol = false;

                            // A row is editable only if its node number is item 0 of one of the
                            // terminal's AddressBook entries. The loop checks every entry, and
                            // isCol stays true once any entry matches.
                            int[] iY = TData.AddressBook.Keys.ToArray();

                            for (int k = 0; k < iY.Length; k++)
                            {
                                string strNum = SSCommon.GetArrayItem(TData.AddressBook[iY[k]], 0);

                                if (buf.Equals(strNum))
                                {
                                    isCol = true;
                                }
                            }

                            if (!isCol)
                            {
                                CellRange c1 = this.gdGroup.GetCellRange(i, tmpCol);
                                c1.StyleNew.BackColor = SSCommon.m_ColorUnEditable;
                                this.gdGroup.SetData(c1, "-");

                                continue;
                            }

                            // AhXauOJ[\ÌÝèf[^AKØÈê (¨êè)
                            if (TData.CallGroupU.ContainsKey(buf))
                            {
                                // The U search runs first and the M search after it, so a group
                                // listed for the same station in both collections ends up showing
                                // "M".
                                for (int k = 1; k < TData.CallGroupU[buf].Count; k++)
                                {
                                    if (strNode.Equals( TData.CallGroupU[buf][k]))
                                    {
                                        this.gdGroup.SetData(i, tmpCol, "U");
                                    }
                                }
                            }

                            // AhXauOJ[\ÌÝèf[^AKØÈê (}`)
                            if (TData.CallGroupM.ContainsKey(buf))
                            {
                                for (int k = 1; k < TData.CallGroupM[buf].Count; k++)
                                {
                                    if (strNode.Equals( TData.CallGroupM[buf][k]))
                                    {
                                        this.gdGroup.SetData(i, tmpCol, "M");
                                    }
                                }
                            }
                        }

                        // Writes this column's U/M count into row 7 now that all terminal rows are
                        // set.
                        DataCountUp(tmpCol);
                        tmpCol++;
                    }
                
                    // Enables merging on row 1 so the per-terminal caption can span that
                    // terminal's columns.
                    this.gdGroup.Rows[1].AllowMerging = true;
                    startDataCol = this.gdGroup.Cols.Count;
                
                }

                // Rows 4 and 5 become editable for every language setting, row 6 only for "1", "7"
                // and "6", and row 7, the count, never.
                this.gdGroup.Rows[4].StyleNew.BackColor = SSCommon.m_ColorEditable;
                this.gdGroup.Rows[5].StyleNew.BackColor = SSCommon.m_ColorEditable;

                if (MainDataList.SupportData.Language.Equals("1") || MainDataList.SupportData.Language.Equals("7") || MainDataList.SupportData.Language.Equals("6")) {
                    this.gdGroup.Rows[6].StyleNew.BackColor = SSCommon.m_ColorEditable;
                } else {
                    this.gdGroup.Rows[6].StyleNew.BackColor = SSCommon.m_ColorUnEditable;
                }
                this.gdGroup.Rows[7].StyleNew.BackColor = SSCommon.m_ColorUnEditable;

                this.gdGroup.Rows[4].AllowEditing = true;
                this.gdGroup.Rows[5].AllowEditing = true;

                if (MainDataList.SupportData.Language.Equals("1") || MainDataList.SupportData.Language.Equals("7") || MainDataList.SupportData.Language.Equals("6")) {
                    this.gdGroup.Rows[6].AllowEditing = true;
                } else {
                    this.gdGroup.Rows[6].AllowEditing = false;
                }
                this.gdGroup.Rows[7].AllowEditing = false;

                // One ComboBox with "", "U" and "M" serves as the editor of every terminal cell in
                // all slot columns, common ones included. DropDownList limits edits to those three
                // values, and paste accepts only items in this list.
                ComboBox cmbEdit = new ComboBox();
                cmbEdit.DropDownStyle = ComboBoxStyle.DropDownList;
                cmbEdit.Items.Add("");
                cmbEdit.Items.Add("U");
                cmbEdit.Items.Add("M");

                int frozenStartRow = this.gdGroup.Cols.Fixed + this.gdGroup.Cols.Frozen;
                for (int i = frozenStartRow; i < this.gdGroup.Cols.Count; i++) {
                    int Startr = this.gdGroup.Rows.Fixed + this.gdGroup.Rows.Frozen;
                    for (int j = Startr; j < this.gdGroup.Rows.Count; j++)
                    {
                        CellRange c1 = this.gdGroup.GetCellRange(j, i);
                        /* eZðÏê¤6 */
                        c1.StyleNew.Editor = cmbEdit;
                        /* eXgÌzuÍVXevÄ·æ¤É */
                        c1.StyleNew.TextAlign = TextAlignEnum.CenterCenter;
                    }
                }
                // EDIT_ROW is added back as the last, hidden column because ChangeCellEditColor
                // and CellEditable write their flag to Cols.Count - 1. IsErrInputData skips it by
                // name, and paste sets it by name.
                this.gdGroup.Cols.Add();
                this.gdGroup.Cols[this.gdGroup.Cols.Count - 1].Name = "EDIT_ROW";
                this.gdGroup.Cols[this.gdGroup.Cols.Count - 1].Visible = false;

            }
            catch (Exception e)
            {
                throw e;
            }
        }

        /// <summary>
        /// æÊð Ì»èCðæ¾µÄACOÅÈOÌ[h0µÚÆðO[v¾O
        /// </summary>
        /// <returns></returns>
        private ArrayList GetShowGridNode()
        {
            // Returns three node numbers in combo order: left neighbour, selected and right
            // neighbour, with an empty string for a missing neighbour. It also stores the selected
            // one in m_SelectNode. Items 101, 102, 103 give "", "101", "102" at index 0 and "102",
            // "103", "" at index 2. A single item gives "", item, "" and disables btnNext; no
            // items gives an empty list.
            ArrayList getShowGridNode = new ArrayList();

            try
            {
                if (cmbTerNumber.Items.Count == 0) {
                    return getShowGridNode;
                }

                int Selected = cmbTerNumber.SelectedIndex;
                string rghnode = string.Empty;
                string lfnode = string.Empty;

                /* ó³éðæIóÔ©çi[h(¨) [hðæ¾ */
                if (cmbTerNumber.Items.Count > 1)
                {
                    int cmbIndex = cmbTerNumber.SelectedIndex;
                    if (cmbIndex == 0) {
                        rghnode = SSCommon.TryParseString(cmbTerNumber.Items[Selected + 1]);
                        m_SelectNode = SSCommon.TryParseString(cmbTerNumber.Items[Selected]);
                    } else if (cmbTerNumber.SelectedIndex == cmbTerNumber.Items.Count - 1) {
                        lfnode = SSCommon.TryParseString(cmbTerNumber.Items[Selected - 1]);
                        m_SelectNode = SSCommon.TryParseString(cmbTerNumber.Items[Selected]);
                    } else {
                        rghnode = SSCommon.TryParseString(cmbTerNumber.Items[Selected + 1]);
                        lfnode = SSCommon.TryParseString(cmbTerNumber.Items[Selected - 1]);
                        m_SelectNode = SSCommon.TryParseString(cmbTerNumber.Items[Selected]);
                    }
                }
                else
                {
                    rghnode = string.Empty;
                    m_SelectNode = SSCommon.TryParseString(cmbTerNumber.Items[Selected]);

                    this.btnNext.Enabled = false;
                }

                getShowGridNode.Add(lfnode);
                getShowGridNode.Add(m_SelectNode);
                getShowGridNode.Add(rghnode);
            }
            catch (Exception e)
            {
                throw e;
            }

            return getShowGridNode;
        }

        /// <summary>
        /// Repeats GetShowGridNode's neighbour selection without returning it. Its only lasting
        /// effects are setting m_SelectNode to the selected item and, when there is a single item,
        /// disabling btnNext.
        /// </summary>
        private void GridNodeVisible()
        {
            try
            {
                if (cmbTerNumber.Items.Count == 0)
                {
                    return;
                }

                int Selected = cmbTerNumber.SelectedIndex;

                /* ó³éðæIóÔ©çi[h(¨) [hðæ¾ */
                string rghnode = string.Empty;
                string lfnode = string.Empty;

                if (cmbTerNumber.Items.Count > 1)
                {
                    int cmbIndex = cmbTerNumber.SelectedIndex;
                    if (cmbIndex == 0) {
                        rghnode = SSCommon.TryParseString(cmbTerNumber.Items[Selected + 1]);
                        m_SelectNode = SSCommon.TryParseString(cmbTerNumber.Items[Selected]);
                    } else if (cmbTerNumber.SelectedIndex == cmbTerNumber.Items.Count - 1) {
                        lfnode = SSCommon.TryParseString(cmbTerNumber.Items[Selected - 1]);
                        m_SelectNode = SSCommon.TryParseString(cmbTerNumber.Items[Selected]);
                    } else {
                        rghnode = SSCommon.TryParseString(cmbTerNumber.Items[Selected + 1]);
                        lfnode = SSCommon.TryParseString(cmbTerNumber.Items[Selected - 1]);
                        m_SelectNode = SSCommon.TryParseString(cmbTerNumber.Items[Selected]);
                    }
                }
                else
                {
                    rghnode = string.Empty;
                    m_SelectNode = SSCommon.TryParseString(cmbTerNumber.Items[Selected]);

                    this.btnNext.Enabled = false;
                }
            }
            catch (Exception e)
            {
                throw e;
            }
        }

        /// <summary>
        /// lR[hÉenÚlÌF¦é
        /// </summary>
        /// <param name="intRow"></param>
        /// <param name="intCol"></param>
        /// <param name="strNew"></param>
        private void ChangeCellEditColor(int intRow, int intCol, string strNew)
        {
            // Marks a cell as edited when the editor text differs from the value still stored in
            // the cell. It is called from ValidateEdit, before the grid commits the editor value,
            // which is why GetData returns the old value here. A change colours the cursor cell
            // with m_ColorEdit, sets the row's hidden last column to true and raises
            // SSCommon.EditFlag. Choosing the same value again changes nothing.
            try
            {
                string strOldValue = SSCommon.TryParseString(gdGroup.GetData(intRow, intCol));

                if (!strOldValue.Equals(strNew))
                {
                    this.gdGroup.CursorCell.StyleNew.BackColor = SSCommon.m_ColorEdit;
                    gdGroup.SetData(intRow, gdGroup.Cols.Count - 1, true);	// GfBbgt`FbN

                    SSCommon.EditFlag = true;
                }
            }
            catch (Exception e)
            {
                throw e;
            }
        }

        /// <summary>
        /// ÏXè
        /// </summary>
        /// <param name="intCol"></param>
        private void DataCountUp(int intCol)
        {
            // Counts the cells equal to "U" or "M" in one column from row 8 down and writes the
            // count to row 7. "-", empty cells and any other text are ignored, so U, M, "-", ""
            // gives 2. Both save checks read this count, so it must be refreshed after every
            // change to a column.
            try
            {
                int intException = 0;
                int intSrart = this.gdGroup.Rows.Fixed + gdGroup.Rows.Frozen;

                for (int i = intSrart; i < this.gdGroup.Rows.Count; i++)
                {
                    string strVlaue = SSCommon.TryParseString(gdGroup.GetData(i, intCol));
                    if (!string.IsNullOrEmpty(strVlaue))
                    {
                        if (strVlaue.Equals("U") || strVlaue.Equals("M"))
                        {
                            intException++;
                        }
                    }
                }

                this.gdGroup.SetData(ROW_SUM, intCol, intException);
            }
            catch (Exception e)
            {
                throw e;
            }
        }

        #endregion êÌ¨FSÝèIð

        #region ÝèÜèIÍR[hÆÈ¨ÜéÌÅÓ·³ÈC
        private void InitializeFontAndLabelText()
        {
            // Sets Arial 9 on the navigation controls and the grid's first style, and takes the
            // button texts from the language table. Errors are shown through SSCommon.MessageError
            // and not rethrown, so construction continues.
            try
            {
                btnPrev.Font = new System.Drawing.Font("Arial", 9);
                cmbTerNumber.Font = new System.Drawing.Font("Arial", 9);
                btnNext.Font = new System.Drawing.Font("Arial", 9);
                this.gdGroup.Styles[0].Font = new System.Drawing.Font("Arial", 9);

                this.btnPrev.Text = SSConstLanguage.LanguageData.DlgCommonBtnPreviousTerm;
                this.btnNext.Text = SSConstLanguage.LanguageData.DlgCommonBtnNextTerm;
            }
            catch (Exception exc)
            {
                SSCommon.MessageError(exc);
            }
        }

        #endregion

        #region ±±©çSó®ìOAdE½iIhmèjIclass®OéÛ¶³êÄ¢ée[ui[Õ®tÆ·é f[^eras³æè¦¾é(U)

        /// <summary>
        /// O[vÌú»
        /// </summary>
        private void InitializeGrid()
        {
            // Builds the grid layout once: header rows, the five description columns, one row per
            // terminal, the 50 common slot columns, the shown terminals' slot columns, row styles,
            // the U/M editor and the hidden EDIT_ROW column. m_StartDataCol is recorded between
            // the common and the per-terminal columns, so GridNodeChange can cut back to that
            // point.
            try
            {
                int startDataCol = -1;
                int width = GRID_DATA_WIDTH;
                int frozenStartRow = 0;

                string[] intKeys = new string[]{};

                gdGroup.AllowMergingFixed = AllowMergingEnum.FixedOnly;
                // Rows.Count becomes ROW_SUM + 1 = 8. Rows 0–3 are fixed headers, and rows 4–7 are
                // frozen for the group number, group name, kana and count.
                gdGroup.Rows.Count = ROW_SUM + 1;
                gdGroup.Rows.Fixed = ROWS_FIEXD;
                gdGroup.Rows.Frozen = ROWS_FROZEN;
                gdGroup.Cols.Count = COLS_COUNT;
                gdGroup.Cols.Fixed = COLS_FIEXD;
                gdGroup.Cols.Frozen = COLS_FROZEN;

                gdGroup.Cols[COL_CONST].Name     = "CONS_NUMBER";
                gdGroup.Cols[COL_NUM].Name       = "BI_NODE_NO";
                gdGroup.Cols[COL_NAME].Name      = "BI_DEVICE_NAME";
                gdGroup.Cols[COL_LOCATION].Name  = "BI_LOCATION";
                gdGroup.Cols[COL_TYPE].Name      = "BI_DEVICE_TYPE";


                /* O[vÔù */
                ComboBox cmbType = new ComboBox();
                Hashtable DataTable = new Hashtable();

                cmbType.DropDownStyle = ComboBoxStyle.DropDownList;

                // The device type column shows names instead of codes through a DataMap keyed by
                // the numeric code. Only types whose KeyName is "IX-MV", "IX-DA" or "IX-BA" get a
                // name, and their keys must parse as integers. Paste uses the same map in reverse.
                foreach (string intKey in MainDataList.DeviceTypes.Keys)
                {
                    switch (MainDataList.DeviceTypes[intKey].KeyName)
                    {
                        case "IX-MV":
                            DataTable.Add(int.Parse(intKey), SSConstLanguage.LanguageData.CmnTypeIxMvName);
                            break;

                        case "IX-DA":
                            DataTable.Add(int.Parse(intKey), SSConstLanguage.LanguageData.CmnTypeIxDaName);
                            break;

                        case "IX-BA":
                            DataTable.Add(int.Parse(intKey), SSConstLanguage.LanguageData.CmnTypeIxBaName);
                            break;

                        default:
                            break;

                    }
                }

                gdGroup.Cols["BI_DEVICE_TYPE"].DataType = typeof(System.Int32);
                gdGroup.Cols["BI_DEVICE_TYPE"].DataMap = DataTable;
                
                /* Ìú */
                for (int i = 0; i < gdGroup.Rows.Fixed; i++)
                {
                    gdGroup.SetData(i, 0, SSConstLanguage.LanguageData.LocLblGrid_1);          // êÌ¨FS
                    gdGroup.SetData(0, COL_NUM, SSCommon.m_ColCaption27);               // [hóû
                    gdGroup.SetData(0, COL_NAME, SSCommon.m_ColCaption27);              // [hóû
                    gdGroup.SetData(0, COL_LOCATION, SSCommon.m_ColCaption27);          // [hóû
                    gdGroup.SetData(0, COL_TYPE, SSCommon.m_ColCaption27);              // [hóû
                    gdGroup.SetData(i, COL_NUM, SSCommon.m_ColCaption02);               // [hÔù
                    gdGroup.SetData(i, COL_NAME, SSCommon.m_ColCaption03);              // [h¼û
                    gdGroup.SetData(i, COL_LOCATION, SSCommon.m_ColCaption04);          // ³IóÔ
                    gdGroup.SetData(i, COL_TYPE, MainDataList.HeaderCaptions["BI_DEVICE_TYPE"].Code5);     // BI_DEVICE_TYPE
                }
                
                gdGroup.SetData(ROW_GROUP_NUM, COL_CONST, SSCommon.m_ColCaption36);     // O[vÔù
                gdGroup.SetData(ROW_GROUP_NAME, COL_CONST, SSCommon.m_ColCaption37);    // O[v¼û
                gdGroup.SetData(ROW_GROUP_KANA, COL_CONST, SSCommon.m_ColCaption41);    // O[vÉi
                // Rows.Fixed + 2 is row 6, the kana row, which gets a height of 40.
                gdGroup.Rows[gdGroup.Rows.Fixed + 2].Height = 40;
                gdGroup.SetData(ROW_SUM + 0, COL_CONST, SSCommon.m_ColCaption42);       // Zø

                // xÝè
                gdGroup.Cols[COL_CONST].Width   = 110;
                gdGroup.Cols[COL_NUM].Width     = MainDataList.HeaderStyles["BI_NODE_NO"].Width;        // BI_NODE_NO
                gdGroup.Cols[COL_NAME].Width    = MainDataList.HeaderStyles["BI_DEVICE_NAME"].Width;        // BI_DEVICE_NAME
                gdGroup.Cols[COL_LOCATION].Width = MainDataList.HeaderStyles["BI_LOCATION"].Width;      // BI_LOCATION
                gdGroup.Cols[COL_TYPE].Width    = MainDataList.HeaderStyles["BI_DEVICE_TYPE"].Width;        // BI_DEVICE_TYPE

                int intRow = this.gdGroup.Rows.Count;

                // O[vÆÀ 
                int intRowNow = 1;

                // Adds one row per terminal in TerminalList, including those left out of the combo
                // box. Each row is numbered from 1 through ZeroFillFormat with width 3. intRow
                // starts at 8, the Rows.Count before the first Add.
                intKeys = MainDataList.TerminalList.Keys.ToArray();

                for (int i = 0; i < intKeys.Length; i++)
                {
                    TerminalDataList TData = MainDataList.TerminalList[intKeys[i]];
                    string strNodeNo    = TData.TerminalData["BI_NODE_NO"]; // BI_NODE_NO

                    /* Obhðú»·é */
                    this.gdGroup.Rows.Add();

                    this.gdGroup.SetData(intRow, 0, SSCommon.ZeroFillFormat(intRowNow, 3));
                    this.gdGroup.SetData(intRow, COL_NUM, TData.TerminalData["BI_NODE_NO"]);            // [hÔù, BI_NODE_NO
                    this.gdGroup.SetData(intRow, COL_NAME, TData.TerminalData["BI_DEVICE_NAME"]);       // [h¼û, BI_DEVICE_NAME
                    this.gdGroup.SetData(intRow, COL_LOCATION, TData.TerminalData["BI_LOCATION"]);      // IóÔ, BI_LOCATION
                    this.gdGroup.SetData(intRow, COL_TYPE, TData.TerminalData["BI_DEVICE_TYPE"]);       // [hóû, BI_DEVICE_TYPE
                    this.gdGroup.Rows[intRow].Height = 25;

                    intRowNow++;
                    intRow++;
                }			

                gdGroup.Rows[0].AllowMerging = true;
                gdGroup.Cols[COL_CONST].AllowMerging = true;
                gdGroup.Cols[COL_NUM].AllowMerging = true;
                gdGroup.Cols[COL_NAME].AllowMerging = true;
                gdGroup.Cols[COL_LOCATION].AllowMerging = true;
                gdGroup.Cols[COL_TYPE].AllowMerging = true;
                
                // [hóûÉæèFÌ¯
                gdGroup.Cols[COL_CONST].StyleNew.BackColor = SSCommon.m_ColorUnEditable;
                gdGroup.Cols[COL_NUM].StyleNew.BackColor = SSCommon.m_ColorUnEditable;
                gdGroup.Cols[COL_NAME].StyleNew.BackColor = SSCommon.m_ColorUnEditable;
                gdGroup.Cols[COL_LOCATION].StyleNew.BackColor = SSCommon.m_ColorUnEditable;
                gdGroup.Cols[COL_TYPE].StyleNew.BackColor = SSCommon.m_ColorUnEditable;

                // O[vÔùÌ èÎÛñ
                startDataCol = gdGroup.Cols.Count;

                for (int i = 1; i <= GROUP_COUNT; i++)
                {
                    gdGroup.Cols.Add();
                    gdGroup.SetData(0, startDataCol, SSCommon.m_ColCaption30);          // O[vÔù
                    gdGroup.SetData(1, startDataCol, SSCommon.m_ColCaption29);          // O[v¼û
                    gdGroup.SetData(2, startDataCol, string.Format("{0:00}", i));       // O[vÉi
                    gdGroup.SetData(3, startDataCol, string.Format("{0:00}", i));       // O[vÉi
                    gdGroup.SetData(ROW_SUM, startDataCol, 0);
                    gdGroup.Cols[startDataCol].TextAlignFixed = TextAlignEnum.CenterCenter;
                    gdGroup.Cols[startDataCol].AllowMerging = true;
                    gdGroup.Cols[startDataCol].Width = width;
                    
                    startDataCol++;
                }
                gdGroup.Rows[0].AllowMerging = true;
                gdGroup.Rows[1].AllowMerging = true;
                gdGroup.Rows[2].AllowMerging = true;
                gdGroup.Rows[3].AllowMerging = true;

                // m_StartDataCol becomes 55, the first column after the common ones, which
                // GridNodeChange truncates back to.
                m_StartDataCol = gdGroup.Cols.Count;
                startDataCol = gdGroup.Cols.Count;

                // OO[v[ÌCxgÝèÎÛñs[¡ 
                int tmpCol = startDataCol;

                intKeys = MainDataList.TerminalList.Keys.ToArray();

                // From here on, the per-terminal columns are built the same way as in
                // GridNodeChange, using the literal rows 4, 5 and 6 for group number, name and
                // kana. Keep the two builders in step when changing either.
                ArrayList aryList = GetShowGridNode();

                for (int j = 0; j < aryList.Count; j++)
                {
                    if(string.IsNullOrEmpty(SSCommon.TryParseString(aryList[j])))
                    {
                        continue;
                    }

                    TerminalDataList TData = MainDataList.TerminalList[aryList[j].ToString()];
                    
                    string strDevType = TData.TerminalData["BI_DEVICE_TYPE"];                 // BI_DEVICE_TYPE
                    string FlagA = MainDataList.DeviceTypes[strDevType].ItemFlag;

                    if (FlagA.Equals("0"))
                    {
                        continue;
                    }

                    this.gdGroup.Cols.Add(GROUP_COUNT);

                    string strNodeNo = TData.TerminalData["BI_NODE_NO"];                  // BI_NODE_NO
                    string strInfoA = "";
                    strInfoA += TData.TerminalData["BI_NODE_NO"] + "/";             // BI_NODE_NO 
                    strInfoA += TData.TerminalData["BI_DEVICE_NAME"] + "/";         // BI_DEVICE_NAME
                    strInfoA += TData.TerminalData["BI_LOCATION"] + "/";            // BI_LOCATION

                    strInfoA += MainDataList.DeviceTypes[strDevType].KeyName;        // BI_DEVICE_TYPE
                    
                    tmpCol = startDataCol;

                    int[] group = TData.CallGroupMain.Keys.ToArray();

                    // YfPOñ
                    for (int ii = 1; ii <= GROUP_COUNT; ii++)
                    {
                        this.gdGroup.SetData(0, tmpCol, SSCommon.m_ColCaption30);      // O[vÔù
                        this.gdGroup.SetData(1, tmpCol, strInfoA);                  // ÔNa¼û[h¼·Cr
                        this.gdGroup.SetData(2, tmpCol, string.Format("{0:00}", ii));   // O[vÉi
                        this.gdGroup.SetData(3, tmpCol, string.Format("{0:00}", ii));   // O[vÉi
                        if (group.Length >= ii && TData.CallGroupMain.ContainsKey(group[ii - 1]))
                        {
                            string GroupName    = SSCommon.GetArrayItem(TData.CallGroupMain[group[ii - 1]], 0);       // O[vÔù
                            string GroupKanji   = SSCommon.GetArrayItem(TData.CallGroupMain[group[ii - 1]], 1);       // O[v¼û
                            string GroupKana    = SSCommon.GetArrayItem(TData.CallGroupMain[group[ii - 1]], 2);       // O[vÉi
                            this.gdGroup.SetData(4, tmpCol, GroupName);
                            this.gdGroup.SetData(5, tmpCol, GroupKanji);
                            if (MainDataList.SupportData.Language.Equals("1") || MainDataList.SupportData.Language.Equals("7") || MainDataList.SupportData.Language.Equals("6")) {
                                this.gdGroup.SetData(6, tmpCol, GroupKana);
                            } else {
                                this.gdGroup.SetData(6, tmpCol, "");
                            }
                        }
                        else
                        {
                            this.gdGroup.SetData(4, tmpCol, "");
                            this.gdGroup.SetData(5, tmpCol, "");
                            this.gdGroup.SetData(6, tmpCol, "");
                        }

                        this.gdGroup.Cols[tmpCol].AllowMerging = true;
                        this.gdGroup.Cols[tmpCol].Width = GRID_DATA_WIDTH;
                        this.gdGroup.Cols[tmpCol].TextAlignFixed = TextAlignEnum.CenterCenter;
                        this.gdGroup.Cols[tmpCol].TextAlign = TextAlignEnum.CenterCenter;
                        this.gdGroup.Cols[tmpCol].Name = strNodeNo;             // BI_NODE_NO
                        ColNumbers.Add(tmpCol, strNodeNo);                      // BI_NODE_NO
                
                        frozenStartRow = gdGroup.Rows.Fixed + gdGroup.Rows.Frozen;

                        for (int i = frozenStartRow; i < this.gdGroup.Rows.Count; i++)
                        {
                            string buf = SSCommon.TryParseString(this.gdGroup.GetData(i, COL_NUM)); //»ÝÌ[hÖÌi[ÏÉ
                            string strNode = SSCommon.TryParseString(this.gdGroup.GetData(4, tmpCol));								// s»[hÔ

                            /* O[hÔ¯Ìê */
                            if (TData.TerminalData["BI_NODE_NO"].Equals(buf))
                            {
                                CellRange c1 = this.gdGroup.GetCellRange(i, tmpCol);
                                c1.StyleNew.BackColor = SSCommon.m_ColorUnEditable;
                                this.gdGroup.SetData(c1, "-");

                                continue;
                            }

                            /* AhXauOJ[\ÆÌfæíêètOªàê¯jÅ·Ì */
                            bool isCol = false;

                            int[] iY = TData.AddressBook.Keys.ToArray();

                            for (int k = 0; k < iY.Length; k++)
                            {
                                string strNum = SSCommon.GetArrayItem(TData.AddressBook[iY[k]], 0);

                                if (buf.Equals(strNum))
                                {
                                    isCol = true;
                                }
                            }

                            if (!isCol)
                            {
                                CellRange c1 = this.gdGroup.GetCellRange(i, tmpCol);
                                c1.StyleNew.BackColor = SSCommon.m_ColorUnEditable;
                                this.gdGroup.SetData(c1, "-");

                                continue;
                            }

                            // AhXauOJ[\ÆÌÝèf[^AKØÈê (¨êè)
                            if (TData.CallGroupU.ContainsKey(buf))
                            {
                                for (int k = 1; k < TData.CallGroupU[buf].Count; k++)
                                {
                                    if (strNode.Equals( TData.CallGroupU[buf][k]))
                                    {
                                        this.gdGroup.SetData(i, tmpCol, "U");
                                    }
                                }
                            }

                            // AhXauOJ[\ÆÌÝèf[^AKØÈê (}`)
                            if (TData.CallGroupM.ContainsKey(buf))
                            {
                                for (int k = 1; k < TData.CallGroupM[buf].Count; k++)
                                {
                                    if (strNode.Equals( TData.CallGroupM[buf][k]))
                                    {
                                        this.gdGroup.SetData(i, tmpCol, "M");
                                    }
                                }
                            }
                        }

                        DataCountUp(tmpCol);
                        tmpCol++;
                    }
                
                    this.gdGroup.Rows[1].AllowMerging = true;
                    startDataCol = this.gdGroup.Cols.Count;
                
                }

                this.gdGroup.Rows[4].StyleNew.BackColor = SSCommon.m_ColorEditable;
                this.gdGroup.Rows[5].StyleNew.BackColor = SSCommon.m_ColorEditable;
                if (MainDataList.SupportData.Language.Equals("1") || MainDataList.SupportData.Language.Equals("7") || MainDataList.SupportData.Language.Equals("6")) {
                    this.gdGroup.Rows[6].StyleNew.BackColor = SSCommon.m_ColorEditable;
                } else {
                    this.gdGroup.Rows[6].StyleNew.BackColor = SSCommon.m_ColorUnEditable;
                }
                this.gdGroup.Rows[7].StyleNew.BackColor = SSCommon.m_ColorUnEditable;

                this.gdGroup.Rows[4].AllowEditing = true;
                this.gdGroup.Rows[5].AllowEditing = true;
                if (MainDataList.SupportData.Language.Equals("1") || MainDataList.SupportData.Language.Equals("7") || MainDataList.SupportData.Language.Equals("6")) {
                    this.gdGroup.Rows[6].AllowEditing = true;
                } else {
                    this.gdGroup.Rows[6].AllowEditing = false;
                }
                this.gdGroup.Rows[7].AllowEditing = false;

                // êÌ¨FS O[v 
                ComboBox cmbEdit = new ComboBox();
                cmbEdit.DropDownStyle = ComboBoxStyle.DropDownList;
                cmbEdit.Items.Add("");
                cmbEdit.Items.Add("U");
                cmbEdit.Items.Add("M");
                // This editor also gets Arial 9, matching the grid's font.
                cmbEdit.Font = new System.Drawing.Font("Arial", 9);

                // êÆîñÈÊp 
                int intColStart = this.gdGroup.Cols.Fixed + this.gdGroup.Cols.Frozen;

                for (int i = intColStart; i < this.gdGroup.Cols.Count; i++)
                {
                    // úÌZÏÌJ n_
                    int Startr = this.gdGroup.Rows.Fixed + this.gdGroup.Rows.Frozen;

                    for (int j = Startr; j < this.gdGroup.Rows.Count; j++)
                    {
                        // O[vVbgCh±ÅãÃÉ éi[ðRp 
                        CellRange c1 = this.gdGroup.GetCellRange(j, i);
                        // eZÌÇÊz(eZÉðÏ·é¬½úÉÍÈÉ»n¾ê) 
                        c1.StyleNew.Editor = cmbEdit;
                        // eXgÌzuðÏoÅµàCCu«æ­·é¬½ß(CÉI¨èâê·é) 
                        c1.StyleNew.TextAlign = TextAlignEnum.CenterCenter;
                    }
                }

                this.gdGroup.Cols.Add();
                this.gdGroup.Cols[this.gdGroup.Cols.Count - 1].Name = "EDIT_ROW";
                this.gdGroup.Cols[this.gdGroup.Cols.Count - 1].Visible = false;

            }
            catch (Exception e)
            {
                throw e;
            }
        }

        /// <summary>
        /// DataTablevubÌüÀ
        /// </summary>
        private void CreateDataTable()
        {
            // Rebuilds dicData from the terminals' stored collections. For each combo terminal it
            // creates the keys "node_01" to "node_50" (e.g. "101_07"). Each holds a dictionary
            // with GroupNo, GroupName, GroupKana and one entry per grid row's node number, holding
            // null, "U" or "M". IsSaveGroup stages grid edits into these entries; calling this
            // method discards that staging.
            try
            {
                int intRowStart = this.gdGroup.Rows.Fixed + this.gdGroup.Rows.Frozen;

                dicData = new Dictionary<string, Dictionary<string, object>>();

                // êÆZbg
                for (int i = 0; i < cmbTerNumber.Items.Count; i++)
                {
                    string strNodeNo = SSCommon.TryParseString(cmbTerNumber.Items[i]);

                    TerminalDataList termData = MainDataList.TerminalList[strNodeNo];

                    for (int j = 1; j <= GROUP_COUNT; j++)
                    {
                        string strKey = strNodeNo + "_" + (j).ToString("00");
                        // Empty placeholders are added first, and the loop below replaces each of
                        // them with the filled dictionary.
                        dicData.Add(strKey, new Dictionary<string, object>());
                    }

                    int[] intKeys = termData.CallGroupMain.Keys.ToArray();

                    // YfPOñ
                    for (int k = 0; k < Math.Max(intKeys.Length, 1); k++)
                    {
                        for (int j = 1; j <= GROUP_COUNT; j++)
                        {
                            string strKey = strNodeNo + "_" + (j).ToString("00");
                            Dictionary<string, object> dicGroup = new Dictionary<string, object>();

                            // Slot j takes the j-th key of CallGroupMain in enumeration order, as
                            // GridNodeChange does. dicData slot numbers therefore match the column
                            // positions IsSaveGroup reads.
                            if (intKeys.Length >= (j) && termData.CallGroupMain.ContainsKey(intKeys[j - 1]))
                            {
                                string strValueGroupNo = SSCommon.GetArrayItem(termData.CallGroupMain[intKeys[j - 1]], 0);       // O[vÔù
                                string strValueGroupName = SSCommon.GetArrayItem(termData.CallGroupMain[intKeys[j - 1]], 1);       // O[v¼û
                                string strValueGroupKana = SSCommon.GetArrayItem(termData.CallGroupMain[intKeys[j - 1]], 2);       // O[vÉi

                                dicGroup.Add(GRID_DATA_COL_NO, strValueGroupNo);
                                dicGroup.Add(GRID_DATA_COL_NAME, strValueGroupName);
                                dicGroup.Add(GRID_DATA_COL_KANA, strValueGroupKana);
                            }
                            else
                            {
                                dicGroup.Add(GRID_DATA_COL_NO, "");
                                dicGroup.Add(GRID_DATA_COL_NAME, "");
                                dicGroup.Add(GRID_DATA_COL_KANA, "");
                            }

                            for (int l = intRowStart; l < this.gdGroup.Rows.Count; l++)
                            {
                                string strNumA = SSCommon.TryParseString(this.gdGroup.GetData(l, COL_NUM));	// [hÔ
                                string otherNode = SSCommon.TryParseString(dicGroup[GRID_DATA_COL_NO]);

                                // Every grid row's node number becomes a key, the terminal's own
                                // row included. A node number in two rows, or equal to "GroupNo",
                                // "GroupName" or "GroupKana", makes Add throw ArgumentException.
                                dicGroup.Add(strNumA, null);

                                // The own row stays null. For other rows the lists are searched
                                // from index 1, the layout IsSaveGroup writes, and M is checked
                                // after U, so M wins when both list the group. Unlike
                                // GridNodeChange, rows outside the terminal's AddressBook are not
                                // filtered here.
                                if (!strNodeNo.Equals(strNumA))
                                {
                                    // U[vÌf[^AKØÈê (¨êè)
                                    if (termData.CallGroupU.ContainsKey(strNumA))
                                    {
                                        for (int d = 1; d < termData.CallGroupU[strNumA].Count; d++)
                                        {
                                            if (otherNode.Equals(termData.CallGroupU[strNumA][d]))
                                            {
                                                dicGroup[strNumA]= "U";
                                            }
                                        }
                                    }

                                    // M}`f[^AKØÈê (¨êè)
                                    if (termData.CallGroupM.ContainsKey(strNumA))
                                    {
                                        for (int d = 1; d < termData.CallGroupM[strNumA].Count; d++)
                                        {
                                            if (otherNode.Equals(termData.CallGroupM[strNumA][d]))
                                            {
                                                dicGroup[strNumA]= "M";
                                            }
                                        }
                                    }
                                }
                            }

                            dicData[strKey] = dicGroup;

                        }
                    }
                }
            }
            catch (Exception e)
            {
                throw e;
            }

        }

        #endregion ±±Pã

        #region évüÀß¬éAñIÉKvÈÆ±ÉÍélÈùÍ¢ÈÀ³¢D
        /// <summary>
        /// Zf[^Zbg
        /// </summary>
        /// <param name="intRow"></param>
        /// <param name="intCol"></param>
        /// <param name="strNew"></param>
        private void CellEditable(int intRow, int intCol, string strNew)
        {
            // Same marking as ChangeCellEditColor, but for the given cell rather than the cursor
            // cell. If strNew differs from the stored value, the cell gets the edit colour, the
            // row's last (EDIT_ROW) column is set to true and EditFlag is raised. The Delete
            // handler calls it with "" before clearing, so cells that are already empty are not
            // marked.
            try
            {
                string strOldValue = SSCommon.TryParseString(gdGroup.GetData(intRow, intCol));
                if (!strOldValue.Equals(strNew))
                {
                    gdGroup.GetCellRange(intRow, intCol).StyleNew.BackColor = SSCommon.m_ColorEdit;
                    gdGroup.SetData(intRow, gdGroup.Cols.Count - 1, true);	
                    SSCommon.EditFlag = true;
                }
            }
            catch (Exception e)
            {
                throw e;
            }
        }

        /// <summary>
        /// Moves the selection one terminal back after the parent form's IsFinishSave agrees; at
        /// index 0 nothing happens. Setting SelectedIndex raises SelectedIndexChanged, whose
        /// handler asks IsFinishSave again, updates the buttons and calls GridNodeChange. The
        /// GridNodeChange here then rebuilds the columns once more.
        /// </summary>
        private void btnPrev_Click(object sender, EventArgs e)
        {
            try
            {
                // Any exception, including one from this cast or from IsFinishSave, is caught
                // below and shown with MessageError instead of propagating.
                Parent frmParent = (Parent)this.FindForm().ParentForm;

                if (!frmParent.IsFinishSave())
                {
                    return;
                }

                int intIndex = cmbTerNumber.SelectedIndex - 1;

                if (intIndex < 0)
                {
                    return;
                }

                cmbTerNumber.SelectedIndex = intIndex;
                GridNodeChange();
            }
            catch (Exception ex)
            {
                SSCommon.MessageError(ex.Message);
            }
        }

        /// <summary>
        /// Mirror of btnPrev_Click: moves one terminal forward unless the selection is already on
        /// the last item. The resulting SelectedIndexChanged updates the buttons and rebuilds the
        /// grid before the GridNodeChange here runs again.
        /// </summary>
        private void btnNext_Click(object sender, EventArgs e)
        {
            try
            {
                Parent frmParent = (Parent)this.FindForm().ParentForm;

                if (!frmParent.IsFinishSave())
                {
                    return;
                }

                int intIndex = cmbTerNumber.SelectedIndex + 1;

                if (cmbTerNumber.Items.Count <= intIndex)
                {
                    return;
                }

                cmbTerNumber.SelectedIndex = intIndex;
                GridNodeChange();
            }
            catch (Exception ex)
            {
                SSCommon.MessageError(ex.Message);
            }
        }

        /// <summary>
        /// Runs on every index change, whether from the dropdown or from the navigation buttons.
        /// When IsFinishSave declines, it returns without rebuilding the grid or updating the
        /// buttons. With one item or none it also returns, leaving the button states set by the
        /// constructor and GetShowGridNode.
        /// </summary>
        private void cmbTerNumberSelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                Parent frmParent = (Parent)this.FindForm().ParentForm;

                if (!frmParent.IsFinishSave())
                {
                    return;
                }

                if (cmbTerNumber.Items.Count <= 1)
                {
                    return;
                }

                // The buttons follow the position: the last item disables Next, the first disables
                // Prev, and anything in between enables both. Focus returns to the combo in the
                // two cases that disable a button.
                if (cmbTerNumber.SelectedIndex == cmbTerNumber.Items.Count - 1)
                {
                    btnNext.Enabled = false;
                    btnPrev.Enabled = true;
                    cmbTerNumber.Focus();
                }
                else if (cmbTerNumber.SelectedIndex == 0)
                {
                    btnNext.Enabled = true;
                    btnPrev.Enabled = false;
                    cmbTerNumber.Focus();
                }
                else
                {
                    btnNext.Enabled = true;
                    btnPrev.Enabled = true;
                }

                GridNodeChange();
            }
            catch (Exception ex)
            {
                SSCommon.MessageError(ex.Message);
            }
        }

        /// <summary>
        /// Handles Delete, paste (Ctrl+V or Shift+Insert) and copy (Ctrl+C). Delete does nothing
        /// when the cursor is in columns 0–4 or on row 7; it tests the cursor cell, not the whole
        /// selection. Otherwise it clears the selected block and then recounts every column of that
        /// block.
        /// </summary>
        private void gdGroup_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                int intRow = this.gdGroup.Row;
                int intCol = this.gdGroup.Col;

                if (e.KeyCode == Keys.Delete)
                {
                    switch (intCol)
                    {
                        case COL_CONST:
                        case COL_NUM:
                        case COL_NAME:
                        case COL_LOCATION:
                        case COL_TYPE:
                            return;
                    }

                    if (intRow != ROW_SUM)
                    {
                        int intRowSel = this.gdGroup.RowSel;
                        int intColSel = this.gdGroup.ColSel;

                        for (int i = Math.Min(intRow, intRowSel); i <= Math.Max(intRow, intRowSel); i++)
                        {
                            // Math.Max(COLS_FROZEN, …) clamps the start to column 5, so a
                            // selection that reaches left into the description columns only clears
                            // slot columns.
                            for (int j = Math.Max(COLS_FROZEN, Math.Min(intCol, intColSel)); j <= Math.Max(intCol, intColSel); j++)
                            {
                                // Cells in the read-only colour are skipped. The rest are marked
                                // edited through CellEditable when they are not already empty,
                                // then emptied.
                                CellStyle cs = this.gdGroup.GetCellRange(i, j).StyleDisplay;

                                if (cs.BackColor != SSCommon.m_ColorUnEditable)
                                {
                                    CellEditable(i, j, "");
                                    this.gdGroup.SetData(i, j, string.Empty);
                                }
                            }
                        }

                        // Recounts each cleared column with the same clamp, so row 7 reflects the
                        // removed U and M values.
                        for (int j = Math.Max(COLS_FROZEN, Math.Min(intCol, intColSel)); j <= Math.Max(intCol, intColSel); j++)
                        {
                            DataCountUp(j);
                        }
                    }
                }
                else if (e.KeyData == (Keys.Control | Keys.V) || e.KeyData == (Keys.Shift | Keys.Insert))
                {
                    // Handled is set before the display's own paste runs, and that paste checks
                    // every target cell.
                    e.Handled = true;
                    CellRangePaste();
                }
                else if (e.KeyData == (Keys.Control | Keys.C))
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

        /// <summary>
        /// Runs while an edit is being committed and passes the editor text, so ChangeCellEditColor
        /// can compare it with the value still in the cell. It never cancels the edit.
        /// </summary>
        private void gdGroup_ValidateEdit(object sender, ValidateEditEventArgs e)
        {
            try
            {
                ChangeCellEditColor(e.Row, e.Col, this.gdGroup.Editor.Text);
            }
            catch (Exception ex)
            {
                SSCommon.MessageError(ex);
            }
        }

        /// <summary>
        /// Blocks editing in columns 0–4, anywhere while the cursor is on row 7, and in any cell
        /// shown in the read-only colour: the "-" cells, the count row and, for language settings
        /// other than "1", "7" and "6", the kana row. The row 7 test reads the cursor row rather
        /// than e.Row.
        /// </summary>
        private void gdGroup_BeforeEdit(object sender, RowColEventArgs e)
        {
            try
            {
                if (e.Col < this.gdGroup.Cols.Frozen)
                {
                    e.Cancel = true;
                    return;
                }

                if (this.gdGroup.Row == ROW_SUM)
                {
                    e.Cancel = true;
                    return;
                }

                if (this.gdGroup.GetCellRange(e.Row, e.Col).StyleDisplay.BackColor == SSCommon.m_ColorUnEditable)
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
        /// Recounts the cursor's column after an edit so row 7 matches the new U/M value. An edit
        /// in rows 4–6 also triggers the recount, which counts only from row 8 and so leaves the
        /// count unchanged.
        /// </summary>
        private void gdGroup_AfterEdit(object sender, RowColEventArgs e)
        {
            try
            {
                int intCol = this.gdGroup.Col;

                DataCountUp(intCol);
            }
            catch (Exception ex)
            {
                SSCommon.MessageError(ex);
            }
        }

        /// <summary>
        /// Makes rows 0–7 fixed for the duration of a sort, so the group rows 4–7 stay in place and
        /// only terminal rows from row 8 move.
        /// </summary>
        private void gdGroup_BeforeSort(object sender, SortColEventArgs e)
        {
            try
            {
                this.gdGroup.Rows.Fixed = ROWS_COUNT;
            }
            catch (Exception ex)
            {
                SSCommon.MessageError(ex);
            }
        }

        /// <summary>
        /// Restores the layout InitializeGrid set: 4 fixed rows, 4 frozen rows, 5 frozen columns
        /// and fixed-only merging. The sort only reorders terminal rows, and ColNumbers and dicData
        /// are keyed by column index and node number rather than row index, so both stay valid.
        /// </summary>
        private void gdGroup_AfterSort(object sender, SortColEventArgs e)
        {
            try
            {
                this.gdGroup.Rows.Fixed = ROWS_FIEXD;
                this.gdGroup.Rows.Frozen = ROWS_FROZEN;
                this.gdGroup.Cols.Frozen = COLS_FROZEN;
                this.gdGroup.AllowMergingFixed = AllowMergingEnum.FixedOnly;
            }
            catch (Exception ex)
            {
                SSCommon.MessageError(ex);
            }
        }

        /// <summary>
        /// Filters typed characters while editing rows 4, 5 and 6 with
        /// ErrChkCommon.IsPreesKeyFormat, using the same item keys as SetupEditor. A rejected key
        /// is swallowed by setting Handled. Backspace always passes, and other rows are not
        /// filtered.
        /// </summary>
        private void gdGroup_KeyPressEdit(object sender, KeyPressEditEventArgs e)
        {
            try
            {
                int intRow = this.gdGroup.Row;
                ErrChkCommon clsErrCheck = new ErrChkCommon();

                if (e.KeyChar != '\b')
                {
                    switch (intRow)
                    {
                        case ROW_GROUP_NUM:
                            if (!clsErrCheck.IsPreesKeyFormat("SI_CALL_GROUP_INFO_NO", e.KeyChar))
                            {
                                e.Handled = true;
                            }
                            break;

                        case ROW_GROUP_NAME:
                            if (!clsErrCheck.IsPreesKeyFormat("SI_CALL_GROUP_INFO_NAME", e.KeyChar))
                            {
                                e.Handled = true;
                            }
                            break;

                        case ROW_GROUP_KANA:
                            if (!clsErrCheck.IsPreesKeyFormat("BI_DEVICE_PRONUNCIATION_NAME", e.KeyChar))
                            {
                                e.Handled = true;
                            }
                            break;

                        default:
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
        /// Limits the text editor's length on rows 4–6 to the MaxLength of the matching InputStyle
        /// entry; -1 leaves the editor's current limit unchanged. The cast expects a TextBox editor
        /// on those rows. Every exception is swallowed, so a missing InputStyle key or another
        /// editor type simply leaves the limit as it was.
        /// </summary>
        private void gdGroup_SetupEditor(object sender, RowColEventArgs e)
        {
            try
            {
                string strItemKey = string.Empty;
                int intRow = this.gdGroup.Row;

                switch (intRow)
                {
                    case ROW_GROUP_NUM:
                        strItemKey = "SI_CALL_GROUP_INFO_NO";
                        break;

                    case ROW_GROUP_NAME:
                        strItemKey = "SI_CALL_GROUP_INFO_NAME";
                        break;

                    case ROW_GROUP_KANA:
                        strItemKey = "BI_DEVICE_PRONUNCIATION_NAME";
                        break;
                }

                if (!string.IsNullOrEmpty(strItemKey))
                {
                    InputStyleList inputStyle = MainDataList.InputStyle[strItemKey];

                    if (inputStyle.MaxLength > -1)
                    {
                        TextBox txtEditor = (TextBox)this.gdGroup.Editor;
                        txtEditor.MaxLength = inputStyle.MaxLength;
                    }
                }
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Gives the display a context menu whose first item copies and second item pastes, calling
        /// the same methods as Ctrl+C and Ctrl+V. The menu is set on the display itself, not on
        /// gdGroup.
        /// </summary>
        private void InitializeContextMenu()
        {
            try
            {
                ContextMenuStrip cmsMenu = new ContextMenuStrip();
                cmsMenu.Items.Add(SSCommon.m_ContextCopy, SSCommon.m_ImgCopy);
                cmsMenu.Items.Add(SSCommon.m_ContextPaste, SSCommon.m_ImgPaste);

                cmsMenu.Items[0].Click += (sender, e) => CellRangeCopy();
                cmsMenu.Items[1].Click += (sender, e) => CellRangePaste();

                this.ContextMenuStrip = cmsMenu;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Puts the current selection on the clipboard as text: one line per visible row ending in
        /// "\n", with cells separated by tabs. It uses the displayed text, so device types come out
        /// as names. A 2×2 block with U, M above empty, U gives "U\tM\n\tU\n". Hidden rows and
        /// columns are left out.
        /// </summary>
        private void CellRangeCopy()
        {
            try
            {
                CellRange rngSelect = this.gdGroup.Selection;
                string strData = "";

                for (int i = rngSelect.r1; i <= rngSelect.r2; i++)
                {
                    if (!this.gdGroup.Rows[i].Visible)
                    {
                        continue;
                    }

                    for (int j = rngSelect.c1; j <= rngSelect.c2; j++)
                    {
                        if (this.gdGroup.Cols[j].Visible)
                        {
                            strData += SSCommon.TryParseString(this.gdGroup.GetCellRange(i, j).DataDisplay);

                            if (j != rngSelect.c2)
                            {
                                strData += "\t";
                            }
                        }
                    }

                    strData += "\n";
                }

                Clipboard.SetDataObject(strData);
            }
            catch (Exception ex)
            {
                SSCommon.MessageError(ex);
            }
        }

        /// <summary>
        /// Pastes tab- and newline-separated clipboard text at the cursor. Each value is checked
        /// against its target: read-only columns or cells consume the value without writing it,
        /// DataMap columns take the matching key, combo cells accept only items in the combo's
        /// list, and text cells must pass the IsInputItem rules. Every visible row of the block
        /// gets its EDIT_ROW flag and raises EditFlag, even if nothing in it was written.
        /// </summary>
        private void CellRangePaste()
        {
            try
            {
                int intRow = this.gdGroup.Row;
                int intCol = this.gdGroup.Col;
                int intRowSel = this.gdGroup.RowSel;
                int intColSel = this.gdGroup.ColSel;
                IDataObject dataObject = Clipboard.GetDataObject();
                string strData = string.Empty;
                ErrChkCommon clsErrCheck = new ErrChkCommon();

                if (!dataObject.GetDataPresent(DataFormats.Text))
                {
                    return;
                }

                strData = (string)dataObject.GetData(DataFormats.UnicodeText);
                // One trailing "\n", the row end that CellRangeCopy writes, is dropped if present.
                // Text ending in "\r\n" keeps a trailing "\r", which is stripped per value below:
                // "a\tb\r\nc\td\r\n" gives rows "a\tb\r" and "c\td\r".
                if (strData.EndsWith("\n"))
                {
                    strData = strData.Remove(strData.Length - 1, 1);
                }

                string[] aryRows = strData.Split(new char[] { '\n' });
                string[] aryCols = aryRows[0].Split(new char[] { '\t' });

                // The block size comes from the number of lines and the fields in the first line.
                // A cursor at row 8, column 60 with three lines of two fields gives rows 8–10 and
                // columns 60–61, then both ends are clipped to the grid.
                intRowSel = intRow + aryRows.Length - 1;
                intColSel = intCol + aryCols.Length - 1;

                if (intRowSel >= this.gdGroup.Rows.Count)
                {
                    intRowSel = this.gdGroup.Rows.Count - 1;
                }

                if (intColSel >= this.gdGroup.Cols.Count)
                {
                    intColSel = this.gdGroup.Cols.Count - 1;
                }

                int intDataRow = 0;
                int intDataCol = 0;
                int intColEnd = intColSel;
                int r = intRow;

                while (r <= intRowSel)
                {
                    if (this.gdGroup.Rows.Count - 1 < r)
                    {
                        intRowSel = this.gdGroup.Rows.Count - 1;
                        break;
                    }

                    try
                    {
                        // intColSel is reset for each row because hidden columns extend it during
                        // the scan of the previous row.
                        intColSel = intColEnd;

                        // A hidden row still consumes one clipboard line, because intDataRow
                        // advances together with r below.
                        if (this.gdGroup.Rows[r].Visible)
                        {
                            intDataCol = 0;
                            aryCols = aryRows[intDataRow].Split(new char[] { '\t' });

                            for (int c = intCol; c <= intColSel; c++)
                            {
                                // A line with fewer fields than the first throws
                                // IndexOutOfRangeException once its fields run out. The per-row
                                // catch reports it, and pasting continues with the next row.
                                aryCols[intDataCol] = aryCols[intDataCol].Replace("\r", string.Empty);

                                if (this.gdGroup.Cols.Count - 1 < c)
                                {
                                    intColSel--;
                                    break;
                                }

                                CellRange cellRange = this.gdGroup.GetCellRange(r, c);
                                CellStyle cellStyle = this.gdGroup.GetCellRange(r, c).StyleDisplay;

                                // A hidden column, such as EDIT_ROW, takes no value and pushes the
                                // end column one further, so the visible columns still receive all
                                // fields.
                                if (!this.gdGroup.Cols[c].Visible)
                                {
                                    intColSel++;
                                }
                                else if (this.gdGroup.Cols[c].StyleDisplay.BackColor == SSCommon.m_ColorUnEditable)
                                {
                                    intDataCol++;
                                }
                                else if (cellStyle.BackColor == SSCommon.m_ColorUnEditable)
                                {
                                    intDataCol++;
                                }
                                else
                                {
                                    CellRange targetRange = this.gdGroup.GetCellRange(r, c);

                                    // The DataMap is searched by displayed name. Text with no
                                    // match leaves the cell unchanged, yet the cell is still
                                    // coloured as edited below.
                                    if (targetRange.StyleDisplay.DataMap != null && targetRange.StyleDisplay.DataMap.Count > 0)
                                    {
                                        foreach (int intMapKey in targetRange.StyleDisplay.DataMap.Keys)
                                        {
                                            string strMapValue = (string)targetRange.StyleDisplay.DataMap[intMapKey];

                                            if (strMapValue == aryCols[intDataCol])
                                            {
                                                this.gdGroup[r, c] = intMapKey;
                                                break;
                                            }
                                        }
                                    }
                                    else if (targetRange.StyleDisplay.Editor != null && targetRange.StyleDisplay.Editor.GetType().Equals(typeof(ComboBox)))
                                    {
                                        ComboBox cmbEditor = (ComboBox)targetRange.StyleDisplay.Editor;

                                        // Only items of the combo ("", "U" or "M") are written.
                                        // Any other text leaves the cell as it was, but the cell
                                        // still gets the edit colour.
                                        if (cmbEditor.Items.Contains(aryCols[intDataCol]))
                                        {
                                            this.gdGroup[r, c] = aryCols[intDataCol];
                                        }
                                    }
                                    else
                                    {
                                        // Text cells are validated twice: by column name when
                                        // InputStyle has that key, and then by the group item
                                        // rules for rows 4–6. A failed check skips the value with
                                        // continue, so that cell is neither written nor coloured.
                                        if (MainDataList.InputStyle.ContainsKey(this.gdGroup.Cols[c].Name))
                                        {
                                            if (!clsErrCheck.IsInputItem(this.gdGroup.Cols[c].Name, aryCols[intDataCol]))
                                            {
                                                intDataCol++;
                                                continue;
                                            }
                                        }

                                        switch (r)
                                        {
                                            case ROW_GROUP_NUM:
                                                if (!clsErrCheck.IsInputItem("SI_CALL_GROUP_INFO_NO", aryCols[intDataCol]))
                                                {
                                                    intDataCol++;
                                                    continue;
                                                }
                                                break;

                                            case ROW_GROUP_NAME:
                                                if (!clsErrCheck.IsInputItem("SI_CALL_GROUP_INFO_NAME", aryCols[intDataCol]))
                                                {
                                                    intDataCol++;
                                                    continue;
                                                }
                                                break;

                                            case ROW_GROUP_KANA:
                                                if (!clsErrCheck.IsInputItem("BI_DEVICE_PRONUNCIATION_NAME", aryCols[intDataCol]))
                                                {
                                                    intDataCol++;
                                                    continue;
                                                }
                                                break;
                                        }

                                        this.gdGroup[r, c] = aryCols[intDataCol];
                                    }

                                    cellRange.StyleNew.BackColor = SSCommon.m_ColorEdit;
                                    intDataCol++;
                                }
                            }

                            // Set by column name, so it finds EDIT_ROW wherever it sits.
                            this.gdGroup.SetData(r, "EDIT_ROW", true);
                            SSCommon.EditFlag = true;
                        }
                    }
                    catch (Exception ex)
                    {
                        SSCommon.MessageError(ex);
                    }

                    r++;
                    intDataRow++;
                }

                // Selects the pasted block, then recounts every column from 5 to the block's last
                // column. Pasting into columns 60–61 therefore recounts columns 5 through 61.
                this.gdGroup.Select(intRow, intCol, intRowSel, intColSel, true);

                for (int c = COLS_FROZEN; c <= intColSel; c++)
                {
                    DataCountUp(c);
                }
            }
            catch (Exception ex)
            {
                SSCommon.MessageError(ex);
            }
        }
        #endregion
        #endregion

        private System.ComponentModel.IContainer components;
        /// <summary>
        /// Grid holding every value this display edits. InitializeGrid and GridNodeChange fix its
        /// layout: header rows 0–7, description columns 0–4, common columns 5–54 and per-terminal
        /// columns after them.
        /// </summary>
        public BraveBex.Controls.BaseGrid gdGroup;
        private System.Windows.Forms.GroupBox gpTerNumber;
        private System.Windows.Forms.Button btnNext;
        /// <summary>
        /// Lists the node numbers of eligible terminals. Its item order defines the neighbours
        /// shown in the grid and the order in which terminals are saved.
        /// </summary>
        private System.Windows.Forms.ComboBox cmbTerNumber;
        private System.Windows.Forms.Panel plGrid;
        private System.Windows.Forms.Button btnPrev;

        #region êÌ¨FO[.èo¤xe[u¨ç©Ì¨FergIclass®¨çèéÌÅz
        /// <summary>
        /// ãÐ©çàÄÎê¯Èút·û
        /// </summary>
        private int m_StartDataCol;

        /// <summary>
        /// Staging copy of every combo terminal's 50 slots, keyed "node_NN". CreateDataTable builds
        /// it, and IsSaveGroup writes into it before its contents become the terminals' CallGroup
        /// collections.
        /// </summary>
        private Dictionary<string, Dictionary<string, object>> dicData = new Dictionary<string, Dictionary<string, object>>();
        /// <summary>
        /// Maps each per-terminal grid column index to its terminal's node number. GridNodeChange
        /// empties and refills it, so it only covers the terminals currently on screen.
        /// </summary>
        private Dictionary<int, string> ColNumbers = new Dictionary<int, string>();
        DataTable GridData = new DataTable("GroupData");
        #endregion
    }
}
