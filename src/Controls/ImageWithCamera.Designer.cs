namespace BraveBex.Controls
{
    partial class ImageWithCamera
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
            this.lblVideoTitle = new System.Windows.Forms.Label();
            this.lblVideoText = new System.Windows.Forms.Label();
            this.lblVideoSetting1 = new System.Windows.Forms.Label();
            this.lblVideoSetting2 = new System.Windows.Forms.Label();
            this.lblCoding = new System.Windows.Forms.Label();
            this.cmbCoding = new BraveBex.Controls.BaseComboBox();
            this.lblResolution = new System.Windows.Forms.Label();
            this.cmbResolution = new BraveBex.Controls.BaseComboBox();
            this.lblImage = new System.Windows.Forms.Label();
            this.cmbImage = new BraveBex.Controls.BaseComboBox();
            this.lblProfile = new System.Windows.Forms.Label();
            this.cmbProfile = new BraveBex.Controls.BaseComboBox();
            this.lblFrame = new System.Windows.Forms.Label();
            this.cmbFrame = new BraveBex.Controls.BaseComboBox();
            this.lblBit = new System.Windows.Forms.Label();
            this.cmbBit = new BraveBex.Controls.BaseComboBox();
            this.lblIPicture1 = new System.Windows.Forms.Label();
            this.txtIPicture = new BraveBex.Controls.BaseTextBox();
            this.lblCoding2 = new System.Windows.Forms.Label();
            this.cmbCoding2 = new BraveBex.Controls.BaseComboBox();
            this.lblResolution2 = new System.Windows.Forms.Label();
            this.cmbResolution2 = new BraveBex.Controls.BaseComboBox();
            this.lblImage2 = new System.Windows.Forms.Label();
            this.cmbImage2 = new BraveBex.Controls.BaseComboBox();
            this.lblProfile2 = new System.Windows.Forms.Label();
            this.cmbProfile2 = new BraveBex.Controls.BaseComboBox();
            this.lblFrame2 = new System.Windows.Forms.Label();
            this.cmbFrame2 = new BraveBex.Controls.BaseComboBox();
            this.lblBit2 = new System.Windows.Forms.Label();
            this.cmbBit2 = new BraveBex.Controls.BaseComboBox();
            this.lblIPicture2 = new System.Windows.Forms.Label();
            this.txtIPicture2 = new BraveBex.Controls.BaseTextBox();
            this.lblDualStream = new System.Windows.Forms.Label();
            this.pnlDualStream = new System.Windows.Forms.Panel();
            this.rbUse = new BraveBex.Controls.BaseRadioButton();
            this.rbNotUse = new BraveBex.Controls.BaseRadioButton();
            this.lblVideo1Start = new System.Windows.Forms.Label();
            this.txtVideo1Start = new BraveBex.Controls.BaseTextBox();
            this.lblVideo1End = new System.Windows.Forms.Label();
            this.txtVideo1End = new BraveBex.Controls.BaseTextBox();
            this.lblVideoRtp1Note = new System.Windows.Forms.Label();
            this.lblVideo2Start = new System.Windows.Forms.Label();
            this.txtVideo2Start = new BraveBex.Controls.BaseTextBox();
            this.lblVideo2End = new System.Windows.Forms.Label();
            this.txtVideo2End = new BraveBex.Controls.BaseTextBox();
            this.lblVideoRtp2Note = new System.Windows.Forms.Label();
            this.lineShape1 = new Microsoft.VisualBasic.PowerPacks.LineShape();
            this.shapeContainer1 = new Microsoft.VisualBasic.PowerPacks.ShapeContainer();
            this.pnlDualStream.SuspendLayout();
            this.SuspendLayout();
            // 
            // lblVideoTitle
            // 
            this.lblVideoTitle.AutoSize = true;
            this.lblVideoTitle.ForeColor = System.Drawing.Color.Blue;
            this.lblVideoTitle.Location = new System.Drawing.Point(24, 20);
            this.lblVideoTitle.Name = "lblVideoTitle";
            this.lblVideoTitle.TabIndex = 0;
            // 
            // lblVideoText
            // 
            this.lblVideoText.AutoSize = true;
            this.lblVideoText.Location = new System.Drawing.Point(49, 45);
            this.lblVideoText.Name = "lblVideoText";
            this.lblVideoText.TabIndex = 1;
            // 
            // lblVideoSetting1
            // 
            this.lblVideoSetting1.AutoSize = true;
            this.lblVideoSetting1.Location = new System.Drawing.Point(49, 70);
            this.lblVideoSetting1.Name = "lblVideoSetting1";
            this.lblVideoSetting1.TabIndex = 2;
            // 
            // lblVideoSetting2
            // 
            this.lblVideoSetting2.AutoSize = true;
            this.lblVideoSetting2.Location = new System.Drawing.Point(480, 70);
            this.lblVideoSetting2.Name = "lblVideoSetting2";
            this.lblVideoSetting2.TabIndex = 3;
            // 
            // lblCoding
            // 
            this.lblCoding.AutoSize = true;
            this.lblCoding.Location = new System.Drawing.Point(69, 95);
            this.lblCoding.Name = "lblCoding";
            this.lblCoding.TabIndex = 4;
            // 
            // cmbCoding
            // 
            this.cmbCoding.Location = new System.Drawing.Point(243, 92);
            this.cmbCoding.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbCoding.Name = "cmbCoding";
            this.cmbCoding.Size = new System.Drawing.Size(150, 20);
            this.cmbCoding.TabIndex = 5;
            // 
            // lblResolution
            // 
            this.lblResolution.AutoSize = true;
            this.lblResolution.Location = new System.Drawing.Point(69, 125);
            this.lblResolution.Name = "lblResolution";
            this.lblResolution.TabIndex = 6;
            // 
            // cmbResolution
            // 
            this.cmbResolution.Location = new System.Drawing.Point(243, 122);
            this.cmbResolution.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbResolution.Name = "cmbResolution";
            this.cmbResolution.Size = new System.Drawing.Size(150, 20);
            this.cmbResolution.TabIndex = 7;
            // 
            // lblImage
            // 
            this.lblImage.AutoSize = true;
            this.lblImage.Location = new System.Drawing.Point(69, 155);
            this.lblImage.Name = "lblImage";
            this.lblImage.TabIndex = 8;
            // 
            // cmbImage
            // 
            this.cmbImage.Location = new System.Drawing.Point(243, 152);
            this.cmbImage.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbImage.Name = "cmbImage";
            this.cmbImage.Size = new System.Drawing.Size(150, 20);
            this.cmbImage.TabIndex = 9;
            // 
            // lblProfile
            // 
            this.lblProfile.AutoSize = true;
            this.lblProfile.Location = new System.Drawing.Point(69, 185);
            this.lblProfile.Name = "lblProfile";
            this.lblProfile.TabIndex = 10;
            // 
            // cmbProfile
            // 
            this.cmbProfile.Location = new System.Drawing.Point(243, 182);
            this.cmbProfile.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbProfile.Name = "cmbProfile";
            this.cmbProfile.Size = new System.Drawing.Size(150, 20);
            this.cmbProfile.TabIndex = 11;
            // 
            // lblFrame
            // 
            this.lblFrame.AutoSize = true;
            this.lblFrame.Location = new System.Drawing.Point(69, 215);
            this.lblFrame.Name = "lblFrame";
            this.lblFrame.TabIndex = 12;
            // 
            // cmbFrame
            // 
            this.cmbFrame.Location = new System.Drawing.Point(243, 212);
            this.cmbFrame.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbFrame.Name = "cmbFrame";
            this.cmbFrame.Size = new System.Drawing.Size(150, 20);
            this.cmbFrame.TabIndex = 13;
            // 
            // lblBit
            // 
            this.lblBit.AutoSize = true;
            this.lblBit.Location = new System.Drawing.Point(69, 245);
            this.lblBit.Name = "lblBit";
            this.lblBit.TabIndex = 14;
            // 
            // cmbBit
            // 
            this.cmbBit.Location = new System.Drawing.Point(243, 242);
            this.cmbBit.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbBit.Name = "cmbBit";
            this.cmbBit.Size = new System.Drawing.Size(150, 20);
            this.cmbBit.TabIndex = 15;
            // 
            // lblIPicture1
            // 
            this.lblIPicture1.AutoSize = true;
            this.lblIPicture1.Location = new System.Drawing.Point(69, 275);
            this.lblIPicture1.Name = "lblIPicture1";
            this.lblIPicture1.TabIndex = 16;
            // 
            // txtIPicture
            // 
            this.txtIPicture.Location = new System.Drawing.Point(243, 272);
            this.txtIPicture.Name = "txtIPicture";
            this.txtIPicture.Size = new System.Drawing.Size(60, 19);
            this.txtIPicture.TabIndex = 17;
            // 
            // lblCoding2
            // 
            this.lblCoding2.AutoSize = true;
            this.lblCoding2.Location = new System.Drawing.Point(500, 95);
            this.lblCoding2.Name = "lblCoding2";
            this.lblCoding2.TabIndex = 18;
            // 
            // cmbCoding2
            // 
            this.cmbCoding2.Location = new System.Drawing.Point(674, 92);
            this.cmbCoding2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbCoding2.Name = "cmbCoding2";
            this.cmbCoding2.Size = new System.Drawing.Size(150, 20);
            this.cmbCoding2.TabIndex = 19;
            // 
            // lblResolution2
            // 
            this.lblResolution2.AutoSize = true;
            this.lblResolution2.Location = new System.Drawing.Point(500, 125);
            this.lblResolution2.Name = "lblResolution2";
            this.lblResolution2.TabIndex = 20;
            // 
            // cmbResolution2
            // 
            this.cmbResolution2.Location = new System.Drawing.Point(674, 122);
            this.cmbResolution2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbResolution2.Name = "cmbResolution2";
            this.cmbResolution2.Size = new System.Drawing.Size(150, 20);
            this.cmbResolution2.TabIndex = 21;
            // 
            // lblImage2
            // 
            this.lblImage2.AutoSize = true;
            this.lblImage2.Location = new System.Drawing.Point(500, 155);
            this.lblImage2.Name = "lblImage2";
            this.lblImage2.TabIndex = 22;
            // 
            // cmbImage2
            // 
            this.cmbImage2.Location = new System.Drawing.Point(674, 152);
            this.cmbImage2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbImage2.Name = "cmbImage2";
            this.cmbImage2.Size = new System.Drawing.Size(150, 20);
            this.cmbImage2.TabIndex = 23;
            // 
            // lblProfile2
            // 
            this.lblProfile2.AutoSize = true;
            this.lblProfile2.Location = new System.Drawing.Point(500, 185);
            this.lblProfile2.Name = "lblProfile2";
            this.lblProfile2.TabIndex = 24;
            // 
            // cmbProfile2
            // 
            this.cmbProfile2.Location = new System.Drawing.Point(674, 182);
            this.cmbProfile2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbProfile2.Name = "cmbProfile2";
            this.cmbProfile2.Size = new System.Drawing.Size(150, 20);
            this.cmbProfile2.TabIndex = 25;
            // 
            // lblFrame2
            // 
            this.lblFrame2.AutoSize = true;
            this.lblFrame2.Location = new System.Drawing.Point(500, 215);
            this.lblFrame2.Name = "lblFrame2";
            this.lblFrame2.TabIndex = 26;
            // 
            // cmbFrame2
            // 
            this.cmbFrame2.Location = new System.Drawing.Point(674, 212);
            this.cmbFrame2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbFrame2.Name = "cmbFrame2";
            this.cmbFrame2.Size = new System.Drawing.Size(150, 20);
            this.cmbFrame2.TabIndex = 27;
            // 
            // lblBit2
            // 
            this.lblBit2.AutoSize = true;
            this.lblBit2.Location = new System.Drawing.Point(500, 245);
            this.lblBit2.Name = "lblBit2";
            this.lblBit2.TabIndex = 28;
            // 
            // cmbBit2
            // 
            this.cmbBit2.Location = new System.Drawing.Point(674, 242);
            this.cmbBit2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbBit2.Name = "cmbBit2";
            this.cmbBit2.Size = new System.Drawing.Size(150, 20);
            this.cmbBit2.TabIndex = 29;
            // 
            // lblIPicture2
            // 
            this.lblIPicture2.AutoSize = true;
            this.lblIPicture2.Location = new System.Drawing.Point(500, 275);
            this.lblIPicture2.Name = "lblIPicture2";
            this.lblIPicture2.TabIndex = 30;
            // 
            // txtIPicture2
            // 
            this.txtIPicture2.Location = new System.Drawing.Point(674, 272);
            this.txtIPicture2.Name = "txtIPicture2";
            this.txtIPicture2.Size = new System.Drawing.Size(60, 19);
            this.txtIPicture2.TabIndex = 31;
            // 
            // lblDualStream
            // 
            this.lblDualStream.AutoSize = true;
            this.lblDualStream.Location = new System.Drawing.Point(49, 305);
            this.lblDualStream.Name = "lblDualStream";
            this.lblDualStream.TabIndex = 32;
            // 
            // pnlDualStream
            // 
            this.pnlDualStream.Location = new System.Drawing.Point(240, 300);
            this.pnlDualStream.Name = "pnlDualStream";
            this.pnlDualStream.Size = new System.Drawing.Size(360, 23);
            this.pnlDualStream.TabIndex = 33;
            this.pnlDualStream.Controls.Add(this.rbUse);
            this.pnlDualStream.Controls.Add(this.rbNotUse);
            // 
            // rbUse
            // 
            this.rbUse.AutoSize = true;
            this.rbUse.Location = new System.Drawing.Point(3, 3);
            this.rbUse.Name = "rbUse";
            this.rbUse.TabIndex = 34;
            this.rbUse.UseVisualStyleBackColor = true;
            // 
            // rbNotUse
            // 
            this.rbNotUse.AutoSize = true;
            this.rbNotUse.Location = new System.Drawing.Point(173, 3);
            this.rbNotUse.Name = "rbNotUse";
            this.rbNotUse.TabIndex = 35;
            this.rbNotUse.UseVisualStyleBackColor = true;
            // 
            // lblVideo1Start
            // 
            this.lblVideo1Start.AutoSize = true;
            this.lblVideo1Start.Location = new System.Drawing.Point(49, 335);
            this.lblVideo1Start.Name = "lblVideo1Start";
            this.lblVideo1Start.TabIndex = 36;
            // 
            // txtVideo1Start
            // 
            this.txtVideo1Start.Location = new System.Drawing.Point(243, 332);
            this.txtVideo1Start.Name = "txtVideo1Start";
            this.txtVideo1Start.Size = new System.Drawing.Size(70, 19);
            this.txtVideo1Start.TabIndex = 37;
            // 
            // lblVideo1End
            // 
            this.lblVideo1End.AutoSize = true;
            this.lblVideo1End.Location = new System.Drawing.Point(318, 335);
            this.lblVideo1End.Name = "lblVideo1End";
            this.lblVideo1End.TabIndex = 38;
            this.lblVideo1End.Text = "～";
            // 
            // txtVideo1End
            // 
            this.txtVideo1End.Location = new System.Drawing.Point(338, 332);
            this.txtVideo1End.Name = "txtVideo1End";
            this.txtVideo1End.Size = new System.Drawing.Size(70, 19);
            this.txtVideo1End.TabIndex = 39;
            // 
            // lblVideoRtp1Note
            // 
            this.lblVideoRtp1Note.AutoSize = true;
            this.lblVideoRtp1Note.Location = new System.Drawing.Point(420, 335);
            this.lblVideoRtp1Note.Name = "lblVideoRtp1Note";
            this.lblVideoRtp1Note.TabIndex = 40;
            // 
            // lblVideo2Start
            // 
            this.lblVideo2Start.AutoSize = true;
            this.lblVideo2Start.Location = new System.Drawing.Point(49, 365);
            this.lblVideo2Start.Name = "lblVideo2Start";
            this.lblVideo2Start.TabIndex = 41;
            // 
            // txtVideo2Start
            // 
            this.txtVideo2Start.Location = new System.Drawing.Point(243, 362);
            this.txtVideo2Start.Name = "txtVideo2Start";
            this.txtVideo2Start.Size = new System.Drawing.Size(70, 19);
            this.txtVideo2Start.TabIndex = 42;
            // 
            // lblVideo2End
            // 
            this.lblVideo2End.AutoSize = true;
            this.lblVideo2End.Location = new System.Drawing.Point(318, 365);
            this.lblVideo2End.Name = "lblVideo2End";
            this.lblVideo2End.TabIndex = 43;
            this.lblVideo2End.Text = "～";
            // 
            // txtVideo2End
            // 
            this.txtVideo2End.Location = new System.Drawing.Point(338, 362);
            this.txtVideo2End.Name = "txtVideo2End";
            this.txtVideo2End.Size = new System.Drawing.Size(70, 19);
            this.txtVideo2End.TabIndex = 44;
            // 
            // lblVideoRtp2Note
            // 
            this.lblVideoRtp2Note.AutoSize = true;
            this.lblVideoRtp2Note.Location = new System.Drawing.Point(420, 365);
            this.lblVideoRtp2Note.Name = "lblVideoRtp2Note";
            this.lblVideoRtp2Note.TabIndex = 45;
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
            this.shapeContainer1.Size = new System.Drawing.Size(907, 395);
            this.shapeContainer1.TabIndex = 46;
            this.shapeContainer1.TabStop = false;
            // 
            // ImageWithCamera
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.LightYellow;
            this.Controls.Add(this.lblVideoTitle);
            this.Controls.Add(this.lblVideoText);
            this.Controls.Add(this.lblVideoSetting1);
            this.Controls.Add(this.lblVideoSetting2);
            this.Controls.Add(this.lblCoding);
            this.Controls.Add(this.cmbCoding);
            this.Controls.Add(this.lblResolution);
            this.Controls.Add(this.cmbResolution);
            this.Controls.Add(this.lblImage);
            this.Controls.Add(this.cmbImage);
            this.Controls.Add(this.lblProfile);
            this.Controls.Add(this.cmbProfile);
            this.Controls.Add(this.lblFrame);
            this.Controls.Add(this.cmbFrame);
            this.Controls.Add(this.lblBit);
            this.Controls.Add(this.cmbBit);
            this.Controls.Add(this.lblIPicture1);
            this.Controls.Add(this.txtIPicture);
            this.Controls.Add(this.lblCoding2);
            this.Controls.Add(this.cmbCoding2);
            this.Controls.Add(this.lblResolution2);
            this.Controls.Add(this.cmbResolution2);
            this.Controls.Add(this.lblImage2);
            this.Controls.Add(this.cmbImage2);
            this.Controls.Add(this.lblProfile2);
            this.Controls.Add(this.cmbProfile2);
            this.Controls.Add(this.lblFrame2);
            this.Controls.Add(this.cmbFrame2);
            this.Controls.Add(this.lblBit2);
            this.Controls.Add(this.cmbBit2);
            this.Controls.Add(this.lblIPicture2);
            this.Controls.Add(this.txtIPicture2);
            this.Controls.Add(this.lblDualStream);
            this.Controls.Add(this.pnlDualStream);
            this.Controls.Add(this.lblVideo1Start);
            this.Controls.Add(this.txtVideo1Start);
            this.Controls.Add(this.lblVideo1End);
            this.Controls.Add(this.txtVideo1End);
            this.Controls.Add(this.lblVideoRtp1Note);
            this.Controls.Add(this.lblVideo2Start);
            this.Controls.Add(this.txtVideo2Start);
            this.Controls.Add(this.lblVideo2End);
            this.Controls.Add(this.txtVideo2End);
            this.Controls.Add(this.lblVideoRtp2Note);
            this.Controls.Add(this.shapeContainer1);
            this.Name = "ImageWithCamera";
            this.Size = new System.Drawing.Size(907, 395);
            this.pnlDualStream.ResumeLayout(false);
            this.pnlDualStream.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
        private System.Windows.Forms.Label lblVideoTitle;
        private System.Windows.Forms.Label lblVideoText;
        private System.Windows.Forms.Label lblVideoSetting1;
        private System.Windows.Forms.Label lblVideoSetting2;
        private System.Windows.Forms.Label lblCoding;
        public BaseComboBox cmbCoding;
        private System.Windows.Forms.Label lblResolution;
        public BaseComboBox cmbResolution;
        private System.Windows.Forms.Label lblImage;
        public BaseComboBox cmbImage;
        private System.Windows.Forms.Label lblProfile;
        public BaseComboBox cmbProfile;
        private System.Windows.Forms.Label lblFrame;
        public BaseComboBox cmbFrame;
        private System.Windows.Forms.Label lblBit;
        public BaseComboBox cmbBit;
        public System.Windows.Forms.Label lblIPicture1;
        public BaseTextBox txtIPicture;
        private System.Windows.Forms.Label lblCoding2;
        public BaseComboBox cmbCoding2;
        private System.Windows.Forms.Label lblResolution2;
        public BaseComboBox cmbResolution2;
        private System.Windows.Forms.Label lblImage2;
        public BaseComboBox cmbImage2;
        private System.Windows.Forms.Label lblProfile2;
        public BaseComboBox cmbProfile2;
        private System.Windows.Forms.Label lblFrame2;
        public BaseComboBox cmbFrame2;
        private System.Windows.Forms.Label lblBit2;
        public BaseComboBox cmbBit2;
        public System.Windows.Forms.Label lblIPicture2;
        public BaseTextBox txtIPicture2;
        private System.Windows.Forms.Label lblDualStream;
        private System.Windows.Forms.Panel pnlDualStream;
        public BaseRadioButton rbUse;
        public BaseRadioButton rbNotUse;
        public System.Windows.Forms.Label lblVideo1Start;
        public BaseTextBox txtVideo1Start;
        public System.Windows.Forms.Label lblVideo1End;
        public BaseTextBox txtVideo1End;
        private System.Windows.Forms.Label lblVideoRtp1Note;
        public System.Windows.Forms.Label lblVideo2Start;
        public BaseTextBox txtVideo2Start;
        public System.Windows.Forms.Label lblVideo2End;
        public BaseTextBox txtVideo2End;
        private System.Windows.Forms.Label lblVideoRtp2Note;
        private Microsoft.VisualBasic.PowerPacks.LineShape lineShape1;
        private Microsoft.VisualBasic.PowerPacks.ShapeContainer shapeContainer1;
    }
}
