namespace BraveBex.Displays
{
    partial class SettingFileDownload
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SettingFileDownload));
            this.gdDownload = new BraveBex.Controls.BaseGrid();
            this.rctTitle = new Microsoft.VisualBasic.PowerPacks.RectangleShape();
            this.shcTitle = new Microsoft.VisualBasic.PowerPacks.ShapeContainer();
            this.lblTitle = new System.Windows.Forms.Label();
            this.lblSelect = new System.Windows.Forms.Label();
            this.lblTerList = new System.Windows.Forms.Label();
            this.btnDownload = new System.Windows.Forms.Button();
            this.cmbDeviceType = new System.Windows.Forms.ComboBox();
            this.lblSelectKind = new System.Windows.Forms.Label();
            this.btnAllSelect = new System.Windows.Forms.Button();
            this.btnAllRelease = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.gdDownload)).BeginInit();
            this.SuspendLayout();
            // 
            // gdDownload
            // 
            this.gdDownload.AllowDragging = C1.Win.C1FlexGrid.AllowDraggingEnum.None;
            this.gdDownload.AllowMerging = C1.Win.C1FlexGrid.AllowMergingEnum.Custom;
            this.gdDownload.AutoClipboard = true;
            this.gdDownload.ColumnInfo = "0,0,0,0,0,90,Columns:";
            this.gdDownload.Location = new System.Drawing.Point(14, 125);
            this.gdDownload.Name = "gdDownload";
            this.gdDownload.Rows.Count = 2;
            this.gdDownload.Rows.DefaultSize = 18;
            this.gdDownload.Rows.Fixed = 2;
            this.gdDownload.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.gdDownload.ScrollOptions = C1.Win.C1FlexGrid.ScrollFlags.DelayedScroll;
            this.gdDownload.Size = new System.Drawing.Size(762, 256);
            this.gdDownload.StyleInfo = resources.GetString("gdDownload.StyleInfo");
            this.gdDownload.TabIndex = 0;
            // 
            // rctTitle
            // 
            this.rctTitle.BorderColor = System.Drawing.Color.DarkOrange;
            this.rctTitle.BorderWidth = 2;
            this.rctTitle.Location = new System.Drawing.Point(14, 16);
            this.rctTitle.Name = "rctTitle";
            this.rctTitle.Size = new System.Drawing.Size(757, 45);
            // 
            // shcTitle
            // 
            this.shcTitle.Location = new System.Drawing.Point(0, 0);
            this.shcTitle.Margin = new System.Windows.Forms.Padding(0);
            this.shcTitle.Name = "shcTitle";
            this.shcTitle.Shapes.AddRange(new Microsoft.VisualBasic.PowerPacks.Shape[] {
            this.rctTitle});
            this.shcTitle.Size = new System.Drawing.Size(795, 582);
            this.shcTitle.TabIndex = 0;
            this.shcTitle.TabStop = false;
            // 
            // lblTitle
            // 
            this.lblTitle.Font = new System.Drawing.Font("MS UI Gothic", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblTitle.Location = new System.Drawing.Point(16, 17);
            this.lblTitle.Name = "lblTitle";
            this.lblTitle.Size = new System.Drawing.Size(754, 43);
            this.lblTitle.TabIndex = 8;
            this.lblTitle.Text = "設定ﾌｧｲﾙのﾀﾞｳﾝﾛｰﾄﾞ";
            this.lblTitle.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblSelect
            // 
            this.lblSelect.AutoSize = true;
            this.lblSelect.Location = new System.Drawing.Point(12, 85);
            this.lblSelect.Name = "lblSelect";
            this.lblSelect.Size = new System.Drawing.Size(125, 12);
            this.lblSelect.TabIndex = 20;
            this.lblSelect.Text = "ﾀﾞｳﾝﾛｰﾄﾞ対象機器選択";
            // 
            // lblTerList
            // 
            this.lblTerList.BackColor = System.Drawing.Color.AliceBlue;
            this.lblTerList.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblTerList.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblTerList.Location = new System.Drawing.Point(14, 106);
            this.lblTerList.Name = "lblTerList";
            this.lblTerList.Size = new System.Drawing.Size(746, 20);
            this.lblTerList.TabIndex = 21;
            this.lblTerList.Text = "端末List";
            this.lblTerList.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // btnDownload
            // 
            this.btnDownload.Location = new System.Drawing.Point(616, 460);
            this.btnDownload.Name = "btnDownload";
            this.btnDownload.Size = new System.Drawing.Size(156, 40);
            this.btnDownload.TabIndex = 11;
            this.btnDownload.Text = "ﾀﾞｳﾝﾛｰﾄﾞ開始";
            this.btnDownload.UseVisualStyleBackColor = true;
            // 
            // cmbDeviceType
            // 
            this.cmbDeviceType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbDeviceType.FormattingEnabled = true;
            this.cmbDeviceType.Location = new System.Drawing.Point(14, 413);
            this.cmbDeviceType.Name = "cmbDeviceType";
            this.cmbDeviceType.Size = new System.Drawing.Size(216, 20);
            this.cmbDeviceType.TabIndex = 2;
            // 
            // lblSelectKind
            // 
            this.lblSelectKind.AutoSize = true;
            this.lblSelectKind.Location = new System.Drawing.Point(12, 396);
            this.lblSelectKind.Name = "lblSelectKind";
            this.lblSelectKind.Size = new System.Drawing.Size(180, 12);
            this.lblSelectKind.TabIndex = 22;
            this.lblSelectKind.Text = "一括選択する機種を選択してください";
            // 
            // btnAllSelect
            // 
            this.btnAllSelect.Location = new System.Drawing.Point(236, 411);
            this.btnAllSelect.Name = "btnAllSelect";
            this.btnAllSelect.Size = new System.Drawing.Size(99, 23);
            this.btnAllSelect.TabIndex = 3;
            this.btnAllSelect.Text = "一括選択";
            this.btnAllSelect.UseVisualStyleBackColor = true;
            // 
            // btnAllRelease
            // 
            this.btnAllRelease.Location = new System.Drawing.Point(341, 411);
            this.btnAllRelease.Name = "btnAllRelease";
            this.btnAllRelease.Size = new System.Drawing.Size(165, 23);
            this.btnAllRelease.TabIndex = 4;
            this.btnAllRelease.Text = "一括解除";
            this.btnAllRelease.UseVisualStyleBackColor = true;
            // 
            // SettingFileDownload
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(795, 582);
            this.Controls.Add(this.btnAllRelease);
            this.Controls.Add(this.btnAllSelect);
            this.Controls.Add(this.lblSelectKind);
            this.Controls.Add(this.cmbDeviceType);
            this.Controls.Add(this.btnDownload);
            this.Controls.Add(this.lblSelect);
            this.Controls.Add(this.lblTitle);
            this.Controls.Add(this.lblTerList);
            this.Controls.Add(this.gdDownload);
            this.Controls.Add(this.shcTitle);
            this.Name = "SettingFileDownload";
            this.Text = "SettingFileDownload";
            ((System.ComponentModel.ISupportInitialize)(this.gdDownload)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion

        private BraveBex.Controls.BaseGrid gdDownload;
        private Microsoft.VisualBasic.PowerPacks.RectangleShape rctTitle;
        private Microsoft.VisualBasic.PowerPacks.ShapeContainer shcTitle;
        private System.Windows.Forms.Label lblTitle;
        private System.Windows.Forms.Label lblSelect;
        private System.Windows.Forms.Button btnDownload;
        private System.Windows.Forms.Label lblTerList;
        private System.Windows.Forms.ComboBox cmbDeviceType;
        private System.Windows.Forms.Label lblSelectKind;
        private System.Windows.Forms.Button btnAllSelect;
        private System.Windows.Forms.Button btnAllRelease;

    }
}
