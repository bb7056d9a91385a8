namespace BraveBex.Controls
{
    partial class SIP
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
            this.lblSipTitle = new System.Windows.Forms.Label();
            this.lblSipSigPort = new System.Windows.Forms.Label();
            this.txtSIPSigPort = new BraveBex.Controls.BaseTextBox();
            this.lblSipSigPortText = new System.Windows.Forms.Label();
            this.lblHelthCheckTimer = new System.Windows.Forms.Label();
            this.cmbHelthCheckTimer = new BraveBex.Controls.BaseComboBox();
            this.txtUnSend = new BraveBex.Controls.BaseTextBox();
            this.lblUnSend = new System.Windows.Forms.Label();
            this.lblHelthCheckText = new System.Windows.Forms.Label();
            this.lineShape1 = new Microsoft.VisualBasic.PowerPacks.LineShape();
            this.shapeContainer1 = new Microsoft.VisualBasic.PowerPacks.ShapeContainer();
            this.SuspendLayout();
            // 
            // lblSipTitle
            // 
            this.lblSipTitle.AutoSize = true;
            this.lblSipTitle.ForeColor = System.Drawing.Color.Blue;
            this.lblSipTitle.Location = new System.Drawing.Point(24, 20);
            this.lblSipTitle.Name = "lblSipTitle";
            this.lblSipTitle.TabIndex = 0;
            // 
            // lblSipSigPort
            // 
            this.lblSipSigPort.AutoSize = true;
            this.lblSipSigPort.Location = new System.Drawing.Point(49, 50);
            this.lblSipSigPort.Name = "lblSipSigPort";
            this.lblSipSigPort.TabIndex = 1;
            // 
            // txtSIPSigPort
            // 
            this.txtSIPSigPort.Location = new System.Drawing.Point(243, 47);
            this.txtSIPSigPort.Name = "txtSIPSigPort";
            this.txtSIPSigPort.Size = new System.Drawing.Size(80, 19);
            this.txtSIPSigPort.TabIndex = 2;
            // 
            // lblSipSigPortText
            // 
            this.lblSipSigPortText.AutoSize = true;
            this.lblSipSigPortText.Location = new System.Drawing.Point(335, 50);
            this.lblSipSigPortText.Name = "lblSipSigPortText";
            this.lblSipSigPortText.TabIndex = 3;
            // 
            // lblHelthCheckTimer
            // 
            this.lblHelthCheckTimer.AutoSize = true;
            this.lblHelthCheckTimer.Location = new System.Drawing.Point(49, 80);
            this.lblHelthCheckTimer.Name = "lblHelthCheckTimer";
            this.lblHelthCheckTimer.TabIndex = 4;
            // 
            // cmbHelthCheckTimer
            // 
            this.cmbHelthCheckTimer.Location = new System.Drawing.Point(243, 77);
            this.cmbHelthCheckTimer.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbHelthCheckTimer.Name = "cmbHelthCheckTimer";
            this.cmbHelthCheckTimer.Size = new System.Drawing.Size(150, 20);
            this.cmbHelthCheckTimer.TabIndex = 5;
            // 
            // txtUnSend
            // 
            this.txtUnSend.Location = new System.Drawing.Point(405, 77);
            this.txtUnSend.Name = "txtUnSend";
            this.txtUnSend.Size = new System.Drawing.Size(60, 19);
            this.txtUnSend.TabIndex = 6;
            // 
            // lblUnSend
            // 
            this.lblUnSend.AutoSize = true;
            this.lblUnSend.Location = new System.Drawing.Point(470, 80);
            this.lblUnSend.Name = "lblUnSend";
            this.lblUnSend.TabIndex = 7;
            // 
            // lblHelthCheckText
            // 
            this.lblHelthCheckText.AutoSize = true;
            this.lblHelthCheckText.Location = new System.Drawing.Point(243, 105);
            this.lblHelthCheckText.Name = "lblHelthCheckText";
            this.lblHelthCheckText.TabIndex = 8;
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
            this.shapeContainer1.Size = new System.Drawing.Size(907, 135);
            this.shapeContainer1.TabIndex = 9;
            this.shapeContainer1.TabStop = false;
            // 
            // SIP
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.LightYellow;
            this.Controls.Add(this.lblSipTitle);
            this.Controls.Add(this.lblSipSigPort);
            this.Controls.Add(this.txtSIPSigPort);
            this.Controls.Add(this.lblSipSigPortText);
            this.Controls.Add(this.lblHelthCheckTimer);
            this.Controls.Add(this.cmbHelthCheckTimer);
            this.Controls.Add(this.txtUnSend);
            this.Controls.Add(this.lblUnSend);
            this.Controls.Add(this.lblHelthCheckText);
            this.Controls.Add(this.shapeContainer1);
            this.Name = "SIP";
            this.Size = new System.Drawing.Size(907, 135);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
        private System.Windows.Forms.Label lblSipTitle;
        public System.Windows.Forms.Label lblSipSigPort;
        public BaseTextBox txtSIPSigPort;
        private System.Windows.Forms.Label lblSipSigPortText;
        public System.Windows.Forms.Label lblHelthCheckTimer;
        public BaseComboBox cmbHelthCheckTimer;
        public BaseTextBox txtUnSend;
        public System.Windows.Forms.Label lblUnSend;
        private System.Windows.Forms.Label lblHelthCheckText;
        private Microsoft.VisualBasic.PowerPacks.LineShape lineShape1;
        private Microsoft.VisualBasic.PowerPacks.ShapeContainer shapeContainer1;
    }
}
