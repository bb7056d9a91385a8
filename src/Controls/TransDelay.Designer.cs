namespace BraveBex.Controls
{
    partial class TransDelay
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
            this.lblDelay = new System.Windows.Forms.Label();
            this.panel1 = new System.Windows.Forms.Panel();
            this.rbOn = new BraveBex.Controls.BaseRadioButton();
            this.rbOff = new BraveBex.Controls.BaseRadioButton();
            this.plTime = new System.Windows.Forms.Panel();
            this.lblDelayTime = new System.Windows.Forms.Label();
            this.txtDelaySec = new BraveBex.Controls.BaseTextBox();
            this.lblDelayUnit = new System.Windows.Forms.Label();
            this.plTerminal = new System.Windows.Forms.Panel();
            this.lblTransTer = new System.Windows.Forms.Label();
            this.txtTransTer = new BraveBex.Controls.BaseTextBox();
            this.btnAddress = new System.Windows.Forms.Button();
            this.panel1.SuspendLayout();
            this.plTime.SuspendLayout();
            this.plTerminal.SuspendLayout();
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
            this.shapeContainer1.Size = new System.Drawing.Size(907, 145);
            this.shapeContainer1.TabStop = false;
            // 
            // lblDelay
            // 
            this.lblDelay.AutoSize = true;
            this.lblDelay.Location = new System.Drawing.Point(49, 50);
            this.lblDelay.Name = "lblDelay";
            this.lblDelay.TabIndex = 1;
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.rbOn);
            this.panel1.Controls.Add(this.rbOff);
            this.panel1.Location = new System.Drawing.Point(240, 45);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(400, 23);
            this.panel1.TabIndex = 2;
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
            // plTime
            // 
            this.plTime.Controls.Add(this.lblDelayTime);
            this.plTime.Controls.Add(this.txtDelaySec);
            this.plTime.Controls.Add(this.lblDelayUnit);
            this.plTime.Location = new System.Drawing.Point(40, 72);
            this.plTime.Name = "plTime";
            this.plTime.Size = new System.Drawing.Size(500, 30);
            this.plTime.TabIndex = 3;
            // 
            // lblDelayTime
            // 
            this.lblDelayTime.AutoSize = true;
            this.lblDelayTime.Location = new System.Drawing.Point(9, 8);
            this.lblDelayTime.Name = "lblDelayTime";
            this.lblDelayTime.TabIndex = 0;
            // 
            // txtDelaySec
            // 
            this.txtDelaySec.KeyName = "";
            this.txtDelaySec.Location = new System.Drawing.Point(203, 5);
            this.txtDelaySec.Name = "txtDelaySec";
            this.txtDelaySec.Size = new System.Drawing.Size(60, 19);
            this.txtDelaySec.TabIndex = 1;
            // 
            // lblDelayUnit
            // 
            this.lblDelayUnit.AutoSize = true;
            this.lblDelayUnit.Location = new System.Drawing.Point(270, 8);
            this.lblDelayUnit.Name = "lblDelayUnit";
            this.lblDelayUnit.TabIndex = 2;
            // 
            // plTerminal
            // 
            this.plTerminal.Controls.Add(this.lblTransTer);
            this.plTerminal.Controls.Add(this.txtTransTer);
            this.plTerminal.Controls.Add(this.btnAddress);
            this.plTerminal.Location = new System.Drawing.Point(40, 102);
            this.plTerminal.Name = "plTerminal";
            this.plTerminal.Size = new System.Drawing.Size(500, 30);
            this.plTerminal.TabIndex = 4;
            // 
            // lblTransTer
            // 
            this.lblTransTer.AutoSize = true;
            this.lblTransTer.Location = new System.Drawing.Point(9, 8);
            this.lblTransTer.Name = "lblTransTer";
            this.lblTransTer.TabIndex = 0;
            // 
            // txtTransTer
            // 
            this.txtTransTer.KeyName = "";
            this.txtTransTer.Location = new System.Drawing.Point(203, 5);
            this.txtTransTer.Name = "txtTransTer";
            this.txtTransTer.Size = new System.Drawing.Size(60, 19);
            this.txtTransTer.TabIndex = 1;
            // 
            // btnAddress
            // 
            this.btnAddress.Location = new System.Drawing.Point(266, 3);
            this.btnAddress.Name = "btnAddress";
            this.btnAddress.Size = new System.Drawing.Size(110, 23);
            this.btnAddress.TabIndex = 2;
            this.btnAddress.UseVisualStyleBackColor = true;
            // 
            // TransDelay
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.LightYellow;
            this.Controls.Add(this.lblTitle);
            this.Controls.Add(this.lblDelay);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.plTime);
            this.Controls.Add(this.plTerminal);
            this.Controls.Add(this.shapeContainer1);
            this.Font = new System.Drawing.Font("Arial", 9F);
            this.Name = "TransDelay";
            this.Size = new System.Drawing.Size(907, 145);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.plTime.ResumeLayout(false);
            this.plTime.PerformLayout();
            this.plTerminal.ResumeLayout(false);
            this.plTerminal.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label lblTitle;
        private Microsoft.VisualBasic.PowerPacks.LineShape lineShape1;
        private Microsoft.VisualBasic.PowerPacks.ShapeContainer shapeContainer1;
        private System.Windows.Forms.Label lblDelay;
        private System.Windows.Forms.Panel panel1;
        public BaseRadioButton rbOn;
        public BaseRadioButton rbOff;
        public System.Windows.Forms.Panel plTime;
        public System.Windows.Forms.Label lblDelayTime;
        public BaseTextBox txtDelaySec;
        private System.Windows.Forms.Label lblDelayUnit;
        public System.Windows.Forms.Panel plTerminal;
        public System.Windows.Forms.Label lblTransTer;
        public BaseTextBox txtTransTer;
        public System.Windows.Forms.Button btnAddress;
    }
}
