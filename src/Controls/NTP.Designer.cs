namespace BraveBex.Controls
{
    partial class NTP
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
            this.lblNtpTitle = new System.Windows.Forms.Label();
            this.lblNtpText = new System.Windows.Forms.Label();
            this.lblNtpServerP = new System.Windows.Forms.Label();
            this.lblNtpP4 = new System.Windows.Forms.Label();
            this.txtAddressP4 = new BraveBex.Controls.BaseTextBox();
            this.lblNtpP6 = new System.Windows.Forms.Label();
            this.txtAddressP6 = new BraveBex.Controls.BaseTextBox();
            this.lblNtpServerPortP = new System.Windows.Forms.Label();
            this.txtPortP = new BraveBex.Controls.BaseTextBox();
            this.lblNtpServerS = new System.Windows.Forms.Label();
            this.lblNtpS4 = new System.Windows.Forms.Label();
            this.txtAddressS4 = new BraveBex.Controls.BaseTextBox();
            this.lblNtpS6 = new System.Windows.Forms.Label();
            this.txtAddressS6 = new BraveBex.Controls.BaseTextBox();
            this.lblNtpServerPortS = new System.Windows.Forms.Label();
            this.txtPortS = new BraveBex.Controls.BaseTextBox();
            this.lblInterval = new System.Windows.Forms.Label();
            this.txtInterval = new BraveBex.Controls.BaseTextBox();
            this.lblIntervalUnit = new System.Windows.Forms.Label();
            this.lblIntervalText = new System.Windows.Forms.Label();
            this.lineShape1 = new Microsoft.VisualBasic.PowerPacks.LineShape();
            this.shapeContainer1 = new Microsoft.VisualBasic.PowerPacks.ShapeContainer();
            this.SuspendLayout();
            // 
            // lblNtpTitle
            // 
            this.lblNtpTitle.AutoSize = true;
            this.lblNtpTitle.ForeColor = System.Drawing.Color.Blue;
            this.lblNtpTitle.Location = new System.Drawing.Point(24, 20);
            this.lblNtpTitle.Name = "lblNtpTitle";
            this.lblNtpTitle.TabIndex = 0;
            // 
            // lblNtpText
            // 
            this.lblNtpText.AutoSize = true;
            this.lblNtpText.Location = new System.Drawing.Point(49, 45);
            this.lblNtpText.Name = "lblNtpText";
            this.lblNtpText.TabIndex = 1;
            // 
            // lblNtpServerP
            // 
            this.lblNtpServerP.AutoSize = true;
            this.lblNtpServerP.Location = new System.Drawing.Point(49, 70);
            this.lblNtpServerP.Name = "lblNtpServerP";
            this.lblNtpServerP.TabIndex = 2;
            // 
            // lblNtpP4
            // 
            this.lblNtpP4.AutoSize = true;
            this.lblNtpP4.Location = new System.Drawing.Point(243, 70);
            this.lblNtpP4.Name = "lblNtpP4";
            this.lblNtpP4.TabIndex = 3;
            // 
            // txtAddressP4
            // 
            this.txtAddressP4.Location = new System.Drawing.Point(400, 67);
            this.txtAddressP4.Name = "txtAddressP4";
            this.txtAddressP4.Size = new System.Drawing.Size(150, 19);
            this.txtAddressP4.TabIndex = 4;
            // 
            // lblNtpP6
            // 
            this.lblNtpP6.AutoSize = true;
            this.lblNtpP6.Location = new System.Drawing.Point(243, 100);
            this.lblNtpP6.Name = "lblNtpP6";
            this.lblNtpP6.TabIndex = 5;
            // 
            // txtAddressP6
            // 
            this.txtAddressP6.Location = new System.Drawing.Point(400, 97);
            this.txtAddressP6.Name = "txtAddressP6";
            this.txtAddressP6.Size = new System.Drawing.Size(300, 19);
            this.txtAddressP6.TabIndex = 6;
            // 
            // lblNtpServerPortP
            // 
            this.lblNtpServerPortP.AutoSize = true;
            this.lblNtpServerPortP.Location = new System.Drawing.Point(243, 130);
            this.lblNtpServerPortP.Name = "lblNtpServerPortP";
            this.lblNtpServerPortP.TabIndex = 7;
            // 
            // txtPortP
            // 
            this.txtPortP.Location = new System.Drawing.Point(400, 127);
            this.txtPortP.Name = "txtPortP";
            this.txtPortP.Size = new System.Drawing.Size(70, 19);
            this.txtPortP.TabIndex = 8;
            // 
            // lblNtpServerS
            // 
            this.lblNtpServerS.AutoSize = true;
            this.lblNtpServerS.Location = new System.Drawing.Point(49, 160);
            this.lblNtpServerS.Name = "lblNtpServerS";
            this.lblNtpServerS.TabIndex = 9;
            // 
            // lblNtpS4
            // 
            this.lblNtpS4.AutoSize = true;
            this.lblNtpS4.Location = new System.Drawing.Point(243, 160);
            this.lblNtpS4.Name = "lblNtpS4";
            this.lblNtpS4.TabIndex = 10;
            // 
            // txtAddressS4
            // 
            this.txtAddressS4.Location = new System.Drawing.Point(400, 157);
            this.txtAddressS4.Name = "txtAddressS4";
            this.txtAddressS4.Size = new System.Drawing.Size(150, 19);
            this.txtAddressS4.TabIndex = 11;
            // 
            // lblNtpS6
            // 
            this.lblNtpS6.AutoSize = true;
            this.lblNtpS6.Location = new System.Drawing.Point(243, 190);
            this.lblNtpS6.Name = "lblNtpS6";
            this.lblNtpS6.TabIndex = 12;
            // 
            // txtAddressS6
            // 
            this.txtAddressS6.Location = new System.Drawing.Point(400, 187);
            this.txtAddressS6.Name = "txtAddressS6";
            this.txtAddressS6.Size = new System.Drawing.Size(300, 19);
            this.txtAddressS6.TabIndex = 13;
            // 
            // lblNtpServerPortS
            // 
            this.lblNtpServerPortS.AutoSize = true;
            this.lblNtpServerPortS.Location = new System.Drawing.Point(243, 220);
            this.lblNtpServerPortS.Name = "lblNtpServerPortS";
            this.lblNtpServerPortS.TabIndex = 14;
            // 
            // txtPortS
            // 
            this.txtPortS.Location = new System.Drawing.Point(400, 217);
            this.txtPortS.Name = "txtPortS";
            this.txtPortS.Size = new System.Drawing.Size(70, 19);
            this.txtPortS.TabIndex = 15;
            // 
            // lblInterval
            // 
            this.lblInterval.AutoSize = true;
            this.lblInterval.Location = new System.Drawing.Point(49, 250);
            this.lblInterval.Name = "lblInterval";
            this.lblInterval.TabIndex = 16;
            // 
            // txtInterval
            // 
            this.txtInterval.Location = new System.Drawing.Point(243, 247);
            this.txtInterval.Name = "txtInterval";
            this.txtInterval.Size = new System.Drawing.Size(70, 19);
            this.txtInterval.TabIndex = 17;
            // 
            // lblIntervalUnit
            // 
            this.lblIntervalUnit.AutoSize = true;
            this.lblIntervalUnit.Location = new System.Drawing.Point(318, 250);
            this.lblIntervalUnit.Name = "lblIntervalUnit";
            this.lblIntervalUnit.TabIndex = 18;
            // 
            // lblIntervalText
            // 
            this.lblIntervalText.AutoSize = true;
            this.lblIntervalText.Location = new System.Drawing.Point(243, 275);
            this.lblIntervalText.Name = "lblIntervalText";
            this.lblIntervalText.TabIndex = 19;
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
            this.shapeContainer1.Size = new System.Drawing.Size(907, 305);
            this.shapeContainer1.TabIndex = 20;
            this.shapeContainer1.TabStop = false;
            // 
            // NTP
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.LightYellow;
            this.Controls.Add(this.lblNtpTitle);
            this.Controls.Add(this.lblNtpText);
            this.Controls.Add(this.lblNtpServerP);
            this.Controls.Add(this.lblNtpP4);
            this.Controls.Add(this.txtAddressP4);
            this.Controls.Add(this.lblNtpP6);
            this.Controls.Add(this.txtAddressP6);
            this.Controls.Add(this.lblNtpServerPortP);
            this.Controls.Add(this.txtPortP);
            this.Controls.Add(this.lblNtpServerS);
            this.Controls.Add(this.lblNtpS4);
            this.Controls.Add(this.txtAddressS4);
            this.Controls.Add(this.lblNtpS6);
            this.Controls.Add(this.txtAddressS6);
            this.Controls.Add(this.lblNtpServerPortS);
            this.Controls.Add(this.txtPortS);
            this.Controls.Add(this.lblInterval);
            this.Controls.Add(this.txtInterval);
            this.Controls.Add(this.lblIntervalUnit);
            this.Controls.Add(this.lblIntervalText);
            this.Controls.Add(this.shapeContainer1);
            this.Name = "NTP";
            this.Size = new System.Drawing.Size(907, 305);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
        private System.Windows.Forms.Label lblNtpTitle;
        private System.Windows.Forms.Label lblNtpText;
        public System.Windows.Forms.Label lblNtpServerP;
        private System.Windows.Forms.Label lblNtpP4;
        public BaseTextBox txtAddressP4;
        private System.Windows.Forms.Label lblNtpP6;
        public BaseTextBox txtAddressP6;
        public System.Windows.Forms.Label lblNtpServerPortP;
        public BaseTextBox txtPortP;
        public System.Windows.Forms.Label lblNtpServerS;
        private System.Windows.Forms.Label lblNtpS4;
        public BaseTextBox txtAddressS4;
        private System.Windows.Forms.Label lblNtpS6;
        public BaseTextBox txtAddressS6;
        public System.Windows.Forms.Label lblNtpServerPortS;
        public BaseTextBox txtPortS;
        public System.Windows.Forms.Label lblInterval;
        public BaseTextBox txtInterval;
        private System.Windows.Forms.Label lblIntervalUnit;
        private System.Windows.Forms.Label lblIntervalText;
        private Microsoft.VisualBasic.PowerPacks.LineShape lineShape1;
        private Microsoft.VisualBasic.PowerPacks.ShapeContainer shapeContainer1;
    }
}
