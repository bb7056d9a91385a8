/*
 * Pairs a terminal entry from the loaded setting data with a physical device, which is either
 * found by UDP broadcast search or typed in as a MAC address, and keeps a stored association list
 * in step. Button handlers check the grid selections, start a worker thread and then block in a
 * modal progress dialog. The worker closes that dialog through EndForm on the UI thread, and
 * EndForm then recomputes the default selections in ReloadGridData. Workers share reply fields
 * filled by CheckTerminal or CheckNetworkSet, which poll MainDataList.TerminalSearchRecieve and
 * release the waiting loops by setting SSCommon.m_TerminalCount to 1000. Grid changes pass through
 * UpdateSettingList, UpdateTerList and UpdateAssociation.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Linq;
using System.Net.Sockets;
using System.Text;
using System.Text.RegularExpressions;
using System.Threading;
using System.Timers;
using System.Windows.Forms;

using C1.Win.C1FlexGrid;

using BraveBex.Commons;
using BraveBex.ConfigFiles;
using BraveBex.Forms;
using BraveBex.Transmissions;

namespace BraveBex.Displays
{
    /// <summary>
    /// 設定の関連付け画面
    /// </summary>
    public class SettingAssociation : ChildDisplay
    {
        #region Constructor:SettingAssociation
        /// <summary>
        /// 設定の関連付け画面コンストラクタ
        /// </summary>
        public SettingAssociation()
        {
            // The order of these steps matters. InitializeGrid sets the column counts that
            // ClearGridData later writes into. The MAC text box is disabled by hand because
            // checking rbTerNet leaves rbTerMac unchanged (neither is checked by the designer), so
            // rbTerMac_CheckedChanged does not run here. The search result grid gets no click
            // handler in the constructor; ReloadGridData attaches one once a search has filled it.
            try
            {
                // The InitializeComponent() call is required for Windows Forms designer support.
                InitializeComponent();

                // Gridの初期化
                InitializeGrid();

                // Fontの設定及びLabelへの表示文字設定
                InitializeFontAndLabelText();

                // 関連付けを実行ボタンクリックイベントハンドラを追加
                this.btnExec.Click += new EventHandler(this.btnExec_Click);

                // 再実行ボタンクリックイベントハンドラを追加
                this.btnReExec.Click += new EventHandler(this.btnReExec_Click);

                // 解除ボタンクリックイベントハンドラを追加
                this.btnRelease.Click += new EventHandler(this.btnRelease_Click);

                // 端末ListのMACｱﾄﾞﾚｽを直接指定するチェック変更イベントハンドラを追加
                this.rbTerMac.CheckedChanged += new EventHandler(this.rbTerMac_CheckedChanged);

                // 端末の検索ボタンクリックイベントハンドラを追加
                this.btnSearch.Click += new EventHandler(this.btnSearch_Click);

                //----------------
                // 初期設定
                //----------------
                // 端末Listをﾈｯﾄﾜｰｸ上から端末を検索するにﾁｪｯｸをセットする
                this.rbTerNet.Checked = true;
                // MACｱﾄﾞﾚｽのデータ入力を無効にする
                this.txtMacAddress.Enabled = false;

                // 設定Listのｸﾘｯｸイベントハンドラを追加
                this.gdSettingList.MouseUp += new MouseEventHandler(m_gdSettingList_MouseClick);

                // 関連付け管理ﾘｽﾄのｸﾘｯｸイベントハンドラを追加
                this.gdAssociationList.MouseUp += new MouseEventHandler(m_gdAssociationList_MouseClick);

                // ロード時処理
                this.Load += new EventHandler(this.TerminalSearch_Load);

                // 画面のタイトルをセットする
                this.Text = SSCommon.m_TitleFailTerminal;

                // Initialize Unconected_Grid
                ClearGridData();

                //画面表示文言の設定
                SSCommon.SetControlText(Controls, Name);
            }
            catch (Exception ex)
            {
                // Any failure while building the screen goes back to the code that creates it, so
                // construction fails as a whole.
                throw ex;
            }

        }
        #endregion

        #region 画面デザイナ創成コード

        private System.Windows.Forms.Label lblTitle;
        private Microsoft.VisualBasic.PowerPacks.RectangleShape rctTitle;
        private Microsoft.VisualBasic.PowerPacks.ShapeContainer shapeContainer1;
        /// <summary> 
        /// 必要なデザイナ変数です。
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// Progress dialog shared by each operation that starts a worker (load, search, execute,
        /// re-run, release). The button handler blocks in ShowDialog on it, and the worker's
        /// finally block closes it by invoking EndForm.
        /// </summary>
        public Form m_Form = null;

        /// <summary> 
        /// 使用中のリソースをすべてクリーンアップします。
        /// </summary>
        /// <param name="disposing">マネージ リソースが破棄される場合 true、破棄されない場合は false です。</param>
        protected override void Dispose(bool disposing)
        {
            // Standard designer cleanup: components is disposed only during an explicit Dispose
            // and only when it was created, then the base class releases the form.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows フォーム デザイナで生成されたコード
        /// <summary> 
        /// デザイナ サポートに必要なメソッドです。このメソッドの内容を 
        /// コード エディタで変更しないでください。
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SettingAssociation));
            this.lblTitle = new System.Windows.Forms.Label();
            this.rctTitle = new Microsoft.VisualBasic.PowerPacks.RectangleShape();
            this.shapeContainer1 = new Microsoft.VisualBasic.PowerPacks.ShapeContainer();
            this.label2 = new System.Windows.Forms.Label();
            this.grbTerList = new System.Windows.Forms.GroupBox();
            this.txtMacAddress = new System.Windows.Forms.TextBox();
            this.plTerList = new System.Windows.Forms.Panel();
            this.lblTerList = new System.Windows.Forms.Label();
            this.gdTerList = new BraveBex.Controls.BaseGrid();
            this.rbTerNet = new System.Windows.Forms.RadioButton();
            this.rbTerMac = new System.Windows.Forms.RadioButton();
            this.lblDummy = new System.Windows.Forms.Label();
            this.plSettingList = new System.Windows.Forms.Panel();
            this.lblSettingList = new System.Windows.Forms.Label();
            this.gdSettingList = new BraveBex.Controls.BaseGrid();
            this.plRelease = new System.Windows.Forms.Panel();
            this.lblRelease = new System.Windows.Forms.Label();
            this.gdAssociationList = new BraveBex.Controls.BaseGrid();
            this.btnReExec = new System.Windows.Forms.Button();
            this.btnExec = new System.Windows.Forms.Button();
            this.btnRelease = new System.Windows.Forms.Button();
            this.btnSearch = new System.Windows.Forms.Button();
            this.label4 = new System.Windows.Forms.Label();
            this.grbTerList.SuspendLayout();
            this.plTerList.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gdTerList)).BeginInit();
            this.plSettingList.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gdSettingList)).BeginInit();
            this.plRelease.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gdAssociationList)).BeginInit();
            this.SuspendLayout();
            // 
            // lblTitle
            // 
            this.lblTitle.Font = new System.Drawing.Font("MS UI Gothic", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblTitle.Location = new System.Drawing.Point(15, 15);
            this.lblTitle.Name = "lblTitle";
            this.lblTitle.Size = new System.Drawing.Size(834, 43);
            this.lblTitle.TabIndex = 8;
            this.lblTitle.Text = "設定の関連付け";
            this.lblTitle.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // rctTitle
            // 
            this.rctTitle.BorderColor = System.Drawing.Color.DarkOrange;
            this.rctTitle.BorderWidth = 2;
            this.rctTitle.Location = new System.Drawing.Point(14, 14);
            this.rctTitle.Name = "rctTitle";
            this.rctTitle.Size = new System.Drawing.Size(836, 45);
            // 
            // shapeContainer1
            // 
            this.shapeContainer1.Location = new System.Drawing.Point(0, 0);
            this.shapeContainer1.Margin = new System.Windows.Forms.Padding(0);
            this.shapeContainer1.Name = "shapeContainer1";
            this.shapeContainer1.Shapes.AddRange(new Microsoft.VisualBasic.PowerPacks.Shape[] {
            this.rctTitle});
            this.shapeContainer1.Size = new System.Drawing.Size(896, 1020);
            this.shapeContainer1.TabIndex = 9;
            this.shapeContainer1.TabStop = false;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(12, 88);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(215, 12);
            this.label2.TabIndex = 2;
            this.label2.Text = "関連付けをする設定ﾌｧｲﾙを選択してください";
            // 
            // grbTerList
            // 
            this.grbTerList.Controls.Add(this.txtMacAddress);
            this.grbTerList.Controls.Add(this.plTerList);
            this.grbTerList.Controls.Add(this.rbTerNet);
            this.grbTerList.Controls.Add(this.rbTerMac);
            this.grbTerList.Location = new System.Drawing.Point(14, 340);
            this.grbTerList.Name = "grbTerList";
            this.grbTerList.Size = new System.Drawing.Size(844, 296);
            this.grbTerList.TabIndex = 1;
            this.grbTerList.TabStop = false;
            this.grbTerList.Text = "関連付けをする端末を選択してください";
            // 
            // txtMacAddress
            // 
            this.txtMacAddress.Location = new System.Drawing.Point(242, 24);
            this.txtMacAddress.MaxLength = 17;
            this.txtMacAddress.Name = "txtMacAddress";
            this.txtMacAddress.Size = new System.Drawing.Size(186, 19);
            this.txtMacAddress.TabIndex = 1;
            // 
            // plTerList
            // 
            this.plTerList.Controls.Add(this.lblTerList);
            this.plTerList.Controls.Add(this.gdTerList);
            this.plTerList.Location = new System.Drawing.Point(0, 71);
            this.plTerList.Name = "plTerList";
            this.plTerList.Size = new System.Drawing.Size(941, 223);
            this.plTerList.TabIndex = 3;
            // 
            // lblTerList
            // 
            this.lblTerList.BackColor = System.Drawing.Color.AliceBlue;
            this.lblTerList.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblTerList.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Bold);
            this.lblTerList.Location = new System.Drawing.Point(0, 0);
            this.lblTerList.Name = "lblTerList";
            this.lblTerList.Size = new System.Drawing.Size(827, 20);
            this.lblTerList.TabIndex = 11;
            this.lblTerList.Text = "端末検索List";
            this.lblTerList.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // gdTerList
            // 
            this.gdTerList.AllowDragging = C1.Win.C1FlexGrid.AllowDraggingEnum.None;
            this.gdTerList.AllowMerging = C1.Win.C1FlexGrid.AllowMergingEnum.Custom;
            this.gdTerList.AutoClipboard = true;
            this.gdTerList.ColumnInfo = "5,0,0,0,0,90,Columns:0{Style:\"BackColor:AliceBlue;\";}\t1{Style:\"BackColor:AliceBlue" +
                ";\";}\t2{Style:\"BackColor:AliceBlue;\";}\t3{Style:\"BackColor:AliceBlue;\";}\t4{Styl" +
                "e:\"BackColor:AliceBlue;\";}\t";
            this.gdTerList.Location = new System.Drawing.Point(0, 20);
            this.gdTerList.Name = "gdTerList";
            this.gdTerList.Rows.Count = 2;
            this.gdTerList.Rows.DefaultSize = 18;
            this.gdTerList.Rows.Fixed = 2;
            this.gdTerList.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.gdTerList.ScrollOptions = C1.Win.C1FlexGrid.ScrollFlags.DelayedScroll;
            this.gdTerList.Size = new System.Drawing.Size(843, 203);
            this.gdTerList.StyleInfo = resources.GetString("gdTerList.StyleInfo");
            this.gdTerList.TabIndex = 0;
            // 
            // rbTerNet
            // 
            this.rbTerNet.AutoSize = true;
            this.rbTerNet.Location = new System.Drawing.Point(6, 49);
            this.rbTerNet.Name = "rbTerNet";
            this.rbTerNet.Size = new System.Drawing.Size(170, 16);
            this.rbTerNet.TabIndex = 2;
            this.rbTerNet.TabStop = true;
            this.rbTerNet.Text = "ﾈｯﾄﾜｰｸ上から端末を検索する";
            this.rbTerNet.UseVisualStyleBackColor = true;
            // 
            // rbTerMac
            // 
            this.rbTerMac.AutoSize = true;
            this.rbTerMac.Location = new System.Drawing.Point(6, 27);
            this.rbTerMac.Name = "rbTerMac";
            this.rbTerMac.Size = new System.Drawing.Size(155, 16);
            this.rbTerMac.TabIndex = 0;
            this.rbTerMac.TabStop = true;
            this.rbTerMac.Text = "MACｱﾄﾞﾚｽを直接指定する";
            this.rbTerMac.UseVisualStyleBackColor = true;
            // 
            // lblDummy
            // 
            this.lblDummy.Location = new System.Drawing.Point(675, 990);
            this.lblDummy.Name = "lblDummy";
            this.lblDummy.Size = new System.Drawing.Size(100, 30);
            this.lblDummy.TabIndex = 19;
            // 
            // plSettingList
            // 
            this.plSettingList.Controls.Add(this.lblSettingList);
            this.plSettingList.Controls.Add(this.gdSettingList);
            this.plSettingList.Location = new System.Drawing.Point(12, 103);
            this.plSettingList.Name = "plSettingList";
            this.plSettingList.Size = new System.Drawing.Size(844, 223);
            this.plSettingList.TabIndex = 0;
            // 
            // lblSettingList
            // 
            this.lblSettingList.BackColor = System.Drawing.Color.AliceBlue;
            this.lblSettingList.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblSettingList.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Bold);
            this.lblSettingList.Location = new System.Drawing.Point(0, 0);
            this.lblSettingList.Name = "lblSettingList";
            this.lblSettingList.Size = new System.Drawing.Size(818, 20);
            this.lblSettingList.TabIndex = 11;
            this.lblSettingList.Text = "設定ﾌｧｲﾙList";
            this.lblSettingList.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // gdSettingList
            // 
            this.gdSettingList.AllowDragging = C1.Win.C1FlexGrid.AllowDraggingEnum.None;
            this.gdSettingList.AllowMerging = C1.Win.C1FlexGrid.AllowMergingEnum.Custom;
            this.gdSettingList.AutoClipboard = true;
            this.gdSettingList.ColumnInfo = "5,0,0,0,0,90,Columns:0{Style:\"BackColor:AliceBlue;\";}\t1{Style:\"BackColor:AliceBlue" +
                ";\";}\t2{Style:\"BackColor:AliceBlue;\";}\t3{Style:\"BackColor:AliceBlue;\";}\t4{Styl" +
                "e:\"BackColor:AliceBlue;\";}\t";
            this.gdSettingList.Location = new System.Drawing.Point(0, 20);
            this.gdSettingList.Name = "gdSettingList";
            this.gdSettingList.Rows.Count = 2;
            this.gdSettingList.Rows.DefaultSize = 18;
            this.gdSettingList.Rows.Fixed = 2;
            this.gdSettingList.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.gdSettingList.ScrollOptions = C1.Win.C1FlexGrid.ScrollFlags.DelayedScroll;
            this.gdSettingList.Size = new System.Drawing.Size(843, 203);
            this.gdSettingList.StyleInfo = resources.GetString("gdSettingList.StyleInfo");
            this.gdSettingList.TabIndex = 0;
            // 
            // plRelease
            // 
            this.plRelease.Controls.Add(this.lblRelease);
            this.plRelease.Controls.Add(this.gdAssociationList);
            this.plRelease.Location = new System.Drawing.Point(14, 732);
            this.plRelease.Name = "plRelease";
            this.plRelease.Size = new System.Drawing.Size(844, 223);
            this.plRelease.TabIndex = 4;
            // 
            // lblRelease
            // 
            this.lblRelease.BackColor = System.Drawing.Color.AliceBlue;
            this.lblRelease.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblRelease.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Bold);
            this.lblRelease.Location = new System.Drawing.Point(0, 0);
            this.lblRelease.Name = "lblRelease";
            this.lblRelease.Size = new System.Drawing.Size(827, 20);
            this.lblRelease.TabIndex = 11;
            this.lblRelease.Text = "関連付け管理ﾘｽﾄ";
            this.lblRelease.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // gdAssociationList
            // 
            this.gdAssociationList.AllowDragging = C1.Win.C1FlexGrid.AllowDraggingEnum.None;
            this.gdAssociationList.AllowMerging = C1.Win.C1FlexGrid.AllowMergingEnum.Custom;
            this.gdAssociationList.AutoClipboard = true;
            this.gdAssociationList.ColumnInfo = "5,0,0,0,0,90,Columns:0{Style:\"BackColor:AliceBlue;\";}\t1{Style:\"BackColor:AliceBlue" +
                ";\";}\t2{Style:\"BackColor:AliceBlue;\";}\t3{Style:\"BackColor:AliceBlue;\";}\t4{Styl" +
                "e:\"BackColor:AliceBlue;\";}\t";
            this.gdAssociationList.Location = new System.Drawing.Point(0, 20);
            this.gdAssociationList.Name = "gdAssociationList";
            this.gdAssociationList.Rows.Count = 2;
            this.gdAssociationList.Rows.DefaultSize = 18;
            this.gdAssociationList.Rows.Fixed = 2;
            this.gdAssociationList.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.gdAssociationList.ScrollOptions = C1.Win.C1FlexGrid.ScrollFlags.DelayedScroll;
            this.gdAssociationList.Size = new System.Drawing.Size(843, 203);
            this.gdAssociationList.StyleInfo = resources.GetString("gdAssociationList.StyleInfo");
            this.gdAssociationList.TabIndex = 0;
            // 
            // btnReExec
            // 
            this.btnReExec.Location = new System.Drawing.Point(625, 961);
            this.btnReExec.Name = "btnReExec";
            this.btnReExec.Size = new System.Drawing.Size(154, 40);
            this.btnReExec.TabIndex = 17;
            this.btnReExec.Text = "関連付けの再実行";
            this.btnReExec.UseVisualStyleBackColor = true;
            // 
            // btnExec
            // 
            this.btnExec.Location = new System.Drawing.Point(14, 648);
            this.btnExec.Name = "btnExec";
            this.btnExec.Size = new System.Drawing.Size(110, 40);
            this.btnExec.TabIndex = 2;
            this.btnExec.Text = "関連付けの実行";
            this.btnExec.UseVisualStyleBackColor = true;
            // 
            // btnRelease
            // 
            this.btnRelease.Location = new System.Drawing.Point(14, 961);
            this.btnRelease.Name = "btnRelease";
            this.btnRelease.Size = new System.Drawing.Size(110, 40);
            this.btnRelease.TabIndex = 12;
            this.btnRelease.Text = "関連付けの解除";
            this.btnRelease.UseVisualStyleBackColor = true;
            // 
            // btnSearch
            // 
            this.btnSearch.Location = new System.Drawing.Point(673, 648);
            this.btnSearch.Name = "btnSearch";
            this.btnSearch.Size = new System.Drawing.Size(110, 40);
            this.btnSearch.TabIndex = 3;
            this.btnSearch.Text = "端末の検索";
            this.btnSearch.UseVisualStyleBackColor = true;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(12, 706);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(166, 12);
            this.label4.TabIndex = 18;
            this.label4.Text = "以下のように関連付けをしています";
            // 
            // SettingAssociation
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.AutoSize = true;
            this.ClientSize = new System.Drawing.Size(913, 920);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.btnExec);
            this.Controls.Add(this.btnSearch);
            this.Controls.Add(this.plRelease);
            this.Controls.Add(this.btnRelease);
            this.Controls.Add(this.btnReExec);
            this.Controls.Add(this.plSettingList);
            this.Controls.Add(this.grbTerList);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.lblTitle);
            this.Controls.Add(this.lblDummy);
            this.Controls.Add(this.shapeContainer1);
            this.MaximumSize = new System.Drawing.Size(1500, 1500);
            this.Name = "SettingAssociation";
            this.Text = "SettingAssociation";
            this.grbTerList.ResumeLayout(false);
            this.grbTerList.PerformLayout();
            this.plTerList.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gdTerList)).EndInit();
            this.plSettingList.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gdSettingList)).EndInit();
            this.plRelease.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gdAssociationList)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion

        /// <summary>
        /// Designer-created controls. The three BaseGrid fields are the setting-file list, the
        /// search result list and the association list; InitializeGrid replaces the layouts the
        /// designer gave them.
        /// </summary>
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.GroupBox grbTerList;
        private System.Windows.Forms.RadioButton rbTerNet;
        private System.Windows.Forms.RadioButton rbTerMac;
        private System.Windows.Forms.Panel plSettingList;
        private System.Windows.Forms.Label lblSettingList;
        private System.Windows.Forms.TextBox txtMacAddress;
        private System.Windows.Forms.Panel plTerList;
        private System.Windows.Forms.Label lblTerList;
        private System.Windows.Forms.Panel plRelease;
        private System.Windows.Forms.Label lblRelease;
        private System.Windows.Forms.Button btnReExec;
        private System.Windows.Forms.Button btnExec;
        private System.Windows.Forms.Button btnRelease;
        private System.Windows.Forms.Button btnSearch;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label lblDummy;
        private BraveBex.Controls.BaseGrid gdSettingList;
        private BraveBex.Controls.BaseGrid gdTerList;
        private BraveBex.Controls.BaseGrid gdAssociationList;

        #endregion

        #region private constant
        /// <summary>
        /// Extra width added to a grid beyond the sum of its column widths, leaving room for the
        /// vertical scroll bar. For example, columns totalling 700 give a 723-wide setting grid.
        /// </summary>
        private const int GRID_SCROLL_WIDTH = 23;

        /// <summary>
        /// The setting list starts with only its header row. ClearGridData then adds one row per
        /// loaded terminal after it.
        /// </summary>
        private const int ROWS_SET_COUNT  = 1;
        private const int ROWS_SET_FIEXD  = 1;

        /// <summary>
        /// Eight columns with the indexes below. Column 7 is hidden and only carries the numeric
        /// sort key used when the IP column header is clicked.
        /// </summary>
        private const int COLS_SET_COUNT  = 8;
        private const int COLS_SET_FIEXD  = 0;
        private const int COLS_SET_FROZEN = 0;

        /// <summary>
        /// The select column shows SSCommon.m_ImgOn or m_ImgOff images and acts like a set of radio
        /// buttons: the click handler turns every row Off and then the clicked row On.
        /// </summary>
        private const int COL_SETTING_SELECT   = 0;
        private const int COL_SETTING_NUM      = 1;
        private const int COL_SETTING_NAME     = 2;
        private const int COL_SETTING_LOCATION = 3;
        private const int COL_SETTING_KIND     = 4;
        private const int COL_SETTING_IP       = 5;
        private const int COL_SETTING_ASSO     = 6;
        private const int COL_SETTING_SORT     = 7;

        private const int ROWS_TER_COUNT = 1;
        private const int ROWS_TER_FIEXD = 2;

        /// <summary>
        /// Eleven columns. Columns 7 to 10 are hidden and store the reply's IP, subnet mask,
        /// gateway and firmware version for the association step. The value 11 is also used as the
        /// reply-array index of the firmware text in CheckTerminal and UpdateSearchTerList.
        /// </summary>
        private const int COLS_TER_COUNT  = 11;
        private const int COLS_TER_FIEXD  = 0;
        private const int COLS_TER_FROZEN = 0;

        private const int COL_TER_SELECT      = 0;
        private const int COL_TER_NUM         = 1;
        private const int COL_TER_NAME        = 2;
        private const int COL_TER_LOCATION    = 3;
        private const int COL_TER_KIND        = 4;
        private const int COL_TER_MAC         = 5;
        private const int COL_TER_ASSO        = 6;
        private const int COL_TER_IPADD       = 7;
        private const int COL_TER_SUBIPADD    = 8;
        private const int COL_TER_DEFGATEADD  = 9;
        /// <summary>
        /// Besides naming the hidden firmware column, the value 10 is used by UpdateSearchTerList
        /// as the reply-array index of the location text.
        /// </summary>
        private const int COL_TER_FIRMWAREVERSION = 10;

        /// <summary>
        /// The association list has a single header row; ClearGridData and UpdateAssociation add
        /// one data row per stored device/MAC pair.
        /// </summary>
        private const int ROWS_RE_COUNT = 1;
        private const int ROWS_RE_FIEXD = 1;
        
        private const int COLS_RE_COUNT  = 9;
        private const int COLS_RE_FIEXD  = 0;
        private const int COLS_RE_FROZEN = 0;
        
        /// <summary>
        /// InitializeGrid gives the select column a bool data type, so it holds check boxes.
        /// Release and re-run act on every checked row, unlike the single On image used in the
        /// other two grids.
        /// </summary>
        private const int COL_RE_SELECT   = 0;
        private const int COL_RE_NUM      = 1;
        private const int COL_RE_NAME     = 2;
        private const int COL_RE_LOCATION = 3;
        private const int COL_RE_KIND     = 4;
        private const int COL_RE_IP       = 5;
        private const int COL_RE_MAC      = 6;
        private const int COL_RE_ASSO     = 7;
        private const int COL_RE_SORT     = 8;

        #endregion

        #region private variable

        /// <summary>
        /// Mac関連付け用スレッド
        /// </summary>
        private Thread m_Thread;

        /// <summary>
        /// 端末検索結果リスト表示用スレッド
        /// </summary>
        private Thread m_ShowListThread;

        /// <summary>
        /// メッセージ用データ
        /// </summary>
        private byte[] m_BytMessage = new byte[0];

        /// <summary>
        /// ターゲットのMac
        /// </summary>
        string AssTargetMac = string.Empty;

        /// <summary>
        /// ターゲットのNo
        /// </summary>
        string AssTargetNum = string.Empty;

        /// <summary>
        /// 返信メッセージ
        /// </summary>
        string str_Req_msg = string.Empty;

        /// <summary>
        /// 返信のMacｱﾄﾞﾚｽ
        /// </summary>
        string str_Req_MacAdd = string.Empty;

        /// <summary>
        /// 返信のIPアドレス
        /// </summary>
        string str_Req_IPaddress = string.Empty;

        /// <summary>
        /// 返信のサブネットマスク
        /// </summary>
        string str_Req_SubAddress = string.Empty;

        /// <summary>
        /// 返信のデフォルトゲイトウェイ
        /// </summary>
        string str_Req_DefGateWay = string.Empty;

        /// <summary>
        /// 返答のDHCP正常フラグ
        /// </summary>
        bool bol_DHCP_Result = true;

        /// <summary>
        /// 返答の端末区分
        /// </summary>
        string m_strTargetKind = string.Empty;

        /// <summary>
        /// IPAddress
        /// </summary>
        string m_StrIPAddress = string.Empty;

        /// <summary>
        /// SubAddress
        /// </summary>
        string m_strSubAddress = string.Empty;

        /// <summary>
        /// DefGateway
        /// </summary>
        string m_strDefGateway = string.Empty;

        /// <summary>
        /// 関連付け管理ﾘｽﾄ
        /// </summary>
        Dictionary<int, ArrayList> DicAssFile = new Dictionary<int, ArrayList>();

        /// <summary>
        /// Mac検索一致フラグ
        /// </summary>
        bool blnSearchRes = false;

        /// <summary>
        /// 現在の対象ﾃﾞﾊﾞｲｽ
        /// </summary>
        string m_StrDevice = string.Empty;

        /// <summary>
        /// 設定ﾌｧｲﾙList行選択
        /// </summary>
        int m_IntSettingSelectRow = -1;

        /// <summary>
        /// 端末検索結果リスト行選択
        /// </summary>
        int m_IntTerSelectRow = -1;

        /// <summary>
        /// 対象端末名称
        /// </summary>
        string m_StrDevName = string.Empty;

        /// <summary>
        /// 対象設置場所
        /// </summary>
        string m_StrLocation = string.Empty;

        /// <summary>
        /// 対象端末ｺｰﾄﾞ
        /// </summary>
        string m_StrKind = string.Empty;

        /// <summary>
        /// 端末検索結果ﾘｽﾄAssociationLIst
        /// </summary>
        ArrayList AssListMac = new ArrayList();

        /// <summary>
        /// ソートフラグ
        /// </summary>
        SortFlags m_SortFlag = SortFlags.Descending;

        /// <summary>
        /// Device FirmwareVersion
        /// </summary>
        TransConst.FirmwareVersion FirmwareVersion;
        #endregion

        #region private method

        #region InitializeGrid
        /// <summary>
        /// Gridの初期化
        /// </summary>
        public void InitializeGrid()
        {
            // Lays out the three grids in turn. Each block sets row and column counts, writes
            // header captions into row 0 and sets column widths, then sums the widths to size the
            // grid and its caption label. Errors go back to the constructor.
            try
            {
                // Running total of column widths used to size each grid. It is reset before each
                // grid's loop.
                int intWidth = 0;

                #region 設定ﾌｧｲﾙ
                //----------------------
                //設定ファイル
                //----------------------
                // 定義
                gdSettingList.AllowEditing = false;
                // One row, which is the fixed header, so the grid holds no data until
                // ClearGridData adds rows.
                gdSettingList.Rows.Count = ROWS_SET_COUNT;
                gdSettingList.Rows.Fixed = ROWS_SET_FIEXD;
                gdSettingList.Cols.Count = COLS_SET_COUNT;
                gdSettingList.Cols.Fixed = COLS_SET_FIEXD;
                gdSettingList.Cols.Frozen = COLS_SET_FROZEN;
                // ｶﾗﾑﾍｯﾀﾞｰの設定
                gdSettingList.SetData(0, COL_SETTING_SELECT, SSCommon.m_ColCaption01);         //選択
                gdSettingList.SetData(0, COL_SETTING_NUM, SSCommon.m_ColCaption02);            //No
                gdSettingList.SetData(0, COL_SETTING_NAME, SSCommon.m_ColCaption03);           //端末名称
                gdSettingList.SetData(0, COL_SETTING_LOCATION, SSCommon.m_ColCaption04);       //設置場所
                gdSettingList.SetData(0, COL_SETTING_KIND, SSCommon.m_ColCaption05);           //ｺｰﾄﾞ
                gdSettingList.SetData(0, COL_SETTING_IP, SSCommon.m_ColCaption16);             //IPアドレス
                gdSettingList.SetData(0, COL_SETTING_ASSO, SSCommon.m_ColCaption28);           //反映状態
                //ｶﾗﾑの幅を設定
                gdSettingList.Cols[COL_SETTING_SELECT].Width = SSCommon.WIDTH_SELECT;           //選択
                gdSettingList.Cols[COL_SETTING_NUM].Width = SSCommon.WIDTH_NODE_NO;             //No
                gdSettingList.Cols[COL_SETTING_NAME].Width = 150;                               //端末名称
                gdSettingList.Cols[COL_SETTING_LOCATION].Width = SSCommon.WIDTH_LOCATION;       //設置場所
                gdSettingList.Cols[COL_SETTING_KIND].Width = SSCommon.WIDTH_KIND;               //ｺｰﾄﾞ
                gdSettingList.Cols[COL_SETTING_IP].Width = 102;                                 //IPアドレス
                gdSettingList.Cols[COL_SETTING_ASSO].Width = 82;                                //反映状態
                //設定ﾌｧｲﾙｿｰﾄ用ｶﾗﾑを追加する
                gdSettingList.Cols[COL_SETTING_SORT].Visible = false;                           //ｿｰﾄ
                gdSettingList.Cols[COL_SETTING_SORT].DataType = typeof(Int64);
                //Gridの長ｻを求める
                for (int i = 0; i < gdSettingList.Cols.Count; i++)
                {
                    //フイールドの長さを頭ら加えていく
                    intWidth += gdSettingList.Cols[i].Width;
                    //No列は右寄せに設定
                    if (i == COL_SETTING_NUM)
                        gdSettingList.Cols[i].StyleNew.TextAlign = TextAlignEnum.RightCenter;
                    else
                        gdSettingList.Cols[i].StyleNew.TextAlign = TextAlignEnum.LeftCenter;

                    // Only the select column gets the editable colour; every other column is shown
                    // as read-only.
                    if (i == COL_SETTING_SELECT)
                        gdSettingList.Cols[i].Style.BackColor = SSCommon.m_ColorEditable;
                    else
                        gdSettingList.Cols[i].Style.BackColor = SSCommon.m_ColorUnEditable;
                }

                //Gridの長ｻを設定
                this.lblSettingList.Width = intWidth + 3;
                // The caption label is three pixels wider than the columns, and the grid adds
                // GRID_SCROLL_WIDTH. For example, columns totalling 700 give a 703-wide label and
                // a 723-wide grid.
                gdSettingList.Width = intWidth + GRID_SCROLL_WIDTH;

                //ｲﾒｰｼﾞの設定
                if (gdSettingList.Rows.Fixed > 0)
                {
                    // Centres the On/Off images in the select column and colours the header row as
                    // read-only.
                    gdSettingList.Cols[COL_SETTING_SELECT].ImageAlign = ImageAlignEnum.CenterCenter;
                    gdSettingList.Rows[0].StyleNew.BackColor = SSCommon.m_ColorUnEditable;
                }

                // Click drives the radio-style row selection. The MouseUp handler attached in the
                // constructor handles header clicks for sorting; both events fire for the same
                // click.
                this.gdSettingList.Click += new System.EventHandler(this.gdSettingList_Click);
                #endregion

                #region 端末ﾘｽﾄ
                //---------------------
                //端末検索結果ﾘｽﾄ
                //---------------------
                // 定義
                gdTerList.Rows.Count = ROWS_TER_COUNT;
                gdTerList.Rows.Fixed = ROWS_TER_FIEXD;
                gdTerList.Cols.Count = COLS_TER_COUNT;
                gdTerList.Cols.Fixed = COLS_TER_FIEXD;
                gdTerList.Cols.Frozen = COLS_TER_FROZEN;
                // ｶﾗﾑﾍｯﾀﾞｰの設定
                gdTerList.SetData(0, COL_TER_SELECT, SSCommon.m_ColCaption01);         //選択
                gdTerList.SetData(0, COL_TER_NUM, SSCommon.m_ColCaption02);            //No
                gdTerList.SetData(0, COL_TER_NAME, SSCommon.m_ColCaption03);           //端末名称
                gdTerList.SetData(0, COL_TER_LOCATION, SSCommon.m_ColCaption04);       //設置場所
                gdTerList.SetData(0, COL_TER_KIND, SSCommon.m_ColCaption05);           //ｺｰﾄﾞ
                gdTerList.SetData(0, COL_TER_MAC, SSCommon.m_ColCaption25);            //MACｱﾄﾞﾚｽ
                gdTerList.SetData(0, COL_TER_ASSO, SSCommon.m_ColCaption28);           //反映状態
                //ｶﾗﾑの幅を設定
                gdTerList.Cols[COL_TER_SELECT].Width = SSCommon.WIDTH_SELECT;           //選択
                gdTerList.Cols[COL_TER_NUM].Width = SSCommon.WIDTH_NODE_NO;             //No
                gdTerList.Cols[COL_TER_NAME].Width = 150;                               //端末名称
                gdTerList.Cols[COL_TER_LOCATION].Width = SSCommon.WIDTH_LOCATION;       //設置場所
                gdTerList.Cols[COL_TER_KIND].Width = SSCommon.WIDTH_KIND;               //ｺｰﾄﾞ
                gdTerList.Cols[COL_TER_MAC].Width = 118;                                //MACｱﾄﾞﾚｽ
                gdTerList.Cols[COL_TER_ASSO].Width = 82;                                //反映状態
                //Gridの長ｻを求める
                intWidth = 0;
                for (int i = 0; i < gdTerList.Cols.Count; i++)
                {
                    //フイールドの長さを頭ら加えていく
                    intWidth += gdTerList.Cols[i].Width;
                    //No列は右寄せに設定
                    if (i == COL_TER_NUM)
                        gdTerList.Cols[i].StyleNew.TextAlign = TextAlignEnum.RightCenter;
                    else
                        gdTerList.Cols[i].StyleNew.TextAlign = TextAlignEnum.LeftCenter;

                    // Index 0 is the terminal grid's select column too, because COL_SETTING_SELECT
                    // and COL_TER_SELECT are both 0.
                    if (i == COL_SETTING_SELECT)
                        gdTerList.Cols[i].Style.BackColor = SSCommon.m_ColorEditable;
                    else
                        gdTerList.Cols[i].Style.BackColor = SSCommon.m_ColorUnEditable;

                    //値の編集不可
                    gdTerList.Cols[i].AllowEditing = false;
                }

                //Gridの長ｻを設定
                this.lblTerList.Width = intWidth + 6;
                // This grid gets three more pixels than the other two. The panel takes the grid's
                // width and the group box one pixel more, so the outer controls follow the
                // computed grid size.
                gdTerList.Width = intWidth + GRID_SCROLL_WIDTH + 3;
                this.plTerList.Width = gdTerList.Width;
                //groupbox分の幅調整
                this.grbTerList.Width = gdTerList.Width + 1;

                //ｲﾒｰｼﾞの設定
                if (gdTerList.Rows.Fixed > 0)
                {
                    gdTerList.Cols[COL_TER_SELECT].ImageAlign = ImageAlignEnum.CenterCenter;
                    gdTerList.Rows[0].StyleNew.BackColor = SSCommon.m_ColorUnEditable;
                }

                // The hidden columns carry reply data that Association reads back for the selected
                // row: the addresses for the DHCP message and the firmware string passed to
                // GetFarmVersion.
                gdTerList.Cols[COL_TER_IPADD].Visible = false;
                gdTerList.Cols[COL_TER_SUBIPADD].Visible = false;
                gdTerList.Cols[COL_TER_DEFGATEADD].Visible = false;
                gdTerList.Cols[COL_TER_FIRMWAREVERSION].Visible = false;
                #endregion

                #region 関連付け管理ﾘｽﾄ
                //----------------------
                //関連付け管理ﾘｽﾄ
                //----------------------
                // 定義
                gdAssociationList.Rows.Count = ROWS_RE_COUNT;
                gdAssociationList.Rows.Fixed = ROWS_RE_FIEXD;
                gdAssociationList.Cols.Count = COLS_RE_COUNT;
                gdAssociationList.Cols.Fixed = COLS_RE_FIEXD;
                gdAssociationList.Cols.Frozen = COLS_RE_FROZEN;
                // ｶﾗﾑﾍｯﾀﾞｰの設定
                gdAssociationList.SetData(0, COL_RE_SELECT, SSCommon.m_ColCaption01);         //選択
                gdAssociationList.SetData(0, COL_RE_NUM, SSCommon.m_ColCaption02);            //No
                gdAssociationList.SetData(0, COL_RE_NAME, SSCommon.m_ColCaption03);           //端末名称
                gdAssociationList.SetData(0, COL_RE_LOCATION, SSCommon.m_ColCaption04);       //設置場所
                gdAssociationList.SetData(0, COL_RE_KIND, SSCommon.m_ColCaption05);           //ｺｰﾄﾞ
                gdAssociationList.SetData(0, COL_RE_IP, SSCommon.m_ColCaption16);             //IPアドレス
                gdAssociationList.SetData(0, COL_RE_MAC, SSCommon.m_ColCaption25);            //MACｱﾄﾞﾚｽ
                gdAssociationList.SetData(0, COL_RE_ASSO, SSCommon.m_ColCaption06);           //反映状態
                //ｶﾗﾑの幅を設定
                gdAssociationList.Cols[COL_RE_SELECT].Width = SSCommon.WIDTH_SELECT;           //選択
                gdAssociationList.Cols[COL_RE_NUM].Width = SSCommon.WIDTH_NODE_NO;             //No
                gdAssociationList.Cols[COL_RE_NAME].Width = 80;                                //端末名称
                gdAssociationList.Cols[COL_RE_LOCATION].Width = SSCommon.WIDTH_LOCATION;       //設置場所
                gdAssociationList.Cols[COL_RE_KIND].Width = SSCommon.WIDTH_KIND;               //ｺｰﾄﾞ
                gdAssociationList.Cols[COL_RE_IP].Width = 102;                                 //IPアドレス
                gdAssociationList.Cols[COL_RE_MAC].Width = 118;                                //MACｱﾄﾞﾚｽ
                gdAssociationList.Cols[COL_RE_ASSO].Width = 67;                                //反映状態
                //設定ﾌｧｲﾙｿｰﾄ用ｶﾗﾑを追加する
                gdAssociationList.Cols[COL_RE_SORT].Visible = false;                           //ｿｰﾄ
                // As in the setting list, the hidden Int64 column holds the IPv4 sort key that
                // ClearGridData builds by joining the four address parts.
                gdAssociationList.Cols[COL_RE_SORT].DataType = typeof(Int64);
                //Gridの長ｻを求める
                intWidth = 0;
                // Every column except the select column is made read-only, so only the check boxes
                // can be edited.
                for (int i = 0; i < gdAssociationList.Cols.Count; i++)
                {
                    //フイールドの長さを頭ら加えていく
                    intWidth += gdAssociationList.Cols[i].Width;
                    //No列は右寄せに設定
                    if (i == COL_RE_NUM)
                        gdAssociationList.Cols[i].StyleNew.TextAlign = TextAlignEnum.RightCenter;
                    else
                        gdAssociationList.Cols[i].StyleNew.TextAlign = TextAlignEnum.LeftCenter;

                    //値の編集を不可
                    if (i != COL_RE_SELECT)
                        gdAssociationList.Cols[i].AllowEditing = false;
                }

                //Gridの長ｻを設定
                this.lblRelease.Width = intWidth + 3;
                gdAssociationList.Width = intWidth + GRID_SCROLL_WIDTH;

                //選択ｶﾗﾑのﾃﾞｰﾀﾀｲﾌﾟ
                gdAssociationList.Cols[COL_RE_SELECT].DataType = typeof(bool);

                //行の背景色設定
                gdAssociationList.Cols[COL_RE_SELECT].Style.BackColor = SSCommon.m_ColorEditable;
                gdAssociationList.Cols[COL_RE_NUM].Style.BackColor = SSCommon.m_ColorUnEditable;
                gdAssociationList.Cols[COL_RE_NAME].Style.BackColor = SSCommon.m_ColorUnEditable;
                gdAssociationList.Cols[COL_RE_LOCATION].Style.BackColor = SSCommon.m_ColorUnEditable;
                gdAssociationList.Cols[COL_RE_KIND].Style.BackColor = SSCommon.m_ColorUnEditable;
                gdAssociationList.Cols[COL_RE_IP].Style.BackColor = SSCommon.m_ColorUnEditable;
                gdAssociationList.Cols[COL_RE_MAC].Style.BackColor = SSCommon.m_ColorUnEditable;
                gdAssociationList.Cols[COL_RE_ASSO].Style.BackColor = SSCommon.m_ColorUnEditable;
                #endregion

            }
            catch (System.Exception ex)
            {
                throw ex;
            }

        }
        #endregion

        #region InitializeFontAndLabelText
        /// <summary>
        /// Fontの設定及びLabelへの表示文字設定
        /// </summary>
        /// <remarks>
        /// Fontの設定及びLabelへの表示文字設定を行います
        /// </remarks>
        private void InitializeFontAndLabelText()
        {
            // Failures here are shown through SSCommon.MessageError instead of being thrown. The
            // remaining assignments are skipped, but the constructor goes on.
            try
            {
                #region Font
                // Replaces the designer fonts with Arial at the same sizes for the labels,
                // buttons, radio buttons, text box and each grid's default style.
                this.lblTitle.Font = new Font("Arial", 14.25f, System.Drawing.FontStyle.Bold);
                this.label2.Font = new Font("Arial", 9f);
                this.lblSettingList.Font = new Font("Arial", 11.25f, System.Drawing.FontStyle.Bold);
                this.gdSettingList.Styles[0].Font = new Font("Arial", 9f);
                this.grbTerList.Font = new Font("Arial", 9f);
                this.rbTerMac.Font = new Font("Arial", 9f);
                this.txtMacAddress.Font = new Font("Arial", 9f);
                this.rbTerNet.Font = new Font("Arial", 9f);
                this.lblTerList.Font = new Font("Arial", 11.25f, System.Drawing.FontStyle.Bold);
                this.gdTerList.Styles[0].Font = new Font("Arial", 9f);
                this.btnExec.Font = new Font("Arial", 9f);
                this.btnSearch.Font = new Font("Arial", 9f);
                this.label4.Font = new Font("Arial", 9f);
                this.lblRelease.Font = new Font("Arial", 11.25f, System.Drawing.FontStyle.Bold);
                this.gdAssociationList.Styles[0].Font = new Font("Arial", 9f);
                this.btnRelease.Font = new Font("Arial", 9f);
                this.btnReExec.Font = new Font("Arial", 9f);
                #endregion

                #region Language有り
                // Display texts come from the language data and replace the designer's fixed
                // strings.
                this.lblTitle.Text = SSConstLanguage.LanguageData.AssocLblDisplayTitle;
                this.label2.Text = SSConstLanguage.LanguageData.AssocLblText_1;
                this.lblSettingList.Text = SSConstLanguage.LanguageData.AssocLblSettingFileList;
                this.grbTerList.Text = SSConstLanguage.LanguageData.AssocLblText_2;
                this.rbTerMac.Text = SSConstLanguage.LanguageData.AssocRdoText_1;
                this.rbTerNet.Text = SSConstLanguage.LanguageData.AssocRdoText_2;
                this.lblTerList.Text = SSConstLanguage.LanguageData.AssocLblTerSearchList;
                this.btnExec.Text = SSConstLanguage.LanguageData.AssocBtnExec;
                this.btnSearch.Text = SSConstLanguage.LanguageData.AssocBtnTermSearch;
                this.label4.Text = SSConstLanguage.LanguageData.AssocLblText_3;
                this.lblRelease.Text = SSConstLanguage.LanguageData.AssocLblAssocList;
                this.btnRelease.Text = SSConstLanguage.LanguageData.AssocBtnRelease;
                this.btnReExec.Text = SSConstLanguage.LanguageData.AssocBtnRerun;

                #endregion

            }
            catch (Exception ex)
            {
                SSCommon.MessageError(ex);
            }
        }
        #endregion

        #region TerminalSearch_Load
        /// <summary>
        /// [イベントハンドラ]ロード時処理
        /// </summary>
        /// <param name="sender">送信元</param>
        /// <param name="e">イベントオブジェクト</param>
        private void TerminalSearch_Load(object sender, EventArgs e)
        {
            //通信中か画面を表示
            m_Form = SSCommon.CreateShowDialog(MessageCommon.MsgTransTerminalSearch);
            // The search thread is started before ShowDialog because ShowDialog blocks the UI
            // thread until TermSearch's finally block invokes EndForm. EndForm closes the dialog
            // and reloads the grids with the search results.
            m_Thread = new Thread(new ThreadStart(this.TermSearch));
            m_Thread.Start();

            m_Form.ShowDialog();
        }
        #endregion

        #region GridClickEvent

        #region 設定ﾌｧｲﾙ
        /// <summary>
        /// 設定ﾌｧｲﾙのｸﾘｯｸイベント
        /// </summary>
        /// <param name="sender">送信元</param>
        /// <param name="e">イベントオブジェクト</param>
        private void gdSettingList_Click(object sender, System.EventArgs e)
        {
            // Guards run before any selection changes. A row already in the association list, a
            // row marked complete, or a non-DHCP row with no IP is ignored. Only a click that
            // passes all guards moves the On image.
            try
            {
                //現在のROW
                int row = this.gdSettingList.Row;
                //現在のCol
                int col = this.gdSettingList.Col;
                //項目:[反映状態]
                string gridAssociation = SSCommon.TryParseString(this.gdSettingList.GetData(row, COL_SETTING_ASSO));
                //項目:[IPAdress]
                string gridIPAdress = SSCommon.TryParseString(this.gdSettingList.GetData(row, COL_SETTING_IP));
                // The terminal's NE_ADDRESS_SET_METHOD decides the IP rule below: methods "1" and
                // "3" take the DHCP path elsewhere on this screen and may be chosen without an IP
                // address.
                TerminalDataList data = MainDataList.TerminalList[gdSettingList.GetData(row, COL_SETTING_NUM).ToString()];
                string gridMethod = SSCommon.TryParseString(data.TerminalData["NE_ADDRESS_SET_METHOD"]);

                //関連付済みはｸﾘｯｸ操作NG
                for (int i = gdAssociationList.Rows.Fixed; i < gdAssociationList.Rows.Count; i++)
                {
                    // Compares with the terminal's BI_NODE_NO, which is the same value
                    // ClearGridData and UpdateAssociation write into the number columns. A
                    // terminal already listed there cannot be chosen again.
                    if (((string)gdAssociationList.GetData(i, COL_RE_NUM)).Equals(data.TerminalData["BI_NODE_NO"])) {return;}
                }
                //反映状態が[反映済]はｸﾘｯｸ操作NG
                if (gridAssociation.Equals(StatusCommon.GridComp))
                    return;
                //DHCPでなくIPアドレスが空ならｸﾘｯｸ操作NG
                if (!gridMethod.Equals("1") && !gridMethod.Equals("3") && string.IsNullOrEmpty(gridIPAdress))
                    return;

                string dev = (string)this.gdSettingList.GetData(row, COL_SETTING_NUM);

                //該当端末設定ﾃﾞｰﾀが無ければNG
                if (!MainDataList.TerminalList.ContainsKey(dev))
                    return;

                // With only one data row there is nothing to switch. For example, the header plus
                // two data rows gives 3 > 2, so the selection can move.
                if (this.gdSettingList.Rows.Count > this.gdSettingList.Rows.Fixed + 1)
                {
                    // Compares image tags rather than image references. Clicking the row that is
                    // already On changes nothing.
                    Image imag = this.gdSettingList.GetCellImage(row, COL_SETTING_SELECT);
                    //設定がOnじゃないなら
                    if (SSCommon.TryParseString(imag.Tag) != SSCommon.TryParseString(SSCommon.m_ImgOn.Tag))
                    {
                        //行を全てOFFにする
                        for (int i = this.gdSettingList.Rows.Fixed; i < this.gdSettingList.Rows.Count; i++)
                        {
                            // Sets every data row Off, then sets the clicked row On and records it
                            // in m_IntSettingSelectRow.
                            this.gdSettingList.SetCellImage(i, COL_SETTING_SELECT, SSCommon.m_ImgOff);

                            //選択行をON
                            if (i == row)
                            {
                                this.gdSettingList.SetCellImage(i, COL_SETTING_SELECT, SSCommon.m_ImgOn);
                                m_IntSettingSelectRow = row;
                            }
                        }
                    }
                }
            }
            catch (System.Exception ex)
            {//ｴﾗｰが出ればそのまま返す
                SSCommon.MessageError(ex);
            }
        }
        #endregion

        #region 端末ﾘｽﾄ
        /// <summary>
        /// MACｱﾄﾞﾚｽ直接指定の選択変更ｲﾍﾞﾝﾄ
        /// </summary>
        /// <param name="sender">送信元</param>
        /// <param name="e">イベントオブジェクト</param>
        private void rbTerMac_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                // Runs both when rbTerMac is checked and when checking rbTerNet unchecks it, so
                // both modes are handled here. Direct MAC entry enables the text box and disables
                // the whole result panel; list mode does the reverse.
                if (this.rbTerMac.Checked)
                {
                    //--------------------
                    //MACｱﾄﾞﾚｽを直接指定選択中
                    //--------------------
                    //MACｱﾄﾞﾚｽ入力ﾃｷｽﾄを取り込ませる
                    this.txtMacAddress.Enabled = true;
                    //端末ﾘｽﾄの選択を無効にさせる
                    plTerList.Enabled = false;
                }
                else
                {
                    //--------------------
                    //端末ﾘｽﾄ選択中
                    //--------------------
                    //MACｱﾄﾞﾚｽ入力ﾃｷｽﾄを取り込ませない
                    txtMacAddress.Enabled = false;
                    //端末ﾘｽﾄの選択を有効にさせる
                    plTerList.Enabled = true;

                    // Re-enabling the list re-locks and greys every result row whose MAC is in
                    // AssListMac, so an associated device cannot be picked. Scanning starts at row
                    // 1, after the header.
                    if (gdTerList.Rows.Count >= 2)
                    {
                        if (AssListMac.Count > 0)
                        {
                            for (int i = 1; i < gdTerList.Rows.Count; i++)
                            {
                                string strMac = (string)gdTerList.GetData(i, COL_TER_MAC);

                                if (SSCommon.IsAssociationData(strMac, AssListMac))
                                {
                                    gdTerList.Rows[i].AllowEditing = false;
                                    gdTerList.GetCellRange(i, COL_TER_SELECT, i, COL_TER_SELECT).StyleNew.BackColor = SSCommon.m_ColorUnEditable;
                                }
                            }

                        }
                    }
                }
            }
            catch (System.Exception ex)
            {
                SSCommon.MessageError(ex);      //ｴﾗｰ出力
            }
        }
        #endregion
        #region ボタンクリック
        #region btnExec_Click

        /// <summary>
        /// 関連付けの実行ボタンクリックイベント
        /// </summary>
        /// <param name="sender">送信元</param>
        /// <param name="e">イベントオブジェクト</param>
        /// <remarks>
        /// 関連付けを実行ボタンクリックイベントを行います
        /// </remarks>
        private void btnExec_Click(object sender, EventArgs e)
        {
            // The worker overwrites SSCommon.m_TerminalNumber with the target's node number.
            // Saving it here lets the finally block restore the old value once the dialog has
            // closed, including after an early return.
            string original_msg = string.Empty;
            try
            {
                original_msg = SSCommon.m_TerminalNumber;

                // Upper-cased so that the format check and the duplicate test against the
                // association list's MAC column use one spelling; for example, 00:1a:2b:3c:4d:5e
                // is compared as 00:1A:2B:3C:4D:5E.
                string strInputMac = txtMacAddress.Text.ToUpper();
                // Each run starts with firmware VER1 and a successful DHCP result. CheckTerminal,
                // GetFarmVersion or a reply with code "116" replaces these once a reply or a list
                // row supplies values.
                FirmwareVersion = TransConst.FirmwareVersion.VER1;
                bol_DHCP_Result = true;

                //通信時Mac取得停止フラグ
                SSCommon.PauseCheckAbnormal();

                #region テキストボックス直接入力
                // Direct MAC mode needs a value that is not empty, has the colon-separated hex
                // form and is not already in the association list. Each failed check shows a
                // warning, refocuses the text box and leaves through the finally block.
                if (this.rbTerMac.Checked)
                {
                    if (string.IsNullOrEmpty(strInputMac))
                    {
                        SSCommon.MessageWarning(MessageCommon.MsgWarAssocNoInputMAC);
                        txtMacAddress.Focus();
                        return;
                    }
                    // 正規表現による入力チェック
                    if (!isMacAddress(strInputMac))
                    {
                        SSCommon.MessageWarning(MessageCommon.MsgWarAssocInputMacErr);
                        txtMacAddress.Focus();
                        return;
                    }

                    // 関連付け管理ﾘｽﾄによる入力重複チェック
                    for (int i = 1; i < gdAssociationList.Rows.Count; i++)
                    {
                        // Starts at row 1, just after the association list's single fixed row.
                        if (strInputMac.Equals(gdAssociationList.GetData(i, COL_RE_MAC)))
                        {
                            SSCommon.MessageWarning(MessageCommon.MsgWarAssocOverlapMAC);
                            txtMacAddress.Focus();
                            return;
                        }
                    }
                }
                #endregion

                #region 端末ﾘｽﾄ
                bool Chesflag = false;
                // List mode needs at least one data row and a row whose select image is the
                // m_ImgOn instance itself. References are compared here, unlike the tag comparison
                // in the click handlers.
                if (this.rbTerNet.Checked)
                {
                    if (gdTerList.Rows.Count <= gdTerList.Rows.Fixed)
                    {
                        SSCommon.MessageWarning(MessageCommon.MsgWarAssocNotSelectTermExec);
                        return;
                    }
                    for (int i = gdTerList.Rows.Fixed; i < gdTerList.Rows.Count; i++)
                    {
                        Image img = gdTerList.GetCellImage(i, COL_TER_SELECT);
                        if (img == SSCommon.m_ImgOn)
                        {
                            Chesflag = true;
                            break;
                        }
                    }
                    if (!Chesflag)
                    {
                        SSCommon.MessageWarning(MessageCommon.MsgWarAssocNotSelectTermExec);
                        return;
                    }
                }
                #endregion

                #region 設定ﾌｧｲﾙ
                // A setting-file row must also be On in both modes, otherwise a warning ends the
                // request.
                Chesflag = false;
                for (int i = gdSettingList.Rows.Fixed; i < gdSettingList.Rows.Count; i++)
                {
                    Image img = gdSettingList.GetCellImage(i, COL_SETTING_SELECT);
                    if (img == SSCommon.m_ImgOn)
                    {
                        Chesflag = true;
                        break;
                    }
                }
                if (!Chesflag)
                {
                    SSCommon.MessageWarning(MessageCommon.MsgWarAssocNotSelectFile);
                    return;
                }
                #endregion

                // 実行確認ダイアログ表示
                System.Windows.Forms.DialogResult ret = SSCommon.MessageConfirm(MessageCommon.MsgConfAssocExec, true);
                // Cancel stops here; any other dialog result continues to the association run.
                if (ret == System.Windows.Forms.DialogResult.Cancel) { return; }

                // The selected rows are recomputed from the images by SSCommon.getGridRadioRow,
                // replacing the indexes saved by the click handlers.
                m_IntSettingSelectRow = SSCommon.getGridRadioRow(this.gdSettingList, COL_SETTING_SELECT);
                m_IntTerSelectRow = SSCommon.getGridRadioRow(this.gdTerList, COL_TER_SELECT);

                NetworkCommon common = new NetworkCommon();

                // The chosen setting row supplies the IP, number, name and location that
                // UpdateSettingList and UpdateAssociation later write back.
                m_StrIPAddress = SSCommon.TryParseString(gdSettingList.GetData(m_IntSettingSelectRow, COL_SETTING_IP));
                m_StrDevice = SSCommon.TryParseString(gdSettingList.GetData(m_IntSettingSelectRow, COL_SETTING_NUM));
                m_StrDevName = SSCommon.TryParseString(gdSettingList.GetData(m_IntSettingSelectRow,COL_SETTING_NAME));
                m_StrLocation = SSCommon.TryParseString(gdSettingList.GetData(m_IntSettingSelectRow, COL_SETTING_LOCATION));

                // The displayed kind text is mapped back to a key through
                // ComboBoxItems.DeviceTypes, then to the key name that SSCommon.checkDeviceKind
                // compares with the device's reported kind.
                string code = SSCommon.GetDicsStringKey(ComboBoxItems.DeviceTypes, SSCommon.TryParseString(gdSettingList.GetData(m_IntSettingSelectRow, COL_SETTING_KIND)));
                m_StrKind = SSCommon.GetTypeKeyName(code);
                #region 通信処理
                // 探索開始
                m_Form = SSCommon.CreateShowDialog(MessageCommon.MsgTransAssociationExec);
                // Association runs on its own thread while ShowDialog blocks this handler. When
                // the thread finishes it closes the dialog through EndForm, and only then does the
                // finally block here run.
                m_Thread = new Thread(new ThreadStart(this.Association));
                m_Thread.Start();

                m_Form.ShowDialog();
                #endregion
            }
            catch (System.Exception ex)
            {
                SSCommon.MessageError(ex);
            }
            finally {
                //異常チェック再開
                SSCommon.ReStartCheckAbnormal();

                SSCommon.m_TerminalNumber = original_msg;
            }
        }
        #endregion

        #region btnReExec_Click
        /// <summary>
        /// 再実行ボタンクリックイベント
        /// </summary>
        /// <param name="sender">送信元</param>
        /// <param name="e">イベントオブジェクト</param>
        /// <remarks>
        /// 再実行ボタンクリックイベントを行います
        /// </remarks>
        private void btnReExec_Click(object sender, EventArgs e)
        {
            string original_msg = string.Empty;
            try
            {
                original_msg = SSCommon.m_TerminalNumber;

                int intReExecRows = 0;

                //通信時Mac取得停止フラグ
                SSCommon.PauseCheckAbnormal();

                // Counts the checked rows whose status is failure or not run. A single checked row
                // that is already reflected cancels the whole request with an error, even if other
                // checked rows could be retried.
                for (int i = gdAssociationList.Rows.Fixed; i < gdAssociationList.Rows.Count; i++)
                {
                    if (SSCommon.TryParseBoolean(gdAssociationList.GetData(i, COL_RE_SELECT)))
                    {
                        if (SSCommon.TryParseString(gdAssociationList.GetData(i, COL_RE_ASSO)).Equals(StatusCommon.GridFailure)
                            || SSCommon.TryParseString(gdAssociationList.GetData(i, COL_RE_ASSO)).Equals(StatusCommon.GridNotExec)) {
                            intReExecRows++;
                        }
                        if (SSCommon.TryParseString(gdAssociationList.GetData(i, COL_RE_ASSO)).Equals(StatusCommon.GridRefrectComp))
                        {
                            SSCommon.MessageError(MessageCommon.MsgWarAssocRetryFailOnly);
                            return;
                        }
                    }
                }
                // If no checked row is in a retryable state, there is nothing to send.
                if (intReExecRows <= 0) {
                    SSCommon.MessageError(MessageCommon.MsgWarAssocNotSelectTermRetry);
                    return;
                }

                System.Windows.Forms.DialogResult ret = SSCommon.MessageConfirm(MessageCommon.MsgConfAssocRetry, true);
                // Only OK starts ReAssociation, which walks the checked rows itself instead of
                // receiving them as an argument.
                if (ret == System.Windows.Forms.DialogResult.OK)
                {
                    #region 通信処理
                    // 探索開始
                    m_Form = SSCommon.CreateShowDialog(MessageCommon.MsgTransAssociationExec);
                    m_Thread = new Thread(new ThreadStart(this.ReAssociation));
                    m_Thread.Start();

                    m_Form.ShowDialog();
                    #endregion
                }

            }
            catch (System.Exception ex)
            {
                SSCommon.MessageError(ex);
            }
            finally {
                //異常チェック再開
                SSCommon.ReStartCheckAbnormal();

                SSCommon.m_TerminalNumber = original_msg;
            }
        }
        #endregion

        #region btnRelease_Click
        /// <summary>
        /// 関連付けの解除
        /// </summary>
        /// <param name="sender">送信元</param>
        /// <param name="e">イベントオブジェクト</param>
        /// <remarks>
        /// 関連付けの解除ボタンクリックイベントを行う
        /// </remarks>
        private void btnRelease_Click(object sender, EventArgs e)
        {
            try
            {
                int intSelectRows = 0;
                //通信時Mac取得停止フラグ
                SSCommon.PauseCheckAbnormal();

                // Counts the checked rows of the association list; if none is checked, an error is
                // shown and nothing is released.
                for (int i = gdAssociationList.Rows.Fixed; i < gdAssociationList.Rows.Count; i++)
                {
                    if (SSCommon.TryParseBoolean(gdAssociationList.GetData(i, COL_RE_SELECT)))
                    {
                        intSelectRows++;
                    }
                }

                if (intSelectRows == 0)
                {
                    SSCommon.MessageError(MessageCommon.MsgWarAssocNotSelectTermCancel);
                    return;
                }

                System.Windows.Forms.DialogResult ret = SSCommon.MessageConfirm(MessageCommon.MsgConfAssocCancel, true);
                if (ret == System.Windows.Forms.DialogResult.OK)
                {
                    string[] strRows = new string[] { };
                    string stridx = string.Empty;
                    string[] spChar = new string[] { "&&&" };
                    // Collects the checked row indexes from the bottom up, joined with "&&&", so
                    // ReleaseAssociation removes the higher rows first and the lower indexes stay
                    // valid. For example, rows 2 and 4 checked give "4&&&2&&&", which splits into
                    // {"4","2"}.
                    for (int i = gdAssociationList.Rows.Count - 1; i >= gdAssociationList.Rows.Fixed; i--)
                    {
                        if (SSCommon.TryParseBoolean(gdAssociationList.GetData(i, COL_RE_SELECT)))
                        {
                            stridx = stridx + i.ToString() + "&&&";
                        }
                    }
                    // RemoveEmptyEntries drops the empty piece that follows the trailing
                    // separator.
                    strRows = stridx.Split(spChar, StringSplitOptions.RemoveEmptyEntries);

                    #region 通信処理
                    // 探索開始
                    m_Form = SSCommon.CreateShowDialog(MessageCommon.MsgTransAssociationRelease);
                    // ParameterizedThreadStart passes the index array to ReleaseAssociation as the
                    // thread's object argument.
                    m_Thread = new Thread(new ParameterizedThreadStart(this.ReleaseAssociation));
                    m_Thread.Start(strRows);

                    m_Form.ShowDialog();
                    #endregion
                }
            }
            catch (System.Exception ex)
            {
                SSCommon.MessageError(ex);
            }
            finally {
                //異常チェック再開
                SSCommon.ReStartCheckAbnormal();
            }
        }
        #endregion

        #region btnSearch_Click
        /// <summary>
        /// 端末の検索ボタンクリックイベント
        /// </summary>
        /// <param name="sender">送信元</param>
        /// <param name="e">イベントオブジェクト</param>
        private void btnSearch_Click(object sender, EventArgs e)
        {
            //通信中か画面を表示
            m_Form = SSCommon.CreateShowDialog(MessageCommon.MsgTransTerminalSearch);
            // Same flow as the Load handler: TermSearch refills the result list, then EndForm
            // closes the dialog and recomputes the default selections.
            m_Thread = new Thread(new ThreadStart(this.TermSearch));
            m_Thread.Start();

            m_Form.ShowDialog();
        }
        #endregion

        #endregion

        #region 端末ﾘｽﾄ
        /// <summary>
        /// 端末検索ﾘｽﾄのｸﾘｯｸイベント
        /// </summary>
        /// <param name="sender">送信元</param>
        /// <param name="e">イベントオブジェクト</param>
        private void gdTerList_Clicked(object sender, EventArgs e)
        {
            try
            {
                //現在のROW
                int row = this.gdTerList.Row;
                //現在のCol
                int col = this.gdTerList.Col;

                // Selection switches only when there are at least two data rows. A row whose MAC
                // is in AssListMac is ignored, so an associated device stays unselectable.
                if (this.gdTerList.Rows.Count > this.gdTerList.Rows.Fixed+1)
                {
                    //関連付けﾃﾞｰﾀに存在すればｸﾘｯｸ不可
                    string gridMac = (string)this.gdTerList.GetData(row, COL_TER_MAC);
                    if (SSCommon.IsAssociationData(gridMac, AssListMac)) { return; }

                    // Tag comparison as in the setting list: clicking the row already On does
                    // nothing; otherwise every row goes Off and the clicked row goes On, with its
                    // index kept in m_IntTerSelectRow.
                    Image imag = this.gdTerList.GetCellImage(row, COL_TER_SELECT);
                    //設定がOnじゃないなら
                    if (SSCommon.TryParseString(imag.Tag) != SSCommon.TryParseString(SSCommon.m_ImgOn.Tag))
                    {
                        //行を全てOFFにする
                        for (int i = this.gdTerList.Rows.Fixed; i < this.gdTerList.Rows.Count; i++)
                        {
                            this.gdTerList.SetCellImage(i, COL_TER_SELECT, SSCommon.m_ImgOff);

                            //選択行をON
                            if (i == row)
                            {
                                this.gdTerList.SetCellImage(i, COL_TER_SELECT, SSCommon.m_ImgOn);
                                m_IntTerSelectRow = i;

                            }
                        }
                    }
                }
            }
            catch(System.Exception ex)
            {//ｴﾗｰが出ればそのまま返す
                SSCommon.MessageError(ex);
            }
        }
        #endregion

        #region 設定ﾌｧｲﾙ一覧
        /// <summary>
        ///  設定ﾌｧｲﾙ一覧のｶﾗﾑﾍｯﾀﾞｰｸﾘｯｸｲﾍﾞﾝﾄ
        /// </summary>
        /// <param name="sender">送信元</param>
        /// <param name="e">イベントオブジェクト</param>
        private void m_gdSettingList_MouseClick(object sender, MouseEventArgs e)
        {
            try
            {
                int sortcol = this.gdSettingList.SortColumn;
                // Hit test on the MouseUp position. Only clicks on a header row (a row index below
                // Rows.Fixed) with a valid cell can sort.
                HitTestInfo Inf = this.gdSettingList.HitTest(e.X, e.Y);

                if (Inf.Column == -1 || Inf.Row == -1)
                {
                    return;
                }

                if (Inf.Row >= this.gdSettingList.Rows.Fixed)
                {
                    return;
                }

                //IPv6は利用不可
                if (MainDataList.SystemData.Transmission.Equals("IPv6"))
                {
                    // Sorting is turned off when the system transmission setting is IPv6.
                    return;
                }

                //左ｸﾘｯｸのときのみ
                if (e.Button == MouseButtons.Left)
                {
                    //ｿｰﾄ
                    int intColIndex = Inf.Column;
                    //IPﾘｽﾄｱｯﾌﾟでｿｰﾄ
                    if (intColIndex == COL_SETTING_IP)
                    {
                        // Sorts by the hidden numeric key column but shows the sort glyph on the
                        // visible IP column. m_SortFlag is shared with the association list
                        // handler, so a click on either grid flips the direction that the next
                        // click on the other grid uses.
                        switch (m_SortFlag)
                        {
                            case SortFlags.Descending:
                                //降順なら昇順でｿｰﾄする
                                this.gdSettingList.Sort(SortFlags.Ascending, COL_SETTING_SORT);
                                this.gdSettingList.ShowSortAt(SortFlags.Ascending, COL_SETTING_IP);
                                m_SortFlag = SortFlags.Ascending;
                                break;
                            case SortFlags.Ascending:
                                //昇順なら降順でｿｰﾄする
                                this.gdSettingList.Sort(SortFlags.Descending, COL_SETTING_SORT);
                                this.gdSettingList.ShowSortAt(SortFlags.Descending, COL_SETTING_IP);
                                m_SortFlag = SortFlags.Descending;
                                break;
                        }
                    }
                }
            }
            catch (System.Exception ex)
            {
                //ｴﾗｰが出ればそのまま返す
                SSCommon.MessageError(ex);
            }
        }
        #endregion

        #region 関連付けリスト
        /// <summary>
        /// 関連付けリスト
        /// </summary>
        /// <param name="sender">送信元</param>
        /// <param name="e">イベントオブジェクト</param>
        private void m_gdAssociationList_MouseClick(object sender, MouseEventArgs e)
        {
            try
            {
                int sortcol = this.gdAssociationList.SortColumn;
                // Same header-only, left-click, non-IPv6 rules as the setting list, using the
                // association list's hidden key column 8.
                HitTestInfo Inf = this.gdAssociationList.HitTest(e.X, e.Y);

                if (Inf.Column == -1 || Inf.Row == -1)
                {
                    return;
                }

                if (Inf.Row >= this.gdAssociationList.Rows.Fixed)
                {
                    return;
                }

                //IPv6は利用不可
                if (MainDataList.SystemData.Transmission.Equals("IPv6"))
                {
                    return;
                }

                //左ｸﾘｯｸのときのみ
                if (e.Button == MouseButtons.Left)
                {
                    //ｿｰﾄ
                    int intColIndex = Inf.Column;
                    //IPﾘｽﾄｱｯﾌﾟでｿｰﾄ
                    if (intColIndex == COL_RE_IP)
                    {
                        // Ascending and descending alternate on each header click, with the glyph
                        // placed on the IP column.
                        switch (m_SortFlag)
                        {
                            case SortFlags.Descending:
                                //降順なら昇順でｿｰﾄする
                                this.gdAssociationList.Sort(SortFlags.Ascending, COL_RE_SORT);
                                this.gdAssociationList.ShowSortAt(SortFlags.Ascending, COL_RE_IP);
                                m_SortFlag = SortFlags.Ascending;
                                break;
                            case SortFlags.Ascending:
                                //昇順なら降順でｿｰﾄする
                                this.gdAssociationList.Sort(SortFlags.Descending, COL_RE_SORT);
                                this.gdAssociationList.ShowSortAt(SortFlags.Descending, COL_RE_IP);
                                m_SortFlag = SortFlags.Descending;
                                break;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                //ｴﾗｰが出ればそのまま返す
                SSCommon.MessageError(ex);
            }
        }
        #endregion

        #endregion
        #region other event
        #region EndForm
        /// <summary>
        /// メッセージフォームを閉じる
        /// </summary>
        /// <remarks>
        /// メッセージフォームを閉じます
        /// </remarks>
        private void EndForm()
        {
            try
            {
                // Runs on the UI thread through Invoke from a worker's finally block. It marks the
                // finished worker as a background thread and drops the reference, then closes
                // m_Form, which releases the ShowDialog call blocked in the button handler, and
                // reloads the grids.
                if (m_Thread != null)
                {
                    m_Thread.IsBackground = true;
                    m_Thread = null;
                }

                m_Form.Close();

                ReloadGridData();
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        #endregion
        #endregion

        #region ClearGridData
        /// <summary>
        /// 各Gridのデータを取得する
        /// </summary>
        /// <remarks>
        /// 各Gridのデータを取得する
        /// </remarks>
        private void ClearGridData()
        {
            try
            {
                // Builds both grids from scratch when the screen is constructed: one setting row
                // per entry of MainDataList.TerminalList in key order, and one association row per
                // stored pair read through SSCommon.IsReadAssociationList.
                int row = -1;

                string[] strKeys = MainDataList.TerminalList.Keys.ToArray();
                TerminalDataList terminalData = null;
                // Separator used to split IPv4 text into its four parts for the sort key.
                string[] mojiColum = { "." };

                #region 設定ﾌｧｲﾙList
                row = gdSettingList.Rows.Fixed;
                // Resetting to the header row and then adding TerminalList.Count rows gives data
                // rows 1..N, which the loop fills in key order starting at Rows.Fixed.
                gdSettingList.Rows.Count = 1;
                gdSettingList.Rows.Add(MainDataList.TerminalList.Count);
                gdSettingList.Rows.Fixed = ROWS_SET_FIEXD;
                for (int i = 0; i < strKeys.Length; i++)
                {
                    terminalData = MainDataList.TerminalList[strKeys[i]];

                    gdSettingList.SetData(row, COL_SETTING_NUM, terminalData.TerminalData["BI_NODE_NO"]);
                    gdSettingList.SetData(row, COL_SETTING_NAME, terminalData.TerminalData["BI_DEVICE_NAME"]);
                    gdSettingList.SetData(row, COL_SETTING_LOCATION, terminalData.TerminalData["BI_LOCATION"]);

                    string tmpKind = terminalData.TerminalData["BI_DEVICE_TYPE"];
                    // Kind text is translated only for the three key names the switch handles; a
                    // terminal of any other kind leaves its kind cell empty.
                    switch (MainDataList.DeviceTypes[tmpKind].KeyName)
                    {
                        case "IX-MV":
                            gdSettingList.SetData(row, COL_SETTING_KIND, SSConstLanguage.LanguageData.CmnTypeIxMvName);
                            break;
                        case "IX-DA":
                            gdSettingList.SetData(row, COL_SETTING_KIND, SSConstLanguage.LanguageData.CmnTypeIxDaName);
                            break;
                        case "IX-BA":
                            gdSettingList.SetData(row, COL_SETTING_KIND, SSConstLanguage.LanguageData.CmnTypeIxBaName);
                            break;
                    }

                    
                    // NE_IP_VERSION "1" fills the IPv4 address and a sort key; "2" fills the IPv6
                    // address with no sort key; any other value leaves the IP cell empty.
                    if (terminalData.TerminalData["NE_IP_VERSION"] == "1")
                    {
                        gdSettingList.SetData(row, COL_SETTING_IP, terminalData.TerminalData["NE_IPV4_SRC_ADDR"]);
                        if (!string.IsNullOrEmpty(terminalData.TerminalData["NE_IPV4_SRC_ADDR"]))
                        {
                            string[] ip = terminalData.TerminalData["NE_IPV4_SRC_ADDR"].Split(mojiColum, StringSplitOptions.None);
                            gdSettingList.SetData(row, COL_SETTING_SORT, ip[0] + ip[1] + ip[2] + ip[3]);
                        }
                    }
                    else if (terminalData.TerminalData["NE_IP_VERSION"] == "2")
                        gdSettingList.SetData(row, COL_SETTING_IP, terminalData.TerminalData["NE_IPV6_SRC_ADDR"]);

                    //関連付け済みの場合
                    if (!string.IsNullOrEmpty(terminalData.TerminalData["BI_ASSOCIATION_KEY"]))
                    {
                        // A non-empty BI_ASSOCIATION_KEY marks the terminal as already associated:
                        // its status is complete, and the row is locked and greyed from the select
                        // column to the status column.
                        gdSettingList.SetData(row, COL_SETTING_ASSO, StatusCommon.GridComp);
                        gdSettingList.Rows[row].AllowEditing = false;
                        CellRange rg = gdSettingList.GetCellRange(row, COL_SETTING_SELECT, row, COL_SETTING_ASSO);
                        rg.StyleNew.BackColor = SSCommon.m_ColorUnEditable;
                    }
                    else if (string.IsNullOrEmpty(((string)gdSettingList.GetData(row, COL_SETTING_IP))))
                    {
                        // No IP yet: the status is not run, but only methods "1" and "3" leave the
                        // row selectable. This matches the click handler, which refuses non-DHCP
                        // rows without an IP.
                        gdSettingList.SetData(row, COL_SETTING_ASSO, StatusCommon.GridNotExec);

                        if (terminalData.TerminalData["NE_ADDRESS_SET_METHOD"].Equals("1") || terminalData.TerminalData["NE_ADDRESS_SET_METHOD"].Equals("3"))
                        {
                            gdSettingList.Rows[row].AllowEditing = true;
                            CellRange rg = gdSettingList.GetCellRange(row, COL_SETTING_SELECT, row, COL_SETTING_SELECT);
                            rg.StyleNew.BackColor = SSCommon.m_ColorEditable;
                        }
                        else
                        {
                            gdSettingList.Rows[row].AllowEditing = false;
                            CellRange rg = gdSettingList.GetCellRange(row, COL_SETTING_SELECT, row, COL_SETTING_ASSO);
                            rg.StyleNew.BackColor = SSCommon.m_ColorUnEditable;
                        }
                    }
                    else
                    {
                        // The row has an IP and no association key, so it is not run and stays
                        // selectable with its default colours.
                        gdSettingList.SetData(row, COL_SETTING_ASSO, StatusCommon.GridNotExec);
                    }

                    row++;
                }


                //ｲﾒｰｼﾞONの設定
                CellRange tmpRange = gdSettingList.GetCellRange(1, COL_SETTING_SELECT, MainDataList.TerminalList.Count, COL_SETTING_SELECT);
                tmpRange.Image = SSCommon.m_ImgOff;
                for (int i = 1; i < gdSettingList.Rows.Count; i++)
                {
                    string strRefrection = SSCommon.TryParseString(gdSettingList.GetData(i, COL_SETTING_ASSO));
                    string strIP = SSCommon.TryParseString(gdSettingList.GetData(i, COL_SETTING_IP));
                    terminalData = MainDataList.TerminalList[((string)gdSettingList.GetData(i, COL_SETTING_NUM))];
                    string strMethod = SSCommon.TryParseString(terminalData.TerminalData["NE_ADDRESS_SET_METHOD"]);

                    //未反映でIPが設定済みならｲﾒｰｼﾞON
                    if (strRefrection.Equals(StatusCommon.GridNotExec) && !string.IsNullOrEmpty(strIP))
                    {
                        gdSettingList.Row = i;
                        tmpRange = gdSettingList.GetCellRange(i, COL_SETTING_SELECT, i, COL_SETTING_SELECT);
                        tmpRange.Image = SSCommon.m_ImgOn;
                        m_IntSettingSelectRow = i;
                        break;
                    }
                    else if (strRefrection.Equals(StatusCommon.GridNotExec))
                    {
                        if (strMethod.Equals("1") || strMethod.Equals("3"))
                        {
                            gdSettingList.Row = i;
                            tmpRange = gdSettingList.GetCellRange(i, COL_SETTING_SELECT, i, COL_SETTING_SELECT);
                            tmpRange.Image = SSCommon.m_ImgOn;
                            m_IntSettingSelectRow = i;
                            break;

                        }
                    }
                }
                #endregion

                #region 関連付け管理ﾘｽﾄ
                //-------------------
                //関連付け管理ﾘｽﾄ
                //-------------------
                row = 1;
                // Association rows are rebuilt from the stored list. DicAssFile is read by
                // consecutive int keys 0..Count-1, and each value holds the node number, MAC and
                // reflected flag at indexes 0, 1 and 2.
                gdAssociationList.Rows.Count = 1;
                SSCommon.IsReadAssociationList(ref DicAssFile);
                for (int i = 0; i < DicAssFile.Count; i++)
                {
                    //key:Mac value:{0:DevNo,1,Mac}
                    ArrayList Data = DicAssFile[i];

                    // The stored node number must exist in TerminalList. The row's name, location,
                    // kind and IP come from that terminal; the MAC and status come from the stored
                    // entry.
                    terminalData = MainDataList.TerminalList[Data[0].ToString()];

                    gdAssociationList.Rows.Add();
                    gdAssociationList.SetData(row, COL_RE_SELECT, false);
                    gdAssociationList.SetData(row, COL_RE_NUM, terminalData.TerminalData["BI_NODE_NO"]);
                    gdAssociationList.SetData(row, COL_RE_NAME, terminalData.TerminalData["BI_DEVICE_NAME"]);
                    gdAssociationList.SetData(row, COL_RE_LOCATION, terminalData.TerminalData["BI_LOCATION"]);
                    string tmpKind = terminalData.TerminalData["BI_DEVICE_TYPE"];
                    switch (MainDataList.DeviceTypes[tmpKind].KeyName)
                    {
                        case "IX-MV":
                            gdAssociationList.SetData(row, COL_RE_KIND, SSConstLanguage.LanguageData.CmnTypeIxMvName);
                            break;
                        case "IX-DA":
                            gdAssociationList.SetData(row, COL_RE_KIND, SSConstLanguage.LanguageData.CmnTypeIxDaName);
                            break;
                        case "IX-BA":
                            gdAssociationList.SetData(row, COL_RE_KIND, SSConstLanguage.LanguageData.CmnTypeIxBaName);
                            break;
                    }


                    if (terminalData.TerminalData["NE_IP_VERSION"] == "1")
                    {
                        gdAssociationList.SetData(row, COL_RE_IP, terminalData.TerminalData["NE_IPV4_SRC_ADDR"]);
                        if (!string.IsNullOrEmpty(terminalData.TerminalData["NE_IPV4_SRC_ADDR"]))
                        {
                            string[] ip = terminalData.TerminalData["NE_IPV4_SRC_ADDR"].Split(mojiColum, StringSplitOptions.None);
                            gdAssociationList.SetData(row, COL_RE_SORT, ip[0] + ip[1] + ip[2] + ip[3]);
                        }
                    }
                    else if (terminalData.TerminalData["NE_IP_VERSION"] == "2")
                        gdAssociationList.SetData(row, COL_RE_IP, terminalData.TerminalData["NE_IPV6_SRC_ADDR"]);

                    gdAssociationList.SetData(row, COL_RE_MAC, Data[1]);

                    // Flag "1" is shown as reflected and any other value as not run, matching the
                    // "1"/"0" that UpdateAssociation writes.
                    if (Data[2].Equals("1"))
                        gdAssociationList.SetData(row, COL_RE_ASSO, StatusCommon.GridRefrectComp);
                    else
                        gdAssociationList.SetData(row, COL_RE_ASSO, StatusCommon.GridNotExec);

                    row++;

                    // AssListMac collects the stored MACs so the search result list can lock
                    // devices that are already associated. ReloadGridData clears and refills it.
                    AssListMac.Add(Data[1]);        //端末検索結果ﾘｽﾄで利用するための、関連付けデータList
                }
                #endregion
            }
            catch (System.Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 各Gridのデータを再取得する
        /// </summary>
        /// <remarks>
        /// 各Gridのデータを再取得する
        /// </remarks>
        private void ReloadGridData()
        {
            try
            {
                #region 設定ﾌｧｲﾙList
                // Runs after each worker that closes the dialog through EndForm. This first pass
                // picks the default setting row: all rows go Off, then the first row that is not
                // run, not already in the association list, and has an IP or a DHCP method is set
                // On.
                CellRange tmpRange = gdSettingList.GetCellRange(1, COL_SETTING_SELECT, MainDataList.TerminalList.Count, COL_SETTING_SELECT);
                tmpRange.Image = SSCommon.m_ImgOff;
                // Starts at row 0. The header's caption in the number column is skipped by the
                // ContainsKey check unless it equals a terminal key.
                for (int i = 0; i < gdSettingList.Rows.Count; i++)
                {
                    string dev = (string)gdSettingList.GetData(i, COL_SETTING_NUM);

                    //設定ﾌｧｲﾙありなら
                    if (MainDataList.TerminalList.ContainsKey(dev))
                    {
                        //反映状態
                        string strRefrection = SSCommon.TryParseString(gdSettingList.GetData(i, COL_SETTING_ASSO));
                        string strIP = SSCommon.TryParseString(gdSettingList.GetData(i, COL_SETTING_IP));
                        TerminalDataList terminalData = MainDataList.TerminalList[((string)gdSettingList.GetData(i, COL_SETTING_NUM))];
                        string strMethod = SSCommon.TryParseString(terminalData.TerminalData["NE_ADDRESS_SET_METHOD"]);

                        if (strRefrection.Equals(StatusCommon.GridNotExec))
                        {
                            //関連付け管理ﾘｽﾄに含まれているならﾊﾟｽ
                            bool flag = false;
                            // A not-run row whose node number already appears in the association
                            // list is skipped, so a device with a pending or failed association is
                            // not preselected again.
                            for (int j = gdAssociationList.Rows.Fixed; j < gdAssociationList.Rows.Count; j++)
                            {
                                if (((string)gdAssociationList.GetData(j, COL_RE_NUM)).Equals(terminalData.TerminalData["BI_NODE_NO"]))
                                {
                                    flag = true;
                                    break;
                                }
                            }
                            if (flag) {continue;}
                        }

                        //反映状態が未反映で、かつIPが空でないならｲﾒｰｼﾞONとする
                        if (strRefrection.Equals(StatusCommon.GridNotExec) && !string.IsNullOrEmpty(strIP))
                        {
                            gdSettingList.Row = i;
                            tmpRange = gdSettingList.GetCellRange(i, COL_SETTING_SELECT, i, COL_SETTING_SELECT);
                            tmpRange.Image = SSCommon.m_ImgOn;
                            m_IntSettingSelectRow = i;
                            break;
                        }
                        else if (strRefrection.Equals(StatusCommon.GridNotExec))
                        {
                            if (strMethod.Equals("1") || strMethod.Equals("3"))
                            {
                                gdSettingList.Row = i;
                                tmpRange = gdSettingList.GetCellRange(i, COL_SETTING_SELECT, i, COL_SETTING_SELECT);
                                tmpRange.Image = SSCommon.m_ImgOn;
                                m_IntSettingSelectRow = i;
                                break;

                            }
                        }
                    }
                }

                // Second pass: rows whose terminal now has an association key are shown as
                // complete and locked, and rows without setting data are locked too.
                for (int i = gdSettingList.Rows.Fixed; i < gdSettingList.Rows.Count; i++)
                {
                    string dev = (string)gdSettingList.GetData(i, COL_SETTING_NUM);

                    //設定ﾌｧｲﾙありなら
                    if (MainDataList.TerminalList.ContainsKey(dev))
                    {
                        TerminalDataList terminalData = MainDataList.TerminalList[dev];
                        //関連付け済みの場合
                        if (!string.IsNullOrEmpty(terminalData.TerminalData["BI_ASSOCIATION_KEY"]))
                        {
                            gdSettingList.SetData(i, COL_SETTING_ASSO, StatusCommon.GridComp);
                            gdSettingList.Rows[i].AllowEditing = false;
                            continue;
                        }
                    }
                    else
                    {
                        gdSettingList.Rows[i].AllowEditing = false;
                    }
                }

                // Third pass: every data cell, including the select column, is painted in the
                // read-only colour, replacing the colours set earlier by ClearGridData and
                // UpdateSettingList.
                for (int i = gdSettingList.Rows.Fixed; i < gdSettingList.Rows.Count; i++)
                {
                    for (int j = gdSettingList.Cols.Fixed; j < gdSettingList.Cols.Count; j++)
                    {
                        CellRange rg = gdSettingList.GetCellRange(i, j);
                        rg.StyleNew.BackColor = SSCommon.m_ColorUnEditable;
                    }
                }


                //端末検索結果ﾘｽﾄに何かあるなら
                if (gdTerList.Rows.Count >= 2)
                {
                    // The result list becomes clickable only after a reload finds data rows in it;
                    // this is the only place the click handler is attached.
                    this.gdTerList.Click += new System.EventHandler(this.gdTerList_Clicked);

                    // The association MACs are re-read from storage, so entries written by
                    // UpdateAssociation during the last run also lock their devices in the result
                    // list.
                    DicAssFile = new Dictionary<int, ArrayList>();
                    SSCommon.IsReadAssociationList(ref DicAssFile);
                    AssListMac.Clear();
                    for (int i = 0; i < DicAssFile.Count; i++)
                    {
                        ArrayList Data = DicAssFile[i];
                        AssListMac.Add(Data[1]);
                    }

                    // All result rows go Off, then the first row with not-run status is
                    // preselected and stored as m_IntTerSelectRow.
                    tmpRange = gdTerList.GetCellRange(1, COL_TER_SELECT, gdTerList.Rows.Count - 1, COL_TER_SELECT);
                    tmpRange.Image = SSCommon.m_ImgOff;
                    for (int i = 1; i < gdTerList.Rows.Count; i++)
                    {
                        string strRefrection = SSCommon.TryParseString(gdTerList.GetData(i, COL_TER_ASSO));
                        if (strRefrection.Equals(StatusCommon.GridNotExec))
                        {
                            gdTerList.Row = i;
                            tmpRange = gdTerList.GetCellRange(i, COL_TER_SELECT, i, COL_TER_SELECT);
                            tmpRange.Image = SSCommon.m_ImgOn;
                            m_IntTerSelectRow = i;
                            break;
                        }
                    }
                }
                #endregion

            }
            catch (System.Exception ex)
            {
                throw ex;
            }
        }

        #endregion
        #region CheckTerminal
        /// <summary>
        ///対象端末が存在しているか確認
        /// </summary>
        /// <remarks>
        /// 対象端末が存在しているか確認を行います。
        /// </remarks>
        private void CheckTerminal()
        {
            try
            {
                // Runs on a background thread while a worker waits. It rescans buffer indexes
                // 0..Count-1 with a 1 ms pause per index and repeats until
                // SSCommon.m_TerminalCount reaches 1000. Setting it to 1000 here ends both this
                // loop and the caller's wait loop.
                do
                {
                    for (int i = 0; i < MainDataList.TerminalSearchRecieve.Count; i++)
                    {
                        Thread.Sleep(1);
                        if (MainDataList.TerminalSearchRecieve.ContainsKey(i))
                        {
                            // Reply array layout read here: [0] message code, [1] MAC, [3] IP, [4]
                            // subnet mask, [5] kind, [8] gateway and [11] firmware text.
                            string[] tstrMsg = (string[])MainDataList.TerminalSearchRecieve[i];
                            str_Req_msg = tstrMsg[0];
                            str_Req_MacAdd = tstrMsg[1];

                            SSCommon.WriteLog("CheckTerminal::Result Mac::[" + str_Req_MacAdd + "]");
                            // A match needs the target MAC and code "11"; other replies are only
                            // logged. str_Req_msg and str_Req_MacAdd are overwritten for each
                            // scanned entry, so after a match they hold the matched reply.
                            if ((AssTargetMac.Equals(str_Req_MacAdd)) && (str_Req_msg == "11"))
                            {
                                str_Req_IPaddress = tstrMsg[3];
                                str_Req_SubAddress = tstrMsg[4];
                                str_Req_DefGateWay = tstrMsg[8];
                                m_strTargetKind = tstrMsg[5];
                                // GetFarmVersion throws for a firmware string it cannot parse. The
                                // catch below then treats the search as not found and releases the
                                // wait.
                                GetFarmVersion(tstrMsg[COLS_TER_COUNT]);
                                blnSearchRes = true;
                                SSCommon.m_TerminalCount = 1000;
                                break;
                            }
                        }
                    }
                } while (SSCommon.m_TerminalCount < 1000);
            }
            catch (System.Exception ex)
            {
                // Any exception counts as not found (blnSearchRes false) and releases the waiting
                // caller by setting the counter to 1000.
                SSCommon.WriteLog("Exception::SettingAssociation::CheckTerminal::" + ex);
                blnSearchRes = false;
                SSCommon.m_TerminalCount = 1000;
            }

        }
        #endregion

        #region CheckNetworkSet
        /// <summary>
        ///ﾈｯﾄﾜｰｸ設定が正しく実行されているか確認
        /// </summary>
        /// <remarks>
        /// ﾈｯﾄﾜｰｸ設定が正しく実行されているか確認を行います。
        /// </remarks>
        private void CheckNetworkSet()
        {
            try
            {
                SSCommon.WriteLog("SettingAssociation::CheckNetworkSet::Start");
                // Same polling as CheckTerminal, but a match is the target MAC with code "12" or
                // "116". Only a "116" reply supplies a DHCP result flag and addresses, at indexes
                // 2 to 5.
                do
                {
                    for (int i = 0; i < MainDataList.TerminalSearchRecieve.Count; i++)
                    {
                        Thread.Sleep(1);
                        if (MainDataList.TerminalSearchRecieve.ContainsKey(i))
                        {
                            string[] tstrMsg = (string[])MainDataList.TerminalSearchRecieve[i];
                            str_Req_msg = tstrMsg[0];
                            str_Req_MacAdd = tstrMsg[1];
                            SSCommon.WriteLog("CheckNetWorkSet::Result Mac::[" + str_Req_MacAdd + "]");
                            if ((AssTargetMac.Equals(str_Req_MacAdd)) && ((str_Req_msg == "12") || (str_Req_msg == "116")))
                            {
                                if (str_Req_msg == "116")
                                {
                                    // Convert.ToBoolean accepts "True" or "False" text in any
                                    // letter case; any other text throws and ends in the catch.
                                    bol_DHCP_Result = Convert.ToBoolean (tstrMsg[2]);
                                    str_Req_IPaddress = tstrMsg[3];
                                    str_Req_SubAddress = tstrMsg[4];
                                    str_Req_DefGateWay = tstrMsg[5];
                                }
                                blnSearchRes = true;
                                SSCommon.m_TerminalCount = 1000;
                                break;
                            }
                        }
                    }
                } while (SSCommon.m_TerminalCount < 1000);
                SSCommon.WriteLog("SettingAssociation::CheckNetworkSet::End");
            }
            catch (System.Exception ex)
            {
                // The exception path sets blnSearchRes true but clears the reply MAC. The caller
                // therefore leaves its receive loop and then fails its MAC comparison, which ends
                // in a failure branch.
                SSCommon.WriteLog("Exctption::SettingAssociation::CheckNetworkSet" + ex);
                str_Req_msg = string.Empty;
                str_Req_MacAdd = string.Empty;
                blnSearchRes = true;
                SSCommon.m_TerminalCount = 1000;
            }

        }
        #endregion

        #region 通信処理
        /// <summary>
        /// 関連付けスレッド
        /// </summary>
        /// <remarks>
        /// 関連付けスレッドです
        /// </remarks>
        private void Association()
        {
            // Runs on m_Thread while the progress dialog blocks the UI. The MAC branch first
            // locates the device by broadcast search; the list branch takes addresses and firmware
            // from the chosen result row. Both then send the network setting message, wait for an
            // acknowledgement in up to three windows, and on success save the IP and MAC and mark
            // the grids and the association list.
            NetworkCommon common = new NetworkCommon();
            TerminalDataList teData = null;
            try
            {
                //異常経路探索干渉フラグ
                SSCommon.IsAbnormalRouteExec = false;

                #region Mac関連付け
                // The radio button state, read from this worker thread, chooses between typed-MAC
                // mode and list mode.
                if (this.rbTerMac.Checked)
                {
                    SSCommon.WriteLog("SettingAssociation::Mac Association::Start");
                    // The typed MAC, upper-cased as in btnExec_Click, is the value that replies
                    // are matched against; AssTargetNum keeps the chosen setting's node number.
                    AssTargetMac = txtMacAddress.Text.ToUpper();
                    AssTargetNum = m_StrDevice;
                    //ﾒｯｾｰｼﾞの作成
                    byte[] bytMessage = common.CreateTermSearchMsg();

                    SSCommon.WriteLog("SettingAssociation::Mac Association::Send TermSearch::Start");
                    //送信
                    if (!common.IsSendUDPBroadcastSearch(bytMessage))
                    {   //ｴﾗｰならﾒｯｾｰｼﾞ表示
                        // Send failure: the setting row is marked failed with its own IP restored
                        // first, because UpdateSettingList writes m_StrIPAddress into the IP
                        // column. Result rows with the same MAC are marked failed, and the
                        // association list gets a failed entry for this MAC.
                        SSCommon.WriteLog("SettingAssociation::Mac Association::Send TermSearch::Failure");

                        //IPアドレスの取り込み
                        this.m_StrIPAddress = ((string)this.gdSettingList.GetData(this.m_IntSettingSelectRow, COL_SETTING_IP));

                        //反映状態
                        UpdateSettingList(m_IntSettingSelectRow, StatusCommon.GridFailure);

                        //関連付け入力まで進んでいるなら、関連付けﾀｰｹﾞｯﾄ端末にも反映
                        if (this.gdTerList.Rows.Count > 1)
                        {
                            for (int i = 1; i < gdTerList.Rows.Count; i++)
                            {
                                if (AssTargetMac.Equals((string)gdTerList.GetData(i, COL_TER_MAC)))
                                {
                                    UpdateTerList(i, StatusCommon.GridFailure);
                                }
                            }
                        }

                        // UpdateAssociation changes grid rows, so it is marshalled to the UI
                        // thread with Invoke, which waits for it to finish before this thread
                        // continues.
                        this.Invoke(new updateAsso(UpdateAssociation), new object[] { AssTargetMac, StatusCommon.GridFailure });
                        SSCommon.MessageError(MessageCommon.MsgWarAssocNotFoundTerm);
                        return;
                    }
                    SSCommon.WriteLog("SettingAssociation::Mac Association::Send TermSearch::End");

                    // Clears the shared receive buffer and resets the counter before listening, so
                    // CheckTerminal sees only replies to this search and the wait loop starts
                    // below 1000.
                    MainDataList.TerminalSearchRecieve.Clear();
                    SSCommon.m_TerminalCount = 0;
                    SSCommon.WriteLog("SettingAssociation::Mac Association::ReceiveUDPBroadcastSearch TermSearch::Start");
                    //引っ掛かって来たﾊﾟｹｯﾄ全部共有ﾊﾞｯﾌｧに登録していく
                    common.ReceiveUDPBroadcastSearch(int.Parse(MainDataList.SupportData.UDPPortNumber), int.Parse(MainDataList.SupportData.BroadCastWaitTime)*1000);

                    //登録したやつから毎回チェックかけていくﾀｲﾏ
                    Thread checkThread = new Thread(new ThreadStart(CheckTerminal));
                    // The checker is a background thread. This method busy-waits in 1 ms steps
                    // until the counter reaches 1000, then aborts the checker after closing the
                    // receiver.
                    checkThread.IsBackground = true;
                    checkThread.Start();

                    do
                    {
                        Thread.Sleep(1);
                    } while (SSCommon.m_TerminalCount < 1000);

                    // Receiving stops only after the wait has ended. The checker is aborted
                    // whether or not it found a match.
                    common.CloseUDPBroadcastSearch();

                    if (checkThread != null)
                    {
                        checkThread.Abort();
                        checkThread = null;
                    }
                    SSCommon.WriteLog("SettingAssociation::Mac Association::ReceiveUDPBroadcastSearch TermSearch::End");
                    System.Threading.Thread.Sleep(50);
                    //Mac返信値がなかったら
                    //行解除
                    if (!blnSearchRes)
                    {
                        // No reply from the typed MAC: the error is shown first, then the same
                        // failure marking is done as for a send failure.
                        SSCommon.MessageError(MessageCommon.MsgWarAssocNotFoundMAC);

                        //IPアドレスの取り込み
                        this.m_StrIPAddress = ((string)this.gdSettingList.GetData(this.m_IntSettingSelectRow, COL_SETTING_IP));

                        //反映状態
                        UpdateSettingList(m_IntSettingSelectRow, StatusCommon.GridFailure);

                        //関連付け入力まで進んでいるなら、関連付けﾀｰｹﾞｯﾄ端末にも反映
                        if (this.gdTerList.Rows.Count > 1)
                        {
                            for (int i = 1; i < gdTerList.Rows.Count; i++)
                            {
                                if (AssTargetMac.Equals((string)gdTerList.GetData(i, COL_TER_MAC)))
                                {
                                    UpdateTerList(i, StatusCommon.GridFailure);
                                }
                            }
                        }

                        this.Invoke(new updateAsso(UpdateAssociation), new object[] { AssTargetMac,StatusCommon.GridFailure });

                        return;
                    }

                    // The device must report a kind that SSCommon.checkDeviceKind accepts for the
                    // chosen setting. A mismatch returns with a warning and leaves the grids and
                    // stored data unchanged.
                    if (!SSCommon.checkDeviceKind(m_strTargetKind, m_StrKind))
                    {
                        SSCommon.MessageWarning(MessageCommon.MsgWarAssocDiffKind);
                        return;
                    }

                    //返ってきたMac番号と一致する端末データ取得
                    teData = MainDataList.TerminalList[AssTargetNum];
                    //コンボボックスの端末設定取得方法取得
                    string gridMethod = teData.TerminalData["NE_ADDRESS_SET_METHOD"];

                    // DHCP methods "1" and "3" use the DHCP message with the address, mask and
                    // gateway from the search reply; other methods use the plain message. Both
                    // builders take the firmware generation, and any value other than VER1 or VER2
                    // throws into the general catch.
                    if (gridMethod.Equals("1") || gridMethod.Equals("3"))
                    {
                        switch (FirmwareVersion)
                        {
                            case TransConst.FirmwareVersion.VER1:
                            case TransConst.FirmwareVersion.VER2:
                                bytMessage = common.CreateNetworkSettingMsg_DHCP(AssTargetNum, AssTargetMac, str_Req_IPaddress, str_Req_SubAddress, str_Req_DefGateWay, FirmwareVersion);
                                break;
                            default:
                                throw new Exception();
                        }
                    }
                    else
                    {
                        switch (FirmwareVersion)
                        {
                            case TransConst.FirmwareVersion.VER1:
                            case TransConst.FirmwareVersion.VER2:
                                bytMessage = common.CreateNetworkSettingMsg(AssTargetNum, AssTargetMac, FirmwareVersion);
                                break;
                            default:
                                throw new Exception();
                        }
                    }
                    

                    SSCommon.WriteLog("SettingAssociation::Mac Association::Send NetworkSetting::Start");
                    // The node number is published through SSCommon.m_TerminalNumber for this
                    // send; btnExec_Click restores the previous value afterwards.
                    SSCommon.m_TerminalNumber = teData.TerminalData["BI_NODE_NO"];
                    //送信
                    if (!common.IsSendUDPBroadcastSearch(bytMessage))
                    {   //ｴﾗｰならﾒｯｾｰｼﾞ表示

                        //IPアドレスの取り込み
                        this.m_StrIPAddress = ((string)this.gdSettingList.GetData(this.m_IntSettingSelectRow, COL_SETTING_IP));

                        //反映状態
                        UpdateSettingList(m_IntSettingSelectRow, StatusCommon.GridFailure);

                        //関連付け入力まで進んでいるなら、関連付けﾀｰｹﾞｯﾄ端末にも反映
                        if (this.gdTerList.Rows.Count > 1)
                        {
                            for (int i = 1; i < gdTerList.Rows.Count; i++)
                            {
                                if (AssTargetMac.Equals((string)gdTerList.GetData(i, COL_TER_MAC)))
                                {
                                    UpdateTerList(i, StatusCommon.GridFailure);
                                }
                            }
                        }

                        this.Invoke(new updateAsso(UpdateAssociation), new object[] { AssTargetMac, StatusCommon.GridFailure });

                        SSCommon.MessageError(MessageCommon.MsgErrTransResultAssociation);
                        return;
                    }
                    SSCommon.WriteLog("SettingAssociation::Mac Association::Send NetworkSetting::End");

                    SSCommon.WriteLog("SettingAssociation::Mac Association::Recieve NetworkSetting::Start");
                    // Up to three receive windows with two resends between them: i=0 listens, and
                    // on a miss the message is resent; i=1 does the same; i=2 listens and the loop
                    // then ends either way. Each window clears the buffer, resets the counter and
                    // starts a new CheckNetworkSet.
                    for (int i=0;i<3;i++){
                        blnSearchRes = false;

                        MainDataList.TerminalSearchRecieve.Clear();
                        SSCommon.m_TerminalCount = 0;

                        // For VER2 with a DHCP method, the third window lasts 180000 ms (three
                        // minutes) instead of BroadCastWaitTime seconds; for example, a
                        // BroadCastWaitTime of "5" gives 5000 ms.
                        if (FirmwareVersion.Equals(TransConst.FirmwareVersion.VER2) && i >= 2)
                        {
                            if (gridMethod.Equals("1") || gridMethod.Equals("3"))
                            {
                                //再起動時間まで待受け
                                common.ReceiveUDPBroadcastSearch(int.Parse(MainDataList.SupportData.UDPPortNumber), 180000);
                            }
                            else
                            {
                                common.ReceiveUDPBroadcastSearch(int.Parse(MainDataList.SupportData.UDPPortNumber), int.Parse(MainDataList.SupportData.BroadCastWaitTime) * 1000);
                            }
                        }
                        else
                        {
                            common.ReceiveUDPBroadcastSearch(int.Parse(MainDataList.SupportData.UDPPortNumber), int.Parse(MainDataList.SupportData.BroadCastWaitTime) * 1000);
                        }

                        //登録したやつから毎回チェックかけていくﾀｲﾏ
                        checkThread = new Thread(new ThreadStart(CheckNetworkSet));
                        checkThread.IsBackground = true;
                        checkThread.Start();

                        do
                        {
                            Thread.Sleep(1);
                        } while (SSCommon.m_TerminalCount < 1000);

                        common.CloseUDPBroadcastSearch();

                        if (checkThread != null)
                        {
                            // Waits 100 ms after the counter releases the loop before aborting the
                            // checker.
                            Thread.Sleep(100);
                            checkThread.Abort();
                            checkThread = null;
                        }
                        System.Threading.Thread.Sleep(50);
                        // Leaves on an acknowledgement or after the third window; otherwise the
                        // same message bytes are sent again.
                        if (blnSearchRes || i >= 2) { break; }

                        SSCommon.WriteLog("SettingAssociation::Mac Association::ReSend NetworkSetting");
                        //送信
                        if (!common.IsSendUDPBroadcastSearch(bytMessage))
                        {   //ｴﾗｰならﾒｯｾｰｼﾞ表示

                            //反映状態
                            UpdateSettingList(m_IntSettingSelectRow, StatusCommon.GridFailure);

                            //関連付け入力まで進んでいるなら、関連付けﾀｰｹﾞｯﾄ端末にも反映
                            if (this.gdTerList.Rows.Count > 1)
                            {
                                for (int j = 1; j < gdTerList.Rows.Count; j++)
                                {
                                    if (AssTargetMac.Equals((string)gdTerList.GetData(j, COL_TER_MAC)))
                                    {
                                        UpdateTerList(j, StatusCommon.GridFailure);
                                    }
                                }
                            }

                            this.Invoke(new updateAsso(UpdateAssociation), new object[] { AssTargetMac, StatusCommon.GridFailure });
                            SSCommon.MessageError(MessageCommon.MsgErrTransResultAssociation);
                            return;
                        }
                    }
                    SSCommon.WriteLog("SettingAssociation::Mac Association::Recieve NetworkSetting::End");

                    //ﾌｧｲﾙ反映失敗
                    if (!blnSearchRes)
                    {
                        // No acknowledgement after all windows: the setting row and the
                        // association entry are marked failed. The result list is not updated on
                        // this path.
                        SSCommon.MessageError(MessageCommon.MsgErrTransResultAssociation);
                        //IPアドレスの取り込み
                        this.m_StrIPAddress = ((string)this.gdSettingList.GetData(this.m_IntSettingSelectRow, COL_SETTING_IP));

                        //反映状態
                        UpdateSettingList(m_IntSettingSelectRow, StatusCommon.GridFailure);

                        this.Invoke(new updateAsso(UpdateAssociation), new object[] { AssTargetMac,StatusCommon.GridFailure });
                        common.CloseUDPBroadcastSearch();
                        return;
                    }
                    //関連付け成功後の処理
                    //MAC番号を含む結果ﾃﾞｰﾀが来ているなら成功
                    if (str_Req_MacAdd.Equals(AssTargetMac))
                    {
                        // Success needs a reply from the target MAC with code "12", or code "116"
                        // with a true DHCP flag. bol_DHCP_Result changes only on a "116" reply,
                        // and btnExec_Click sets it true before each run.
                        if ((str_Req_msg == "12") || ((str_Req_msg == "116") && bol_DHCP_Result))
                        {
                            //取得方法の記入
                            string method = teData.TerminalData["NE_ADDRESS_SET_METHOD"];

                            // VER1 with DHCP waits GetWaitRebootTime seconds, then searches again
                            // through GetDhcpIpaddress, whose CheckTerminal match refreshes
                            // str_Req_IPaddress, the mask and the gateway. VER2 takes the address
                            // from the earlier replies. Static setups keep the IP shown in the
                            // setting row.
                            switch (FirmwareVersion)
                            {
                                case TransConst.FirmwareVersion.VER1:
                                    if (method.Equals("1") || method.Equals("3"))
                                    {
                                        //起動遅れ対策の際は取得結果を再処理する
                                        System.Threading.Thread.Sleep(int.Parse(MainDataList.SupportData.GetWaitRebootTime) * 1000);


                                        if (!GetDhcpIpaddress())
                                        {
                                            this.m_StrIPAddress = ((string)this.gdSettingList.GetData(this.m_IntSettingSelectRow, COL_SETTING_IP));
                                            //反映状態
                                            UpdateSettingList(m_IntSettingSelectRow, StatusCommon.GridFailure);

                                            //関連付け入力まで進んでいるなら、関連付けﾀｰｹﾞｯﾄ端末にも反映
                                            if (this.gdTerList.Rows.Count > 1)
                                            {
                                                for (int i = 1; i < gdTerList.Rows.Count; i++)
                                                {
                                                    if (AssTargetMac.Equals((string)gdTerList.GetData(i, COL_TER_MAC)))
                                                    {
                                                        UpdateTerList(i, StatusCommon.GridFailure);
                                                    }
                                                }
                                            }

                                            this.Invoke(new updateAsso(UpdateAssociation), new object[] { AssTargetMac, StatusCommon.GridFailure });
                                            SSCommon.MessageError(MessageCommon.MsgErrTransResultAssociation);
                                            return;
                                        }
                                        this.m_StrIPAddress = str_Req_IPaddress;
                                    }
                                    else
                                    {
                                        this.m_StrIPAddress = ((string)this.gdSettingList.GetData(m_IntSettingSelectRow, COL_SETTING_IP));
                                    }
                                    break;
                                case TransConst.FirmwareVersion.VER2:
                                    if (method.Equals("1") || method.Equals("3"))
                                    {
                                        this.m_StrIPAddress = str_Req_IPaddress;
                                    }
                                    else
                                    {
                                        this.m_StrIPAddress = ((string)this.gdSettingList.GetData(m_IntSettingSelectRow, COL_SETTING_IP));
                                    }
                                    break;
                                default:
                                    throw new Exception();
                            }

                            // For DHCP setups the obtained address is saved: NE_IP_VERSION "1"
                            // writes the IPv4 fields, any other value the IPv6 fields, and
                            // SSCommon.ChangeIPAddress gets 5 or 6 to match.
                            if (method.Equals("1") || method.Equals("3"))
                            {
                                string IpVersion = teData.TerminalData["NE_IP_VERSION"];
                                //IPv4なら4、IPv6なら6の[IP]項目を書き換える
                                if (IpVersion.Equals("1"))
                                {
                                    SSCommon.WriteSettingFileIP(m_StrDevice, str_Req_IPaddress, str_Req_SubAddress, str_Req_DefGateWay, "NE_IPV4_SRC_ADDR");
                                    SSCommon.ChangeIPAddress(m_StrDevice, str_Req_IPaddress, 5);
                                }
                                else
                                {
                                    SSCommon.WriteSettingFileIP(m_StrDevice, str_Req_IPaddress, str_Req_SubAddress, str_Req_DefGateWay, "NE_IPV6_SRC_ADDR");
                                    SSCommon.ChangeIPAddress(m_StrDevice, str_Req_IPaddress, 6);
                                }
                            }

                            // The MAC is saved for every successful association, whatever the
                            // address method.
                            SSCommon.WriteSettingFileMac(m_StrDevice, AssTargetMac);

                            //反映状態
                            UpdateSettingList(m_IntSettingSelectRow, StatusCommon.GridComp);

                            //関連付け入力まで進んでいるなら、関連付けﾀｰｹﾞｯﾄ端末にも反映
                            if (this.gdTerList.Rows.Count > 1)
                            {
                                for (int i = 1; i < gdTerList.Rows.Count; i++)
                                {
                                    if (AssTargetMac.Equals((string)gdTerList.GetData(i, COL_TER_MAC)))
                                    {
                                        UpdateTerList(i, StatusCommon.GridComp);
                                    }
                                }
                            }

                            // Only success paths pass GridRefrectComp, so UpdateAssociation stores
                            // the flag "1" here; failure paths store "0".
                            this.Invoke(new updateAsso(UpdateAssociation), new object[] { AssTargetMac, StatusCommon.GridRefrectComp });

                            SSCommon.IsAssoExecuted = true;
                            SSCommon.IsAssoExecuted_Route = true;
                        }
                        else
                        {
                            //IPアドレスの取り込み
                            this.m_StrIPAddress = ((string)this.gdSettingList.GetData(this.m_IntSettingSelectRow, COL_SETTING_IP));

                            //反映状態
                            UpdateSettingList(m_IntSettingSelectRow, StatusCommon.GridFailure);

                            //関連付け入力まで進んでいるなら、関連付けﾀｰｹﾞｯﾄ端末にも反映
                            if (this.gdTerList.Rows.Count > 1)
                            {
                                for (int i = 1; i < gdTerList.Rows.Count; i++)
                                {
                                    if (AssTargetMac.Equals((string)gdTerList.GetData(i, COL_TER_MAC)))
                                    {
                                        UpdateTerList(i, StatusCommon.GridFailure);
                                    }
                                }
                            }

                            this.Invoke(new updateAsso(UpdateAssociation), new object[] { AssTargetMac, StatusCommon.GridFailure });
                        }
                    }
                    else
                    {
                        //IPアドレスの取り込み
                        this.m_StrIPAddress = ((string)this.gdSettingList.GetData(this.m_IntSettingSelectRow, COL_SETTING_IP));

                        //反映状態
                        UpdateSettingList(m_IntSettingSelectRow, StatusCommon.GridFailure);

                        //関連付け入力まで進んでいるなら、関連付けﾀｰｹﾞｯﾄ端末にも反映
                        if (this.gdTerList.Rows.Count > 1)
                        {
                            for (int i = 1; i < gdTerList.Rows.Count; i++)
                            {
                                if (AssTargetMac.Equals((string)gdTerList.GetData(i, COL_TER_MAC)))
                                {
                                    UpdateTerList(i, StatusCommon.GridFailure);
                                }
                            }
                        }

                        this.Invoke(new updateAsso(UpdateAssociation), new object[] { AssTargetMac,StatusCommon.GridFailure });
                    }

                    SSCommon.WriteLog("SettingAssociation::Mac Association::End");
                }
                #endregion
                #region 端末ﾘｽﾄ関連付け
                else
                {
                    // List mode: the result rows are scanned for a select cell holding the On
                    // image instance, and each such row is processed with the chosen setting row.
                    SSCommon.WriteLog("SettingAssociation::TerList Association::Start");

                    //端末ﾘｽﾄから利用機器を取得
                    for (int i = gdTerList.Rows.Fixed; i < gdTerList.Rows.Count; i++)
                    {
                        // The select cell's image reference is compared with SSCommon.m_ImgOn, as
                        // in btnExec_Click.
                        CellRange tmpRange = gdTerList.GetCellRange(i, COL_TER_SELECT, i, COL_TER_SELECT);

                        //ON行があったなら
                        if (tmpRange.Image == SSCommon.m_ImgOn)
                        {
                            //端末検索結果ﾘｽﾄMac
                            AssTargetMac = SSCommon.TryParseString(gdTerList.GetData(i, COL_TER_MAC));
                            //IPアドレス
                            string IPAddress = SSCommon.TryParseString(gdTerList.GetData(i, COL_TER_IPADD));
                            //サブネットマスク
                            string SubIpAddress = SSCommon.TryParseString(gdTerList.GetData(i, COL_TER_SUBIPADD));
                            //デフォルトゲートウェイ
                            string DefIpAddress = SSCommon.TryParseString(gdTerList.GetData(i, COL_TER_DEFGATEADD));

                            //返ってきたMac番号と一致する端末データ取得
                            teData = MainDataList.TerminalList[m_StrDevice];
                            //コンボボックスの端末設定取得方法取得
                            string gridMethod = teData.TerminalData["NE_ADDRESS_SET_METHOD"];

                            // The row's displayed kind is mapped back to a key name in the same
                            // way btnExec_Click maps the setting row, so checkDeviceKind compares
                            // key names on both sides.
                            m_strTargetKind = SSCommon.TryParseString(gdTerList.GetData(i, COL_TER_KIND));
                            string code = SSCommon.GetDicsStringKey(ComboBoxItems.DeviceTypes, m_strTargetKind);
                            m_strTargetKind = SSCommon.GetTypeKeyName(code);

                            if (!SSCommon.checkDeviceKind(m_strTargetKind, m_StrKind))
                            {
                                SSCommon.MessageWarning(MessageCommon.MsgWarAssocDiffKind);
                                return;
                            }

                            byte[] bytMessage = new byte[] { };

                            // The firmware version comes from the row's hidden column. A string
                            // GetFarmVersion cannot parse throws into the general catch.
                            GetFarmVersion(((string)this.gdTerList.GetData(i, COL_TER_FIRMWAREVERSION)));
                            if (gridMethod.Equals("1") || gridMethod.Equals("3"))
                            {
                                switch (FirmwareVersion)
                                {
                                    case TransConst.FirmwareVersion.VER1:
                                    case TransConst.FirmwareVersion.VER2:
                                        // The DHCP message uses the addresses the device reported
                                        // during the search, kept in the row's hidden columns,
                                        // instead of a new search reply.
                                        bytMessage = common.CreateNetworkSettingMsg_DHCP(m_StrDevice, AssTargetMac, IPAddress, SubIpAddress, DefIpAddress, FirmwareVersion);
                                        break;
                                    default:
                                        throw new Exception();
                                }
                                this.m_StrIPAddress = str_Req_IPaddress;
                            }
                            else
                            {
                                switch (FirmwareVersion)
                                {
                                    case TransConst.FirmwareVersion.VER1:
                                    case TransConst.FirmwareVersion.VER2:
                                        bytMessage = common.CreateNetworkSettingMsg(m_StrDevice, AssTargetMac, FirmwareVersion);
                                        break;
                                    default:
                                        throw new Exception();
                                }
                            }
                            
                            SSCommon.WriteLog("SettingAssociation::TerList Association::Send NetworkSetting::Start");
                            SSCommon.m_TerminalNumber = teData.TerminalData["BI_NODE_NO"];
                            //送信
                            if (!common.IsSendUDPBroadcastSearch(bytMessage))
                            {   //ｴﾗｰならﾒｯｾｰｼﾞ表示

                                //IPアドレスの取り込み
                                this.m_StrIPAddress = ((string)this.gdSettingList.GetData(this.m_IntSettingSelectRow, COL_SETTING_IP));

                                //反映状態
                                UpdateSettingList(m_IntSettingSelectRow, StatusCommon.GridFailure);
                                // In list mode the selected result row index is updated directly
                                // instead of finding rows by MAC.
                                UpdateTerList(m_IntTerSelectRow, StatusCommon.GridFailure);

                                this.Invoke(new updateAsso(UpdateAssociation), new object[] { AssTargetMac,StatusCommon.GridFailure });

                                SSCommon.MessageError(MessageCommon.MsgErrTransResultAssociation);
                                return;
                            }
                            SSCommon.WriteLog("SettingAssociation::TerList Association::Send NetworkSetting::End");

                            SSCommon.WriteLog("SettingAssociation::TerList Association::Recieve NetworkSetting::Start");
                            // Same three-window acknowledgement loop as the MAC branch, with the
                            // same longer third window for VER2 with DHCP.
                            for (int j = 0; j < 3; j++)
                            {
                                blnSearchRes = false;

                                MainDataList.TerminalSearchRecieve.Clear();
                                SSCommon.m_TerminalCount = 0;

                                if (FirmwareVersion.Equals(TransConst.FirmwareVersion.VER2) && j >= 2)
                                {
                                    if (gridMethod.Equals("1") || gridMethod.Equals("3"))
                                    {
                                        //再起動時間まで待受け
                                        common.ReceiveUDPBroadcastSearch(int.Parse(MainDataList.SupportData.UDPPortNumber), 180000);
                                    }
                                    else
                                    {
                                        common.ReceiveUDPBroadcastSearch(int.Parse(MainDataList.SupportData.UDPPortNumber), int.Parse(MainDataList.SupportData.BroadCastWaitTime) * 1000);
                                    }
                                }
                                else
                                {
                                    common.ReceiveUDPBroadcastSearch(int.Parse(MainDataList.SupportData.UDPPortNumber), int.Parse(MainDataList.SupportData.BroadCastWaitTime) * 1000);
                                }

                                //登録したやつから毎回チェックかけていくﾀｲﾏ
                                Thread checkThread = new Thread(new ThreadStart(CheckNetworkSet));
                                checkThread.IsBackground = true;
                                checkThread.Start();

                                do
                                {
                                    Thread.Sleep(1);
                                } while (SSCommon.m_TerminalCount < 1000);

                                common.CloseUDPBroadcastSearch();

                                if (checkThread != null)
                                {
                                    Thread.Sleep(100);
                                    checkThread.Abort();
                                    checkThread = null;
                                }
                                System.Threading.Thread.Sleep(50);
                                if (blnSearchRes || j >= 2) { break; }

                                SSCommon.WriteLog("SettingAssociation::Mac Association::ReSend NetworkSetting");
                                //送信
                                if (!common.IsSendUDPBroadcastSearch(bytMessage))
                                {   //ｴﾗｰならﾒｯｾｰｼﾞ表示
                                    //IPアドレスの取り込み
                                    this.m_StrIPAddress = ((string)this.gdSettingList.GetData(this.m_IntSettingSelectRow, COL_SETTING_IP));

                                    //反映状態
                                    UpdateSettingList(m_IntSettingSelectRow, StatusCommon.GridFailure);
                                    UpdateTerList(m_IntTerSelectRow, StatusCommon.GridFailure);

                                    this.Invoke(new updateAsso(UpdateAssociation), new object[] { AssTargetMac,StatusCommon.GridFailure });
                                    SSCommon.MessageError(MessageCommon.MsgErrTransResultAssociation);
                                    return;
                                }
                            }

                            SSCommon.WriteLog("SettingAssociation::TerList Association::Recieve NetworkSetting::End");
                            if (!blnSearchRes)
                            {
                                SSCommon.MessageError(MessageCommon.MsgErrTransResultAssociation);
                                //IPアドレスの取り込み
                                this.m_StrIPAddress = ((string)this.gdSettingList.GetData(this.m_IntSettingSelectRow, COL_SETTING_IP));

                                //反映状態
                                UpdateSettingList(m_IntSettingSelectRow, StatusCommon.GridFailure);
                                UpdateTerList(m_IntTerSelectRow, StatusCommon.GridFailure);

                                this.Invoke(new updateAsso(UpdateAssociation), new object[] { AssTargetMac,StatusCommon.GridFailure });
                                common.CloseUDPBroadcastSearch();
                                return;
                            }

                            //関連付け成功後の処理
                            //MAC番号を含む結果ﾃﾞｰﾀが来ているなら成功
                            if (str_Req_MacAdd.Equals(AssTargetMac))
                            {
                                if ((str_Req_msg == "12") || ((str_Req_msg == "116") && bol_DHCP_Result))
                                {
                                    //取得方法の記入
                                    string method = teData.TerminalData["NE_ADDRESS_SET_METHOD"];

                                    switch (FirmwareVersion)
                                    {
                                        case TransConst.FirmwareVersion.VER1:
                                            if (method.Equals("1") || method.Equals("3"))
                                            {
                                                //起動遅れ対策の際は取得結果を再処理する
                                                System.Threading.Thread.Sleep(int.Parse(MainDataList.SupportData.GetWaitRebootTime) * 1000);

                                                if (!GetDhcpIpaddress())
                                                {
                                                    this.m_StrIPAddress = ((string)this.gdSettingList.GetData(this.m_IntSettingSelectRow, COL_SETTING_IP));
                                                    //反映状態
                                                    UpdateSettingList(m_IntSettingSelectRow, StatusCommon.GridFailure);

                                                    //関連付け入力まで進んでいるなら、関連付けﾀｰｹﾞｯﾄ端末にも反映
                                                    if (this.gdTerList.Rows.Count > 1)
                                                    {
                                                        for (int k = 1; k < gdTerList.Rows.Count; k++)
                                                        {
                                                            if (AssTargetMac.Equals((string)gdTerList.GetData(k, COL_TER_MAC)))
                                                            {
                                                                UpdateTerList(k, StatusCommon.GridFailure);
                                                            }
                                                        }
                                                    }

                                                    this.Invoke(new updateAsso(UpdateAssociation), new object[] { AssTargetMac, StatusCommon.GridFailure });
                                                    SSCommon.MessageError(MessageCommon.MsgErrTransResultAssociation);
                                                    return;
                                                }
                                            }
                                            break;
                                        case TransConst.FirmwareVersion.VER2:
                                            if (method.Equals("1") || method.Equals("3"))
                                            {
                                                this.m_StrIPAddress = str_Req_IPaddress;
                                            }
                                            else
                                            {
                                                this.m_StrIPAddress = ((string)this.gdSettingList.GetData(m_IntSettingSelectRow, COL_SETTING_IP));
                                            }
                                            break;
                                        default:
                                            throw new Exception();
                                    }

                                    // DHCP setups in list mode take the current str_Req_IPaddress
                                    // for the grids and the saved setting data, whatever the
                                    // firmware; static setups keep the setting row's IP read in
                                    // btnExec_Click.
                                    if (method.Equals("1") || method.Equals("3"))
                                    {
                                        this.m_StrIPAddress = str_Req_IPaddress;
                                        string IpVersion = teData.TerminalData["NE_IP_VERSION"];
                                        //IPv4なら4、IPv6なら6の[IP]項目を書き換える
                                        if (IpVersion.Equals("1"))
                                        {
                                            SSCommon.WriteSettingFileIP(m_StrDevice, str_Req_IPaddress, str_Req_SubAddress, str_Req_DefGateWay, "NE_IPV4_SRC_ADDR");
                                            SSCommon.ChangeIPAddress(m_StrDevice, str_Req_IPaddress, 5);
                                        }
                                        else
                                        {
                                            SSCommon.WriteSettingFileIP(m_StrDevice, str_Req_IPaddress, str_Req_SubAddress, str_Req_DefGateWay, "NE_IPV6_SRC_ADDR");
                                            SSCommon.ChangeIPAddress(m_StrDevice, str_Req_IPaddress, 6);
                                        }
                                    }

                                    SSCommon.WriteSettingFileMac(m_StrDevice, AssTargetMac);

                                    //反映状態
                                    UpdateSettingList(m_IntSettingSelectRow, StatusCommon.GridComp);
                                    UpdateTerList(m_IntTerSelectRow, StatusCommon.GridComp);

                                    this.Invoke(new updateAsso(UpdateAssociation), new object[] { AssTargetMac, StatusCommon.GridRefrectComp });

                                    SSCommon.IsAssoExecuted = true;
                                    SSCommon.IsAssoExecuted_Route = true;
                                }
                                else
                                {
                                    //IPアドレスの取り込み
                                    this.m_StrIPAddress = ((string)this.gdSettingList.GetData(this.m_IntSettingSelectRow, COL_SETTING_IP));

                                    //反映状態
                                    UpdateSettingList(m_IntSettingSelectRow, StatusCommon.GridFailure);
                                    UpdateTerList(m_IntTerSelectRow, StatusCommon.GridFailure);

                                    this.Invoke(new updateAsso(UpdateAssociation), new object[] { AssTargetMac, StatusCommon.GridFailure });
                                }
                            }
                            else
                            {
                                //IPアドレスの取り込み
                                this.m_StrIPAddress = ((string)this.gdSettingList.GetData(this.m_IntSettingSelectRow, COL_SETTING_IP));

                                //反映状態
                                UpdateSettingList(m_IntSettingSelectRow, StatusCommon.GridFailure);
                                UpdateTerList(m_IntTerSelectRow, StatusCommon.GridFailure);

                                this.Invoke(new updateAsso(UpdateAssociation), new object[] { AssTargetMac, StatusCommon.GridFailure });
                            }
                        }
                    }
                    SSCommon.WriteLog("SettingAssociation::TerList Association::End");
                }
                #endregion
            }
            catch (System.NullReferenceException ex)
            {
                // A null reference anywhere in the run ends here: an error is shown, the setting
                // row is marked failed with its IP restored, and a failed entry is written to the
                // association list.
                SSCommon.MessageError(MessageCommon.MsgErrAssocFail);

                //IPアドレスの取り込み
                this.m_StrIPAddress = ((string)this.gdSettingList.GetData(this.m_IntSettingSelectRow, COL_SETTING_IP));

                //反映状態
                UpdateSettingList(m_IntSettingSelectRow, StatusCommon.GridFailure);
                //関連付け入力まで進んでいるなら、関連付けﾀｰｹﾞｯﾄ端末にも反映
                if (this.gdTerList.Rows.Count > 1)
                {
                    for (int i = 1; i < gdTerList.Rows.Count; i++)
                    {
                        if (AssTargetMac.Equals((string)gdTerList.GetData(i, COL_TER_MAC)))
                        {
                            UpdateTerList(i, StatusCommon.GridComp);
                        }
                    }
                }

                this.Invoke(new updateAsso(UpdateAssociation), new object[] { AssTargetMac,StatusCommon.GridFailure });
                SSCommon.WriteLog("NullReferenceException::SettingAssociation::Association" + ex);
            }
            catch (System.Exception ex)
            {
                //IPアドレスの取り込み
                this.m_StrIPAddress = ((string)this.gdSettingList.GetData(this.m_IntSettingSelectRow, COL_SETTING_IP));

                //反映状態
                UpdateSettingList(m_IntSettingSelectRow, StatusCommon.GridFailure);

                //関連付け入力まで進んでいるなら、関連付けﾀｰｹﾞｯﾄ端末にも反映
                if (this.gdTerList.Rows.Count > 1)
                {
                    for (int i = 1; i < gdTerList.Rows.Count; i++)
                    {
                        if (AssTargetMac.Equals((string)gdTerList.GetData(i, COL_TER_MAC)))
                        {
                            UpdateTerList(i, StatusCommon.GridComp);
                        }
                    }
                }

                this.Invoke(new updateAsso(UpdateAssociation), new object[] { AssTargetMac, StatusCommon.GridFailure});

                SSCommon.MessageError(MessageCommon.MsgErrTransResultAssociation);
                SSCommon.WriteLog("Excption::SettingAssociation::Association" + ex);
            }
            finally
            {
                // The dialog is closed through EndForm only when the call comes from outside the
                // UI thread, which is the case for this worker.
                if (m_Form != null)
                {
                    if (m_Form.InvokeRequired)
                    {
                        SSCommon.m_EndFormFlag = true;
                        this.Invoke(new EndFormDelegate(EndForm));
                    }
                }

                // Reply and target fields are reset so the next run cannot match stale data.
                // UpdateAssociation has already run by this point, since Invoke waits for it.
                blnSearchRes = false;
                str_Req_msg = string.Empty;
                str_Req_MacAdd = string.Empty;
                str_Req_IPaddress = string.Empty;
                str_Req_SubAddress = string.Empty;
                str_Req_DefGateWay = string.Empty;
                AssTargetMac = string.Empty;
                AssTargetNum = string.Empty;
                m_strTargetKind = string.Empty;
                m_StrKind = string.Empty;
            }
        }
        #endregion

        #region 関連付け解除
        /// <summary>
        /// 関連付け解除
        /// </summary>
        /// <remarks>
        /// 関連付け解除スレッドです
        /// </remarks>
        /// <param name="parmRows">チェックがついている全「行」のint</param>
        private void ReleaseAssociation(object parmRows)
        {
            try
            {
                //異常経路探索干渉フラグ
                SSCommon.IsAbnormalRouteExec = false;

                // The indexes arrive highest first from btnRelease_Click, so removing a row does
                // not shift the rows still to be processed.
                string[] strRows = (string[])parmRows;
                bool BlnDispFlag = false;

                for (int i = 0; i < strRows.Length; i++)
                {
                    BlnDispFlag = false;
                    int RowsNum = SSCommon.TryParseInt32(strRows[i]);
                    // The number and MAC are read before the row is removed by ClearAssList below.
                    string strDevNo = SSCommon.TryParseString( this.gdAssociationList.GetData(RowsNum, COL_RE_NUM));
                    string strMac = SSCommon.TryParseString(this.gdAssociationList.GetData(RowsNum, COL_RE_MAC));

                    //関連付けキー書換
                    MainDataList.TerminalList[strDevNo].TerminalData["BI_ASSOCIATION_KEY"] = "";
                    // Clearing BI_ASSOCIATION_KEY and rewriting the terminal's setting data makes
                    // ReloadGridData treat the terminal as not associated again.
                    SSCommon.WriteSettingFile(strDevNo);

                    // 関連付けリスト
                    this.Invoke(new CLAssList(ClearAssList), new object[] {RowsNum});
                    //反映状態
                    for (int j = gdSettingList.Rows.Fixed; j < gdSettingList.Rows.Count; j++)
                    {
                        // Setting rows with this node number are reset to not run, keeping their
                        // current IP, through Invoke because this method runs on a worker thread.
                        if (strDevNo.Equals(this.gdSettingList.GetData(j, COL_SETTING_NUM)))
                        {
                            this.m_StrIPAddress = SSCommon.TryParseString(this.gdSettingList.GetData(j, COL_SETTING_IP));
                            //反映状態
                            this.Invoke(new UPSettingList(UpdateSettingList), new object[] {j,StatusCommon.GridNotExec });
                        }
                    }

                    // 端末検索結果
                    if (this.gdTerList.Rows.Count > this.gdTerList.Rows.Fixed)
                    {
                        for (int j = gdTerList.Rows.Fixed; j < this.gdTerList.Rows.Count; j++)
                        {
                            // Result rows with the released MAC become selectable again, because
                            // UpdateTerList unlocks any row whose status is not complete.
                            if (strMac.Equals(this.gdTerList.GetData(j, COL_TER_MAC)))
                            {
                                //反映状態
                                this.Invoke(new UPTerList(UpdateTerList), new object[] { j, StatusCommon.GridNotExec });
                            }
                        }
                    }
                    // Removes the stored entry, so ClearGridData and ReloadGridData no longer list
                    // it and its MAC drops out of AssListMac on the next reload.
                    SSCommon.DeleteAssociationList(strDevNo);
                    BlnDispFlag = true;
                }
                // BlnDispFlag is true only when the last index finished its loop body, so
                // completion is reported once for the whole batch. An exception goes to the catch
                // instead.
                if (BlnDispFlag)
                    SSCommon.MessageConpleate(MessageCommon.MsgCompAssocCancel);

            }
            catch (System.Exception ex)
            {
                SSCommon.MessageError(ex);
            }
            finally
            {
                if (m_Form != null)
                {
                    if (m_Form.InvokeRequired)
                    {
                        SSCommon.m_EndFormFlag = true;
                        this.Invoke(new EndFormDelegate(EndForm));
                    }
                }
            }
        }

        #region private delegate

        /// <summary>
        /// Delegates used with Control.Invoke, so that grid updates and EndForm run on the UI
        /// thread when called from worker threads.
        /// </summary>
        private delegate void CLAssList(int Row);
        private delegate void CLSearchTerList();
        private delegate void UPSettingList(int row, string status);
        private delegate void UPTerList(int row, string status);
        private delegate void UPSearChTerList(string[] tstrMsg);
        private delegate void EndFormDelegate();
        private delegate void ReAsso();
        private delegate void updateAsso(string gdTerListMac, string status);

        #endregion
        #endregion

        #region UpdateAssociation
        /// <summary>
        /// 反映状態をテーブルに反映させる
        /// </summary>
        /// <param name="gdTerListMac">gdTerListのMacアドレス列</param>
        /// <param name="status">反映状態の値</param>
        private void UpdateAssociation(string gdTerListMac, string status)
        {
            // Called on the UI thread. Every row whose MAC matches is rewritten from the current
            // m_StrDevice, m_StrDevName, m_StrLocation, m_StrKind and m_StrIPAddress; if no row
            // matches, a new row is appended. Callers must set those fields before invoking it.
            bool blnflag = false;

            for (int i = gdAssociationList.Rows.Fixed; i < gdAssociationList.Rows.Count; i++)
            {
                //渡されたMacﾏｯﾁﾝｸﾞ用Macと、gdAssociationlistのMac列を比較
                if (gdAssociationList.GetData(i, COL_RE_MAC).Equals(gdTerListMac))
                {
                    this.gdAssociationList.SetData(i, COL_RE_SELECT, false);
                    this.gdAssociationList.SetData(i, COL_RE_NUM, m_StrDevice);
                    this.gdAssociationList.SetData(i, COL_RE_NAME, m_StrDevName);
                    this.gdAssociationList.SetData(i, COL_RE_LOCATION, m_StrLocation);
                    // Kind text is set only for the three handled key names; otherwise the kind
                    // cell keeps its previous value, or stays empty on a new row.
                    switch (m_StrKind)
                    {
                        case "IX-MV":
                            this.gdAssociationList.SetData(i, COL_RE_KIND, SSConstLanguage.LanguageData.CmnTypeIxMvName);
                            break;
                        case "IX-DA":
                            this.gdAssociationList.SetData(i, COL_RE_KIND, SSConstLanguage.LanguageData.CmnTypeIxDaName);
                            break;
                        case "IX-BA":
                            this.gdAssociationList.SetData(i, COL_RE_KIND, SSConstLanguage.LanguageData.CmnTypeIxBaName);
                            break;
                    }
                    this.gdAssociationList.SetData(i, COL_RE_IP, m_StrIPAddress);
                    this.gdAssociationList.SetData(i, COL_RE_MAC, gdTerListMac);
                    this.gdAssociationList.SetData(i, COL_RE_ASSO, status);

                    blnflag = true;
                }
            }

            if (!blnflag)
            {
                // Rows.Count before Add is the index of the new row; for example, the header plus
                // two rows gives index 3.
                int row = this.gdAssociationList.Rows.Count;
                gdAssociationList.Rows.Add();
                this.gdAssociationList.SetData(row, COL_RE_SELECT, false);
                this.gdAssociationList.SetData(row, COL_RE_NUM, m_StrDevice);
                this.gdAssociationList.SetData(row, COL_RE_NAME, m_StrDevName);
                this.gdAssociationList.SetData(row, COL_RE_LOCATION, m_StrLocation);
                switch (m_StrKind)
                {
                    case "IX-MV":
                        this.gdAssociationList.SetData(row, COL_RE_KIND, SSConstLanguage.LanguageData.CmnTypeIxMvName);
                        break;
                    case "IX-DA":
                        this.gdAssociationList.SetData(row, COL_RE_KIND, SSConstLanguage.LanguageData.CmnTypeIxDaName);
                        break;
                    case "IX-BA":
                        this.gdAssociationList.SetData(row, COL_RE_KIND, SSConstLanguage.LanguageData.CmnTypeIxBaName);
                        break;
                }
                this.gdAssociationList.SetData(row, COL_RE_IP, m_StrIPAddress);
                this.gdAssociationList.SetData(row, COL_RE_MAC, gdTerListMac);
                this.gdAssociationList.SetData(row, COL_RE_ASSO, status);
            }

            // The stored flag is "1" only for GridRefrectComp. ClearGridData reads "1" back as
            // reflected and anything else as not run.
            if (status.Equals(StatusCommon.GridRefrectComp))
            {
                SSCommon.WriteAssociationList(m_StrDevice, gdTerListMac, "1");
            }
            else
            {
                SSCommon.WriteAssociationList(m_StrDevice, gdTerListMac, "0");
            }
        }
        #endregion


        #region 各Gridの反映状態に状況反映
        /// <summary>
        /// 各Gridの反映状態に状況反映
        /// </summary>
        /// <param name="row">反映状態を反映させる行</param>
        /// <param name="status">反映状態の値</param>
        /// <remarks>
        /// 端末検索結果の反映状態に反映させる
        /// </remarks>
        private void UpdateTerList(int row, string status)
        {
            //ﾃｰﾌﾞﾙ反映
            this.gdTerList.SetData(row, COL_TER_ASSO, status);
            // A complete status locks the row and greys its select cell; any other status unlocks
            // it, so failed or released devices can be picked again.
            if (status.Equals(StatusCommon.GridComp))
            {
                this.gdTerList.Rows[row].AllowEditing = false;
                CellRange range = gdTerList.GetCellRange(row, COL_TER_SELECT, row, COL_TER_SELECT);
                range.StyleNew.BackColor = SSCommon.m_ColorUnEditable;
            }
            else
            {
                this.gdTerList.Rows[row].AllowEditing = true;
                CellRange range = gdTerList.GetCellRange(row, COL_TER_SELECT, row, COL_TER_SELECT);
                range.StyleNew.BackColor = SSCommon.m_ColorEditable;
            }
        }
        /// <summary>
        /// Writes the status and m_StrIPAddress into the row, so callers load m_StrIPAddress first.
        /// A complete status greys the select cell and anything else colours it editable; the row's
        /// AllowEditing is left as it is.
        /// </summary>
        private void UpdateSettingList(int row, string status)
        {
            //ﾃｰﾌﾞﾙ反映
            this.gdSettingList.SetData(row, COL_SETTING_ASSO, status);
            this.gdSettingList.SetData(row, COL_SETTING_IP, m_StrIPAddress);
            if (status.Equals(StatusCommon.GridComp))
            {
                CellRange range = gdSettingList.GetCellRange(row, COL_SETTING_SELECT, row, COL_SETTING_SELECT);
                range.StyleNew.BackColor = SSCommon.m_ColorUnEditable;

            }
            else
            {
                CellRange range = gdSettingList.GetCellRange(row, COL_SETTING_SELECT, row, COL_SETTING_SELECT);
                range.StyleNew.BackColor = SSCommon.m_ColorEditable;

            }
        }
        #endregion

        #region 再関連付け
        /// <summary>
        /// 再関連付け
        /// </summary>
        /// <remarks>
        /// 再関連付けスレッドです
        /// </remarks>
        private void ReAssociation()
        {
            // Walks the checked rows of the association list in order and repeats the MAC-mode
            // flow for each, taking the device data and MAC from the row itself. Any failure
            // returns from the method, so later checked rows are not tried in that run.
            string Devnum = string.Empty;
            string DevMac = string.Empty;
            NetworkCommon common = new NetworkCommon();
            SSCommon.WriteLog("SettingAssociation::ReAssociation::Start");
            try
            {
                //異常経路探索干渉フラグ
                SSCommon.IsAbnormalRouteExec = false;

                #region チェックボックスの行のみに処理　
                for (int i = this.gdAssociationList.Rows.Fixed; i < this.gdAssociationList.Rows.Count; i++)
                {
                    bool bln = SSCommon.TryParseBoolean(this.gdAssociationList.GetData(i, COL_RE_SELECT));

                    if (bln)
                    {
                        // 必要ﾃﾞｰﾀ
                        this.m_StrIPAddress = SSCommon.TryParseString(this.gdAssociationList.GetData(i, COL_RE_IP));
                        // The m_Str fields are loaded from this row, so UpdateSettingList and
                        // UpdateAssociation write the same name, location, kind and IP back.
                        this.m_StrDevice = SSCommon.TryParseString(this.gdAssociationList.GetData(i, COL_RE_NUM));
                        this.m_StrDevName = SSCommon.TryParseString(this.gdAssociationList.GetData(i, COL_RE_NAME));
                        this.m_StrLocation = SSCommon.TryParseString(this.gdAssociationList.GetData(i, COL_RE_LOCATION));
                        string code = SSCommon.GetDicsStringKey(ComboBoxItems.DeviceTypes, SSCommon.TryParseString(this.gdAssociationList.GetData(i, COL_RE_KIND)));
                        this.m_StrKind = SSCommon.GetTypeKeyName(code);

                        Devnum = SSCommon.TryParseString(this.gdAssociationList.GetData(i, COL_RE_NUM));
                        DevMac = SSCommon.TryParseString(gdAssociationList.GetData(i, COL_RE_MAC));

                        AssTargetMac = SSCommon.TryParseString(gdAssociationList.GetData(i, COL_RE_MAC));

                        SSCommon.WriteLog("SettingAssociation::ReAssociation::Send TermSearch::Start");
                        //ﾒｯｾｰｼﾞの作成
                        byte[] bytMessage = common.CreateTermSearchMsg();
                        //送信
                        if (!common.IsSendUDPBroadcastSearch(bytMessage))
                        {   //ｴﾗｰならﾒｯｾｰｼﾞ表示
                            SSCommon.MessageError(MessageCommon.MsgErrAssocFail);

                            // Setting rows are found by node number here, since no selected row
                            // index applies to a re-run.
                            for (int j = 1; j < this.gdSettingList.Rows.Count; j++)
                            {
                                if (m_StrDevice.Equals((string)this.gdSettingList.GetData(j, COL_SETTING_NUM)))
                                {
                                    //IPアドレスの取り込み
                                    this.m_StrIPAddress = ((string)this.gdSettingList.GetData(j, COL_SETTING_IP));

                                    //反映状態の記入
                                    UpdateSettingList(j, StatusCommon.GridFailure);
                                }
                            }

                            if (this.gdTerList.Rows.Count > 1)
                            {
                                for (int j = 1; j < gdTerList.Rows.Count; j++)
                                {
                                    if (AssTargetMac.Equals((string)gdTerList.GetData(j, COL_TER_MAC)))
                                    {
                                        UpdateTerList(j, StatusCommon.GridFailure);
                                    }
                                }
                            }

                            this.Invoke(new updateAsso(UpdateAssociation), new object[] { DevMac, StatusCommon.GridFailure });
                            return;
                        }
                        SSCommon.WriteLog("SettingAssociation::ReAssociation::Send TermSearch::End");

                        // As in Association, the buffer and counter are reset before listening so
                        // CheckTerminal sees only replies to this search.
                        MainDataList.TerminalSearchRecieve.Clear();
                        SSCommon.m_TerminalCount = 0;
                        SSCommon.WriteLog("SettingAssociation::ReAssociation::Receive TermSearch::Start");
                        common.ReceiveUDPBroadcastSearch(int.Parse(MainDataList.SupportData.UDPPortNumber), int.Parse(MainDataList.SupportData.BroadCastWaitTime) * 1000);

                        //登録したやつから毎回チェックかけていくﾀｲﾏ
                        Thread checkThread = new Thread(new ThreadStart(CheckTerminal));
                        checkThread.IsBackground = true;
                        checkThread.Start();

                        do
                        {
                            Thread.Sleep(1);
                        } while (SSCommon.m_TerminalCount < 1000);

                        common.CloseUDPBroadcastSearch();

                        if (checkThread != null)
                        {
                            checkThread.Abort();
                            checkThread = null;
                        }
                        SSCommon.WriteLog("SettingAssociation::ReAssociation::Receive TermSearch::End");
                        System.Threading.Thread.Sleep(50);

                        //通信失敗時
                        if (!blnSearchRes)
                        {
                            SSCommon.MessageError(MessageCommon.MsgErrAssocFail);
                            for (int j = 1; j < this.gdSettingList.Rows.Count; j++)
                            {
                                if (m_StrDevice.Equals((string)this.gdSettingList.GetData(j, COL_SETTING_NUM)))
                                {
                                    //IPアドレスの取り込み
                                    this.m_StrIPAddress = ((string)this.gdSettingList.GetData(j, COL_SETTING_IP));

                                    //反映状態の記入
                                    UpdateSettingList(j, StatusCommon.GridFailure);
                                }
                            }

                            if (this.gdTerList.Rows.Count > 1)
                            {
                                for (int j = 1; j < gdTerList.Rows.Count; j++)
                                {
                                    if (AssTargetMac.Equals((string)gdTerList.GetData(j, COL_TER_MAC)))
                                    {
                                        UpdateTerList(j, StatusCommon.GridFailure);
                                    }
                                }
                            }

                            this.Invoke(new updateAsso(UpdateAssociation), new object[] { DevMac, StatusCommon.GridFailure });
                            return;
                        }

                        // m_strTargetKind comes from the CheckTerminal reply for this row; a kind
                        // mismatch returns with a warning and leaves the row's status as it was.
                        if (!SSCommon.checkDeviceKind(m_strTargetKind, m_StrKind))
                        {
                            SSCommon.MessageWarning(MessageCommon.MsgWarAssocDiffKind);
                            return;
                        }

                        //ﾌｧｲﾙ反映
                        SSCommon.WriteLog("SettingAssociation::ReAssociation::Send NetworkSetting::Start");
                        TerminalDataList teData = MainDataList.TerminalList[Devnum];
                        string method = teData.TerminalData["NE_ADDRESS_SET_METHOD"];
                        if (method.Equals("1") || method.Equals("3"))
                        {
                            // The firmware generation also comes from the search reply through
                            // CheckTerminal, and the DHCP message uses that reply's addresses.
                            switch (FirmwareVersion)
                            {
                                case TransConst.FirmwareVersion.VER1:
                                case TransConst.FirmwareVersion.VER2:
                                    bytMessage = common.CreateNetworkSettingMsg_DHCP(Devnum, DevMac, str_Req_IPaddress, str_Req_SubAddress, str_Req_DefGateWay, FirmwareVersion);
                                    break;
                                default:
                                    throw new Exception();
                            }
                            this.m_StrIPAddress = str_Req_IPaddress;
                        }
                        else
                        {
                            switch (FirmwareVersion)
                            {
                                case TransConst.FirmwareVersion.VER1:
                                case TransConst.FirmwareVersion.VER2:
                                    bytMessage = common.CreateNetworkSettingMsg(Devnum, DevMac, FirmwareVersion);
                                    break;
                                default:
                                    throw new Exception();
                            }
                        }

                        // The node number is published for this send; btnReExec_Click restores the
                        // previous value once the dialog closes.
                        SSCommon.m_TerminalNumber = Devnum;
                        //送信
                        if (!common.IsSendUDPBroadcastSearch(bytMessage))
                        {   //ｴﾗｰならﾒｯｾｰｼﾞ表示
                            //通信ミスのとき
                            for (int j = 1; j < gdSettingList.Rows.Count; j++)
                            {
                                if (m_StrDevice.Equals((string)this.gdSettingList.GetData(j, COL_SETTING_NUM)))
                                {
                                    //IPアドレスの取り込み
                                    this.m_StrIPAddress = ((string)this.gdSettingList.GetData(j, COL_SETTING_IP));

                                    //反映状態の記入
                                    UpdateSettingList(j, StatusCommon.GridFailure);
                                }
                            }
                            if (this.gdTerList.Rows.Count > 1)
                            {
                                for (int j = 1; j < gdTerList.Rows.Count; j++)
                                {
                                    if (AssTargetMac.Equals((string)gdTerList.GetData(j, COL_TER_MAC)))
                                    {
                                        UpdateTerList(j, StatusCommon.GridFailure);
                                    }
                                }
                            }

                            this.Invoke(new updateAsso(UpdateAssociation), new object[] { AssTargetMac, StatusCommon.GridFailure });
                            SSCommon.MessageError(MessageCommon.MsgErrAssocFail);
                            return;
                        }
                        SSCommon.WriteLog("SettingAssociation::ReAssociation::Send NetworkSetting::End");

                        SSCommon.WriteLog("SettingAssociation::ReAssociation::Receive NetworkSetting::Start");
                        // Same three-window acknowledgement loop as in Association, resending
                        // between windows and ending after the third.
                        for (int j = 0; j < 3; j++)
                        {
                            blnSearchRes = false;

                            MainDataList.TerminalSearchRecieve.Clear();
                            SSCommon.m_TerminalCount = 0;

                            if (FirmwareVersion.Equals(TransConst.FirmwareVersion.VER2) && j >= 2)
                            {
                                if (method.Equals("1") || method.Equals("3"))
                                {
                                    //再起動時間まで待受け
                                    common.ReceiveUDPBroadcastSearch(int.Parse(MainDataList.SupportData.UDPPortNumber), 180000);
                                }
                                else
                                {
                                    common.ReceiveUDPBroadcastSearch(int.Parse(MainDataList.SupportData.UDPPortNumber), int.Parse(MainDataList.SupportData.BroadCastWaitTime) * 1000);
                                }
                            }
                            else
                            {
                                common.ReceiveUDPBroadcastSearch(int.Parse(MainDataList.SupportData.UDPPortNumber), int.Parse(MainDataList.SupportData.BroadCastWaitTime) * 1000);
                            }

                            //登録したやつから毎回チェックかけていくﾀｲﾏ
                            checkThread = new Thread(new ThreadStart(CheckNetworkSet));
                            checkThread.IsBackground = true;
                            checkThread.Start();

                            do
                            {
                                Thread.Sleep(1);
                            } while (SSCommon.m_TerminalCount < 1000);

                            common.CloseUDPBroadcastSearch();

                            if (checkThread != null)
                            {
                                Thread.Sleep(100);
                                checkThread.Abort();
                                checkThread = null;
                            }
                            System.Threading.Thread.Sleep(50);
                            if (blnSearchRes || j >= 2) { break; }

                            SSCommon.WriteLog("SettingAssociation::ReAssociation::ReSend NetworkSetting");
                            //送信
                            if (!common.IsSendUDPBroadcastSearch(bytMessage))
                            {   //ｴﾗｰならﾒｯｾｰｼﾞ表示

                                for (int k = 1; k < gdSettingList.Rows.Count; k++)
                                {
                                    if (m_StrDevice.Equals((string)this.gdSettingList.GetData(k, COL_SETTING_NUM)))
                                    {
                                        //IPアドレスの取り込み
                                        this.m_StrIPAddress = ((string)this.gdSettingList.GetData(k, COL_SETTING_IP));

                                        //反映状態の記入
                                        UpdateSettingList(k, StatusCommon.GridFailure);
                                    }
                                }
                                if (this.gdTerList.Rows.Count > 1)
                                {
                                    for (int k = 1; k < gdTerList.Rows.Count; k++)
                                    {
                                        if (AssTargetMac.Equals((string)gdTerList.GetData(k, COL_TER_MAC)))
                                        {
                                            UpdateTerList(k, StatusCommon.GridFailure);
                                        }
                                    }
                                }

                                this.Invoke(new updateAsso(UpdateAssociation), new object[] { AssTargetMac, StatusCommon.GridFailure });
                                SSCommon.MessageError(MessageCommon.MsgErrTransResultAssociation);
                                return;
                            }
                        }

                        SSCommon.WriteLog("SettingAssociation::ReAssociation::Receive NetworkSetting::End");
                        if (!blnSearchRes)
                        {   //通信ﾐｽなら
                            SSCommon.WriteLog("SettingAssociation::ReAssociation::Receive NetworkSetting::Failure");
                            SSCommon.MessageError(MessageCommon.MsgErrTransResultAssociation);
                            for (int j = 1; j < this.gdSettingList.Rows.Count; j++)
                            {
                                if (m_StrDevice.Equals((string)this.gdSettingList.GetData(j, COL_SETTING_NUM)))
                                {
                                    //IPアドレスの取り込み
                                    this.m_StrIPAddress = ((string)this.gdSettingList.GetData(j, COL_SETTING_IP));

                                    //反映状態の記入
                                    UpdateSettingList(j, StatusCommon.GridFailure);
                                }
                            }
                            if (this.gdTerList.Rows.Count > 1)
                            {
                                for (int j = 1; j < gdTerList.Rows.Count; j++)
                                {
                                    if (AssTargetMac.Equals((string)gdTerList.GetData(j, COL_TER_MAC)))
                                    {
                                        UpdateTerList(j, StatusCommon.GridFailure);
                                    }
                                }
                            }

                            this.Invoke(new updateAsso(UpdateAssociation), new object[] { AssTargetMac, StatusCommon.GridFailure });
                            return;
                        }

                        //IPアドレス記入
                        if (str_Req_MacAdd.Equals(AssTargetMac))
                        {
                            if ((str_Req_msg == "12") || ((str_Req_msg == "116") && bol_DHCP_Result))
                            {
                                //取得方法の記入 
                                string method2 = teData.TerminalData["NE_ADDRESS_SET_METHOD"];

                                switch (FirmwareVersion)
                                {
                                    case TransConst.FirmwareVersion.VER1:
                                        // VER1 with DHCP waits GetWaitRebootTime seconds and
                                        // searches again; on success the refreshed
                                        // str_Req_IPaddress is what gets saved below.
                                        if (method2.Equals("1") || method2.Equals("3"))
                                        {
                                            SSCommon.WriteLog("SettingAssociation::ReAssociation::Send TermSearch For DHCP::Start");
                                            //起動遅れ対策の際は取得結果を再処理する
                                            System.Threading.Thread.Sleep(int.Parse(MainDataList.SupportData.GetWaitRebootTime) * 1000);

                                            //ﾒｯｾｰｼﾞの作成
                                            if (!GetDhcpIpaddress())
                                            {
                                                for (int j = 1; j < this.gdSettingList.Rows.Count; j++)
                                                {
                                                    if (m_StrDevice.Equals((string)this.gdSettingList.GetData(j, COL_SETTING_NUM)))
                                                    {
                                                        //IPアドレスの取り込み
                                                        this.m_StrIPAddress = ((string)this.gdSettingList.GetData(j, COL_SETTING_IP));

                                                        //反映状態の記入
                                                        UpdateSettingList(j, StatusCommon.GridFailure);
                                                    }
                                                }

                                                if (this.gdTerList.Rows.Count > 1)
                                                {
                                                    for (int j = 1; j < gdTerList.Rows.Count; j++)
                                                    {
                                                        if (AssTargetMac.Equals((string)gdTerList.GetData(j, COL_TER_MAC)))
                                                        {
                                                            UpdateTerList(j, StatusCommon.GridFailure);
                                                        }
                                                    }
                                                }

                                                this.Invoke(new updateAsso(UpdateAssociation), new object[] { AssTargetMac, StatusCommon.GridFailure });
                                                SSCommon.MessageError(MessageCommon.MsgErrTransResultAssociation);
                                                return;
                                            }

                                            SSCommon.WriteLog("SettingAssociation::ReAssociation::Send TermSearch For DHCP::End");
                                        }
                                        break;
                                    case TransConst.FirmwareVersion.VER2:
                                        if (method2.Equals("1") || method2.Equals("3"))
                                        {
                                            this.m_StrIPAddress = str_Req_IPaddress;
                                        }
                                        else
                                        {
                                            // VER2 static setups keep the IP shown in the
                                            // association row.
                                            this.m_StrIPAddress = SSCommon.TryParseString(this.gdAssociationList.GetData(i, COL_RE_IP));
                                        }
                                        break;
                                    default:
                                        throw new Exception();
                                }

                                
                                #region 成功時の処理

                                // Success updates every setting row with this node number. The IP
                                // fields are saved only for DHCP setups; the MAC is saved in all
                                // cases.
                                for (int k = 1; k < this.gdSettingList.Rows.Count; k++)
                                {
                                    if (m_StrDevice.Equals((string)this.gdSettingList.GetData(k, COL_SETTING_NUM)))
                                    {
                                        //反映状態の記入
                                        UpdateSettingList(k, StatusCommon.GridComp);

                                        if (method2.Equals("1") || method2.Equals("3"))
                                        {
                                            string IpVersion = teData.TerminalData["NE_IP_VERSION"];

                                            //IPv4なら4、IPv6なら6の[IP]項目を書き換える
                                            if (IpVersion.Equals("1"))
                                            {
                                                SSCommon.WriteSettingFileIP(m_StrDevice, str_Req_IPaddress, str_Req_SubAddress, str_Req_DefGateWay, "NE_IPV4_SRC_ADDR");
                                                SSCommon.ChangeIPAddress(m_StrDevice, str_Req_IPaddress, 5);
                                            }
                                            else
                                            {
                                                SSCommon.WriteSettingFileIP(m_StrDevice, str_Req_IPaddress, str_Req_SubAddress, str_Req_DefGateWay, "NE_IPV6_SRC_ADDR");
                                                SSCommon.ChangeIPAddress(m_StrDevice, str_Req_IPaddress, 6);
                                            }
                                        }
                                        SSCommon.WriteSettingFileMac(m_StrDevice, AssTargetMac);
                                    }
                                }

                                if (this.gdTerList.Rows.Count > 1)
                                {
                                    for (int j = 1; j < gdTerList.Rows.Count; j++)
                                    {
                                        if (DevMac.Equals((string)gdTerList.GetData(j, COL_TER_MAC)))
                                        {
                                            UpdateTerList(j, StatusCommon.GridComp);
                                        }
                                    }
                                }

                                // DevMac and AssTargetMac hold the same value here, both read from
                                // the row's MAC column.
                                this.Invoke(new updateAsso(UpdateAssociation), new object[] { DevMac, StatusCommon.GridRefrectComp });
                                #endregion

                                SSCommon.IsAssoExecuted = true;
                                SSCommon.IsAssoExecuted_Route = true;

                            }
                            else
                            {
                                SSCommon.WriteLog("SettingAssociation::ReAssociation::ReAssociation::Failure");
                                #region 失敗時の処理

                                for (int k = 1; k < this.gdSettingList.Rows.Count; k++)
                                {
                                    if (m_StrDevice.Equals((string)this.gdSettingList.GetData(k, COL_SETTING_NUM)))
                                    {
                                        //IPアドレスの取り込み
                                        this.m_StrIPAddress = ((string)this.gdSettingList.GetData(k, COL_SETTING_IP));

                                        //反映状態の記入
                                        UpdateSettingList(k, StatusCommon.GridFailure);
                                    }
                                }

                                if (this.gdTerList.Rows.Count > 1)
                                {
                                    for (int k = 1; k < this.gdTerList.Rows.Count; k++)
                                    {
                                        if (DevMac.Equals((string)gdTerList.GetData(k, COL_TER_MAC)))
                                        {
                                            UpdateTerList(k, StatusCommon.GridFailure);
                                        }
                                    }
                                }

                                this.Invoke(new updateAsso(UpdateAssociation), new object[] { DevMac, StatusCommon.GridFailure });
                                #endregion
                            }
                        }
                        else
                        {
                            SSCommon.WriteLog("SettingAssociation::ReAssociation::ReAssociation::Failure");
                            #region 失敗時の処理

                            for (int k = 1; k < this.gdSettingList.Rows.Count; k++)
                            {
                                if (m_StrDevice.Equals((string)this.gdSettingList.GetData(k, COL_SETTING_NUM)))
                                {
                                    //IPアドレスの取り込み
                                    this.m_StrIPAddress = ((string)this.gdSettingList.GetData(k, COL_SETTING_IP));

                                    //反映状態の記入
                                    UpdateSettingList(k, StatusCommon.GridFailure);
                                }
                            }

                            if (this.gdTerList.Rows.Count > 1)
                            {
                                for (int k = 1; k < this.gdTerList.Rows.Count; k++)
                                {
                                    if (DevMac.Equals((string)gdTerList.GetData(k, COL_TER_MAC)))
                                    {
                                        UpdateTerList(k, StatusCommon.GridFailure);
                                    }
                                }
                            }

                            this.Invoke(new updateAsso(UpdateAssociation), new object[] { DevMac, StatusCommon.GridFailure });
                            #endregion
                        }
                    }
                }

                SSCommon.WriteLog("SettingAssociation::ReAssociation::End");
                #endregion

            }
            catch (System.NullReferenceException ex)
            {
                // A null reference ends the whole re-run: the setting rows for the current device
                // are marked failed with their IP restored, and a failed entry is written for its
                // MAC.
                SSCommon.WriteLog("NullReferenceException::SettingAssociation::ReAssociation::"+ex);
                SSCommon.MessageError(MessageCommon.MsgErrAssocFail);
                for (int k = 1; k < this.gdSettingList.Rows.Count; k++)
                {
                    if (m_StrDevice.Equals((string)this.gdSettingList.GetData(k, COL_SETTING_NUM)))
                    {
                        //IPアドレスの取り込み
                        this.m_StrIPAddress = ((string)this.gdSettingList.GetData(k, COL_SETTING_IP));

                        //反映状態の記入
                        UpdateSettingList(k, StatusCommon.GridFailure);
                    }
                }

                if (this.gdTerList.Rows.Count > 1)
                {
                    for (int k = 1; k < this.gdTerList.Rows.Count; k++)
                    {
                        if (AssTargetMac.Equals((string)gdTerList.GetData(k, COL_TER_MAC)))
                        {
                            UpdateTerList(k, StatusCommon.GridComp);
                        }
                    }
                }

                this.Invoke(new updateAsso(UpdateAssociation), new object[] { DevMac, StatusCommon.GridFailure });
            }
            catch (System.Exception ex)
            {
                SSCommon.WriteLog("Exception::SettingAssociation::ReAssociation::"+ex);
                for (int k = 1; k < this.gdSettingList.Rows.Count; k++)
                {
                    if (m_StrDevice.Equals((string)this.gdSettingList.GetData(k, COL_SETTING_NUM)))
                    {
                        //IPアドレスの取り込み
                        this.m_StrIPAddress = ((string)this.gdSettingList.GetData(k, COL_SETTING_IP));

                        //反映状態の記入
                        UpdateSettingList(k, StatusCommon.GridFailure);
                    }
                }

                if (this.gdTerList.Rows.Count > 1)
                {
                    for (int k = 1; k < this.gdTerList.Rows.Count; k++)
                    {
                        if (AssTargetMac.Equals((string)gdTerList.GetData(k, COL_TER_MAC)))
                        {
                            UpdateTerList(k, StatusCommon.GridFailure);
                        }
                    }
                }

                this.Invoke(new updateAsso(UpdateAssociation), new object[] { AssTargetMac, StatusCommon.GridFailure });

                SSCommon.MessageError(MessageCommon.MsgErrTransResultAssociation);
            }
            finally
            {
                // Unlike Association, the dialog is closed without checking InvokeRequired, and
                // the UDP receiver is closed once more at the end.
                if (m_Form != null)
                {
                    SSCommon.m_EndFormFlag = true;
                    this.Invoke(new EndFormDelegate(EndForm));
                }
                blnSearchRes = false;
                str_Req_msg = string.Empty;
                str_Req_MacAdd = string.Empty;
                str_Req_IPaddress = string.Empty;
                str_Req_SubAddress = string.Empty;
                str_Req_DefGateWay = string.Empty;
                AssTargetMac = string.Empty;
                AssTargetNum = string.Empty;
                m_strTargetKind = string.Empty;
                m_StrKind = string.Empty;

                common.CloseUDPBroadcastSearch();
            }
        }
        #endregion
        #region ShowTerminalList
        /// <summary>
        /// 端末検索結果を別スレッドで表示
        /// </summary>
        private void ShowTerminalList()
        {
            try
            {
                // Feeds received replies to the result grid in index order. Index i moves on only
                // after entry i has been shown, or once the buffer holds 1000 entries; while entry
                // i is missing, polling continues every 1 ms. TermSearch's finally block aborts
                // this thread, and exceptions end it silently.
                int i = 0;
                
                while (i < 1000)
                {
                    Thread.Sleep(1);
                    if (MainDataList.TerminalSearchRecieve.ContainsKey(i))
                    {
                        object tstrMsg = MainDataList.TerminalSearchRecieve[i];
                        // Passed through Invoke because UpdateSearchTerList adds grid rows. The
                        // buffer entry is the string array that UpdateSearchTerList takes.
                        this.Invoke(new UPSearChTerList(UpdateSearchTerList), new object[] { tstrMsg });
                    }
                    else if (MainDataList.TerminalSearchRecieve.Count < 1000)
                    {
                        //次の受信を待つ
                        continue;
                    }
                    i++;
                }
            }
            catch (System.Exception)
            {
                //何もしない
            }
        }
        #endregion
        #region TermSearchThread
        /// <summary>
        /// TermSearch用スレッド
        /// </summary>
        /// <remarks>
        /// 端末検索時の通信用スレッド
        /// </remarks>
        private void TermSearch()
        {
            try
            {
                NetworkCommon common = new NetworkCommon();

                // Empties the result grid on the UI thread and gives the receiver a new buffer,
                // dropping replies from earlier searches.
                this.Invoke(new CLSearchTerList(ClearSearchTerList));
                MainDataList.TerminalSearchRecieve = new Dictionary<int, object>();

                // NetworkCommon.m_UDPClient is static, so a client left open by an earlier
                // operation is closed before this search sends.
                if (NetworkCommon.m_UDPClient != null)
                {
                    NetworkCommon.m_UDPClient.Close();
                }
                
                // ﾒｯｾｰｼﾞの作成
                byte[] tbytMessage = common.CreateTermSearchMsg();

                //送信
                if (!common.IsSendUDPBroadcastSearch(tbytMessage)) 
                {   //ｴﾗｰならﾒｯｾｰｼﾞ表示
                    // Send failure: an error is shown, and the finally block still closes the
                    // dialog and reloads the grids.
                    SSCommon.MessageError(MessageCommon.MsgErrTransResultTerminalSearch);
                    return;   //終了
                }

                //対象端末数を初期化
                SSCommon.m_TerminalCount = 0;

                //送受信ﾎﾟｰﾄNo
                int intPortNo = SSCommon.TryParseInt32(MainDataList.SupportData.UDPPortNumber);
                //引っ掛かって来たﾊﾟｹｯﾄ全部共有ﾊﾞｯﾌｧに登録していく
                common.ReceiveUDPBroadcastSearch(intPortNo, int.Parse(MainDataList.SupportData.BroadCastWaitTime) * 1000);

                //端末検索結果表示
                m_ShowListThread = new Thread(new ThreadStart(this.ShowTerminalList));
                // The display thread runs while receiving continues. This thread waits until
                // SSCommon.m_TerminalCount reaches 1000, then waits 200 ms more before closing the
                // receiver.
                m_ShowListThread.IsBackground = true;
                m_ShowListThread.Start();

                while ( SSCommon.m_TerminalCount < 1000 )
                {
                    Thread.Sleep(1);
                }

                //少し間をおいて強制終了
                System.Threading.Thread.Sleep(200);
                common.CloseUDPBroadcastSearch();
            }
            catch (NullReferenceException)
            {

            }
            catch (System.Exception)
            {
            }
            finally
            {
                // The display thread is aborted even if it has not shown every reply; EndForm then
                // closes the dialog and reloads the grids.
                if (m_ShowListThread != null)
                {
                    m_ShowListThread.Abort();
                    m_ShowListThread = null;
                }

                if (m_Form != null)
                {
                    SSCommon.m_EndFormFlag = true;
                    this.Invoke(new EndFormDelegate(EndForm));
                }
            }
        }
        #endregion
        #endregion

        #region 端末検索結果ﾘｽﾄ関連メソッド
        //---------------------
        //端末検索結果ﾘｽﾄ
        //---------------------
        /// <summary>
        /// 端末検索結果ﾘｽﾄに受信結果を追加する
        /// </summary>
        /// <param name="tstrMsg">受信メッセージ</param>
        /// <remarks>
        /// 端末検索結果ﾘｽﾄに行を追加し、反映状態を設定する
        /// </remarks>
        private void UpdateSearchTerList(string[] tstrMsg)
        {
            try
            {
                // Only replies with code "11" become rows; all others are ignored.
                if (!tstrMsg[0].Equals("11"))
                {
                    return;
                }
                //返信メッセージ内容
                string ter_MacAdd = tstrMsg[1];
                string ter_IPAddress = tstrMsg[3];
                string ter_SubIpAddress = tstrMsg[4];
                string ter_DefGateway = tstrMsg[8];
                //端末検索結果リストの表示内容
                string ter_Kind = tstrMsg[5].Replace("\0","");
                string ter_DevName = tstrMsg[7].Replace("\0", "");
                string ter_DevNum = tstrMsg[9].Replace("\0", "");
                // Index 10 (the value of COL_TER_FIRMWAREVERSION) holds the location, and index 11
                // (COLS_TER_COUNT) holds the firmware text, which is the same index CheckTerminal
                // reads.
                string ter_TermLocation = tstrMsg[COL_TER_FIRMWAREVERSION].Replace("\0", "");
                string ter_FirmwareVersion = tstrMsg[COLS_TER_COUNT].Replace("\0", "");

                //ﾃｰﾌﾞﾙ反映
                this.gdTerList.Rows.Add();
                int row = this.gdTerList.Rows.Count - 1;
                this.gdTerList.SetData(row, COL_TER_NUM, ter_DevNum);               //端末番号
                this.gdTerList.SetData(row, COL_TER_NAME, ter_DevName);             //デバイス名
                this.gdTerList.SetData(row, COL_TER_LOCATION, ter_TermLocation);    //設置場所
                switch (ter_Kind)
                {
                    case "IX-MV":
                        this.gdTerList.SetData(row, COL_TER_KIND, SSConstLanguage.LanguageData.CmnTypeIxMvName);         //端末区分
                        break;
                    case "IX-DA":
                        this.gdTerList.SetData(row, COL_TER_KIND, SSConstLanguage.LanguageData.CmnTypeIxDaName);         //端末区分
                        break;
                    case "IX-BA":
                        this.gdTerList.SetData(row, COL_TER_KIND, SSConstLanguage.LanguageData.CmnTypeIxBaName);         //端末区分
                        break;
                }
                    
                this.gdTerList.SetData(row, COL_TER_MAC, ter_MacAdd);           //MACｱﾄﾞﾚｽ
                this.gdTerList.SetCellImage(row, COL_TER_SELECT, SSCommon.m_ImgOff);         //選択
                this.gdTerList.SetData(row, COL_TER_IPADD, ter_IPAddress);      //ターゲット端末のIPアドレス
                this.gdTerList.SetData(row, COL_TER_SUBIPADD, ter_SubIpAddress);//ターゲット端末のサブネットマスク
                this.gdTerList.SetData(row, COL_TER_DEFGATEADD, ter_DefGateway);//ターゲット端末のデフォルトゲートウェイ
                this.gdTerList.SetData(row, COL_TER_FIRMWAREVERSION, ter_FirmwareVersion);//ターゲット端末のファームウェアバージョン

                //関連付けデータリストになければ[未反映]
                if (SSCommon.IsAssociationData(ter_MacAdd, AssListMac))
                {
                    // A known associated MAC takes its status from the association row with that
                    // MAC: reflected locks the row as complete, anything else leaves it selectable
                    // as not run. If several rows match, the last one wins.
                    string strAssociation = string.Empty;

                    for (int j = 1; j < this.gdAssociationList.Rows.Count; j++)
                    {
                        if (ter_MacAdd.Equals((string)this.gdAssociationList.GetData(j, COL_RE_MAC)))
                        {
                            strAssociation = (string)this.gdAssociationList.GetData(j, COL_RE_ASSO);
                        }
                    }

                    //反映状態
                    //反映済
                    if (strAssociation.Equals(StatusCommon.GridRefrectComp))
                    {
                        //選択行を選べないようにする
                        this.gdTerList.Rows[row].AllowEditing = false;
                        CellRange range = gdTerList.GetCellRange(row, COL_TER_SELECT, row, COL_TER_SELECT);
                        range.StyleNew.BackColor = SSCommon.m_ColorUnEditable;
                        //ﾃｰﾌﾞﾙ反映
                        this.gdTerList.SetData(row, COL_TER_ASSO, StatusCommon.GridComp);
                    }
                    //未反映
                    else
                    {
                        //選択行を選べるようにする
                        this.gdTerList.Rows[row].AllowEditing = true;
                        CellRange range = gdTerList.GetCellRange(row, COL_TER_SELECT, row, COL_TER_SELECT);
                        range.StyleNew.BackColor = SSCommon.m_ColorEditable;
                        //ﾃｰﾌﾞﾙ反映
                        this.gdTerList.SetData(row, COL_TER_ASSO, StatusCommon.GridNotExec);
                    }
                }
                else
                {
                    // Devices not in AssListMac are selectable and shown as not run.
                    this.gdTerList.Rows[row].AllowEditing = true;
                    CellRange range = gdTerList.GetCellRange(row, COL_TER_SELECT, row, COL_TER_SELECT);
                    range.StyleNew.BackColor = SSCommon.m_ColorEditable;

                    //ﾃｰﾌﾞﾙ反映
                    this.gdTerList.SetData(row, COL_TER_ASSO, StatusCommon.GridNotExec);
                }
            }
            catch (System.Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 端末検索結果の表示列をｸﾘｱする
        /// </summary>
        private void ClearSearchTerList()
        {
            if (this.gdTerList.Rows.Count >= 2)
            {
                // Removes rows from the bottom up to row 1 so the indexes stay valid; row 0 keeps
                // the captions.
                for (int i = this.gdTerList.Rows.Count - 1; i >= 1; i--)
                {
                    this.gdTerList.RemoveItem(i);
                }
            }
        }



        #endregion
        #region 関連付けﾘｽﾄ
        private void ClearAssList(int Row)
        {
            // Called through Invoke from ReleaseAssociation with an index taken from the
            // descending list.
            this.gdAssociationList.RemoveItem(Row);
        }
        #endregion

        #region GetDhcpIpaddress
        /// <summary>
        /// DHCPで取得したIPアドレスを取得
        /// </summary>
        private bool GetDhcpIpaddress()
        {
            // Reset first so the result reflects only this call's rounds.
            blnSearchRes = false;
            try
            {
                TerminalDataList teData = MainDataList.TerminalList[m_StrDevice];
                // The IP version name derived from the terminal's NE_IP_VERSION chooses the send
                // variant.
                string strIpVersion = SSCommon.GetIpVersionName(teData.TerminalData["NE_IP_VERSION"]);
                Stopwatch sw = new Stopwatch();

                NetworkCommon common = new NetworkCommon();
                sw.Start();
                // Repeats search rounds until CheckTerminal matches or GetDhcpIpWaitTime seconds
                // have passed; each round listens for GetDhcpIpResendTime seconds. For example, a
                // wait of 30 and a resend of 10 allow about three rounds. Time is checked only
                // after a round, so a round that starts before the limit runs to its end.
                do
                {
                    // ﾒｯｾｰｼﾞの作成
                    byte[] bytMessage = common.CreateTermSearchMsg();

                    //送信
                    if (!common.IsSendUDPBroadcastSearch(bytMessage, strIpVersion))
                    {   //ｴﾗｰならﾒｯｾｰｼﾞ表示
                        //反映状態
                        UpdateSettingList(m_IntSettingSelectRow, StatusCommon.GridFailure);
                        // A send failure marks the selected setting row and the association entry
                        // failed, shows an error and stops the retries.
                        this.Invoke(new updateAsso(UpdateAssociation), new object[] { AssTargetMac, StatusCommon.GridFailure });
                        SSCommon.MessageError(MessageCommon.MsgWarAssocNotFoundTerm);
                        return false;   //継続しない
                    }

                    MainDataList.TerminalSearchRecieve.Clear();
                    SSCommon.m_TerminalCount = 0;

                    // Here the checker starts before listening begins, the reverse order of the
                    // other callers.
                    Thread checkThread = new Thread(new ThreadStart(CheckTerminal));
                    checkThread.IsBackground = true;
                    checkThread.Start();

                    common.ReceiveUDPBroadcastSearch(int.Parse(MainDataList.SupportData.UDPPortNumber), int.Parse(MainDataList.SupportData.GetDhcpIpResendTime) * 1000);

                    //対象端末数が1000になるまで繰り返す(1000は関係無い番号)
                    do
                    {
                        Thread.Sleep(1);
                    } while (SSCommon.m_TerminalCount < 1000);

                    common.CloseUDPBroadcastSearch();

                    if (checkThread != null)
                    {
                        checkThread.Abort();
                        checkThread = null;
                    }

                    //返答アリなら終了
                    if (blnSearchRes) { return true; }

                } while (sw.ElapsedMilliseconds < int.Parse(MainDataList.SupportData.GetDhcpIpWaitTime) * 1000);
            }
            catch (System.Exception ex)
            {
                SSCommon.WriteLog("GetDhcpIpaddress::exception::" + ex);
            }
            // Exceptions are logged and count as no address found.
            return false;
        }
        #endregion

        #region isMacAddress
        private bool isMacAddress(string strInputMac)
        {
            bool blnCheckFlag = false;
            try
            {
                // Requires exactly six colon-separated parts and a match of six two-digit hex
                // groups. For example, "00:1A:2B:3C:4D:5E" passes, while "001A2B3C4D5E" fails the
                // part count. Any exception returns false.
                string[] lstTmp = strInputMac.Split(':');
                if (lstTmp.Length == 6)
                {
                    if (Regex.IsMatch(strInputMac, @"([0-9A-Fa-f]{2}):([0-9A-Fa-f]{2}):([0-9A-Fa-f]{2}):([0-9A-Fa-f]{2}):([0-9A-Fa-f]{2}):([0-9A-Fa-f]{2})"))
                    {   //正規表現に合ってたら
                        blnCheckFlag = true;
                    }
                    else
                    {   //正規表現にあってなかったら
                        blnCheckFlag = false;
                    }
                }
                else
                {
                    blnCheckFlag = false;
                }
            }
            catch (System.Exception)
            {
                blnCheckFlag = false;
            }
            return blnCheckFlag;
        }
        #endregion

        #region GetFarmVersion
        private void GetFarmVersion(string strFrmVersion)
        {
            try
            {
                double version = 0;
                

                // Parsed with the invariant culture, so "1.25" means the same on any system
                // locale.
                version = double.Parse(strFrmVersion, System.Globalization.CultureInfo.InvariantCulture);

                // Values at or below 1.24 give VER1 and values at or above 1.25 give VER2; for
                // example, "1.30" gives VER2. A value between the two, such as 1.245, matches
                // neither and leaves FirmwareVersion unchanged.
                if (version <= 1.24)
                {
                    FirmwareVersion = TransConst.FirmwareVersion.VER1;
                    
                }
                else if (version >= 1.25)
                {
                    FirmwareVersion = TransConst.FirmwareVersion.VER2;
                    
                }

            }
            catch (System.Exception)
            {
                // A parse failure becomes an exception naming the unsupported string.
                // CheckTerminal treats it as not found; in the association workers it reaches the
                // general catch.
                throw new Exception("FirmwareVersion:[ " + strFrmVersion + " ] is not support");
            }

        }
        #endregion

    }
}
