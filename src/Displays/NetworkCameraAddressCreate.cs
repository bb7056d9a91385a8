/*
 * Builds and drives a grid that maps terminals (rows) to registered network cameras (columns),
 * where a cell holding the "use" text means that terminal's camera address book includes that
 * camera. InitializeGrid lays out four header rows and five info columns, adds one column per
 * camera from CameraList, records each camera's two address strings in CameraIP, and ticks cells
 * by matching every terminal's stored address-book entries against CameraIP. Edits arrive through
 * the cell combo box, the Delete key or clipboard paste; each one gives the cell the edit colour,
 * sets the hidden EDIT_ROW flag for the row and raises SSCommon.EditFlag. IsSaveCameraAddress
 * later reads the marks back, rebuilds each terminal's address book and video settings from
 * CameraList by column position, and writes every terminal's settings file.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

using C1.Win.C1FlexGrid;

using BraveBex.Commons;
using BraveBex.Forms;
using BraveBex.Controls;
using BraveBex.ConfigFiles;

namespace BraveBex.Displays
{
    /// <summary>
    /// ネットワークカメラアドレス作成画面
    /// </summary>
    public partial class NetworkCameraAddressCreate : ChildDisplay
    {
        /// <summary>
        /// Text of an assigned cell; InitializeGrid replaces this default with a language string
        /// before any cell is ticked, so paste and save compare against the replaced value.
        /// </summary>
        private string m_Use = "○";
        /// <summary>
        /// Empty text means the camera is not assigned; it is the first choice in the cell combo
        /// box.
        /// </summary>
        private string m_NoUse = "";
        /// <summary>
        /// Caps camera columns, but the loop breaks only once the index exceeds this value, so
        /// indices 0 through 50 still get columns.
        /// </summary>
        private const int MAX_COUNT = 50;
        #region カラム情報
        /// <summary>
        /// カラム情報 - NO
        /// </summary>
        private const int COL_CONST = 0;
        /// <summary>
        /// カラム情報 - NO
        /// </summary>
        private const int COL_NUM = 1;
        /// <summary>
        /// カラム情報 - NAME
        /// </summary>
        private const int COL_NAME = 2;
        /// <summary>
        /// カラム情報 - LOCATION
        /// </summary>
        private const int COL_LOCATION = 3;
        /// <summary>
        /// カラム情報 - DEVICE_TYPE
        /// </summary>
        private const int COL_DEVICE = 4;

        /// <summary>
        /// 固定列数
        /// </summary>
        private const int COLS_FIXED = 0;
        /// <summary>
        /// 列数
        /// </summary>
        private const int COLS_COUNT = 5;
        /// <summary>
        /// 凍結列数
        /// </summary>
        private const int COLS_FROZEN = 5;
        #endregion

        #region 行情報
        /// <summary>
        /// 固定行数
        /// </summary>
        private const int ROWS_FIXED = 4;
        /// <summary>
        /// 行数
        /// </summary>
        private const int ROWS_COUNT = 4;
        /// <summary>
        /// 凍結行数
        /// </summary>
        private const int ROWS_FROZEN = 0;
        #endregion

        /// <summary>
        /// Registered cameras keyed by position, filled by SSCommon.IsReadRegistedCamera; keys are
        /// read as 0 to Count-1, and the save step maps the k-th camera column to key k. Items 0
        /// and 1 feed the column header, items 5 and 6 are addresses, and item 7 is copied into the
        /// video settings.
        /// </summary>
        Dictionary<int, ArrayList> CameraList = new Dictionary<int, ArrayList>();

        /// <summary>
        /// Maps each non-empty camera address string (items 5 and 6) to the grid column of its
        /// camera, so stored address-book entries can be ticked by address alone.
        /// </summary>
        Dictionary<string, int> CameraIP = new Dictionary<string, int>();

        /// <summary>
        /// Grid setup must run before the handlers are registered and before SetControlText,
        /// because the camera columns it adds are re-aligned by the loop at the end.
        /// </summary>
        public NetworkCameraAddressCreate()
        {
            // Any failure during setup is rethrown to the caller, so the form is not created in a
            // half-built state.
            try
            {
                // 初期化
                InitializeComponent();
                // グリッド初期化
                InitializeGrid();
                // コンテキストメニュー初期化
                InitializeContextMenu();

                //アリエル9
                this.gdNetworkCamera.Styles[0].Font = new System.Drawing.Font("Arial", 9);

                // Sizes the grid a fixed margin smaller than the form's current size.
                this.gdNetworkCamera.Size = new System.Drawing.Size(this.Size.Width - 20, this.Size.Height - 45);
                this.Text = SSCommon.m_TitleCameraAddress;
                // イベント登録
                this.gdNetworkCamera.BeforeEdit += new RowColEventHandler(this.gdNetworkCamera_BeforeEdit);
                // The sort handler restricts sorting to the five info columns.
                this.gdNetworkCamera.BeforeSort += new SortColEventHandler(this.gdNetworkCamera_BeforeSort);
                this.gdNetworkCamera.KeyDown += new KeyEventHandler(this.gdNetworkCamera_KeyDown);
                // Camera-column edits pass through this handler before the new value is stored in
                // the cell.
                this.gdNetworkCamera.ValidateEdit += new ValidateEditEventHandler(this.gdNetworkCamera_ValidateEdit);
                //スクロールバーを表示
                this.gdNetworkCamera.ScrollBars = ScrollBars.Both;

                // 定義ファイル読込
                SSCommon.SetControlText(this.Controls, this.Name);

                //項目の後に入力を促すものに関してはもう一度文字セットを行う
                this.gdNetworkCamera.SetColsTextAlign();
                // Starts after the five frozen info columns, so only the camera columns and the
                // hidden EDIT_ROW column are centred, overriding what SetColsTextAlign set for
                // them.
                for (int intCntCol = (COLS_FIXED + COLS_FROZEN); intCntCol < this.gdNetworkCamera.Cols.Count; intCntCol++)
                {
                    this.gdNetworkCamera.Cols[intCntCol].TextAlign = TextAlignEnum.CenterCenter;
                }

            }
            catch (Exception objException)
            {
                throw objException;
            }
        }

        /// <summary>
        /// グリッド初期化処理
        /// </summary>
        private void InitializeGrid()
        {
            try
            {
                // Must run before cells are ticked and before the combo box items are built, since
                // both use m_Use.
                m_Use = SSConstLanguage.LanguageData.AddLblGrid_2;

                #region カラム情報
                string[] strCol = { };
                #endregion

                #region サイズ設定
                // Rows.Count equals Rows.Fixed, so the grid starts with only the four header rows
                // and every terminal row is appended later with Rows.Add.
                this.gdNetworkCamera.Rows.Count = ROWS_COUNT;
                this.gdNetworkCamera.Rows.Fixed = ROWS_FIXED;
                this.gdNetworkCamera.Cols.Count = COLS_COUNT;
                // The five info columns stay frozen while the camera columns scroll horizontally.
                this.gdNetworkCamera.Cols.Frozen = COLS_FROZEN;
                #endregion

                #region 固定行設定
                this.gdNetworkCamera.AllowMergingFixed = C1.Win.C1FlexGrid.AllowMergingEnum.Spill;
                // Column names come from header keys; paste uses these names to look up InputStyle
                // rules.
                this.gdNetworkCamera.Cols[COL_CONST].Name = MainDataList.HeaderCaptions["CONS_NUMBER"].KeyName;
                this.gdNetworkCamera.Cols[COL_NUM].Name = MainDataList.HeaderCaptions["BI_NODE_NO"].KeyName;
                this.gdNetworkCamera.Cols[COL_NAME].Name = MainDataList.HeaderCaptions["BI_DEVICE_NAME"].KeyName;
                this.gdNetworkCamera.Cols[COL_LOCATION].Name = MainDataList.HeaderCaptions["BI_LOCATION"].KeyName;
                this.gdNetworkCamera.Cols[COL_DEVICE].Name = MainDataList.HeaderCaptions["BI_DEVICE_TYPE"].KeyName;

                // Each info column gets four header rows; for the No, Name and Location columns
                // rows 2 and 3 repeat the same caption.
                this.gdNetworkCamera.SetData(0, COL_CONST, MainDataList.HeaderCaptions["CONS_NUMBER"].Code1);
                this.gdNetworkCamera.SetData(0 + 1, COL_CONST, MainDataList.HeaderCaptions["CONS_NUMBER"].Code2);
                this.gdNetworkCamera.SetData(0 + 2, COL_CONST, MainDataList.HeaderCaptions["CONS_NUMBER"].Code3);
                this.gdNetworkCamera.SetData(0 + 3, COL_CONST, MainDataList.HeaderCaptions["CONS_NUMBER"].Code4);
                this.gdNetworkCamera.SetData(0, COL_NUM, MainDataList.HeaderCaptions["BI_NODE_NO"].Code1);
                this.gdNetworkCamera.SetData(0 + 1, COL_NUM, MainDataList.HeaderCaptions["BI_NODE_NO"].Code2);
                this.gdNetworkCamera.SetData(0 + 2, COL_NUM, SSCommon.m_ColCaption02);
                this.gdNetworkCamera.SetData(0 + 3, COL_NUM, SSCommon.m_ColCaption02);
                this.gdNetworkCamera.SetData(0, COL_NAME, MainDataList.HeaderCaptions["BI_DEVICE_NAME"].Code1);
                this.gdNetworkCamera.SetData(0 + 1, COL_NAME, MainDataList.HeaderCaptions["BI_DEVICE_NAME"].Code2);
                this.gdNetworkCamera.SetData(0 + 2, COL_NAME, SSCommon.m_ColCaption03);
                this.gdNetworkCamera.SetData(0 + 3, COL_NAME, SSCommon.m_ColCaption03);
                this.gdNetworkCamera.SetData(0, COL_LOCATION, MainDataList.HeaderCaptions["BI_LOCATION"].Code1);
                this.gdNetworkCamera.SetData(0 + 1, COL_LOCATION, MainDataList.HeaderCaptions["BI_LOCATION"].Code2);
                this.gdNetworkCamera.SetData(0 + 2, COL_LOCATION, SSCommon.m_ColCaption04);
                this.gdNetworkCamera.SetData(0 + 3, COL_LOCATION, SSCommon.m_ColCaption04);
                this.gdNetworkCamera.SetData(0, COL_DEVICE, MainDataList.HeaderCaptions["BI_DEVICE_TYPE"].Code1);
                this.gdNetworkCamera.SetData(0 + 1, COL_DEVICE, MainDataList.HeaderCaptions["BI_DEVICE_TYPE"].Code2);
                this.gdNetworkCamera.SetData(0 + 2, COL_DEVICE, MainDataList.HeaderCaptions["BI_DEVICE_TYPE"].Code3);
                this.gdNetworkCamera.SetData(0 + 3, COL_DEVICE, MainDataList.HeaderCaptions["BI_DEVICE_TYPE"].Code4);
                #endregion

                #region 見出し
                // Only the top header row is left aligned; camera headers are centred per column
                // in the loop below.
                this.gdNetworkCamera.Rows[0].TextAlignFixed = TextAlignEnum.LeftCenter;
                #endregion

                #region マージ条件の明確化
                // 固定行･固定列
                this.gdNetworkCamera.AllowMergingFixed = C1.Win.C1FlexGrid.AllowMergingEnum.Spill;

                // マージ動作
                this.gdNetworkCamera.AllowMerging = C1.Win.C1FlexGrid.AllowMergingEnum.Spill;
                // Merging is enabled on every column and row that exists now; camera columns added
                // later get it set one by one.
                for (int intCntCol = 0; intCntCol < this.gdNetworkCamera.Cols.Count; intCntCol++)
                {
                    this.gdNetworkCamera.Cols[intCntCol].AllowMerging = true;
                }
                for (int intCntRow = 0; intCntRow < this.gdNetworkCamera.Rows.Count; intCntRow++)
                {
                    this.gdNetworkCamera.Rows[intCntRow].AllowMerging = true;
                }
                #endregion

                #region 動的にグリッドを作成
                // Without a terminal number, no camera columns, terminal rows, editors, info
                // widths or the hidden EDIT_ROW column are created.
                if (string.IsNullOrEmpty(SSCommon.m_TerminalNumber)) return;  // 端末番号未設定の場合は下処理をスキップ

                // Fills CameraList by reference before any camera column is generated from it.
                SSCommon.IsReadRegistedCamera(ref CameraList);
                // The first camera column sits right after the frozen info columns; with five
                // frozen and five total, each Cols.Add creates the column at intCol, so cameras
                // land in column 5, 6, and so on.
                int intCol = this.gdNetworkCamera.Cols.Frozen;
                int intNumber = 1;
                var strAry = MainDataList.TerminalList.Keys.ToArray();

                // Reading CameraList[intCnt1] requires the dictionary keys to be the consecutive
                // indices 0 to Count-1.
                for (int intCnt1 = 0; intCnt1 < CameraList.Count; intCnt1++)
                {
                    if (intCnt1 > MAX_COUNT) { break; }
                    this.gdNetworkCamera.Cols.Add();

                    ArrayList CameraData = new ArrayList();
                    // Camera header: row 0 holds the common title, row 1 item 0, and rows 2 and 3
                    // both hold item 1.
                    this.gdNetworkCamera.SetData(0, intCol, SSCommon.m_TitleNwCameraAddressCreate);
                    this.gdNetworkCamera.SetData(1, intCol
                        , SSCommon.GetArrayItem(CameraList[intCnt1], 0));
                    this.gdNetworkCamera.SetData(2, intCol
                        , SSCommon.GetArrayItem(CameraList[intCnt1], 1));
                    this.gdNetworkCamera.SetData(3, intCol
                        , SSCommon.GetArrayItem(CameraList[intCnt1], 1));
                    this.gdNetworkCamera.Cols[intCol].TextAlignFixed = TextAlignEnum.CenterCenter;

                    if(!string.IsNullOrEmpty(SSCommon.TryParseString(SSCommon.GetArrayItem(CameraList[intCnt1], 5))))
                    {
                        // Dictionary.Add throws on an address already present, including when one
                        // camera's two addresses are equal; the exception leaves through the
                        // rethrow at the end.
                        CameraIP.Add(SSCommon.TryParseString(SSCommon.GetArrayItem(CameraList[intCnt1], 5)), intCol);
                    }
                    if(!string.IsNullOrEmpty(SSCommon.TryParseString(SSCommon.GetArrayItem(CameraList[intCnt1], 6))))
                    {
                        CameraIP.Add(SSCommon.TryParseString(SSCommon.GetArrayItem(CameraList[intCnt1], 6)), intCol);
                    }
                    this.gdNetworkCamera.Cols[intCol].AllowMerging = true;
                    this.gdNetworkCamera.Cols[intCol].StyleNew.TextAlign = TextAlignEnum.CenterCenter;
                    // Camera columns get a fixed width of 180, while the info columns take widths
                    // from HeaderStyles further down.
                    this.gdNetworkCamera.Cols[intCol].Width = 180;
                    intNumber++;
                    intCol++;
                }

                // Terminal rows begin directly after the four header rows.
                int intRow = this.gdNetworkCamera.Rows.Fixed;
                intNumber = 1;
                strAry = MainDataList.TerminalList.Keys.ToArray();
                for (int intCnt1 = 0; intCnt1 < strAry.Length; intCnt1++)
                {
                    TerminalDataList terminalDataList = MainDataList.TerminalList[strAry[intCnt1]];
                    string strKey = terminalDataList.TerminalData["BI_DEVICE_TYPE"];
                    string DeviceType = MainDataList.DeviceTypes[strKey].ItemFlag;
                    // Terminals whose device type has ItemFlag "0" get no row, and intNumber does
                    // not advance for them, so row numbers stay consecutive among the shown
                    // terminals.
                    if (DeviceType.Equals("0")) continue;
                    this.gdNetworkCamera.Rows.Add();
                    // Column 0 holds the display sequence number; column 1 holds the node number,
                    // which the save step uses as the TerminalList key.
                    this.gdNetworkCamera.SetData(intRow, 0, SSCommon.ZeroFillFormat(intNumber, 3));
                    this.gdNetworkCamera.SetData(intRow, 1, terminalDataList.TerminalData["BI_NODE_NO"]);
                    this.gdNetworkCamera.SetData(intRow, 2, terminalDataList.TerminalData["BI_DEVICE_NAME"]);
                    this.gdNetworkCamera.SetData(intRow, 3, terminalDataList.TerminalData["BI_LOCATION"]);
                    // Only the three listed device type keys get a translated name; any other key
                    // leaves the device cell empty.
                    switch (MainDataList.DeviceTypes[strKey].KeyName)
                    {
                        case "IX-MV":
                            this.gdNetworkCamera.SetData(intRow, 4, SSConstLanguage.LanguageData.CmnTypeIxMvName);
                            break;
                        case "IX-DA":
                            this.gdNetworkCamera.SetData(intRow, 4, SSConstLanguage.LanguageData.CmnTypeIxDaName);
                            break;
                        case "IX-BA":
                            this.gdNetworkCamera.SetData(intRow, 4, SSConstLanguage.LanguageData.CmnTypeIxBaName);
                            break;
                        default:
                            break;
                    }

                    int intFixedCol = this.gdNetworkCamera.Cols.Fixed;
                    int intFrozenCol = this.gdNetworkCamera.Cols.Frozen;

                    // ネットワークカメラアドレス登録
                    int[] keys = terminalDataList.NwCameraAddressBook.Keys.ToArray();
                    // Each stored address-book entry is matched on its two address items; a match
                    // on either ticks that camera's column, and entries matching no registered
                    // camera are ignored.
                    for (int intCnt2 = 0; intCnt2 < terminalDataList.NwCameraAddressBook.Count; intCnt2++)
                    {
                        ArrayList List = terminalDataList.NwCameraAddressBook[keys[intCnt2]];
                        string IP1 = SSCommon.GetArrayItem(List, 5);
                        string IP2 = SSCommon.GetArrayItem(List, 6);
                        if (CameraIP.ContainsKey(IP1))
                        {
                            this.gdNetworkCamera.SetData(intRow, CameraIP[IP1], m_Use);
                        }
                        if (CameraIP.ContainsKey(IP2))
                        {
                            this.gdNetworkCamera.SetData(intRow, CameraIP[IP2], m_Use);
                        }
                    }

                    intRow++;
                    intNumber++;
                }

                //使用中ならチェック
                System.Windows.Forms.ComboBox combobox = new System.Windows.Forms.ComboBox();
                // DropDownList style stops free typing, so an edited camera cell can only become
                // empty or m_Use.
                combobox.DropDownStyle = ComboBoxStyle.DropDownList; // ドロップダウンリストスタイル
                // Built after m_Use was replaced, so the combo offers the language text rather
                // than the default.
                combobox.Items.AddRange(new string[] { this.m_NoUse, this.m_Use });
                // Language codes "6" and "7" choose their own fonts; any other value falls back to
                // Arial 9.
                if (BraveBex.ConfigFiles.MainDataList.SupportData.Language.Equals("6"))
                {
                    combobox.Font = new System.Drawing.Font("MingLiU", 9F);
                }
                else if (BraveBex.ConfigFiles.MainDataList.SupportData.Language.Equals("7"))
                {
                    combobox.Font = new System.Drawing.Font("SimSun", 9F);
                }
                else
                {
                    //アリエル9
                    combobox.Font = new System.Drawing.Font("Arial", 9F);
                }

                // Editors go only on cells past the fixed and frozen columns and past the header
                // rows, which are the camera cells; every one of them shares this single ComboBox
                // instance.
                int intStartCol = this.gdNetworkCamera.Cols.Frozen + this.gdNetworkCamera.Cols.Fixed;
                int intStartRow = this.gdNetworkCamera.Rows.Frozen + this.gdNetworkCamera.Rows.Fixed;
                int intMaxRow = this.gdNetworkCamera.Rows.Count;
                int intMaxCol = this.gdNetworkCamera.Cols.Count;
                for (int intCntRow = intStartRow; intCntRow < this.gdNetworkCamera.Rows.Count; intCntRow++)
                {
                    // カラム
                    for (int intCntCol = intStartCol; intCntCol < intMaxCol; intCntCol++)
                    {
                        CellRange cellRange = this.gdNetworkCamera.GetCellRange(intCntRow, intCntCol);
                        cellRange.StyleNew.Editor = combobox;
                    }
                }
                #endregion
                // Applied after the camera loop, so info column widths always come from
                // HeaderStyles.
                this.gdNetworkCamera.Cols[0].Width = MainDataList.HeaderStyles["CONS_NUMBER"].Width;
                this.gdNetworkCamera.Cols[1].Width = MainDataList.HeaderStyles["BI_NODE_NO"].Width;
                this.gdNetworkCamera.Cols[2].Width = MainDataList.HeaderStyles["BI_DEVICE_NAME"].Width;
                this.gdNetworkCamera.Cols[3].Width = MainDataList.HeaderStyles["BI_LOCATION"].Width;
                this.gdNetworkCamera.Cols[4].Width = MainDataList.HeaderStyles["BI_DEVICE_TYPE"].Width;

                // 変更検知用
                this.gdNetworkCamera.Cols.Add();
                // Added last, after the editor loop, so it gets no combo editor; the save step
                // stops one column short of Cols.Count to leave it out, and the edit handlers set
                // it to true on changed rows.
                this.gdNetworkCamera.Cols[this.gdNetworkCamera.Cols.Count - 1].Name = "EDIT_ROW";
                this.gdNetworkCamera.Cols[this.gdNetworkCamera.Cols.Count - 1].Visible = false;

            }
            catch (Exception objException)
            {
                throw objException;
            }
        }

        /// <summary>
        /// Delete in a camera column marks the cell changed only when its current text is
        /// non-empty, because the new value handed over is the empty string.
        /// </summary>
        private void gdNetworkCamera_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                #region 初期化
                int intRow = this.gdNetworkCamera.Row;
                int intCol = this.gdNetworkCamera.Col;
                string strData = SSCommon.TryParseString(this.gdNetworkCamera.GetData(intRow, intCol));
                #endregion

                if (e.KeyCode == Keys.Delete)
                {
                    // The five info columns ignore Delete and leave the change flags untouched.
                    switch (intCol)
                    {
                        case COL_CONST:
                            return;
                        case COL_NUM:
                            return;
                        case COL_NAME:
                            return;
                        case COL_LOCATION:
                            return;
                        case COL_DEVICE:
                            return;
                    }
                    // データ変更フラグ更新
                    ChangeCellEditColor(this.gdNetworkCamera.Row, this.gdNetworkCamera.Col, "");
                }
            }
            catch (Exception objException)
            {
                //エラー表示
                SSCommon.MessageError(objException);
            }
        }

        /// <summary>
        /// Cells whose displayed background equals the uneditable colour cannot be opened for
        /// editing at all.
        /// </summary>
        private void gdNetworkCamera_BeforeEdit(object sender, C1.Win.C1FlexGrid.RowColEventArgs e)
        {
            try
            {
                int intRow = e.Row;
                int intCol = e.Col;

                CellRange cellRange = this.gdNetworkCamera.GetCellRange(intRow, intCol);

                CellStyle style = cellRange.StyleDisplay;

                //編集不可の背景色と一致した場合はキャンセル
                if (style.BackColor == SSCommon.m_ColorUnEditable)
                {
                    e.Cancel = true;
                }
            }
            catch (Exception objException)
            {
                //エラー表示
                SSCommon.MessageError(objException);
            }
        }

        private void gdNetworkCamera_BeforeSort(object sender, SortColEventArgs e)
        {
            try
            {
                int intRow = e.Col;

                // Only the five info columns may be sorted; sorting on any camera column is
                // cancelled. Row order does not matter to saving, since each row is matched to its
                // terminal by the node number it carries.
                switch (e.Col)
                {
                    case 0: //No
                        break;
                    case 1:
                        break;
                    case 2:
                        break;
                    case 3:
                        break;
                    case 4:
                        break;

                    default:
                        e.Cancel = true;
                        break;
                }
            }
            catch (Exception objException)
            {
                //エラー表示
                SSCommon.MessageError(objException);
            }
        }

        private void gdNetworkCamera_ValidateEdit(object sender, ValidateEditEventArgs e)
        {
            try
            {
                string strNewText = this.gdNetworkCamera.Editor.Text;

                // The editor text is the pending value while the cell still holds the old one,
                // which ChangeCellEditColor compares against; info columns skip the comparison.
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
                        ChangeCellEditColor(e.Row, e.Col, this.gdNetworkCamera.Editor.Text);
                        break;
                }
            }
            catch (Exception objException)
            {
                //エラー表示
                SSCommon.MessageError(objException);
            }
        }

        /// <summary>
        /// Cell編集色切り替え
        /// </summary>
        /// <param name="intRow">着目Row</param>
        /// <param name="intCol">着目Col</param>
        /// <param name="strNew">新しく入力された文字列</param>
        private void ChangeCellEditColor(int intRow, int intCol, string strNew)
        {
            try
            {
                // 着目セルの値を取得
                string strOld = SSCommon.TryParseString(this.gdNetworkCamera.GetData(intRow, intCol));

                // Equal text leaves colour and flags untouched, so picking the value the cell
                // already had is not counted as an edit.
                if (!strOld.Equals(strNew))
                {
                    // The colour goes onto the grid's cursor cell rather than onto intRow and
                    // intCol; KeyDown passes the cursor position, so the two coincide there.
                    this.gdNetworkCamera.CursorCell.StyleNew.BackColor = SSCommon.m_ColorEdit;

                    // The hidden column records that this row changed, and EditFlag marks the
                    // display as modified as a whole.
                    this.gdNetworkCamera.SetData(intRow, "EDIT_ROW", true);

                    SSCommon.EditFlag = true;
                }
            }
            catch (Exception objException)
            {
                throw objException;
            }
        }

        /// <summary>
        /// Returns true once every terminal file has been written; any failure is rethrown rather
        /// than turned into false.
        /// </summary>
        public bool IsSaveCameraAddress()
        {
            bool blnRet = false;
            try
            {
                int intStartRow = this.gdNetworkCamera.Rows.Fixed + this.gdNetworkCamera.Rows.Frozen;
                int intStartCol = this.gdNetworkCamera.Cols.Fixed + this.gdNetworkCamera.Cols.Frozen;

                for (int intCntRow = intStartRow; intCntRow < this.gdNetworkCamera.Rows.Count; intCntRow++)
                {
                    string strKey = SSCommon.TryParseString(this.gdNetworkCamera.GetData(intCntRow, COL_NUM));
                    // Every data row's node number must be a TerminalList key; otherwise the
                    // lookup throws before any file is written.
                    TerminalDataList terminalDataList = MainDataList.TerminalList[strKey];
                    // Both dictionaries are replaced with new ones, so unticked cameras drop out
                    // and the rebuilt entries are keyed 0, 1, 2 in column order.
                    terminalDataList.NwCameraAddressBook = new Dictionary<int, ArrayList>();
                    terminalDataList.NwCameraVideoSet = new Dictionary<int, ArrayList>();
                    int intCnt2 = 0;
                    int intIndex = 0;
                    // Stops before the last column, the hidden EDIT_ROW. intIndex tracks the
                    // camera key by position, so the k-th camera column reads CameraList[k].
                    for (int intCntCol = intStartCol; intCntCol < this.gdNetworkCamera.Cols.Count - 1; intCntCol++)
                    {
                        // A missing key also keeps intIndex from advancing, so every later column
                        // in the same row is skipped as well.
                        if (!CameraList.ContainsKey(intIndex)) continue;
                        string Checked = SSCommon.TryParseString(this.gdNetworkCamera.GetData(intCntRow, intCntCol));
                        // Example: a row ticked in the first and third camera columns gets entries
                        // 0 and 1, holding CameraList[0] and CameraList[2].
                        if (Checked.Equals(m_Use))
                        {
                            ArrayList CamDat = CameraList[intIndex];
                            ArrayList VSetDat = new ArrayList();
                            string AddressBook = SSCommon.GetArrayItem(CamDat, 0);
                            AddressBook += "&&&" + SSCommon.GetArrayItem(CamDat, 1);
                            AddressBook += "&&&" + SSCommon.GetArrayItem(CamDat, 2);
                            AddressBook += "&&&" + SSCommon.GetArrayItem(CamDat, 3);
                            AddressBook += "&&&" + SSCommon.GetArrayItem(CamDat, 4);
                            AddressBook += "&&&" + SSCommon.GetArrayItem(CamDat, 5);
                            AddressBook += "&&&" + SSCommon.GetArrayItem(CamDat, 6);
                            // The CameraList entry itself becomes the terminal's address-book
                            // entry under the running key intCnt2.
                            terminalDataList.NwCameraAddressBook.Add(intCnt2, CamDat);
                            // The video-settings entry takes items 0, 1 and 7 of the camera and
                            // shares the address-book entry's key.
                            VSetDat.Add(SSCommon.GetArrayItem(CamDat, 0));//グループNo
                            VSetDat.Add(SSCommon.GetArrayItem(CamDat, 1));//カメラNo
                            VSetDat.Add(SSCommon.GetArrayItem(CamDat, 7));//画質
                            terminalDataList.NwCameraVideoSet.Add(intCnt2, VSetDat);
                            intCnt2++;
                        }
                        intIndex++;
                    }
                }

                // Files are written in a second pass, only after every row's dictionaries have
                // been rebuilt.
                for (int intCntRow = intStartRow; intCntRow < this.gdNetworkCamera.Rows.Count; intCntRow++)
                {
                    string strKey = SSCommon.TryParseString(this.gdNetworkCamera.GetData(intCntRow, COL_NUM));
                    TerminalDataList terminalDataList = MainDataList.TerminalList[strKey];
                    SSCommon.WriteSettingFile(strKey, terminalDataList);
                }
                // Set before the colour reset, so the result reflects that all files were written.
                blnRet = true;
                //色を白くしておく
                for (int intCntRow = this.gdNetworkCamera.Rows.Fixed; intCntRow < this.gdNetworkCamera.Rows.Count; intCntRow++)
                {
                    // Starts at the first camera column and the first data row, and resets every
                    // cell not showing the uneditable colour back to the editable colour after a
                    // save.
                    for (int intCntCol = this.gdNetworkCamera.Cols.Frozen; intCntCol < this.gdNetworkCamera.Cols.Count; intCntCol++)
                    {
                        CellRange cellRange = this.gdNetworkCamera.GetCellRange(intCntRow, intCntCol);
                        CellStyle style = cellRange.StyleDisplay;
                        if (!style.BackColor.Equals(SSCommon.m_ColorUnEditable))
                        {
                            style.BackColor = SSCommon.m_ColorEditable;
                        }
                    }
                }
            }
            catch (Exception objException)
            {
                throw objException;
            }
            return blnRet;
        }

        /// <summary>
        /// コンテキストメニューの初期化
        /// </summary>
        private void InitializeContextMenu()
        {
            try
            {
                //コンテキストメニュー
                ContextMenuStrip ContextMenu = new ContextMenuStrip();
                // The items are wired by index below, so their add order fixes which click runs
                // copy and which runs paste.
                ContextMenu.Items.Add(SSCommon.m_ContextCopy, SSCommon.m_ImgCopy);
                ContextMenu.Items.Add(SSCommon.m_ContextPaste, SSCommon.m_ImgPaste);
                ContextMenu.Items[0].Click += new EventHandler((object sender, EventArgs e) => { CellRangeCopy(); });
                ContextMenu.Items[1].Click += new EventHandler((object sender, EventArgs e) => { CellRangePaste(); });

                //設定
                this.ContextMenuStrip = ContextMenu;

            }
            catch (Exception objException)
            {
                throw objException;
            }
        }

        /// <summary>
        /// 選択セルをコピーするメソッド
        /// </summary>
        private void CellRangeCopy()
        {
            try
            {
                //コピー領域をセル範囲として構造体で保持
                CellRange cellRange = this.gdNetworkCamera.Selection;
                //貼り付け文字列
                string copyRange = "";

                //選択範囲から先頭行から最終行までをループ
                for (int row = cellRange.r1; row <= cellRange.r2; row++)
                {
                    // Hidden rows and columns are left out of the copied text.
                    if (!this.gdNetworkCamera.Rows[row].Visible) continue;
                    //選択範囲から先頭列から最終列までをループ
                    for (int col = cellRange.c1; col <= cellRange.c2; col++)
                    {
                        if (!this.gdNetworkCamera.Cols[col].Visible) continue;
                        // DataDisplay copies text as shown, so mapped columns give their display
                        // strings, which paste maps back through DataMap. Example: a 2x2 selection
                        // holding a, b, c, d yields "a\tb\nc\td\n".
                        copyRange += SSCommon.TryParseString(this.gdNetworkCamera.GetCellRange(row, col).DataDisplay);

                        //TAB区切りで貼り付けできるため、最終列以外はTAB区切りで文字列を生成
                        if (col != cellRange.c2)
                            copyRange += "\t";
                    }

                    //各行の末尾に「改行」を付与
                    copyRange += "\n";
                }
                //システムのクリップボードに選択したセルの文字列を代入
                Clipboard.SetDataObject(copyRange);

            }
            catch (Exception objException)
            {
                //エラー表示
                SSCommon.MessageError(objException);
            }
        }

        /// <summary>
        /// クリップボードのデータをセルに貼り付けるメソッド
        /// </summary>
        private void CellRangePaste()
        {
            try
            {
                //コピー・貼り付けする際のセルの初期値を保持
                int startRow = this.gdNetworkCamera.Row;
                // Pasting anchors at the cursor cell; the selection-based end values are replaced
                // once clipboard text is found.
                int startCol = this.gdNetworkCamera.Col;
                int endRow = this.gdNetworkCamera.RowSel;
                int endCol = this.gdNetworkCamera.ColSel;

                //クリップボードデータを取得 コピー時にシステムのクリップボードに保持
                IDataObject data = Clipboard.GetDataObject();
                string pasteText = string.Empty;

                ErrChkCommon objChkCommon = new ErrChkCommon();
                // Without text on the clipboard the method returns before touching cells or the
                // selection.
                if (data.GetDataPresent(DataFormats.Text))
                {
                    pasteText = (string)data.GetData(DataFormats.UnicodeText);
                    // One trailing newline is dropped if present.
                    if (pasteText.EndsWith("\n"))
                    {
                        // Dropping the trailing newline stops Split from producing an empty last
                        // row; "a\tb\nc\td\n" gives 2 rows and 2 columns, so with the cursor at
                        // row 4, column 5 the target is rows 4 to 5, columns 5 to 6.
                        pasteText = pasteText.Remove(pasteText.Length - 1, 1);  // 末尾改行[\n]を削除
                    }
                    string[] pasteRows = pasteText.Split('\n');
                    // The target width comes from the first clipboard row only.
                    string[] pasteCols = pasteRows[0].Split('\t');

                    //クリップボードのデータの行列数を取得
                    endRow = startRow + pasteRows.Length - 1;
                    endCol = startCol + pasteCols.Length - 1;

                    //貼り付け先の行列数がグリッドの範囲を超えないように調整
                    if (endRow >= this.gdNetworkCamera.Rows.Count)
                        endRow = this.gdNetworkCamera.Rows.Count - 1;
                    // The target is clamped to the grid's last row and column.
                    if (endCol >= this.gdNetworkCamera.Cols.Count)
                        endCol = this.gdNetworkCamera.Cols.Count - 1;

                    //クリップボードから取得した行数分ループ
                    int intRow = 0;
                    int intCol = 0;
                    // The clamped end column is kept here, because endCol shifts inside a row as
                    // hidden columns are passed and is restored at the start of every row.
                    int intEndCol = endCol;
                    CellRange cellRange = this.gdNetworkCamera.Selection;
                    // intRow advances with Row even for hidden rows, so a hidden row still
                    // consumes its clipboard line.
                    for (int Row = startRow; Row <= endRow; Row++, intRow++)
                    {

                        if (this.gdNetworkCamera.Rows.Count - 1 < Row)
                        {
                            endRow = this.gdNetworkCamera.Rows.Count - 1;
                            break;
                        }
                        // A failure in one row is reported and the loop moves on; for example, a
                        // clipboard row with fewer tabs than the first raises an index error, and
                        // that row's EDIT_ROW flag is not set.
                        try
                        {
                            endCol = intEndCol;
                            if (!this.gdNetworkCamera.Rows[Row].Visible) continue;

                            intCol = 0;

                            //クリップボードから取得した文字列を分割
                            pasteCols = pasteRows[intRow].Split('\t');
                            for (int Col = startCol; Col <= endCol; Col++)
                            {
                                // Carriage returns are stripped so CRLF text pasted from other
                                // programs still matches.
                                pasteCols[intCol] = pasteCols[intCol].Replace("\r", string.Empty);
                                //列数が最大列を超えたら処理を終了
                                if (this.gdNetworkCamera.Cols.Count - 1 < Col)
                                {
                                    endCol--;
                                    break;
                                }

                                //現在のセルのスタイル情報を取得
                                CellRange cellRange1 = this.gdNetworkCamera.GetCellRange(Row, Col);
                                CellStyle style = cellRange1.StyleDisplay;

                                // A hidden column takes no value and does not consume one: intCol
                                // stays put and endCol grows, so the row still places all its
                                // values in visible columns.
                                if (!this.gdNetworkCamera.Cols[Col].Visible)
                                {
                                    endCol++;
                                    continue;
                                }
                                //編集不可の背景色と一致した場合はキャンセル
                                if (this.gdNetworkCamera.Cols[Col].StyleDisplay.BackColor == SSCommon.m_ColorUnEditable)
                                {
                                    // An uneditable column, or an uneditable cell below, consumes
                                    // its clipboard value without writing it or changing the
                                    // colour.
                                    intCol++;
                                    continue;
                                }
                                if (style.BackColor == SSCommon.m_ColorUnEditable)
                                {
                                    intCol++;
                                    continue;
                                }

                                // For a mapped column the pasted text is matched against display
                                // values and the key is stored; unmatched text leaves the value
                                // unchanged but the cell still gets the edit colour.
                                if (this.gdNetworkCamera.Cols[Col].DataMap != null
                                    && this.gdNetworkCamera.Cols[Col].DataMap.Count > 0)
                                {
                                    foreach (int key in this.gdNetworkCamera.Cols[Col].DataMap.Keys)
                                    {
                                        string temp = (string)this.gdNetworkCamera.Cols[Col].DataMap[key];
                                        if (temp == pasteCols[intCol])
                                        {
                                            this.gdNetworkCamera[Row, Col] = key;
                                            break;
                                        }
                                    }
                                }
                                else if (this.gdNetworkCamera.Cols[Col].Editor != null
                                    && this.gdNetworkCamera.Cols[Col].Editor.GetType().Equals(typeof(ComboBox)))
                                {
                                    //ドロップダウンリストの場合
                                    ComboBox comboBox = (ComboBox)this.gdNetworkCamera.Cols[Col].Editor;
                                    // Only text matching a combo item is written; other text still
                                    // gets the edit colour.
                                    if (comboBox.Items.Contains(pasteCols[intCol]))
                                    {
                                        this.gdNetworkCamera[Row, Col] = pasteCols[intCol];
                                    }
                                }
                                else
                                {
                                    // Columns with an InputStyle rule must pass IsInputItem;
                                    // failing text is skipped without writing or colouring.
                                    if (MainDataList.InputStyle.ContainsKey(this.gdNetworkCamera.Cols[Col].Name))
                                    {
                                        //文字制限チェック
                                        string strDataType = MainDataList.InputStyle[this.gdNetworkCamera.Cols[Col].Name].DataType;
                                        bool blnRet = objChkCommon.IsInputItem(this.gdNetworkCamera.Cols[Col].Name, pasteCols[intCol]);
                                        if (!blnRet)
                                        {
                                            intCol++;
                                            continue;
                                        }
                                    }
                                    else if(!m_NoUse.Equals(pasteCols[intCol])
                                    && !m_Use.Equals(pasteCols[intCol]))
                                    {
                                        // Without a rule only the empty or m_Use text is accepted,
                                        // the same two choices the camera-cell combo offers.
                                        intCol++;
                                        continue;
                                    }

                                    //データをGridにセット
                                    this.gdNetworkCamera[Row, Col] = pasteCols[intCol];
                                }
                                cellRange1.StyleNew.BackColor = SSCommon.m_ColorEdit;
                                intCol++;
                            }
                            // データ変更フラグ更新
                            this.gdNetworkCamera.SetData(Row, "EDIT_ROW", true);
                            // Every visible target row is flagged changed, whether or not any
                            // value actually differed.
                            SSCommon.EditFlag = true;
                        }
                        catch (Exception objException)
                        {
                            SSCommon.MessageError(objException);
                        }
                    }
                }
                else
                {
                    return;
                }
                // Selects the target range; endCol here is the adjusted value left by the last row
                // processed.
                this.gdNetworkCamera.Select(startRow, startCol, endRow, endCol, true);
            }
            catch (Exception objException)
            {
                SSCommon.MessageError(objException);
            }
        }
    }
}
