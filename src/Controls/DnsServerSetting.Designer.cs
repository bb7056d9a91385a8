namespace BraveBex.Controls
{
    partial class DnsServerSetting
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
            this.lblDnsTitle = new System.Windows.Forms.Label();
            this.lblPrimary = new System.Windows.Forms.Label();
            this.lblPrimary4 = new System.Windows.Forms.Label();
            this.txtPrimary41 = new BraveBex.Controls.BaseTextBox();
            this.lblPriDot1 = new System.Windows.Forms.Label();
            this.txtPrimary42 = new BraveBex.Controls.BaseTextBox();
            this.lblPriDot2 = new System.Windows.Forms.Label();
            this.txtPrimary43 = new BraveBex.Controls.BaseTextBox();
            this.lblPriDot3 = new System.Windows.Forms.Label();
            this.txtPrimary44 = new BraveBex.Controls.BaseTextBox();
            this.lblPrimary6 = new System.Windows.Forms.Label();
            this.txtPrimary6 = new BraveBex.Controls.BaseTextBox();
            this.lblSecondary = new System.Windows.Forms.Label();
            this.lblSecondary4 = new System.Windows.Forms.Label();
            this.txtSecondary41 = new BraveBex.Controls.BaseTextBox();
            this.lblSecDot1 = new System.Windows.Forms.Label();
            this.txtSecondary42 = new BraveBex.Controls.BaseTextBox();
            this.lblSecDot2 = new System.Windows.Forms.Label();
            this.txtSecondary43 = new BraveBex.Controls.BaseTextBox();
            this.lblSecDot3 = new System.Windows.Forms.Label();
            this.txtSecondary44 = new BraveBex.Controls.BaseTextBox();
            this.lblSecondary6 = new System.Windows.Forms.Label();
            this.txtSecondary6 = new BraveBex.Controls.BaseTextBox();
            this.lineShape1 = new Microsoft.VisualBasic.PowerPacks.LineShape();
            this.shapeContainer1 = new Microsoft.VisualBasic.PowerPacks.ShapeContainer();
            this.SuspendLayout();
            // 
            // lblDnsTitle
            // 
            this.lblDnsTitle.AutoSize = true;
            this.lblDnsTitle.ForeColor = System.Drawing.Color.Blue;
            this.lblDnsTitle.Location = new System.Drawing.Point(24, 20);
            this.lblDnsTitle.Name = "lblDnsTitle";
            this.lblDnsTitle.TabIndex = 0;
            // 
            // lblPrimary
            // 
            this.lblPrimary.AutoSize = true;
            this.lblPrimary.Location = new System.Drawing.Point(49, 50);
            this.lblPrimary.Name = "lblPrimary";
            this.lblPrimary.TabIndex = 1;
            // 
            // lblPrimary4
            // 
            this.lblPrimary4.AutoSize = true;
            this.lblPrimary4.Location = new System.Drawing.Point(243, 50);
            this.lblPrimary4.Name = "lblPrimary4";
            this.lblPrimary4.TabIndex = 2;
            // 
            // txtPrimary41
            // 
            this.txtPrimary41.Location = new System.Drawing.Point(293, 47);
            this.txtPrimary41.Name = "txtPrimary41";
            this.txtPrimary41.Size = new System.Drawing.Size(40, 19);
            this.txtPrimary41.TabIndex = 3;
            // 
            // lblPriDot1
            // 
            this.lblPriDot1.AutoSize = true;
            this.lblPriDot1.Location = new System.Drawing.Point(334, 50);
            this.lblPriDot1.Name = "lblPriDot1";
            this.lblPriDot1.TabIndex = 4;
            this.lblPriDot1.Text = ".";
            // 
            // txtPrimary42
            // 
            this.txtPrimary42.Location = new System.Drawing.Point(343, 47);
            this.txtPrimary42.Name = "txtPrimary42";
            this.txtPrimary42.Size = new System.Drawing.Size(40, 19);
            this.txtPrimary42.TabIndex = 5;
            // 
            // lblPriDot2
            // 
            this.lblPriDot2.AutoSize = true;
            this.lblPriDot2.Location = new System.Drawing.Point(384, 50);
            this.lblPriDot2.Name = "lblPriDot2";
            this.lblPriDot2.TabIndex = 6;
            this.lblPriDot2.Text = ".";
            // 
            // txtPrimary43
            // 
            this.txtPrimary43.Location = new System.Drawing.Point(393, 47);
            this.txtPrimary43.Name = "txtPrimary43";
            this.txtPrimary43.Size = new System.Drawing.Size(40, 19);
            this.txtPrimary43.TabIndex = 7;
            // 
            // lblPriDot3
            // 
            this.lblPriDot3.AutoSize = true;
            this.lblPriDot3.Location = new System.Drawing.Point(434, 50);
            this.lblPriDot3.Name = "lblPriDot3";
            this.lblPriDot3.TabIndex = 8;
            this.lblPriDot3.Text = ".";
            // 
            // txtPrimary44
            // 
            this.txtPrimary44.Location = new System.Drawing.Point(443, 47);
            this.txtPrimary44.Name = "txtPrimary44";
            this.txtPrimary44.Size = new System.Drawing.Size(40, 19);
            this.txtPrimary44.TabIndex = 9;
            // 
            // lblPrimary6
            // 
            this.lblPrimary6.AutoSize = true;
            this.lblPrimary6.Location = new System.Drawing.Point(243, 80);
            this.lblPrimary6.Name = "lblPrimary6";
            this.lblPrimary6.TabIndex = 10;
            // 
            // txtPrimary6
            // 
            this.txtPrimary6.Location = new System.Drawing.Point(293, 77);
            this.txtPrimary6.Name = "txtPrimary6";
            this.txtPrimary6.Size = new System.Drawing.Size(300, 19);
            this.txtPrimary6.TabIndex = 11;
            // 
            // lblSecondary
            // 
            this.lblSecondary.AutoSize = true;
            this.lblSecondary.Location = new System.Drawing.Point(49, 110);
            this.lblSecondary.Name = "lblSecondary";
            this.lblSecondary.TabIndex = 12;
            // 
            // lblSecondary4
            // 
            this.lblSecondary4.AutoSize = true;
            this.lblSecondary4.Location = new System.Drawing.Point(243, 110);
            this.lblSecondary4.Name = "lblSecondary4";
            this.lblSecondary4.TabIndex = 13;
            // 
            // txtSecondary41
            // 
            this.txtSecondary41.Location = new System.Drawing.Point(293, 107);
            this.txtSecondary41.Name = "txtSecondary41";
            this.txtSecondary41.Size = new System.Drawing.Size(40, 19);
            this.txtSecondary41.TabIndex = 14;
            // 
            // lblSecDot1
            // 
            this.lblSecDot1.AutoSize = true;
            this.lblSecDot1.Location = new System.Drawing.Point(334, 110);
            this.lblSecDot1.Name = "lblSecDot1";
            this.lblSecDot1.TabIndex = 15;
            this.lblSecDot1.Text = ".";
            // 
            // txtSecondary42
            // 
            this.txtSecondary42.Location = new System.Drawing.Point(343, 107);
            this.txtSecondary42.Name = "txtSecondary42";
            this.txtSecondary42.Size = new System.Drawing.Size(40, 19);
            this.txtSecondary42.TabIndex = 16;
            // 
            // lblSecDot2
            // 
            this.lblSecDot2.AutoSize = true;
            this.lblSecDot2.Location = new System.Drawing.Point(384, 110);
            this.lblSecDot2.Name = "lblSecDot2";
            this.lblSecDot2.TabIndex = 17;
            this.lblSecDot2.Text = ".";
            // 
            // txtSecondary43
            // 
            this.txtSecondary43.Location = new System.Drawing.Point(393, 107);
            this.txtSecondary43.Name = "txtSecondary43";
            this.txtSecondary43.Size = new System.Drawing.Size(40, 19);
            this.txtSecondary43.TabIndex = 18;
            // 
            // lblSecDot3
            // 
            this.lblSecDot3.AutoSize = true;
            this.lblSecDot3.Location = new System.Drawing.Point(434, 110);
            this.lblSecDot3.Name = "lblSecDot3";
            this.lblSecDot3.TabIndex = 19;
            this.lblSecDot3.Text = ".";
            // 
            // txtSecondary44
            // 
            this.txtSecondary44.Location = new System.Drawing.Point(443, 107);
            this.txtSecondary44.Name = "txtSecondary44";
            this.txtSecondary44.Size = new System.Drawing.Size(40, 19);
            this.txtSecondary44.TabIndex = 20;
            // 
            // lblSecondary6
            // 
            this.lblSecondary6.AutoSize = true;
            this.lblSecondary6.Location = new System.Drawing.Point(243, 140);
            this.lblSecondary6.Name = "lblSecondary6";
            this.lblSecondary6.TabIndex = 21;
            // 
            // txtSecondary6
            // 
            this.txtSecondary6.Location = new System.Drawing.Point(293, 137);
            this.txtSecondary6.Name = "txtSecondary6";
            this.txtSecondary6.Size = new System.Drawing.Size(300, 19);
            this.txtSecondary6.TabIndex = 22;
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
            this.shapeContainer1.Size = new System.Drawing.Size(907, 170);
            this.shapeContainer1.TabIndex = 23;
            this.shapeContainer1.TabStop = false;
            // 
            // DnsServerSetting
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.LightYellow;
            this.Controls.Add(this.lblDnsTitle);
            this.Controls.Add(this.lblPrimary);
            this.Controls.Add(this.lblPrimary4);
            this.Controls.Add(this.txtPrimary41);
            this.Controls.Add(this.lblPriDot1);
            this.Controls.Add(this.txtPrimary42);
            this.Controls.Add(this.lblPriDot2);
            this.Controls.Add(this.txtPrimary43);
            this.Controls.Add(this.lblPriDot3);
            this.Controls.Add(this.txtPrimary44);
            this.Controls.Add(this.lblPrimary6);
            this.Controls.Add(this.txtPrimary6);
            this.Controls.Add(this.lblSecondary);
            this.Controls.Add(this.lblSecondary4);
            this.Controls.Add(this.txtSecondary41);
            this.Controls.Add(this.lblSecDot1);
            this.Controls.Add(this.txtSecondary42);
            this.Controls.Add(this.lblSecDot2);
            this.Controls.Add(this.txtSecondary43);
            this.Controls.Add(this.lblSecDot3);
            this.Controls.Add(this.txtSecondary44);
            this.Controls.Add(this.lblSecondary6);
            this.Controls.Add(this.txtSecondary6);
            this.Controls.Add(this.shapeContainer1);
            this.Name = "DnsServerSetting";
            this.Size = new System.Drawing.Size(907, 170);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
        private System.Windows.Forms.Label lblDnsTitle;
        public System.Windows.Forms.Label lblPrimary;
        private System.Windows.Forms.Label lblPrimary4;
        public BaseTextBox txtPrimary41;
        private System.Windows.Forms.Label lblPriDot1;
        public BaseTextBox txtPrimary42;
        private System.Windows.Forms.Label lblPriDot2;
        public BaseTextBox txtPrimary43;
        private System.Windows.Forms.Label lblPriDot3;
        public BaseTextBox txtPrimary44;
        private System.Windows.Forms.Label lblPrimary6;
        public BaseTextBox txtPrimary6;
        public System.Windows.Forms.Label lblSecondary;
        private System.Windows.Forms.Label lblSecondary4;
        public BaseTextBox txtSecondary41;
        private System.Windows.Forms.Label lblSecDot1;
        public BaseTextBox txtSecondary42;
        private System.Windows.Forms.Label lblSecDot2;
        public BaseTextBox txtSecondary43;
        private System.Windows.Forms.Label lblSecDot3;
        public BaseTextBox txtSecondary44;
        private System.Windows.Forms.Label lblSecondary6;
        public BaseTextBox txtSecondary6;
        private Microsoft.VisualBasic.PowerPacks.LineShape lineShape1;
        private Microsoft.VisualBasic.PowerPacks.ShapeContainer shapeContainer1;
    }
}
