namespace BraveBex.Controls
{
    partial class BaseUnit
    {
        /// <summary> 
        /// 必要なデザイナ変数です。
        /// </summary>
        private System.ComponentModel.IContainer components;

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
            this.lblBaseUnit = new System.Windows.Forms.Label();
            this.lineShape1 = new Microsoft.VisualBasic.PowerPacks.LineShape();
            this.shapeContainer1 = new Microsoft.VisualBasic.PowerPacks.ShapeContainer();
            this.lblLcdBrightness = new System.Windows.Forms.Label();
            this.lblNormalTimeStatusLcd = new System.Windows.Forms.Label();
            this.panel1 = new System.Windows.Forms.Panel();
            this.rbOff = new BraveBex.Controls.BaseRadioButton();
            this.rbOn = new BraveBex.Controls.BaseRadioButton();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.cmbTimeDisplay = new BraveBex.Controls.BaseComboBox();
            this.cmbLcd = new BraveBex.Controls.BaseComboBox();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // lblBaseUnit
            // 
            this.lblBaseUnit.AutoSize = true;
            this.lblBaseUnit.Font = new System.Drawing.Font("MS UI Gothic", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblBaseUnit.ForeColor = System.Drawing.Color.Blue;
            this.lblBaseUnit.Location = new System.Drawing.Point(24, 20);
            this.lblBaseUnit.Name = "lblBaseUnit";
            this.lblBaseUnit.Size = new System.Drawing.Size(133, 19);
            this.lblBaseUnit.TabIndex = 276;
            this.lblBaseUnit.Text = "●ｲﾝﾀｰﾎﾝ表示";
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
            this.shapeContainer1.Size = new System.Drawing.Size(907, 141);
            this.shapeContainer1.TabIndex = 277;
            this.shapeContainer1.TabStop = false;
            // 
            // lblLcdBrightness
            // 
            this.lblLcdBrightness.AutoSize = true;
            this.lblLcdBrightness.Location = new System.Drawing.Point(49, 50);
            this.lblLcdBrightness.Name = "lblLcdBrightness";
            this.lblLcdBrightness.Size = new System.Drawing.Size(82, 12);
            this.lblLcdBrightness.TabIndex = 500;
            this.lblLcdBrightness.Text = "画面明るさ調整";
            // 
            // lblNormalTimeStatusLcd
            // 
            this.lblNormalTimeStatusLcd.AutoSize = true;
            this.lblNormalTimeStatusLcd.Location = new System.Drawing.Point(49, 112);
            this.lblNormalTimeStatusLcd.Name = "lblNormalTimeStatusLcd";
            this.lblNormalTimeStatusLcd.Size = new System.Drawing.Size(120, 12);
            this.lblNormalTimeStatusLcd.TabIndex = 505;
            this.lblNormalTimeStatusLcd.Text = "正常時の状態表示LED";
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.rbOff);
            this.panel1.Controls.Add(this.rbOn);
            this.panel1.Location = new System.Drawing.Point(240, 107);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(180, 23);
            this.panel1.TabIndex = 1;
            // 
            // rbOff
            // 
            this.rbOff.AutoSize = true;
            this.rbOff.KeyName = "";
            this.rbOff.Location = new System.Drawing.Point(90, 3);
            this.rbOff.Name = "rbOff";
            this.rbOff.Size = new System.Drawing.Size(81, 16);
            this.rbOff.TabIndex = 1;
            this.rbOff.Text = "消灯（OFF）";
            this.rbOff.UseVisualStyleBackColor = true;
            this.rbOff.Value = null;
            // 
            // rbOn
            // 
            this.rbOn.AutoSize = true;
            this.rbOn.Checked = true;
            this.rbOn.KeyName = "";
            this.rbOn.Location = new System.Drawing.Point(3, 3);
            this.rbOn.Name = "rbOn";
            this.rbOn.Size = new System.Drawing.Size(75, 16);
            this.rbOn.TabIndex = 0;
            this.rbOn.TabStop = true;
            this.rbOn.Text = "点灯（ON）";
            this.rbOn.UseVisualStyleBackColor = true;
            this.rbOn.Value = null;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.BackColor = System.Drawing.Color.LightYellow;
            this.label2.ForeColor = System.Drawing.Color.Red;
            this.label2.Location = new System.Drawing.Point(167, 112);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(17, 12);
            this.label2.TabIndex = 507;
            this.label2.Text = "◎";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.BackColor = System.Drawing.Color.LightYellow;
            this.label1.ForeColor = System.Drawing.Color.Red;
            this.label1.Location = new System.Drawing.Point(102, 80);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(17, 12);
            this.label1.TabIndex = 509;
            this.label1.Text = "◎";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(49, 80);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(53, 12);
            this.label3.TabIndex = 508;
            this.label3.Text = "時刻表示";
            // 
            // cmbTimeDisplay
            // 
            this.cmbTimeDisplay.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbTimeDisplay.FormattingEnabled = true;
            this.cmbTimeDisplay.KeyName = "";
            this.cmbTimeDisplay.Location = new System.Drawing.Point(243, 77);
            this.cmbTimeDisplay.Name = "cmbTimeDisplay";
            this.cmbTimeDisplay.Size = new System.Drawing.Size(146, 20);
            this.cmbTimeDisplay.TabIndex = 510;
            // 
            // cmbLcd
            // 
            this.cmbLcd.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbLcd.FormattingEnabled = true;
            this.cmbLcd.KeyName = "";
            this.cmbLcd.Location = new System.Drawing.Point(243, 47);
            this.cmbLcd.Name = "cmbLcd";
            this.cmbLcd.Size = new System.Drawing.Size(146, 20);
            this.cmbLcd.TabIndex = 0;
            // 
            // BaseUnit
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.LightYellow;
            this.Controls.Add(this.cmbTimeDisplay);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.lblNormalTimeStatusLcd);
            this.Controls.Add(this.cmbLcd);
            this.Controls.Add(this.lblLcdBrightness);
            this.Controls.Add(this.lblBaseUnit);
            this.Controls.Add(this.shapeContainer1);
            this.Name = "BaseUnit";
            this.Size = new System.Drawing.Size(907, 141);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
        private System.Windows.Forms.Label lblBaseUnit;
        private Microsoft.VisualBasic.PowerPacks.LineShape lineShape1;
        private Microsoft.VisualBasic.PowerPacks.ShapeContainer shapeContainer1;
        private System.Windows.Forms.Label lblLcdBrightness;
        private System.Windows.Forms.Label lblNormalTimeStatusLcd;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label3;
        public BaseComboBox cmbLcd;
        public BaseRadioButton rbOff;
        public BaseRadioButton rbOn;
        public BaseComboBox cmbTimeDisplay;
    }
}
