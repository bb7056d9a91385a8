namespace BraveBex.Controls
{
    partial class CGI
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
            if (disposing && (components != null))
            {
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
            this.lblCGI = new System.Windows.Forms.Label();
            this.lblCgiText1 = new System.Windows.Forms.Label();
            this.panel1 = new System.Windows.Forms.Panel();
            this.rbOn = new BraveBex.Controls.BaseRadioButton();
            this.rbOff = new BraveBex.Controls.BaseRadioButton();
            this.lineShape1 = new Microsoft.VisualBasic.PowerPacks.LineShape();
            this.shapeContainer1 = new Microsoft.VisualBasic.PowerPacks.ShapeContainer();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // lblCGI
            // 
            this.lblCGI.AutoSize = true;
            this.lblCGI.Font = new System.Drawing.Font("MS UI Gothic", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblCGI.ForeColor = System.Drawing.Color.Blue;
            this.lblCGI.Location = new System.Drawing.Point(24, 20);
            this.lblCGI.Name = "lblCGI";
            this.lblCGI.Size = new System.Drawing.Size(28, 19);
            this.lblCGI.TabIndex = 0;
            this.lblCGI.Text = "●CGI";
            // 
            // lblCgiText1
            // 
            this.lblCgiText1.AutoSize = true;
            this.lblCgiText1.Location = new System.Drawing.Point(57, 55);
            this.lblCgiText1.Name = "lblCgiText1";
            this.lblCgiText1.Size = new System.Drawing.Size(35, 12);
            this.lblCgiText1.TabIndex = 1;
            this.lblCgiText1.Text = "CGI機能";
            // 
            // panel1
            // 
            this.panel1.Location = new System.Drawing.Point(297, 49);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(300, 23);
            this.panel1.TabIndex = 2;
            this.panel1.Controls.Add(this.rbOff);
            this.panel1.Controls.Add(this.rbOn);
            // 
            // rbOn
            // 
            this.rbOn.AutoSize = true;
            this.rbOn.KeyName = "";
            this.rbOn.Location = new System.Drawing.Point(3, 3);
            this.rbOn.Name = "rbOn";
            this.rbOn.Size = new System.Drawing.Size(28, 16);
            this.rbOn.TabIndex = 0;
            this.rbOn.Text = "使用する";
            this.rbOn.UseVisualStyleBackColor = true;
            // 
            // rbOff
            // 
            this.rbOff.AutoSize = true;
            this.rbOff.KeyName = "";
            this.rbOff.Location = new System.Drawing.Point(150, 3);
            this.rbOff.Name = "rbOff";
            this.rbOff.Size = new System.Drawing.Size(35, 16);
            this.rbOff.TabIndex = 1;
            this.rbOff.Text = "使用しない";
            this.rbOff.UseVisualStyleBackColor = true;
            // 
            // lineShape1
            // 
            this.lineShape1.BorderColor = System.Drawing.Color.Blue;
            this.lineShape1.Name = "lineShape1";
            this.lineShape1.X1 = 30;
            this.lineShape1.X2 = 813;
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
            this.shapeContainer1.Size = new System.Drawing.Size(814, 85);
            this.shapeContainer1.TabIndex = 3;
            this.shapeContainer1.TabStop = false;
            // 
            // CGI
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.LightYellow;
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.lblCgiText1);
            this.Controls.Add(this.lblCGI);
            this.Controls.Add(this.shapeContainer1);
            this.Name = "CGI";
            this.Size = new System.Drawing.Size(814, 85);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label lblCGI;
        private System.Windows.Forms.Label lblCgiText1;
        private System.Windows.Forms.Panel panel1;
        public BraveBex.Controls.BaseRadioButton rbOn;
        public BraveBex.Controls.BaseRadioButton rbOff;
        private Microsoft.VisualBasic.PowerPacks.LineShape lineShape1;
        private Microsoft.VisualBasic.PowerPacks.ShapeContainer shapeContainer1;
    }
}
