namespace BraveBex.Displays
{
	partial class RegisteredNetworkCamera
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

		/// <summary>
		/// デザイナ サポートに必要なメソッドです。このメソッドの内容を
		/// コード エディタで変更しないでください。
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(RegisteredNetworkCamera));
			this.gdRegisted = new BraveBex.Controls.BaseGrid();
			((System.ComponentModel.ISupportInitialize)(this.gdRegisted)).BeginInit();
			this.SuspendLayout();
			// 
			// gdRegisted
			// 
			this.gdRegisted.AllowDragging = C1.Win.C1FlexGrid.AllowDraggingEnum.None;
			this.gdRegisted.AllowMerging = C1.Win.C1FlexGrid.AllowMergingEnum.Custom;
			this.gdRegisted.AutoClipboard = true;
			this.gdRegisted.ColumnInfo = "2501,0,0,0,0,90,Columns:0{Style:\"BackColor:AliceBlue;\";}\t1{Style:\"BackColor:AliceBlue;\";}\t2{Style:\"BackColor:AliceBlue;\";}\t3{Style:\"BackColor:AliceBlue;\";}\t4{Style:\"BackColor:AliceBlue;\";}\t";
			this.gdRegisted.Dock = System.Windows.Forms.DockStyle.Fill;
			this.gdRegisted.Location = new System.Drawing.Point(0, 0);
			this.gdRegisted.Name = "gdRegisted";
			this.gdRegisted.Rows.Count = 505;
			this.gdRegisted.Rows.DefaultSize = 18;
			this.gdRegisted.Rows.Fixed = 5;
			this.gdRegisted.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
			this.gdRegisted.ScrollOptions = C1.Win.C1FlexGrid.ScrollFlags.DelayedScroll;
			this.gdRegisted.Size = new System.Drawing.Size(300, 300);
			this.gdRegisted.StyleInfo = resources.GetString("gdRegisted.StyleInfo");
			this.gdRegisted.TabIndex = 4;
			// 
			// RegisteredNetworkCamera
			// 
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
			this.ClientSize = new System.Drawing.Size(300, 300);
			this.Controls.Add(this.gdRegisted);
			this.Name = "RegisteredNetworkCamera";
			this.Text = "RegisteredNetworkCamera";
			((System.ComponentModel.ISupportInitialize)(this.gdRegisted)).EndInit();
			this.ResumeLayout(false);

		}

		#endregion

		public BraveBex.Controls.BaseGrid gdRegisted;
	}
}
