/*
 * Runs the screen for swapping a failed terminal for a newly fitted one. The upper grid lists the
 * terminals in MainDataList.TerminalList. Loading the screen or pressing re-search broadcasts a
 * UDP search, and a background thread copies the replies gathered in
 * MainDataList.TerminalSearchRecieve into the lower grid. Pressing exchange checks that one row is
 * picked in each grid and that the device kinds match. A worker thread then clears the old
 * association, broadcasts the new network settings and waits for a reply, uploads the setting and
 * sound files by FTP and sends a TCP setting update, rolling back the association key and list if
 * a stage fails. Every long operation shows the modal form m_Form, which blocks the UI thread
 * until the worker closes it through Invoke; the steps talk through the selection fields, the
 * result flags, SSCommon.m_TerminalCount and fs.
 */
using System;
using System.Collections.Generic;
using System.Collections;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using BraveBex.Commons;
using BraveBex.ConfigFiles;
using BraveBex.Transmissions;
using BraveBex.Controls;

namespace BraveBex.Displays
{
    public partial class FailureTerminalChange : BraveBex.Forms.ChildDisplay
    {
        #region Fields

        #region グリッド定数
        // 故障端末リスト
        private const int ROWS_FAIL_COUNT = 1;      // 行数
        /// <summary>
        /// One fixed header row. With ROWS_FAIL_COUNT also 1, the grid starts with only its header,
        /// and InitializeGrid adds one data row per terminal.
        /// </summary>
        private const int ROWS_FAIL_FIEXD = 1;      // 行固定数
        /// <summary>
        /// Column indices 0 to 5 fill all six columns. btnChangeExec_Click and UPdateFailList read
        /// columns by the literal numbers 0, 1, 4 and 5, so those must stay in step with these
        /// constants.
        /// </summary>
        private const int COLS_FAIL_COUNT = 6;      // 列数
        private const int COLS_FAIL_FIEXD = 0;      // 列固定数
        private const int COLS_FAIL_FROZEN = 0;     // 列固定数
        /// <summary>
        /// The select column holds an image rather than data, and whether a row is selected is
        /// decided by comparing that image's Tag with SSCommon.m_ImgOn.Tag.
        /// </summary>
        private const int COL_FAIL_SELECT = 0;      // 選択列
        private const int COL_FAIL_NUMBER = 1;      // 端末SCR番号列
        private const int COL_FAIL_NAME = 2;        // 端末名称列
        private const int COL_FAIL_LOCATION = 3;    // 設置場所列
        private const int COL_FAIL_KIND = 4;        // 端末種別列
        private const int COL_FAIL_MAC = 5;         // MACアドレス列
        // 端末検索リスト
        private const int ROWS_SEARCH_COUNT = 1;    // 行数
        /// <summary>
        /// The search grid also keeps a single fixed header row, so row 1 is always the first reply
        /// shown.
        /// </summary>
        private const int ROWS_SEARCH_FIEXD = 1;    // 行固定数
        private const int COLS_SEARCH_COUNT = 6;    // 列数
        private const int COLS_SEARCH_FIEXD = 0;    // 列固定数
        private const int COLS_SEARCH_FROZEN = 0;   // 列固定数
        /// <summary>
        /// btnChangeExec_Click reads columns 1 to 5 of this grid by literal index, and
        /// UpdateSearchTerList writes them the same way.
        /// </summary>
        private const int COL_SEARCH_SELECT = 0;    // 選択列
        private const int COL_SEARCH_MAC = 1;       // MACアドレス列
        private const int COL_SEARCH_KIND = 2;      // 機器名列
        /// <summary>
        /// Columns 3 to 5 are hidden in InitializeGrid but still hold the IP, subnet mask and
        /// gateway that btnChangeExec_Click copies into the m_SelSearch fields.
        /// </summary>
        private const int COL_SEARCH_IPADD = 3;     // IPアドレス列
        private const int COL_SEARCH_SUBIPADD = 4;  // SubNetMaskアドレス列
        private const int COL_SEARCH_DEFGATEADD = 5;// DefaultGateWayアドレス列
        #endregion

        #region 画面項目
        // デザイナ
        private global::System.ComponentModel.IContainer components;
        private global::Microsoft.VisualBasic.PowerPacks.RectangleShape rctTitle;
        private global::Microsoft.VisualBasic.PowerPacks.ShapeContainer shapeContainer1;
        private Label lblMainTitle;
        private Label lblTerList;
        /// <summary>
        /// BaseGrid is used through the C1FlexGrid API (SetData, GetCellImage, CellRange)
        /// throughout this class.
        /// </summary>
        private BaseGrid gdFailureTerList;
        private Label lblFailureTerList;
        private Label lblSearchTerList;
        private BaseGrid gdSearchTerList;
        private Label lblNewTerList;
        private Button btnRetrySearch;
        private Button btnChangeExec;
        #endregion

        #region 変数
        // 選択故障端末
        private string m_SelFailNum = string.Empty;
        private string m_SelFailMAC = string.Empty;
        // 選択検索端末
        private string m_SelSearchMAC = string.Empty;
        /// <summary>
        /// Start as the hidden grid values, but in the DHCP path CheckTerminal overwrites these
        /// three with the values from the latest reply, so the FTP host and the final IP write-back
        /// use that reply.
        /// </summary>
        private string m_SelSearchIp = string.Empty;
        private string m_SelSearchSubNet = string.Empty;
        private string m_SelSearchDefGateWay = string.Empty;

        // チェック処理用スレッド
        private System.Threading.Thread m_Thread;
        // 端末装置の検索中画面
        private Form m_Form;
        // 交換処理成否フラグ
        private bool m_blnProFlag;

        // 検索スレッド
        private System.Threading.Thread m_ShowListThread;
        // 検索成否
        private bool blnSearchRes;
        // 交換先端末の検索成否
        private bool m_blnSearchRes;

        /// <summary>
        /// Stream returned by SSCommon.IsCanAccessSettingFile, and a null result counts as no
        /// access. Code closes it before the setting file is written or uploaded and reopens it to
        /// check access again; ChangeTrem's finally closes it last.
        /// </summary>
        private System.IO.FileStream fs;
        #endregion

        #endregion

        #region Contructors
        #region デザイナで生成されたコード
        /// <summary> 
        /// 使用中のリソースをすべてクリーンアップします。
        /// </summary>
        /// <param name="disposing">マネージ リソースが破棄される場合 true、破棄されない場合は false です。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region コンポーネント デザイナで生成されたコード
        /// <summary> 
        /// デザイナ サポートに必要なメソッドです。このメソッドの内容を 
        /// コード エディタで変更しないでください。
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FailureTerminalChange));
            this.rctTitle = new global::Microsoft.VisualBasic.PowerPacks.RectangleShape();
            this.shapeContainer1 = new global::Microsoft.VisualBasic.PowerPacks.ShapeContainer();
            this.lblMainTitle = new System.Windows.Forms.Label();
            this.lblTerList = new System.Windows.Forms.Label();
            this.gdFailureTerList = new BraveBex.Controls.BaseGrid();
            this.lblFailureTerList = new System.Windows.Forms.Label();
            this.lblSearchTerList = new System.Windows.Forms.Label();
            this.gdSearchTerList = new BraveBex.Controls.BaseGrid();
            this.lblNewTerList = new System.Windows.Forms.Label();
            this.btnRetrySearch = new System.Windows.Forms.Button();
            this.btnChangeExec = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.gdFailureTerList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gdSearchTerList)).BeginInit();
            this.SuspendLayout();
            // 
            // rctTitle
            // 
            this.rctTitle.BorderColor = System.Drawing.Color.DarkOrange;
            this.rctTitle.BorderWidth = 2;
            this.rctTitle.Location = new System.Drawing.Point(14, 16);
            this.rctTitle.Name = "rctTitle";
            this.rctTitle.Size = new System.Drawing.Size(767, 45);
            // 
            // shapeContainer1
            // 
            this.shapeContainer1.Location = new System.Drawing.Point(0, 0);
            this.shapeContainer1.Margin = new System.Windows.Forms.Padding(0);
            this.shapeContainer1.Name = "shapeContainer1";
            this.shapeContainer1.Shapes.AddRange(new global::Microsoft.VisualBasic.PowerPacks.Shape[] {
            this.rctTitle});
            this.shapeContainer1.Size = new System.Drawing.Size(820, 780);
            this.shapeContainer1.TabIndex = 0;
            this.shapeContainer1.TabStop = false;
            // 
            // lblMainTitle
            // 
            this.lblMainTitle.Font = new System.Drawing.Font("MS UI Gothic", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblMainTitle.Location = new System.Drawing.Point(15, 17);
            this.lblMainTitle.Name = "lblMainTitle";
            this.lblMainTitle.Size = new System.Drawing.Size(765, 43);
            this.lblMainTitle.TabIndex = 9;
            this.lblMainTitle.Text = "故障端末の交換";
            this.lblMainTitle.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblTerList
            // 
            this.lblTerList.BackColor = System.Drawing.Color.AliceBlue;
            this.lblTerList.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblTerList.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblTerList.Location = new System.Drawing.Point(13, 114);
            this.lblTerList.Name = "lblTerList";
            this.lblTerList.Size = new System.Drawing.Size(777, 17);
            this.lblTerList.TabIndex = 14;
            this.lblTerList.Text = "端末List";
            this.lblTerList.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // gdFailureTerList
            // 
            this.gdFailureTerList.AllowDragging = C1.Win.C1FlexGrid.AllowDraggingEnum.None;
            this.gdFailureTerList.AllowMerging = C1.Win.C1FlexGrid.AllowMergingEnum.Custom;
            this.gdFailureTerList.AutoClipboard = true;
            this.gdFailureTerList.ColumnInfo = "0,0,0,0,0,90,Columns:";
            this.gdFailureTerList.Location = new System.Drawing.Point(13, 130);
            this.gdFailureTerList.Name = "gdFailureTerList";
            this.gdFailureTerList.Rows.Count = 2;
            this.gdFailureTerList.Rows.DefaultSize = 18;
            this.gdFailureTerList.Rows.Fixed = 2;
            this.gdFailureTerList.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.gdFailureTerList.ScrollOptions = C1.Win.C1FlexGrid.ScrollFlags.AlwaysVisible;
            this.gdFailureTerList.Size = new System.Drawing.Size(777, 220);
            this.gdFailureTerList.StyleInfo = resources.GetString("gdFailureTerList.StyleInfo");
            this.gdFailureTerList.TabIndex = 13;
            // 
            // lblFailureTerList
            // 
            this.lblFailureTerList.AutoSize = true;
            this.lblFailureTerList.Location = new System.Drawing.Point(12, 99);
            this.lblFailureTerList.Name = "lblFailureTerList";
            this.lblFailureTerList.Size = new System.Drawing.Size(155, 12);
            this.lblFailureTerList.TabIndex = 15;
            this.lblFailureTerList.Text = "故障した端末を選択してください";
            // 
            // lblSearchTerList
            // 
            this.lblSearchTerList.BackColor = System.Drawing.Color.AliceBlue;
            this.lblSearchTerList.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblSearchTerList.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblSearchTerList.Location = new System.Drawing.Point(13, 399);
            this.lblSearchTerList.Name = "lblSearchTerList";
            this.lblSearchTerList.Size = new System.Drawing.Size(442, 17);
            this.lblSearchTerList.TabIndex = 17;
            this.lblSearchTerList.Text = "端末検索List";
            this.lblSearchTerList.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // gdSearchTerList
            // 
            this.gdSearchTerList.AllowDragging = C1.Win.C1FlexGrid.AllowDraggingEnum.None;
            this.gdSearchTerList.AllowMerging = C1.Win.C1FlexGrid.AllowMergingEnum.Custom;
            this.gdSearchTerList.AutoClipboard = true;
            this.gdSearchTerList.ColumnInfo = "0,0,0,0,0,90,Columns:";
            this.gdSearchTerList.Location = new System.Drawing.Point(13, 415);
            this.gdSearchTerList.Name = "gdSearchTerList";
            this.gdSearchTerList.Rows.Count = 2;
            this.gdSearchTerList.Rows.DefaultSize = 18;
            this.gdSearchTerList.Rows.Fixed = 2;
            this.gdSearchTerList.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.gdSearchTerList.ScrollOptions = C1.Win.C1FlexGrid.ScrollFlags.AlwaysVisible;
            this.gdSearchTerList.Size = new System.Drawing.Size(460, 220);
            this.gdSearchTerList.StyleInfo = resources.GetString("gdSearchTerList.StyleInfo");
            this.gdSearchTerList.TabIndex = 16;
            // 
            // lblNewTerList
            // 
            this.lblNewTerList.AutoSize = true;
            this.lblNewTerList.Location = new System.Drawing.Point(12, 384);
            this.lblNewTerList.Name = "lblNewTerList";
            this.lblNewTerList.Size = new System.Drawing.Size(194, 12);
            this.lblNewTerList.TabIndex = 18;
            this.lblNewTerList.Text = "新たに取り付けた端末を選択してください";
            // 
            // btnRetrySearch
            // 
            this.btnRetrySearch.Location = new System.Drawing.Point(323, 641);
            this.btnRetrySearch.Name = "btnRetrySearch";
            this.btnRetrySearch.Size = new System.Drawing.Size(110, 40);
            this.btnRetrySearch.TabIndex = 19;
            this.btnRetrySearch.Text = "端末再検索";
            this.btnRetrySearch.UseVisualStyleBackColor = true;
            this.btnRetrySearch.Click += new System.EventHandler(this.btnRetrySearch_Click);
            // 
            // btnChangeExec
            // 
            this.btnChangeExec.Location = new System.Drawing.Point(609, 698);
            this.btnChangeExec.Name = "btnChangeExec";
            this.btnChangeExec.Size = new System.Drawing.Size(110, 40);
            this.btnChangeExec.TabIndex = 20;
            this.btnChangeExec.Text = "交換実行";
            this.btnChangeExec.UseVisualStyleBackColor = true;
            this.btnChangeExec.Click += new System.EventHandler(this.btnChangeExec_Click);
            // 
            // FailureTerminalChange
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(820, 780);
            this.Controls.Add(this.btnChangeExec);
            this.Controls.Add(this.btnRetrySearch);
            this.Controls.Add(this.lblNewTerList);
            this.Controls.Add(this.lblSearchTerList);
            this.Controls.Add(this.gdSearchTerList);
            this.Controls.Add(this.lblFailureTerList);
            this.Controls.Add(this.lblTerList);
            this.Controls.Add(this.gdFailureTerList);
            this.Controls.Add(this.lblMainTitle);
            this.Controls.Add(this.shapeContainer1);
            this.Name = "FailureTerminalChange";
            this.Text = "FailureTerminalChange";
            ((System.ComponentModel.ISupportInitialize)(this.gdFailureTerList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gdSearchTerList)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        #endregion
        /// <summary>
        /// 端末故障交換画面のインスタンス
        /// </summary>
        public FailureTerminalChange()
            : base()
        {
            // InitializeComponent must run first because the font, text and grid setup touch its
            // controls. InitializeGrid reads MainDataList.TerminalList at once, so that list must
            // already be filled when the screen is constructed.
            try
            {
                this.InitializeComponent();             // 項目初期化
                this.InitializeFontAndLabelText();      // ラベルテキスト初期化
                this.InitializeGrid();                  // グリッド初期化
                // The search starts in the Load handler rather than here, so the progress dialog
                // appears only once the screen is shown.
                this.Load += 
                    new EventHandler(this.TerminalSearch_Load);
                // The window title comes from SSCommon; SetControlText then applies text to the
                // controls by form name after the language texts set above.
                this.Text = SSCommon.m_TitleErrorChange;

                // フォント、テキスト設定
                SSCommon.SetControlText(this.Controls, this.Name);
            }
            catch (System.Exception ex) { throw ex; }
        }
        #endregion

        #region Methods

        #region Initialize
        /// <summary>
        /// グリッド項目をセットする。
        /// </summary>
        public void InitializeGrid()
        {
            // Resets both grids to header-only and fills the failure grid from
            // MainDataList.TerminalList. The search grid gets rows only later, from
            // UpdateSearchTerList.
            try
            {
                // --------------------------------------------------------
                // 故障端末リストグリッドの初期化                       Start
                // --------------------------------------------------------
                int intWidth = 0;               // 幅
                
                // 列初期化
                this.gdFailureTerList.AllowEditing = false;                                         // 編集可否
                // Setting Count to 1 drops the two rows the designer created, leaving just the
                // header row.
                this.gdFailureTerList.Rows.Count     = ROWS_FAIL_COUNT;                             // 行数
                this.gdFailureTerList.Rows.Fixed     = ROWS_FAIL_FIEXD;                             // 行固定数
                this.gdFailureTerList.Cols.Count     = COLS_FAIL_COUNT;                             // 列数
                this.gdFailureTerList.Cols.Fixed     = COLS_FAIL_FIEXD;                             // 列固定数
                this.gdFailureTerList.Cols.Frozen    = COLS_FAIL_FROZEN;                            // 固定列数

                // ヘッダ情報設定
                this.gdFailureTerList.SetData(0, COL_FAIL_SELECT,   SSCommon.m_ColCaption01); // ヘッダ「選択」セット
                this.gdFailureTerList.SetData(0, COL_FAIL_NUMBER,   SSCommon.m_ColCaption02); // ヘッダ「番号」セット
                this.gdFailureTerList.SetData(0, COL_FAIL_NAME,     SSCommon.m_ColCaption03); // ヘッダ「名称」セット
                this.gdFailureTerList.SetData(0, COL_FAIL_LOCATION, SSCommon.m_ColCaption04); // ヘッダ「種別」セット
                this.gdFailureTerList.SetData(0, COL_FAIL_KIND,     SSCommon.m_ColCaption05); // ヘッダ「属性」セット
                this.gdFailureTerList.SetData(0, COL_FAIL_MAC,      SSCommon.m_ColCaption25); // ヘッダ「MACアドレス」セット

                // 列幅設定
                this.gdFailureTerList.Cols[COL_FAIL_SELECT  ].Width = SSCommon.WIDTH_SELECT;        // 選択列幅
                // These widths are summed in the loop below to size lblTerList. With
                // SSCommon.WIDTH_SELECT plus 57+150+150+200+118, the label is WIDTH_SELECT+675
                // wide.
                this.gdFailureTerList.Cols[COL_FAIL_NUMBER  ].Width = 57;                           // 端末SCR番号列幅
                this.gdFailureTerList.Cols[COL_FAIL_NAME    ].Width = 150;                          // 名称列幅
                this.gdFailureTerList.Cols[COL_FAIL_LOCATION].Width = 150;                          // 設置場所列幅
                this.gdFailureTerList.Cols[COL_FAIL_KIND    ].Width = 200;                          // 端末種別列幅
                this.gdFailureTerList.Cols[COL_FAIL_MAC     ].Width = 118;                          // MACアドレス列幅

                // 列スタイル設定
                intWidth = 0;
                // 列スタイル設定
                for(int intCnt = 0; intCnt < this.gdFailureTerList.Cols.Count; intCnt++)
                {
                    // The running total covers every column, in index order.
                    intWidth += this.gdFailureTerList.Cols[intCnt].Width;
                    // Only the terminal number column is right-aligned; all others are
                    // left-aligned.
                    if(intCnt == COL_FAIL_NUMBER)
                    {
                        this.gdFailureTerList.Cols[intCnt].StyleNew.TextAlign = C1.Win.C1FlexGrid.TextAlignEnum.RightCenter; // テキスト揃え設定
                    }
                    else
                    {
                        this.gdFailureTerList.Cols[intCnt].StyleNew.TextAlign = C1.Win.C1FlexGrid.TextAlignEnum.LeftCenter;  // テキスト揃え設定
                    }

                    //「選択」列の背景色を変更
                    // ----Start----
                    if (intCnt == COL_FAIL_SELECT)
                    {
                        // Column-wide colours are set first; rows without an association key then
                        // have their select cell overridden with the uneditable colour.
                        this.gdFailureTerList.Cols[intCnt].Style.BackColor = SSCommon.m_ColorEditable;    // 入力可色
                    }
                    else
                    {
                        this.gdFailureTerList.Cols[intCnt].Style.BackColor = SSCommon.m_ColorUnEditable;  // 入力不可色
                    }
                    // ----End----
                }

                // Label width matches the total column width of the grid below it.
                lblTerList.Width = intWidth;                                                      // 端末リスト幅

                // 色をつける
                bool blnSetRow = false;                                                             // 選択フラグ
                // rowFixed starts at 1, the first data row, and walks down one row per terminal in
                // dictionary key order.
                int rowFixed = this.gdFailureTerList.Rows.Fixed;

                // Centres the on/off images in the select column.
                this.gdFailureTerList.Cols[0].ImageAlign = C1.Win.C1FlexGrid.ImageAlignEnum.CenterCenter;

                // 故障端末データ数分の行を作成
                this.gdFailureTerList.Rows.Add(MainDataList.TerminalList.Count);

                // 作成した行に端末情報格納
                foreach (string key in MainDataList.TerminalList.Keys)
                {
                    TerminalDataList DevData;
                    // Each entry's TerminalData is read by string key for number, name, location,
                    // type and association key.
                    DevData = MainDataList.TerminalList[key];
                    C1.Win.C1FlexGrid.CellRange cr;
                    // cr defaults to the select cell (column 0) of the current row; the image is
                    // set on it further down.
                    cr = this.gdFailureTerList.GetCellRange( rowFixed,0);
                    // アソシエーションされていない場合、選択列に入力不可色をつける
                    string assKey = DevData.TerminalData["BI_ASSOCIATION_KEY"];

                    // A terminal with an empty association key gets a greyed select cell.
                    // gdFailureTerList_Click also refuses to select a row whose MAC column is
                    // empty.
                    if (string.IsNullOrEmpty(assKey))
                    {
                        // Because COL_FAIL_SELECT is 0, this range is the same single cell cr
                        // already pointed to.
                        cr = this.gdFailureTerList.GetCellRange(rowFixed, COL_FAIL_SELECT, rowFixed, COL_FAIL_SELECT);
                        cr.StyleNew.BackColor = SSCommon.m_ColorUnEditable;                         // 入力不可色
                    }
                    // BI_DEVICE_TYPE is the key into MainDataList.DeviceTypes, whose KeyName picks
                    // the localized kind label.
                    string strDevType = DevData.TerminalData["BI_DEVICE_TYPE"];

                    // 端末SCR番号
                    this.gdFailureTerList.SetData(rowFixed, COL_FAIL_NUMBER, DevData.TerminalData["BI_NODE_NO"]);

                    // 名称
                    this.gdFailureTerList.SetData(rowFixed, COL_FAIL_NAME, DevData.TerminalData["BI_DEVICE_NAME"]);

                    // 設置場所
                    this.gdFailureTerList.SetData(rowFixed, COL_FAIL_LOCATION, DevData.TerminalData["BI_LOCATION"]);

                    // 種別
                    switch (MainDataList.DeviceTypes[strDevType].KeyName)
                    {
                        // Only these three KeyNames write a kind label; any other leaves the kind
                        // cell empty, and that empty text is what btnChangeExec_Click later
                        // compares.
                        case "IX-MV":                                                               // IX-MVの場合           
                            this.gdFailureTerList.SetData(rowFixed, COL_FAIL_KIND, SSConstLanguage.LanguageData.CmnTypeIxMvName);
                            break;
                        case "IX-DA":                                                               // IX-DAの場合           
                            this.gdFailureTerList.SetData(rowFixed, COL_FAIL_KIND, SSConstLanguage.LanguageData.CmnTypeIxDaName);
                            break;
                        case "IX-BA":                                                               // IX-BAの場合           
                            this.gdFailureTerList.SetData(rowFixed, COL_FAIL_KIND, SSConstLanguage.LanguageData.CmnTypeIxBaName);
                            break;
                    }

                    // MACアドレス
                    this.gdFailureTerList.SetData(rowFixed, COL_FAIL_MAC, DevData.TerminalData["BI_ASSOCIATION_KEY"]);

                    // MACアドレスが設定済みの端末
                    if (!blnSetRow && !string.IsNullOrEmpty(DevData.TerminalData["BI_ASSOCIATION_KEY"]))
                    {
                        cr.Image = SSCommon.m_ImgOn;
                        // Moving the grid selection to that cell makes it the current cell.
                        this.gdFailureTerList.Select(cr);
                        blnSetRow = true;
                    }// MACアドレスが未設定の端末
                    else
                    {
                        // Rows with no key, and every row after the first keyed one, show the off
                        // image.
                        cr.Image = SSCommon.m_ImgOff;
                    }
                    
                    // 次行読み込むため用添え字を+1
                    rowFixed++;
                }

                // ヘッダ行色を変更
                this.gdFailureTerList.Rows[0].StyleNew.BackColor = System.Drawing.Color.AliceBlue;

                // クリックイベント作成
                this.gdFailureTerList.Click += new EventHandler(this.gdFailureTerList_Click);
                // --------------------------------------------------------
                // 故障端末リストグリッドの初期化                         End
                // --------------------------------------------------------
                
                // --------------------------------------------------------
                // 端末検索リストグリッドの初期化                       Start
                // --------------------------------------------------------
                this.gdSearchTerList.AllowEditing = false;                                          // 編集可否
                // The search grid is reset to its header alone; a re-search refills it row by row.
                this.gdSearchTerList.Rows.Count   = ROWS_SEARCH_COUNT;                              // 行数
                this.gdSearchTerList.Rows.Fixed   = ROWS_SEARCH_FIEXD;                              // 行固定数
                this.gdSearchTerList.Cols.Count   = COLS_SEARCH_COUNT;                              // 列数
                this.gdSearchTerList.Cols.Fixed   = COLS_SEARCH_FIEXD;                              // 列固定数
                this.gdSearchTerList.Cols.Frozen  = COLS_SEARCH_FROZEN;                             // 固定列数
                
                // Only three header captions are set here, because the other three columns are
                // hidden.
                this.gdSearchTerList.SetData(0, COL_SEARCH_SELECT, SSCommon.m_ColCaption01);  // ヘッダ「列7」セット
                this.gdSearchTerList.SetData(0, COL_SEARCH_MAC,    SSConstLanguage.LanguageData.FalChangeLblTerSGrid_1);  // ヘッダ「MACアドレス」セット
                this.gdSearchTerList.SetData(0, COL_SEARCH_KIND,   SSCommon.m_ColCaption05);  // ヘッダ「列5」セット
                // Hidden columns still carry data; btnChangeExec_Click reads them by index.
                this.gdSearchTerList.Cols[COL_SEARCH_IPADD   ].Visible = false;                     // IPアドレス列
                this.gdSearchTerList.Cols[COL_SEARCH_SUBIPADD].Visible = false;                     // SubNetMaskアドレス列
                this.gdSearchTerList.Cols[COL_SEARCH_DEFGATEADD].Visible = false;                   // DefaultGateWayアドレス列
                          
                // 表示列幅設定
                this.gdSearchTerList.Cols[COL_SEARCH_SELECT].Width = SSCommon.WIDTH_SELECT;         // 選択列幅
                // Visible column widths, used in the sum for lblSearchTerList.
                this.gdSearchTerList.Cols[COL_SEARCH_MAC   ].Width = 160;                           // MACアドレス列幅
                this.gdSearchTerList.Cols[COL_SEARCH_KIND  ].Width = 200;                           // 機器名列幅
                
                // 列スタイル設定
                intWidth = 0;
                // 列スタイル設定
                for (int intCnt = 0; intCnt < this.gdSearchTerList.Cols.Count; intCnt++)
                {
                    // Every search column is left-aligned, and only the select column gets the
                    // editable colour.
                    intWidth += this.gdSearchTerList.Cols[intCnt].Width;
                    this.gdSearchTerList.Cols[intCnt].StyleNew.TextAlign = C1.Win.C1FlexGrid.TextAlignEnum.LeftCenter;    // 左寄せテキスト
                    // ----Start----
                    // 色を付ける
                    if (intCnt == COL_SEARCH_SELECT)                                                 // 選択列の場合
                    {
                        this.gdSearchTerList.Cols[intCnt].Style.BackColor = SSCommon.m_ColorEditable;   // 入力可色
                    }
                    else                                                                                // その他の列の場合
                    {
                        this.gdSearchTerList.Cols[intCnt].Style.BackColor = SSCommon.m_ColorUnEditable; // 入力不可色
                    }
                    // ----End----
                }

                // Sizes the label from the summed width.
                lblSearchTerList.Width = intWidth;                                                // 端末リスト幅
                // ヘッダ行を中央ぞろえ
                this.gdSearchTerList.Rows[0].StyleFixedNew.TextAlign = C1.Win.C1FlexGrid.TextAlignEnum.CenterCenter;     // 中央寄せテキスト
                rowFixed = this.gdSearchTerList.Rows.Fixed;                                         // 固定列をセット
                // Centres the on/off images in the search grid's select column.
                this.gdSearchTerList.Cols[COL_SEARCH_SELECT].ImageAlign = C1.Win.C1FlexGrid.ImageAlignEnum.CenterCenter;

                // Paints the search grid's header row AliceBlue.
                this.gdSearchTerList.Rows[0].StyleNew.BackColor = System.Drawing.Color.AliceBlue;
                // クリックイベント作成
                this.gdSearchTerList.Click += new EventHandler(this.gdSearchTerList_Click);

                // --------------------------------------------------------
                // 端末検索リストグリッドの初期化                        End
                // --------------------------------------------------------
            }
            catch (System.Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Replaces the designer's fonts with Arial and loads all labels from SSConstLanguage.
        /// Unlike InitializeGrid, it shows an error message instead of rethrowing, so construction
        /// still finishes.
        /// </summary>
        private void InitializeFontAndLabelText()
        {
            try
            {
                // フォント初期化
                this.lblMainTitle.Font = new System.Drawing.Font("Arial", 14.25F, System.Drawing.FontStyle.Bold);
                this.lblFailureTerList.Font = new System.Drawing.Font("Arial", 9F);
                this.lblTerList.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Bold);
                // Style 0 of each grid is given the 9-point Arial body font.
                this.gdFailureTerList.Styles[0].Font = new System.Drawing.Font("Arial", 9F);
                this.lblNewTerList.Font = new System.Drawing.Font("Arial", 9F);
                this.lblSearchTerList.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Bold);
                this.gdSearchTerList.Styles[0].Font = new System.Drawing.Font("Arial", 9F);
                this.btnRetrySearch.Font = new System.Drawing.Font("Arial", 9F);
                this.btnChangeExec.Font = new System.Drawing.Font("Arial", 9F);

                // ラベルテキスト初期化
                this.lblMainTitle.Text = SSConstLanguage.LanguageData.FalChangeLblDisplayTitle;
                this.lblFailureTerList.Text = SSConstLanguage.LanguageData.FalChangeLblText_1;
                this.lblTerList.Text = SSConstLanguage.LanguageData.DlgCommonLblTermList;
                this.lblNewTerList.Text = SSConstLanguage.LanguageData.FalChangeLblText_2;
                this.lblSearchTerList.Text = SSConstLanguage.LanguageData.FalChangeLblTerSearchList;
                this.btnRetrySearch.Text = SSConstLanguage.LanguageData.FalChangeBtnReSearch;
                this.btnChangeExec.Text = SSConstLanguage.LanguageData.FalChangeBtnExec;
            }
            catch (System.Exception ex)
            {
                SSCommon.MessageError(ex);
            }
        }

        /// <summary>
        /// 端末検索画面が表示された直後にただちに行うべき処理
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void TerminalSearch_Load(object sender, EventArgs e)
        {
            // 端末装置の検索中画面インスタンス生成（プログレス）
            this.m_Form = SSCommon.CreateShowDialog(MessageCommon.MsgTransTerminalSearch, MessageCommon.MsgTrans);
            // 待受け処理開始
            this.m_Thread = new System.Threading.Thread(new System.Threading.ThreadStart(TremSearch));
            // The thread is started before ShowDialog so that TremSearch can run while the UI
            // thread is blocked in the modal loop. That loop still pumps messages, which is what
            // lets TremSearch's Invoke of EndForm run and close the dialog.
            this.m_Thread.Start();
            // 端末装置の検索中画面表示
            this.m_Form.ShowDialog();
        }
        #endregion

        #region Control Handling
        /// <summary>
        /// 『検索端末リスト』で端末が選択されたときに実行する処理
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void gdSearchTerList_Click(object sender, EventArgs e)
        {
            // Makes the select column behave like radio buttons. A click on an unselected row
            // moves the single on image to it, and a click on the selected row changes nothing.
            try
            {
                #region 表示形式
                // 1.未選択をクリックすると選択、選択済みをクリックすると何もしない
                // 2.他の項目を未選択にする
                #endregion

                int intRow = this.gdSearchTerList.Row;
                // Row and Col are the grid's current cell after the click; clicks outside column 0
                // or on the header are ignored.
                int intCol = this.gdSearchTerList.Col;
                // 選択列の場合
                if (intCol == COL_SEARCH_SELECT && intRow > 0)
                {
                    // 行があり、クリックした箇所が固定行以外の場合
                    if (this.gdSearchTerList.Rows.Count > this.gdSearchTerList.Rows.Fixed + 1 && intRow != 0)
                    {
                        // 選択クリック時の値を「○」に変更
                        Image picChecked = this.gdSearchTerList.GetCellImage(intRow, intCol);

                        // Tags are compared as strings through SSCommon.TryParseString, so any
                        // image whose Tag matches m_ImgOn.Tag counts as selected.
                        if (SSCommon.TryParseString(picChecked.Tag) != SSCommon.TryParseString(SSCommon.m_ImgOn.Tag))
                        {
                            //  他の項目を未選択にする
                            for (int intRowCnt = this.gdSearchTerList.Rows.Fixed; intRowCnt < this.gdSearchTerList.Rows.Count; intRowCnt++)
                            {
                                // Every data row is first set off and the clicked row set back on,
                                // so exactly one row is on afterwards.
                                this.gdSearchTerList.SetCellImage(intRowCnt, intCol, SSCommon.m_ImgOff);
                                if (intRowCnt == intRow)
                                {
                                    this.gdSearchTerList.SetCellImage(intRowCnt, intCol, SSCommon.m_ImgOn);
                                }
                            }
                        }
                    }
                }
            }
            catch(System.Exception ex)
            {
                SSCommon.MessageError(ex);
            }
        }

        /// <summary>
        /// 『故障端末リスト』で端末が選択されたときに実行する処理
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void gdFailureTerList_Click(object sender, EventArgs e)
        {
            try
            {
                #region 表示形式
                // 1.未選択をクリックすると選択、選択済みをクリックすると何もしない
                // 2.他の項目を未選択にする
                #endregion

                int intRow = this.gdFailureTerList.Row;
                // Same radio behaviour as the search grid, with one more rule: the clicked row
                // must have a non-empty MAC column, which keeps terminals without an association
                // key unselectable.
                int intCol = this.gdFailureTerList.Col;
                // 選択列の場合
                if (intCol == COL_FAIL_SELECT && intRow > 0)
                {
                    // 行があり、クリックした箇所が固定行以外の場合
                    if (this.gdFailureTerList.Rows.Count > this.gdFailureTerList.Rows.Fixed + 1 && intRow != 0)
                    {
                        // 選択クリック時の値を「○」に変更
                        Image picChecked = this.gdFailureTerList.GetCellImage(intRow, intCol);
                        // MACアドレスが設定済みの端末の場合
                        if (SSCommon.TryParseString(picChecked.Tag) != SSCommon.TryParseString(SSCommon.m_ImgOn.Tag) &&
                            !string.IsNullOrEmpty(this.gdFailureTerList.GetData(intRow, COL_FAIL_MAC).ToString()))
                        {
                            //  他の項目を未選択にする
                            for (int intRowCnt = this.gdFailureTerList.Rows.Fixed; intRowCnt < this.gdFailureTerList.Rows.Count; intRowCnt++)
                            {
                                // Clears every row before turning the clicked row on.
                                this.gdFailureTerList.SetCellImage(intRowCnt, intCol, SSCommon.m_ImgOff);
                                if (intRowCnt == intRow)
                                {
                                    this.gdFailureTerList.SetCellImage(intRowCnt, intCol, SSCommon.m_ImgOn);
                                }
                            }
                        }
                    }
                }
            }
            catch(System.Exception ex)
            {
                SSCommon.MessageError(ex);
            }
        }
        #endregion

        #region ButtonClick
        /// <summary>
        /// 『端末再検索』ボタンが押されたときに実行する処理
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnRetrySearch_Click(object sender, EventArgs e)
        {
            // 端末装置の検索中画面インスタンス生成（プログレス）
            this.m_Form = SSCommon.CreateShowDialog(MessageCommon.MsgTransTerminalSearch);
            // 待受け処理開始
            this.m_Thread = new System.Threading.Thread(new System.Threading.ThreadStart(TremSearch));
            // Same sequence as TerminalSearch_Load, except the progress form is created with one
            // message argument instead of two.
            this.m_Thread.Start();
            // 端末装置の検索中画面表示
            this.m_Form.ShowDialog();
        }

        /// <summary>
        /// 『交換実行』ボタンが押されたときに実行する処理
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnChangeExec_Click(object sender, EventArgs e)
        {
            // blnSelAf is reused for both grids and reset to false between the two checks.
            bool blnSelAf = false;            // 選択フラグ
            string strDevTypeBf = string.Empty; // 選択端末種別文字列１
            string strDevTypeAf = string.Empty; // 選択端末種別文字列２
            // 故障端末リストチェック処理
            for (int i = 1; i < this.gdFailureTerList.Rows.Count; i++)
            {
                // Column 0 is the select column. Rows are scanned from 1, so the header is
                // skipped.
                Image picChecked = this.gdFailureTerList.GetCellImage(i, 0); // 選択列アイテム
                // 選択済みの場合
                if (SSCommon.TryParseString(picChecked.Tag) == SSCommon.TryParseString(SSCommon.m_ImgOn.Tag))
                {
                    // Literal columns 5, 1 and 4 are COL_FAIL_MAC, COL_FAIL_NUMBER and
                    // COL_FAIL_KIND. If several rows were on, the last one would win.
                    this.m_SelFailMAC = SSCommon.TryParseString(this.gdFailureTerList.GetData(i, 5));
                    this.m_SelFailNum = SSCommon.TryParseString(this.gdFailureTerList.GetData(i, 1));
                    strDevTypeBf = SSCommon.TryParseString(this.gdFailureTerList.GetData(i, 4));
                    blnSelAf = true;
                }
            }
            // 端末を選択してない場合
            if (!blnSelAf)
            {
                // Returns before anything is sent when no failed terminal is selected.
                SSCommon.MessageWarning(MessageCommon.MsgWarExchangeNotSelectTerm);
                return;
            }

            // 検索端末リストチェック処理
            blnSelAf = false;
            
            // Count > 1 means at least one reply row exists beyond the header.
            if (this.gdSearchTerList.Rows.Count > 1)
            {
                for (int i = 1; i < this.gdSearchTerList.Rows.Count; i++)
                {
                    Image picChecked = this.gdSearchTerList.GetCellImage(i, 0); // 選択列アイテム
                    // 選択済みの場合
                    if (SSCommon.TryParseString(picChecked.Tag) == SSCommon.TryParseString(SSCommon.m_ImgOn.Tag))
                    {
                        // Copies MAC, kind text, IP, subnet and gateway from columns 1 to 5,
                        // including the three hidden ones. Association and UpdateSettingFile later
                        // read these fields.
                        this.m_SelSearchMAC = SSCommon.TryParseString(this.gdSearchTerList.GetData(i, 1));
                        strDevTypeAf = SSCommon.TryParseString(this.gdSearchTerList.GetData(i, 2));
                        this.m_SelSearchIp = SSCommon.TryParseString(this.gdSearchTerList.GetData(i, 3));
                        this.m_SelSearchSubNet = SSCommon.TryParseString(this.gdSearchTerList.GetData(i, 4));
                        this.m_SelSearchDefGateWay = SSCommon.TryParseString(this.gdSearchTerList.GetData(i, 5));
                        blnSelAf = true;
                    }
                }
            }

            // 端末を選択してない場合
            if (!blnSelAf)
            {
                // Stops here when no replacement unit is selected.
                SSCommon.MessageWarning(MessageCommon.MsgWarExchangeNotSelectFindTerm);
                return;
            }

            // Both kind cells hold display text. Each is turned into a key through
            // ComboBoxItems.DeviceTypes and then through GetTypeKeyName, so checkDeviceKind
            // compares values of the same form rather than localized labels.
            string once1 = SSCommon.GetDicsStringKey(ComboBoxItems.DeviceTypes, strDevTypeBf);
            string once2 = SSCommon.GetDicsStringKey(ComboBoxItems.DeviceTypes, strDevTypeAf);
            strDevTypeBf = SSCommon.GetTypeKeyName(once1);
            strDevTypeAf = SSCommon.GetTypeKeyName(once2);
            // 端末種別違う場合
            if (!SSCommon.checkDeviceKind(strDevTypeAf, strDevTypeBf))
            {
                // A kind mismatch stops the exchange before anything changes on the units or in
                // files.
                SSCommon.MessageWarning(MessageCommon.MsgWarExchangeDiffKind);
                return;
            }

            // Only an OK answer continues; any other result returns without side effects.
            DialogResult Flag = SSCommon.MessageConfirm(MessageCommon.MsgConfExchange, true);   // 確認結果
            if (Flag != DialogResult.OK) return;                                                // 「はい」以外は終了

            // 端末装置の検索中画面インスタンス生成（プログレス）
            this.m_Form = SSCommon.CreateShowDialog(MessageCommon.MsgTransAssociationExec);
            // 待受け処理開始
            this.m_Thread = new System.Threading.Thread(new System.Threading.ThreadStart(this.ChangeTrem));
            // ChangeTrem runs on the worker while ShowDialog blocks the UI thread. ChangeTrem
            // invokes ChangeForm and EndForm back onto the UI thread.
            this.m_Thread.Start();
            // 端末装置の検索中画面表示
            this.m_Form.ShowDialog();

            // 付け替え失敗
            if (!this.m_blnProFlag)
            {
                // m_blnProFlag is false after any stage failed or threw; by then ChangeTrem has
                // already run its rollback attempt.
                SSCommon.MessageError(MessageCommon.MsgErrExchangeFail);
                return;
            }
            // 付け替え成功
            SSCommon.MessageConpleate(MessageCommon.MsgCompExchange);
        }
        #endregion

        #region NetWork Handling
        /// <summary>
        /// ビーコン応答端末一覧情報を表示する
        /// </summary>
        private void ShowTerminalList()
        {
            // Shows search replies in index order as they arrive. For each index from 0, it waits
            // 1 ms, adds the reply through Invoke if that key exists, and moves on. If the key is
            // absent while fewer than 1000 replies are stored, it retries the same index without
            // advancing. It finishes after index 999 or when TremSearch aborts it, and every
            // exception is swallowed.
            try
            {
                int intCnt = 0;

                while (intCnt < 1000)
                {
                    // A 1 ms pause per pass keeps the poll from spinning without a break.
                    System.Threading.Thread.Sleep(1);

                    // ビーコン応答端末情報があるときは、端末一覧に追加を行う
                    if (MainDataList.TerminalSearchRecieve.ContainsKey(intCnt))
                    {
                        // The stored object is passed as the single argument of UPSearChTerList,
                        // which declares string[], so each stored reply must be a string array at
                        // run time.
                        object obj = MainDataList.TerminalSearchRecieve[intCnt];
                        this.Invoke(new UPSearChTerList(this.UpdateSearchTerList), new object[] { obj });
                    }
                    // 上記以外はそのまま待ち合わせて再度判定を行う
                    else if (MainDataList.TerminalSearchRecieve.Count < 1000)
                    {
                        // continue skips the increment below, so the same index is checked again
                        // on the next pass.
                        continue;
                    }

                    // Reached after a reply is shown, or when 1000 or more replies are stored and
                    // this index is absent.
                    intCnt++;
                }
            }
            catch (System.Exception)
            {

            }
        }

        /// <summary>
        /// 端末検索を実行し、『検索端末リスト』に表示する。
        /// </summary>
        private void TremSearch()
        {
            // Runs on a worker thread. It clears the search grid through Invoke, replaces the
            // reply dictionary, broadcasts a search, starts receiving and the display thread, and
            // waits for the shared counter. The finally always aborts the display thread and
            // closes the progress dialog, including after an early return.
            try
            {
                // Each call builds its own NetworkCommon, while the UDP client itself is the
                // static NetworkCommon.m_UDPClient.
                NetworkCommon ncom = new NetworkCommon();
                	//「検索端末リスト」のすべての行を削除
                this.Invoke(new CLSearchTerList(this.ClearSearchTerList));
                // A fresh dictionary means ShowTerminalList starts from key 0 with no replies left
                // from an earlier search.
                MainDataList.TerminalSearchRecieve = new System.Collections.Generic.Dictionary<int, object>();
                // クライアント再生成
                if (NetworkCommon.m_UDPClient != null)
                {
                    // Any client left from an earlier operation is closed before the new
                    // broadcast.
                    NetworkCommon.m_UDPClient.Close();
                }

                // UDPによるブロードキャストを発信
                byte[] bytMsg = ncom.CreateTermSearchMsg();
                // UDPによるブロードキャストを発信
                if (!ncom.IsSendUDPBroadcastSearch(bytMsg))
                {
                    // After the error message, the return still runs the finally below, so the
                    // dialog closes.
                    SSCommon.MessageError(MessageCommon.MsgErrTransResultTerminalSearch);
                    return;
                }

                // UDPによるブロードキャストを受信
                SSCommon.m_TerminalCount = 0;
                // Port and wait time come from MainDataList.SupportData. The wait is in seconds
                // and becomes milliseconds, so "3" gives 3000.
                int intPort = SSCommon.TryParseInt32(MainDataList.SupportData.UDPPortNumber);
                ncom.ReceiveUDPBroadcastSearch(intPort , int.Parse(MainDataList.SupportData.BroadCastWaitTime) * 1000);
                // ビーコン応答端末リスト表示スレッドの実行
                this.m_ShowListThread = new System.Threading.Thread(new System.Threading.ThreadStart(ShowTerminalList));
                // As a background thread, the display poll does not keep the process alive.
                this.m_ShowListThread.IsBackground = true;
                this.m_ShowListThread.Start();

                // The counter was reset to 0 above, and this loop holds the worker until
                // SSCommon.m_TerminalCount reaches 1000; the loop itself has no timeout.
                while (SSCommon.m_TerminalCount < 1000)
                {
                    System.Threading.Thread.Sleep(1);
                }

                // Gives the display thread 200 ms more to add pending rows before the receive side
                // is closed and the thread aborted.
                System.Threading.Thread.Sleep(200);

                // ビーコン応答端末一覧受信完了
                ncom.CloseUDPBroadcastSearch(); 
            }
            catch (System.NullReferenceException){}
            catch (System.Exception ex)
            {
                // Other exceptions are only written to the console; the finally still closes the
                // dialog.
                Console.WriteLine(ex);
            }
            finally
            {
                // Aborting here ends the display poll however the search ended.
                if (this.m_ShowListThread != null)
                {
                    this.m_ShowListThread.Abort();
                    this.m_ShowListThread = null;
                }
                // m_EndFormFlag is set before EndForm is invoked. Invoke runs EndForm on the UI
                // thread, which closes the dialog and lets the Load or re-search handler return.
                if (m_Form != null)
                {
                    SSCommon.m_EndFormFlag = true;
                    this.Invoke(new EndFormDelegate(this.EndForm));
                }
            }
        }

        /// <summary>
        /// 端末交換処理
        /// </summary>
        private void ChangeTrem()
        {
            // TCP送信実行中します
            SSCommon.IsTcpSendExec = true;
            // Saved before anything changes so that relback can put the old key back into memory
            // and the setting file.
            string selFailMac = string.Empty;   // アソシエーションキー鍵バックアップ用
            // Snapshot of the association list taken before any change; AssocRollBack rewrites the
            // list from it.
            Dictionary<int, System.Collections.ArrayList> fileData = new Dictionary<int, System.Collections.ArrayList>(); // ロールバック用
            // er true means continue. Each stage runs only if the previous one left er true, so
            // the first failure skips all later stages.
            bool er = false;
            try
            {
                // ロールバック用にアソシエーションキー抜き出し
                selFailMac = MainDataList.TerminalList[m_SelFailNum].TerminalData["BI_ASSOCIATION_KEY"];
                // ロールバック用にアソシエーションリスト読込
                SSCommon.IsReadAssociationList(ref fileData);
                // 設定ファイル書き込み可能か
                this.fs = SSCommon.IsCanAccessSettingFile(MainDataList.TerminalList[m_SelFailNum].TerminalData["LoadDirectry"].ToString());
                // If the setting file can't be opened, er stays false and every stage is skipped.
                // Nothing has changed yet, so no rollback runs.
                if (this.fs == null)
                    er = false;
                else
                    er = true;
                // 対象ファイルアクセス可否
                if (er)
                {
                    // First stage clears the failed terminal's association key in memory, in its
                    // setting file and in the association list.
                    SSCommon.WriteLog("FailureTermainalchange::ChangeTrem::ReleaseAssociation::Start");
                    // 件数をアソシエーションキー鍵削除
                    er = this.ReleaseAssociation();
                    // ロールバック処理
                    if (!er)
                    {
                        SSCommon.WriteLog("FailureTermainalchange::ChangeTrem::ReleaseAssociation::False");
                        // ReleaseAssociation returns true or throws, so this branch is reached
                        // only if that changes; a throw goes to the catch below, which also rolls
                        // back.
                        this.relback(selFailMac, fileData);
                    }
                    SSCommon.WriteLog("FailureTermainalchange::ChangeTrem::ReleaseAssociation::End");
                }
                // アソシエーション処理成功？
                if (er)
                {
                    // Second stage broadcasts the new network settings and waits for the new unit
                    // to confirm.
                    SSCommon.WriteLog("FailureTermainalchange::ChangeTrem::Association::Start");
                    // アソシエーション処理
                    er = this.Association();
                    // ロールバック処理
                    if (!er)
                    {
                        SSCommon.WriteLog("FailureTermainalchange::ChangeTrem::Association::False");
                        // Rolls back the key and list if no confirmation arrived in Association's
                        // three rounds.
                        this.relback(selFailMac, fileData);
                    }
                    SSCommon.WriteLog("FailureTermainalchange::ChangeTrem::Association::End");
                }
                if (er)
                {
                    // Third stage checks file access again, updates the progress text, waits
                    // GetWaitRebootTime seconds, and then uploads and applies the files.
                    SSCommon.WriteLog("FailureTermainalchange::ChangeTrem::UpdateSettingFile::Start");
                    // 設定ファイル更新可能か
                    this.fs = SSCommon.IsCanAccessSettingFile(MainDataList.TerminalList[m_SelFailNum].TerminalData["LoadDirectry"].ToString());
                    // If access fails here, er becomes false and the rollback below runs.
                    if (this.fs == null)
                        er = false;
                    else
                    {
                        // 操作中画面テキスト表示を「転送中」にあわせる
                        this.Invoke(new ChangeFormDelegate(this.ChangeForm));
                        // 設定ファイル転送処理前の待機処理
                        System.Threading.Thread.Sleep(int.Parse(MainDataList.SupportData.GetWaitRebootTime) * 1000);
                        // 端末交換時に転送であることを示すフラグをセット
                        SSCommon.WorkFormTitle = "TOOL_CHANGE";
                        // 設定ファイル、サウンドファイル転送処理
                        er = this.UpdateSettingFile();
                    }
                    // ロールバック処理
                    if (!er)
                    {
                        SSCommon.WriteLog("FailureTermainalchange::ChangeTrem::UpdateSettingFile::False");
                        // A failed upload or setting update also restores the old key and
                        // association list.
                        this.relback(selFailMac, fileData);
                    }
                    SSCommon.WriteLog("FailureTermainalchange::ChangeTrem::UpdateSettingFile::End");
                }

                // Reaching this line means no exception; the flag holds the last stage's result.
                this.m_blnProFlag = er;
            }
            catch (System.Exception ex)
            {
                // Any exception fails the whole exchange and triggers a rollback. An exception
                // from the rollback itself is swallowed, so the flag stays false.
                SSCommon.WriteLog("FailureTermainalchange::ChangeTrem::Exception::" + ex);
                this.m_blnProFlag = false;

                try
                {
                    // ロールバック処理
                    this.relback(selFailMac, fileData);
                }
                catch (System.Exception)
                {
                    this.m_blnProFlag = false;
                }
            }
            finally
            {
                // 待機中画面を閉じる
                if (this.m_Form != null)
                {
                    // Always closes the progress dialog through Invoke. m_blnProFlag has already
                    // been set by this point, so btnChangeExec_Click reads the final value.
                    SSCommon.m_EndFormFlag = true;
                    this.Invoke(new EndFormDelegate(this.EndForm));
                }
                // Closes whichever stream the last access check left open.
                if (this.fs != null)
                    this.fs.Close();
                // Clears the TOOL_CHANGE marker and the TCP-in-progress flag whether the exchange
                // succeeded or not.
                SSCommon.WorkFormTitle = string.Empty;
                // TCP送信実行終了します
                SSCommon.IsTcpSendExec = false;
            }
        }

        /// <summary>
        /// 『故障端末』のアソシエーション削除
        /// </summary>
        private bool ReleaseAssociation()
        {
            // Returns true or rethrows; there is no path that returns false.
            bool blnSearchRes = true;

            try
            {
                // The stream opened by the access check is closed first so the setting file can be
                // written.
                this.fs.Close();
                //実メモリ上の故障端末のアソシエーションキーを削除
                MainDataList.TerminalList[m_SelFailNum].TerminalData["BI_ASSOCIATION_KEY"] = "";
                // ファイルの書き換え
                SSCommon.WriteSettingFile(this.m_SelFailNum);
                // アソシエーション設定ファイルから該当端末の行を削除
                SSCommon.DeleteAssociationList(this.m_SelFailNum);
            }
            catch (System.Exception ex)
            {
                // The rethrow reaches ChangeTrem's catch, which rolls back.
                throw ex;
            }

            return blnSearchRes;
        }

        /// <summary>
        /// 付け替え先端末のMACアドレスをIPアドレスを元に取得し、UDPによるブロードキャストで設定を書き込む
        /// （DHCPの場合。同期）
        /// </summary>
        private bool Association()
        {
            // Builds a network-setting message for the replacement MAC, broadcasts it, then for up
            // to three rounds listens for replies while CheckNetworkSet looks for a confirming
            // one, resending between rounds. It returns false if the send fails or no round
            // confirms. The finally closes the UDP receive side on every path.
            NetworkCommon ncom = new NetworkCommon();
            bool blnSearchRes = true;
            byte[] sendMsg = new byte[0];
            // TerminalList is read by m_SelFailNum here, before the try, so a missing key throws
            // straight to ChangeTrem.
            TerminalDataList terminalData = MainDataList.TerminalList[m_SelFailNum];

            try
            {
                string strNeSetMtd;
                // NE_ADDRESS_SET_METHOD values "1" and "3" take the path the code labels DHCP; any
                // other value sends the message built from terminal number and MAC only.
                strNeSetMtd = terminalData.TerminalData["NE_ADDRESS_SET_METHOD"];
                // DHCP処理
                if (strNeSetMtd.Equals("1") || strNeSetMtd.Equals("3"))
                {
                    // For IPv4 the subnet mask is sent; any other Transmission value sends an
                    // empty subnet string instead.
                    if (MainDataList.SystemData.Transmission.Equals("IPv4"))
                    {
                        sendMsg = ncom.CreateNetworkSettingMsg_DHCP(this.m_SelFailNum, this.m_SelSearchMAC, this.m_SelSearchIp, this.m_SelSearchSubNet, this.m_SelSearchDefGateWay, TransConst.FirmwareVersion.VER1);
                    }
                    else
                    {
                        sendMsg = ncom.CreateNetworkSettingMsg_DHCP(this.m_SelFailNum, this.m_SelSearchMAC, this.m_SelSearchIp, "", this.m_SelSearchDefGateWay, TransConst.FirmwareVersion.VER1);
                    }
                }
                else
                {
                    sendMsg = ncom.CreateNetworkSettingMsg(this.m_SelFailNum, this.m_SelSearchMAC, TransConst.FirmwareVersion.VER1);
                }
                // If the first broadcast fails, the method returns false at once; the finally
                // still closes the receive side.
                if (!ncom.IsSendUDPBroadcastSearch(sendMsg))
                {
                    blnSearchRes = false;
                    return blnSearchRes;
                }

                // Rounds run with Cnt 0, 1 and 2. Success in any round breaks out; after round 2
                // the loop ends regardless. For example, a confirmation in round 1 gives two
                // broadcasts, while none at all gives three broadcasts and a false result.
                for (int Cnt = 0; Cnt < 3; Cnt++)
                {
                    // 初期化
                    this.blnSearchRes = false;
                    // Each round starts with no stored replies and the counter at 0, so
                    // CheckNetworkSet sees only replies to the latest broadcast.
                    MainDataList.TerminalSearchRecieve.Clear();
                    SSCommon.m_TerminalCount = 0;
                    ncom.ReceiveUDPBroadcastSearch(int.Parse(MainDataList.SupportData.UDPPortNumber), int.Parse(MainDataList.SupportData.BroadCastWaitTime) * 1000);

                    // アソシエーション設定確認
                    System.Threading.Thread ThCheck =
                        new System.Threading.Thread(new System.Threading.ThreadStart(CheckNetworkSet));
                    // A background checker does not keep the process alive if it is still running.
                    ThCheck.IsBackground = true;
                    ThCheck.Start();
                    // Waits until the counter reaches 1000. CheckNetworkSet sets exactly that
                    // value on a match, and there is no separate timeout here.
                    do 
                        System.Threading.Thread.Sleep(1);
                    while (SSCommon.m_TerminalCount < 1000);

                    // ビーコン応答端末CHCP一覧受信完了
                    ncom.CloseUDPBroadcastSearch();

                    // The checker is aborted after the wait whether or not it matched.
                    if (ThCheck != null)
                    {
                        ThCheck.Abort();
                        ThCheck = null;
                    }

                    // 50 ms pause before deciding whether to resend.
                    System.Threading.Thread.Sleep(50);

                    // 結果が来ない端末は送信しなおす
                    if (this.blnSearchRes || Cnt >= 2)
                        break;
                    else
                    {
                        // A failed resend ends the method with false without waiting for another
                        // round.
                        if (!ncom.IsSendUDPBroadcastSearch(sendMsg))
                        {
                            blnSearchRes = false;
                            return blnSearchRes;
                        }
                    }
                }
                // The final result comes from the field CheckNetworkSet sets, not from the send
                // results.
                if (!this.blnSearchRes)
                    blnSearchRes = false;
            }
            catch (System.NullReferenceException ex)
            {
                throw ex;
            }
            catch (System.Exception ex)
            {
                throw ex;
            }
            finally
            {
                // Closing here covers the early returns and exceptions as well as the normal path.
                ncom.CloseUDPBroadcastSearch();
            }

            return blnSearchRes;
        }

        /// <summary>
        /// 付け替え先の端末の設定ファイルをIPアドレスを指定して書き込む
        /// </summary>
        private bool UpdateSettingFile()
        {
            // Uploads the setting file to the new unit, then the user sounds, then sends a setting
            // update over TCP with up to three tries. In the DHCP path it writes the new address
            // into the setting file at the end. A thrown exception is logged and rethrown so
            // ChangeTrem rolls back.
            TerminalDataList terminalData = MainDataList.TerminalList[SSCommon.TryParseString(this.m_SelFailNum)];
            FTPCommon ftpcom = new FTPCommon();
            NetworkCommon ncom = new NetworkCommon();

            // 故障端末が使用できない場合の為に再確認
            bool blnSearchRes = true;
            // blnSoundFlag becomes true when any user sound has an empty first field; the sound
            // upload and the later sound delete are then skipped.
            bool blnSoundFlag = false;
            // Cleared so that only a reply received during this call counts as found.
            this.m_blnSearchRes = false;
            string strIp = string.Empty;

            try
            {
                // 設定ファイル転送
                string dir = Path.GetDirectoryName(terminalData.TerminalData["LoadDirectry"]);
                string filNm = Path.GetFileName(terminalData.TerminalData["LoadDirectry"]);

                // ブロードキャスト結果IPアドレス
                strIp = string.Empty;
                // 設定ファイル内IP バージン選択
                string strIPType = MainDataList.SystemData.Transmission;
                // Filled by IsSendRecieveTcpMsg with the response fields; element 0 is the code
                // checked below.
                string[] strValue = new string[0];
                // 設定ファイル転送処理
                string strNeSetMtd;
                strNeSetMtd = terminalData.TerminalData["NE_ADDRESS_SET_METHOD"];
                // DHCP処理
                if (strNeSetMtd.Equals("1") || terminalData.TerminalData["NE_ADDRESS_SET_METHOD"].Equals("3"))
                {
                    // In the DHCP path the stopwatch limits the search passes to
                    // FailuerTerminalChangeWaitTime seconds. A do-while always makes at least one
                    // pass.
                    System.Diagnostics.Stopwatch watch = new System.Diagnostics.Stopwatch();
                    watch.Start();                              // ストップウォッチ開始
                    // ストップウォッチが指定時間以内の時
                    do
                    {
                        // 初期化
                        MainDataList.TerminalSearchRecieve = new Dictionary<int, object>();
                        // コマンドクリエイト 
                        byte[] sendMsg = ncom.CreateTermSearchMsg();
                        // UDPによるブロードキャストを発信
                        if (!ncom.IsSendUDPBroadcastSearch(sendMsg))
                        {
                            // A failed search broadcast sets the result false and leaves the pass
                            // loop.
                            SSCommon.MessageError(MessageCommon.MsgErrTransResultTerminalSearch);
                            blnSearchRes = false;
                            break; 
                        }


                        // Each pass starts from an empty reply store and a counter of 0, so
                        // CheckTerminal sees only replies to this pass.
                        MainDataList.TerminalSearchRecieve.Clear();
                        SSCommon.m_TerminalCount = 0;
                        ncom.ReceiveUDPBroadcastSearch( int.Parse( MainDataList.SupportData.UDPPortNumber ),int.Parse(MainDataList.SupportData.BroadCastWaitTime) * 1000);
                        // 端末情報設定確認
                        System.Threading.Thread ThCheck =
                            new System.Threading.Thread(new System.Threading.ThreadStart(CheckTerminal));
                        // CheckTerminal sets the counter to 1000 on a match, which ends the wait
                        // below.
                        ThCheck.IsBackground = true;
                        ThCheck.Start();
                        do
                        {
                            System.Threading.Thread.Sleep(1);
                        } while (SSCommon.m_TerminalCount < 1000);

                        // ビーコン応答端末CHCP一覧受信完了
                            ncom.CloseUDPBroadcastSearch();

                            // The checker is aborted after each pass.
                            if (ThCheck != null)
                            {
                                ThCheck.Abort();
                                ThCheck = null;
                            }

                            // On a match, the new unit's IP from the reply becomes the FTP host
                            // and strIp, which the TCP update also uses.
                            if (this.m_blnSearchRes)
                            {
                                // 転送先ホスト設定
                                ftpcom.HostName = this.m_SelSearchIp;
                                strIp = this.m_SelSearchIp;
                                //設定ファイルを閉じる。
                                this.fs.Close();
                                //設定ファイル転送処理
                                SSCommon.WriteLog("FailureTerminalChange::UpdateSettingFile::SettingFile Upload(DHCP) Start");
                                // The stream is closed just before so that the upload can read the
                                // file; a false result stops the later steps.
                                blnSearchRes = ftpcom.UploadSettingFileFTP(dir, filNm, this.m_SelFailNum);
                                SSCommon.WriteLog("FailureTerminalChange::UpdateSettingFile::SettingFile Upload(DHCP) End");
                                break;
                            }
                    } while (watch.ElapsedMilliseconds < int.Parse(MainDataList.SupportData.FailuerTerminalChangeWaitTime) * 1000);
                }
                else            // 固定アドレスの場合
                {
                    // 転送先のIPアドレス取得
                    if (strIPType.Equals("IPv4"))                                                           // IPv4対応
                    {
                        // For fixed addresses, the failed terminal's own configured IPv4 or IPv6
                        // source address is the target. Any other Transmission value leaves strIp
                        // empty.
                        strIp = terminalData.TerminalData["NE_IPV4_SRC_ADDR"];
                    }
                    else if (strIPType.Equals("IPv6"))                                                      // IPv6対応
                    { 
                        strIp = terminalData.TerminalData["NE_IPV6_SRC_ADDR"];
                    }

                    // 転送先ホスト設定
                    ftpcom.HostName = strIp;
                    //設定ファイルを閉じる。
                    this.fs.Close();
                    //設定ファイル転送処理
                    //ブロードキャストで設定したので追加で転送する
                    SSCommon.WriteLog("FailureTerminalChange::UpdateSettingFile::SettingFile Upload Start");
                    // The fixed-address path uses UploadSettingFileFTPForFailureChange instead of
                    // the DHCP path's UploadSettingFileFTP.
                    blnSearchRes = ftpcom.UploadSettingFileFTPForFailureChange(dir, filNm, this.m_SelFailNum);
                    SSCommon.WriteLog("FailureTerminalChange::UpdateSettingFile::SettingFile Upload End");
                }

                // Closes and reopens the stream to check access again before the sound step; a
                // null result fails the rest.
                if (this.fs != null)
                    this.fs.Close();
                this.fs = SSCommon.IsCanAccessSettingFile(terminalData.TerminalData["LoadDirectry"].ToString());
                if (this.fs == null)
                    blnSearchRes = false;
                // サウンド設定転送
                if (blnSearchRes)
                {
                    // 送信可能なファイルがあるかを確認
                    string SoundDir = terminalData.TerminalData["SoundDirectry"].ToString() + "\\" + m_SelFailNum;

                    // sends has one slot per user sound, but only entries whose field 3 is "0" get
                    // a file name; the rest stay null.
                    string[] sends = new string[terminalData.UserSounds.Count];
                    for (int i = 0; i < terminalData.UserSounds.Count; i++)
                    {
                        // ユーザサウンドパラメータ格納Array
                        ArrayList UserSoundData = terminalData.UserSounds[i];
                        // One sound with an empty first field sets blnSoundFlag, and no sound
                        // files are uploaded at all.
                        if (string.IsNullOrEmpty(UserSoundData[0].ToString()))
                        {
                            blnSoundFlag = true;
                        }
                        else
                        {
                            // Field 3 is compared to the string "0" with object.Equals, so a
                            // non-string value never matches.
                            if (UserSoundData[3].Equals("0"))
                            {
                                sends[i] = UserSoundData[2].ToString();
                            }
                        }
                    }

                    if (!blnSoundFlag)
                    {
                        SSCommon.WriteLog("FailureTerminalChange::UpdateSettingFile::SoundFile Upload Start");
                        // The sound upload result replaces blnSearchRes, so a failed sound upload
                        // blocks the setting update.
                        blnSearchRes = ftpcom.UploadSoundFileFTP(SoundDir, sends, this.m_SelFailNum);
                        SSCommon.WriteLog("FailureTerminalChange::UpdateSettingFile::SoundFile Upload End");
                    }
                }

                // 設定ファイル、サウンドファイル転送成功時
                if (blnSearchRes)
                {
                    SSCommon.WriteLog("FailureTerminalChange::UpdateSettingFile::Send SettingUpdate Start");
                    byte[] sendMsg = new byte[0];
                    // The setting update message carries the terminal number, the setting file
                    // name and the code "0B".
                    sendMsg = ncom.CreateSettingUpdMsg(this.m_SelFailNum, filNm, "0B");

                    // 正常終了するまで３回実行
                    for (int i = 0; i < 3; i++)
                    {
                        //SettingUpdate送信開始
                        blnSearchRes = ncom.IsSendRecieveTcpMsg(strIp, sendMsg, TransConst.MessageType.SettingUpdate, ref strValue);
                        // 設定ファイルアップロード成功
                        if (blnSearchRes && strValue.Length > 0)
                        {
                            // 端末からのTCP応答異常がきたとき
                            if (strValue[0].Equals("02") || strValue[0].Equals("01"))
                            {
                                // A response code of "02" or "01" fails the step at once, with no
                                // retry.
                                SSCommon.WriteLog("FailureTerminalChange::UpdateSettingFile::Send SettingUpdate ERROR::[" + strValue[0] + "]");
                                blnSearchRes = false;
                                break;
                            }
                            SSCommon.WriteLog("FailureTerminalChange::UpdateSettingFile::Send SettingUpdate End");
                            // Code "1a" is the only success. It deletes the uploaded user sounds
                            // (unless skipped), closes the stream, deletes the ID and password,
                            // shows the new MAC in the failure grid and rewrites the setting file,
                            // then stops.
                            if(strValue[0].Equals("1a"))
                            {
                                // サウンドアップロード失敗・・してないなら
                                if (!blnSoundFlag)
                                {
                                    SSCommon.WriteLog("FailureTerminalChange::UpdateSettingFile::Delete UserSound Start");
                                    SSCommon.UserSoundFileDelete(m_SelFailNum);
                                    SSCommon.WriteLog("FailureTerminalChange::UpdateSettingFile::Delete UserSound End");
                                }
                                //削除処理のファイルを触りますので閉じます
                                fs.Close();

                                // ID/PW削除
                                SSCommon.WriteLog("FailureTerminalChange::UpdateSettingFile::Delete ID/PW Start");
                                // The stream is closed just above, before the ID/PW delete and the
                                // setting-file write.
                                SSCommon.AdminIDPWDelete(this.m_SelFailNum);
                                SSCommon.WriteLog("FailureTerminalChange::UpdateSettingFile::Delete ID/PW End");
                                // 故障端末隠し
                                this.Invoke(new UPFailList(UPdateFailList), m_SelSearchMAC);

                                // ファイル書込み
                                SSCommon.WriteSettingFile(m_SelFailNum);
                                // blnSearchRes stays true from the TCP call, so this path returns
                                // success.
                                break;
                            }
                            // Any other code counts as failure for this try, and the loop tries
                            // again up to three times. For example, an unlisted code then "1a"
                            // ends true on the second try.
                            blnSearchRes = false;
                        }
                        else
                        {
                            // No response data, or a failed send, also counts as a failed try.
                            blnSearchRes = false;
                        }
                    }
                }

                // After success in the DHCP path, the address taken from the new unit's reply is
                // written into the failed terminal's settings.
                if (strNeSetMtd.Equals("1") || strNeSetMtd.Equals("3"))
                {
                    // 付け替え先のIPアドレス取得
                    if (blnSearchRes)
                    { 
                        string strNeIpVer = terminalData.TerminalData["NE_IP_VERSION"];
                        // NE_IP_VERSION "1" writes the IPv4 key and passes 5 to ChangeIPAddress;
                        // any other value writes the IPv6 key and passes 6.
                        if(strNeIpVer.Equals("1"))
                        {
                            // 付け替え先のIPアドレス書き込み
                            SSCommon.WriteSettingFileIP(this.m_SelFailNum, this.m_SelSearchIp, 
                                                        this.m_SelSearchSubNet, this.m_SelSearchDefGateWay, "NE_IPV4_SRC_ADDR");
                            SSCommon.ChangeIPAddress(this.m_SelFailNum, this.m_SelSearchIp, 5);
                        }
                        else
                        {
                            SSCommon.WriteSettingFileIP(this.m_SelFailNum, this.m_SelSearchIp, 
                                                        this.m_SelSearchSubNet, this.m_SelSearchDefGateWay, "NE_IPV6_SRC_ADDR");
                            SSCommon.ChangeIPAddress(this.m_SelFailNum, this.m_SelSearchIp, 6);
                        }
                    }
                }
            }
            catch (System.Exception ex)
            {
                // Logged and rethrown so that ChangeTrem's catch rolls back.
                SSCommon.WriteLog("FailureTerminalChange::UpdateSettingFile::Exception::" + ex);
                throw ex;
            }
            finally
            {
                // Ensures the stream is closed however the method leaves.
                if (this.fs != null)
                    this.fs.Close();
            }

            return blnSearchRes;
        }

        /// <summary>
        /// 操作中画面が変わるタイミングで実行
        /// </summary>
        private void ChangeForm()
        {
            // Runs on the UI thread through Invoke. It finds the progress form's control named
            // "lbl1" and switches its text to the upload message; if none has that name, nothing
            // changes.
            foreach (Control ctrl in m_Form.Controls)
            {
                if (ctrl.Name.Equals("lbl1"))
                {
                    ctrl.Text = MessageCommon.MsgTransSettingFileUpload;
                }
            }
        }

        /// <summary>
        /// 操作中画面を閉じる。
        /// </summary>
        private void EndForm()
        {
            try
            {
                // Only the reference to the worker is dropped; the thread itself is left to finish
                // on its own.
                if (m_Thread != null)
                {
                    this.m_Thread.IsBackground = true;
                    this.m_Thread = null;
                }

                // Closing the modal form makes ShowDialog return in the handler that opened it.
                this.m_Form.Close();
            }
            catch (System.Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 故障端末の新たに付け替えた端末を隠す
        /// </summary>
        private void UPdateFailList(string tstrMac)
        {
            // Finds the first row whose number column matches m_SelFailNum and writes the new MAC
            // into column 5. That makes the row selectable in gdFailureTerList_Click.
            for (int i = 1; i < this.gdFailureTerList.Rows.Count; i++)
            {
                if (this.m_SelFailNum.Equals(this.gdFailureTerList.GetData(i, 1).ToString()))
                {
                    this.gdFailureTerList.SetData(i, 5, tstrMac);
                    break;
                }
            }
        }

        /// <summary>
        /// 『検索端末リスト』に端末情報を表示する
        /// </summary>
        private void UpdateSearchTerList(string[] tstrMsg)
        {
            // tstrMsg is one search reply. Field 1 is shown as the MAC and fields 3, 4 and 8 go
            // into the hidden IP, subnet and gateway columns, the same fields CheckTerminal reads.
            try
            {
                // リスト追加情報編集
                string strIndex = tstrMsg[1];
                string strDevTy = tstrMsg[5];
                string strIp = tstrMsg[3];
                string strSub = tstrMsg[4];
                string strDef = tstrMsg[8];
                // 検索端末リスト新規行の追加
                this.gdSearchTerList.Rows.Add();


                // Rows.Add appends at the end, so the new row is Count-1.
                int intNewLine = this.gdSearchTerList.Rows.Count - 1;                           // 追加した行番号
                this.gdSearchTerList.SetCellImage(intNewLine, 0, SSCommon.m_ImgOff);            // 選択列に未選択をセット
                this.gdSearchTerList.SetData(intNewLine, 1, strIndex);                          // リストにMACアドレスを追加
                // With display language "1" the device string from the reply is shown as is;
                // otherwise only the three known kinds get a localized label and any other kind
                // leaves the cell empty.
                if (LanguageCommon.m_DisplayLanguage == "1")
                {
                    this.gdSearchTerList.SetData(intNewLine, 2, strDevTy);                      // リストに機器名を表示
                }
                else
                {
                    switch (strDevTy)
                    {
                        case "IX-MV":                                                           // 種別が「IX-MV」の場合
                            this.gdSearchTerList.SetData(intNewLine, 2, SSConstLanguage.LanguageData.CmnTypeIxMvName);   // リストに機器名を表示
                            break;
                        case "IX-DA":                                                           // 種別が「IX-DA」の場合
                            this.gdSearchTerList.SetData(intNewLine, 2, SSConstLanguage.LanguageData.CmnTypeIxDaName);   // リストに機器名を表示
                            break;
                        case "IX-BA":                                                           // 種別が「IX-BA」の場合
                            this.gdSearchTerList.SetData(intNewLine, 2, SSConstLanguage.LanguageData.CmnTypeIxBaName);   // リストに機器名を表示
                            break;
                    }
                }
                this.gdSearchTerList.SetData(intNewLine, 3, strIp);                             // リストにIpアドレスを表示
                this.gdSearchTerList.SetData(intNewLine, 4, strSub);                            // リストにSubNetMaskアドレスを表示
                this.gdSearchTerList.SetData(intNewLine, 5, strDef);                            // リストにDefaultGateWayアドレスを表示
                // The first reply row is turned on automatically. A lone reply is therefore
                // already selected, which is why the click handlers need at least two rows.
                if (intNewLine == 1)    // 表示するのが１つ目の場合
                {
                    C1.Win.C1FlexGrid.CellRange cr1 = this.gdSearchTerList.GetCellRange(1, COL_SEARCH_SELECT, 1, COL_SEARCH_SELECT);
                    cr1.Image = SSCommon.m_ImgOn;
                }
            }
            catch (Exception e)
            {
                // A short reply array throws here; the error is only written to the console and
                // the row may be left half filled.
                System.Console.WriteLine(e);
            }
        }
        
        /// <summary>
        /// 再検索時の表リストクリア
        /// </summary>
        private void ClearSearchTerList()
        {
            // Removes data rows from the bottom up to row 1, so indices stay valid while deleting
            // and the header row 0 remains.
            if (this.gdSearchTerList.Rows.Count >= 1)
            {
                for (int i = this.gdSearchTerList.Rows.Count - 1; i >= 1; i--)
                {
                    this.gdSearchTerList.RemoveItem(i);
                }
            }
        }
        #endregion

        #region Roll Back
        /// <summary>
        /// ロールバック処理
        /// </summary>
        private void relback(string BeforeSettingMac, Dictionary<int, System.Collections.ArrayList> BeforeAssFile)
        {
            // Restores the setting file key first, then the association list; any exception is
            // logged and passed on.
            try
            {
                SSCommon.WriteLog("FailureTermainalchange::relback::Start");
                // 設定ファイル内Macロールバック
                SettingRollBack(BeforeSettingMac, m_SelFailNum);
                // アソシエーションリストロールバック
                AssocRollBack(BeforeAssFile, m_SelFailNum);
                SSCommon.WriteLog("FailureTermainalchange::relback::End");
            }
            catch (Exception ex)
            {
                SSCommon.WriteLog("FailureTermainalchange::relback::Exception::" + ex);
                throw ex;
            }
        }

        /// <summary>
        /// 設定ファイル内アソシエーションキー鍵バック
        /// </summary>
        private void SettingRollBack(string BeforeMac, string m_StrDevice)
        {
            // Puts the saved key back in memory and rewrites the setting file for that terminal.
            try
            {
                // 実メモリ上書き換え
                MainDataList.TerminalList[m_StrDevice].TerminalData["BI_ASSOCIATION_KEY"] = BeforeMac;
                // 設定ファイル書き換え
                SSCommon.WriteSettingFile(m_StrDevice);
            }
            catch (System.Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// アソシエーションリストロールバック
        /// </summary>
        private void AssocRollBack(Dictionary<int, ArrayList> BeforeAssFile, string tstrAfTermNum)
        {
            // Deletes the failed terminal's entries from the association list, then writes back
            // each row of the snapshot by reading keys 0 to Count-1.
            try
            {
                // 引数棚よう変数
                string setTermNo = string.Empty;
                string setTermMac = string.Empty;
                string setErrorDestTermNo = string.Empty; 
                string afTermNo = tstrAfTermNum;
                // アソシエーションファイル内に付け替え先端末がいる場合は削除
                SSCommon.DeleteAssociationList(afTermNo);
                // アソシエーションファイル行数繰り返し
                for (int i = 0; i < BeforeAssFile.Count; i++)
                {
                    // Each snapshot row holds the terminal number, MAC and a third value at
                    // indices 0, 1 and 2.
                    ArrayList AssList = BeforeAssFile[i];                   // 配列格納
                    setTermNo = SSCommon.TryParseString(AssList[0]);
                    setTermMac = SSCommon.TryParseString(AssList[1]);
                    setErrorDestTermNo = SSCommon.TryParseString(AssList[2]);

                    // アソシエーションリスト書き換え
                    SSCommon.WriteAssociationList(setTermNo, setTermMac, setErrorDestTermNo);
                }
            }
            catch (System.Exception ex)
            {
                throw ex;
            }
        }
        #endregion

        #region Check
        /// <summary>
        /// 端末設定を検索します。
        /// </summary>
        private void CheckNetworkSet()
        {
            // Runs on a background thread during Association. It scans stored replies by index for
            // one whose field 1 is the replacement MAC and whose field 0 is "12". It repeats until
            // SSCommon.m_TerminalCount reaches 1000 or it is aborted.
            try
            {
                do
                {
                    // Count is read again on every pass, so replies added while scanning are
                    // picked up on later passes.
                    for (int i = 0; i < MainDataList.TerminalSearchRecieve.Count; i++)
                    {
                        System.Threading.Thread.Sleep(1);

                        if (MainDataList.TerminalSearchRecieve.ContainsKey(i))
                        {
                            string[] TerSearchData = (string[])MainDataList.TerminalSearchRecieve[i];
                            string Mes04 = TerSearchData[0];            // 応答コード
                            string Mes03 = TerSearchData[1];            // 機器IDコード

                            // On a match, the new MAC is written into the failed terminal's
                            // setting file and association list, with "1" as the third value.
                            if (this.m_SelSearchMAC.Equals(Mes03) && Mes04.Equals("12")) 
                            {
                                // 設定ファイル書き込み
                                SSCommon.WriteSettingFileMac(this.m_SelFailNum, this.m_SelSearchMAC);
                                // アソシエーションリスト書き込み
                                SSCommon.WriteAssociationList(this.m_SelFailNum, this.m_SelSearchMAC, "1");
                                this.blnSearchRes = true;
                                // Setting the counter to 1000 ends both this loop and
                                // Association's wait loop.
                                SSCommon.m_TerminalCount = 1000;
                                break;
                            }
                        }
                    }
                } while (SSCommon.m_TerminalCount < 1000);
            }
            catch (System.Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// CHCP端末情報設定確認します。確認結果は、グローバル変数に格納する。
        /// </summary>
        private void CheckTerminal()
        {
            // Same scan as CheckNetworkSet, but it looks for response code "11". It stores the
            // reply's IP, subnet and gateway from fields 3, 4 and 8 for UpdateSettingFile.
            do
            {
                for (int i = 0; i < MainDataList.TerminalSearchRecieve.Count; i++)
                {
                    System.Threading.Thread.Sleep(1);

                    if (MainDataList.TerminalSearchRecieve.ContainsKey(i))
                    {
                        string[] TerSearchData = (string[])MainDataList.TerminalSearchRecieve[i];
                        string Mes04 = TerSearchData[0];            // 応答コード
                        string Mes03 = TerSearchData[1];            // 機器IDコード

                        if (this.m_SelSearchMAC.Equals(Mes03) && Mes04.Equals("11"))
                        {
                            this.m_SelSearchIp = TerSearchData[3];                   // 機器IpAddress格納
                            this.m_SelSearchSubNet = TerSearchData[4];               // 機器SubNetAddress格納
                            this.m_SelSearchDefGateWay = TerSearchData[8];           // 機器DefGateAddress格納
                            this.m_blnSearchRes = true;
                            // Setting the counter to 1000 ends this loop and UpdateSettingFile's
                            // wait.
                            SSCommon.m_TerminalCount = 1000;
                            break;
                        }
                    }
                }
            } while (SSCommon.m_TerminalCount < 1000);
        }

        #endregion
        #endregion

        #region Delegate

        /// <summary>
        /// Invoke needs a delegate type whose signature matches the target; each delegate below
        /// matches one UI method called from a worker.
        /// </summary>
        private delegate void CLSearchTerList(); // 端末検索リスト削除用デリゲート宣言

        /// <summary>
        /// Takes string[], so the object from TerminalSearchRecieve that ShowTerminalList passes
        /// must be a string array.
        /// </summary>
        private delegate void UPSearChTerList(string[] tstrMsg);  // 端末検索リスト表示用デリゲート宣言

        private delegate void ChangeFormDelegate(); // 操作中メッセージ切替えようデリゲート宣言

        private delegate void EndFormDelegate(); // 操作中メッセージ終了用デリゲート宣言

        /// <summary>
        /// Passes the new MAC to UPdateFailList on the UI thread.
        /// </summary>
        private delegate void UPFailList(string tstrMac);// 故障端末リストMAC表示用デリゲート宣言
        #endregion

    }
}
