/*
 * Builds a screen that lists every terminal in MainDataList.TerminalList in a C1 FlexGrid, lets
 * the user pick one row and a .txt setting file, and then loads that file into the chosen
 * terminal. The constructor builds the grid, preselects its first row and wires the events.
 * gdTerList_Click and btnLoadStart_Click share the selection through m_SelectDevice and
 * m_SelectRow. btnLoadStart_Click checks access to both files, parses and validates the file,
 * replaces the terminal's entry and rewrites every terminal's setting file and the list file. It
 * reports progress through the status column, and m_Grid_CellChanged recolours that column.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.ComponentModel;
using System.Configuration;
using System.Data;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using System.Xml;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.PowerPacks;

using BraveBex.Commons;
using BraveBex.Controls;
using BraveBex.ConfigFiles;
using BraveBex.Forms;

namespace BraveBex.Displays
{
    #region "設定ﾌｧｲﾙの読み込み"
    /// <summary>
    /// 設定ﾌｧｲﾙの読込み
    /// </summary>
    public class SettingFileLoad : ChildDisplay
    {
        #region "定数"
        /// <summary>
        /// fgTerListの行数Fix
        /// </summary>
        private const int ROWS_COUNT = 1;

        /// <summary>
        /// fgTerListの列数Fix
        /// </summary>
        private const int COLS_COUNT = 6;

        /// <summary>
        /// 行固定数
        /// </summary>
        private const int ROWS_FIEXD = 1;

        /// <summary>
        /// 列固定数
        /// </summary>
        private const int COLS_FIEXD = 0;

        /// <summary>
        /// 選択チェック格納列
        /// </summary>
        private const int COL_SELECT = 0;
        /// <summary>
        /// 端末番号格納列
        /// </summary>
        private const int COL_NUMBER = 1;
        /// <summary>
        /// 名称格納列
        /// </summary>
        private const int COL_NAME = 2;
        /// <summary>
        /// 装置種類格納列
        /// </summary>
        private const int COL_LOCATION = 3;
        /// <summary>
        /// 制御方法格納列
        /// </summary>
        private const int COL_KIND = 4;
        /// <summary>
        /// 状態格納列
        /// </summary>
        private const int COL_STATUS = 5;
        #endregion

        #region "デザイナ"
        /// <summary>
        /// 必要なデザイナ変数
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// Frame drawn around lblTitle; it lives inside shapeContainer1, which is added to the form
        /// as a control.
        /// </summary>
        private Microsoft.VisualBasic.PowerPacks.RectangleShape rctTitle;
        private Microsoft.VisualBasic.PowerPacks.ShapeContainer shapeContainer1;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Button btnLoadStart;
        private System.Windows.Forms.TextBox txtReference;
        private System.Windows.Forms.Button btnReference;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label lblTerList;
        private System.Windows.Forms.Label lblTitle;
        /// <summary>
        /// Host panel for m_Grid; the constructor adds the grid to it and InitializeGrid docks the
        /// grid to fill it.
        /// </summary>
        private System.Windows.Forms.Panel plGrid;

        /// <summary>
        /// 使用中のリソースをすべてクリーンアップします。
        /// </summary>
        /// <param name="disposing"></param>
        protected override void Dispose(bool disposing)
        {
            // The designer container is disposed only for managed disposal and only when it was
            // assigned; the base call runs in every case.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// デザイナ サポートに必要なメソッド
        /// </summary>
        private void InitializeComponent()
        {
            this.rctTitle = new Microsoft.VisualBasic.PowerPacks.RectangleShape();
            this.shapeContainer1 = new Microsoft.VisualBasic.PowerPacks.ShapeContainer();
            this.label1 = new System.Windows.Forms.Label();
            this.btnLoadStart = new System.Windows.Forms.Button();
            this.txtReference = new System.Windows.Forms.TextBox();
            this.btnReference = new System.Windows.Forms.Button();
            this.label2 = new System.Windows.Forms.Label();
            this.lblTerList = new System.Windows.Forms.Label();
            this.lblTitle = new System.Windows.Forms.Label();
            this.plGrid = new System.Windows.Forms.Panel();
            this.SuspendLayout();
            // 
            // rctTitle
            // 
            this.rctTitle.BorderColor = System.Drawing.Color.DarkOrange;
            this.rctTitle.BorderWidth = 2;
            this.rctTitle.Location = new System.Drawing.Point(18, 12);
            this.rctTitle.Name = "rctTitle";
            this.rctTitle.Size = new System.Drawing.Size(755, 45);
            // 
            // shapeContainer1
            // 
            this.shapeContainer1.Location = new System.Drawing.Point(0, 0);
            this.shapeContainer1.Margin = new System.Windows.Forms.Padding(0);
            this.shapeContainer1.Name = "shapeContainer1";
            this.shapeContainer1.Shapes.AddRange(new Microsoft.VisualBasic.PowerPacks.Shape[] {
            this.rctTitle});
            this.shapeContainer1.Size = new System.Drawing.Size(809, 477);
            this.shapeContainer1.TabIndex = 0;
            this.shapeContainer1.TabStop = false;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(16, 76);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(206, 12);
            this.label1.TabIndex = 10;
            this.label1.Text = "読み込みたい設定ﾌｧｲﾙを選択してください";
            // 
            // btnLoadStart
            // 
            this.btnLoadStart.Location = new System.Drawing.Point(678, 425);
            this.btnLoadStart.Name = "btnLoadStart";
            this.btnLoadStart.Size = new System.Drawing.Size(100, 40);
            this.btnLoadStart.TabIndex = 4;
            this.btnLoadStart.Text = "読み込み開始";
            this.btnLoadStart.UseVisualStyleBackColor = true;
            // 
            // txtReference
            // 
            this.txtReference.Location = new System.Drawing.Point(18, 96);
            this.txtReference.Name = "txtReference";
            this.txtReference.ReadOnly = true;
            this.txtReference.Size = new System.Drawing.Size(500, 19);
            this.txtReference.TabIndex = 0;
            // 
            // btnReference
            // 
            this.btnReference.Location = new System.Drawing.Point(524, 94);
            this.btnReference.Name = "btnReference";
            this.btnReference.Size = new System.Drawing.Size(75, 23);
            this.btnReference.TabIndex = 1;
            this.btnReference.Text = "参照";
            this.btnReference.UseVisualStyleBackColor = true;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(16, 137);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(189, 12);
            this.label2.TabIndex = 16;
            this.label2.Text = "設定を更新する端末を選択してください";
            // 
            // lblTerList
            // 
            this.lblTerList.BackColor = System.Drawing.Color.AliceBlue;
            this.lblTerList.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblTerList.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblTerList.Location = new System.Drawing.Point(18, 159);
            this.lblTerList.Name = "lblTerList";
            this.lblTerList.Size = new System.Drawing.Size(760, 20);
            this.lblTerList.TabIndex = 21;
            this.lblTerList.Text = "端末List";
            this.lblTerList.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblTitle
            // 
            this.lblTitle.Font = new System.Drawing.Font("MS UI Gothic", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblTitle.Location = new System.Drawing.Point(19, 13);
            this.lblTitle.Name = "lblTitle";
            this.lblTitle.Size = new System.Drawing.Size(753, 43);
            this.lblTitle.TabIndex = 22;
            this.lblTitle.Text = "設定ﾌｧｲﾙの読み込み";
            this.lblTitle.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // plGrid
            // 
            this.plGrid.Location = new System.Drawing.Point(18, 179);
            this.plGrid.Name = "plGrid";
            this.plGrid.Size = new System.Drawing.Size(761, 231);
            this.plGrid.TabIndex = 23;
            // 
            // SettingFileLoad
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(809, 477);
            this.Controls.Add(this.plGrid);
            this.Controls.Add(this.lblTitle);
            this.Controls.Add(this.lblTerList);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.btnReference);
            this.Controls.Add(this.btnLoadStart);
            this.Controls.Add(this.txtReference);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.shapeContainer1);
            this.Name = "SettingFileLoad";
            this.Text = "SettingFileLoadDisplay";
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion

        #region "フィールド"
        /// <summary>
        /// 端末リスト表示ｸﾞﾘｯﾄﾞｺﾝﾄﾛｰﾙの定義
        /// </summary>
        private BaseGrid m_Grid = new BaseGrid();

        /// <summary>
        /// 選択フラグ
        /// </summary>
        private string m_SelectDevice = string.Empty;

        /// <summary>
        /// 選択された行番号
        /// </summary>
        private int m_SelectRow = -1;
        #endregion

        #region "コンストラクタ"
        /// <summary>
        /// Constructor
        /// </summary>
        public SettingFileLoad()
            : base()
        {
            // The order of steps matters: the font setup writes into m_Grid.Styles before
            // InitializeGrid fills the grid, and SetColsTextAlign needs the columns to exist. Any
            // exception is shown as an error message instead of being thrown, so the screen can
            // open only partly built.
            try
            {

                // ウィンドウコンポーネントの初期化（Winフォームのデザイナで作成したもの。）
                this.InitializeComponent();

                //画面に表示させるための文言を設定
                this.InitializeFontAndLabelText();

                //ｸﾞﾘｯﾄﾞｺﾝﾄﾛｰﾙの初期化
                this.InitializeGrid();

                //設定ﾌｧｲﾙを表示
                this.txtReference.Text = "";

                //各画面のタイトル設定。
                this.Text = SSCommon.m_TitleLoad;

                //ｸﾞﾘｯﾄﾞをﾊﾟﾈﾙに表示
                this.plGrid.Controls.Add(this.m_Grid);

                //イベント設定
                this.btnLoadStart.Click += new EventHandler(this.btnLoadStart_Click);
                // The handlers are attached after InitializeGrid, so the GridNotExec values
                // written there never pass through m_Grid_CellChanged and keep the grid's normal
                // colour.
                this.btnReference.Click += new EventHandler(this.btnReference_Click);
                // A click anywhere on the grid moves the single selection to the clicked row; see
                // gdTerList_Click.
                this.m_Grid.Click += new EventHandler(this.gdTerList_Click);
                // Recolours the status cell whenever btnLoadStart_Click writes a new status into
                // it.
                this.m_Grid.CellChanged += new C1.Win.C1FlexGrid.RowColEventHandler(this.m_Grid_CellChanged);

                //ローカライズ対応
                SSCommon.SetControlText(this.Controls, this.Name);
                //グリッド，リストビューヘッダー位置
                this.m_Grid.SetColsTextAlign();
            }
            catch (Exception ex)
            {
                //メッセージ表示
                SSCommon.MessageError(ex);
            }
        }
        #endregion

        #region "イベント"
        /// <summary>
        /// セルを値が変更されたときに発生するイベント
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void m_Grid_CellChanged(object sender, C1.Win.C1FlexGrid.RowColEventArgs e)
        {
            // Reacts to changes in any cell, but only the status column is acted on; changes in
            // other columns fall through to the default case.
            try
            {
                C1.Win.C1FlexGrid.CellRange p;
                string strValue = string.Empty;

                switch (e.Col)
                {
                    case COL_STATUS:
                        // The cell value is turned into a string and compared with the status
                        // constants. GridFin gets ColorFin, GridFailure gets ColorFailure, and
                        // anything else, such as GridExec while a load runs, gets ColorDefault.
                        strValue = SSCommon.TryParseString(this.m_Grid.GetData(e.Row, COL_STATUS));
                        if (strValue.Equals(StatusCommon.GridFin))
                        {
                            // Setting the colour through StyleNew of this single-cell range limits
                            // it to that cell, so other rows keep their own colours.
                            p = this.m_Grid.GetCellRange(e.Row, e.Col);
                            p.StyleNew.ForeColor = StatusCommon.ColorFin;
                        }
                        else if (strValue.Equals(StatusCommon.GridFailure))
                        {
                            p = this.m_Grid.GetCellRange(e.Row, e.Col);
                            p.StyleNew.ForeColor = StatusCommon.ColorFailure;
                        }
                        else
                        {
                            p = this.m_Grid.GetCellRange(e.Row, e.Col);
                            p.StyleNew.ForeColor = StatusCommon.ColorDefault;
                        }
                        break;
                    default:
                        break;
                }
            }
            catch (Exception ex)
            {
                //メッセージ表示
                SSCommon.MessageError(ex);
            }
        }
        #endregion

        #region "メソッド"
        /// <summary>
        /// ｸﾞﾘｯﾄﾞｺﾝﾄﾛｰﾙの初期化
        /// </summary>
        private void InitializeGrid()
        {
            // The grid starts with only its header row and six columns; the data rows are added
            // further down, one per terminal.
            try
            {
                this.m_Grid.Rows.Count = ROWS_FIEXD;
                this.m_Grid.Cols.Count = COLS_COUNT;

                //指定された数のﾌｨｰﾙﾄﾞを固着
                this.m_Grid.Rows.Fixed = ROWS_FIEXD;
                this.m_Grid.Cols.Fixed = COLS_FIEXD;
                // Nothing is frozen, so only the fixed header row stays in place while the grid
                // scrolls.
                this.m_Grid.Rows.Frozen = 0;
                this.m_Grid.Cols.Frozen = 0;

                // The header captions go into row 0 at column indexes 0 to 5, which match the COL_
                // constants.
                this.m_Grid.SetData(0, 0, SSCommon.m_ColCaption01);
                this.m_Grid.SetData(0, 1, SSCommon.m_ColCaption02);
                this.m_Grid.SetData(0, 2, SSCommon.m_ColCaption03);
                this.m_Grid.SetData(0, 3, SSCommon.m_ColCaption04);
                this.m_Grid.SetData(0, 4, SSCommon.m_ColCaption05);
                this.m_Grid.SetData(0, 5, SSCommon.m_ColCaption06);

                // Centres the on/off selection image in the selection column.
                this.m_Grid.Cols[0].StyleNew.ImageAlign = C1.Win.C1FlexGrid.ImageAlignEnum.CenterCenter;

                this.m_Grid.Cols[COL_SELECT].Width = SSCommon.WIDTH_SELECT;
                this.m_Grid.Cols[COL_NUMBER].Width = 57;
                this.m_Grid.Cols[COL_NAME].Width = 150;
                this.m_Grid.Cols[COL_LOCATION].Width = 150;
                this.m_Grid.Cols[COL_KIND].Width = 200;
                this.m_Grid.Cols[COL_STATUS].Width = 103;

                // Sums the column widths so the list caption can match the grid. With the fixed
                // widths 57+150+150+200+103 = 660, the label becomes 660 + WIDTH_SELECT + 3 pixels
                // wide.
                int intTotalWidth = 0;
                for (int i = 0; i < this.m_Grid.Cols.Count; i++)
                {
                    intTotalWidth += this.m_Grid.Cols[i].Width;
                }
                this.lblTerList.Size = new Size(intTotalWidth + 3, this.lblTerList.Size.Height);

                // Adds one row per terminal. For example, three terminals give Rows.Count 4:
                // header row 0 and data rows 1 to 3.
                this.m_Grid.Rows.Add(MainDataList.TerminalList.Count);
                TerminalDataList terData;
                // intCount starts at the first data row and follows the dictionary's enumeration
                // order.
                int intCount = this.m_Grid.Rows.Fixed;
                string strDeviceType;
                string strKeyName;

                foreach (string strDevKey in MainDataList.TerminalList.Keys)
                {
                    terData = MainDataList.TerminalList[strDevKey];
                    C1.Win.C1FlexGrid.CellRange p = this.m_Grid.GetCellRange(intCount, 0);
                    // The first terminal listed is preselected, so a load can run without any
                    // click. With an empty TerminalList the loop never runs, m_SelectRow stays -1
                    // and m_SelectDevice stays empty.
                    if (intCount == this.m_Grid.Rows.Fixed)
                    {
                        p.Image = SSCommon.m_ImgOn;
                        // btnLoadStart_Click later uses this node number as the key into
                        // TerminalList.
                        this.m_SelectDevice = terData.TerminalData["BI_NODE_NO"];
                        this.m_SelectRow = intCount;
                    }
                    else
                    {
                        p.Image = SSCommon.m_ImgOff;
                    }

                    strDeviceType = terData.TerminalData["BI_DEVICE_TYPE"];
                    this.m_Grid.SetData(intCount, 1, terData.TerminalData["BI_NODE_NO"]);
                    this.m_Grid.SetData(intCount, 2, terData.TerminalData["BI_DEVICE_NAME"]);
                    this.m_Grid.SetData(intCount, 3, terData.TerminalData["BI_LOCATION"]);
                    // The device type code looks up a DeviceTypes entry, and its KeyName picks the
                    // localized kind label. Any KeyName other than the three listed leaves the
                    // kind cell empty.
                    var dicItem = MainDataList.DeviceTypes[strDeviceType];
                    strKeyName =dicItem.KeyName;
                    switch (strKeyName)
                    {
                        case "IX-MV":
                            this.m_Grid.SetData(intCount, 4, SSConstLanguage.LanguageData.CmnTypeIxMvName);
                            break;
                        case "IX-DA":
                            this.m_Grid.SetData(intCount, 4, SSConstLanguage.LanguageData.CmnTypeIxDaName);
                            break;
                        case "IX-BA":
                            this.m_Grid.SetData(intCount, 4, SSConstLanguage.LanguageData.CmnTypeIxBaName);
                            break;
                    }
                    // Every row starts in the not-executed status until a load is run on it.
                    this.m_Grid.SetData(intCount, 5, StatusCommon.GridNotExec);
                    intCount++;
                }

                // Editing is turned off; the selection changes only through the click handler
                // swapping the images.
                this.m_Grid.AllowEditing = false;
                //予約ﾌﾟﾛﾊﾟﾃｨ退避
                this.m_Grid.Cols[COL_NUMBER].Name = "BI_NODE_NO";
                this.m_Grid.Cols[COL_NAME].Name = "BI_DEVICE_NAME";
                this.m_Grid.Cols[COL_LOCATION].Name = "BI_LOCATION";
                this.m_Grid.Cols[COL_KIND].Name = "BI_DEVICE_TYPE";

                //列単位ﾌﾟﾛﾊﾟﾃｨに背景色共通設定。
                this.m_Grid.Cols[COL_SELECT].StyleNew.BackColor = SSCommon.m_ColorEditable;
                this.m_Grid.Cols[COL_NUMBER].StyleNew.BackColor = SSCommon.m_ColorUnEditable;
                this.m_Grid.Cols[COL_NAME].StyleNew.BackColor = SSCommon.m_ColorUnEditable;
                this.m_Grid.Cols[COL_LOCATION].StyleNew.BackColor = SSCommon.m_ColorUnEditable;
                this.m_Grid.Cols[COL_KIND].StyleNew.BackColor = SSCommon.m_ColorUnEditable;
                this.m_Grid.Cols[COL_STATUS].StyleNew.BackColor = SSCommon.m_ColorUnEditable;

                // Fills plGrid, which the constructor made the grid's parent.
                this.m_Grid.Dock = DockStyle.Fill;
            }
            catch (Exception ex)
            {
                // Passes the error on to the constructor's catch, which shows it as a message.
                throw ex;
            }
        }

        /// <summary>
        /// ｸﾞﾘｯﾄﾞをｸﾘｯｸしたとき
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void gdTerList_Click(object sender, System.EventArgs e)
        {
            try
            {
                // The grid's current row after the click decides which terminal becomes selected.
                int row = this.m_Grid.Row;
                int col = this.m_Grid.Col;
                //Nothingにbyte型は変換できないためｲﾒｰｼﾞの存在を調査
                if (this.m_Grid.GetCellImage(row, COL_SELECT).Tag == SSCommon.m_ImgOff.Tag)
                {
                    // Acts only when the clicked row currently shows the off image, so clicking
                    // the row that is already selected changes nothing. Otherwise every row is
                    // reset to off and the clicked row is set to on, which keeps exactly one row
                    // selected. For example, with row 1 on and a click on row 3, rows 1 and 2
                    // become off and row 3 on, and m_SelectRow becomes 3.
                    for (int i = this.m_Grid.Rows.Fixed; i < this.m_Grid.Rows.Count; i++)
                    {
                        this.m_Grid.SetCellImage(i, COL_SELECT, SSCommon.m_ImgOff);
                        if (i == row)
                        {
                            this.m_Grid.SetCellImage(i, COL_SELECT, SSCommon.m_ImgOn);
                            // The node number is read back from the grid cell, which
                            // btnLoadStart_Click refreshes after each successful load.
                            this.m_SelectDevice = SSCommon.TryParseString(this.m_Grid.GetData(row, COL_NUMBER));
                            this.m_SelectRow = row;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                //メッセージ表示
                SSCommon.MessageError(ex);
            }
        }

        /// <summary>
        /// ﾌｫﾝﾄやﾗﾍﾞﾙ設定
        /// </summary>
        private void InitializeFontAndLabelText()
        {
            // Replaces the designer's fonts with Arial and takes the captions from the language
            // data; any failure is shown as a message and the constructor carries on.
            try
            {
                //ﾌｫﾝﾄ設定
                lblTitle.Font = new Font("Arial", (float)14.25, FontStyle.Bold);
                label1.Font = new Font("Arial", (float)9);
                txtReference.Font = new Font("Arial", (float)9);
                btnReference.Font = new Font("Arial", (float)9);
                label2.Font = new Font("Arial", (float)9);
                lblTerList.Font = new Font("Arial", (float)11.25, FontStyle.Bold);
                // Sets the font on the grid's style at index 0, which the grid cells use for their
                // text.
                this.m_Grid.Styles[0].Font = new Font("Arial", (float)9);
                btnLoadStart.Font = new Font("Arial", (float)9);

                //文言設定
                this.lblTitle.Text = SSConstLanguage.LanguageData.FileReadLblDisplayTitle;
                this.label1.Text = SSConstLanguage.LanguageData.FileReadLblText_1;
                this.btnReference.Text = SSConstLanguage.LanguageData.FileReadBtnRefer;
                this.label2.Text = SSConstLanguage.LanguageData.FileReadLblText_2;
                this.lblTerList.Text = SSConstLanguage.LanguageData.DlgCommonLblTermList;
                this.btnLoadStart.Text = SSConstLanguage.LanguageData.FileReadBtnStart;
            }
            catch (Exception ex)
            {
                //メッセージ表示
                SSCommon.MessageError(ex);
            }
        }

        /// <summary>
        /// 設定ﾌｧｲﾙ参照ﾎﾞﾀﾝが押下された場合の処理
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnReference_Click(object sender, System.EventArgs e)
        {
            // The dialog is created outside the try so that the finally can dispose it on every
            // path.
            OpenFileDialog ofdTxtSelect = new OpenFileDialog();
            string dirPath = string.Empty;

            try
            {

                //ﾌｧｲﾙの存在チェックする
                ofdTxtSelect.CheckPathExists = true;
                // With both checks on, the dialog returns OK only for a path and file that exist.
                ofdTxtSelect.CheckFileExists = true;

                //ﾀｲﾄﾙの設定
                ofdTxtSelect.Title = SSConstLanguage.LanguageData.TitleFileLoadSelect;

                ofdTxtSelect.Filter = SSConstLanguage.LanguageData.DlgFilterTxtSelectDialog;

                //前回の参照先を初期ﾌｫﾙﾀﾞとする
                dirPath = MainDataList.SupportData.BefSettingDirectory;

                // The dialog opens in the folder last chosen, or in the application path when none
                // has been stored yet.
                if (string.IsNullOrEmpty(dirPath))
                {
                    dirPath = SSCommon.m_ApplicationPath;
                }
                
                ofdTxtSelect.InitialDirectory = dirPath;

                //ﾀﾞｲｱﾛｸﾞを表示
                if (ofdTxtSelect.ShowDialog() == DialogResult.OK)
                {
                    // The extension is checked after selection, because the dialog filter does not
                    // stop a typed name. "a.TXT" passes because of ToLower; "a.csv" shows a
                    // warning and leaves both txtReference and the stored folder unchanged.
                    if (Path.GetExtension(ofdTxtSelect.FileName).ToLower() != ".txt")
                    {
                        //メッセージ表示
                        SSCommon.MessageWarning(MessageCommon.MsgWarInvalidExtention);
                        return;
                    }

                    // txtReference is read-only, so this line is the only way the load path gets
                    // set.
                    this.txtReference.Text = ofdTxtSelect.FileName;

                    dirPath = Path.GetDirectoryName(ofdTxtSelect.FileName);
                    // Stores the chosen folder so the next dialog opens there.
                    MainDataList.SupportData.BefSettingDirectory = dirPath;

                }
            }
            catch (Exception ex)
            {
                //メッセージ表示
                SSCommon.MessageError(ex);
            }
            finally
            {
                if (ofdTxtSelect != null)
                    ofdTxtSelect.Dispose();
            }
        }

        /// <summary>
        /// 取込開始ボタンを押下した場合の処理
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnLoadStart_Click(object sender, System.EventArgs e)
        {
            // isDialogOK decides whether the finally marks the row as failed. It is set true on
            // success, on cancel and when the file is missing. Every early return after the
            // confirmation leaves it false, and so does an exception, so those cases show
            // GridFailure.
            bool isDialogOK = false;
            string strLoadFilePath = string.Empty;
            // The same variable holds both access-check streams; each is closed right after its
            // check, and the finally closes the last one again, which has no further effect on a
            // closed FileStream.
            FileStream fs = null;

            try
            {
                ////設定ファイルﾌﾙﾊﾟｽを取得。
                if (System.IO.File.Exists(this.txtReference.Text))
                {
                    // An empty or stale path in txtReference fails File.Exists and ends in the
                    // warning below.
                    strLoadFilePath = this.txtReference.Text;
                }
                else
                {
                    //ファイルが存在しない場合は終了
                    SSCommon.MessageWarning(MessageCommon.MsgWarFileLoadNotExistFile);
                    // A missing file is reported only as a warning; the row's status is left
                    // unchanged.
                    isDialogOK = true;
                    return;
                }

                //設定ファイル読み込みの確認
                if (SSCommon.MessageConfirm(MessageCommon.MsgConfFileLoad, true) == DialogResult.OK)
                {
                    string strDevicePath = string.Empty;
                    string strTemplatePath = string.Empty;
                    string strUpdateComment = string.Empty;
                    string strTwiceErrReason = string.Empty;

                    string strTermPath = string.Empty;
                    string strBuffPath = string.Empty;
                    

                    //設定ﾌｧｲﾙ取込ﾁｪｯｸ更新（実行中)
                    this.m_Grid.SetData(this.m_SelectRow, COL_STATUS, StatusCommon.GridExec);

                    // The selected terminal's CONS_NUMBER is saved from this entry before the file
                    // is parsed. It is written back into the loaded data after the checks, so a
                    // load never changes it.
                    var selectedTerment = MainDataList.TerminalList[this.m_SelectDevice];
                    //選択された端末のコンセント番号ｽﾄｱ
                    string strBgkLogCons = string.Empty;
                    //裏ﾛｸﾞｺﾝｾﾝﾄ番号格納__2013/12/27Ⅰ対策書№12(裏ﾛｸﾞで初期化確認時に挙動異常)
                    strBgkLogCons = selectedTerment.TerminalData["CONS_NUMBER"];
                    //2013/12/27 Ⅰ対策書№12 □ｺﾝｾﾝﾄ格納部位を念のため変更しておく。


                    strTermPath = Path.GetDirectoryName(selectedTerment.TerminalData["LoadDirectry"].ToString());
                    // "LoadDirectry" holds a file path, so both sides here are folders. Loading is
                    // refused when the chosen file sits in the same folder as the terminal's
                    // current setting file; for example, …\Setting\001.txt and …\Setting\other.txt
                    // match. The comparison is exact and case-sensitive.
                    strBuffPath = Path.GetDirectoryName(strLoadFilePath);

                    if (strBuffPath.Equals(strTermPath) == true)
                    {
                        SSCommon.MessageError(MessageCommon.MsgErrFileLoadFaile);
                        return;
                    }

                    // A null stream means the file could not be opened, and the load ends with an
                    // error. Both the terminal's current file and the chosen file must pass this
                    // check.
                    fs = SSCommon.IsCanAccessSettingFile(selectedTerment.TerminalData["LoadDirectry"].ToString());
                    if (fs == null)
                    {
                        SSCommon.MessageError(MessageCommon.MsgErrFileLoadFaile);
                        return;
                    }
                    else
                    {
                        fs.Close();
                    }

                    fs = SSCommon.IsCanAccessSettingFile(this.txtReference.Text);
                    if (fs == null)
                    {

                        SSCommon.MessageError(MessageCommon.MsgErrFileLoadFaile);
                        return;
                    }
                    else
                    {
                        fs.Close();
                    }

                    // Starts from a cleared TerminalDataList so that only values read from the
                    // file, plus defaults added below, end up in the new entry.
                    TerminalDataList terData = new TerminalDataList();
                    //装置端末情報エリアの初期化
                    SSCommon.ClearTerDataList(ref terData);


                    //読込んだファイルを解析して格納する。
                    SSCommon.IsSettingDataRead(strLoadFilePath, ref terData);

                    //CSVByUser 書込み時はここでﾌｧｲﾙ名を設定します。
                    SSCommon.CreateSaveFileName(terData.TerminalData["BI_NODE_NO"]);

                    //読込ファイル内にサウンドディレクトリ設定が無い場合
                    if (terData.TerminalData.ContainsKey("SoundDirectry") == false)
                    {
                        //サウンドディレクトリを既定のパスで作る
                        terData.TerminalData.Add("SoundDirectry", SSCommon.m_LoadSystemDirectry + "\\Sound");
                    }

                    // Reads SAVE_FOLDER and SYSTEM_NAME from SystemSetting.XML into the two
                    // variables. If that file can't be read, the exception reaches the catch below
                    // and the row is marked failed.
                    LoadUserSettingPath(ref strDevicePath, ref strTemplatePath);

                    //システムフォルダのフルパスを作成。
                    strDevicePath = SSCommon.m_ApplicationPath;
                    strDevicePath += "\\SystemData";


                    //端末リストに読込んだ端末名が登録されているか確認する。
                    if (MainDataList.TerminalList.ContainsKey(terData.TerminalData["BI_NODE_NO"]) == false)
                    {
                        // Reached when the node number in the file is not a TerminalList key. The
                        // next check also requires it to equal the selected terminal: with 002
                        // selected and a file for 003, it warns even when 003 exists. Both cases
                        // leave isDialogOK false, so the row ends as failed.
                        SSCommon.MessageWarning(MessageCommon.MsgWarFileLoadNotExistTerm);
                        return;
                    }

                    //選択された端末と読込ﾌｧｲﾙ内情報が違ったときメッセージを表示する。
                    if (this.m_SelectDevice.Equals(terData.TerminalData["BI_NODE_NO"]) == false)
                    {
                        SSCommon.MessageWarning(MessageCommon.MsgWarFileLoadNotExistTerm);
                        return;
                    }

                    // The marker stays set only while the checks and writes run; the finally
                    // always clears it.
                    SSCommon.WorkFormTitle = "FILE_LOAD";
                    //一貫性ﾁｪｯｸのメソッド実行
                    if (ErrChkCommon.IsConsistency(terData) == false)
                    {
                        //エラー時の処理。
                        SSCommon.MessageError(MessageCommon.MsgErrFileLoadNotConsistency);
                        return;
                    }

                    // Unlike IsConsistency, IsInputSettingFile reports an error by returning true,
                    // as the branch below shows.
                    ErrChkCommon commonClass = new ErrChkCommon();
                    //入力ﾁｪｯｸのメソッド実行
                    if (commonClass.IsInputSettingFile(ref terData))
                    {
                        //エラー時の処理。
                        SSCommon.MessageError(MessageCommon.MsgErrFileLoadErrFile);
                        return;
                    }

                    //コンセント番号を元の値に戻す
                    terData.TerminalData["CONS_NUMBER"] = strBgkLogCons;
                    //ﾊﾞｰｼﾞｮﾝｱｯﾌﾟに伴う処理
                    SSCommon.ReplaceSettingFileVerstion(ref terData, SSConst.UpdateInvoke.FileLoad);

                    // Called only after both checks pass and the saved CONS_NUMBER has been
                    // restored, so the new files are built from the final data.
                    SSCommon.FileCreateNewMoveOld(terData.TerminalData["BI_NODE_NO"], ref terData);
                    //RAMへの書込みとﾃﾞｨｽｸへの書込みが盛んに繰り返された為ﾃﾞｨｽｸへの書き込みは最終に集約

                    //装置情報ﾘｽﾄを格納する配列を作成
                    ArrayList arrWriteTerList = new ArrayList();

                    //一貫性ﾁｪｯｸと入力ﾁｪｯｸを全て通過した場合に端末リストを書込む
                    MainDataList.TerminalList.Remove(this.m_SelectDevice);
                    // Add would throw on an existing key, but the Remove just before it frees the
                    // same key, because the node number was already checked to equal
                    // m_SelectDevice.
                    MainDataList.TerminalList.Add(terData.TerminalData["BI_NODE_NO"], terData);

                    // The keys are copied into an array first, and then every terminal's setting
                    // file is written, not only the loaded one.
                    String[] ResultTerminalKey = MainDataList.TerminalList.Keys.ToArray();

                    //全端末の設定ファイルを書込む
                    for (int i = 0; i < MainDataList.TerminalList.Keys.Count; i++)
                    {
                        TerminalDataList workTermData = MainDataList.TerminalList[ResultTerminalKey[i]];
                        SSCommon.WriteSettingFile(workTermData.TerminalData["BI_NODE_NO"]);

                        // Only the file name of each terminal's setting file path is collected for
                        // the list file.
                        arrWriteTerList.Add(Path.GetFileName(workTermData.TerminalData["LoadDirectry"]));
                    }

                    //新しい設定ファイルの情報でグリッドを更新
                    string strKindCode = terData.TerminalData["BI_DEVICE_TYPE"];
                    // The new data goes to the selected terminal's row, m_SelectRow, the same row
                    // that gets the status.
                    this.m_Grid.SetData(this.m_SelectRow, COL_NUMBER, terData.TerminalData["BI_NODE_NO"]);
                    // Refreshes the selected row with the loaded name and location; the kind label
                    // uses the same KeyName mapping as InitializeGrid.
                    this.m_Grid.SetData(this.m_SelectRow, COL_NAME, terData.TerminalData["BI_DEVICE_NAME"]);
                    this.m_Grid.SetData(this.m_SelectRow, COL_LOCATION, terData.TerminalData["BI_LOCATION"]);
                    var dicItem = MainDataList.DeviceTypes[strKindCode];
                    string strKeyName = dicItem.KeyName;
                    switch (strKeyName)
                    {
                        case "IX-MV":
                            this.m_Grid.SetData(this.m_SelectRow, COL_KIND, SSConstLanguage.LanguageData.CmnTypeIxMvName);
                            break;
                        case "IX-DA":
                            this.m_Grid.SetData(this.m_SelectRow, COL_KIND, SSConstLanguage.LanguageData.CmnTypeIxDaName);
                            break;
                        case "IX-BA":
                            this.m_Grid.SetData(this.m_SelectRow, COL_KIND, SSConstLanguage.LanguageData.CmnTypeIxBaName);
                            break;
                    }

                    //設定ﾌｧｲﾙ取込ﾁｪｯｸ更新（完了)
                    this.m_Grid.SetData(this.m_SelectRow, COL_STATUS, StatusCommon.GridFin);

                    ////端末リスト用のファイルに書込む。
                    strDevicePath = SSCommon.m_LoadSystemDirectry + "\\CommonData";
                    // The list of collected file names is written to
                    // CommonData\SettingFileList.txt under the system directory.
                    strDevicePath += "\\SettingFileList.txt";

                    //端末情報ﾘｽﾄをﾌｧｲﾙに書込む。
                    SSCommon.WriteTerminalList(arrWriteTerList, strDevicePath);
                    // Marks a completed load so that the finally keeps the GridFin status.
                    isDialogOK = true;
                }
                else
                {
                    //Cancelボタンが押下された場合
                    isDialogOK = true;
                }
            }
            catch (Exception ex)
            {
                //メッセージ表示
                SSCommon.MessageError(ex);
            }
            finally
            {
                // Cleared on every path, including early returns and exceptions.
                SSCommon.WorkFormTitle = string.Empty;

                // Overwrites GridExec with GridFailure when the load stopped after the
                // confirmation, or when any exception occurred.
                if (isDialogOK == false)
                {
                    //設定ﾌｧｲﾙ取込ﾁｪｯｸ更新（失敗)
                    this.m_Grid.SetData(this.m_SelectRow, COL_STATUS, StatusCommon.GridFailure);
                }
                if (fs != null)
                {
                    fs.Close();
                }

            }
        }
        #endregion

        #region "ファイル作成とデータ格納共通メソッド"
        /// <summary>
        /// 設定ファイルをコピーする(Setting_ForUser)
        /// </summary>
        /// <param name="tstrPath"></param>設定ファイルパス
        /// <param name="tstrName"></param>設定ファイル名
        /// <param name="tstrSaveName"></param>新規ファイル名
        /// <param name="tstrCopyPath"></param>コピー元のﾌｧｲﾙﾊﾟｽ
        /// <param name="terData"></param>コピー元のディレクトリ
        /// <returns></returns>
        private bool IsSaveFileUser(string tstrPath, string tstrName, string tstrSaveName, string tstrCopyPath, TerminalDataList terData)
        {
            // Copies tstrCopyPath into tstrPath\tstrName\Setting_ForUser under tstrSaveName, then
            // moves the file named after terData's LoadDirectry into its old subfolder. Any
            // exception turns into a false result.
            string strFullPath = string.Empty;
            string strMoveFile = string.Empty;
            bool isFileCopyOk = false;
            try
            {
                strFullPath = tstrPath + "\\" + tstrName;

                // Creating the old subfolder also creates every missing parent, but this only
                // happens when the tstrPath\tstrName folder itself is missing.
                if (!Directory.Exists(strFullPath))
                {
                    Directory.CreateDirectory(strFullPath + "\\Setting_ForUser\\old");
                }
                strFullPath = strFullPath + "\\Setting_ForUser\\" + tstrSaveName;
                // File.Copy does not overwrite, so an existing file with the target name throws
                // and the method returns false.
                File.Copy(tstrCopyPath, strFullPath);

                //古いデータのファイル名と移動先のディレクトリを指定
                strFullPath = strFullPath + "\\Setting_ForUser\\old\\" + tstrSaveName;

                //old用フォルダに既存の設定ﾌｧｲﾙを移動する
                strFullPath = tstrPath + "\\" + tstrName;
                strFullPath = strFullPath + "\\Setting_ForUser\\";
                strFullPath = strFullPath + Path.GetFileName(terData.TerminalData["LoadDirectry"]);

                // An existing file with the terminal's current file name is moved into old,
                // replacing any earlier copy there.
                if (File.Exists(strFullPath))
                {
                    strMoveFile = tstrPath + "\\" + tstrName;
                    strMoveFile = strMoveFile + "\\Setting_ForUser\\old";
                    strMoveFile = strMoveFile + "\\" + Path.GetFileName(terData.TerminalData["LoadDirectry"]);
                    if (File.Exists(strMoveFile))
                    {
                        File.Delete(strMoveFile);
                    }
                    File.Move(strFullPath, strMoveFile);
                }
                isFileCopyOk = true;
            }
            catch (Exception)
            {
                isFileCopyOk = false;
            }
            return isFileCopyOk;
        }

        /// <summary>
        /// 設定ファイルをコピーする(Setting)
        /// </summary>
        /// <param name="tstrSaveName"></param>新規ファイル名
        /// <param name="tstrCopyPath"></param>コピー元のﾌｧｲﾙﾊﾟｽ
        /// <param name="terData"></param>コピー元のディレクトリ
        /// <returns></returns>
        private bool IsSaveFileSystem(string tstrSaveName, string tstrCopyPath, TerminalDataList terData)
        {

            // Copies tstrCopyPath into the system Setting folder under tstrSaveName, replacing any
            // file of that name, then moves the terminal's current setting file into Setting\old.
            // Any exception turns into a false result.
            string strFullPath = string.Empty;
            string strMoveFile = string.Empty;
            bool isFileCopyOk = false;
            try
            {
                strFullPath = SSCommon.m_LoadSystemDirectry;
                // The four subfolders are created only when the system directory itself is
                // missing.
                if (!Directory.Exists(strFullPath))
                {
                    Directory.CreateDirectory(strFullPath);
                    Directory.CreateDirectory(strFullPath + "\\CommonData");
                    Directory.CreateDirectory(strFullPath + "\\Setting");
                    Directory.CreateDirectory(strFullPath + "\\Sound");
                    Directory.CreateDirectory(strFullPath + "\\old");
                }
                //新しいデータのファイル名とコピー先を指定
                strFullPath = strFullPath + "\\Setting\\" + tstrSaveName;
                if (File.Exists(strFullPath))
                {
                    // Deleting first lets the copy below succeed when the target already exists.
                    File.Delete(strFullPath);
                }
                File.Copy(tstrCopyPath, strFullPath);

                strFullPath = SSCommon.m_LoadSystemDirectry;

                if (!Directory.Exists(strFullPath))
                {
                    Directory.CreateDirectory(strFullPath);
                }

                //古いデータのファイル名と移動先のディレクトリを指定
                strFullPath = SSCommon.m_LoadSystemDirectry;
                strFullPath += "\\Setting\\old";
                // The old file keeps its name inside Setting\old, which is a different folder from
                // the root old created above.
                strFullPath = strFullPath + "\\" + Path.GetFileName(terData.TerminalData["LoadDirectry"]);
                // A move happens only when the terminal's current setting file exists; an earlier
                // backup with the same name is deleted first so that File.Move can't fail on it.
                if (File.Exists(terData.TerminalData["LoadDirectry"].ToString()))
                {
                    if (File.Exists(strFullPath))
                    {
                        File.Delete(strFullPath);
                    }
                    File.Move(terData.TerminalData["LoadDirectry"].ToString(), strFullPath);
                }
                isFileCopyOk = true;
            }
            catch (Exception)
            {
                isFileCopyOk = false;
            }

            return isFileCopyOk;
        }
        #endregion

        #region "メソッド"
        /// <summary>
        /// Reads CommonData\SystemSetting.XML under the system directory with the configured
        /// encoding. SYSTEM elements whose KEYNAME is SAVE_FOLDER or SYSTEM_NAME set rstrPath or
        /// rstrName, and the last matching element wins. The ref values stay as they were when no
        /// match is found, and errors are passed on to the caller.
        /// </summary>
        private void LoadUserSettingPath(ref string rstrPath, ref string rstrName)
        {
            string strFile = string.Empty;
            string strKeyName = string.Empty;
            string strValue = string.Empty;
            try
            {
                strFile = SSCommon.m_LoadSystemDirectry;

                strFile += "\\CommonData\\SystemSetting.XML";

                using (StreamReader sr = new StreamReader(strFile, SSCommon.m_FileFormatEncoding))
                {
                    using (XmlTextReader xtr = new XmlTextReader(sr))
                    {
                        // With no resolver, nothing that the document refers to outside itself is
                        // fetched.
                        xtr.XmlResolver = null;

                        while (xtr.Read())
                        {
                            // Skips whitespace, comments and processing instructions so that the
                            // element checks below see content nodes.
                            xtr.MoveToContent();
                            if (xtr.LocalName == "SYSTEM" && xtr.NodeType == XmlNodeType.Element && xtr.HasAttributes == true)
                            {
                                for (int i = 0; i < xtr.AttributeCount; i++)
                                {
                                    // Moves the reader onto each attribute in turn so that Name
                                    // and Value describe that attribute.
                                    xtr.MoveToAttribute(i);
                                    if (xtr.Name == "KEYNAME")
                                    {
                                        strKeyName = xtr.Value;
                                    }
                                    else if (xtr.Name == "VALUE")
                                    {
                                        strValue = xtr.Value;
                                    }
                                }
                                // The key is applied only when both attribute values are
                                // non-empty.
                                if (string.IsNullOrEmpty(strKeyName) == false
                                    && string.IsNullOrEmpty(strValue) == false)
                                {
                                    switch (strKeyName)
                                    {
                                        case "SAVE_FOLDER":    
                                            rstrPath = strValue;
                                            break;
                                        case "SYSTEM_NAME":
                                            rstrName = strValue;
                                            break;
                                        default:
                                            break;
                                    }
                                }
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

    }
    #endregion
}
