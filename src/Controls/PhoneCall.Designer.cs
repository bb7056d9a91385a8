namespace BraveBex.Controls
{
    partial class PhoneCall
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
            this.lblPressTalk = new System.Windows.Forms.Label();
            this.panel1 = new System.Windows.Forms.Panel();
            this.rbOn = new BraveBex.Controls.BaseRadioButton();
            this.rbOff = new BraveBex.Controls.BaseRadioButton();
            this.lblMaxTime = new System.Windows.Forms.Label();
            this.cmbMaxTime = new BraveBex.Controls.BaseComboBox();
            this.txtMaxTime = new BraveBex.Controls.BaseTextBox();
            this.lblSec = new System.Windows.Forms.Label();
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
            this.shapeContainer1.Size = new System.Drawing.Size(907, 115);
            this.shapeContainer1.TabStop = false;
            // 
            // lblPressTalk
            // 
            this.lblPressTalk.AutoSize = true;
            this.lblPressTalk.Location = new System.Drawing.Point(49, 50);
            this.lblPressTalk.Name = "lblPressTalk";
            this.lblPressTalk.TabIndex = 1;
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
            // lblMaxTime
            // 
            this.lblMaxTime.AutoSize = true;
            this.lblMaxTime.Location = new System.Drawing.Point(49, 80);
            this.lblMaxTime.Name = "lblMaxTime";
            this.lblMaxTime.TabIndex = 3;
            // 
            // cmbMaxTime
            // 
            this.cmbMaxTime.FormattingEnabled = true;
            this.cmbMaxTime.KeyName = "";
            this.cmbMaxTime.Location = new System.Drawing.Point(243, 77);
            this.cmbMaxTime.Name = "cmbMaxTime";
            this.cmbMaxTime.Size = new System.Drawing.Size(146, 20);
            this.cmbMaxTime.TabIndex = 4;
            // 
            // txtMaxTime
            // 
            this.txtMaxTime.KeyName = "";
            this.txtMaxTime.Location = new System.Drawing.Point(395, 77);
            this.txtMaxTime.Name = "txtMaxTime";
            this.txtMaxTime.Size = new System.Drawing.Size(60, 19);
            this.txtMaxTime.TabIndex = 5;
            // 
            // lblSec
            // 
            this.lblSec.AutoSize = true;
            this.lblSec.Location = new System.Drawing.Point(460, 80);
            this.lblSec.Name = "lblSec";
            this.lblSec.TabIndex = 6;
            // 
            // PhoneCall
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.LightYellow;
            this.Controls.Add(this.lblTitle);
            this.Controls.Add(this.lblPressTalk);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.lblMaxTime);
            this.Controls.Add(this.cmbMaxTime);
            this.Controls.Add(this.txtMaxTime);
            this.Controls.Add(this.lblSec);
            this.Controls.Add(this.shapeContainer1);
            this.Font = new System.Drawing.Font("Arial", 9F);
            this.Name = "PhoneCall";
            this.Size = new System.Drawing.Size(907, 115);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label lblTitle;
        private Microsoft.VisualBasic.PowerPacks.LineShape lineShape1;
        private Microsoft.VisualBasic.PowerPacks.ShapeContainer shapeContainer1;
        private System.Windows.Forms.Label lblPressTalk;
        private System.Windows.Forms.Panel panel1;
        public BaseRadioButton rbOn;
        public BaseRadioButton rbOff;
        public System.Windows.Forms.Label lblMaxTime;
        public BaseComboBox cmbMaxTime;
        public BaseTextBox txtMaxTime;
        private System.Windows.Forms.Label lblSec;
    }
}
