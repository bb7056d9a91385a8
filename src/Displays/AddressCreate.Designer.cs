namespace BraveBex.Displays
{
    partial class AddressCreate
    {
        /// <summary>
        /// 必要なデザイナー変数です。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 使用中のリソースをすべてクリーンアップします。
        /// </summary>
        /// <param name="disposing">マネージ リソースを破棄する場合は true を指定し、その他の場合は false を指定します。</param>
        protected override void Dispose(bool disposing)
        {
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(AddressCreate));
            this.gdAddress = new BraveBex.Controls.BaseGrid();
            ((System.ComponentModel.ISupportInitialize)(this.gdAddress)).BeginInit();
            this.SuspendLayout();
            // 
            // gdAddress
            // 
            this.gdAddress.AllowDragging = C1.Win.C1FlexGrid.AllowDraggingEnum.None;
            this.gdAddress.AllowMerging = C1.Win.C1FlexGrid.AllowMergingEnum.Custom;
            this.gdAddress.AutoClipboard = true;
            this.gdAddress.ColumnInfo = "2501,0,0,0,0,90,Columns:0{Style:\"BackColor:AliceBlue;\";}\t1{Style:\"BackColor:AliceBlue;\"" +
    ";}\t2{Style:\"BackColor:AliceBlue;\";}\t3{Style:\"BackColor:AliceBlue;\";}\t4{Style:\"Back" +
    "Color:AliceBlue;\";}\t";
            this.gdAddress.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gdAddress.Location = new System.Drawing.Point(0, 0);
            this.gdAddress.Name = "gdAddress";
            this.gdAddress.Rows.Count = 505;
            this.gdAddress.Rows.DefaultSize = 18;
            this.gdAddress.Rows.Fixed = 5;
            this.gdAddress.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.gdAddress.ScrollOptions = C1.Win.C1FlexGrid.ScrollFlags.AlwaysVisible;
            this.gdAddress.Size = new System.Drawing.Size(599, 472);
            this.gdAddress.StyleInfo = resources.GetString("gdAddress.StyleInfo");
            this.gdAddress.TabIndex = 4;
            // 
            // AddressCreate
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(599, 472);
            this.Controls.Add(this.gdAddress);
            this.Name = "AddressCreate";
            this.Text = "AddressCreate";
            ((System.ComponentModel.ISupportInitialize)(this.gdAddress)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private Controls.BaseGrid gdAddress;
    }
}
