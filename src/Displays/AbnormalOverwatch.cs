/*
 * Builds a child display that lists terminals and routes whose abnormal-data entry has Success set
 * to false, each in its own read-only grid. The constructor creates the designer controls, applies
 * Arial fonts and localized captions, and then fills the terminal grid from
 * MainDataList.AbnormalList and the route grid from MainDataList.AbnormalRouteList. Both fill
 * methods look up terminal details in MainDataList.TerminalList and device kinds in
 * MainDataList.DeviceTypes, so those shared dictionaries must already hold every referenced key.
 * The header label widths are computed from the grid column widths after the columns are sized, so
 * the labels line up with the grids.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using C1.Win.C1FlexGrid;
using BraveBex.Controls;
using BraveBex.Forms;
using BraveBex.Commons;
using BraveBex.ConfigFiles;
using System.Linq;
using System.Drawing;

#region Class AbnormalOverwatch
namespace BraveBex.Displays
{
    /// <summary>
    /// A display that is only filled once, in its constructor; the grids do not refresh if
    /// MainDataList changes later.
    /// </summary>
    public class AbnormalOverwatch : ChildDisplay
    {
        #region Constants
        /// <summary>
        /// Column indexes for the terminal grid; the route grid code also uses them, because
        /// indexes 0 to 4 hold the same fields in both grids.
        /// </summary>
        private const int COL_NUMBER = 0;
        private const int COL_NAME = 1;
        private const int COL_LOCATION = 2;
        private const int COL_KIND = 3;
        private const int COL_IP = 4;
        /// <summary>
        /// Column indexes for the route grid; DIP (4) holds the destination IP and SIP (5) holds
        /// the source IP.
        /// </summary>
        private const int COL_R_NUMBER = 0;
        private const int COL_R_NAME = 1;
        private const int COL_R_LOCATION = 2;
        private const int COL_R_KIND = 3;
        private const int COL_R_DIP = 4;
        private const int COL_R_SIP = 5;
        /// <summary>
        /// Grid shape values: COLS_COUNT is the terminal grid's column count, and the route grid
        /// adds one column to it.
        /// </summary>
        private const int ROWS_COUNT = 1;
        private const int COLS_COUNT = 5;
        /// <summary>
        /// One fixed header row (row 0) and no fixed columns, so data rows start at index 1.
        /// </summary>
        private const int ROWS_FIEXD = 1;
        private const int COLS_FIEXD = 0;
        #endregion

        #region Controls
        /// <summary>
        /// Component container that Dispose releases only when it is non-null.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Label lblFileSelect;
        private System.Windows.Forms.Label lblMainTitle;
        private System.Windows.Forms.Label lblAbnormalTerList;
        /// <summary>
        /// Grid of failed terminals, one row per AbnormalList entry whose Success is false.
        /// </summary>
        private BraveBex.Controls.BaseGrid gdAbnormalTerList;
        private Microsoft.VisualBasic.PowerPacks.RectangleShape rctTitle;
        private Microsoft.VisualBasic.PowerPacks.ShapeContainer shapeContainer1;
        private System.Windows.Forms.Label lblAbnormalRootList;
        /// <summary>
        /// Grid of failed routes, one row per AbnormalRouteList entry whose Success is false.
        /// </summary>
        private BraveBex.Controls.BaseGrid gdAbnormalRootList;
        private System.Windows.Forms.Label lblSource;
        private System.Windows.Forms.Label lblDestination;
        #endregion

        #region Constructors
        /// <summary>Initializes the abnormal overwatch display.</summary>
        /// <exception cref="Exception"></exception>
        public AbnormalOverwatch()
        {
            try
            {
                // Must run before the other initializers, because they read and size the controls
                // it creates.
                InitializeComponent();
                // Initialize all caption text.
                this.InitializeFontAndLabelText();
                // Initialize terminal list.
                this.InitializeTerListGrid();
                // Initialize route fromat. 
                this.InitializeRootListGrid();
                //--- Set title form ---
                this.Text = SSCommon.m_TitleAbnormal;
                // Check if something wrong.
                if (MainDataList.AbnormalList.Count > 0)
                {
                    // The message appears whenever AbnormalList has any entry, even if every entry
                    // has Success set to true and the grids stay empty.
                    lblFileSelect.Text = MessageCommon.MsgOverWatch;
                }
                else
                {
                    // With no abnormal entries the label is blanked, which clears the empty
                    // placeholder set by the designer.
                    lblFileSelect.Text = "";
                }
                // Set Language
                SSCommon.SetControlText(this.Controls, this.Name);

            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        #endregion

        #region Intialize Display
        /// <summary>This is method intialize terminal list</summary>
        /// <exception cref="Exception"></exception>
        private void InitializeTerListGrid()
        {
            try
            {
                //---------- Initilize the grid ----------
                gdAbnormalTerList.Rows.Count = 1;
                // Rows.Count = 1 on the line above keeps only the header row and clears any
                // earlier data; the data rows are added again below.
                gdAbnormalTerList.Cols.Count = COLS_COUNT;
                // Overrides the designer's two fixed rows with one, so row 0 is the only header
                // and row 1 is the first data row.
                gdAbnormalTerList.Rows.Fixed = ROWS_FIEXD;
                gdAbnormalTerList.Cols.Fixed = COLS_FIEXD;
                //Set value for header
                gdAbnormalTerList.SetData(0, COL_NUMBER, SSCommon.m_ColCaption02);
                // Header captions come from SSCommon and follow the column index constants.
                gdAbnormalTerList.SetData(0, COL_NAME, SSCommon.m_ColCaption03);
                gdAbnormalTerList.SetData(0, COL_LOCATION, SSCommon.m_ColCaption04);
                gdAbnormalTerList.SetData(0, COL_KIND, SSCommon.m_ColCaption05);
                gdAbnormalTerList.SetData(0, COL_IP, SSCommon.m_ColCaption16);
                //Set size of columns
                gdAbnormalTerList.Cols[COL_NUMBER].Width = 57;
                // Widths in pixels; together the five columns are 57+150+150+200+102 = 659.
                gdAbnormalTerList.Cols[COL_NAME].Width = 150;
                gdAbnormalTerList.Cols[COL_LOCATION].Width = 150;
                gdAbnormalTerList.Cols[COL_KIND].Width = 200;
                gdAbnormalTerList.Cols[COL_IP].Width = 102;
                // Set value readonly
                for (int i = 0; i < gdAbnormalTerList.Cols.Count; i++)
                {
                    // Every column is read-only, so the grid is for viewing only.
                    gdAbnormalTerList.Cols[i].AllowEditing = false;
                }
                // Set size of list
                int width = 0;
                // Sums all column widths (659); the label above the grid is then set to 662, which
                // is 3 pixels wider so it covers the grid border.
                for(int i = 0; i < gdAbnormalTerList.Cols.Count; i++)
                {
                    width += gdAbnormalTerList.Cols[i].Width;
                }
                // Set size of one route
                lblAbnormalTerList.Size = new Size(width + 3, lblAbnormalTerList.Size.Height);
                // Set current row
                int indexRow = gdAbnormalTerList.Rows.Fixed;
                // List key from abnormalList
                string[] listKeyArray = MainDataList.AbnormalList.Keys.ToArray();
                // Loop all element in abnormalList
                for(int i = 0; i < listKeyArray.Length; i++)
                {
                    // Get element with key
                    AbnormalDataList abnormalDataList = MainDataList.AbnormalList[listKeyArray[i]];
                    // Check dont succes
                    if (!abnormalDataList.Success)
                    {
                        // get terminalData
                        TerminalDataList terminalDataList = MainDataList.TerminalList[listKeyArray[i]];
                        // add new row
                        gdAbnormalTerList.Rows.Add();
                        // Get deviceType
                        string deviceType = terminalDataList.TerminalData["BI_DEVICE_TYPE"];
                        // Set data
                        gdAbnormalTerList.SetData(indexRow, COL_NUMBER, terminalDataList.TerminalData["BI_NODE_NO"]);
                        // Each AbnormalList key is also used as the TerminalList key, so every
                        // failed key must exist there. indexRow increases only when a row is
                        // added, which keeps the data rows contiguous even when successful entries
                        // are skipped.
                        gdAbnormalTerList.SetData(indexRow, COL_NAME, terminalDataList.TerminalData["BI_DEVICE_NAME"]);
                        gdAbnormalTerList.SetData(indexRow, COL_LOCATION, terminalDataList.TerminalData["BI_LOCATION"]);
                        // Set device
                        switch (MainDataList.DeviceTypes[deviceType].KeyName)
                        {
                            // Only the IX-MV, IX-DA and IX-BA kinds get a localized name; any
                            // other KeyName leaves the Kind cell empty.
                            case "IX-MV":
                                gdAbnormalTerList.SetData(indexRow, COL_KIND, SSConstLanguage.LanguageData.CmnTypeIxMvName);
                                break;
                            case "IX-DA":
                                gdAbnormalTerList.SetData(indexRow, COL_KIND, SSConstLanguage.LanguageData.CmnTypeIxDaName);
                                break;
                            case "IX-BA":
                                gdAbnormalTerList.SetData(indexRow, COL_KIND, SSConstLanguage.LanguageData.CmnTypeIxBaName);
                                break;
                        }
                        // Set IPSource
                        gdAbnormalTerList.SetData(indexRow, COL_IP, abnormalDataList.IPSource);
                        // Set background color
                        gdAbnormalTerList.Rows[indexRow].StyleNew.BackColor = SSCommon.m_ColorUnEditable;
                        // Set current row
                        indexRow++;
                    }
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>This is method intialize route list</summary>
        /// <exception cref="Exception"></exception>
        private void InitializeRootListGrid()
        {
            try
            {
                //---------- Initilize the grid ----------
                gdAbnormalRootList.Rows.Count = 1;
                // Six columns: the five terminal columns plus a source-IP column at index 5.
                gdAbnormalRootList.Cols.Count = COLS_COUNT + 1;
                gdAbnormalRootList.Rows.Fixed = ROWS_FIEXD;
                gdAbnormalRootList.Cols.Fixed = COLS_FIEXD;
                //Set value for header
                gdAbnormalRootList.SetData(0, COL_NUMBER, SSCommon.m_ColCaption02);
                gdAbnormalRootList.SetData(0, COL_NAME, SSCommon.m_ColCaption03);
                gdAbnormalRootList.SetData(0, COL_LOCATION, SSCommon.m_ColCaption04);
                gdAbnormalRootList.SetData(0, COL_KIND, SSCommon.m_ColCaption05);
                gdAbnormalRootList.SetData(0, COL_IP, SSCommon.m_ColCaption16);
                // The extra column reuses the IP caption; the lblSource and lblDestination labels
                // above the grid tell the two IP columns apart.
                gdAbnormalRootList.SetData(0, COL_IP + 1, SSCommon.m_ColCaption16);
                //Set size of columns
                gdAbnormalRootList.Cols[COL_R_NUMBER].Width = 57;
                // The first five widths match the terminal grid (659 total), and the source-IP
                // column adds 320.
                gdAbnormalRootList.Cols[COL_R_NAME].Width = 150;
                gdAbnormalRootList.Cols[COL_R_LOCATION].Width = 150;
                gdAbnormalRootList.Cols[COL_R_KIND].Width = 200;
                gdAbnormalRootList.Cols[COL_R_DIP].Width = 102;
                gdAbnormalRootList.Cols[COL_R_SIP].Width = 320;
                // Set value readonly
                for (int i = 0; i < gdAbnormalRootList.Cols.Count; i++)
                {
                    // All six columns are made read-only.
                    gdAbnormalRootList.Cols[i].AllowEditing = false;
                }
                // Set size of list
                int width01 = 0;
                // Sums only the first five columns (659), so lblSource spans 662 pixels over the
                // terminal-information part of the grid.
                for (int i = 0; i < gdAbnormalRootList.Cols.Count - 1; i++)
                {
                    width01 += gdAbnormalRootList.Cols[i].Width;
                }
                // Set size of one route
                lblSource.Size = new Size(width01 + 3, lblAbnormalRootList.Size.Height);
                // Adds column 5 (320), giving 979; the route list label becomes 982 wide and spans
                // the whole grid. lblDestination is 322 wide, column 5 plus 2.
                width01 += gdAbnormalRootList.Cols[5].Width;
                lblAbnormalRootList.Size = new Size(width01 + 3, lblAbnormalRootList.Size.Height);
                lblDestination.Size = new Size(gdAbnormalRootList.Cols[5].Width + 2, lblAbnormalRootList.Size.Height);
                // Set current row
                int indexRow = gdAbnormalRootList.Rows.Fixed;
                // List key from abnormalList
                int[] listKeyArray = MainDataList.AbnormalRouteList.Keys.ToArray();
                // Loop all element in abnormalList
                for (int i = 0; i < listKeyArray.Length; i++)
                {
                    // Get element with key
                    AbnormalDataList abnormalDataList = MainDataList.AbnormalRouteList[listKeyArray[i]];
                    // Check dont succes
                    if (!abnormalDataList.Success)
                    {
                        // get terminalData
                        TerminalDataList terminalDataList = MainDataList.TerminalList[abnormalDataList.TerminalNumber];
                        // Get deviceType
                        string deviceType = terminalDataList.TerminalData["BI_DEVICE_TYPE"];
                        // add new row
                        gdAbnormalRootList.Rows.Add();
                        // Set data
                        gdAbnormalRootList.SetData(indexRow, COL_NUMBER, terminalDataList.TerminalData["BI_NODE_NO"]);
                        // Route keys are ints and are not terminal keys; the terminal is found
                        // through the entry's TerminalNumber. Unlike terminal rows, route rows
                        // keep the default background colour.
                        gdAbnormalRootList.SetData(indexRow, COL_NAME, terminalDataList.TerminalData["BI_DEVICE_NAME"]);
                        gdAbnormalRootList.SetData(indexRow, COL_LOCATION, terminalDataList.TerminalData["BI_LOCATION"]);
                        // Set device
                        switch (MainDataList.DeviceTypes[deviceType].KeyName)
                        {
                            // Same device-kind mapping as the terminal grid; any unlisted kind
                            // leaves the cell empty.
                            case "IX-MV":
                                gdAbnormalRootList.SetData(indexRow, COL_KIND, SSConstLanguage.LanguageData.CmnTypeIxMvName);
                                break;
                            case "IX-DA":
                                gdAbnormalRootList.SetData(indexRow, COL_KIND, SSConstLanguage.LanguageData.CmnTypeIxDaName);
                                break;
                            case "IX-BA":
                                gdAbnormalRootList.SetData(indexRow, COL_KIND, SSConstLanguage.LanguageData.CmnTypeIxBaName);
                                break;
                        }
                        // Set IPDestination
                        gdAbnormalRootList.SetData(indexRow, COL_IP, abnormalDataList.IPDesttination);
                        // Set IPSource
                        gdAbnormalRootList.SetData(indexRow, COL_IP + 1, abnormalDataList.IPSource);
                        // Set current row
                        indexRow++;
                    }
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// This method is used for initializing label names, buttons and font of controls of the form.
        /// </summary>
        /// <exception cref="Exception"></exception>
        private void InitializeFontAndLabelText()
        {
            // Errors here are shown through SSCommon.MessageError instead of being rethrown, so
            // the constructor goes on and fills the grids even if fonts or captions fail.
            try
            {
                // define Main Title font
                lblMainTitle.Font = new Font("Arial", 14.25f, ((FontStyle.Bold)));

                // define label file name font
                lblFileSelect.Font = new Font("Arial", 11.25f, ((FontStyle.Bold)));

                // define label abnormal list font
                lblAbnormalTerList.Font = new Font("Arial", 11.25f, ((FontStyle.Bold)));

                // define grid abnormal list font
                gdAbnormalTerList.Styles[0].Font = new Font("Arial", 9f);

                // define label abnormal list font
                lblAbnormalRootList.Font = new Font("Arial", 11.25f, (FontStyle.Bold));

                // define label source font
                lblSource.Font = new Font("Arial", 11.25f, (FontStyle.Bold));

                // define label destination font
                lblDestination.Font = new Font("Arial", 11.25f, (FontStyle.Bold));

                // define grid abnormal list font
                gdAbnormalRootList.Styles[0].Font = new Font("Arial", 9f);

                // Set label text
                lblMainTitle.Text = SSConstLanguage.LanguageData.FalMoniLblDisplayTitle;
                // Captions come from SSConstLanguage.LanguageData and replace the designer's fixed
                // text. The fonts set above replace the designer's MS UI Gothic with Arial at the
                // same sizes.
                lblAbnormalTerList.Text = SSConstLanguage.LanguageData.FalMoniLblTerList;
                lblAbnormalRootList.Text = SSConstLanguage.LanguageData.FalMoniLblRouteList;
                lblSource.Text = SSConstLanguage.LanguageData.FalMoniLblSourceInfo;
                lblDestination.Text = SSConstLanguage.LanguageData.FalMoniLblDestinationInfo;
            }
            catch (Exception ex)
            {
                // Reports the error to the user and returns normally.
                SSCommon.MessageError(ex);
            }
        }
        #endregion

        #region Designer
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // components is disposed only on an explicit dispose, not during finalization, and
            // only if it was ever created.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            // Always called so the base display releases its own resources and child controls.
            base.Dispose(disposing);
        }

        /// <summary>
        /// Required method for Designer support.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(AbnormalOverwatch));
            this.lblFileSelect = new System.Windows.Forms.Label();
            this.lblMainTitle = new System.Windows.Forms.Label();
            this.lblAbnormalTerList = new System.Windows.Forms.Label();
            this.gdAbnormalTerList = new BraveBex.Controls.BaseGrid();
            this.rctTitle = new Microsoft.VisualBasic.PowerPacks.RectangleShape();
            this.shapeContainer1 = new Microsoft.VisualBasic.PowerPacks.ShapeContainer();
            this.lblAbnormalRootList = new System.Windows.Forms.Label();
            this.gdAbnormalRootList = new BraveBex.Controls.BaseGrid();
            this.lblSource = new System.Windows.Forms.Label();
            this.lblDestination = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.gdAbnormalTerList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gdAbnormalRootList)).BeginInit();
            this.SuspendLayout();
            // 
            // lblFileSelect
            // 
            this.lblFileSelect.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblFileSelect.Location = new System.Drawing.Point(11, 77);
            this.lblFileSelect.Name = "lblFileSelect";
            this.lblFileSelect.Size = new System.Drawing.Size(1001, 25);
            this.lblFileSelect.TabIndex = 40;
            // 
            // lblMainTitle
            // 
            this.lblMainTitle.Font = new System.Drawing.Font("MS UI Gothic", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblMainTitle.Location = new System.Drawing.Point(15, 17);
            this.lblMainTitle.Name = "lblMainTitle";
            this.lblMainTitle.Size = new System.Drawing.Size(995, 43);
            this.lblMainTitle.TabIndex = 30;
            this.lblMainTitle.Text = "異常監視";
            this.lblMainTitle.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblAbnormalTerList
            // 
            this.lblAbnormalTerList.BackColor = System.Drawing.Color.AliceBlue;
            this.lblAbnormalTerList.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblAbnormalTerList.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblAbnormalTerList.Location = new System.Drawing.Point(11, 122);
            this.lblAbnormalTerList.Name = "lblAbnormalTerList";
            this.lblAbnormalTerList.Size = new System.Drawing.Size(686, 19);
            this.lblAbnormalTerList.TabIndex = 35;
            this.lblAbnormalTerList.Text = "異常発生端末List";
            this.lblAbnormalTerList.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // gdAbnormalTerList
            // 
            this.gdAbnormalTerList.AllowDragging = C1.Win.C1FlexGrid.AllowDraggingEnum.None;
            this.gdAbnormalTerList.AllowMerging = C1.Win.C1FlexGrid.AllowMergingEnum.Custom;
            this.gdAbnormalTerList.AutoClipboard = true;
            this.gdAbnormalTerList.ColumnInfo = "0,0,0,0,0,90,Columns:";
            this.gdAbnormalTerList.Location = new System.Drawing.Point(11, 139);
            this.gdAbnormalTerList.Name = "gdAbnormalTerList";
            this.gdAbnormalTerList.Rows.Count = 2;
            this.gdAbnormalTerList.Rows.DefaultSize = 18;
            this.gdAbnormalTerList.Rows.Fixed = 2;
            this.gdAbnormalTerList.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.gdAbnormalTerList.ScrollOptions = C1.Win.C1FlexGrid.ScrollFlags.DelayedScroll;
            this.gdAbnormalTerList.Size = new System.Drawing.Size(680, 220);
            this.gdAbnormalTerList.StyleInfo = resources.GetString("gdAbnormalTerList.StyleInfo");
            this.gdAbnormalTerList.TabIndex = 28;
            // 
            // rctTitle
            // 
            this.rctTitle.BorderColor = System.Drawing.Color.DarkOrange;
            this.rctTitle.BorderWidth = 2;
            this.rctTitle.Location = new System.Drawing.Point(14, 16);
            this.rctTitle.Name = "rctTitle";
            this.rctTitle.Size = new System.Drawing.Size(997, 45);
            // 
            // shapeContainer1
            // 
            this.shapeContainer1.Location = new System.Drawing.Point(0, 0);
            this.shapeContainer1.Margin = new System.Windows.Forms.Padding(0);
            this.shapeContainer1.Name = "shapeContainer1";
            this.shapeContainer1.Shapes.AddRange(new Microsoft.VisualBasic.PowerPacks.Shape[] {
            this.rctTitle});
            this.shapeContainer1.Size = new System.Drawing.Size(1077, 660);
            this.shapeContainer1.TabIndex = 41;
            this.shapeContainer1.TabStop = false;
            // 
            // lblAbnormalRootList
            // 
            this.lblAbnormalRootList.BackColor = System.Drawing.Color.AliceBlue;
            this.lblAbnormalRootList.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblAbnormalRootList.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblAbnormalRootList.Location = new System.Drawing.Point(11, 391);
            this.lblAbnormalRootList.Name = "lblAbnormalRootList";
            this.lblAbnormalRootList.Size = new System.Drawing.Size(806, 19);
            this.lblAbnormalRootList.TabIndex = 43;
            this.lblAbnormalRootList.Text = "異常発生経路List";
            this.lblAbnormalRootList.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // gdAbnormalRootList
            // 
            this.gdAbnormalRootList.AllowDragging = C1.Win.C1FlexGrid.AllowDraggingEnum.None;
            this.gdAbnormalRootList.AllowMerging = C1.Win.C1FlexGrid.AllowMergingEnum.Custom;
            this.gdAbnormalRootList.AutoClipboard = true;
            this.gdAbnormalRootList.ColumnInfo = "0,0,0,0,0,90,Columns:";
            this.gdAbnormalRootList.Location = new System.Drawing.Point(11, 426);
            this.gdAbnormalRootList.Name = "gdAbnormalRootList";
            this.gdAbnormalRootList.Rows.Count = 2;
            this.gdAbnormalRootList.Rows.DefaultSize = 18;
            this.gdAbnormalRootList.Rows.Fixed = 2;
            this.gdAbnormalRootList.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.gdAbnormalRootList.ScrollOptions = C1.Win.C1FlexGrid.ScrollFlags.DelayedScroll;
            this.gdAbnormalRootList.Size = new System.Drawing.Size(1001, 220);
            this.gdAbnormalRootList.StyleInfo = resources.GetString("gdAbnormalRootList.StyleInfo");
            this.gdAbnormalRootList.TabIndex = 42;
            // 
            // lblSource
            // 
            this.lblSource.BackColor = System.Drawing.Color.AliceBlue;
            this.lblSource.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblSource.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblSource.Location = new System.Drawing.Point(11, 409);
            this.lblSource.Name = "lblSource";
            this.lblSource.Size = new System.Drawing.Size(805, 19);
            this.lblSource.TabIndex = 44;
            this.lblSource.Text = "送信元端末情報";
            this.lblSource.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblDestination
            // 
            this.lblDestination.BackColor = System.Drawing.Color.AliceBlue;
            this.lblDestination.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblDestination.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblDestination.Location = new System.Drawing.Point(671, 409);
            this.lblDestination.Name = "lblDestination";
            this.lblDestination.Size = new System.Drawing.Size(328, 19);
            this.lblDestination.TabIndex = 45;
            this.lblDestination.Text = "送信先情報";
            this.lblDestination.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // AbnormalOverwatch
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(1077, 660);
            this.Controls.Add(this.lblDestination);
            this.Controls.Add(this.lblSource);
            this.Controls.Add(this.lblAbnormalRootList);
            this.Controls.Add(this.gdAbnormalRootList);
            this.Controls.Add(this.lblFileSelect);
            this.Controls.Add(this.lblMainTitle);
            this.Controls.Add(this.lblAbnormalTerList);
            this.Controls.Add(this.gdAbnormalTerList);
            this.Controls.Add(this.shapeContainer1);
            this.Name = "AbnormalOverwatch";
            this.Text = "AbnormalOverwatch";
            ((System.ComponentModel.ISupportInitialize)(this.gdAbnormalTerList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gdAbnormalRootList)).EndInit();
            this.ResumeLayout(false);
        }
        #endregion
    }
}
#endregion
