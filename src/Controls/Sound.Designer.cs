namespace BraveBex.Controls
{
    partial class Sound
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
            this.lblVoiceTitle = new System.Windows.Forms.Label();
            this.lblEncoder = new System.Windows.Forms.Label();
            this.pnlEncoder = new System.Windows.Forms.Panel();
            this.rbAlaw = new BraveBex.Controls.BaseRadioButton();
            this.rbUlaw = new BraveBex.Controls.BaseRadioButton();
            this.lblRtpSend = new System.Windows.Forms.Label();
            this.cmbRtpSend = new BraveBex.Controls.BaseComboBox();
            this.lblRtpSendUnit = new System.Windows.Forms.Label();
            this.lblRtpIdle = new System.Windows.Forms.Label();
            this.txtRtpIdle = new BraveBex.Controls.BaseTextBox();
            this.lblRtpIdleUnit = new System.Windows.Forms.Label();
            this.lblFluctuation = new System.Windows.Forms.Label();
            this.lblMax = new System.Windows.Forms.Label();
            this.cmbMax = new BraveBex.Controls.BaseComboBox();
            this.lblMaxUnit = new System.Windows.Forms.Label();
            this.label17 = new System.Windows.Forms.Label();
            this.cmbReStart = new BraveBex.Controls.BaseComboBox();
            this.lblReStartUnit = new System.Windows.Forms.Label();
            this.lblMaxPacket = new System.Windows.Forms.Label();
            this.cmbMaxPacket = new BraveBex.Controls.BaseComboBox();
            this.lblMaxPacketUnit = new System.Windows.Forms.Label();
            this.lblSound1Start = new System.Windows.Forms.Label();
            this.txtSound1Start = new BraveBex.Controls.BaseTextBox();
            this.lblSound1End = new System.Windows.Forms.Label();
            this.txtSound1End = new BraveBex.Controls.BaseTextBox();
            this.lblVoiceRtp1Note = new System.Windows.Forms.Label();
            this.lblSound2Start = new System.Windows.Forms.Label();
            this.txtSound2Start = new BraveBex.Controls.BaseTextBox();
            this.lblSound2End = new System.Windows.Forms.Label();
            this.txtSound2End = new BraveBex.Controls.BaseTextBox();
            this.lblVoiceRtp2Note = new System.Windows.Forms.Label();
            this.lineShape1 = new Microsoft.VisualBasic.PowerPacks.LineShape();
            this.shapeContainer1 = new Microsoft.VisualBasic.PowerPacks.ShapeContainer();
            this.pnlEncoder.SuspendLayout();
            this.SuspendLayout();
            // 
            // lblVoiceTitle
            // 
            this.lblVoiceTitle.AutoSize = true;
            this.lblVoiceTitle.ForeColor = System.Drawing.Color.Blue;
            this.lblVoiceTitle.Location = new System.Drawing.Point(24, 20);
            this.lblVoiceTitle.Name = "lblVoiceTitle";
            this.lblVoiceTitle.TabIndex = 0;
            // 
            // lblEncoder
            // 
            this.lblEncoder.AutoSize = true;
            this.lblEncoder.Location = new System.Drawing.Point(49, 50);
            this.lblEncoder.Name = "lblEncoder";
            this.lblEncoder.TabIndex = 1;
            // 
            // pnlEncoder
            // 
            this.pnlEncoder.Location = new System.Drawing.Point(240, 45);
            this.pnlEncoder.Name = "pnlEncoder";
            this.pnlEncoder.Size = new System.Drawing.Size(360, 23);
            this.pnlEncoder.TabIndex = 2;
            this.pnlEncoder.Controls.Add(this.rbAlaw);
            this.pnlEncoder.Controls.Add(this.rbUlaw);
            // 
            // rbAlaw
            // 
            this.rbAlaw.AutoSize = true;
            this.rbAlaw.Location = new System.Drawing.Point(3, 3);
            this.rbAlaw.Name = "rbAlaw";
            this.rbAlaw.TabIndex = 3;
            this.rbAlaw.UseVisualStyleBackColor = true;
            // 
            // rbUlaw
            // 
            this.rbUlaw.AutoSize = true;
            this.rbUlaw.Location = new System.Drawing.Point(173, 3);
            this.rbUlaw.Name = "rbUlaw";
            this.rbUlaw.TabIndex = 4;
            this.rbUlaw.UseVisualStyleBackColor = true;
            // 
            // lblRtpSend
            // 
            this.lblRtpSend.AutoSize = true;
            this.lblRtpSend.Location = new System.Drawing.Point(49, 80);
            this.lblRtpSend.Name = "lblRtpSend";
            this.lblRtpSend.TabIndex = 5;
            // 
            // cmbRtpSend
            // 
            this.cmbRtpSend.Location = new System.Drawing.Point(243, 77);
            this.cmbRtpSend.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbRtpSend.Name = "cmbRtpSend";
            this.cmbRtpSend.Size = new System.Drawing.Size(80, 20);
            this.cmbRtpSend.TabIndex = 6;
            // 
            // lblRtpSendUnit
            // 
            this.lblRtpSendUnit.AutoSize = true;
            this.lblRtpSendUnit.Location = new System.Drawing.Point(330, 80);
            this.lblRtpSendUnit.Name = "lblRtpSendUnit";
            this.lblRtpSendUnit.TabIndex = 7;
            // 
            // lblRtpIdle
            // 
            this.lblRtpIdle.AutoSize = true;
            this.lblRtpIdle.Location = new System.Drawing.Point(49, 110);
            this.lblRtpIdle.Name = "lblRtpIdle";
            this.lblRtpIdle.TabIndex = 8;
            // 
            // txtRtpIdle
            // 
            this.txtRtpIdle.Location = new System.Drawing.Point(243, 107);
            this.txtRtpIdle.Name = "txtRtpIdle";
            this.txtRtpIdle.Size = new System.Drawing.Size(80, 19);
            this.txtRtpIdle.TabIndex = 9;
            // 
            // lblRtpIdleUnit
            // 
            this.lblRtpIdleUnit.AutoSize = true;
            this.lblRtpIdleUnit.Location = new System.Drawing.Point(330, 110);
            this.lblRtpIdleUnit.Name = "lblRtpIdleUnit";
            this.lblRtpIdleUnit.TabIndex = 10;
            // 
            // lblFluctuation
            // 
            this.lblFluctuation.AutoSize = true;
            this.lblFluctuation.Location = new System.Drawing.Point(49, 140);
            this.lblFluctuation.Name = "lblFluctuation";
            this.lblFluctuation.TabIndex = 11;
            // 
            // lblMax
            // 
            this.lblMax.AutoSize = true;
            this.lblMax.Location = new System.Drawing.Point(69, 165);
            this.lblMax.Name = "lblMax";
            this.lblMax.TabIndex = 12;
            // 
            // cmbMax
            // 
            this.cmbMax.Location = new System.Drawing.Point(243, 162);
            this.cmbMax.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbMax.Name = "cmbMax";
            this.cmbMax.Size = new System.Drawing.Size(80, 20);
            this.cmbMax.TabIndex = 13;
            // 
            // lblMaxUnit
            // 
            this.lblMaxUnit.AutoSize = true;
            this.lblMaxUnit.Location = new System.Drawing.Point(330, 165);
            this.lblMaxUnit.Name = "lblMaxUnit";
            this.lblMaxUnit.TabIndex = 14;
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.Location = new System.Drawing.Point(69, 195);
            this.label17.Name = "label17";
            this.label17.TabIndex = 15;
            // 
            // cmbReStart
            // 
            this.cmbReStart.Location = new System.Drawing.Point(243, 192);
            this.cmbReStart.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbReStart.Name = "cmbReStart";
            this.cmbReStart.Size = new System.Drawing.Size(80, 20);
            this.cmbReStart.TabIndex = 16;
            // 
            // lblReStartUnit
            // 
            this.lblReStartUnit.AutoSize = true;
            this.lblReStartUnit.Location = new System.Drawing.Point(330, 195);
            this.lblReStartUnit.Name = "lblReStartUnit";
            this.lblReStartUnit.TabIndex = 17;
            // 
            // lblMaxPacket
            // 
            this.lblMaxPacket.AutoSize = true;
            this.lblMaxPacket.Location = new System.Drawing.Point(69, 225);
            this.lblMaxPacket.Name = "lblMaxPacket";
            this.lblMaxPacket.TabIndex = 18;
            // 
            // cmbMaxPacket
            // 
            this.cmbMaxPacket.Location = new System.Drawing.Point(243, 222);
            this.cmbMaxPacket.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbMaxPacket.Name = "cmbMaxPacket";
            this.cmbMaxPacket.Size = new System.Drawing.Size(80, 20);
            this.cmbMaxPacket.TabIndex = 19;
            // 
            // lblMaxPacketUnit
            // 
            this.lblMaxPacketUnit.AutoSize = true;
            this.lblMaxPacketUnit.Location = new System.Drawing.Point(330, 225);
            this.lblMaxPacketUnit.Name = "lblMaxPacketUnit";
            this.lblMaxPacketUnit.TabIndex = 20;
            // 
            // lblSound1Start
            // 
            this.lblSound1Start.AutoSize = true;
            this.lblSound1Start.Location = new System.Drawing.Point(49, 255);
            this.lblSound1Start.Name = "lblSound1Start";
            this.lblSound1Start.TabIndex = 21;
            // 
            // txtSound1Start
            // 
            this.txtSound1Start.Location = new System.Drawing.Point(243, 252);
            this.txtSound1Start.Name = "txtSound1Start";
            this.txtSound1Start.Size = new System.Drawing.Size(70, 19);
            this.txtSound1Start.TabIndex = 22;
            // 
            // lblSound1End
            // 
            this.lblSound1End.AutoSize = true;
            this.lblSound1End.Location = new System.Drawing.Point(318, 255);
            this.lblSound1End.Name = "lblSound1End";
            this.lblSound1End.TabIndex = 23;
            this.lblSound1End.Text = "～";
            // 
            // txtSound1End
            // 
            this.txtSound1End.Location = new System.Drawing.Point(338, 252);
            this.txtSound1End.Name = "txtSound1End";
            this.txtSound1End.Size = new System.Drawing.Size(70, 19);
            this.txtSound1End.TabIndex = 24;
            // 
            // lblVoiceRtp1Note
            // 
            this.lblVoiceRtp1Note.AutoSize = true;
            this.lblVoiceRtp1Note.Location = new System.Drawing.Point(420, 255);
            this.lblVoiceRtp1Note.Name = "lblVoiceRtp1Note";
            this.lblVoiceRtp1Note.TabIndex = 25;
            // 
            // lblSound2Start
            // 
            this.lblSound2Start.AutoSize = true;
            this.lblSound2Start.Location = new System.Drawing.Point(49, 285);
            this.lblSound2Start.Name = "lblSound2Start";
            this.lblSound2Start.TabIndex = 26;
            // 
            // txtSound2Start
            // 
            this.txtSound2Start.Location = new System.Drawing.Point(243, 282);
            this.txtSound2Start.Name = "txtSound2Start";
            this.txtSound2Start.Size = new System.Drawing.Size(70, 19);
            this.txtSound2Start.TabIndex = 27;
            // 
            // lblSound2End
            // 
            this.lblSound2End.AutoSize = true;
            this.lblSound2End.Location = new System.Drawing.Point(318, 285);
            this.lblSound2End.Name = "lblSound2End";
            this.lblSound2End.TabIndex = 28;
            this.lblSound2End.Text = "～";
            // 
            // txtSound2End
            // 
            this.txtSound2End.Location = new System.Drawing.Point(338, 282);
            this.txtSound2End.Name = "txtSound2End";
            this.txtSound2End.Size = new System.Drawing.Size(70, 19);
            this.txtSound2End.TabIndex = 29;
            // 
            // lblVoiceRtp2Note
            // 
            this.lblVoiceRtp2Note.AutoSize = true;
            this.lblVoiceRtp2Note.Location = new System.Drawing.Point(420, 285);
            this.lblVoiceRtp2Note.Name = "lblVoiceRtp2Note";
            this.lblVoiceRtp2Note.TabIndex = 30;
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
            this.shapeContainer1.Size = new System.Drawing.Size(907, 315);
            this.shapeContainer1.TabIndex = 31;
            this.shapeContainer1.TabStop = false;
            // 
            // Sound
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.LightYellow;
            this.Controls.Add(this.lblVoiceTitle);
            this.Controls.Add(this.lblEncoder);
            this.Controls.Add(this.pnlEncoder);
            this.Controls.Add(this.lblRtpSend);
            this.Controls.Add(this.cmbRtpSend);
            this.Controls.Add(this.lblRtpSendUnit);
            this.Controls.Add(this.lblRtpIdle);
            this.Controls.Add(this.txtRtpIdle);
            this.Controls.Add(this.lblRtpIdleUnit);
            this.Controls.Add(this.lblFluctuation);
            this.Controls.Add(this.lblMax);
            this.Controls.Add(this.cmbMax);
            this.Controls.Add(this.lblMaxUnit);
            this.Controls.Add(this.label17);
            this.Controls.Add(this.cmbReStart);
            this.Controls.Add(this.lblReStartUnit);
            this.Controls.Add(this.lblMaxPacket);
            this.Controls.Add(this.cmbMaxPacket);
            this.Controls.Add(this.lblMaxPacketUnit);
            this.Controls.Add(this.lblSound1Start);
            this.Controls.Add(this.txtSound1Start);
            this.Controls.Add(this.lblSound1End);
            this.Controls.Add(this.txtSound1End);
            this.Controls.Add(this.lblVoiceRtp1Note);
            this.Controls.Add(this.lblSound2Start);
            this.Controls.Add(this.txtSound2Start);
            this.Controls.Add(this.lblSound2End);
            this.Controls.Add(this.txtSound2End);
            this.Controls.Add(this.lblVoiceRtp2Note);
            this.Controls.Add(this.shapeContainer1);
            this.Name = "Sound";
            this.Size = new System.Drawing.Size(907, 315);
            this.pnlEncoder.ResumeLayout(false);
            this.pnlEncoder.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
        private System.Windows.Forms.Label lblVoiceTitle;
        private System.Windows.Forms.Label lblEncoder;
        private System.Windows.Forms.Panel pnlEncoder;
        public BaseRadioButton rbAlaw;
        public BaseRadioButton rbUlaw;
        private System.Windows.Forms.Label lblRtpSend;
        public BaseComboBox cmbRtpSend;
        private System.Windows.Forms.Label lblRtpSendUnit;
        public System.Windows.Forms.Label lblRtpIdle;
        public BaseTextBox txtRtpIdle;
        private System.Windows.Forms.Label lblRtpIdleUnit;
        private System.Windows.Forms.Label lblFluctuation;
        private System.Windows.Forms.Label lblMax;
        public BaseComboBox cmbMax;
        private System.Windows.Forms.Label lblMaxUnit;
        public System.Windows.Forms.Label label17;
        public BaseComboBox cmbReStart;
        private System.Windows.Forms.Label lblReStartUnit;
        private System.Windows.Forms.Label lblMaxPacket;
        public BaseComboBox cmbMaxPacket;
        private System.Windows.Forms.Label lblMaxPacketUnit;
        public System.Windows.Forms.Label lblSound1Start;
        public BaseTextBox txtSound1Start;
        public System.Windows.Forms.Label lblSound1End;
        public BaseTextBox txtSound1End;
        private System.Windows.Forms.Label lblVoiceRtp1Note;
        public System.Windows.Forms.Label lblSound2Start;
        public BaseTextBox txtSound2Start;
        public System.Windows.Forms.Label lblSound2End;
        public BaseTextBox txtSound2End;
        private System.Windows.Forms.Label lblVoiceRtp2Note;
        private Microsoft.VisualBasic.PowerPacks.LineShape lineShape1;
        private Microsoft.VisualBasic.PowerPacks.ShapeContainer shapeContainer1;
    }
}
