namespace BraveBex.Controls
{
    partial class CameraDoorPhone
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
            this.lblView = new System.Windows.Forms.Label();
            this.lblBackLight = new System.Windows.Forms.Label();
            this.panel1 = new System.Windows.Forms.Panel();
            this.rbBackLightOn = new BraveBex.Controls.BaseRadioButton();
            this.rbBackLightOff = new BraveBex.Controls.BaseRadioButton();
            this.lblNightSense = new System.Windows.Forms.Label();
            this.panel2 = new System.Windows.Forms.Panel();
            this.rbNightOn = new BraveBex.Controls.BaseRadioButton();
            this.rbNightOff = new BraveBex.Controls.BaseRadioButton();
            this.lblColor = new System.Windows.Forms.Label();
            this.lblBrightness = new System.Windows.Forms.Label();
            this.txtBrightness = new BraveBex.Controls.BaseTextBox();
            this.lblVividnes = new System.Windows.Forms.Label();
            this.txtVividnes = new BraveBex.Controls.BaseTextBox();
            this.lblTint = new System.Windows.Forms.Label();
            this.txtTint = new BraveBex.Controls.BaseTextBox();
            this.lblColorNote = new System.Windows.Forms.Label();
            this.lblNight = new System.Windows.Forms.Label();
            this.lblCall = new System.Windows.Forms.Label();
            this.panel3 = new System.Windows.Forms.Panel();
            this.rbCallOn = new BraveBex.Controls.BaseRadioButton();
            this.rbCallOff = new BraveBex.Controls.BaseRadioButton();
            this.lblUnder = new System.Windows.Forms.Label();
            this.panel4 = new System.Windows.Forms.Panel();
            this.rbUnderOn = new BraveBex.Controls.BaseRadioButton();
            this.rbUnderOff = new BraveBex.Controls.BaseRadioButton();
            this.panel1.SuspendLayout();
            this.panel2.SuspendLayout();
            this.panel3.SuspendLayout();
            this.panel4.SuspendLayout();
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
            this.shapeContainer1.Size = new System.Drawing.Size(907, 370);
            this.shapeContainer1.TabStop = false;
            // 
            // lblView
            // 
            this.lblView.AutoSize = true;
            this.lblView.Location = new System.Drawing.Point(35, 50);
            this.lblView.Name = "lblView";
            this.lblView.TabIndex = 1;
            // 
            // lblBackLight
            // 
            this.lblBackLight.AutoSize = true;
            this.lblBackLight.Location = new System.Drawing.Point(49, 78);
            this.lblBackLight.Name = "lblBackLight";
            this.lblBackLight.TabIndex = 2;
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.rbBackLightOn);
            this.panel1.Controls.Add(this.rbBackLightOff);
            this.panel1.Location = new System.Drawing.Point(240, 73);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(400, 23);
            this.panel1.TabIndex = 3;
            // 
            // rbBackLightOn
            // 
            this.rbBackLightOn.AutoSize = true;
            this.rbBackLightOn.KeyName = "";
            this.rbBackLightOn.Location = new System.Drawing.Point(3, 3);
            this.rbBackLightOn.Name = "rbBackLightOn";
            this.rbBackLightOn.TabIndex = 0;
            this.rbBackLightOn.UseVisualStyleBackColor = true;
            // 
            // rbBackLightOff
            // 
            this.rbBackLightOff.AutoSize = true;
            this.rbBackLightOff.KeyName = "";
            this.rbBackLightOff.Location = new System.Drawing.Point(200, 3);
            this.rbBackLightOff.Name = "rbBackLightOff";
            this.rbBackLightOff.TabIndex = 1;
            this.rbBackLightOff.UseVisualStyleBackColor = true;
            // 
            // lblNightSense
            // 
            this.lblNightSense.AutoSize = true;
            this.lblNightSense.Location = new System.Drawing.Point(49, 108);
            this.lblNightSense.Name = "lblNightSense";
            this.lblNightSense.TabIndex = 4;
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.rbNightOn);
            this.panel2.Controls.Add(this.rbNightOff);
            this.panel2.Location = new System.Drawing.Point(240, 103);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(400, 23);
            this.panel2.TabIndex = 5;
            // 
            // rbNightOn
            // 
            this.rbNightOn.AutoSize = true;
            this.rbNightOn.KeyName = "";
            this.rbNightOn.Location = new System.Drawing.Point(3, 3);
            this.rbNightOn.Name = "rbNightOn";
            this.rbNightOn.TabIndex = 0;
            this.rbNightOn.UseVisualStyleBackColor = true;
            // 
            // rbNightOff
            // 
            this.rbNightOff.AutoSize = true;
            this.rbNightOff.KeyName = "";
            this.rbNightOff.Location = new System.Drawing.Point(200, 3);
            this.rbNightOff.Name = "rbNightOff";
            this.rbNightOff.TabIndex = 1;
            this.rbNightOff.UseVisualStyleBackColor = true;
            // 
            // lblColor
            // 
            this.lblColor.AutoSize = true;
            this.lblColor.Location = new System.Drawing.Point(35, 135);
            this.lblColor.Name = "lblColor";
            this.lblColor.TabIndex = 6;
            // 
            // lblBrightness
            // 
            this.lblBrightness.AutoSize = true;
            this.lblBrightness.Location = new System.Drawing.Point(49, 163);
            this.lblBrightness.Name = "lblBrightness";
            this.lblBrightness.TabIndex = 7;
            // 
            // txtBrightness
            // 
            this.txtBrightness.KeyName = "";
            this.txtBrightness.Location = new System.Drawing.Point(243, 160);
            this.txtBrightness.Name = "txtBrightness";
            this.txtBrightness.Size = new System.Drawing.Size(60, 19);
            this.txtBrightness.TabIndex = 8;
            // 
            // lblVividnes
            // 
            this.lblVividnes.AutoSize = true;
            this.lblVividnes.Location = new System.Drawing.Point(49, 193);
            this.lblVividnes.Name = "lblVividnes";
            this.lblVividnes.TabIndex = 9;
            // 
            // txtVividnes
            // 
            this.txtVividnes.KeyName = "";
            this.txtVividnes.Location = new System.Drawing.Point(243, 190);
            this.txtVividnes.Name = "txtVividnes";
            this.txtVividnes.Size = new System.Drawing.Size(60, 19);
            this.txtVividnes.TabIndex = 10;
            // 
            // lblTint
            // 
            this.lblTint.AutoSize = true;
            this.lblTint.Location = new System.Drawing.Point(49, 223);
            this.lblTint.Name = "lblTint";
            this.lblTint.TabIndex = 11;
            // 
            // txtTint
            // 
            this.txtTint.KeyName = "";
            this.txtTint.Location = new System.Drawing.Point(243, 220);
            this.txtTint.Name = "txtTint";
            this.txtTint.Size = new System.Drawing.Size(60, 19);
            this.txtTint.TabIndex = 12;
            // 
            // lblColorNote
            // 
            this.lblColorNote.AutoSize = true;
            this.lblColorNote.Location = new System.Drawing.Point(49, 250);
            this.lblColorNote.Name = "lblColorNote";
            this.lblColorNote.TabIndex = 13;
            // 
            // lblNight
            // 
            this.lblNight.AutoSize = true;
            this.lblNight.Location = new System.Drawing.Point(35, 280);
            this.lblNight.Name = "lblNight";
            this.lblNight.TabIndex = 14;
            // 
            // lblCall
            // 
            this.lblCall.AutoSize = true;
            this.lblCall.Location = new System.Drawing.Point(49, 308);
            this.lblCall.Name = "lblCall";
            this.lblCall.TabIndex = 15;
            // 
            // panel3
            // 
            this.panel3.Controls.Add(this.rbCallOn);
            this.panel3.Controls.Add(this.rbCallOff);
            this.panel3.Location = new System.Drawing.Point(240, 303);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(400, 23);
            this.panel3.TabIndex = 16;
            // 
            // rbCallOn
            // 
            this.rbCallOn.AutoSize = true;
            this.rbCallOn.KeyName = "";
            this.rbCallOn.Location = new System.Drawing.Point(3, 3);
            this.rbCallOn.Name = "rbCallOn";
            this.rbCallOn.TabIndex = 0;
            this.rbCallOn.UseVisualStyleBackColor = true;
            // 
            // rbCallOff
            // 
            this.rbCallOff.AutoSize = true;
            this.rbCallOff.KeyName = "";
            this.rbCallOff.Location = new System.Drawing.Point(200, 3);
            this.rbCallOff.Name = "rbCallOff";
            this.rbCallOff.TabIndex = 1;
            this.rbCallOff.UseVisualStyleBackColor = true;
            // 
            // lblUnder
            // 
            this.lblUnder.AutoSize = true;
            this.lblUnder.Location = new System.Drawing.Point(49, 338);
            this.lblUnder.Name = "lblUnder";
            this.lblUnder.TabIndex = 17;
            // 
            // panel4
            // 
            this.panel4.Controls.Add(this.rbUnderOn);
            this.panel4.Controls.Add(this.rbUnderOff);
            this.panel4.Location = new System.Drawing.Point(240, 333);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(400, 23);
            this.panel4.TabIndex = 18;
            // 
            // rbUnderOn
            // 
            this.rbUnderOn.AutoSize = true;
            this.rbUnderOn.KeyName = "";
            this.rbUnderOn.Location = new System.Drawing.Point(3, 3);
            this.rbUnderOn.Name = "rbUnderOn";
            this.rbUnderOn.TabIndex = 0;
            this.rbUnderOn.UseVisualStyleBackColor = true;
            // 
            // rbUnderOff
            // 
            this.rbUnderOff.AutoSize = true;
            this.rbUnderOff.KeyName = "";
            this.rbUnderOff.Location = new System.Drawing.Point(200, 3);
            this.rbUnderOff.Name = "rbUnderOff";
            this.rbUnderOff.TabIndex = 1;
            this.rbUnderOff.UseVisualStyleBackColor = true;
            // 
            // CameraDoorPhone
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.LightYellow;
            this.Controls.Add(this.lblTitle);
            this.Controls.Add(this.lblView);
            this.Controls.Add(this.lblBackLight);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.lblNightSense);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.lblColor);
            this.Controls.Add(this.lblBrightness);
            this.Controls.Add(this.txtBrightness);
            this.Controls.Add(this.lblVividnes);
            this.Controls.Add(this.txtVividnes);
            this.Controls.Add(this.lblTint);
            this.Controls.Add(this.txtTint);
            this.Controls.Add(this.lblColorNote);
            this.Controls.Add(this.lblNight);
            this.Controls.Add(this.lblCall);
            this.Controls.Add(this.panel3);
            this.Controls.Add(this.lblUnder);
            this.Controls.Add(this.panel4);
            this.Controls.Add(this.shapeContainer1);
            this.Font = new System.Drawing.Font("Arial", 9F);
            this.Name = "CameraDoorPhone";
            this.Size = new System.Drawing.Size(907, 370);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.panel3.ResumeLayout(false);
            this.panel3.PerformLayout();
            this.panel4.ResumeLayout(false);
            this.panel4.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label lblTitle;
        private Microsoft.VisualBasic.PowerPacks.LineShape lineShape1;
        private Microsoft.VisualBasic.PowerPacks.ShapeContainer shapeContainer1;
        private System.Windows.Forms.Label lblView;
        private System.Windows.Forms.Label lblBackLight;
        private System.Windows.Forms.Panel panel1;
        public BaseRadioButton rbBackLightOn;
        public BaseRadioButton rbBackLightOff;
        private System.Windows.Forms.Label lblNightSense;
        private System.Windows.Forms.Panel panel2;
        public BaseRadioButton rbNightOn;
        public BaseRadioButton rbNightOff;
        private System.Windows.Forms.Label lblColor;
        public System.Windows.Forms.Label lblBrightness;
        public BaseTextBox txtBrightness;
        public System.Windows.Forms.Label lblVividnes;
        public BaseTextBox txtVividnes;
        public System.Windows.Forms.Label lblTint;
        public BaseTextBox txtTint;
        private System.Windows.Forms.Label lblColorNote;
        private System.Windows.Forms.Label lblNight;
        private System.Windows.Forms.Label lblCall;
        private System.Windows.Forms.Panel panel3;
        public BaseRadioButton rbCallOn;
        public BaseRadioButton rbCallOff;
        private System.Windows.Forms.Label lblUnder;
        private System.Windows.Forms.Panel panel4;
        public BaseRadioButton rbUnderOn;
        public BaseRadioButton rbUnderOff;
    }
}
