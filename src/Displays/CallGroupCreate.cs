/*
 * Edits nine call groups per terminal in a grid and writes them back into each terminal's
 * DpContactGroup1–9 and its settings file. The grid rows are the terminals whose device type has
 * ItemFlag "1", and each remaining terminal gets its own block of nine columns. The layout is:
 * four fixed title rows, a frozen count row (ROW_SUM, row 4), five frozen info columns, nine
 * shared group columns, one block per combo terminal named by its node number, and a hidden
 * EDIT_ROW column. The combo and the two buttons drive GridNodeVisible, which shows only the
 * selected, previous and next blocks. Edits, Delete and paste mark changed cells and rows, and
 * DataCountUp keeps the count row current. IsSaveCallGroup copies non-empty shared columns into
 * every block, rejects any column counting more than MAX_DATA_COUNT entries, stores the cells and
 * empties the shared columns.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using BraveBex.Commons;
using BraveBex.ConfigFiles;
using C1.Win.C1FlexGrid;
using static BraveBex.Commons.SSConstLanguage;

namespace BraveBex.Displays
{
    /// <summary>
    /// CallGroupCreate.
    /// </summary>
    public partial class CallGroupCreate : BraveBex.Forms.ChildDisplay
    {
        #region 定数群

        /// <summary>
        /// グループ数
        /// </summary>
        public const int GROUP_COUNT = 9;

        /// <summary>
        /// 1グループ内の最大データ件数
        /// </summary>
        public const int MAX_DATA_COUNT = 20;

        /// <summary>
        /// グリッドの列数を示す定数
        /// </summary>
        public const int COLS_COUNT = 5;

        /// <summary>
        /// グリッドで固定する列数を示す定数
        /// </summary>
        public const int COLS_FIXED = 0;

        /// <summary>
        /// グリッドで固定する列数を示す定数
        /// </summary>
        public const int COLS_FROZEN = 5;

        /// <summary>
        /// グリッドで固定する行数を示す定数
        /// (タイトルのみ)
        /// </summary>
        public const int ROWS_FIXED = 4;

        /// <summary>
        /// グリッドで固定する行数を示す定数
        /// </summary>
        public const int ROWS_FROZEN = 1;

        /// <summary>
        /// マスターデータ番号列
        /// </summary>
        private const int COL_CONST = 0;
        /// <summary>
        /// 端末番号
        /// </summary>
        public const int COL_NUM = 1;
        /// <summary>
        /// 名称
        /// </summary>
        private const int COL_NAME = 2;
        /// <summary>
        /// 設置場所
        /// </summary>
        public const int COL_LOCATION = 3;
        /// <summary>
        /// 機器種別選択
        /// </summary>
        private const int COL_DEVICE = 4;

        /// <summary>
        /// グリッドのタイトル行を示す定数
        /// </summary>
        public const int ROW_TITLE = 0;
        /// <summary>
        /// グリッドの合計行を示す定数
        /// </summary>
        public const int ROW_SUM = 4;

        /// <summary>
        /// 編集可スタイル名
        /// </summary>
        private const string m_StyleEditable = "Editable";
        /// <summary>
        /// 編集不可スタイル名
        /// </summary>
        private const string m_StyleUnEditable = "UnEditable";
        /// <summary>
        /// エラースタイル名
        /// </summary>
        private const string m_StyleErr = "Err";
        /// <summary>
        /// 編集モードスタイル名
        /// </summary>
        private const string m_StyleEdit = "Edit";

        #endregion 定数群

        /// <summary>
        /// 表示ノード
        /// </summary>
        private string m_SelectNode = string.Empty;

        /// <summary>
        /// Maps each terminal-block column index to the node number of the terminal that owns it,
        /// nine entries per combo terminal. InitializeGrid fills it and GetDicsData searches it
        /// during save to find a terminal's columns. The shared group columns occupy 5–13, so the
        /// first terminal's entries are 14–22, the second's 23–31, and so on.
        /// </summary>
        private Dictionary<int, string> ColNumbers = new Dictionary<int, string>();

        /// <summary>
        /// 経由「M/U」<=>「1/2」の変換用コンテナ
        /// </summary>
        private Dictionary<string, string> ConvertUM = new Dictionary<string, string>();

        /// <summary>
        /// 経由データの開始列
        /// </summary>
        private int m_StartDataCol;

        /// <summary>
        /// Initializes a new instance of the <see cref="CallGroupCreate"/> class.
        /// </summary>
        public CallGroupCreate()
        {
            // Setup order matters. ConvertUM is filled before InitializeGrid reads it.
            // InitializeGrid sets m_StartDataCol and the column names before GridNodeVisible and
            // the alignment code use them. Event handlers are attached last, so setting
            // SelectedIndex during setup raises no handler, and GridNodeVisible is therefore
            // called explicitly.
            try
            {
                InitializeComponent();

                // 端末番号ｺﾝﾎﾞﾎﾞｯｸｽの設定
                ArrayList arrTermNum = new ArrayList();
                // Only terminals whose device type has an ItemFlag other than "1" go into the
                // combo, and these are the terminals that get a column block. Flag "1" terminals
                // become grid rows instead. The BI_DEVICE_TYPE value is the key into DeviceTypes,
                // so a type missing there throws KeyNotFoundException, which the catch rethrows.
                foreach (string key in MainDataList.TerminalList.Keys)
                {
                    TerminalDataList data = MainDataList.TerminalList[key];
                    string deviceType = data.TerminalData["BI_DEVICE_TYPE"];
                    string intercomFlag = MainDataList.DeviceTypes[deviceType].ItemFlag;
                    if (!intercomFlag.Equals("1"))
                    {
                        arrTermNum.Add(data.TerminalData["BI_NODE_NO"]);
                    }
                }

                // Combo order follows the enumeration of TerminalList.Keys. InitializeGrid lays
                // out the column blocks with the same filter over the same keys, so the blocks
                // appear in the same order, and IsSaveCallGroup walks the terminals in this order
                // too.
                this.cmbTerNumber.Items.AddRange(arrTermNum.ToArray());
                // DropDownList restricts the selection to the listed node numbers, so m_SelectNode
                // and every strNumber read back from the combo are always one of them.
                this.cmbTerNumber.DropDownStyle = ComboBoxStyle.DropDownList;

                // With at least one terminal, the first is selected and the back button starts
                // disabled. btnNext stays enabled even when only one terminal exists;
                // GridNodeVisible turns it off in that case.
                if (this.cmbTerNumber.Items.Count > 0)
                {
                    this.cmbTerNumber.SelectedIndex = 0;
                    this.btnPrev.Enabled = false;
                }
                else
                {
                    // With no candidate terminals all navigation is disabled. GridNodeVisible then
                    // returns at once, and IsSaveCallGroup warns and refuses to save.
                    this.cmbTerNumber.Enabled = false;
                    this.btnPrev.Enabled = false;
                    this.btnNext.Enabled = false;
                }

                // 経由変換用コンテナの初期化
                ConvertUM.Add("U", "1");
                // The map works in both directions. On save, grid text "U" and "M" becomes stored
                // code "1" and "2"; on load, stored "1" and "2" becomes grid text. "-" (a
                // terminal's own row) and empty both map to empty. Any other string, such as
                // "M/U", is not a key, and the indexer throws KeyNotFoundException for it.
                ConvertUM.Add("M", "2");
                ConvertUM.Add("1", "U");
                ConvertUM.Add("2", "M");
                ConvertUM.Add("-", "");
                ConvertUM.Add("", "");

                // グリッドの初期化処理

                // スクロールをサポート
                this.gdCallGroup.ScrollBars = ScrollBars.Both;
                // Turns on both scroll bars, replacing the designer's vertical-only setting, so
                // the wide column blocks can be scrolled horizontally.
                this.gdCallGroup.ScrollOptions = ScrollFlags.DelayedScroll;

                // フォント表示、ラベルテキストの初期化
                InitializeFontAndLabelText();

                // グリッドの初期化処理
                InitializeGrid();

                // グリッド端末の初期配置
                GridNodeVisible();

                // コンテキストメニューの初期化
                InitializeContextMenu();

                // コンボボックス
                cmbTerNumber.SelectedIndexChanged += new System.EventHandler(this.cmbTerNumberSelectedIndexChanged);
                // 前の端末へ
                this.btnPrev.Click += btnPrev_Click;
                // 次の端末へ
                this.btnNext.Click += btnNext_Click;

                // グリッドのイベントを登録
                this.gdCallGroup.AfterEdit += new RowColEventHandler(gdCallGroup_AfterEdit);
                this.gdCallGroup.BeforeEdit += new RowColEventHandler(gdCallGroup_BeforeEdit);
                this.gdCallGroup.AfterSort += new SortColEventHandler(gdCallGroup_AfterSort);
                this.gdCallGroup.BeforeSort += new SortColEventHandler(gdCallGroup_BeforeSort);
                this.gdCallGroup.KeyDown += new System.Windows.Forms.KeyEventHandler(this.gdCallGroup_KeyDown);
                this.gdCallGroup.ValidateEdit += new ValidateEditEventHandler(gdCallGroup_ValidateEdit);

                // 言語切替え処理
                this.Text = LanguageData.TitleCallGroupCreate;
                SSCommon.SetControlText(Controls, this.Name);

                this.gdCallGroup.SetColsTextAlign();

                // グリッドのヘッダーの設定
                for (int i = 5; i < gdCallGroup.Cols.Count; i++)
                {
                    // Every column after the five info columns, including the hidden EDIT_ROW
                    // column, centers its text. The node-number column is right-aligned and can be
                    // found by the name "BI_NODE_NO" only because InitializeGrid has named it.
                    this.gdCallGroup.Cols[i].TextAlign = TextAlignEnum.CenterCenter;
                }
                this.gdCallGroup.Cols["BI_NODE_NO"].TextAlign = TextAlignEnum.RightCenter;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        #region スタイルシート作成

        /// <summary>
        /// 初期化処理を行う.
        /// </summary>
        private void InitializeGrid()
        {
            try
            {
                // BeginUpdate suspends repainting while many cells are set. The finally block's
                // EndUpdate runs even when a lookup throws, so the grid does not stay suspended.
                this.gdCallGroup.BeginUpdate();

                // The rows set next give five rows: 0–3 are fixed title rows, and row 4, the first
                // scrolling row, is frozen to hold the per-column counts (ROW_SUM). Data rows are
                // appended from row 5. intWidth is the width every group and terminal column gets.
                int intWidth = 100;

                // セルの結合.
                this.gdCallGroup.AllowMergingFixed = C1.Win.C1FlexGrid.AllowMergingEnum.FixedOnly;

                // フレーム初期設定
                this.gdCallGroup.Rows.Count = 5;

                // rows.fixedの値 = gridのtitle
                this.gdCallGroup.Rows.Fixed = 4;

                // rows.frozen = 行固定数
                this.gdCallGroup.Rows.Frozen = 1;

                // Headerの設定
                this.gdCallGroup.Cols[COL_CONST].Name = "CONS_NUMBER";
                // Columns 1–4 are named after the TerminalData keys whose values the row loop
                // writes into them. The same names key the HeaderStyles widths below.
                this.gdCallGroup.Cols[1].Name = "BI_NODE_NO";
                this.gdCallGroup.Cols[2].Name = "BI_DEVICE_NAME";
                this.gdCallGroup.Cols[3].Name = "BI_LOCATION";
                this.gdCallGroup.Cols[4].Name = "BI_DEVICE_TYPE";

                // デフォルトの列幅を設定
                this.gdCallGroup.Cols[COL_CONST].Width = MainDataList.HeaderStyles["CONS_NUMBER"].Width;
                // Column widths come from the shared HeaderStyles table, looked up by the same
                // names as the columns.
                this.gdCallGroup.Cols[COL_NUM].Width = MainDataList.HeaderStyles["BI_NODE_NO"].Width;
                this.gdCallGroup.Cols[COL_NAME].Width = MainDataList.HeaderStyles["BI_DEVICE_NAME"].Width;
                this.gdCallGroup.Cols[COL_LOCATION].Width = MainDataList.HeaderStyles["BI_LOCATION"].Width;
                this.gdCallGroup.Cols[COL_DEVICE].Width = MainDataList.HeaderStyles["BI_DEVICE_TYPE"].Width;

                // 入力支援用ｺﾝﾎﾞﾎﾞｯｸｽ
                ComboBox targetComboBox = new ComboBox();
                // The three editors differ only in their choices. targetComboBox offers "", U and
                // M for ordinary terminal columns. targetDpComo1 offers "", U and M/U for columns
                // not named after a terminal, which are the shared group columns. targetDpComo2
                // offers "" and U for IX-BA terminal columns. All three list "", so a cell can
                // always be emptied.
                targetComboBox.DropDownStyle = ComboBoxStyle.DropDownList;
                targetComboBox.Items.Add("");
                targetComboBox.Items.Add("U");
                targetComboBox.Items.Add("M");
                targetComboBox.Font = new System.Drawing.Font("Arial", 9F);

                ComboBox targetDpComo1 = new ComboBox();
                targetDpComo1.DropDownStyle = ComboBoxStyle.DropDownList;
                targetDpComo1.Items.Add("");
                targetDpComo1.Items.Add("U");
                targetDpComo1.Items.Add("M/U");
                targetDpComo1.Font = new System.Drawing.Font("Arial", 9F);

                ComboBox targetDpComo2 = new ComboBox();
                targetDpComo2.DropDownStyle = ComboBoxStyle.DropDownList;
                targetDpComo2.Items.Add("");
                targetDpComo2.Items.Add("U");
                targetDpComo2.Font = new System.Drawing.Font("Arial", 9F);

                // グリッドの設定
                this.gdCallGroup.Cols.Count = COLS_COUNT;
                // With no fixed columns and five frozen ones, the info columns stay in view while
                // all later columns scroll horizontally.
                this.gdCallGroup.Cols.Fixed = COLS_FIXED;
                this.gdCallGroup.Cols.Frozen = COLS_FROZEN;

                // ヘッダーの作成
                for (int intCount = 0; intCount < this.gdCallGroup.Rows.Fixed; intCount++)
                {
                    // --- 行の高さ
                    this.gdCallGroup.Rows[intCount].Height = 25;

                    // Each of the four title rows gets the same caption in a given info column, so
                    // the fixed-area merging enabled above joins them vertically into one header
                    // cell.
                    this.gdCallGroup.SetData(intCount, COL_CONST, LanguageData.LocLblGrid_1);
                    this.gdCallGroup.SetData(0, 1, LanguageData.DlgGrudUserNameRegist2);
                    this.gdCallGroup.SetData(0, 2, LanguageData.DlgGrudUserNameRegist2);
                    this.gdCallGroup.SetData(0, 3, LanguageData.DlgGrudUserNameRegist2);
                    this.gdCallGroup.SetData(0, 4, LanguageData.DlgGrudUserNameRegist2);
                    this.gdCallGroup.SetData(intCount, COL_NUM, SSCommon.m_ColCaption02);
                    this.gdCallGroup.SetData(intCount, COL_NAME, SSCommon.m_ColCaption03);
                    this.gdCallGroup.SetData(intCount, COL_LOCATION, SSCommon.m_ColCaption04);
                    this.gdCallGroup.SetData(intCount, COL_DEVICE, MainDataList.HeaderCaptions["BI_DEVICE_TYPE"].Code5);
                }
                // 経由数(U/M)のタイトル
                this.gdCallGroup.SetData(this.gdCallGroup.Rows.Fixed, 0, SSCommon.m_ColCaption42);
                // rowCountU is the index of the next data row to fill. It starts at 5, just after
                // the count row. intCountRow is the one-based running number shown in column 0.
                int rowCountU = this.gdCallGroup.Rows.Count;

                int intCountRow = 1;
                this.gdCallGroup.Rows[0].AllowMerging = true;

                this.gdCallGroup.Cols[0].AllowMerging = true;
                this.gdCallGroup.Cols[1].AllowMerging = true;
                this.gdCallGroup.Cols[2].AllowMerging = true;
                this.gdCallGroup.Cols[3].AllowMerging = true;
                this.gdCallGroup.Cols[4].AllowMerging = true;

                // The UnEditable style and all five info columns use m_ColorUnEditable as back
                // color. BeforeEdit, the Delete key, paste and the save-time reset all test this
                // color, so the color itself is what locks a cell.
                this.gdCallGroup.Styles.Add(m_StyleUnEditable).BackColor = SSCommon.m_ColorUnEditable;
                this.gdCallGroup.Cols[COL_CONST].StyleNew.BackColor = SSCommon.m_ColorUnEditable;
                this.gdCallGroup.Cols[1].StyleNew.BackColor = SSCommon.m_ColorUnEditable;
                this.gdCallGroup.Cols[2].StyleNew.BackColor = SSCommon.m_ColorUnEditable;
                this.gdCallGroup.Cols[3].StyleNew.BackColor = SSCommon.m_ColorUnEditable;
                this.gdCallGroup.Cols[4].StyleNew.BackColor = SSCommon.m_ColorUnEditable;

                // 編集用行の作成
                string[] terminalNumbers = MainDataList.TerminalList.Keys.ToArray();
                // Each terminal whose device type has ItemFlag "1" becomes one data row, in
                // TerminalList.Keys order. The node number written to column 1 is what the
                // terminal columns below are matched against.
                for (int i = 0; i < terminalNumbers.Length; i++)
                {
                    TerminalDataList td = MainDataList.TerminalList[terminalNumbers[i]];
                    string deviceType = td.TerminalData["BI_DEVICE_TYPE"];

                    // 機器種別親機以外の端末を抽出
                    if (MainDataList.DeviceTypes[deviceType].ItemFlag == "1")
                    {
                        this.gdCallGroup.Rows.Add();
                        this.gdCallGroup.Rows[rowCountU].Height = 25;
                        // Column 0 shows intCountRow formatted by ZeroFillFormat with width 3,
                        // counting only the rows added.
                        string strIndex = SSCommon.ZeroFillFormat(intCountRow, 3);
                        this.gdCallGroup.SetData(rowCountU, COL_CONST, strIndex);
                        this.gdCallGroup.SetData(rowCountU, COL_NUM, td.TerminalData["BI_NODE_NO"]);
                        this.gdCallGroup.SetData(rowCountU, COL_NAME, td.TerminalData["BI_DEVICE_NAME"]);
                        this.gdCallGroup.SetData(rowCountU, COL_LOCATION, td.TerminalData["BI_LOCATION"]);
                        // Only the KeyNames IX-MV, IX-DA and IX-BA get a localized device name;
                        // rows with any other KeyName leave the device column empty.
                        switch (MainDataList.DeviceTypes[deviceType].KeyName)
                        {
                            case "IX-MV": this.gdCallGroup.SetData(rowCountU, COL_DEVICE, LanguageData.CmnTypeIxMvName); break;
                            case "IX-DA": this.gdCallGroup.SetData(rowCountU, COL_DEVICE, LanguageData.CmnTypeIxDaName); break;
                            case "IX-BA": this.gdCallGroup.SetData(rowCountU, COL_DEVICE, LanguageData.CmnTypeIxBaName); break;
                        }
                        ++intCountRow;
                        ++rowCountU;
                    }
                }

                // 経由情報設定用の開始列を取得
                int intCountExParent = this.gdCallGroup.Cols.Count;

                // 列の作成（経由情報設定用）
                for (int i = 1; i <= 9; i++)
                {
                    // Appends the nine shared group columns at indices 5–13, one per call group.
                    // Nothing is loaded into them. IsSaveCallGroup uses them as a template and
                    // copies them into every terminal's matching column. They get no Name, and
                    // GridNodeVisible starts at m_StartDataCol, so they are never hidden.
                    this.gdCallGroup.Cols.Add();

                    // Rows 0 and 1 carry the block captions. Rows 2 and 3 repeat the group caption
                    // with the group number appended, so the two merge into one cell per column.
                    this.gdCallGroup.SetData(0, intCountExParent, SSCommon.m_ColCaption43);
                    this.gdCallGroup.SetData(1, intCountExParent, SSCommon.m_ColCaption45);
                    this.gdCallGroup.SetData(2, intCountExParent, SSCommon.m_ColCaption44 + SSCommon.TryParseString(i));
                    this.gdCallGroup.SetData(3, intCountExParent, SSCommon.m_ColCaption44 + SSCommon.TryParseString(i));
                    this.gdCallGroup.Cols[intCountExParent].TextAlignFixed = TextAlignEnum.CenterCenter;
                    this.gdCallGroup.Cols[intCountExParent].AllowMerging = true;
                    this.gdCallGroup.Cols[intCountExParent].Width = intWidth;

                    // Writes the initial count, 0, for the still-empty column.
                    DataCountUp(intCountExParent);
                    intCountExParent++;
                }
                this.gdCallGroup.Rows[0].AllowMerging = true;
                this.gdCallGroup.Rows[1].AllowMerging = true;
                this.gdCallGroup.Rows[2].AllowMerging = true;
                this.gdCallGroup.Rows[3].AllowMerging = true;

                // 経由カラム更新
                m_StartDataCol = this.gdCallGroup.Cols.Count;
                // m_StartDataCol, set just above, is 14 (five info columns plus nine group
                // columns), where the terminal blocks begin. intCountExChild is 5, the first data
                // row below the four title rows and the frozen count row.
                intCountExParent = this.gdCallGroup.Cols.Count;
                int fixedCount = this.gdCallGroup.Rows.Fixed;
                int frozenCount = this.gdCallGroup.Rows.Frozen;
                int tempExParent = intCountExParent;
                int intCountExChild = fixedCount + frozenCount;

                // 端末名の情報を順番に割当て
                terminalNumbers = MainDataList.TerminalList.Keys.ToArray();
                // This second pass over the same keys skips ItemFlag "1" terminals, so exactly the
                // combo's terminals get blocks, in combo order.
                for (int i = 0; i < terminalNumbers.Length; i++)
                {
                    TerminalDataList td = MainDataList.TerminalList[SSCommon.TryParseString(terminalNumbers[i])];
                    string deviceType = td.TerminalData["BI_DEVICE_TYPE"];
                    string intercomFlag = MainDataList.DeviceTypes[deviceType].ItemFlag;

                    if (!intercomFlag.Equals("1"))
                    {
                        // Adds this terminal's block of nine columns; intCountExParent already
                        // holds the index of the first of them.
                        this.gdCallGroup.Cols.Add(9);

                        // 親機の番号
                        string strNumber = td.TerminalData["BI_NODE_NO"];

                        string strMergeCaption = string.Empty;
                        // The row-1 block title joins node number, name, location and device
                        // KeyName with "/", for example "101/Entrance/Lobby/IX-MV", and merges
                        // across the nine columns.
                        strMergeCaption += td.TerminalData["BI_NODE_NO"] + "/";
                        strMergeCaption += td.TerminalData["BI_DEVICE_NAME"] + "/";
                        strMergeCaption += td.TerminalData["BI_LOCATION"] + "/";
                        strMergeCaption += MainDataList.DeviceTypes[deviceType].KeyName;

                        tempExParent = intCountExParent;
                        for (int j = 1; j <= 9; j++)
                        {
                            this.gdCallGroup.SetData(0, tempExParent, SSCommon.m_ColCaption43);
                            this.gdCallGroup.SetData(1, tempExParent, strMergeCaption);
                            this.gdCallGroup.SetData(2, tempExParent, SSCommon.m_ColCaption44 + SSCommon.TryParseString(j));
                            this.gdCallGroup.SetData(3, tempExParent, SSCommon.m_ColCaption44 + SSCommon.TryParseString(j));

                            this.gdCallGroup.Cols[tempExParent].AllowMerging = true;
                            this.gdCallGroup.Cols[tempExParent].Width = intWidth;
                            this.gdCallGroup.Cols[tempExParent].TextAlignFixed = TextAlignEnum.CenterCenter;
                            this.gdCallGroup.Cols[tempExParent].TextAlign = TextAlignEnum.CenterCenter;
                            // All nine columns of the block are named with the owner's node
                            // number. GridNodeVisible uses this name to show the block, and the
                            // editor selection below and IsSaveCallGroup use it to find the
                            // terminal.
                            this.gdCallGroup.Cols[tempExParent].Name = strNumber;

                            // Records the same owner for this column index so that GetDicsData can
                            // return a terminal's nine columns.
                            ColNumbers.Add(tempExParent, strNumber);

                            string setDp = string.Empty;
                            string setUm = string.Empty;
                            string dpNumber = string.Empty;
                            Dictionary<int, ArrayList> dict = new Dictionary<int, ArrayList>();
                            // Column j of the block displays this terminal's DpContactGroupj.
                            switch (j)
                            {
                                case 1: dict = td.DpContactGroup1; break;
                                case 2: dict = td.DpContactGroup2; break;
                                case 3: dict = td.DpContactGroup3; break;
                                case 4: dict = td.DpContactGroup4; break;
                                case 5: dict = td.DpContactGroup5; break;
                                case 6: dict = td.DpContactGroup6; break;
                                case 7: dict = td.DpContactGroup7; break;
                                case 8: dict = td.DpContactGroup8; break;
                                case 9: dict = td.DpContactGroup9; break;
                            }
                            // Each stored entry is an ArrayList. Item 0 is the node number of a
                            // row terminal and item 3 is the stored code; the entry marks that row
                            // in this column.
                            var arrKeys = dict.Keys.ToArray();
                            for (int k = 0; k < dict.Count; k++)
                            {
                                // The loop stops only once k exceeds MAX_DATA_COUNT, so at most 21
                                // entries (k from 0 to 20) are read; a group of 25 entries shows
                                // its first 21.
                                if (k > MAX_DATA_COUNT)
                                {
                                    break;
                                }
                                setDp = SSCommon.GetArrayItem(dict[arrKeys[k]], 0);
                                setUm = SSCommon.GetArrayItem(dict[arrKeys[k]], 3);

                                // Every data row is scanned for each entry. The row whose node
                                // number equals the column owner gets "-" and the locked style;
                                // this happens only when the group has at least one entry. A row
                                // matching the entry's node number gets ConvertUM of its code, so
                                // "1" shows as "U" and "2" as "M".
                                for (int l = intCountExChild; l < this.gdCallGroup.Rows.Count; l++)
                                {
                                    dpNumber = SSCommon.TryParseString(this.gdCallGroup.GetData(l, COL_NUM));
                                    if (this.gdCallGroup.Cols[tempExParent].Name.Equals(dpNumber))
                                    {
                                        this.gdCallGroup.SetData(l, tempExParent, "-");
                                        CellRange range = this.gdCallGroup.GetCellRange(l, tempExParent);
                                        range.Style = this.gdCallGroup.Styles[m_StyleUnEditable];
                                    }
                                    else if (dpNumber.Equals(setDp))
                                    {
                                        this.gdCallGroup.SetData(l, tempExParent, ConvertUM[setUm]);
                                    }
                                }
                            }
                            // Recounts the column after loading, so ROW_SUM shows how many rows
                            // hold U, M or M/U.
                            DataCountUp(tempExParent);
                            tempExParent++;
                        }
                        int intTerNumber = SSCommon.TryParseInt32(td.TerminalData["CONS_NUMBER"]);
                        this.gdCallGroup.Rows[1].AllowMerging = true;
                        // Moves the insertion point past the block just filled, to the first
                        // column of the next terminal's block.
                        intCountExParent = this.gdCallGroup.Cols.Count;
                    }
                }
                // The count row is locked twice: by its color style, which BeforeEdit checks, and
                // by AllowEditing.
                this.gdCallGroup.Rows[ROW_SUM].Style = this.gdCallGroup.Styles[m_StyleUnEditable];
                this.gdCallGroup.Rows[ROW_SUM].AllowEditing = false;

                // Starts at column 5, right after the info columns, so every group and terminal
                // column gets one of the three combo editors.
                int setEditStartCol = gdCallGroup.Cols.Fixed + gdCallGroup.Cols.Frozen;
                for (int i = setEditStartCol; i < gdCallGroup.Cols.Count; i++)
                {
                    string strNumber = SSCommon.TryParseString(gdCallGroup.Cols[i].Name);
                    // A column whose Name is a TerminalList key belongs to a terminal block. IX-BA
                    // terminals get the "" and U editor, and other terminals get "", U and M. All
                    // remaining columns, the unnamed shared group columns, get "", U and M/U.
                    if (MainDataList.TerminalList.ContainsKey(strNumber))
                    {
                        TerminalDataList td = MainDataList.TerminalList[strNumber];
                        string deviceType = td.TerminalData["BI_DEVICE_TYPE"];

                        if (MainDataList.DeviceTypes[deviceType].KeyName.Equals("IX-BA"))
                        {
                            gdCallGroup.Cols[i].Editor = targetDpComo2;
                        }
                        else
                        {
                            gdCallGroup.Cols[i].Editor = targetComboBox;
                        }
                    }
                    else
                    {
                        gdCallGroup.Cols[i].Editor = targetDpComo1;
                    }
                }

                // 編集ﾌﾗｸﾞ列
                this.gdCallGroup.Cols.Add();
                // EDIT_ROW is the hidden last column. It holds true for every row changed by an
                // edit, Delete or paste. It is added after the editor loop, so it gets no editor.
                // GridNodeVisible also hides it, because it lies past m_StartDataCol and its name
                // is not one of the shown node numbers.
                this.gdCallGroup.Cols[this.gdCallGroup.Cols.Count - 1].Name = "EDIT_ROW";
                this.gdCallGroup.Cols[this.gdCallGroup.Cols.Count - 1].Visible = false;
            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
                this.gdCallGroup.EndUpdate();
            }
        }

        #endregion スタイルシート作成

        #region InitializeFontAndLabel

        /// <summary>
        /// フォント表示、ラベルテキストの初期化
        /// </summary>
        private void InitializeFontAndLabelText()
        {
            // Controls and the grid's default style use 9-point Arial, and the button texts come
            // from LanguageData. Errors here are shown to the user rather than rethrown, so
            // construction continues.
            try
            {
                this.btnPrev.Font = new System.Drawing.Font("Arial", 9F);
                this.cmbTerNumber.Font = new System.Drawing.Font("Arial", 9F);
                this.btnNext.Font = new System.Drawing.Font("Arial", 9F);

                this.gdCallGroup.Styles[0].Font = new System.Drawing.Font("Arial", 9F);

                this.btnPrev.Text = LanguageData.DlgCommonBtnPreviousTerm;
                this.btnNext.Text = LanguageData.DlgCommonBtnNextTerm;
            }
            catch (System.Exception ex)
            {
                BraveBex.Commons.SSCommon.MessageError(ex);
            }
        }

        #endregion InitializeFontAndLabel

        #region Change cell style

        /// <summary>
        /// セルの編集状態処理
        /// </summary>
        /// <param name="intRow">行</param>
        /// <param name="intCol">列</param>
        private void CellEditable(int intRow, int intCol, string strNew)
        {
            try
            {
                // 値が変更された場合は、セルを編集状態にする
                string strCellValue = SSCommon.TryParseString(this.gdCallGroup.GetData(intRow, intCol));
                // Compares the cell's current value with strNew before the caller writes strNew,
                // so it must run first. For example, Delete on a cell holding "U" compares "U"
                // with "" and marks the cell, while an already empty cell is left as it is. On a
                // change it colors that cell m_ColorEdit, flags the row in EDIT_ROW and sets the
                // global SSCommon.EditFlag.
                if (strCellValue.Equals(strNew) != true)
                {
                    this.gdCallGroup.GetCellRange(intRow, intCol).StyleNew.BackColor = SSCommon.m_ColorEdit;
                    // 行編集情報の更新
                    this.gdCallGroup.SetData(intRow, "EDIT_ROW", true);
                    SSCommon.EditFlag = true;
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// DpList情報の展開(アドレス検索から)
        /// </summary>
        /// <param name="dics">Dpリスト情報</param>
        public void SetLocationGroup(Dictionary<string, string> dics)
        {
            try
            {
                // Entry i of dics, taken in dics.Keys order, is applied to column 5 + i, the
                // shared group columns in order. Three entries fill columns 5, 6 and 7. A tenth
                // entry would reach column 14, the first terminal block. Data rows are scanned
                // from row 5.
                int intCountExChild = 5;
                int intCountExParentStart = 5;
                int intCountExParentSta = intCountExParentStart;

                // 経由の割り当てがあるか調査
                string[] keys = dics.Keys.ToArray();
                for (int i = 0; i < keys.Length; i++)
                {
                    // A column whose count is already one or more is left alone, so only empty
                    // group columns are filled; the count is refreshed either way.
                    int intRowSum = SSCommon.TryParseInt32(this.gdCallGroup.GetData(ROW_SUM, intCountExParentSta));
                    if (intRowSum <= 0)
                    {
                        for (int j = intCountExChild; j < this.gdCallGroup.Rows.Count; j++)
                        {
                            string strLocation = SSCommon.TryParseString(this.gdCallGroup.GetData(j, COL_LOCATION));
                            // Every data row whose location text equals the entry's value exactly
                            // is set to "U", colored as edited and flagged in EDIT_ROW.
                            if (strLocation.Equals(dics[keys[i]]))
                            {
                                this.gdCallGroup.SetData(j, intCountExParentSta, "U");
                                this.gdCallGroup.GetCellRange(j, intCountExParentSta).StyleNew.BackColor = SSCommon.m_ColorEdit;
                                this.gdCallGroup.SetData(j, "EDIT_ROW", true);
                                SSCommon.EditFlag = true;
                            }
                        }
                    }
                    DataCountUp(intCountExParentSta);
                    intCountExParentSta++;
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// コールグループの保存処理
        /// </summary>
        public bool IsSaveCallGroup()
        {
            bool result = false;
            try
            {
                // With no combo terminals there is nothing to store, so the method warns and
                // returns false.
                if (this.cmbTerNumber.Items.Count < 1)
                {
                    SSCommon.MessageWarning(MessageCommon.MsgWarCallGroupNoTerm);
                    return result;
                }

                string strNumber = string.Empty;
                // fixedCount is 5, the first data row. cols holds the grid's row count, not a
                // column count, and bounds the loops that color error columns. startCols is 5, the
                // first shared group column.
                int fixedCount = this.gdCallGroup.Rows.Fixed + this.gdCallGroup.Rows.Frozen;
                int colFixedCount = this.gdCallGroup.Cols.Fixed;
                int colFrozenCount = this.gdCallGroup.Cols.Frozen;
                int cols = this.gdCallGroup.Rows.Count;
                int startCols = this.gdCallGroup.Cols.Fixed + this.gdCallGroup.Cols.Frozen;
                int sumCnt = 0;
                int count = 0;
                bool isMaxError = false;
                int intError = 0;
                // 最大数チェック(U)
                for (int i = startCols; i < startCols + GROUP_COUNT; i++)
                {
                    // First check: a shared group column counting more than MAX_DATA_COUNT (20)
                    // entries is colored red from row 5 down, and the first red cell is selected.
                    // Saving then stops before anything is copied. A count of exactly 20 passes.
                    sumCnt = SSCommon.TryParseInt32(this.gdCallGroup.GetData(ROW_SUM, i));
                    if (sumCnt > MAX_DATA_COUNT)
                    {
                        for (int j = fixedCount; j < cols; j++)
                        {
                            // --- エラーは赤色に設定
                            CellRange cr = this.gdCallGroup.GetCellRange(j, i);
                            cr.StyleNew.BackColor = SSCommon.m_ColorErr;
                            isMaxError = true;
                            if (intError == 0)
                            {
                                this.gdCallGroup.Select(j, i, true);
                                ++intError;
                            }
                        }
                    }
                }

                if (isMaxError)
                {
                    SSCommon.MessageWarning(MessageCommon.MsgWarCallGroupMaxCnt);
                    return result;
                }

                // 機器数分繰り返す
                startCols = this.gdCallGroup.Cols.Fixed + this.gdCallGroup.Cols.Frozen;
                sumCnt = 0;
                count = 0;
                // Second pass: every shared group column with a non-zero count is copied over the
                // matching column of every combo terminal's block. A group column with count 0
                // leaves the terminal columns unchanged.
                for (int i = startCols; i < startCols + GROUP_COUNT; i++)
                {
                    // 対象となるグループID
                    sumCnt = SSCommon.TryParseInt32(this.gdCallGroup.GetData(ROW_SUM, i));
                    if (sumCnt != 0)
                    {
                        for (int j = 0; j < cmbTerNumber.Items.Count; j++)
                        {
                            strNumber = SSCommon.TryParseString(cmbTerNumber.Items[j]);
                            // datas holds the column indices owned by the terminal in ColNumbers
                            // order, so datas[g] is its column for group g + 1.
                            int[] datas = GetDicsData(this.ColNumbers, strNumber);
                            for (int k = fixedCount; k < this.gdCallGroup.Rows.Count; k++)
                            {
                                // count turns the shared column index into a group offset: i minus
                                // 5 frozen plus 0 fixed. Column 7 gives 2, which selects the
                                // terminal's third column, group 3.
                                count = i - gdCallGroup.Cols.Frozen + gdCallGroup.Cols.Fixed;
                                string strValue = SSCommon.TryParseString(this.gdCallGroup.GetData(k, i));
                                string strValue2 = SSCommon.TryParseString(this.gdCallGroup.GetData(k, datas[count]));

                                string strColName = this.gdCallGroup.Cols[datas[count]].Name;
                                if (MainDataList.TerminalList.ContainsKey(strColName))
                                {
                                    TerminalDataList tdSub = MainDataList.TerminalList[strColName];
                                    string deviceType = tdSub.TerminalData["BI_DEVICE_TYPE"];

                                    CellRange range = this.gdCallGroup.GetCellRange(k, datas[count]);
                                    // Values are fitted to the target column's combo. "M/U"
                                    // becomes "M", and a value the combo does not list becomes
                                    // "U". For an IX-BA column offering only "" and U, "M/U"
                                    // becomes "M" and then "U". An empty source writes "" because
                                    // every combo lists it.
                                    if (range.StyleDisplay.Editor.GetType().Equals(typeof(ComboBox)))
                                    {
                                        // ｺﾝﾎﾞﾎﾞｯｸｽ
                                        if (strValue.Equals("M/U"))
                                        {
                                            strValue = "M";
                                        }
                                        ComboBox cmb = (ComboBox)range.StyleDisplay.Editor;
                                        if (cmb.Items.Contains(strValue))
                                        {
                                            this.gdCallGroup.SetData(k, datas[count], strValue);
                                        }
                                        else
                                        {
                                            this.gdCallGroup.SetData(k, datas[count], "U");
                                        }
                                    }
                                }
                            }
                            // Recounts the terminal column so that the third check sees the copied
                            // entries.
                            DataCountUp(datas[count]);
                        }
                        count++;
                    }
                }

                bool dataError = false;
                intError = 0;
                // Third check, run on every terminal column after the copy: a count over 20 is
                // colored red the same way and stops the save. The values copied in the second
                // pass remain in the grid.
                for (int i = 0; i < cmbTerNumber.Items.Count; i++)
                {
                    strNumber = SSCommon.TryParseString(cmbTerNumber.Items[i]);
                    TerminalDataList td = MainDataList.TerminalList[strNumber];
                    int[] datas = GetDicsData(this.ColNumbers, strNumber);
                    for (int k = 0; k < datas.Length; k++)
                    {
                        sumCnt = SSCommon.TryParseInt32(this.gdCallGroup.GetData(ROW_SUM, datas[k]));
                        if (sumCnt > MAX_DATA_COUNT)
                        {
                            // エラー列の着色
                            for (int j = fixedCount; j < cols; j++)
                            {
                                // エラーは赤色に設定
                                CellRange cr = this.gdCallGroup.GetCellRange(j, datas[k]);
                                cr.StyleNew.BackColor = SSCommon.m_ColorErr;
                                dataError = true;
                                if (intError == 0)
                                {
                                    this.gdCallGroup.Select(j, datas[k], true);
                                    ++intError;
                                }
                            }
                        }
                    }
                }
                if (dataError)
                {
                    SSCommon.MessageWarning(MessageCommon.MsgWarCallGroupMaxCnt);
                    return result;
                }

                // コールグループの保存
                for (int i = 0; i < cmbTerNumber.Items.Count; i++)
                {
                    strNumber = SSCommon.TryParseString(cmbTerNumber.Items[i]);
                    TerminalDataList td = MainDataList.TerminalList[strNumber];
                    int[] datas = GetDicsData(this.ColNumbers, strNumber);
                    // All nine groups of the terminal are replaced with empty dictionaries and
                    // rebuilt only from the grid, so the stored groups end up holding exactly what
                    // the grid shows.
                    InitalizeDpContactGroup(ref td);

                    for (int k = 0; k < datas.Length; k++)
                    {
                        for (int j = fixedCount; j < this.gdCallGroup.Rows.Count; j++)
                        {
                            // Each data row yields one entry, in row order: the row terminal's
                            // node number, its IPv4 and IPv6 source addresses, and the code from
                            // ConvertUM. A "U" cell stores [node, v4, v6, "1"]. The ConvertUM
                            // lookup runs before the empty/"-" test below.
                            string strDpTermNumber = SSCommon.TryParseString(this.gdCallGroup.GetData(j, COL_NUM));
                            TerminalDataList tdDp = MainDataList.TerminalList[strDpTermNumber];
                            string ipv4Addr = tdDp.TerminalData["NE_IPV4_SRC_ADDR"];
                            string ipv6Addr = tdDp.TerminalData["NE_IPV6_SRC_ADDR"];

                            string tusm = SSCommon.TryParseString(this.gdCallGroup.GetData(j, datas[k]));
                            ArrayList inData = new ArrayList();
                            inData.Add(strDpTermNumber);
                            inData.Add(ipv4Addr);
                            inData.Add(ipv6Addr);
                            inData.Add(ConvertUM[tusm]);

                            // Empty and "-" cells are not stored. Keys are 0, 1, 2 and so on in
                            // the order entries are added, which is the shape InitializeGrid reads
                            // back through item 0 and item 3. Position k selects the group:
                            // datas[0] fills DpContactGroup1, and so on up to datas[8], which
                            // fills DpContactGroup9.
                            if (!string.IsNullOrEmpty(tusm) && !tusm.Equals("-"))
                            {
                                if (k == 0)
                                {
                                    td.DpContactGroup1.Add(td.DpContactGroup1.Count, inData);
                                }
                                else if (k == 1)
                                {
                                    td.DpContactGroup2.Add(td.DpContactGroup2.Count, inData);
                                }
                                else if (k == 2)
                                {
                                    td.DpContactGroup3.Add(td.DpContactGroup3.Count, inData);
                                }
                                else if (k == 3)
                                {
                                    td.DpContactGroup4.Add(td.DpContactGroup4.Count, inData);
                                }
                                else if (k == 4)
                                {
                                    td.DpContactGroup5.Add(td.DpContactGroup5.Count, inData);
                                }
                                else if (k == 5)
                                {
                                    td.DpContactGroup6.Add(td.DpContactGroup6.Count, inData);
                                }
                                else if (k == 6)
                                {
                                    td.DpContactGroup7.Add(td.DpContactGroup7.Count, inData);
                                }
                                else if (k == 7)
                                {
                                    td.DpContactGroup8.Add(td.DpContactGroup8.Count, inData);
                                }
                                else if (k == 8)
                                {
                                    td.DpContactGroup9.Add(td.DpContactGroup9.Count, inData);
                                }
                            }
                        }
                    }
                }

                // 設定値の保存ファイルへの書き出し
                for (int i = 0; i < cmbTerNumber.Items.Count; i++)
                {
                    strNumber = SSCommon.TryParseString(cmbTerNumber.Items[i]);
                    TerminalDataList td = MainDataList.TerminalList[strNumber];
                    // Writes the settings file of every combo terminal, whether or not its columns
                    // changed.
                    SSCommon.WriteSettingFile(strNumber, td);
                }
                result = true;

                // 色を元に戻す
                for (int i = this.gdCallGroup.Rows.Fixed; i < this.gdCallGroup.Rows.Count; i++)
                {
                    // Reset after a successful save. From row 4 down and from column 5 on,
                    // unlocked cells return to m_ColorEditable, and the count row returns to
                    // m_ColorUnEditable. Columns up to Rows.Fixed + GROUP_COUNT (4 + 9 = 13) are
                    // exactly the shared group columns 5–13. They are emptied and their counts set
                    // to 0, while the terminal columns keep their values.
                    for (int j = this.gdCallGroup.Cols.Frozen; j < this.gdCallGroup.Cols.Count; j++)
                    {
                        CellRange cr = this.gdCallGroup.GetCellRange(i, j);
                        CellStyle cs = cr.StyleDisplay;
                        if (!cs.BackColor.Equals(SSCommon.m_ColorUnEditable))
                        {
                            if (i == ROW_SUM)
                            {
                                cr.StyleNew.BackColor = SSCommon.m_ColorUnEditable;
                            }
                            else
                            {
                                cr.StyleNew.BackColor = SSCommon.m_ColorEditable;
                            }
                        }

                        if (j <= this.gdCallGroup.Rows.Fixed + GROUP_COUNT)
                        {
                            if (i == ROW_SUM)
                            {
                                this.gdCallGroup.SetData(i, j, 0);
                            }
                            else
                            {
                                this.gdCallGroup.SetData(i, j, string.Empty);
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
            return result;
        }

        #endregion Change cell style

        #region 内部メソッド

        /// <summary>
        /// グリッドの端末情報表示制御
        /// </summary>
        private void GridNodeVisible()
        {
            try
            {
                this.gdCallGroup.BeginUpdate();

                // With no terminals the method returns right after BeginUpdate; the finally block
                // still calls EndUpdate.
                if (cmbTerNumber.Items.Count == 0)
                {
                    return;
                }
                int index = this.cmbTerNumber.SelectedIndex;
                string nextValue = string.Empty;
                string prevValue = string.Empty;
                // Works out the node numbers on either side of the selection; at either end of the
                // list the missing neighbour stays empty. For items 101, 102 and 103 with 102
                // selected, prev is 101 and next is 103, so three blocks (27 columns) are shown.
                // With 101 selected, only two blocks (18 columns) are shown.
                if (cmbTerNumber.Items.Count > 1)
                {
                    if (this.cmbTerNumber.SelectedIndex == 0)
                    {
                        // --- 次の値を持たせて，出力
                        nextValue = SSCommon.TryParseString(cmbTerNumber.Items[index + 1]);
                        m_SelectNode = SSCommon.TryParseString(cmbTerNumber.Items[index]);
                    }
                    else if (this.cmbTerNumber.SelectedIndex == this.cmbTerNumber.Items.Count - 1)
                    {
                        // --- 前の値を持たせて，出力
                        prevValue = SSCommon.TryParseString(cmbTerNumber.Items[index - 1]);
                        m_SelectNode = SSCommon.TryParseString(cmbTerNumber.Items[index]);
                    }
                    else
                    {
                        // --- 前と次の値を持たせて，出力
                        nextValue = SSCommon.TryParseString(cmbTerNumber.Items[index + 1]);
                        prevValue = SSCommon.TryParseString(cmbTerNumber.Items[index - 1]);
                        m_SelectNode = SSCommon.TryParseString(cmbTerNumber.Items[index]);
                    }
                }
                else
                {
                    // A single terminal has no neighbours. The constructor leaves btnNext enabled,
                    // so it is turned off here.
                    nextValue = string.Empty;
                    m_SelectNode = SSCommon.TryParseString(cmbTerNumber.Items[index]);
                    btnNext.Enabled = false;
                }

                // 経由項目数分反復
                for (int i = this.m_StartDataCol; i < this.gdCallGroup.Cols.Count; i++)
                {
                    // Only columns from m_StartDataCol on are changed, so the info and shared
                    // group columns keep their visibility. A block is shown when its Name is the
                    // selected, next or previous node, and every other column, including EDIT_ROW,
                    // is hidden. A column whose name equals an empty neighbour value keeps its
                    // previous visibility.
                    if (this.gdCallGroup.Cols[i].Name == this.m_SelectNode)
                    {
                        this.gdCallGroup.Cols[i].Visible = true;
                    }
                    else if (this.gdCallGroup.Cols[i].Name == nextValue)
                    {
                        if (!string.IsNullOrEmpty(nextValue))
                        {
                            this.gdCallGroup.Cols[i].Visible = true;
                        }
                    }
                    else if (this.gdCallGroup.Cols[i].Name == prevValue)
                    {
                        if (!string.IsNullOrEmpty(prevValue))
                        {
                            this.gdCallGroup.Cols[i].Visible = true;
                        }
                    }
                    else
                    {
                        this.gdCallGroup.Cols[i].Visible = false;
                    }
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
                this.gdCallGroup.EndUpdate();
            }
        }

        /// <summary>
        /// セルの変更 編集中の色変更
        /// </summary>
        /// <param name="intRow"></param>
        /// <param name="intCol"></param>
        private void ChangeCellEditColor(int intRow, int intCol, string strNew)
        {
            try
            {
                // なんらかの修正が入った場合にはセルを編集状態にする．
                string strCellValue = SSCommon.TryParseString(this.gdCallGroup.GetData(intRow, intCol));
                // ValidateEdit calls this while the grid still holds the old value and strNew is
                // the editor's text. The comparison uses intRow and intCol, but the color is
                // applied to the grid's CursorCell.
                if (strCellValue.Equals(strNew) != true)
                {
                    this.gdCallGroup.CursorCell.StyleNew.BackColor = SSCommon.m_ColorEdit;
                    // 行編集情報の更新
                    this.gdCallGroup.SetData(intRow, "EDIT_ROW", true);
                    SSCommon.EditFlag = true;
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 経由数のカウントアップ
        /// </summary>
        private void DataCountUp(int intCol)
        {
            try
            {
                int intCount = 0;
                // Counts the data rows from row 5 down whose text is U, M or M/U and writes the
                // total to ROW_SUM. Empty cells, "-" and any other text are not counted, so a
                // column holding U, "", "-" and M/U counts 2. The save checks and SetLocationGroup
                // read this row, so every change to a group cell needs this call afterwards.
                int intCountExDp = this.gdCallGroup.Rows.Fixed + this.gdCallGroup.Rows.Frozen;

                for (int i = intCountExDp; i < this.gdCallGroup.Rows.Count; i++)
                {
                    string strValue = SSCommon.TryParseString(this.gdCallGroup.GetData(i, intCol));
                    if (!string.IsNullOrEmpty(strValue))
                    {
                        if (strValue.Equals("U") || strValue.Equals("M") || strValue.Equals("M/U"))
                        {
                            intCount++;
                        }
                    }
                }
                this.gdCallGroup.SetData(ROW_SUM, intCol, intCount);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// コンテナから対応するインデックス番号を配列形式で[複数取得]
        /// </summary>
        /// <param name="dics">[入力値]：Dictionaryコンテナ</param>
        /// <param name="strValue">[入力値]：検索値</param>
        /// <returns>[返却値]：該当のインデックス番号(Index)</returns>
        private int[] GetDicsData(Dictionary<int, string> dics, string strValue)
        {
            int[] returnValue = new int[] { -1 };
            try
            {
                ArrayList impArray = new ArrayList();

                // Collects every key of dics whose value equals strValue, in dics.Keys order; for
                // a terminal this gives its nine column indices. With no match the result is an
                // empty array, because the initial { -1 } is replaced.
                int[] keyValue = dics.Keys.ToArray();
                for (int i = 0; i < keyValue.Length; i++)
                {
                    if (dics[keyValue[i]].Equals(strValue))
                    {
                        impArray.Add(keyValue[i]);
                    }
                }
                // ToArray(typeof(int)) turns the boxed keys of the ArrayList into an int[].
                returnValue = (int[])impArray.ToArray(typeof(int));
            }
            catch (Exception ex)
            {
                throw ex;
            }
            return returnValue;
        }

        /// <summary>
        /// DPGroup1-9の初期化
        /// </summary>
        /// <param name="datas"></param>
        private void InitalizeDpContactGroup(ref TerminalDataList datas)
        {
            // Replaces all nine group dictionaries of the given terminal data with new empty ones,
            // so IsSaveCallGroup refills them from scratch.
            datas.DpContactGroup1 = new Dictionary<int, ArrayList>();
            datas.DpContactGroup2 = new Dictionary<int, ArrayList>();
            datas.DpContactGroup3 = new Dictionary<int, ArrayList>();
            datas.DpContactGroup4 = new Dictionary<int, ArrayList>();
            datas.DpContactGroup5 = new Dictionary<int, ArrayList>();
            datas.DpContactGroup6 = new Dictionary<int, ArrayList>();
            datas.DpContactGroup7 = new Dictionary<int, ArrayList>();
            datas.DpContactGroup8 = new Dictionary<int, ArrayList>();
            datas.DpContactGroup9 = new Dictionary<int, ArrayList>();
        }

        #endregion 内部メソッド

        #region イベントハンドラ

        /// <summary>
        /// 「前の端末へ」ボタンイベントハンドラ
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnPrev_Click(object sender, EventArgs e)
        {
            try
            {
                // Stops at the first terminal. Setting SelectedIndex raises
                // cmbTerNumberSelectedIndexChanged, which updates the buttons and already calls
                // GridNodeVisible. The call here repeats it with the same selection.
                int index = this.cmbTerNumber.SelectedIndex - 1;
                if (index < 0)
                {
                    return;
                }
                this.cmbTerNumber.SelectedIndex = index;
                GridNodeVisible();
            }
            catch (Exception ex)
            {
                SSCommon.MessageError(ex.Message);
            }
        }

        /// <summary>
        /// 「次の端末へ」ボタンイベントハンドラ
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnNext_Click(object sender, EventArgs e)
        {
            try
            {
                int index = this.cmbTerNumber.SelectedIndex + 1;
                // Stops past the last terminal; otherwise it works like btnPrev_Click, with the
                // change event setting the button states.
                if (this.cmbTerNumber.Items.Count <= index)
                {
                    return;
                }
                this.cmbTerNumber.SelectedIndex = index;
                GridNodeVisible();
            }
            catch (Exception ex)
            {
                SSCommon.MessageError(ex.Message);
            }
        }

        /// <summary>
        /// 「選択された項目が変更したとき」イベントハンドラ
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void cmbTerNumberSelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                int index = cmbTerNumber.SelectedIndex;
                // With one terminal or none, the buttons keep the states set by the constructor
                // and GridNodeVisible, and the grid is not refreshed. At the last item only
                // btnPrev is enabled, at the first only btnNext, and in between both. Focus moves
                // to the combo at either end.
                if (cmbTerNumber.Items.Count <= 1)
                {
                    return;
                }
                else if (this.cmbTerNumber.SelectedIndex == cmbTerNumber.Items.Count - 1)
                {
                    btnNext.Enabled = false;
                    btnPrev.Enabled = true;
                    cmbTerNumber.Focus();
                }
                else if (this.cmbTerNumber.SelectedIndex == 0)
                {
                    //次の端末へ>>
                    //<<ひとつ前
                    btnNext.Enabled = true;
                    btnPrev.Enabled = false;
                    cmbTerNumber.Focus();
                }
                else
                {
                    //次の端末へ>> 
                    //<<ひとつ前
                    btnNext.Enabled = true;
                    btnPrev.Enabled = true;
                }
                GridNodeVisible();
            }
            catch (Exception ex)
            {
                SSCommon.MessageError(ex.Message);
            }
        }

        /// <summary>
        /// 「グリッドでキーダウン」イベントハンドラ
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void gdCallGroup_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                int intRow = this.gdCallGroup.Row;
                int intCol = this.gdCallGroup.Col;
                string strVal = SSCommon.TryParseString(this.gdCallGroup.GetData(intRow, intCol));

                if (e.KeyCode == Keys.Delete)
                {
                    // Delete acts only when the cursor is in a group or terminal column and not on
                    // the count row. A cursor in one of the five info columns ignores the key.
                    switch (intCol)
                    {
                        case COL_CONST: break;
                        case COL_NUM: break;
                        case COL_NAME: break;
                        case COL_LOCATION: break;
                        case COL_DEVICE: break;
                        default:
                            if (intRow != ROW_SUM)
                            {
                                int rowsel = this.gdCallGroup.RowSel;
                                int colsel = this.gdCallGroup.ColSel;
                                // Clears the whole selection rectangle. Columns left of
                                // COLS_FROZEN (5) are clamped away, and cells showing the locked
                                // color, such as "-" cells or the count row, are skipped.
                                // CellEditable runs before each clear, so it sees the old value.
                                // Each column is recounted after every row.
                                for (int row = Math.Min(intRow, rowsel); row <= Math.Max(intRow, rowsel); row++)
                                {
                                    for (int col = Math.Max(COLS_FROZEN, Math.Min(intCol, colsel)); col <= Math.Max(intCol, colsel); col++)
                                    {
                                        CellStyle cs = this.gdCallGroup.GetCellRange(row, col).StyleDisplay;
                                        if (cs.BackColor != SSCommon.m_ColorUnEditable)
                                        {
                                            CellEditable(row, col, "");
                                            this.gdCallGroup.SetData(row, col, string.Empty);
                                        }
                                        DataCountUp(col);
                                    }
                                }
                            }
                            break;
                    }
                }
                else if (e.KeyData == (Keys.V | Keys.Control) ||
                 e.KeyData == (Keys.Insert | Keys.Shift))
                {
                    // Ctrl+V and Shift+Insert paste and Ctrl+C copies through this form's
                    // routines, which skip hidden and locked cells; the key is marked handled.
                    e.Handled = true;
                    CellRangePaste();
                }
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

        /// <summary>
        /// 「編集開始前」イベントハンドラ
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void gdCallGroup_BeforeEdit(object sender, RowColEventArgs e)
        {
            try
            {
                int intRow = e.Row;
                int intCol = e.Col;
                CellRange range = this.gdCallGroup.GetCellRange(intRow, intCol);
                CellStyle cstyle = range.StyleDisplay;
                // The displayed back color decides editability. Any cell showing
                // m_ColorUnEditable, such as an info column, the count row or a terminal's own "-"
                // cell, cannot be edited.
                if (cstyle.BackColor == SSCommon.m_ColorUnEditable)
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
        /// 「編集完了後」イベントハンドラ
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void gdCallGroup_AfterEdit(object sender, RowColEventArgs e)
        {
            try
            {
                // For group and terminal columns, recounts the grid's cursor column once the new
                // value is committed.
                int row = this.gdCallGroup.Row;
                int gridCol = this.gdCallGroup.Col;
                int cmbCol = this.gdCallGroup.Col;
                switch (gridCol)
                {
                    case COL_CONST: break;
                    case COL_NUM: break;
                    case COL_NAME: break;
                    case COL_LOCATION: break;
                    case COL_DEVICE: break;
                    default:
                        DataCountUp(cmbCol);
                        break;
                }
            }
            catch (Exception ex)
            {
                SSCommon.MessageError(ex);
            }
        }

        /// <summary>
        /// 「ソート前」イベントハンドラ
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void gdCallGroup_BeforeSort(object sender, SortColEventArgs e)
        {
            try
            {
                switch (e.Col)
                {
                    case COL_CONST:
                    case COL_NUM:
                    case COL_NAME:
                    case COL_LOCATION:
                    case COL_DEVICE:
                        // Sorting is allowed only on the five info columns. Raising Rows.Fixed to
                        // 5 makes the count row part of the fixed header during the sort, so it
                        // stays at row 4.
                        this.gdCallGroup.Rows.Fixed = 5;
                        break;
                    default:
                        // Sorting a group or terminal column is cancelled.
                        e.Cancel = true;
                        break;
                }
            }
            catch (Exception ex)
            {
                SSCommon.MessageError(ex);
            }
        }

        /// <summary>
        /// 「ソート後」イベントハンドラ
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void gdCallGroup_AfterSort(object sender, SortColEventArgs e)
        {
            try
            {
                // Restores the layout changed in BeforeSort: four fixed title rows, the frozen
                // count row, five frozen columns and fixed-area merging. Sorting moves whole rows,
                // so each row's group cells stay with its terminal.
                this.gdCallGroup.Rows.Fixed = 4;
                this.gdCallGroup.Rows.Frozen = 1;
                this.gdCallGroup.Cols.Frozen = 5;
                this.gdCallGroup.AllowMergingFixed = C1.Win.C1FlexGrid.AllowMergingEnum.FixedOnly;
            }
            catch (Exception ex)
            {
                SSCommon.MessageError(ex);
            }
        }

        /// <summary>
        /// 「編集入力値の妥当性」イベントハンドラ
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void gdCallGroup_ValidateEdit(object sender, ValidateEditEventArgs e)
        {
            try
            {
                int intRow = this.gdCallGroup.Row;
                int intCol = this.gdCallGroup.Col;
                string strValue = this.gdCallGroup.Editor.Text;

                ErrChkCommon cls = new ErrChkCommon();
                switch (e.Col)
                {
                    case COL_CONST: break;
                    case COL_NUM: break;
                    case COL_NAME: break;
                    case COL_LOCATION: break;
                    case COL_DEVICE: break;
                    default:
                        // For group and terminal columns, compares the editor text with the stored
                        // value before it is committed, and marks the cell and row as edited when
                        // they differ.
                        ChangeCellEditColor(e.Row, e.Col, this.gdCallGroup.Editor.Text);
                        break;
                }
            }
            catch (Exception ex)
            {
                SSCommon.MessageError(ex);
            }
        }

        #endregion イベントハンドラ

        #region コンテキストメニュー

        /// <summary>
        /// コンテキストメニューに項目を設定する
        /// </summary>
        private void InitializeContextMenu()
        {
            try
            {
                // Builds a two-item menu, Copy at index 0 and Paste at index 1, and attaches it to
                // the form. Both items act on the grid's current selection.
                ContextMenuStrip contextMenu = new ContextMenuStrip();
                contextMenu.Items.Add(SSCommon.m_ContextCopy, SSCommon.m_ImgCopy);
                contextMenu.Items.Add(SSCommon.m_ContextPaste, SSCommon.m_ImgPaste);
                contextMenu.Items[0].Click += (s, e) => { CellRangeCopy(); };
                contextMenu.Items[1].Click += (s, e) => { CellRangePaste(); };

                this.ContextMenuStrip = contextMenu;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 「コピーメニュー」クリックイベント.
        /// </summary>
        private void CellRangeCopy()
        {
            try
            {
                CellRange cr = this.gdCallGroup.Selection;
                string strClipText = "";
                // Builds tab-separated text from the visible rows and columns of the selection,
                // each row ending in "\n". DataDisplay gives the text the cells show. A 2×2
                // selection holding U, M in the first row and "", U in the second gives
                // "U\tM\n\tU\n". Hidden rows and hidden terminal blocks are left out.
                for (int r = cr.r1; r <= cr.r2; r++)
                {
                    if (this.gdCallGroup.Rows[r].Visible)
                    {
                        for (int c = cr.c1; c <= cr.c2; c++)
                        {
                            if (this.gdCallGroup.Cols[c].Visible)
                            {
                                strClipText += SSCommon.TryParseString(this.gdCallGroup.GetCellRange(r, c).DataDisplay);
                                if (c != cr.c2) strClipText += "\t";
                            }
                        }
                        strClipText += "\n";
                    }
                }
                Clipboard.SetDataObject(strClipText);
            }
            catch (Exception ex)
            {
                SSCommon.MessageError(ex);
            }
        }

        /// <summary>
        /// 「貼り付けメニュー」クリックイベント.
        /// </summary>
        private void CellRangePaste()
        {
            try
            {
                int intClipRow = this.gdCallGroup.Row;
                int intClipCol = this.gdCallGroup.Col;
                int intLastRow = this.gdCallGroup.RowSel;
                int intLastCol = this.gdCallGroup.ColSel;

                IDataObject iData = Clipboard.GetDataObject();
                string strCBText = "";
                ErrChkCommon cls = new ErrChkCommon();

                if (iData.GetDataPresent(DataFormats.Text))
                {
                    strCBText = (string)iData.GetData(DataFormats.Text);
                    // One trailing "\n", the row end this form's copy always adds, is dropped if
                    // present.
                    if (strCBText.EndsWith("\n"))
                    {
                        strCBText = strCBText.Remove(strCBText.Length - 1, 1);
                    }
                    // The target size comes from the line count and the cell count of the first
                    // line, clamped to the grid's last row and column. Pasting "U\tM\nM/U\tU\n" at
                    // row 6, column 7 targets rows 6–7 and columns 7–8.
                    string[] lines = strCBText.Split('\n');       // 行ごとに分割
                    string[] cells = lines[0].Split('\t');      // 列ごとに分割
                    intLastRow = intClipRow + lines.Length - 1;
                    intLastCol = intClipCol + cells.Length - 1;
                    if (intLastRow >= this.gdCallGroup.Rows.Count)
                        intLastRow = this.gdCallGroup.Rows.Count - 1;
                    if (intLastCol >= this.gdCallGroup.Cols.Count)
                        intLastCol = this.gdCallGroup.Cols.Count - 1;

                    int linePos = 0;
                    int cellPos = 0;
                    // tempCol keeps the clamped last column, so each row starts from it even if
                    // intLastCol shrank in the previous row.
                    int tempCol = intLastCol;

                    CellRange cr = this.gdCallGroup.Selection;

                    // Each grid row consumes one clipboard line. Hidden rows also consume a line
                    // but write nothing, because linePos advances for every row.
                    for (int r = intClipRow; r <= intLastRow; r++)
                    {
                        if (this.gdCallGroup.Rows.Count - 1 < r)
                        {
                            intLastRow = this.gdCallGroup.Rows.Count - 1;
                            break;
                        }

                        // An error in one row, such as a line with fewer tab-separated cells than
                        // the first line, is shown, and pasting continues with the next row.
                        try
                        {
                            intLastCol = tempCol;
                            if (this.gdCallGroup.Rows[r].Visible)
                            {
                                cellPos = 0;
                                cells = lines[linePos].Split('\t');
                                for (int c = intClipCol; c <= intLastCol; c++)
                                {
                                    // Carriage returns are stripped so text copied with CRLF line
                                    // ends pastes the same as this form's own copy.
                                    cells[cellPos] = cells[cellPos].Replace("\r", string.Empty);
                                    if (this.gdCallGroup.Cols.Count - 1 < c)
                                    {
                                        intLastCol--;
                                        break;
                                    }
                                    CellRange cr2 = this.gdCallGroup.GetCellRange(r, c);
                                    CellStyle cs = this.gdCallGroup.GetCellRange(r, c).StyleDisplay;

                                    // Hidden columns, locked columns and locked cells are skipped
                                    // but still consume a clipboard cell, so the remaining values
                                    // stay paired with the same positions in the line.
                                    if (!this.gdCallGroup.Cols[c].Visible)
                                    {
                                        cellPos++;
                                        continue;
                                    }
                                    else if (this.gdCallGroup.Cols[c].StyleDisplay.BackColor == SSCommon.m_ColorUnEditable)
                                    {
                                        cellPos++;
                                        continue;
                                    }
                                    else if (cs.BackColor == SSCommon.m_ColorUnEditable)
                                    {
                                        cellPos++;
                                        continue;
                                    }

                                    // --- コンボボックス入力支援のとき
                                    if (this.gdCallGroup.Cols[c].DataMap != null && this.gdCallGroup.Cols[c].DataMap.Count > 0)
                                    {
                                        // A column with a DataMap stores the key whose display
                                        // text equals the clipboard text; if nothing matches, the
                                        // cell is left unchanged.
                                        foreach (int key in this.gdCallGroup.Cols[c].DataMap.Keys)
                                        {
                                            var val = this.gdCallGroup.Cols[c].DataMap[key];
                                            string strVal = (string)val;
                                            if (strVal == cells[cellPos])
                                            {
                                                this.gdCallGroup[r, c] = key;
                                                break;
                                            }
                                        }
                                    }
                                    else if (this.gdCallGroup.Cols[c].Editor != null
                                         && this.gdCallGroup.Cols[c].Editor.GetType().Equals(typeof(ComboBox)))
                                    {
                                        // Columns with a combo editor accept only text their combo
                                        // lists, so "M" is refused in an IX-BA column. The cell
                                        // still receives the edit color below, even when nothing
                                        // was written.
                                        ComboBox targetCmb = (ComboBox)this.gdCallGroup.Cols[c].Editor;
                                        if (targetCmb.Items.Contains(cells[cellPos]))
                                        {
                                            this.gdCallGroup[r, c] = cells[cellPos];
                                        }
                                    }
                                    else
                                    {
                                        // Other columns are checked with ErrChkCommon.IsInputItem
                                        // when InputStyle has a rule for the column name. A
                                        // rejected value is skipped without coloring.
                                        if (MainDataList.InputStyle.ContainsKey(this.gdCallGroup.Cols[c].Name))
                                        {
                                            string checkKind = MainDataList.InputStyle[this.gdCallGroup.Cols[c].Name].DataType;
                                            bool isInputItemOk = cls.IsInputItem(this.gdCallGroup.Cols[c].Name, cells[cellPos]);
                                            if (!isInputItemOk)
                                            {
                                                cellPos++;
                                                continue;
                                            }
                                        }
                                        this.gdCallGroup[r, c] = cells[cellPos];
                                    }

                                    cr2.StyleNew.BackColor = SSCommon.m_ColorEdit;
                                    cellPos++;
                                }
                                // Every visible pasted row is flagged in EDIT_ROW and sets
                                // EditFlag, whether or not any of its cells changed.
                                this.gdCallGroup.SetData(r, "EDIT_ROW", true);
                                SSCommon.EditFlag = true;
                            }
                        }
                        catch (Exception ex)
                        {
                            SSCommon.MessageError(ex);
                        }

                        ++linePos;
                    }
                    // Selects the pasted rectangle, then recounts every column from 5 through the
                    // last pasted column so the count row matches the new values.
                    this.gdCallGroup.Select(intClipRow, intClipCol, intLastRow, intLastCol, true);
                    for (int i = COL_DEVICE + 1; i <= intLastCol; i++)
                    {
                        DataCountUp(i);
                    }
                }
            }
            catch (Exception ex)
            {
                SSCommon.MessageError(ex);
            }
        }

        #endregion コンテキストメニュー
    }
}
