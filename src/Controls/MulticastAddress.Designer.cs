namespace BraveBex.Controls
{
    partial class MulticastAddress
    {
        /// <summary> 
        /// 必要なデザイナ変数です。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// 使用中のリソースをすべてクリーンアップします。
        /// </summary>
        /// <param name="disposing">マネージド リソースを破棄する場合は true を指定し、その他の場合は false を指定します。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region コンポーネント デザイナで生成されたコード

        /// <summary> 
        /// デザイナ サポートに必要なメソッドです。このメソッドの内容を 
        /// コード エディタで変更しないでください。
        /// </summary>
        private void InitializeComponent()
        {
            this.lblMultiTitle = new System.Windows.Forms.Label();
            this.lblMulticast = new System.Windows.Forms.Label();
            this.lblMulti4 = new System.Windows.Forms.Label();
            this.txtAll41 = new BraveBex.Controls.BaseTextBox();
            this.lblAllDot1 = new System.Windows.Forms.Label();
            this.txtAll42 = new BraveBex.Controls.BaseTextBox();
            this.lblAllDot2 = new System.Windows.Forms.Label();
            this.txtAll43 = new BraveBex.Controls.BaseTextBox();
            this.lblAllDot3 = new System.Windows.Forms.Label();
            this.txtAll44 = new BraveBex.Controls.BaseTextBox();
            this.lblMulti6 = new System.Windows.Forms.Label();
            this.txtAll6 = new BraveBex.Controls.BaseTextBox();
            this.lineShape1 = new Microsoft.VisualBasic.PowerPacks.LineShape();
            this.shapeContainer1 = new Microsoft.VisualBasic.PowerPacks.ShapeContainer();
            this.SuspendLayout();
            // 
            // lblMultiTitle
            // 
            this.lblMultiTitle.AutoSize = true;
            this.lblMultiTitle.ForeColor = System.Drawing.Color.Blue;
            this.lblMultiTitle.Location = new System.Drawing.Point(24, 20);
            this.lblMultiTitle.Name = "lblMultiTitle";
            this.lblMultiTitle.TabIndex = 0;
            // 
            // lblMulticast
            // 
            this.lblMulticast.AutoSize = true;
            this.lblMulticast.Location = new System.Drawing.Point(49, 50);
            this.lblMulticast.Name = "lblMulticast";
            this.lblMulticast.TabIndex = 1;
            // 
            // lblMulti4
            // 
            this.lblMulti4.AutoSize = true;
            this.lblMulti4.Location = new System.Drawing.Point(243, 50);
            this.lblMulti4.Name = "lblMulti4";
            this.lblMulti4.TabIndex = 2;
            // 
            // txtAll41
            // 
            this.txtAll41.Location = new System.Drawing.Point(293, 47);
            this.txtAll41.Name = "txtAll41";
            this.txtAll41.Size = new System.Drawing.Size(40, 19);
            this.txtAll41.TabIndex = 3;
            // 
            // lblAllDot1
            // 
            this.lblAllDot1.AutoSize = true;
            this.lblAllDot1.Location = new System.Drawing.Point(334, 50);
            this.lblAllDot1.Name = "lblAllDot1";
            this.lblAllDot1.TabIndex = 4;
            this.lblAllDot1.Text = ".";
            // 
            // txtAll42
            // 
            this.txtAll42.Location = new System.Drawing.Point(343, 47);
            this.txtAll42.Name = "txtAll42";
            this.txtAll42.Size = new System.Drawing.Size(40, 19);
            this.txtAll42.TabIndex = 5;
            // 
            // lblAllDot2
            // 
            this.lblAllDot2.AutoSize = true;
            this.lblAllDot2.Location = new System.Drawing.Point(384, 50);
            this.lblAllDot2.Name = "lblAllDot2";
            this.lblAllDot2.TabIndex = 6;
            this.lblAllDot2.Text = ".";
            // 
            // txtAll43
            // 
            this.txtAll43.Location = new System.Drawing.Point(393, 47);
            this.txtAll43.Name = "txtAll43";
            this.txtAll43.Size = new System.Drawing.Size(40, 19);
            this.txtAll43.TabIndex = 7;
            // 
            // lblAllDot3
            // 
            this.lblAllDot3.AutoSize = true;
            this.lblAllDot3.Location = new System.Drawing.Point(434, 50);
            this.lblAllDot3.Name = "lblAllDot3";
            this.lblAllDot3.TabIndex = 8;
            this.lblAllDot3.Text = ".";
            // 
            // txtAll44
            // 
            this.txtAll44.Location = new System.Drawing.Point(443, 47);
            this.txtAll44.Name = "txtAll44";
            this.txtAll44.Size = new System.Drawing.Size(40, 19);
            this.txtAll44.TabIndex = 9;
            // 
            // lblMulti6
            // 
            this.lblMulti6.AutoSize = true;
            this.lblMulti6.Location = new System.Drawing.Point(243, 80);
            this.lblMulti6.Name = "lblMulti6";
            this.lblMulti6.TabIndex = 10;
            // 
            // txtAll6
            // 
            this.txtAll6.Location = new System.Drawing.Point(293, 77);
            this.txtAll6.Name = "txtAll6";
            this.txtAll6.Size = new System.Drawing.Size(300, 19);
            this.txtAll6.TabIndex = 11;
            // 
            // lineShape1
            // 
            this.lineShape1.BorderColor = System.Drawing.Color.Blue;
            this.lineShape1.Name = "lineShape1";
            this.lineShape1.X1 = 24;
            this.lineShape1.X2 = 896;
            this.lineShape1.Y1 = 30;
            this.lineShape1.Y2 = 30;
            // 
            // shapeContainer1
            // 
            this.shapeContainer1.Location = new System.Drawing.Point(0, 0);
            this.shapeContainer1.Margin = new System.Windows.Forms.Padding(0);
            this.shapeContainer1.Name = "shapeContainer1";
            this.shapeContainer1.Shapes.AddRange(new Microsoft.VisualBasic.PowerPacks.Shape[] {
            this.lineShape1});
            this.shapeContainer1.Size = new System.Drawing.Size(907, 110);
            this.shapeContainer1.TabIndex = 12;
            this.shapeContainer1.TabStop = false;
            // 
            // MulticastAddress
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.LightYellow;
            this.Controls.Add(this.lblMultiTitle);
            this.Controls.Add(this.lblMulticast);
            this.Controls.Add(this.lblMulti4);
            this.Controls.Add(this.txtAll41);
            this.Controls.Add(this.lblAllDot1);
            this.Controls.Add(this.txtAll42);
            this.Controls.Add(this.lblAllDot2);
            this.Controls.Add(this.txtAll43);
            this.Controls.Add(this.lblAllDot3);
            this.Controls.Add(this.txtAll44);
            this.Controls.Add(this.lblMulti6);
            this.Controls.Add(this.txtAll6);
            this.Controls.Add(this.shapeContainer1);
            this.Name = "MulticastAddress";
            this.Size = new System.Drawing.Size(907, 110);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
        private System.Windows.Forms.Label lblMultiTitle;
        public System.Windows.Forms.Label lblMulticast;
        private System.Windows.Forms.Label lblMulti4;
        public BaseTextBox txtAll41;
        private System.Windows.Forms.Label lblAllDot1;
        public BaseTextBox txtAll42;
        private System.Windows.Forms.Label lblAllDot2;
        public BaseTextBox txtAll43;
        private System.Windows.Forms.Label lblAllDot3;
        public BaseTextBox txtAll44;
        private System.Windows.Forms.Label lblMulti6;
        public BaseTextBox txtAll6;
        private Microsoft.VisualBasic.PowerPacks.LineShape lineShape1;
        private Microsoft.VisualBasic.PowerPacks.ShapeContainer shapeContainer1;
    }
}
