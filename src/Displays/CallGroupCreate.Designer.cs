namespace BraveBex.Displays
{
    partial class CallGroupCreate
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CallGroupCreate));
            this.gdCallGroup = new BraveBex.Controls.BaseGrid();
            this.gpTerNumber = new System.Windows.Forms.GroupBox();
            this.btnNext = new System.Windows.Forms.Button();
            this.btnPrev = new System.Windows.Forms.Button();
            this.cmbTerNumber = new System.Windows.Forms.ComboBox();
            this.plGrid = new System.Windows.Forms.Panel();
            ((System.ComponentModel.ISupportInitialize)(this.gdCallGroup)).BeginInit();
            this.gpTerNumber.SuspendLayout();
            this.plGrid.SuspendLayout();
            this.SuspendLayout();
            // 
            // gdCallGroup
            // 
            this.gdCallGroup.AllowDragging = C1.Win.C1FlexGrid.AllowDraggingEnum.None;
            this.gdCallGroup.AllowMerging = C1.Win.C1FlexGrid.AllowMergingEnum.Custom;
            this.gdCallGroup.AutoClipboard = true;
            this.gdCallGroup.ColumnInfo = "2501,0,0,0,0,90,Columns:0{Style:\"BackColor:AliceBlue;\";}\t1{Style:\"BackColor:Alic" +
    "eBlue;\";}\t2{Style:\"BackColor:AliceBlue;\";}\t3{Style:\"BackColor:AliceBlue;\";}\t4{" +
    "Style:\"BackColor:AliceBlue;\";}\t";
            this.gdCallGroup.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gdCallGroup.Location = new System.Drawing.Point(0, 0);
            this.gdCallGroup.Name = "gdCallGroup";
            this.gdCallGroup.Rows.Count = 505;
            this.gdCallGroup.Rows.DefaultSize = 18;
            this.gdCallGroup.Rows.Fixed = 5;
            this.gdCallGroup.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.gdCallGroup.ScrollOptions = C1.Win.C1FlexGrid.ScrollFlags.DelayedScroll;
            this.gdCallGroup.Size = new System.Drawing.Size(279, 175);
            this.gdCallGroup.StyleInfo = resources.GetString("gdCallGroup.StyleInfo");
            this.gdCallGroup.TabIndex = 4;
            // 
            // gpTerNumber
            // 
            this.gpTerNumber.Controls.Add(this.btnNext);
            this.gpTerNumber.Controls.Add(this.btnPrev);
            this.gpTerNumber.Controls.Add(this.cmbTerNumber);
            this.gpTerNumber.Location = new System.Drawing.Point(4, 8);
            this.gpTerNumber.Name = "gpTerNumber";
            this.gpTerNumber.Size = new System.Drawing.Size(357, 70);
            this.gpTerNumber.TabIndex = 5;
            this.gpTerNumber.TabStop = false;
            // 
            // btnNext
            // 
            this.btnNext.Location = new System.Drawing.Point(231, 21);
            this.btnNext.Name = "btnNext";
            this.btnNext.Size = new System.Drawing.Size(115, 30);
            this.btnNext.TabIndex = 6;
            this.btnNext.Text = "次の端末へ";
            this.btnNext.UseVisualStyleBackColor = true;
            // 
            // btnPrev
            // 
            this.btnPrev.Location = new System.Drawing.Point(6, 21);
            this.btnPrev.Name = "btnPrev";
            this.btnPrev.Size = new System.Drawing.Size(115, 30);
            this.btnPrev.TabIndex = 5;
            this.btnPrev.Text = "前の端末へ";
            this.btnPrev.UseVisualStyleBackColor = true;
            // 
            // cmbTerNumber
            // 
            this.cmbTerNumber.FormattingEnabled = true;
            this.cmbTerNumber.Location = new System.Drawing.Point(127, 26);
            this.cmbTerNumber.Name = "cmbTerNumber";
            this.cmbTerNumber.Size = new System.Drawing.Size(98, 20);
            this.cmbTerNumber.TabIndex = 4;
            // 
            // plGrid
            // 
            this.plGrid.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.plGrid.Controls.Add(this.gdCallGroup);
            this.plGrid.Location = new System.Drawing.Point(4, 90);
            this.plGrid.Name = "plGrid";
            this.plGrid.Size = new System.Drawing.Size(279, 175);
            this.plGrid.TabIndex = 6;
            // 
            // CallGroupCreate
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(504, 404);
            this.Controls.Add(this.gpTerNumber);
            this.Controls.Add(this.plGrid);
            this.Name = "CallGroupCreate";
            ((System.ComponentModel.ISupportInitialize)(this.gdCallGroup)).EndInit();
            this.gpTerNumber.ResumeLayout(false);
            this.plGrid.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        public BraveBex.Controls.BaseGrid gdCallGroup;
        private System.Windows.Forms.GroupBox gpTerNumber;
        private System.Windows.Forms.Button btnNext;
        private System.Windows.Forms.Button btnPrev;
        private System.Windows.Forms.ComboBox cmbTerNumber;
        private System.Windows.Forms.Panel plGrid;
    }
}
