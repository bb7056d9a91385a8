namespace BraveBex.Controls
{
    partial class IpAddressSetting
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
            this.lblIpTitle = new System.Windows.Forms.Label();
            this.lblIpVersion = new System.Windows.Forms.Label();
            this.pnlIpVersion = new System.Windows.Forms.Panel();
            this.rbIpv4 = new BraveBex.Controls.BaseRadioButton();
            this.rbIpv6 = new BraveBex.Controls.BaseRadioButton();
            this.lblIp4Title = new System.Windows.Forms.Label();
            this.cmbIpv4 = new BraveBex.Controls.BaseComboBox();
            this.lblIpv4 = new System.Windows.Forms.Label();
            this.txtIpAddress41 = new BraveBex.Controls.BaseTextBox();
            this.lblIpDot1 = new System.Windows.Forms.Label();
            this.txtIpAddress42 = new BraveBex.Controls.BaseTextBox();
            this.lblIpDot2 = new System.Windows.Forms.Label();
            this.txtIpAddress43 = new BraveBex.Controls.BaseTextBox();
            this.lblIpDot3 = new System.Windows.Forms.Label();
            this.txtIpAddress44 = new BraveBex.Controls.BaseTextBox();
            this.lblIPv4Sub = new System.Windows.Forms.Label();
            this.txtSubMask41 = new BraveBex.Controls.BaseTextBox();
            this.lblSubDot1 = new System.Windows.Forms.Label();
            this.txtSubMask42 = new BraveBex.Controls.BaseTextBox();
            this.lblSubDot2 = new System.Windows.Forms.Label();
            this.txtSubMask43 = new BraveBex.Controls.BaseTextBox();
            this.lblSubDot3 = new System.Windows.Forms.Label();
            this.txtSubMask44 = new BraveBex.Controls.BaseTextBox();
            this.lblIPv4Def = new System.Windows.Forms.Label();
            this.txtDefWay41 = new BraveBex.Controls.BaseTextBox();
            this.lblDefDot1 = new System.Windows.Forms.Label();
            this.txtDefWay42 = new BraveBex.Controls.BaseTextBox();
            this.lblDefDot2 = new System.Windows.Forms.Label();
            this.txtDefWay43 = new BraveBex.Controls.BaseTextBox();
            this.lblDefDot3 = new System.Windows.Forms.Label();
            this.txtDefWay44 = new BraveBex.Controls.BaseTextBox();
            this.lblIp6Title = new System.Windows.Forms.Label();
            this.cmbIpv6 = new BraveBex.Controls.BaseComboBox();
            this.lblIPv6 = new System.Windows.Forms.Label();
            this.txtIpAddress6 = new BraveBex.Controls.BaseTextBox();
            this.lblIPv6Def = new System.Windows.Forms.Label();
            this.txtDefWay6 = new BraveBex.Controls.BaseTextBox();
            this.lineShape1 = new Microsoft.VisualBasic.PowerPacks.LineShape();
            this.shapeContainer1 = new Microsoft.VisualBasic.PowerPacks.ShapeContainer();
            this.pnlIpVersion.SuspendLayout();
            this.SuspendLayout();
            // 
            // lblIpTitle
            // 
            this.lblIpTitle.AutoSize = true;
            this.lblIpTitle.ForeColor = System.Drawing.Color.Blue;
            this.lblIpTitle.Location = new System.Drawing.Point(24, 20);
            this.lblIpTitle.Name = "lblIpTitle";
            this.lblIpTitle.TabIndex = 0;
            // 
            // lblIpVersion
            // 
            this.lblIpVersion.AutoSize = true;
            this.lblIpVersion.Location = new System.Drawing.Point(49, 50);
            this.lblIpVersion.Name = "lblIpVersion";
            this.lblIpVersion.TabIndex = 1;
            // 
            // pnlIpVersion
            // 
            this.pnlIpVersion.Location = new System.Drawing.Point(240, 45);
            this.pnlIpVersion.Name = "pnlIpVersion";
            this.pnlIpVersion.Size = new System.Drawing.Size(360, 23);
            this.pnlIpVersion.TabIndex = 2;
            this.pnlIpVersion.Controls.Add(this.rbIpv4);
            this.pnlIpVersion.Controls.Add(this.rbIpv6);
            // 
            // rbIpv4
            // 
            this.rbIpv4.AutoSize = true;
            this.rbIpv4.Location = new System.Drawing.Point(3, 3);
            this.rbIpv4.Name = "rbIpv4";
            this.rbIpv4.TabIndex = 3;
            this.rbIpv4.UseVisualStyleBackColor = true;
            // 
            // rbIpv6
            // 
            this.rbIpv6.AutoSize = true;
            this.rbIpv6.Location = new System.Drawing.Point(173, 3);
            this.rbIpv6.Name = "rbIpv6";
            this.rbIpv6.TabIndex = 4;
            this.rbIpv6.UseVisualStyleBackColor = true;
            // 
            // lblIp4Title
            // 
            this.lblIp4Title.AutoSize = true;
            this.lblIp4Title.Location = new System.Drawing.Point(49, 80);
            this.lblIp4Title.Name = "lblIp4Title";
            this.lblIp4Title.TabIndex = 5;
            // 
            // cmbIpv4
            // 
            this.cmbIpv4.Location = new System.Drawing.Point(243, 77);
            this.cmbIpv4.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbIpv4.Name = "cmbIpv4";
            this.cmbIpv4.Size = new System.Drawing.Size(200, 20);
            this.cmbIpv4.TabIndex = 6;
            // 
            // lblIpv4
            // 
            this.lblIpv4.AutoSize = true;
            this.lblIpv4.Location = new System.Drawing.Point(49, 110);
            this.lblIpv4.Name = "lblIpv4";
            this.lblIpv4.TabIndex = 7;
            // 
            // txtIpAddress41
            // 
            this.txtIpAddress41.Location = new System.Drawing.Point(243, 107);
            this.txtIpAddress41.Name = "txtIpAddress41";
            this.txtIpAddress41.Size = new System.Drawing.Size(40, 19);
            this.txtIpAddress41.TabIndex = 8;
            // 
            // lblIpDot1
            // 
            this.lblIpDot1.AutoSize = true;
            this.lblIpDot1.Location = new System.Drawing.Point(284, 110);
            this.lblIpDot1.Name = "lblIpDot1";
            this.lblIpDot1.TabIndex = 9;
            this.lblIpDot1.Text = ".";
            // 
            // txtIpAddress42
            // 
            this.txtIpAddress42.Location = new System.Drawing.Point(293, 107);
            this.txtIpAddress42.Name = "txtIpAddress42";
            this.txtIpAddress42.Size = new System.Drawing.Size(40, 19);
            this.txtIpAddress42.TabIndex = 10;
            // 
            // lblIpDot2
            // 
            this.lblIpDot2.AutoSize = true;
            this.lblIpDot2.Location = new System.Drawing.Point(334, 110);
            this.lblIpDot2.Name = "lblIpDot2";
            this.lblIpDot2.TabIndex = 11;
            this.lblIpDot2.Text = ".";
            // 
            // txtIpAddress43
            // 
            this.txtIpAddress43.Location = new System.Drawing.Point(343, 107);
            this.txtIpAddress43.Name = "txtIpAddress43";
            this.txtIpAddress43.Size = new System.Drawing.Size(40, 19);
            this.txtIpAddress43.TabIndex = 12;
            // 
            // lblIpDot3
            // 
            this.lblIpDot3.AutoSize = true;
            this.lblIpDot3.Location = new System.Drawing.Point(384, 110);
            this.lblIpDot3.Name = "lblIpDot3";
            this.lblIpDot3.TabIndex = 13;
            this.lblIpDot3.Text = ".";
            // 
            // txtIpAddress44
            // 
            this.txtIpAddress44.Location = new System.Drawing.Point(393, 107);
            this.txtIpAddress44.Name = "txtIpAddress44";
            this.txtIpAddress44.Size = new System.Drawing.Size(40, 19);
            this.txtIpAddress44.TabIndex = 14;
            // 
            // lblIPv4Sub
            // 
            this.lblIPv4Sub.AutoSize = true;
            this.lblIPv4Sub.Location = new System.Drawing.Point(49, 140);
            this.lblIPv4Sub.Name = "lblIPv4Sub";
            this.lblIPv4Sub.TabIndex = 15;
            // 
            // txtSubMask41
            // 
            this.txtSubMask41.Location = new System.Drawing.Point(243, 137);
            this.txtSubMask41.Name = "txtSubMask41";
            this.txtSubMask41.Size = new System.Drawing.Size(40, 19);
            this.txtSubMask41.TabIndex = 16;
            // 
            // lblSubDot1
            // 
            this.lblSubDot1.AutoSize = true;
            this.lblSubDot1.Location = new System.Drawing.Point(284, 140);
            this.lblSubDot1.Name = "lblSubDot1";
            this.lblSubDot1.TabIndex = 17;
            this.lblSubDot1.Text = ".";
            // 
            // txtSubMask42
            // 
            this.txtSubMask42.Location = new System.Drawing.Point(293, 137);
            this.txtSubMask42.Name = "txtSubMask42";
            this.txtSubMask42.Size = new System.Drawing.Size(40, 19);
            this.txtSubMask42.TabIndex = 18;
            // 
            // lblSubDot2
            // 
            this.lblSubDot2.AutoSize = true;
            this.lblSubDot2.Location = new System.Drawing.Point(334, 140);
            this.lblSubDot2.Name = "lblSubDot2";
            this.lblSubDot2.TabIndex = 19;
            this.lblSubDot2.Text = ".";
            // 
            // txtSubMask43
            // 
            this.txtSubMask43.Location = new System.Drawing.Point(343, 137);
            this.txtSubMask43.Name = "txtSubMask43";
            this.txtSubMask43.Size = new System.Drawing.Size(40, 19);
            this.txtSubMask43.TabIndex = 20;
            // 
            // lblSubDot3
            // 
            this.lblSubDot3.AutoSize = true;
            this.lblSubDot3.Location = new System.Drawing.Point(384, 140);
            this.lblSubDot3.Name = "lblSubDot3";
            this.lblSubDot3.TabIndex = 21;
            this.lblSubDot3.Text = ".";
            // 
            // txtSubMask44
            // 
            this.txtSubMask44.Location = new System.Drawing.Point(393, 137);
            this.txtSubMask44.Name = "txtSubMask44";
            this.txtSubMask44.Size = new System.Drawing.Size(40, 19);
            this.txtSubMask44.TabIndex = 22;
            // 
            // lblIPv4Def
            // 
            this.lblIPv4Def.AutoSize = true;
            this.lblIPv4Def.Location = new System.Drawing.Point(49, 170);
            this.lblIPv4Def.Name = "lblIPv4Def";
            this.lblIPv4Def.TabIndex = 23;
            // 
            // txtDefWay41
            // 
            this.txtDefWay41.Location = new System.Drawing.Point(243, 167);
            this.txtDefWay41.Name = "txtDefWay41";
            this.txtDefWay41.Size = new System.Drawing.Size(40, 19);
            this.txtDefWay41.TabIndex = 24;
            // 
            // lblDefDot1
            // 
            this.lblDefDot1.AutoSize = true;
            this.lblDefDot1.Location = new System.Drawing.Point(284, 170);
            this.lblDefDot1.Name = "lblDefDot1";
            this.lblDefDot1.TabIndex = 25;
            this.lblDefDot1.Text = ".";
            // 
            // txtDefWay42
            // 
            this.txtDefWay42.Location = new System.Drawing.Point(293, 167);
            this.txtDefWay42.Name = "txtDefWay42";
            this.txtDefWay42.Size = new System.Drawing.Size(40, 19);
            this.txtDefWay42.TabIndex = 26;
            // 
            // lblDefDot2
            // 
            this.lblDefDot2.AutoSize = true;
            this.lblDefDot2.Location = new System.Drawing.Point(334, 170);
            this.lblDefDot2.Name = "lblDefDot2";
            this.lblDefDot2.TabIndex = 27;
            this.lblDefDot2.Text = ".";
            // 
            // txtDefWay43
            // 
            this.txtDefWay43.Location = new System.Drawing.Point(343, 167);
            this.txtDefWay43.Name = "txtDefWay43";
            this.txtDefWay43.Size = new System.Drawing.Size(40, 19);
            this.txtDefWay43.TabIndex = 28;
            // 
            // lblDefDot3
            // 
            this.lblDefDot3.AutoSize = true;
            this.lblDefDot3.Location = new System.Drawing.Point(384, 170);
            this.lblDefDot3.Name = "lblDefDot3";
            this.lblDefDot3.TabIndex = 29;
            this.lblDefDot3.Text = ".";
            // 
            // txtDefWay44
            // 
            this.txtDefWay44.Location = new System.Drawing.Point(393, 167);
            this.txtDefWay44.Name = "txtDefWay44";
            this.txtDefWay44.Size = new System.Drawing.Size(40, 19);
            this.txtDefWay44.TabIndex = 30;
            // 
            // lblIp6Title
            // 
            this.lblIp6Title.AutoSize = true;
            this.lblIp6Title.Location = new System.Drawing.Point(49, 200);
            this.lblIp6Title.Name = "lblIp6Title";
            this.lblIp6Title.TabIndex = 31;
            // 
            // cmbIpv6
            // 
            this.cmbIpv6.Location = new System.Drawing.Point(243, 197);
            this.cmbIpv6.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbIpv6.Name = "cmbIpv6";
            this.cmbIpv6.Size = new System.Drawing.Size(200, 20);
            this.cmbIpv6.TabIndex = 32;
            // 
            // lblIPv6
            // 
            this.lblIPv6.AutoSize = true;
            this.lblIPv6.Location = new System.Drawing.Point(49, 230);
            this.lblIPv6.Name = "lblIPv6";
            this.lblIPv6.TabIndex = 33;
            // 
            // txtIpAddress6
            // 
            this.txtIpAddress6.Location = new System.Drawing.Point(243, 227);
            this.txtIpAddress6.Name = "txtIpAddress6";
            this.txtIpAddress6.Size = new System.Drawing.Size(300, 19);
            this.txtIpAddress6.TabIndex = 34;
            // 
            // lblIPv6Def
            // 
            this.lblIPv6Def.AutoSize = true;
            this.lblIPv6Def.Location = new System.Drawing.Point(49, 260);
            this.lblIPv6Def.Name = "lblIPv6Def";
            this.lblIPv6Def.TabIndex = 35;
            // 
            // txtDefWay6
            // 
            this.txtDefWay6.Location = new System.Drawing.Point(243, 257);
            this.txtDefWay6.Name = "txtDefWay6";
            this.txtDefWay6.Size = new System.Drawing.Size(300, 19);
            this.txtDefWay6.TabIndex = 36;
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
            this.shapeContainer1.Size = new System.Drawing.Size(907, 290);
            this.shapeContainer1.TabIndex = 37;
            this.shapeContainer1.TabStop = false;
            // 
            // IpAddressSetting
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.LightYellow;
            this.Controls.Add(this.lblIpTitle);
            this.Controls.Add(this.lblIpVersion);
            this.Controls.Add(this.pnlIpVersion);
            this.Controls.Add(this.lblIp4Title);
            this.Controls.Add(this.cmbIpv4);
            this.Controls.Add(this.lblIpv4);
            this.Controls.Add(this.txtIpAddress41);
            this.Controls.Add(this.lblIpDot1);
            this.Controls.Add(this.txtIpAddress42);
            this.Controls.Add(this.lblIpDot2);
            this.Controls.Add(this.txtIpAddress43);
            this.Controls.Add(this.lblIpDot3);
            this.Controls.Add(this.txtIpAddress44);
            this.Controls.Add(this.lblIPv4Sub);
            this.Controls.Add(this.txtSubMask41);
            this.Controls.Add(this.lblSubDot1);
            this.Controls.Add(this.txtSubMask42);
            this.Controls.Add(this.lblSubDot2);
            this.Controls.Add(this.txtSubMask43);
            this.Controls.Add(this.lblSubDot3);
            this.Controls.Add(this.txtSubMask44);
            this.Controls.Add(this.lblIPv4Def);
            this.Controls.Add(this.txtDefWay41);
            this.Controls.Add(this.lblDefDot1);
            this.Controls.Add(this.txtDefWay42);
            this.Controls.Add(this.lblDefDot2);
            this.Controls.Add(this.txtDefWay43);
            this.Controls.Add(this.lblDefDot3);
            this.Controls.Add(this.txtDefWay44);
            this.Controls.Add(this.lblIp6Title);
            this.Controls.Add(this.cmbIpv6);
            this.Controls.Add(this.lblIPv6);
            this.Controls.Add(this.txtIpAddress6);
            this.Controls.Add(this.lblIPv6Def);
            this.Controls.Add(this.txtDefWay6);
            this.Controls.Add(this.shapeContainer1);
            this.Name = "IpAddressSetting";
            this.Size = new System.Drawing.Size(907, 290);
            this.pnlIpVersion.ResumeLayout(false);
            this.pnlIpVersion.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
        private System.Windows.Forms.Label lblIpTitle;
        private System.Windows.Forms.Label lblIpVersion;
        private System.Windows.Forms.Panel pnlIpVersion;
        public BaseRadioButton rbIpv4;
        public BaseRadioButton rbIpv6;
        private System.Windows.Forms.Label lblIp4Title;
        public BaseComboBox cmbIpv4;
        public System.Windows.Forms.Label lblIpv4;
        public BaseTextBox txtIpAddress41;
        private System.Windows.Forms.Label lblIpDot1;
        public BaseTextBox txtIpAddress42;
        private System.Windows.Forms.Label lblIpDot2;
        public BaseTextBox txtIpAddress43;
        private System.Windows.Forms.Label lblIpDot3;
        public BaseTextBox txtIpAddress44;
        public System.Windows.Forms.Label lblIPv4Sub;
        public BaseTextBox txtSubMask41;
        private System.Windows.Forms.Label lblSubDot1;
        public BaseTextBox txtSubMask42;
        private System.Windows.Forms.Label lblSubDot2;
        public BaseTextBox txtSubMask43;
        private System.Windows.Forms.Label lblSubDot3;
        public BaseTextBox txtSubMask44;
        public System.Windows.Forms.Label lblIPv4Def;
        public BaseTextBox txtDefWay41;
        private System.Windows.Forms.Label lblDefDot1;
        public BaseTextBox txtDefWay42;
        private System.Windows.Forms.Label lblDefDot2;
        public BaseTextBox txtDefWay43;
        private System.Windows.Forms.Label lblDefDot3;
        public BaseTextBox txtDefWay44;
        private System.Windows.Forms.Label lblIp6Title;
        public BaseComboBox cmbIpv6;
        public System.Windows.Forms.Label lblIPv6;
        public BaseTextBox txtIpAddress6;
        public System.Windows.Forms.Label lblIPv6Def;
        public BaseTextBox txtDefWay6;
        private Microsoft.VisualBasic.PowerPacks.LineShape lineShape1;
        private Microsoft.VisualBasic.PowerPacks.ShapeContainer shapeContainer1;
    }
}
