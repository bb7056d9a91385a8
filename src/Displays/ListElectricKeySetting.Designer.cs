namespace BraveBex.Displays
{
    partial class ListElectricKeySetting
    {
        /// <summary>
        /// 必要なデザイナ変数です。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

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

        #region Windows フォーム デザイナで生成されたコード

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ListElectricKeySetting));
            this.gdGrid = new BraveBex.Controls.BaseGrid();
            ((System.ComponentModel.ISupportInitialize)(this.gdGrid)).BeginInit();
            this.SuspendLayout();
            // 
            // gdGrid
            // 
            this.gdGrid.AllowDragging = C1.Win.C1FlexGrid.AllowDraggingEnum.None;
            this.gdGrid.AllowMerging = C1.Win.C1FlexGrid.AllowMergingEnum.Custom;
            this.gdGrid.AutoClipboard = true;
            this.gdGrid.ColumnInfo = "5,0,0,0,0,90,Columns:0{Style:\"BackColor:AliceBlue;\";}\t1{Style:\"BackColor:AliceBlue;\";}\t2{Style:\"BackColor:AliceBlue;\";}\t3{Style:\"BackColor:AliceBlue;\";}\t4{Style:\"BackColor:AliceBlue;\";}\t";
            this.gdGrid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gdGrid.Location = new System.Drawing.Point(0, 0);
            this.gdGrid.Name = "gdGrid";
            this.gdGrid.Rows.Count = 5;
            this.gdGrid.Rows.DefaultSize = 18;
            this.gdGrid.Rows.Fixed = 5;
            this.gdGrid.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.gdGrid.ScrollOptions = C1.Win.C1FlexGrid.ScrollFlags.DelayedScroll;
            this.gdGrid.Size = new System.Drawing.Size(300, 300);
            this.gdGrid.StyleInfo = resources.GetString("gdGrid.StyleInfo");
            this.gdGrid.TabIndex = 4;
            // 
            // ListElectricKeySetting
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(300, 300);
            this.Controls.Add(this.gdGrid);
            this.Name = "ListElectricKeySetting";
            this.Text = "ListUnlockSetting";
            ((System.ComponentModel.ISupportInitialize)(this.gdGrid)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private BraveBex.Controls.BaseGrid gdGrid;
    }
}
