namespace BraveBex.Controls
{
    partial class SoundControl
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
            this.lblTitle = new System.Windows.Forms.Label();
            this.lineShape1 = new Microsoft.VisualBasic.PowerPacks.LineShape();
            this.shapeContainer1 = new Microsoft.VisualBasic.PowerPacks.ShapeContainer();
            this.lblPhone = new System.Windows.Forms.Label();
            this.lblSound1 = new System.Windows.Forms.Label();
            this.cmbTrans = new BraveBex.Controls.BaseComboBox();
            this.lblSound2 = new System.Windows.Forms.Label();
            this.cmbRecieve = new BraveBex.Controls.BaseComboBox();
            this.lblSound3 = new System.Windows.Forms.Label();
            this.cmbHandSetTrans = new BraveBex.Controls.BaseComboBox();
            this.lblSound4 = new System.Windows.Forms.Label();
            this.cmbHandSetRecieve = new BraveBex.Controls.BaseComboBox();
            this.lblSound5 = new System.Windows.Forms.Label();
            this.cmbHandsFreeTrans = new BraveBex.Controls.BaseComboBox();
            this.lblSound6 = new System.Windows.Forms.Label();
            this.cmbHandsFreeRecieve = new BraveBex.Controls.BaseComboBox();
            this.lblSound7 = new System.Windows.Forms.Label();
            this.cmbCall = new BraveBex.Controls.BaseComboBox();
            this.lblSound8 = new System.Windows.Forms.Label();
            this.panel1 = new System.Windows.Forms.Panel();
            this.rbOn = new BraveBex.Controls.BaseRadioButton();
            this.rbOff = new BraveBex.Controls.BaseRadioButton();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // lblTitle
            // 
            this.lblTitle.AutoSize = true;
            this.lblTitle.Font = new System.Drawing.Font("Arial", 14.25F);
            this.lblTitle.ForeColor = System.Drawing.Color.Blue;
            this.lblTitle.Location = new System.Drawing.Point(24, 20);
            this.lblTitle.Name = "lblTitle";
            this.lblTitle.TabIndex = 0;
            // 
            // lineShape1
            // 
            this.lineShape1.BorderColor = System.Drawing.Color.Blue;
            this.lineShape1.Name = "lineShape1";
            this.lineShape1.X1 = 128;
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
            this.shapeContainer1.Size = new System.Drawing.Size(907, 320);
            this.shapeContainer1.TabStop = false;
            // 
            // lblPhone
            // 
            this.lblPhone.AutoSize = true;
            this.lblPhone.Location = new System.Drawing.Point(35, 50);
            this.lblPhone.Name = "lblPhone";
            this.lblPhone.TabIndex = 1;
            // 
            // lblSound1
            // 
            this.lblSound1.AutoSize = true;
            this.lblSound1.Location = new System.Drawing.Point(49, 75);
            this.lblSound1.Name = "lblSound1";
            this.lblSound1.TabIndex = 2;
            // 
            // cmbTrans
            // 
            this.cmbTrans.FormattingEnabled = true;
            this.cmbTrans.KeyName = "";
            this.cmbTrans.Location = new System.Drawing.Point(243, 72);
            this.cmbTrans.Name = "cmbTrans";
            this.cmbTrans.Size = new System.Drawing.Size(146, 20);
            this.cmbTrans.TabIndex = 3;
            // 
            // lblSound2
            // 
            this.lblSound2.AutoSize = true;
            this.lblSound2.Location = new System.Drawing.Point(49, 105);
            this.lblSound2.Name = "lblSound2";
            this.lblSound2.TabIndex = 4;
            // 
            // cmbRecieve
            // 
            this.cmbRecieve.FormattingEnabled = true;
            this.cmbRecieve.KeyName = "";
            this.cmbRecieve.Location = new System.Drawing.Point(243, 102);
            this.cmbRecieve.Name = "cmbRecieve";
            this.cmbRecieve.Size = new System.Drawing.Size(146, 20);
            this.cmbRecieve.TabIndex = 5;
            // 
            // lblSound3
            // 
            this.lblSound3.AutoSize = true;
            this.lblSound3.Location = new System.Drawing.Point(49, 135);
            this.lblSound3.Name = "lblSound3";
            this.lblSound3.TabIndex = 6;
            // 
            // cmbHandSetTrans
            // 
            this.cmbHandSetTrans.FormattingEnabled = true;
            this.cmbHandSetTrans.KeyName = "";
            this.cmbHandSetTrans.Location = new System.Drawing.Point(243, 132);
            this.cmbHandSetTrans.Name = "cmbHandSetTrans";
            this.cmbHandSetTrans.Size = new System.Drawing.Size(146, 20);
            this.cmbHandSetTrans.TabIndex = 7;
            // 
            // lblSound4
            // 
            this.lblSound4.AutoSize = true;
            this.lblSound4.Location = new System.Drawing.Point(49, 165);
            this.lblSound4.Name = "lblSound4";
            this.lblSound4.TabIndex = 8;
            // 
            // cmbHandSetRecieve
            // 
            this.cmbHandSetRecieve.FormattingEnabled = true;
            this.cmbHandSetRecieve.KeyName = "";
            this.cmbHandSetRecieve.Location = new System.Drawing.Point(243, 162);
            this.cmbHandSetRecieve.Name = "cmbHandSetRecieve";
            this.cmbHandSetRecieve.Size = new System.Drawing.Size(146, 20);
            this.cmbHandSetRecieve.TabIndex = 9;
            // 
            // lblSound5
            // 
            this.lblSound5.AutoSize = true;
            this.lblSound5.Location = new System.Drawing.Point(49, 195);
            this.lblSound5.Name = "lblSound5";
            this.lblSound5.TabIndex = 10;
            // 
            // cmbHandsFreeTrans
            // 
            this.cmbHandsFreeTrans.FormattingEnabled = true;
            this.cmbHandsFreeTrans.KeyName = "";
            this.cmbHandsFreeTrans.Location = new System.Drawing.Point(243, 192);
            this.cmbHandsFreeTrans.Name = "cmbHandsFreeTrans";
            this.cmbHandsFreeTrans.Size = new System.Drawing.Size(146, 20);
            this.cmbHandsFreeTrans.TabIndex = 11;
            // 
            // lblSound6
            // 
            this.lblSound6.AutoSize = true;
            this.lblSound6.Location = new System.Drawing.Point(49, 225);
            this.lblSound6.Name = "lblSound6";
            this.lblSound6.TabIndex = 12;
            // 
            // cmbHandsFreeRecieve
            // 
            this.cmbHandsFreeRecieve.FormattingEnabled = true;
            this.cmbHandsFreeRecieve.KeyName = "";
            this.cmbHandsFreeRecieve.Location = new System.Drawing.Point(243, 222);
            this.cmbHandsFreeRecieve.Name = "cmbHandsFreeRecieve";
            this.cmbHandsFreeRecieve.Size = new System.Drawing.Size(146, 20);
            this.cmbHandsFreeRecieve.TabIndex = 13;
            // 
            // lblSound7
            // 
            this.lblSound7.AutoSize = true;
            this.lblSound7.Location = new System.Drawing.Point(49, 255);
            this.lblSound7.Name = "lblSound7";
            this.lblSound7.TabIndex = 14;
            // 
            // cmbCall
            // 
            this.cmbCall.FormattingEnabled = true;
            this.cmbCall.KeyName = "";
            this.cmbCall.Location = new System.Drawing.Point(243, 252);
            this.cmbCall.Name = "cmbCall";
            this.cmbCall.Size = new System.Drawing.Size(146, 20);
            this.cmbCall.TabIndex = 15;
            // 
            // lblSound8
            // 
            this.lblSound8.AutoSize = true;
            this.lblSound8.Location = new System.Drawing.Point(49, 285);
            this.lblSound8.Name = "lblSound8";
            this.lblSound8.TabIndex = 16;
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.rbOn);
            this.panel1.Controls.Add(this.rbOff);
            this.panel1.Location = new System.Drawing.Point(240, 280);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(400, 23);
            this.panel1.TabIndex = 17;
            // 
            // rbOn
            // 
            this.rbOn.AutoSize = true;
            this.rbOn.KeyName = "";
            this.rbOn.Location = new System.Drawing.Point(3, 3);
            this.rbOn.Name = "rbOn";
            this.rbOn.TabIndex = 0;
            this.rbOn.UseVisualStyleBackColor = true;
            // 
            // rbOff
            // 
            this.rbOff.AutoSize = true;
            this.rbOff.KeyName = "";
            this.rbOff.Location = new System.Drawing.Point(200, 3);
            this.rbOff.Name = "rbOff";
            this.rbOff.TabIndex = 1;
            this.rbOff.UseVisualStyleBackColor = true;
            // 
            // SoundControl
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.LightYellow;
            this.Controls.Add(this.lblTitle);
            this.Controls.Add(this.lblPhone);
            this.Controls.Add(this.lblSound1);
            this.Controls.Add(this.cmbTrans);
            this.Controls.Add(this.lblSound2);
            this.Controls.Add(this.cmbRecieve);
            this.Controls.Add(this.lblSound3);
            this.Controls.Add(this.cmbHandSetTrans);
            this.Controls.Add(this.lblSound4);
            this.Controls.Add(this.cmbHandSetRecieve);
            this.Controls.Add(this.lblSound5);
            this.Controls.Add(this.cmbHandsFreeTrans);
            this.Controls.Add(this.lblSound6);
            this.Controls.Add(this.cmbHandsFreeRecieve);
            this.Controls.Add(this.lblSound7);
            this.Controls.Add(this.cmbCall);
            this.Controls.Add(this.lblSound8);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.shapeContainer1);
            this.Font = new System.Drawing.Font("Arial", 9F);
            this.Name = "SoundControl";
            this.Size = new System.Drawing.Size(907, 320);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label lblTitle;
        private Microsoft.VisualBasic.PowerPacks.LineShape lineShape1;
        private Microsoft.VisualBasic.PowerPacks.ShapeContainer shapeContainer1;
        private System.Windows.Forms.Label lblPhone;
        private System.Windows.Forms.Label lblSound1;
        public BaseComboBox cmbTrans;
        private System.Windows.Forms.Label lblSound2;
        public BaseComboBox cmbRecieve;
        private System.Windows.Forms.Label lblSound3;
        public BaseComboBox cmbHandSetTrans;
        private System.Windows.Forms.Label lblSound4;
        public BaseComboBox cmbHandSetRecieve;
        private System.Windows.Forms.Label lblSound5;
        public BaseComboBox cmbHandsFreeTrans;
        private System.Windows.Forms.Label lblSound6;
        public BaseComboBox cmbHandsFreeRecieve;
        private System.Windows.Forms.Label lblSound7;
        public BaseComboBox cmbCall;
        private System.Windows.Forms.Label lblSound8;
        private System.Windows.Forms.Panel panel1;
        public BaseRadioButton rbOn;
        public BaseRadioButton rbOff;
    }
}
