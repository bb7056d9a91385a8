/*
 * Builds an editable grid with one row per terminal in MainDataList.TerminalList, lets the user
 * change its unlock settings, and writes them back. Each row has a read-only left block (number,
 * node, name, location, device type), six feature columns (unlock sound, unlock key, and contact
 * output 1 mode, time, combo value and usage), and one _SEL/_TEXT column pair for every terminal
 * as a possible unlock target. The constructor runs InitializeGrid, which builds the headers and
 * loads each terminal's stored values, and then attaches grid events. Those events block editing
 * by background colour, mask key text, and mark changed rows in the hidden EDIT_ROW column and in
 * SSCommon.EditFlag. IsSaveUnlock first runs IsInputErr over every data row, then copies cell
 * values into each terminal's TerminalData and UnlockSet, and writes each one through
 * SSCommon.WriteSettingFile. A cell coloured m_ColorUnEditable refuses editing, Delete marking and
 * paste.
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
using BraveBex.Controls;
using BraveBex.Forms;
//********************************************************
//
// 汎用電気錠設定の一覧
//
//********************************************************
namespace BraveBex.Displays
{
    public partial class ListElectricKeySetting : ChildDisplay
    {
        #region 列・行定義

        /// <summary>
        /// The first five columns (constant item, number, name, location, device type) form the
        /// left block. InitializeGrid sets Cols.Count to this value and then appends every feature,
        /// selection/text and EDIT_ROW column after it.
        /// </summary>
        private const int COL_COUNT			//列数
							= 5;
        /// <summary>
        /// There are no header columns. The left block is frozen instead, so it stays in view when
        /// scrolling, but it is read-only only because of the m_ColorUnEditable background that
        /// BeforeEdit checks.
        /// </summary>
        private const int COL_FIXED         //固定列数
							= 0;
		/// <summary>
		/// Cols.Fixed + Cols.Frozen, 0 + 5 = 5, is used throughout as the index of the first
		/// appended column and as the start column for input checking and saving.
		/// </summary>
		private const int COL_FROZEN		//ハードフリーズ
							= 5;

		/// <summary>
		/// The row count equals the fixed row count, so the grid starts with header rows only.
		/// InitializeGrid then adds one data row per terminal, the first at index 5.
		/// </summary>
		private const int ROW_COUNT			//行数
							= 5;
        /// <summary>
        /// Five header rows. For appended columns they are filled from Code1 to Code5 of each
        /// column's ListHeaderData, and every data-row loop starts at Rows.Fixed.
        /// </summary>
        private const int ROW_FIXED         //固定行数
							= 5;
		private const int ROW_FROZEN        //ハードフリーズ
							= 0;

		/// <summary>
		/// Indexes of the left block. KeyDown repeats them as the literals 0 to 4, so moving a
		/// column here also means changing that switch.
		/// </summary>
		private const int COL_CONST			// 固定項目
							= 0;
		private const int COL_NUM			// 連番
							= 1;
		private const int COL_NAME			// 名称
							= 2;
		private const int COL_LOCATION		// 設置場所
							= 3;
		private const int COL_DEVICE		// 機器種類
							= 4;

		private const int ROW_TITLE_1		// グループ
							= 0;
		private const int ROW_TITLE_2		// 連番
							= 1;
		private const int ROW_TITLE_3		// ソフトウェア名
							= 2;
		private const int ROW_TITLE_4		// 設置場所
							= 3;
		private const int ROW_TITLE_5		// 機器の種類
							= 4;

        /// <summary>
        /// Each terminal gets a pair of columns named by its BI_NODE_NO plus these suffixes, e.g.
        /// node "0003" gives "0003_SEL" followed by "0003_TEXT". Saving, checking and AfterEdit
        /// rely on the _TEXT column sitting directly right of its _SEL column, and reach the
        /// partner by swapping suffixes with Replace.
        /// </summary>
        private const string COL_SEL = "_SEL";
        private const string COL_TEXT = "_TEXT";

		#endregion
        
        #region 定義

        /// <summary>
        /// 選択アドレス
        /// </summary>
        private string m_SelectNode = string.Empty;

        #endregion

        #region 構築

        /// <summary>
        /// Order matters here. InitializeComponent creates gdGrid, InitializeGrid builds and fills
        /// it, and only then are the event handlers attached, so loading the stored values runs
        /// none of them.
        /// </summary>
        public ListElectricKeySetting()
        {
            // Any failure while building the display is shown with SSCommon.MessageError rather
            // than thrown, so the form can still open with a partly built grid.
            try
            {
                //初期化
                InitializeComponent();

                //グリッドの初期化
                InitializeGrid();

                //コンテキストメニューの初期化
                InitializeContextMenu();

                // These override the designer values: the designer allows only a vertical scroll
                // bar, but the appended per-terminal columns can make the grid wider than the
                // form.
                gdGrid.Styles[0].Font = new Font("Arial", 9);
                gdGrid.ScrollBars = System.Windows.Forms.ScrollBars.Both;
                gdGrid.ScrollOptions = C1.Win.C1FlexGrid.ScrollFlags.DelayedScroll;

                //イベントハンドラの設定
                gdGrid.AfterEdit += new C1.Win.C1FlexGrid.RowColEventHandler(gdGrid_AfterEdit);
                // BeforeEdit cancels editing of any cell whose displayed background is
                // m_ColorUnEditable, which makes that colour the editability flag for the whole
                // grid.
                gdGrid.BeforeEdit += new C1.Win.C1FlexGrid.RowColEventHandler(gdGrid_BeforeEdit);
                // KeyDown replaces the grid's own Delete, paste and copy handling.
                gdGrid.KeyDown += new System.Windows.Forms.KeyEventHandler(gdGrid_KeyDown);
                // ValidateEdit runs before the new value is stored, so ChangeCellEditColor can
                // still compare the old cell value with the editor text.
                gdGrid.ValidateEdit += new C1.Win.C1FlexGrid.ValidateEditEventHandler(gdGrid_ValidateEdit);
                // Saves a user's column width back into the shared header styles.
                gdGrid.AfterResizeColumn += new C1.Win.C1FlexGrid.RowColEventHandler(gdGrid_AfterResizeColumn);
                // KeyPressEdit drops typed characters that the column's input rule refuses.
                gdGrid.KeyPressEdit += new C1.Win.C1FlexGrid.KeyPressEditEventHandler(gdGrid_KeyPressEdit);
                // OwnerDrawCell fires only once DrawMode is OwnerDraw, which is set on the next
                // line. It masks the free-text and unlock-key cells with asterisks.
                gdGrid.OwnerDrawCell += new C1.Win.C1FlexGrid.OwnerDrawCellEventHandler(SystemConfigGrid_OwnerDrawCell);
                gdGrid.DrawMode = C1.Win.C1FlexGrid.DrawModeEnum.OwnerDraw;
                // SetupEditor gives the same columns a password character, so their text stays
                // masked while being typed.
                gdGrid.SetupEditor +=new C1.Win.C1FlexGrid.RowColEventHandler(SystemConfigGrid_SetupEditor);

                this.Text = SSCommon.m_TitleList;

                //対象機器選択関連
                gdGrid.SetColsTextAlign();
                // SelChange passes the current row's terminal number to the parent form.
                gdGrid.SelChange += new EventHandler(gdGrid_SelChange);
            }
            catch (Exception ex)
            {
                //エラー内容を表示
                SSCommon.MessageError(ex);
            }
        }

        #endregion

        #region 各種の設定

        /// <summary>
        /// 一覧グリッドの初期化
        /// </summary>
        private void InitializeGrid()
        {
            // Any failure is rethrown to the constructor, which reports it.
            try
            {
                //定義
                string[] strKeys = new string[0];
                int intCol = 0;

                //縦列固定数を指定
                gdGrid.AllowMergingFixed = C1.Win.C1FlexGrid.AllowMergingEnum.FixedOnly;

                //行数を指定する
                gdGrid.Rows.Count = ROW_COUNT;
                gdGrid.Rows.Fixed = ROW_FIXED;
                gdGrid.Rows.Frozen = ROW_FROZEN;

                //Nameは、列を引く際に使用できる。
                //（列の場所を変更しても、列のNameで探して取ってこれる）
                gdGrid.Cols[COL_CONST].Name = "CONS_NUMBER";  //定型項目
                // Column names let the rest of the class reach columns through Cols[name] and
                // GetData(row, name). The same strings are the keys into MainDataList.HeaderStyles
                // and HeaderCaptions.
                gdGrid.Cols[COL_NUM].Name = "BI_NODE_NO";     //連番
                gdGrid.Cols[COL_NAME].Name = "BI_DEVICE_NAME";    //名称
                gdGrid.Cols[COL_LOCATION].Name = "BI_LOCATION";    //設置場所
                gdGrid.Cols[COL_DEVICE].Name = "BI_DEVICE_TYPE"; //機器の種類
                // Converts the string-keyed ComboBoxItems.UnlockSet into an integer-keyed
                // SortedList, e.g. key "2" becomes 2. It is used below as the DataMap of every
                // _SEL column, so those cells store the integer key and show its text.
                System.Collections.SortedList dicUnlockSet = new System.Collections.SortedList();
                strKeys = ComboBoxItems.UnlockSet.Keys.ToArray();
                for (int intRow = 0; intRow < strKeys.Length; intRow++)
                {
                    // int.Parse throws on a key that is not an integer, and SortedList.Add throws
                    // when two keys parse to the same number, such as "1" and "01". Either one
                    // ends grid building through the catch.
                    dicUnlockSet.Add(int.Parse(strKeys[intRow]), ComboBoxItems.UnlockSet[strKeys[intRow]]);
                }

                //縦列数を指定
                gdGrid.Cols.Count = COL_COUNT;
                gdGrid.Cols.Fixed = COL_FIXED;
                gdGrid.Cols.Frozen = COL_FROZEN;

                //タイトルを表示
                for (int intRow = 0; intRow < gdGrid.Rows.Fixed; intRow++)
                {
                    // Traced over the five passes, column 0 gets m_ColCaption09 in every header
                    // row, and rows 1 to 4 of columns 1 to 4 get each column's Code5 caption. Row
                    // 0 of columns 1 to 4 ends with m_ColCaption27, because each pass rewrites row
                    // 0 with it before writing Code5 to its own row.
                    gdGrid.SetData(intRow, COL_CONST, SSCommon.m_ColCaption09);
                    gdGrid.SetData(0, COL_NUM, SSCommon.m_ColCaption27);
                    gdGrid.SetData(0, COL_NAME, SSCommon.m_ColCaption27);
                    gdGrid.SetData(0, COL_LOCATION, SSCommon.m_ColCaption27);
                    gdGrid.SetData(0, COL_DEVICE, SSCommon.m_ColCaption27);
                    gdGrid.SetData(intRow, COL_NUM, MainDataList.HeaderCaptions["BI_NODE_NO"].Code5);
                    gdGrid.SetData(intRow, COL_NAME, MainDataList.HeaderCaptions["BI_DEVICE_NAME"].Code5);
                    gdGrid.SetData(intRow, COL_LOCATION, MainDataList.HeaderCaptions["BI_LOCATION"].Code5);
                    gdGrid.SetData(intRow, COL_DEVICE, MainDataList.HeaderCaptions["BI_DEVICE_TYPE"].Code5);
                }

                //行数を取得
                int intRow_1 = gdGrid.Rows.Count;

                // 連番
                int intNum = 1;

                //結合許可
                gdGrid.Rows[0].AllowMerging = true;
                // Merging is allowed on the left block so equal captions stacked in its header
                // rows can merge. AllowMergingFixed is FixedOnly, so data cells there are not
                // merged.
                gdGrid.Cols[0].AllowMerging = true;
                gdGrid.Cols[1].AllowMerging = true;
                gdGrid.Cols[2].AllowMerging = true;
                gdGrid.Cols[3].AllowMerging = true;
                gdGrid.Cols[4].AllowMerging = true;

                //背景色の指定
                gdGrid.Cols[COL_CONST].StyleNew.BackColor = SSCommon.m_ColorUnEditable;
                // The whole left block gets the uneditable colour, so BeforeEdit refuses edits
                // there, the Delete loop leaves it alone and paste skips it.
                gdGrid.Cols[COL_NUM].StyleNew.BackColor = SSCommon.m_ColorUnEditable;
                gdGrid.Cols[COL_NAME].StyleNew.BackColor = SSCommon.m_ColorUnEditable;
                gdGrid.Cols[COL_LOCATION].StyleNew.BackColor = SSCommon.m_ColorUnEditable;
                gdGrid.Cols[COL_DEVICE].StyleNew.BackColor = SSCommon.m_ColorUnEditable;

                //列幅
                gdGrid.Cols[COL_CONST].Width = MainDataList.HeaderStyles["CONS_NUMBER"].Width;
                gdGrid.Cols[COL_NUM].Width = MainDataList.HeaderStyles["BI_NODE_NO"].Width;
                gdGrid.Cols[COL_NAME].Width = MainDataList.HeaderStyles["BI_DEVICE_NAME"].Width;
                gdGrid.Cols[COL_LOCATION].Width = MainDataList.HeaderStyles["BI_LOCATION"].Width;
                gdGrid.Cols[COL_DEVICE].Width = MainDataList.HeaderStyles["BI_DEVICE_TYPE"].Width;

                //固定行と固定列のセル数の合計を取得
                int intStart = gdGrid.Cols.Fixed + gdGrid.Cols.Frozen;
                ListHeaderData lhdUnlock;
                lhdUnlock = MainDataList.HeaderCaptions["FU_UNLOCK_SOUND"];
                // Cols.Add appends at the end, which is index intStart because the grid holds
                // exactly intStart columns at this point.
                gdGrid.Cols.Add();
                gdGrid.SetData(0, intStart, lhdUnlock.Code1);
                gdGrid.SetData(1, intStart, lhdUnlock.Code2);
                gdGrid.SetData(2, intStart, lhdUnlock.Code3);
                gdGrid.SetData(3, intStart, lhdUnlock.Code4);
                gdGrid.SetData(4, intStart, lhdUnlock.Code5);
                gdGrid.Cols[intStart].Name = "FU_UNLOCK_SOUND";
                intStart++;

                // Unlock key column, index 6. OwnerDrawCell and SetupEditor mask its cells.
                lhdUnlock = MainDataList.HeaderCaptions["FU_UNLOCK_KEY"];
                gdGrid.Cols.Add();
                gdGrid.SetData(0, intStart, lhdUnlock.Code1);
                gdGrid.SetData(1, intStart, lhdUnlock.Code2);
                gdGrid.SetData(2, intStart, lhdUnlock.Code3);
                gdGrid.SetData(3, intStart, lhdUnlock.Code4);
                gdGrid.SetData(4, intStart, lhdUnlock.Code5);
                gdGrid.Cols[intStart].Name = "FU_UNLOCK_KEY";
                intStart++;

                // Mode column for contact output 1, index 7. Its value "0", "1" or "2" decides
                // whether neither value cell, TIME, or TIME_COMBO is editable.
                lhdUnlock = MainDataList.HeaderCaptions["FU_CONTACT_OUTPUT_1_TIME_SEL"];
                gdGrid.Cols.Add();
                gdGrid.SetData(0, intStart, lhdUnlock.Code1);
                gdGrid.SetData(1, intStart, lhdUnlock.Code2);
                gdGrid.SetData(2, intStart, lhdUnlock.Code3);
                gdGrid.SetData(3, intStart, lhdUnlock.Code4);
                gdGrid.SetData(4, intStart, lhdUnlock.Code5);
                gdGrid.Cols[intStart].Name = "FU_CONTACT_OUTPUT_1_TIME_SEL";
                intStart++;

                // Index 8, the time entered directly in mode 1.
                lhdUnlock = MainDataList.HeaderCaptions["FU_CONTACT_OUTPUT_1_TIME"];
                gdGrid.Cols.Add();
                gdGrid.SetData(0, intStart, lhdUnlock.Code1);
                gdGrid.SetData(1, intStart, lhdUnlock.Code2);
                gdGrid.SetData(2, intStart, lhdUnlock.Code3);
                gdGrid.SetData(3, intStart, lhdUnlock.Code4);
                gdGrid.SetData(4, intStart, lhdUnlock.Code5);
                gdGrid.Cols[intStart].Name = "FU_CONTACT_OUTPUT_1_TIME";
                intStart++;

                // Index 9, the value used in mode 2. It is held divided by 1000 and multiplied
                // back by 1000 when checked and saved.
                lhdUnlock = MainDataList.HeaderCaptions["FU_CONTACT_OUTPUT_1_TIME_COMBO"];
                gdGrid.Cols.Add();
                gdGrid.SetData(0, intStart, lhdUnlock.Code1);
                gdGrid.SetData(1, intStart, lhdUnlock.Code2);
                gdGrid.SetData(2, intStart, lhdUnlock.Code3);
                gdGrid.SetData(3, intStart, lhdUnlock.Code4);
                gdGrid.SetData(4, intStart, lhdUnlock.Code5);
                gdGrid.Cols[intStart].Name = "FU_CONTACT_OUTPUT_1_TIME_COMBO";
                intStart++;

                // Index 10, the last feature column. IsSaveUnlock treats every column after it as
                // a selection/text pair.
                lhdUnlock = MainDataList.HeaderCaptions["FU_CONTACT_OUTPUT_1_USE"];
                gdGrid.Cols.Add();
                gdGrid.SetData(0, intStart, lhdUnlock.Code1);
                gdGrid.SetData(1, intStart, lhdUnlock.Code2);
                gdGrid.SetData(2, intStart, lhdUnlock.Code3);
                gdGrid.SetData(3, intStart, lhdUnlock.Code4);
                gdGrid.SetData(4, intStart, lhdUnlock.Code5);
                gdGrid.Cols[intStart].Name = "FU_CONTACT_OUTPUT_1_USE";
                intStart++;

                // One drop-down list of ComboBoxItems.OutputTime becomes the editor for the whole
                // FU_CONTACT_OUTPUT_1_TIME column. Paste finds it through the column's Editor and
                // accepts only values equal to an item's text.
                ComboBox cmb;
                cmb = new ComboBox();
                cmb.DropDownStyle = ComboBoxStyle.DropDownList;
                cmb.Items.AddRange(ComboBoxItems.OutputTime.ToArray());
                cmb.Font = new Font("Arial", 9);

                // The column-wide overload gives TIME_SEL integer data mapped to OutputTimeSelect
                // texts. Later code reads the stored key back as the string "0", "1" or "2".
                SetCellDataMap(ComboBoxItems.OutputTimeSelect, "FU_CONTACT_OUTPUT_1_TIME_SEL");
                gdGrid.Cols["FU_CONTACT_OUTPUT_1_TIME"].Editor = cmb;

                // Runs over the six feature columns, 5 to 10, allowing merging and taking each
                // width from HeaderStyles by column name.
                for (int intCol2 = gdGrid.Cols.Fixed + gdGrid.Cols.Frozen; intCol2 < gdGrid.Cols.Count; intCol2++)
                {
                    gdGrid.Cols[intCol2].AllowMerging = true;

                    string col = gdGrid.Cols[intCol2].Name;
                    gdGrid.Cols[intCol2].Width = MainDataList.HeaderStyles[col].Width;
                }

                // intStartShow is 11, the first selection column. The per-row loop below walks the
                // pairs from here.
                int intStartShow = intStart;

                //終端装置情報並びにサウンドコンボボックスの設定
                strKeys = MainDataList.TerminalList.Keys.ToArray();

                // intNo numbers the terminals 1, 2, 3 and so on, in TerminalList key order, for
                // the header captions. The data rows below follow the same key order, so pair
                // columns and rows list the terminals alike.
                int intNo = 1;
                for (int intRow = 0; intRow < strKeys.Length; intRow++)
                {
                    //終端装置情報を設置
                    ListHeaderData hdIp = MainDataList.HeaderCaptions["FU_IP_UNLOCK_SET"];
                    // The row 3 caption is ZeroFillFormat(intNo, 3), then BI_NODE_NO,
                    // BI_DEVICE_NAME and BI_LOCATION, joined with "/".
                    string strTerminalInfo = string.Empty;
                    strTerminalInfo += SSCommon.ZeroFillFormat(intNo, 3) + "/";
                    strTerminalInfo += MainDataList.TerminalList[strKeys[intRow]].TerminalData["BI_NODE_NO"] + "/";
                    strTerminalInfo += MainDataList.TerminalList[strKeys[intRow]].TerminalData["BI_DEVICE_NAME"] + "/";
                    strTerminalInfo += MainDataList.TerminalList[strKeys[intRow]].TerminalData["BI_LOCATION"];
                    // Two columns per terminal. Pass 0 makes the _SEL column, an integer cell
                    // mapped through dicUnlockSet; pass 1 makes the _TEXT column, which holds a
                    // string. Header row 4 tells them apart with captions 50 and 51.
                    for (int intCol2 = 0; intCol2 < 2; intCol2++)
                    {
                        gdGrid.Cols.Add();
                        gdGrid.SetData(0, intStart, hdIp.Code1);
                        gdGrid.SetData(1, intStart, hdIp.Code2);
                        gdGrid.SetData(2, intStart, hdIp.Code3);
                        gdGrid.SetData(3, intStart, strTerminalInfo);
                        if (intCol2 == 0)
                        {
                            gdGrid.SetData(4, intStart, SSCommon.m_ColCaption50);
                        }
                        else
                        {
                            gdGrid.SetData(4, intStart, SSCommon.m_ColCaption51);
                        }

                        // Header rows 0 to 3 hold identical text across a pair, so allowing
                        // merging there lets the pair share one header.
                        gdGrid.Rows[0].AllowMerging = true;
                        gdGrid.Rows[1].AllowMerging = true;
                        gdGrid.Rows[2].AllowMerging = true;
                        gdGrid.Rows[3].AllowMerging = true;

                        if (intCol2 == 0)
                        {
                            // The node number in the name ties the column to a terminal. Each row
                            // compares it with its AddressBook and UnlockSet entries.
                            gdGrid.Cols[intStart].Name = MainDataList.TerminalList[strKeys[intRow]].TerminalData["BI_NODE_NO"] + COL_SEL;
                            gdGrid.Cols[intStart].Width = MainDataList.HeaderStyles["FU_IP_UNLOCK_SET"].Width;
                            gdGrid.Cols[intStart].DataType = typeof(int);
                            gdGrid.Cols[intStart].DataMap = dicUnlockSet;
                        }
                        else
                        {
                            gdGrid.Cols[intStart].Name = MainDataList.TerminalList[strKeys[intRow]].TerminalData["BI_NODE_NO"] + COL_TEXT;
                            gdGrid.Cols[intStart].Width = MainDataList.HeaderStyles["FU_IP_UNLOCK_SET"].Width;
                            gdGrid.Cols[intStart].DataType = typeof(string);
                        }
                        intStart++;
                    }

                    intNo++;
                }

                intStart = gdGrid.Cols.Fixed + gdGrid.Cols.Frozen;

                strKeys = MainDataList.TerminalList.Keys.ToArray();

                //一覧の設定値を設定
                for (int intRow = 0; intRow < strKeys.Length; intRow++)
                {
                    // strDt is the device-type key into MainDataList.DeviceTypes. That entry gives
                    // KeyName for the type caption and ItemFlag for the sound table.
                    string strDt = MainDataList.TerminalList[strKeys[intRow]].TerminalData["BI_DEVICE_TYPE"];
                    // Rows.Add appends at index intRow_1, since intRow_1 always equals the row
                    // count before the add.
                    gdGrid.Rows.Add();

                    //No.
                    string strNo = SSCommon.ZeroFillFormat(intNum, 3);
                    gdGrid.SetData(intRow_1, COL_CONST, strNo);   //定型項目

                    //連番
                    gdGrid.SetData(intRow_1, COL_NUM, MainDataList.TerminalList[strKeys[intRow]].TerminalData["BI_NODE_NO"]);
                    gdGrid.SetData(intRow_1, COL_NAME, MainDataList.TerminalList[strKeys[intRow]].TerminalData["BI_DEVICE_NAME"]);
                    gdGrid.SetData(intRow_1, COL_LOCATION, MainDataList.TerminalList[strKeys[intRow]].TerminalData["BI_LOCATION"]);
                    // Only the three listed KeyName values get a caption from the language data.
                    // Any other device type leaves the cell empty.
                    switch (MainDataList.DeviceTypes[strDt].KeyName)
                    {
                        case "IX-MV":
                            gdGrid.SetData(intRow_1, COL_DEVICE, SSConstLanguage.LanguageData.CmnTypeIxMvName);
                            break;
                        case "IX-DA":
                            gdGrid.SetData(intRow_1, COL_DEVICE, SSConstLanguage.LanguageData.CmnTypeIxDaName);
                            break;
                        case "IX-BA":
                            gdGrid.SetData(intRow_1, COL_DEVICE, SSConstLanguage.LanguageData.CmnTypeIxBaName);
                            break;
                        default:
                            break;
                    }

                    int intCol_1 = gdGrid.Cols["FU_UNLOCK_SOUND"].Index;

                    // ItemFlag picks this device's sound table in ComboBoxItems.UnlockSound. When
                    // it is "1" the sound cell is greyed and cleared below, and IsInputErr checks
                    // the sound only when it is "0".
                    string strItemFlag = MainDataList.DeviceTypes[strDt].ItemFlag;

                    // Each row gets its own drop-down, built from the device's sound values passed
                    // through SSCommon.CreateSoundsList with this terminal's key. It is attached
                    // to the cell style rather than the column, so rows can offer different lists.
                    ComboBox cmbSound = new ComboBox();
                    cmbSound.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
                    CellRange cellRange = gdGrid.GetCellRange(intRow_1, intCol_1);
                    ArrayList arySounds = new ArrayList();
                    arySounds.AddRange(ComboBoxItems.UnlockSound[strItemFlag].Values.ToArray());
                    ArrayList aryList = SSCommon.CreateSoundsList(strKeys[intRow], arySounds);
                    cmbSound.Items.AddRange(aryList.ToArray());
                    cmbSound.Font = new Font("Arial", 9);
                    cellRange.StyleNew.Editor = cmbSound;

                    // Per-cell map for the USE column, built from the device type. SetCellDataMap
                    // reads BI_NODE_NO from this row, so this call must come after the row's node
                    // cell has been filled above.
                    SetCellDataMap(SSCommon.CreateUseComboList(strDt), intRow_1, "FU_CONTACT_OUTPUT_1_USE");

                    // Decodes the stored sound. When FU_UNLOCK_SOUND_VER2 is "12", the text in
                    // FU_UNLOCK_SOUND is shown as is. Otherwise VER2 is a key into the device's
                    // sound table and its value is shown, and an empty or unknown key leaves the
                    // cell empty. IsSaveUnlock does the reverse.
                    string strKey = string.Empty;
                    if (MainDataList.TerminalList[strKeys[intRow]].TerminalData["FU_UNLOCK_SOUND_VER2"] == "12")
                    {
                        strKey = MainDataList.TerminalList[strKeys[intRow]].TerminalData["FU_UNLOCK_SOUND"];
                    }
                    else
                    {
                        if (!string.IsNullOrEmpty(MainDataList.TerminalList[strKeys[intRow]].TerminalData["FU_UNLOCK_SOUND_VER2"]))
                        {
                            string strWk = MainDataList.TerminalList[strKeys[intRow]].TerminalData["FU_UNLOCK_SOUND_VER2"];
                            if (ComboBoxItems.UnlockSound[strItemFlag].ContainsKey(strWk))
                            {
                                strKey = ComboBoxItems.UnlockSound[strItemFlag][strWk];
                            }
                        }
                    }

                    gdGrid.SetData(intRow_1, "FU_UNLOCK_SOUND", strKey);
                    gdGrid.SetData(intRow_1, "FU_UNLOCK_KEY", MainDataList.TerminalList[strKeys[intRow]].TerminalData["FU_UNLOCK_KEY"]);
                    gdGrid.SetData(intRow_1, "FU_CONTACT_OUTPUT_1_USE", MainDataList.TerminalList[strKeys[intRow]].TerminalData["FU_CONTACT_OUTPUT_1_USE"]);

                    intCol = intStartShow;
                    // For ItemFlag "1" the sound value just written is removed and the cell
                    // greyed, so BeforeEdit blocks it.
                    if (strItemFlag.Equals("1"))
                    {
                        int intCol3 = gdGrid.Cols["FU_UNLOCK_SOUND"].Index;
                        CellRange cellSound = gdGrid.GetCellRange(intRow_1, intCol3);
                        cellSound.StyleNew.BackColor = SSCommon.m_ColorUnEditable;
                        gdGrid.SetData(intRow_1, "FU_UNLOCK_SOUND", null);
                    }
                    // Steps two columns at a time over the pairs. A pair is usable for this row
                    // only when its node number is element 0 of some entry in the row terminal's
                    // AddressBook. Otherwise both cells are greyed and the text cell shows "-".
                    // For a usable pair, the UnlockSet entry with the same node supplies the
                    // selection and the text.
                    for (int intCol2 = intCol; intCol2 < gdGrid.Cols.Count; intCol2 += 2)
                    {
                        string strColName = gdGrid.Cols[intCol2].Name;
                        bool blFound = false;
                        int[] intArray = MainDataList.TerminalList[strKeys[intRow]].AddressBook.Keys.ToArray();
                        for (int intWk = 0; intWk < intArray.Length; intWk++)
                        {
                            string strWk = SSCommon.GetArrayItem(MainDataList.TerminalList[strKeys[intRow]].AddressBook[intArray[intWk]], 0) + COL_SEL;
                            if (strColName.Equals(strWk))
                            {
                                blFound = true;
                                break;
                            }
                        }
                        if (!blFound)
                        {
                            CellRange cell;
                            cell = gdGrid.GetCellRange(intRow_1, intCol2);
                            cell.StyleNew.BackColor = SSCommon.m_ColorUnEditable;
                            cell = gdGrid.GetCellRange(intRow_1, intCol2 + 1);
                            cell.StyleNew.BackColor = SSCommon.m_ColorUnEditable;
                            // OwnerDrawCell leaves the dash unmasked. The selection cell stays
                            // empty, which IsInputErr accepts only because the cell is grey.
                            gdGrid.SetData(intRow_1, intCol2 + 1, "-");
                        }
                        else
                        {
                            int[] aryItems = MainDataList.TerminalList[strKeys[intRow]].UnlockSet.Keys.ToArray();
                            for (int intWk = 0; intWk < aryItems.Length; intWk++)
                            {
                                // UnlockSet entries are lists of node, selection and text, the
                                // same layout IsSaveUnlock writes back.
                                string strWK = SSCommon.GetArrayItem(MainDataList.TerminalList[strKeys[intRow]].UnlockSet[aryItems[intWk]], 0);
                                string strSel = SSCommon.GetArrayItem(MainDataList.TerminalList[strKeys[intRow]].UnlockSet[aryItems[intWk]], 1);
                                string strText = SSCommon.GetArrayItem(MainDataList.TerminalList[strKeys[intRow]].UnlockSet[aryItems[intWk]], 2);
                                if (strColName.Equals(strWK + COL_SEL))
                                {
                                    gdGrid.SetData(intRow_1, intCol2, strSel);
                                    gdGrid.SetData(intRow_1, intCol2 + 1, strText);
                                    // Selection "1" takes no free text, so the text cell is
                                    // greyed, matching what AfterEdit does when the user picks
                                    // "1".
                                    if (strSel.Equals("1"))
                                    {
                                        int intCol3 = gdGrid.Cols[strWK + COL_TEXT].Index;
                                        CellRange cell = gdGrid.GetCellRange(intRow_1, intCol3);
                                        cell.StyleNew.BackColor = SSCommon.m_ColorUnEditable;
                                    }
                                    break;
                                }
                            }
                        }
                    }

                    int colTimeSel = gdGrid.Cols["FU_CONTACT_OUTPUT_1_TIME_SEL"].Index;
                    int colTimeText = gdGrid.Cols["FU_CONTACT_OUTPUT_1_TIME"].Index;
                    int colTimeSec = gdGrid.Cols["FU_CONTACT_OUTPUT_1_TIME_COMBO"].Index;
                    int colEdit = gdGrid.Cols["FU_CONTACT_OUTPUT_1_USE"].Index;

                    CellRange cellSel = gdGrid.GetCellRange(intRow_1, colTimeSel);
                    CellRange cellText = gdGrid.GetCellRange(intRow_1, colTimeText);
                    CellRange cellSec = gdGrid.GetCellRange(intRow_1, colTimeSec);
                    CellRange cellTblUse = gdGrid.GetCellRange(intRow_1, colEdit);

                    // The stored TIME_SEL value is the output time itself, not a mode. The
                    // branches below split it into a mode and a value.
                    string result = MainDataList.TerminalList[strKeys[intRow]].TerminalData["FU_CONTACT_OUTPUT_1_TIME_SEL"];
                    string strCtrl1 = MainDataList.DeviceTypes[strDt].ItemFlag;

                    int intTime = SSCommon.TryParseInt32(result);

                    // 200 to 2000 is mode 1 with the number in TIME, e.g. 1500 shows "1500". 2000
                    // satisfies this test first, so it never reaches mode 2.
                    if ((intTime >= 200) && (intTime <= 2000))
                    {
                        //スピンボタンのセットと選択文字列
                        gdGrid.SetData(intRow_1, "FU_CONTACT_OUTPUT_1_TIME_SEL", 1);
                        gdGrid.SetData(intRow_1, "FU_CONTACT_OUTPUT_1_TIME", intTime.ToString());

                        cellText.StyleNew.BackColor = SSCommon.m_ColorEditable;
                        cellSec.StyleNew.BackColor = SSCommon.m_ColorUnEditable;
                    }
                    else if ((intTime >= 2000) && (intTime <= 300000))
                    {
                        //コンボボックスのセット
                        string timeSet = (intTime / 1000).ToString();
                        // Above 2000 up to 300000 is mode 2, with the value divided by 1000 in
                        // integer arithmetic, e.g. 5000 gives "5" and 2500 gives "2".
                        gdGrid.SetData(intRow_1, "FU_CONTACT_OUTPUT_1_TIME_SEL", 2);
                        gdGrid.SetData(intRow_1, "FU_CONTACT_OUTPUT_1_TIME_COMBO", timeSet);

                        //編集
                        cellText.StyleNew.BackColor = SSCommon.m_ColorUnEditable;
                        cellSec.StyleNew.BackColor = SSCommon.m_ColorEditable;
                    }
                    else
                    {
                        //制御の種類がプリセット制御、連続制御以外の場合 & 切替の場合
                        gdGrid.SetData(intRow_1, "FU_CONTACT_OUTPUT_1_TIME_SEL", 0);
                        // Any number below 200 or above 300000 selects mode 0, with both value
                        // cells greyed and left empty.
                        cellText.StyleNew.BackColor = SSCommon.m_ColorUnEditable;
                        cellSec.StyleNew.BackColor = SSCommon.m_ColorUnEditable;
                    }

                    //行の高さを指定する
                    gdGrid.Rows[intRow_1].Height = 25;

                    //次行の設定のためにインクリメント
                    intNum++;

                    intRow_1++;
                }

                //設定時行の判定
                gdGrid.Cols.Add();
                // EDIT_ROW is hidden and appended after every pair, so the pair stepping in
                // IsInputErr and IsSaveUnlock stays aligned, and both of those loops skip
                // invisible columns. CellEditable, ChangeCellEditColor and paste set it to true on
                // changed rows.
                gdGrid.Cols[gdGrid.Cols.Count - 1].Name = "EDIT_ROW";
                gdGrid.Cols[gdGrid.Cols.Count - 1].Visible = false;
            }
            catch (Exception ex)
            {
                // Rethrown to the constructor, which reports it.
                throw ex;
            }
        }

        /// <summary>
        /// セル編集色の変更
        /// </summary>
        private void ChangeCellEditColor(int intRow, int intCol, string strNew)
        {
            try
            {
                // Called from ValidateEdit before the edit is stored. If the editor text differs
                // from the current value, the cell being edited (CursorCell) turns m_ColorEdit,
                // the row's EDIT_ROW becomes true and the shared SSCommon.EditFlag is set. Equal
                // text, e.g. "5" over "5", changes nothing.
                string strOld = SSCommon.TryParseString(gdGrid.GetData(intRow, intCol));
                if (!strOld.Equals(strNew))
                {
                    //背景色変更
                    gdGrid.CursorCell.StyleNew.BackColor = SSCommon.m_ColorEdit;
                    //編集した行を保存
                    gdGrid.SetData(intRow, "EDIT_ROW", true);
                    //変更があることを記憶
                    SSCommon.EditFlag = true;
                }
            }
            catch (Exception ex)
            {
                // Rethrown to ValidateEdit, whose catch shows it.
                throw ex;
            }
        }

        /// <summary>
        /// 編集の保存
        /// </summary>
        /// <returns>保存の成功可否、True：成功、False：失敗</returns>
        public bool IsSaveUnlock()
        {
            // Stays false only when IsInputErr finds an error. On success it becomes true after
            // the files are written and the colours are reset.
            bool blResult = false;
            try
            {
                //定義
                ArrayList aryNode = new ArrayList();    //設定した終端装置アドレスを保存
                string strAdrs = string.Empty;            //終端装置アドレス
                TerminalDataList terminal;                   //終端装置クラス

                //固定行と固定列のセル数の合計を取得
                int intRows = gdGrid.Rows.Fixed + gdGrid.Rows.Frozen;
                int intColumns = gdGrid.Cols.Fixed + gdGrid.Cols.Frozen;

                int intCol = 0;

                //入力チェック
                if (IsInputErr(intRows, intColumns) == false) return blResult;

                for (int intRow2 = intRows; intRow2 < gdGrid.Rows.Count; intRow2++)
                {
                    // Column 1 holds BI_NODE_NO, the key of the row's terminal in
                    // MainDataList.TerminalList.
                    strAdrs = SSCommon.TryParseString(gdGrid.GetData(intRow2, 1));
                    terminal = MainDataList.TerminalList[strAdrs];
                    int intAddress = 0;
                    aryNode.Add(strAdrs);

                    //dicUnlockSetを初期化する
                    terminal.UnlockSet.Clear();
                    // intCol is the first pair column, one past USE. The first loop covers feature
                    // columns 5 to 10 and the second loop covers the pairs.
                    intCol = gdGrid.Cols["FU_CONTACT_OUTPUT_1_USE"].Index + 1;

                    for (int intCol2 = intColumns; intCol2 < intCol; intCol2++)
                    {
                        string strNo = string.Empty;

                        switch (gdGrid.Cols[intCol2].Name)
                        {
                            // continue inside this switch moves on to the next column. An empty
                            // sound index leaves both stored sound fields unchanged.
                            case ("FU_UNLOCK_SOUND"):
                                //編集中の文字列を取得
                                strNo = SSCommon.TryParseString(gdGrid.GetData(intRow2, intCol2));
                                string strDeviceType = terminal.TerminalData["BI_DEVICE_TYPE"];
                                string strItemFlag = MainDataList.DeviceTypes[strDeviceType].ItemFlag;
                                string strIndex = SSCommon.GetSoundIndexFromValue(strNo, terminal.UserSounds, ComboBoxItems.UnlockSound[strItemFlag]);
                                if (string.IsNullOrEmpty(strIndex))
                                {
                                    continue;
                                }
                                //クラスにセットする
                                terminal.TerminalData["FU_UNLOCK_SOUND_VER2"] = strIndex;
                                // Index "12" or an empty cell stores the cell text itself; any
                                // other index stores its m_SoundNameJPN entry.
                                // FU_UNLOCK_SOUND_VER2 always receives the index.
                                if (strIndex.Equals("12") || string.IsNullOrEmpty(strNo))
                                {
                                    terminal.TerminalData["FU_UNLOCK_SOUND"] = strNo;
                                }
                                else
                                {
                                    terminal.TerminalData["FU_UNLOCK_SOUND"] = SSCommon.m_SoundNameJPN[strIndex];
                                }
                                continue;

                            case ("FU_UNLOCK_KEY"):
                                //編集中の文字列を取得
                                strNo = SSCommon.TryParseString(gdGrid.GetData(intRow2, intCol2));
                                //クラスにセットする
                                terminal.TerminalData["FU_UNLOCK_KEY"] = strNo;
                                continue;

                            // The mode decides the source. "0" stores "0" itself, "1" stores the
                            // TIME text, and "2" stores the TIME_COMBO number times 1000, e.g. "5"
                            // becomes "5000". The result goes to both FU_CONTACT_OUTPUT_1_TIME_SEL
                            // and CU_CONTACT_OUTPUT_1_OUTPUT_TIME, and any other mode writes an
                            // empty string.
                            case ("FU_CONTACT_OUTPUT_1_TIME_SEL"):
                                //編集中の文字列を取得
                                string chk = SSCommon.TryParseString(gdGrid.GetData(intRow2, "FU_CONTACT_OUTPUT_1_TIME_SEL"));
                                switch (chk)
                                {
                                    case "0":
                                        //編集中の文字列を取得
                                        strNo = SSCommon.TryParseString(gdGrid.GetData(intRow2, "FU_CONTACT_OUTPUT_1_TIME_SEL"));
                                        break;

                                    case "1":
                                        //編集中の文字列を取得
                                        strNo = SSCommon.TryParseString(gdGrid.GetData(intRow2, "FU_CONTACT_OUTPUT_1_TIME"));
                                        break;

                                    case "2":
                                        //編集中の文字列を取得
                                        strNo = SSCommon.TryParseString(gdGrid.GetData(intRow2, "FU_CONTACT_OUTPUT_1_TIME_COMBO"));
                                        // int.Parse throws on a non-number. IsInputErr has already
                                        // rejected an empty combo in mode 2.
                                        int intCode = int.Parse(strNo) * 1000;
                                        strNo = intCode.ToString();
                                        break;

                                    default:
                                        break;
                                }
                                terminal.TerminalData["FU_CONTACT_OUTPUT_1_TIME_SEL"] = strNo;
                                terminal.TerminalData["CU_CONTACT_OUTPUT_1_OUTPUT_TIME"] = strNo;
                                continue;
                            case ("FU_CONTACT_OUTPUT_1_USE"):
                                //编集中の文字列を取得
                                strNo = SSCommon.TryParseString(gdGrid.GetData(intRow2, intCol2));
                                // Empty, "-1" and "0" are all stored as an empty string, in both
                                // the CU and FU usage keys.
                                if (string.IsNullOrEmpty(strNo) || strNo.Equals("-1") || strNo.Equals("0"))
                                {
                                    strNo = string.Empty;
                                }
                                //クラスにセットする
                                terminal.TerminalData["CU_CONTACT_OUTPUT_1_USAGE"] = strNo;
                                terminal.TerminalData["FU_CONTACT_OUTPUT_1_USE"] = strNo;
                                continue;

                            // The TIME and TIME_COMBO columns land here and are skipped, since the
                            // TIME_SEL case reads them by name.
                            default:
                                break;
                        }
                    }

                    // Each pair is handled once: the explicit intCol2++ plus the loop's own
                    // increment moves two columns. Hidden EDIT_ROW, the last column, is skipped by
                    // continue.
                    for (int intCol2 = intCol; intCol2 < gdGrid.Cols.Count; intCol2++)
                    {
                        //表示されていないセルの書き込みをスキップ
                        if (gdGrid.Cols[intCol2].Visible == false)
                        {
                            continue;
                        }

                        //ステータスバーとサウンドの選択の書き込み（= 2）
                        string strKey = gdGrid.Cols[intCol2].Name.Replace(COL_SEL, "");

                        //ステータスバーの選択の書き込み
                        string strWk = SSCommon.TryParseString(gdGrid.GetData(intRow2, intCol2));

                        //サウンドの選択
                        string strWkStrKey = SSCommon.TryParseString(gdGrid.GetData(intRow2, intCol2 + 1));

                        //ステータスバーの選択に対して
                        //サウンド・フリーテキストを設定する
                        if (!string.IsNullOrEmpty(strWk) && !strWk.Equals("-"))
                        {
                            ArrayList aryAdrs = new ArrayList();
                            aryAdrs.Add(strKey);
                            aryAdrs.Add(strWk);        // 使用サウンド
                            aryAdrs.Add(strWkStrKey);                           // フリーテキスト
                            terminal.UnlockSet.Add(intAddress, aryAdrs);//
                            intAddress++;
                        }
                        intCol2++;
                    }

                    //開始位置を再設定
                    intRows = gdGrid.Rows.Fixed + gdGrid.Rows.Frozen;
                    intColumns = gdGrid.Cols.Fixed + gdGrid.Cols.Frozen;
                }

                // 全アドレス分書き出し
                for (int intWk = 0; intWk < aryNode.Count; intWk++)
                {
                    strAdrs = SSCommon.TryParseString(aryNode[intWk]);
                    terminal = MainDataList.TerminalList[strAdrs];
                    // 装置毎データ書き出し
                    SSCommon.WriteSettingFile(strAdrs, terminal);
                }

                // After saving, every non-grey cell right of the left block goes back to
                // m_ColorEditable. This clears the m_ColorEdit and m_ColorErr marks while keeping
                // the grey cells that encode what may be edited.
                for (int intRow2 = gdGrid.Rows.Fixed; intRow2 < gdGrid.Rows.Count; intRow2++)
                {
                    for (int intCol2 = gdGrid.Cols.Frozen; intCol2 < gdGrid.Cols.Count; intCol2++)
                    {
                        CellRange cell = gdGrid.GetCellRange(intRow2, intCol2);
                        CellStyle style = cell.StyleDisplay;

                        //ステータスバー・フリーテキストが編集状態のグレーアウトの場合は色付けしない
                        if (!style.BackColor.Equals(SSCommon.m_ColorUnEditable))
                        {
                            cell.StyleNew.BackColor = SSCommon.m_ColorEditable;
                        }
                    }
                }

                //保存成功
                blResult = true;
            }
            catch (Exception ex)
            {
                // Any failure is passed to the caller. Files already written stay written.
                throw ex;
            }
            return blResult;
        }

        /// <summary>
        /// 入力エラーチェック
        /// </summary>
        /// <returns>エラーチェックの結果、True：正常、False：異常あり</returns>
        private bool IsInputErr(int intStartRow, int intStartCol)
        {
            // Returns true when no checked cell fails and false when at least one does. Every cell
            // it checks is recoloured, m_ColorErr on failure and m_ColorEditable on success, so
            // one call both validates and marks.
            bool blResult = false;
            try
            {
                ErrChkCommon errChk = new ErrChkCommon();

                //定義
                string strInput = string.Empty;
                string strState = string.Empty;
                bool blErr = false;

                int intCol = 0;

                //行ループ
                for (int intRow = intStartRow; intRow < gdGrid.Rows.Count; intRow++)
                {
                    //列ループ
                    for (int intCol2 = intStartCol; intCol2 < gdGrid.Cols.Count; intCol2++)
                    {
                        //表示されていないセルの書き込みをスキップ
                        if (gdGrid.Cols[intCol2].Visible == false) { continue; }

                        // The row's node, device type and ItemFlag are looked up again for every
                        // column.
                        string cur_addr = SSCommon.TryParseString(gdGrid.GetData(intRow, "BI_NODE_NO"));
                        string device_type = MainDataList.TerminalList[cur_addr].TerminalData["BI_DEVICE_TYPE"];
                        string itemFlag = MainDataList.DeviceTypes[device_type].ItemFlag;

                        CellRange cell;

                        // Named feature columns get their own rules. Any other column reaches
                        // default, which reads it as a selection cell with its text at the next
                        // index and then skips that next column.
                        switch (gdGrid.Cols[intCol2].Name)
                        {
                            case "FU_UNLOCK_SOUND":
                                // The sound is checked only for ItemFlag "0". Other flags skip the
                                // column.
                                if (!itemFlag.Equals("0")) continue;

                                //文字列を取得
                                strInput = SSCommon.TryParseString(gdGrid.GetData(intRow, "FU_UNLOCK_SOUND"));
                                //自モジュール入力チェック
                                if (errChk.IsInputItem("FU_UNLOCK_SOUND", strInput) == false)
                                {
                                    //編集状態の終端装置のサウンド内部的なエラーの場合
                                    cell = gdGrid.GetCellRange(intRow, intCol2);
                                    // A passing cell is reset to m_ColorEditable below, which also
                                    // drops any m_ColorEdit mark.
                                    cell.StyleNew.BackColor = SSCommon.m_ColorErr;
                                    blErr = true;
                                }
                                else
                                {
                                    cell = gdGrid.GetCellRange(intRow, intCol2);
                                    cell.StyleNew.BackColor = SSCommon.m_ColorEditable;
                                }
                                break;

                            case "FU_UNLOCK_KEY":
                                //文字列を取得
                                strInput = SSCommon.TryParseString(gdGrid.GetData(intRow, "FU_UNLOCK_KEY"));
                                //自モジュール入力チェック
                                if (errChk.IsInputItem("FU_UNLOCK_KEY", strInput) == false)
                                {
                                    //編集状態の終端装置のサウンド内部的なエラーの場合
                                    cell = gdGrid.GetCellRange(intRow, intCol2);
                                    cell.StyleNew.BackColor = SSCommon.m_ColorErr;
                                    blErr = true;
                                }
                                else
                                {
                                    cell = gdGrid.GetCellRange(intRow, intCol2);
                                    cell.StyleNew.BackColor = SSCommon.m_ColorEditable;
                                }
                                break;

                            case "FU_CONTACT_OUTPUT_1_TIME_SEL":

                                switch (SSCommon.TryParseString(gdGrid.GetData(intRow, intCol2)))
                                {
                                    // Mode 0 needs no value.
                                    case "0":
                                        break;

                                    // Mode 1 needs TIME to be non-empty and to pass the
                                    // FU_CONTACT_OUTPUT_1_TIME rule.
                                    case "1":
                                        strInput = SSCommon.TryParseString(gdGrid.GetData(intRow, "FU_CONTACT_OUTPUT_1_TIME"));

                                        if (!errChk.IsInputItem("FU_CONTACT_OUTPUT_1_TIME", strInput) || string.IsNullOrEmpty(strInput))
                                        {
                                            intCol = gdGrid.Cols["FU_CONTACT_OUTPUT_1_TIME"].Index;
                                            cell = gdGrid.GetCellRange(intRow, intCol);
                                            cell.StyleNew.BackColor = SSCommon.m_ColorErr;
                                            blErr = true;
                                        }
                                        else
                                        {
                                            intCol = gdGrid.Cols["FU_CONTACT_OUTPUT_1_TIME"].Index;
                                            cell = gdGrid.GetCellRange(intRow, intCol);
                                            cell.StyleNew.BackColor = SSCommon.m_ColorEditable;
                                        }
                                        break;

                                    // Mode 2 needs a combo value whose product with 1000 lies in
                                    // 3000 to 300000. For example "5" gives 5000 and passes, "2"
                                    // gives 2000 and fails, and "301" gives 301000 and fails. An
                                    // empty combo also fails.
                                    case "2":
                                        strInput = SSCommon.TryParseString(gdGrid.GetData(intRow, "FU_CONTACT_OUTPUT_1_TIME_COMBO"));

                                        if (!string.IsNullOrEmpty(strInput))
                                        {
                                            int intCode = SSCommon.TryParseInt32(strInput) * 1000;
                                            strInput = intCode.ToString();

                                            if (intCode < 3000 || intCode > 300000)
                                            {
                                                intCol = gdGrid.Cols["FU_CONTACT_OUTPUT_1_TIME_COMBO"].Index;
                                                cell = gdGrid.GetCellRange(intRow, intCol);
                                                cell.StyleNew.BackColor = SSCommon.m_ColorErr;
                                                blErr = true;
                                            }
                                            else
                                            {
                                                intCol = gdGrid.Cols["FU_CONTACT_OUTPUT_1_TIME_COMBO"].Index;
                                                cell = gdGrid.GetCellRange(intRow, intCol);
                                                cell.StyleNew.BackColor = SSCommon.m_ColorEditable;
                                            }
                                        }
                                        else
                                        {
                                            intCol = gdGrid.Cols["FU_CONTACT_OUTPUT_1_TIME_COMBO"].Index;
                                            cell = gdGrid.GetCellRange(intRow, intCol);
                                            cell.StyleNew.BackColor = SSCommon.m_ColorErr;
                                            blErr = true;
                                        }
                                        break;

                                    // Any other mode, including an empty cell, marks the mode cell
                                    // itself.
                                    default:
                                        intCol = gdGrid.Cols["FU_CONTACT_OUTPUT_1_TIME_SEL"].Index;
                                        cell = gdGrid.GetCellRange(intRow, intCol);
                                        cell.StyleNew.BackColor = SSCommon.m_ColorErr;
                                        blErr = true;
                                        break;
                                }
                                break;

                            case "FU_CONTACT_OUTPUT_1_USE":
                                //使用不可のセルのエリアチェックは行わない
                                //文字列を取得
                                strInput = SSCommon.TryParseString(gdGrid.GetData(intRow, "FU_CONTACT_OUTPUT_1_USE"));
                                // "-1" is treated as empty before the check, in line with
                                // IsSaveUnlock, which stores "-1" as empty.
                                if (strInput.Equals("-1"))
                                {
                                    strInput = string.Empty;
                                }
                                if (errChk.IsInputItem("FU_CONTACT_OUTPUT_1_USE", strInput) == false)
                                {
                                    //編集状態の終端装置のサウンド内部的なエラーの場合
                                    cell = gdGrid.GetCellRange(intRow, intCol2);
                                    cell.StyleNew.BackColor = SSCommon.m_ColorErr;
                                    blErr = true;
                                }
                                else
                                {
                                    cell = gdGrid.GetCellRange(intRow, intCol2);
                                    cell.StyleNew.BackColor = SSCommon.m_ColorEditable;
                                }
                                break;

                            default:
                                //_SEL, _TEXT
                                strState = SSCommon.TryParseString(gdGrid.GetData(intRow, intCol2));
                                strInput = SSCommon.TryParseString(gdGrid.GetData(intRow, intCol2 + 1));
                                // Selection "2" allows free text, which must pass the
                                // FU_IP_UNLOCK_SET_KEY rule.
                                if (strState.Equals("2"))
                                {
                                    // テキスト入力可の場合
                                    if (!errChk.IsInputItem("FU_IP_UNLOCK_SET_KEY", strInput))
                                    {
                                        //編集状態の終端装置のサウンド内部的なエラーの場合
                                        cell = gdGrid.GetCellRange(intRow, intCol2 + 1);
                                        cell.StyleNew.BackColor = SSCommon.m_ColorErr;
                                        blErr = true;
                                    }
                                    else
                                    {
                                        cell = gdGrid.GetCellRange(intRow, intCol2 + 1);
                                        cell.StyleNew.BackColor = SSCommon.m_ColorEditable;
                                    }
                                }
                                else
                                {
                                    // An empty selection is an error only on a cell that is not
                                    // grey. Pairs greyed because the node is not in the row's
                                    // AddressBook may stay empty, and a non-empty selection other
                                    // than "2" passes unchecked.
                                    if (string.IsNullOrEmpty(strState))
                                    {
                                        //編集状態の終端装置のサウンド内部的な
                                        cell = gdGrid.GetCellRange(intRow, intCol2);
                                        if (cell.StyleDisplay.BackColor.ToArgb() != SSCommon.m_ColorUnEditable.ToArgb())
                                        {
                                            //エラーを出力
                                            cell.StyleNew.BackColor = SSCommon.m_ColorErr;
                                            blErr = true;
                                        }
                                    }
                                }
                                //テキスト列を読み飛ばす
                                intCol2++;
                                break;
                        }
                    }
                }

                //エラーなしの場合
                if (blErr == false)
                {
                    blResult = true;
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
            return blResult;
        }

        /// <summary>
        /// セルデータマップの設定
        /// </summary>
        /// <param name="intRow">行</param>
        /// <param name="dics">辞書</param>
        /// <param name="strKeyName">キー名</param>
        private void SetCellDataMap(Dictionary<string, string> dics, int intRow, string strKeyName)
        {
            try
            {
                // Reads this row's node number, so the row's BI_NODE_NO cell must be filled before
                // the call. The terminal and device-type lookups follow from it.
                string strAdrs = SSCommon.TryParseString(gdGrid.GetData(intRow, "BI_NODE_NO"));
                string strTerminalType = MainDataList.TerminalList[strAdrs].TerminalData["BI_DEVICE_TYPE"];
                string strItemFlag = MainDataList.DeviceTypes[strTerminalType].ItemFlag;
                System.Collections.SortedList hashData = new System.Collections.SortedList();

                string[] keys = dics.Keys.ToArray();
                for (int intCnt = 0; intCnt < keys.Length; intCnt++)
                {
                    // Keys become integers in a SortedList, e.g. "1" becomes 1. A non-numeric or
                    // duplicate key throws, and the exception is rethrown.
                    hashData.Add(int.Parse(keys[intCnt]), dics[keys[intCnt]]);
                }
                CellRange cell;
                cell = gdGrid.GetCellRange(intRow, gdGrid.Cols[strKeyName].Index);
                // Set on the cell's own style, this type and map override the column's, so each
                // row can list different choices.
                cell.StyleNew.DataType = typeof(int);
                cell.StyleNew.DataMap = hashData;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Column-wide variant: every row of the column shares one integer-keyed map.
        /// </summary>
        private void SetCellDataMap(Dictionary<string, string> dics, string strKeyName)
        {
            try
            {
                System.Collections.SortedList hashData = new System.Collections.SortedList();
                string[] keys = dics.Keys.ToArray();
                for (int intRow = 0; intRow < keys.Length; intRow++)
                {
                    hashData.Add(int.Parse(keys[intRow]), dics[keys[intRow]]);
                }
                gdGrid.Cols[strKeyName].DataType = typeof(int);
                gdGrid.Cols[strKeyName].DataMap = hashData;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        #endregion

        #region イベントハンドラ

        /// <summary>
        /// セルの表示データのデータ作成イベント
        /// </summary>
        /// <param name="sender">イベントの発生元</param>
        /// <param name="e">イベントの引数</param>
        private void SystemConfigGrid_OwnerDrawCell(object sender, C1.Win.C1FlexGrid.OwnerDrawCellEventArgs e)
        {
            // Works only on data rows, so header captions are never masked. In _TEXT columns and
            // FU_UNLOCK_KEY every drawn character becomes '*', e.g. "1234" draws as "****". "-"
            // stays visible so unavailable pairs still show the dash. Only the drawn text changes,
            // not the cell value.
            if (e.Row >= gdGrid.Rows.Fixed)
            {
                //文字列を問い合わせる列名
                string strCol = gdGrid.Cols[e.Col].Name;
                //セル書式変更実施
                if (strCol.EndsWith(COL_TEXT) || strCol.Equals("FU_UNLOCK_KEY"))
                {
                    //セルの値が「-」以外なら
                    if (e.Text != "-")
                    {
                        //*を表示
                        e.Text = new string('*', e.Text.Length);
                    }
                }
            }
        }

        /// <summary>
        /// セルのドロップダウン表示処理が起こったときに呼ばれる
        /// </summary>
        /// <param name="sender">イベントの発生元</param>
        /// <param name="e">イベントの引数</param>
        private void SystemConfigGrid_SetupEditor(object sender, C1.Win.C1FlexGrid.RowColEventArgs e)
        {
            // The editor is cast to TextBox. For a cell with a ComboBox editor the cast throws and
            // the catch ignores it, so only text editors are touched. Masked columns get '*' as
            // the password character, and other columns get '\0' so a mask left from a previous
            // cell is removed.
            try
            {
                //文字列を問い合わせる列名
                string strCol = gdGrid.Cols[e.Col].Name;
                //セルのエディット処理を取得
                System.Windows.Forms.TextBox txRef = (System.Windows.Forms.TextBox)gdGrid.Editor;
                //セル書式変更実施
                if (strCol.EndsWith(COL_TEXT) || strCol.Equals("FU_UNLOCK_KEY"))
                {
                    if (txRef != null)
                    {
                        txRef.PasswordChar = '*';
                    }
                }
                else
                {
                    txRef.PasswordChar = '\0';
                }
            }
            catch (Exception)
            {
                //*表示を制御できなくても、編集に問題がない…ので例外は放置
            }
        }
        /// <summary>
        /// Filters typed characters. Backspace, char 8, is always allowed. For columns with a
        /// MainDataList.InputStyle entry, each character must pass ErrChkCommon.IsPreesKeyFormat,
        /// otherwise Handled is set and the key is dropped. Other columns accept any character.
        /// </summary>
        private void gdGrid_KeyPressEdit(object sender, C1.Win.C1FlexGrid.KeyPressEditEventArgs e)
        {
            try
            {
                int intRow = this.gdGrid.Row;
                int intCol = this.gdGrid.Col;
                string strCol = this.gdGrid.Cols[intCol].Name;
                //バックスペースは無視
                if (e.KeyChar.Equals((char)8)) return;
                //条件付きチェックがあるか確認
                if (MainDataList.InputStyle.ContainsKey(strCol))
                {
                    ErrChkCommon errChk = new ErrChkCommon();
                    //運転入力文字チェック
                    string strFrom = e.KeyChar.ToString();
                    if (!errChk.IsPreesKeyFormat(strCol, e.KeyChar))
                    {
                        //エラーの場合は入力を却下
                        e.Handled = true;
                    }
                }
            }
            catch (Exception ex)
            {
                SSCommon.MessageError(ex);
            }
        }

        /// <summary>
        /// キーを押したときのイベントハンドラ
        /// </summary>
        /// <param name="sender">イベントの発生元</param>
        /// <param name="e">イベントの引数</param>
        private void gdGrid_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            // Delete marks cells in the selection. Ctrl+V and Shift+Insert replace the grid's
            // paste with CellRangePaste followed by AfterEdit, which reads the selection that
            // CellRangePaste leaves on the pasted range, so mode and selection colours follow the
            // pasted values. Ctrl+C is replaced by CellRangeCopy.
            try
            {
                //行と列
                int intRow = gdGrid.Row;
                int intCol = gdGrid.Col;

                string strAddress = SSCommon.TryParseString(gdGrid.GetData(intRow, intCol));

                string strCol = gdGrid.Cols[intCol].Name;

                //コンテロールキーのチェック
                if (strCol.IndexOf(COL_SEL) > -1)
                {
                    if (e.KeyData == Keys.Delete || e.KeyData == (Keys.Control | Keys.X))
                    {
                        e.Handled = true;
                        return;
                    }
                }

                // Which branch runs depends only on the cursor column. With the cursor in the left
                // block nothing is done; otherwise every non-grey cell between the cursor and
                // RowSel/ColSel is passed to CellEditable with an empty value.
                if (e.KeyCode == Keys.Delete)
                {
                    switch (intCol)
                    {
                        case 0:           // 0:「定型項目」の列
                        case 1:           // 1:「No.」の列
                        case 2:           // のセルは処理しない
                        case 3:           // 3:の「設置場所」列
                        case 4:           // 4:の「機器の種類」の列
                            e.Handled = false;
                            break;
                        default:
                            int intRowLast = gdGrid.RowSel;
                            int intColLast = gdGrid.ColSel;
                            // Min and Max make the loop work whichever way the selection was
                            // dragged, e.g. cursor row 9 with RowSel 6 covers rows 6 to 9.
                            for (int intWkRow = Math.Min(intRow, intRowLast); intWkRow <= Math.Max(intRow, intRowLast); intWkRow++)
                            {
                                for (int intWkCol = Math.Min(intCol, intColLast); intWkCol <= Math.Max(intCol, intColLast); intWkCol++)
                                {
                                    // CellEditable marks only cells whose value is not already
                                    // empty, setting m_ColorEdit, EDIT_ROW and EditFlag. It writes
                                    // no value itself.
                                    CellStyle cs = gdGrid.GetCellRange(intWkRow, intWkCol).StyleDisplay;
                                    //編集不可以外のすべてのセルを削除処理対象とする
                                    if (cs.BackColor != SSCommon.m_ColorUnEditable)
                                    {
                                        //空文字列でコンボボックスを変えるのは困難なのでそういう作りにしない
                                        CellEditable(intWkRow, intWkCol, "");
                                    }
                                }
                            }
                            break;
                    }
                }
                //ペーストキー又はペーストキーに準じるキーが押された場合
                else if (e.KeyData == (Keys.V | Keys.Control) || e.KeyData == (Keys.Insert | Keys.Shift))
                {
                    //ペーストを許可しない
                    e.Handled = true;
                    //範囲貼り付け
                    CellRangePaste();
                    //編集完了のイベントを使用して許容範囲であるかチェック
                    //編集中の行を保存
                    gdGrid_AfterEdit(gdGrid, new C1.Win.C1FlexGrid.RowColEventArgs(intRow, intCol));
                }
                else if (e.KeyData == (Keys.C | Keys.Control))
                {
                    // The grid's own copy is suppressed, so the clipboard text comes from
                    // CellRangeCopy's displayed values.
                    e.Handled = true;
                    // 範囲コピー
                    CellRangeCopy();
                }
            }
            catch (Exception ex)
            {
                SSCommon.MessageError(ex);
            }
        }

        /// <summary>
        /// グリッド編集前のイベントハンドラ
        /// </summary>
        /// <param name="sender">イベントの発生元</param>
        /// <param name="e">イベントの引数</param>
        private void gdGrid_BeforeEdit(object sender, C1.Win.C1FlexGrid.RowColEventArgs e)
        {
            try
            {
                //行と列
                int intRow = e.Row;
                int intCol = e.Col;
                //スタイル参照を取得
                CellRange cell = gdGrid.GetCellRange(intRow, intCol);
                // StyleDisplay is the effective style, so grey set on either the column or the
                // single cell blocks editing. Any other colour, including m_ColorErr or
                // m_ColorEdit, allows it.
                CellStyle cellStyle = cell.StyleDisplay;
                //編集不可色の場合
                if (cellStyle.BackColor == SSCommon.m_ColorUnEditable)
                {
                    //編集を行わせない
                    e.Cancel = true;
                }
            }
            catch (Exception ex)
            {
                SSCommon.MessageError(ex);
            }
        }

        /// <summary>
        /// グリッド編集後のイベントハンドラ
        /// </summary>
        /// <param name="sender">イベントの発生元</param>
        /// <param name="e">イベントの引数</param>
        private void gdGrid_AfterEdit(object sender, C1.Win.C1FlexGrid.RowColEventArgs e)
        {
            // Ignores e and works on the whole current selection, so the same code serves single
            // edits, paste keys and the context menu.
            try
            {
                //終了点
                int intColSel = gdGrid.ColSel;
                int intRowSel = gdGrid.RowSel;

                //開始点
                int intRow = gdGrid.Row;
                int intCol = gdGrid.Col;

                string strVal = string.Empty;
                int intChg;

                // Normalises the rectangle, e.g. Row 8 with RowSel 6 becomes rows 6 to 8.
                if (intRow > intRowSel)
                {
                    intChg = intRow;
                    intRow = intRowSel;
                    intRowSel = intChg;
                }
                if (intCol > intColSel)
                {
                    intChg = intCol;
                    intCol = intColSel;
                    intColSel = intChg;
                }

                for (int intRow2 = intRow; intRow2 <= intRowSel; intRow2++)
                {
                    for (int intCol2 = intCol; intCol2 <= intColSel; intCol2++)
                    {
                        //固定項目の列は処理しない
                        switch (intCol2)
                        {
                            // Left-block columns carry no dependent cells.
                            case COL_CONST:
                            case COL_NUM:
                            case COL_NAME:
                            case COL_LOCATION:
                            case COL_DEVICE:
                                continue;
                        }

                        string strCol = gdGrid.Cols[intCol2].Name;

                        //制御動作時間の選択
                        if (strCol == "FU_CONTACT_OUTPUT_1_TIME_SEL")
                        {
                            // A change of mode updates its two value cells. "0" greys and empties
                            // both, "1" enables TIME and empties TIME_COMBO, and "2" enables
                            // TIME_COMBO and empties TIME. Any other value leaves them as they
                            // are.
                            int intTimeIndex = gdGrid.Cols["FU_CONTACT_OUTPUT_1_TIME"].Index;
                            int intComboIndex = gdGrid.Cols["FU_CONTACT_OUTPUT_1_TIME_COMBO"].Index;
                            CellRange cellTime = gdGrid.GetCellRange(intRow2, intTimeIndex);
                            CellRange cellCombo = gdGrid.GetCellRange(intRow2, intComboIndex);
                            strVal = SSCommon.TryParseString(gdGrid.GetData(intRow2, intCol2));
                            switch (strVal)
                            {
                                case "0":
                                    cellTime.StyleNew.BackColor = SSCommon.m_ColorUnEditable;
                                    cellCombo.StyleNew.BackColor = SSCommon.m_ColorUnEditable;
                                    gdGrid.SetData(intRow2, intTimeIndex, string.Empty);
                                    gdGrid.SetData(intRow2, intComboIndex, string.Empty);
                                    break;
                                case "1":
                                    cellTime.StyleNew.BackColor = SSCommon.m_ColorEditable;
                                    cellCombo.StyleNew.BackColor = SSCommon.m_ColorUnEditable;
                                    gdGrid.SetData(intRow2, intComboIndex, string.Empty);
                                    break;
                                case "2":
                                    cellTime.StyleNew.BackColor = SSCommon.m_ColorUnEditable;
                                    cellCombo.StyleNew.BackColor = SSCommon.m_ColorEditable;
                                    gdGrid.SetData(intRow2, intTimeIndex, string.Empty);
                                    break;
                                default:
                                    break;
                            }
                            // continue keeps the TIME_SEL column out of the "_SEL" test below,
                            // which its name would also match.
                            continue;
                        }

                        // For a per-terminal selection, "2" makes the partner text cell editable
                        // and "1" greys it and clears its text. Other values, such as empty, leave
                        // the text cell unchanged.
                        if (strCol.IndexOf(COL_SEL) > -1)
                        {
                            string strSel = SSCommon.TryParseString(gdGrid.GetData(intRow2, intCol2));
                            if (strSel.Equals("2"))
                            {
                                string strTextCol = strCol.Replace(COL_SEL, COL_TEXT);

                                //制御する列のインデックスを取得
                                int intTextIndex = gdGrid.Cols[strTextCol].Index;
                                CellRange cell = gdGrid.GetCellRange(intRow2, intTextIndex);
                                cell.StyleNew.BackColor = SSCommon.m_ColorEditable;

                            }
                            else if (strSel.Equals("1"))
                            {
                                string strTextCol = strCol.Replace(COL_SEL, COL_TEXT);

                                //制御する列のインデックスを取得
                                int intTextIndex = gdGrid.Cols[strTextCol].Index;
                                CellRange cell = gdGrid.GetCellRange(intRow2, intTextIndex);
                                cell.StyleNew.BackColor = SSCommon.m_ColorUnEditable;
                                cell.Data = string.Empty;
                            }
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
        /// 終端装置未選択のエラー表示を解除
        /// </summary>
        /// <param name="sender">イベントの発生元</param>
        /// <param name="e">イベントの引数</param>
        private void gdGrid_ValidateEdit(object sender, C1.Win.C1FlexGrid.ValidateEditEventArgs e)
        {
            try
            {
                // Reads the editor's text before the grid stores it. Left-block columns are
                // skipped, and every other column goes to ChangeCellEditColor to be marked when
                // the text differs from the stored value.
                string strInput = gdGrid.Editor.Text;

                ErrChkCommon input = new ErrChkCommon();

                switch (e.Col)
                {
                    case (COL_CONST):                //定型項目は編集不可のため入力チェック不要
                        break;
                    case (COL_NUM):                  //No.の説明は編集不可のため入力チェック不要
                        break;
                    case (COL_NAME):                 //名称の説明は編集不可のため入力チェック不要
                        break;
                    case (COL_LOCATION):             //設置場所の説明は編集不可のため入力チェック不要
                        break;
                    case (COL_DEVICE):              //機器の種類の説明は編集不可のため入力チェック不要
                        break;
                    default:
                        //編集色の変更
                        ChangeCellEditColor(e.Row, e.Col, gdGrid.Editor.Text);
                        break;

                }
            }
            catch (Exception ex)
            {
                SSCommon.MessageError(ex);
            }
        }

        /// <summary>
        /// 列のサイズ変更のイベントハンドラ
        /// </summary>
        /// <param name="sender">イベントの発生元</param>
        /// <param name="e">イベントの引数</param>
        private void gdGrid_AfterResizeColumn(object sender, C1.Win.C1FlexGrid.RowColEventArgs e)
        {
            try
            {
                // A resized width is written back into the shared MainDataList.HeaderStyles entry
                // of the same name, which InitializeGrid reads when the grid is next built. Pair
                // columns take their width from FU_IP_UNLOCK_SET, so their new width is kept only
                // if their own name is also a key.
                string name = this.gdGrid.Cols[e.Col].Name;
                if (MainDataList.HeaderStyles.ContainsKey(name))
                {
                    MainDataList.HeaderStyles[name].Width = this.gdGrid.Cols[name].Width;
                }
            }
            catch (Exception ex)
            {
                SSCommon.MessageError(ex);
            }
        }

        /// <summary>
        /// セルオブジェクトのステータスを変更
        /// </summary>
        /// <param name="intRow">行</param>
        /// <param name="intCol">列</param>
        /// <param name="strNew">変更先の値</param>
        private void CellEditable(int intRow, int intCol, string strNew)
        {
            // Does the same marking as ChangeCellEditColor, but colours the cell at intRow,
            // intCol, which lets the Delete loop mark cells other than the cursor cell. An old
            // value "12" with new "" marks the cell; an already empty cell is left alone.
            try
            {
                //値の内容に差異があるとき
                string strOld = SSCommon.TryParseString(gdGrid.GetData(intRow, intCol));
                if (!strOld.Equals(strNew))
                {
                    //背景色変更
                    gdGrid.GetCellRange(intRow, intCol).StyleNew.BackColor = SSCommon.m_ColorEdit;

                    //編集した行を保存
                    gdGrid.SetData(intRow, "EDIT_ROW", true);

                    //変更があることを記憶
                    SSCommon.EditFlag = true;
                }
            }
            catch (Exception ex)
            {
                // Rethrown to KeyDown, whose catch shows it.
                throw ex;
            }
        }
        #endregion

        /// <summary>
        /// 終端装置選択状態変更のイベントハンドラ
        /// </summary>
        /// <param name="sender">イベントの発生元</param>
        /// <param name="e">イベントの引数</param>
        private void gdGrid_SelChange(object sender, EventArgs e)
        {
            // Header rows are ignored. For a data row, the node number goes into the shared
            // SSCommon.m_TerminalNumber and, when it is not empty, to the parent form's
            // SetDeviceTypeLabel.
            try
            {
                //現在のセルがヘッダ行で無いとき
                if (gdGrid.Row >= gdGrid.Rows.Fixed)
                {
                    //現在のセルから終端装置を取得
                    SSCommon.m_TerminalNumber = SSCommon.TryParseString(gdGrid.GetData(gdGrid.Row, "BI_NODE_NO"));
                    if (!string.IsNullOrEmpty(SSCommon.m_TerminalNumber))
                    {
                        //終端装置の設定を表示する準備
                        Parent frmMain = (Parent)this.ParentForm;
                        // The owning form must be of type Parent; otherwise the call fails and the
                        // catch shows the message text.
                        frmMain.SetDeviceTypeLabel(SSCommon.m_TerminalNumber);
                    }
                }
            }
            catch (Exception ex)
            {
                SSCommon.MessageError(ex.Message);
            }
        }

        #region コンテキストメニュー

        /// <summary>
        /// コンテキストメニューの初期化
        /// </summary>
        private void InitializeContextMenu()
        {
            // Builds a two-item menu on the display itself, with item 0 for copy and item 1 for
            // paste. The handlers reach the items by index, so the order of the Add calls matters.
            try
            {
                ContextMenuStrip menu;
                menu = new ContextMenuStrip();
                //コンテキストメニューの作成
                menu.Items.Add(SSCommon.m_ContextCopy, SSCommon.m_ImgCopy);
                menu.Items.Add(SSCommon.m_ContextPaste, SSCommon.m_ImgPaste);
                //セルをコピーするためのイベントハンドラを登録
                menu.Items[0].Click += new System.EventHandler((object e, System.EventArgs s) =>
                {
                    CellRangeCopy();
                });
                //セルを貼り付けるためのイベント登録
                menu.Items[1].Click += new System.EventHandler((object e, System.EventArgs s) =>
                {
                    try
                    {
                        // Same sequence as the paste keys: paste, then AfterEdit over the
                        // selection CellRangePaste leaves. Errors are shown here, since a menu
                        // click has no caller to catch them.
                        CellRangePaste();
                        gdGrid_AfterEdit(gdGrid, new C1.Win.C1FlexGrid.RowColEventArgs(gdGrid.Row, gdGrid.Col));
                    }
                    catch (Exception pex)
                    {
                        SSCommon.MessageError(pex);
                    }
                });
                //ダイアログフォームにコンテキストメニューを埋め込む
                this.ContextMenuStrip = menu;
            }
            catch (Exception ex)
            {
                // Rethrown to the constructor, which reports it.
                throw ex;
            }
        }

        /// <summary>
        /// セル範囲をコピーを実行
        /// </summary>
        private void CellRangeCopy()
        {
            // Copies the selected rectangle as text. Visible cells' DataDisplay values are joined
            // by tabs, each visible row ends with "\n", and hidden rows and columns are left out;
            // e.g. a 2×2 selection gives "a\tb\nc\td\n". Mapped cells copy their shown text, which
            // is what paste matches against.
            try
            {
                //指定された範囲を取得
                CellRange cell = gdGrid.Selection;
                string buf = "";
                //指定値に対して頭から確認していく
                for (int intRow = cell.r1; intRow <= cell.r2; intRow++)
                {
                    if (gdGrid.Rows[intRow].Visible)
                    {
                        for (int intCol = cell.c1; intCol <= cell.c2; intCol++)
                        {
                            if (gdGrid.Cols[intCol].Visible)
                            {
                                //セルの表示値を追加
                                buf += SSCommon.TryParseString(gdGrid.GetCellRange(intRow, intCol).DataDisplay);
                                //最終列の後に\tは当ててはいけない
                                if (intCol != cell.c2)
                                {
                                    // No tab follows the last selected column, so a row's field
                                    // count matches the selected columns.
                                    buf += "\t";
                                }
                            }
                        }
                        //行間に\nを挿入
                        buf += "\n";
                    }
                }
                //クリップボードにコピー
                Clipboard.SetDataObject(buf);
            }
            catch (Exception ex)
            {
                // Rethrown to the key or menu handler, which shows it.
                throw ex;
            }
        }


        /// <summary>
        /// セル範囲の貼り付けを実行
        /// </summary>
        private void CellRangePaste()
        {
            // Pastes clipboard text starting at the cursor cell. The target size comes from the
            // clipboard, not from the current selection, and the method ends by selecting the
            // pasted rectangle, which the following AfterEdit call then processes.
            try
            {
                //カーソル位置の取得
                int intRow = gdGrid.Row;
                int intCol = gdGrid.Col;
                int intRowSel = gdGrid.RowSel;
                int intColSel = gdGrid.ColSel;

                //クリップボードから範囲指定値を取得
                IDataObject given = Clipboard.GetDataObject();
                //テキストデータの取得用定義
                string strTxt = "";

                ErrChkCommon errChk = new ErrChkCommon();

                //テキストデータが無い場合は終了
                if (given.GetDataPresent(DataFormats.Text) != true)
                {
                    // Returns without changes when the clipboard holds no text.
                    return;
                }

                //指定したフォーマットに対応する形式で取得
                strTxt = ((String)given.GetData(DataFormats.Text)).Replace("\r\n", "\n");

                //取得が正常にできたなら
                //最終行の改行分を取り除く
                if (strTxt.EndsWith("\n"))
                {
                    // Windows line ends become "\n" and one trailing "\n" is dropped, so
                    // "a\tb\r\nc\td\r\n" gives two lines of two fields.
                    strTxt = strTxt.Remove(strTxt.Length - 1, 1);
                }

                //改行コードで区切って行として取得
                string[] strLine = strTxt.Split('\n');

                //改行コードで区切って先頭行の列を取得
                string[] strCol = strLine[0].Split('\t');

                //行と列のサイズ探索
                intRowSel = intRow + strLine.Length - 1;
                // The target rectangle comes from the cursor and the first line's field count. For
                // example, cursor row 6, column 12 with two lines of three fields gives rows 6 to
                // 7 and columns 12 to 14, which is then clipped to the grid.
                intColSel = intCol + strCol.Length - 1;

                //行または列がグリッドの最大に達しているか
                if (intRowSel >= gdGrid.Rows.Count)
                {
                    //最大に達している場合は
                    //行または列に達している末端に補正
                    intRowSel = gdGrid.Rows.Count - 1;
                }
                if (intColSel >= gdGrid.Cols.Count)
                {
                    //最大に達している場合は
                    //行または列に達している末端に補正
                    intColSel = gdGrid.Cols.Count - 1;
                }

                //貼り付けた箇所数を計測
                int intRow_1 = 0;
                // intRow_1 and intCol_1 index the clipboard line and field. Each visible target
                // cell uses up one field, including grey cells that are skipped.
                int intCol_1 = 0;
                // intColSelNew keeps the clipped right edge, so each row starts from it again
                // after hidden columns widened the previous row.
                int intColSelNew = intColSel;

                //範囲指定部分の記録
                CellRange cellSelect = gdGrid.Selection;

                //行ループ
                //セル範囲はセルの座標化すると 始点>終点の位置関係となる
                //セルの値は物理位置を示しているので始点<終点の関係が正しい
                for (int intRow2 = intRow; intRow2 <= intRowSel; intRow2++)
                {
                    //行の貼り付け先を超えたら打ち切り
                    if ((gdGrid.Rows.Count - 1) < intRow2)
                    {
                        intRowSel = gdGrid.Rows.Count - 1;
                        break;
                    }

                    // Every visible target row ends with EDIT_ROW true and SSCommon.EditFlag set,
                    // even if no field was accepted. Each cell that reaches a map, a list or
                    // accepted text is coloured m_ColorEdit, whether or not a map entry matched.
                    try
                    {
                        //貼り付け位置の補正用
                        intColSel = intColSelNew;

                        //行が非表示でないとき
                        if (gdGrid.Rows[intRow2].Visible)
                        {

                            //貼り付け先が非表示判定のための
                            intCol_1 = 0;

                            //貼り付け行の値を取得
                            strCol = strLine[intRow_1].Split('\t');

                            //列ループ
                            for (int intCol2 = intCol; intCol2 <= intColSel; intCol2++)
                            {
                                //列の貼り付け先を超えたら打ち切り補正
                                if ((gdGrid.Cols.Count - 1) < intCol2)
                                {
                                    intColSel--;
                                    break;
                                }

                                //セルの取得
                                CellRange cell = gdGrid.GetCellRange(intRow2, intCol2);
                                //セルの取得
                                CellStyle cellStyle = gdGrid.GetCellRange(intRow2, intCol2).StyleDisplay;

                                //列が非表示のとき
                                if (gdGrid.Cols[intCol2].Visible == false)
                                {
                                    //貼り付けの補正値を変更
                                    intColSel++;
                                    // A hidden column uses no field and widens the range by one,
                                    // so every field still lands on a visible column.
                                    continue;
                                }

                                //編集できないセルのとき
                                if (gdGrid.Cols[intCol2].StyleDisplay.BackColor == SSCommon.m_ColorUnEditable)
                                {
                                    //貼り付け先が非表示判定のために送り
                                    intCol_1++;
                                    // A grey column or grey cell uses up its field without
                                    // writing, keeping the later fields aligned with their
                                    // columns.
                                    continue;
                                }

                                //編集できないセルのとき
                                if (cellStyle.BackColor == SSCommon.m_ColorUnEditable)
                                {
                                    //貼り付け先が非表示判定のために送り
                                    intCol_1++;
                                    continue;
                                }

                                //選択先のドロップダウンが設定されている場合は探索
                                if (gdGrid.Cols[intCol2].DataMap != null && gdGrid.Cols[intCol2].DataMap.Count > 0)
                                {
                                    // Columns with a column-level DataMap, such as the _SEL
                                    // columns and TIME_SEL, get the integer key whose text equals
                                    // the field. No match leaves the value unchanged.
                                    foreach (int intCode in gdGrid.Cols[intCol2].DataMap.Keys)
                                    {
                                        //選択値
                                        string strCellVal = (string)gdGrid.Cols[intCol2].DataMap[intCode];
                                        //貼り付けて先の内容と比較
                                        if (strCellVal == strCol[intCol_1])
                                        {
                                            //貼り付け
                                            gdGrid[intRow2, intCol2] = intCode;
                                            break;
                                        }
                                    }
                                }
                                //コンボボックスが設定されている場合
                                else if (gdGrid.Cols[intCol2].Editor != null && gdGrid.Cols[intCol2].Editor.GetType().Equals(typeof(ComboBox)))
                                {
                                    // A ComboBox set as the column editor, as on
                                    // FU_CONTACT_OUTPUT_1_TIME, takes the item whose text equals
                                    // the field.
                                    ComboBox comboreferense = (ComboBox)gdGrid.GetCellRange(intRow2, intCol2).StyleDisplay.Editor;
                                    for (int intItemCount = 0; intItemCount < comboreferense.Items.Count; intItemCount++)
                                    {
                                        //選択値
                                        string strPaste = SSCommon.TryParseString(comboreferense.Items[intItemCount]);
                                        //貼り付けて先の内容と比較
                                        if (strPaste.Equals(strCol[intCol_1]))
                                        {
                                            //貼り付け
                                            gdGrid[intRow2, intCol2] = comboreferense.Items[intItemCount];
                                        }
                                    }
                                }
                                else if (cell.StyleDisplay.DataMap != null && cell.StyleDisplay.DataMap.Count > 0)
                                {
                                    // Cells with their own DataMap, such as
                                    // FU_CONTACT_OUTPUT_1_USE, are matched against the map's
                                    // texts, or against the cell's ComboBox items when one is set.
                                    ComboBox comboreferense = (ComboBox)(cell.StyleDisplay.Editor);
                                    if (comboreferense == null)
                                    {
                                        foreach (int intCode in cell.StyleDisplay.DataMap.Keys)
                                        {
                                            //選択値
                                            string strCellVal = SSCommon.TryParseString(cell.StyleDisplay.DataMap[intCode]);
                                            //貼り付けて先の内容と比較
                                            if (strCellVal == strCol[intCol_1])
                                            {
                                                //貼り付け
                                                gdGrid[intRow2, intCol2] = (Object)intCode;
                                            }
                                        }
                                    }
                                    else
                                    {
                                        //ドロップダウンリストボックスのアイテム数だけループ
                                        for (int intListIndex = 0; intListIndex < comboreferense.Items.Count; intListIndex++)
                                        {
                                            //選択値
                                            string strPaste = SSCommon.TryParseString(comboreferense.Items[intListIndex]);
                                            //貼り付けて先の内容と比較
                                            if (strPaste.Equals(strCol[intCol_1]))
                                            {
                                                //貼り付け
                                                gdGrid[intRow2, intCol2] = comboreferense.Items[intListIndex];
                                            }
                                        }
                                    }
                                }
                                else
                                {
                                    //入力チェック
                                    if (MainDataList.InputStyle.ContainsKey(gdGrid.Cols[intCol2].Name))
                                    {
                                        // Other cells take the text after a check. Columns with an
                                        // InputStyle entry go through IsInputItem, and TIME_COMBO
                                        // is checked with the field times 1000, e.g. "5" as
                                        // "5000". _TEXT columns without an entry use the
                                        // FU_IP_UNLOCK_SET_KEY rule, and a failing field is
                                        // skipped without colouring. FU_UNLOCK_SOUND, whose
                                        // ComboBox is set per cell without a DataMap, also lands
                                        // in this branch.
                                        InputStyleList cellInput = MainDataList.InputStyle[gdGrid.Cols[intCol2].Name];

                                        //クリップボードから受け取った値を自機能入力チェックにかける
                                        if (gdGrid.Cols[intCol2].Name.Equals("FU_CONTACT_OUTPUT_1_TIME_COMBO"))
                                        {
                                            int intCode = SSCommon.TryParseInt32(strCol[intCol_1]);
                                            string strCode = (intCode * 1000).ToString();
                                            if (!errChk.IsInputItem(gdGrid.Cols[intCol2].Name, strCode))
                                            {
                                                //制御動作時間
                                                intCol_1++;
                                                continue;
                                            }
                                        }
                                        else
                                        {
                                            if (!errChk.IsInputItem(gdGrid.Cols[intCol2].Name, strCol[intCol_1]))
                                            {
                                                //制御動作時間
                                                intCol_1++;
                                                continue;
                                            }
                                        }
                                    }
                                    else
                                    {
                                        if (gdGrid.Cols[intCol2].Name.IndexOf(COL_TEXT) > -1)
                                        {
                                            bool chk = errChk.IsInputItem("FU_IP_UNLOCK_SET_KEY", strCol[intCol_1]);
                                            if (!chk)
                                            {
                                                intCol_1++;
                                                continue;
                                            }
                                        }
                                    }
                                    //貼り付け
                                    gdGrid[intRow2, intCol2] = strCol[intCol_1];
                                }
                                //背景色を変更
                                cell.StyleNew.BackColor = SSCommon.m_ColorEdit;
                                //貼り付け先の列参照位置をインクリメント
                                intCol_1++;
                            }
                            //編集した行を保存
                            gdGrid.SetData(intRow2, "EDIT_ROW", true);
                            //変更があることを記憶
                            SSCommon.EditFlag = true;
                        }
                    }
                    catch (Exception ex)
                    {
                        throw ex;
                    }

                    //貼り付け先の行参照位置をインクリメント
                    intRow_1++;
                }

                //貼り付けた範囲を選択
                gdGrid.Select(intRow, intCol, intRowSel, intColSel, true);
            }
            catch (Exception ex)
            {
                // Rethrown; the key and menu handlers show it.
                throw ex;
            }
        }
        #endregion
    }
}
