namespace BraveBex.Displays
{
    partial class TerminalSearch
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(TerminalSearch));
            this.rctTitle = new Microsoft.VisualBasic.PowerPacks.RectangleShape();
            this.shcTitle = new Microsoft.VisualBasic.PowerPacks.ShapeContainer();
            this.lblTitle = new System.Windows.Forms.Label();
            this.lblNetwork = new System.Windows.Forms.Label();
            this.btnSearch = new System.Windows.Forms.Button();
            this.lblTerList = new System.Windows.Forms.Label();
            this.gdSearchTerminal = new BraveBex.Controls.BaseGrid();
            ((System.ComponentModel.ISupportInitialize)(this.gdSearchTerminal)).BeginInit();
            this.SuspendLayout();
            // 
            // rctTitle
            // 
            this.rctTitle.BorderColor = System.Drawing.Color.DarkOrange;
            this.rctTitle.BorderWidth = 2;
            this.rctTitle.Location = new System.Drawing.Point(18, 22);
            this.rctTitle.Name = "Rect2";
            this.rctTitle.Size = new System.Drawing.Size(653, 45);
            // 
            // shcTitle
            // 
            this.shcTitle.Location = new System.Drawing.Point(0, 0);
            this.shcTitle.Margin = new System.Windows.Forms.Padding(0);
            this.shcTitle.Name = "shcTitle";
            this.shcTitle.Shapes.AddRange(new Microsoft.VisualBasic.PowerPacks.Shape[] {
            this.rctTitle});
            this.shcTitle.Size = new System.Drawing.Size(690, 455);
            this.shcTitle.TabIndex = 9;
            this.shcTitle.TabStop = false;
            // 
            // lblTitle
            // 
            this.lblTitle.Font = new System.Drawing.Font("MS UI Gothic", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblTitle.Location = new System.Drawing.Point(19, 23);
            this.lblTitle.Name = "lblTitle";
            this.lblTitle.Size = new System.Drawing.Size(651, 43);
            this.lblTitle.TabIndex = 8;
            this.lblTitle.Text = "端末検索";
            this.lblTitle.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblNetwork
            // 
            this.lblNetwork.AutoSize = true;
            this.lblNetwork.Location = new System.Drawing.Point(16, 107);
            this.lblNetwork.Name = "lblNetwork";
            this.lblNetwork.Size = new System.Drawing.Size(195, 12);
            this.lblNetwork.TabIndex = 10;
            this.lblNetwork.Text = "ﾈｯﾄﾜｰｸ上に存在する端末を表示します";
            // 
            // btnSearch
            // 
            this.btnSearch.Location = new System.Drawing.Point(580, 407);
            this.btnSearch.Name = "btnSearch";
            this.btnSearch.Size = new System.Drawing.Size(89, 40);
            this.btnSearch.TabIndex = 11;
            this.btnSearch.Text = "検索開始";
            this.btnSearch.UseVisualStyleBackColor = true;
            // 
            // lblTerList
            // 
            this.lblTerList.BackColor = System.Drawing.Color.AliceBlue;
            this.lblTerList.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblTerList.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblTerList.Location = new System.Drawing.Point(18, 135);
            this.lblTerList.Name = "lblTerList";
            this.lblTerList.Size = new System.Drawing.Size(636, 20);
            this.lblTerList.TabIndex = 13;
            this.lblTerList.Text = "端末List";
            this.lblTerList.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // gdSearchTerminal
            // 
            this.gdSearchTerminal.AllowDragging = C1.Win.C1FlexGrid.AllowDraggingEnum.None;
            this.gdSearchTerminal.AllowMerging = C1.Win.C1FlexGrid.AllowMergingEnum.Custom;
            this.gdSearchTerminal.AutoClipboard = true;
            this.gdSearchTerminal.ColumnInfo = "0,0,0,0,0,90,Columns:";
            this.gdSearchTerminal.Location = new System.Drawing.Point(17, 153);
            this.gdSearchTerminal.Name = "gdSearchTerminal";
            this.gdSearchTerminal.Rows.Count = 2;
            this.gdSearchTerminal.Rows.DefaultSize = 18;
            this.gdSearchTerminal.Rows.Fixed = 2;
            this.gdSearchTerminal.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.gdSearchTerminal.ScrollOptions = C1.Win.C1FlexGrid.ScrollFlags.DelayedScroll;
            this.gdSearchTerminal.Size = new System.Drawing.Size(654, 244);
            this.gdSearchTerminal.StyleInfo = resources.GetString("gdSearchTerminal.StyleInfo");
            this.gdSearchTerminal.TabIndex = 4;
            // 
            // TerminalSearch
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(690, 455);
            this.Controls.Add(this.lblTerList);
            this.Controls.Add(this.btnSearch);
            this.Controls.Add(this.lblNetwork);
            this.Controls.Add(this.lblTitle);
            this.Controls.Add(this.gdSearchTerminal);
            this.Controls.Add(this.shcTitle);
            this.Name = "TerminalSearch";
            this.Text = "TerminalSearch";
            ((System.ComponentModel.ISupportInitialize)(this.gdSearchTerminal)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private Microsoft.VisualBasic.PowerPacks.RectangleShape rctTitle;
        private Microsoft.VisualBasic.PowerPacks.ShapeContainer shcTitle;
        private System.Windows.Forms.Label lblTitle;
        private System.Windows.Forms.Label lblNetwork;
        private System.Windows.Forms.Button btnSearch;
        private System.Windows.Forms.Label lblTerList;
        private BraveBex.Controls.BaseGrid gdSearchTerminal;
    }
}
