/*
 * Shows a settings grid inside a child window of the main form. Both constructors first build the
 * designer controls, then lay out the grid headers and node-number column, set a 9-point Arial
 * font and apply localized control text; any exception is shown as an error and the window closes.
 * The parameterless path also sets the title, styles the first columns, maps device type ids to
 * localized names and attaches the edit and selection handlers. The parent-form path only rebuilds
 * headers and node numbers. Selecting a data row writes its node number into shared SSCommon state
 * and the parent's device type label.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using C1.Win.C1FlexGrid;
using BraveBex.Commons;
using BraveBex.Forms;
using BraveBex.Controls;
using BraveBex.ConfigFiles;
using System.Text;


namespace BraveBex.Displays
{
    public class ListSetting : ChildDisplay
    {
        private IContainer components;
        public SystemConfigGrid gdSysConf;
        /// <summary>
        /// Passed by ref to CreateHeaderCaption, so that call may replace this instance as well as
        /// read it.
        /// </summary>
        private ArrayList g_aryHeaderName = new ArrayList();
        private TerminalDataList ssData = new TerminalDataList();
        private ContextMenu cmGrid = new ContextMenu();

        /// <summary>
        /// Constructs the System Configuration window
        /// </summary>
        public ListSetting()
        {
            try
            {
                // Must run first: gdSysConf is only created here, and every later step
                // dereferences it.
                InitializeComponent();

                //Initialize data grid size
                InitializeGrid();

                //Change the font size to 9
                this.gdSysConf.Styles[CellStyleEnum.Normal].Font = new System.Drawing.Font("Arial",9);

                //Set window title
                this.Text = SSCommon.m_TitleList;

                //Change language title on form
                SSCommon.SetControlText(this.Controls, this.Name);//cmn0052_en

            }
            catch (Exception e)
            {
                // Exceptions rethrown by InitializeGrid land here too, so a failed grid setup is
                // reported and the window closes.
                SSCommon.MessageError(e.Message);
                Close();
            }
        }

        /// <summary>
        ///  Constructor valued parent form
        /// </summary>
        /// <param name="mainForm"></param>
        public ListSetting(Parent mainForm)
        {
            try
            {
                // Unlike the parameterless constructor, this path sets no window title and
                // attaches no grid event handlers.
                InitializeComponent();
                //Initialize data grid size
                InitializeGrid_ChangeLanguage();

                //Change the font size to 9
                this.gdSysConf.Styles[CellStyleEnum.Normal].Font = new System.Drawing.Font("Arial", 9);

                //Change language title on form
                SSCommon.SetControlText(this.Controls, this.Name);//cmn0052_en
            }
            catch (Exception e)
            {
                SSCommon.MessageError(e.Message);
                Close();

            }
        }

        /// <summary>
        /// Initialize the data grid
        /// </summary>
        private void InitializeGrid()
        {
            try
            {
                //Called to set the appropriate row and column
                gdSysConf.Rows.Fixed = 5;
                // Count equals Fixed, so the grid starts with header rows only and no data rows.
                gdSysConf.Rows.Count = 5;
                gdSysConf.Cols.Count = 1000;
                gdSysConf.Cols.Fixed = 0;

                gdSysConf.CreateHeaderCaption(ref g_aryHeaderName);
                gdSysConf.CreateHeaderStyle();


                gdSysConf.DragMode = DragModeEnum.Manual;
                gdSysConf.SwicthColVisible(gdSysConf.Cols[1].Name);

                // Frozen = 6 keeps columns 0 to 5 in view on horizontal scroll. The loop below
                // recolours only columns 1 to 5; column 0 keeps the AliceBlue style set in
                // ColumnInfo.
                gdSysConf.Cols.Frozen = 6;

                for (int iCol = 1; iCol < 6; iCol++)
                {
                    // Each column gets its own named style, so setting BackColor on it does not
                    // affect the other columns.
                    gdSysConf.Cols[iCol].Style = gdSysConf.Styles.Add(gdSysConf.Cols[iCol].Name);
                    gdSysConf.Cols[iCol].Style.BackColor = SSCommon.m_ColorEditable;
                }


                ComboBox combo = new ComboBox();
                var terminal = new Hashtable();
                combo.DropDownStyle = ComboBoxStyle.DropDownList;
                var keys = MainDataList.DeviceTypes.Keys.ToArray();

                // Only the three listed key names get an entry; other device types are left out of
                // the map. int.Parse throws on a non-numeric id, and two ids that parse to the
                // same number make Hashtable.Add throw; both reach the catch below.
                foreach (var id in MainDataList.DeviceTypes.Keys)
                {
                    switch (MainDataList.DeviceTypes[id].KeyName)
                    {
                        case "IX-MV":
                            terminal.Add(int.Parse(id), SSConstLanguage.LanguageData.CmnTypeIxMvName);
                            break;

                        case "IX-DA":
                            terminal.Add(int.Parse(id), SSConstLanguage.LanguageData.CmnTypeIxDaName);
                            break;

                        case "IX-BA":
                            terminal.Add(int.Parse(id), SSConstLanguage.LanguageData.CmnTypeIxBaName);
                            break;
                    }
                }

                //Get data of terminal kind collection
                gdSysConf.Cols["BI_DEVICE_TYPE"].DataType = typeof(int);
                // The cell stores the integer id, and the map supplies the localized name shown
                // for it.
                gdSysConf.Cols["BI_DEVICE_TYPE"].DataMap = terminal;

                //Set information of base terminal
                int pNodeNumber = 1;
                // The counter starts at 1 and rises by one per row from the first data row. With
                // Fixed = 5 and Count = 5, as set above, the loop body does not run at all.
                for (int iRow = gdSysConf.Rows.Fixed; iRow < gdSysConf.Rows.Count; iRow++)
                {
                    gdSysConf.SetData(iRow, 0, SSCommon.ZeroFillFormat(pNodeNumber, 3));
                    pNodeNumber++;
                }

                //Construct a delegate function
                gdSysConf.AfterEdit += SysConfGrid_AfterEdit;
                // Attached only in this path, so the window built through the parent-form
                // constructor does not react to edits or selection.
                gdSysConf.SelChange += SysConfGrid_SelChange;

                gdSysConf.SetColsTextAlign();

            }
            catch (Exception exception)
            {
                // Rethrown to the calling constructor, which reports the message and closes the
                // window.
                throw exception;
            }
        }


        private void InitializeGrid_ChangeLanguage()
        {
            try
            {
                // The grid stays hidden while it is rebuilt. If a step throws, the line that shows
                // it again is skipped.
                gdSysConf.Visible = false;
                //Called to set the appropriate row and column
                gdSysConf.Rows.Fixed = 5;
                gdSysConf.Rows.Count = 5;
                gdSysConf.Cols.Count = 1000;
                gdSysConf.Cols.Fixed = 0;
                gdSysConf.CreateHeaderCaption(ref g_aryHeaderName);

                gdSysConf.CreateHeaderStyle();
                gdSysConf.DragMode = DragModeEnum.Manual;


                //Set information of base terminal
                int pNodeNumber = 1;
                for (int iRow = gdSysConf.Rows.Fixed; iRow < gdSysConf.Rows.Count; iRow++)
                {
                    gdSysConf.SetData(iRow, 0, SSCommon.ZeroFillFormat(pNodeNumber, 3));
                    pNodeNumber++;
                }

                gdSysConf.SetColsTextAlign();

                gdSysConf.Visible = true;
            }
            catch (Exception exception)
            {
                throw exception;
            }
        }

        /// <summary>
        /// Looks the edited terminal number up in the terminal list; the result is not used
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void SysConfGrid_AfterEdit(object sender, RowColEventArgs e)
        {
            string sItem = null;

            try
            {
                int col = e.Col;

                // Only edits in column 1 reach the lookup; empty or null cell text skips it.
                if (col == 1)
                {
                    sItem = SSCommon.TryParseString(gdSysConf.GetData(e.Row, e.Col));

                    if (string.IsNullOrEmpty(sItem) == false)
                    {
                        MainDataList.TerminalList.ContainsKey(SSCommon.TryParseString(sItem));
                    }
                }
            }
            catch (Exception exception)
            {
                SSCommon.MessageError(exception.Message);
            }
        }

        /// <summary>
        /// When the selected row changes,
        /// the terminal number of the row is stored and shown on the parent form's device type label.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void SysConfGrid_SelChange(object sender, EventArgs e)
        {
            try
            {
                //Select lines
                if (this.gdSysConf.Row >= this.gdSysConf.Rows.Fixed)
                {
                    //terminal 番号
                    SSCommon.m_TerminalNumber = SSCommon.TryParseString(this.gdSysConf.GetData(this.gdSysConf.Row, "BI_NODE_NO"));

                    // SSCommon.m_TerminalNumber is overwritten even when the cell is empty; only
                    // the label update is skipped in that case.
                    if (string.IsNullOrEmpty(SSCommon.m_TerminalNumber) == false)
                    {
                        // If the host form is not a Parent, the cast throws; if there is no host
                        // form, the cast yields null and the call throws. Both are caught and
                        // shown as an error.
                        var mainForm = (Parent)(this.ParentForm);
                        mainForm.SetDeviceTypeLabel(SSCommon.m_TerminalNumber);
                    }
                }
            }
            catch (Exception exception)
            {
                SSCommon.MessageError(exception.Message);
            }
        }

        protected override void Dispose(bool disposing)
        {
            // components is never assigned in this class, so the null check keeps this call from
            // failing.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The designer values for Rows.Fixed and Rows.Count are set again by the grid
        /// initializers. StyleInfo is read from the form's resources.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(ListSetting));
            this.gdSysConf = new SystemConfigGrid();
            ((ISupportInitialize)(this.gdSysConf)).BeginInit();
            this.SuspendLayout();
            //
            // gdSysConf
            //
            this.gdSysConf.AllowDragging = AllowDraggingEnum.None;
            this.gdSysConf.AllowMerging = AllowMergingEnum.Custom;
            this.gdSysConf.AutoClipboard = true;
            this.gdSysConf.ColumnInfo = "10,1,0,0,0,90,Columns:0{Style:\"BackColor:AliceBlue;\";}\t";
            this.gdSysConf.Dock = DockStyle.Fill;
            this.gdSysConf.DrawMode = DrawModeEnum.OwnerDraw;
            this.gdSysConf.Location = new System.Drawing.Point(0, 0);
            this.gdSysConf.Name = "gdSysConf";
            this.gdSysConf.Rows.Count = 5;
            this.gdSysConf.Rows.DefaultSize = 18;
            this.gdSysConf.Rows.Fixed = 5;
            this.gdSysConf.ShowThemedHeaders = ShowThemedHeadersEnum.Columns;
            this.gdSysConf.Size = new System.Drawing.Size(1029, 670);
            this.gdSysConf.StyleInfo = resources.GetString("gdSysConf.StyleInfo");
            this.gdSysConf.TabIndex = 24;
            //
            // ListSetting
            //
            this.AutoScaleMode = AutoScaleMode.None;
            this.BackColor = System.Drawing.SystemColors.Info;
            this.ClientSize = new System.Drawing.Size(1029, 670);
            this.Controls.Add(this.gdSysConf);
            this.Name = "ListSetting";
            this.Text = "SupportSoft";
            ((ISupportInitialize)(this.gdSysConf)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
