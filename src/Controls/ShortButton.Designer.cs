namespace BraveBex.Controls
{
    partial class ShortButton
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
            this.lblCallSetting = new System.Windows.Forms.Label();
            this.lblButton1 = new System.Windows.Forms.Label();
            this.cmbCallMode1 = new BraveBex.Controls.BaseComboBox();
            this.lblNumber1 = new System.Windows.Forms.Label();
            this.txtNumber1 = new BraveBex.Controls.BaseTextBox();
            this.btnAddress1 = new System.Windows.Forms.Button();
            this.txtGroup1 = new BraveBex.Controls.BaseTextBox();
            this.btnGroup1 = new System.Windows.Forms.Button();
            this.cmbPriority1 = new BraveBex.Controls.BaseComboBox();
            this.lblButton2 = new System.Windows.Forms.Label();
            this.cmbCallMode2 = new BraveBex.Controls.BaseComboBox();
            this.lblNumber2 = new System.Windows.Forms.Label();
            this.txtNumber2 = new BraveBex.Controls.BaseTextBox();
            this.btnAddress2 = new System.Windows.Forms.Button();
            this.txtGroup2 = new BraveBex.Controls.BaseTextBox();
            this.btnGroup2 = new System.Windows.Forms.Button();
            this.cmbPriority2 = new BraveBex.Controls.BaseComboBox();
            this.lblButton3 = new System.Windows.Forms.Label();
            this.cmbCallMode3 = new BraveBex.Controls.BaseComboBox();
            this.lblNumber3 = new System.Windows.Forms.Label();
            this.txtNumber3 = new BraveBex.Controls.BaseTextBox();
            this.btnAddress3 = new System.Windows.Forms.Button();
            this.txtGroup3 = new BraveBex.Controls.BaseTextBox();
            this.btnGroup3 = new System.Windows.Forms.Button();
            this.cmbPriority3 = new BraveBex.Controls.BaseComboBox();
            this.lblButton4 = new System.Windows.Forms.Label();
            this.cmbCallMode4 = new BraveBex.Controls.BaseComboBox();
            this.lblNumber4 = new System.Windows.Forms.Label();
            this.txtNumber4 = new BraveBex.Controls.BaseTextBox();
            this.btnAddress4 = new System.Windows.Forms.Button();
            this.txtGroup4 = new BraveBex.Controls.BaseTextBox();
            this.btnGroup4 = new System.Windows.Forms.Button();
            this.cmbPriority4 = new BraveBex.Controls.BaseComboBox();
            this.lblButton5 = new System.Windows.Forms.Label();
            this.cmbCallMode5 = new BraveBex.Controls.BaseComboBox();
            this.lblNumber5 = new System.Windows.Forms.Label();
            this.txtNumber5 = new BraveBex.Controls.BaseTextBox();
            this.btnAddress5 = new System.Windows.Forms.Button();
            this.txtGroup5 = new BraveBex.Controls.BaseTextBox();
            this.btnGroup5 = new System.Windows.Forms.Button();
            this.cmbPriority5 = new BraveBex.Controls.BaseComboBox();
            this.lblButton6 = new System.Windows.Forms.Label();
            this.cmbCallMode6 = new BraveBex.Controls.BaseComboBox();
            this.lblNumber6 = new System.Windows.Forms.Label();
            this.txtNumber6 = new BraveBex.Controls.BaseTextBox();
            this.btnAddress6 = new System.Windows.Forms.Button();
            this.txtGroup6 = new BraveBex.Controls.BaseTextBox();
            this.btnGroup6 = new System.Windows.Forms.Button();
            this.cmbPriority6 = new BraveBex.Controls.BaseComboBox();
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
            this.shapeContainer1.Size = new System.Drawing.Size(907, 430);
            this.shapeContainer1.TabStop = false;
            // 
            // lblCallSetting
            // 
            this.lblCallSetting.AutoSize = true;
            this.lblCallSetting.Location = new System.Drawing.Point(49, 50);
            this.lblCallSetting.Name = "lblCallSetting";
            this.lblCallSetting.TabIndex = 1;
            // 
            // lblButton1
            // 
            this.lblButton1.AutoSize = true;
            this.lblButton1.Location = new System.Drawing.Point(49, 75);
            this.lblButton1.Name = "lblButton1";
            this.lblButton1.TabIndex = 2;
            // 
            // cmbCallMode1
            // 
            this.cmbCallMode1.FormattingEnabled = true;
            this.cmbCallMode1.KeyName = "";
            this.cmbCallMode1.Location = new System.Drawing.Point(243, 72);
            this.cmbCallMode1.Name = "cmbCallMode1";
            this.cmbCallMode1.Size = new System.Drawing.Size(146, 20);
            this.cmbCallMode1.TabIndex = 3;
            // 
            // lblNumber1
            // 
            this.lblNumber1.AutoSize = true;
            this.lblNumber1.Location = new System.Drawing.Point(49, 102);
            this.lblNumber1.Name = "lblNumber1";
            this.lblNumber1.TabIndex = 4;
            // 
            // txtNumber1
            // 
            this.txtNumber1.KeyName = "";
            this.txtNumber1.Location = new System.Drawing.Point(243, 99);
            this.txtNumber1.Name = "txtNumber1";
            this.txtNumber1.Size = new System.Drawing.Size(60, 19);
            this.txtNumber1.TabIndex = 5;
            // 
            // btnAddress1
            // 
            this.btnAddress1.Location = new System.Drawing.Point(306, 97);
            this.btnAddress1.Name = "btnAddress1";
            this.btnAddress1.Size = new System.Drawing.Size(110, 23);
            this.btnAddress1.TabIndex = 6;
            this.btnAddress1.UseVisualStyleBackColor = true;
            // 
            // txtGroup1
            // 
            this.txtGroup1.KeyName = "";
            this.txtGroup1.Location = new System.Drawing.Point(430, 99);
            this.txtGroup1.Name = "txtGroup1";
            this.txtGroup1.Size = new System.Drawing.Size(40, 19);
            this.txtGroup1.TabIndex = 7;
            // 
            // btnGroup1
            // 
            this.btnGroup1.Location = new System.Drawing.Point(473, 97);
            this.btnGroup1.Name = "btnGroup1";
            this.btnGroup1.Size = new System.Drawing.Size(110, 23);
            this.btnGroup1.TabIndex = 8;
            this.btnGroup1.UseVisualStyleBackColor = true;
            // 
            // cmbPriority1
            // 
            this.cmbPriority1.FormattingEnabled = true;
            this.cmbPriority1.KeyName = "";
            this.cmbPriority1.Location = new System.Drawing.Point(600, 99);
            this.cmbPriority1.Name = "cmbPriority1";
            this.cmbPriority1.Size = new System.Drawing.Size(146, 20);
            this.cmbPriority1.TabIndex = 9;
            // 
            // lblButton2
            // 
            this.lblButton2.AutoSize = true;
            this.lblButton2.Location = new System.Drawing.Point(49, 133);
            this.lblButton2.Name = "lblButton2";
            this.lblButton2.TabIndex = 10;
            // 
            // cmbCallMode2
            // 
            this.cmbCallMode2.FormattingEnabled = true;
            this.cmbCallMode2.KeyName = "";
            this.cmbCallMode2.Location = new System.Drawing.Point(243, 130);
            this.cmbCallMode2.Name = "cmbCallMode2";
            this.cmbCallMode2.Size = new System.Drawing.Size(146, 20);
            this.cmbCallMode2.TabIndex = 11;
            // 
            // lblNumber2
            // 
            this.lblNumber2.AutoSize = true;
            this.lblNumber2.Location = new System.Drawing.Point(49, 160);
            this.lblNumber2.Name = "lblNumber2";
            this.lblNumber2.TabIndex = 12;
            // 
            // txtNumber2
            // 
            this.txtNumber2.KeyName = "";
            this.txtNumber2.Location = new System.Drawing.Point(243, 157);
            this.txtNumber2.Name = "txtNumber2";
            this.txtNumber2.Size = new System.Drawing.Size(60, 19);
            this.txtNumber2.TabIndex = 13;
            // 
            // btnAddress2
            // 
            this.btnAddress2.Location = new System.Drawing.Point(306, 155);
            this.btnAddress2.Name = "btnAddress2";
            this.btnAddress2.Size = new System.Drawing.Size(110, 23);
            this.btnAddress2.TabIndex = 14;
            this.btnAddress2.UseVisualStyleBackColor = true;
            // 
            // txtGroup2
            // 
            this.txtGroup2.KeyName = "";
            this.txtGroup2.Location = new System.Drawing.Point(430, 157);
            this.txtGroup2.Name = "txtGroup2";
            this.txtGroup2.Size = new System.Drawing.Size(40, 19);
            this.txtGroup2.TabIndex = 15;
            // 
            // btnGroup2
            // 
            this.btnGroup2.Location = new System.Drawing.Point(473, 155);
            this.btnGroup2.Name = "btnGroup2";
            this.btnGroup2.Size = new System.Drawing.Size(110, 23);
            this.btnGroup2.TabIndex = 16;
            this.btnGroup2.UseVisualStyleBackColor = true;
            // 
            // cmbPriority2
            // 
            this.cmbPriority2.FormattingEnabled = true;
            this.cmbPriority2.KeyName = "";
            this.cmbPriority2.Location = new System.Drawing.Point(600, 157);
            this.cmbPriority2.Name = "cmbPriority2";
            this.cmbPriority2.Size = new System.Drawing.Size(146, 20);
            this.cmbPriority2.TabIndex = 17;
            // 
            // lblButton3
            // 
            this.lblButton3.AutoSize = true;
            this.lblButton3.Location = new System.Drawing.Point(49, 191);
            this.lblButton3.Name = "lblButton3";
            this.lblButton3.TabIndex = 18;
            // 
            // cmbCallMode3
            // 
            this.cmbCallMode3.FormattingEnabled = true;
            this.cmbCallMode3.KeyName = "";
            this.cmbCallMode3.Location = new System.Drawing.Point(243, 188);
            this.cmbCallMode3.Name = "cmbCallMode3";
            this.cmbCallMode3.Size = new System.Drawing.Size(146, 20);
            this.cmbCallMode3.TabIndex = 19;
            // 
            // lblNumber3
            // 
            this.lblNumber3.AutoSize = true;
            this.lblNumber3.Location = new System.Drawing.Point(49, 218);
            this.lblNumber3.Name = "lblNumber3";
            this.lblNumber3.TabIndex = 20;
            // 
            // txtNumber3
            // 
            this.txtNumber3.KeyName = "";
            this.txtNumber3.Location = new System.Drawing.Point(243, 215);
            this.txtNumber3.Name = "txtNumber3";
            this.txtNumber3.Size = new System.Drawing.Size(60, 19);
            this.txtNumber3.TabIndex = 21;
            // 
            // btnAddress3
            // 
            this.btnAddress3.Location = new System.Drawing.Point(306, 213);
            this.btnAddress3.Name = "btnAddress3";
            this.btnAddress3.Size = new System.Drawing.Size(110, 23);
            this.btnAddress3.TabIndex = 22;
            this.btnAddress3.UseVisualStyleBackColor = true;
            // 
            // txtGroup3
            // 
            this.txtGroup3.KeyName = "";
            this.txtGroup3.Location = new System.Drawing.Point(430, 215);
            this.txtGroup3.Name = "txtGroup3";
            this.txtGroup3.Size = new System.Drawing.Size(40, 19);
            this.txtGroup3.TabIndex = 23;
            // 
            // btnGroup3
            // 
            this.btnGroup3.Location = new System.Drawing.Point(473, 213);
            this.btnGroup3.Name = "btnGroup3";
            this.btnGroup3.Size = new System.Drawing.Size(110, 23);
            this.btnGroup3.TabIndex = 24;
            this.btnGroup3.UseVisualStyleBackColor = true;
            // 
            // cmbPriority3
            // 
            this.cmbPriority3.FormattingEnabled = true;
            this.cmbPriority3.KeyName = "";
            this.cmbPriority3.Location = new System.Drawing.Point(600, 215);
            this.cmbPriority3.Name = "cmbPriority3";
            this.cmbPriority3.Size = new System.Drawing.Size(146, 20);
            this.cmbPriority3.TabIndex = 25;
            // 
            // lblButton4
            // 
            this.lblButton4.AutoSize = true;
            this.lblButton4.Location = new System.Drawing.Point(49, 249);
            this.lblButton4.Name = "lblButton4";
            this.lblButton4.TabIndex = 26;
            // 
            // cmbCallMode4
            // 
            this.cmbCallMode4.FormattingEnabled = true;
            this.cmbCallMode4.KeyName = "";
            this.cmbCallMode4.Location = new System.Drawing.Point(243, 246);
            this.cmbCallMode4.Name = "cmbCallMode4";
            this.cmbCallMode4.Size = new System.Drawing.Size(146, 20);
            this.cmbCallMode4.TabIndex = 27;
            // 
            // lblNumber4
            // 
            this.lblNumber4.AutoSize = true;
            this.lblNumber4.Location = new System.Drawing.Point(49, 276);
            this.lblNumber4.Name = "lblNumber4";
            this.lblNumber4.TabIndex = 28;
            // 
            // txtNumber4
            // 
            this.txtNumber4.KeyName = "";
            this.txtNumber4.Location = new System.Drawing.Point(243, 273);
            this.txtNumber4.Name = "txtNumber4";
            this.txtNumber4.Size = new System.Drawing.Size(60, 19);
            this.txtNumber4.TabIndex = 29;
            // 
            // btnAddress4
            // 
            this.btnAddress4.Location = new System.Drawing.Point(306, 271);
            this.btnAddress4.Name = "btnAddress4";
            this.btnAddress4.Size = new System.Drawing.Size(110, 23);
            this.btnAddress4.TabIndex = 30;
            this.btnAddress4.UseVisualStyleBackColor = true;
            // 
            // txtGroup4
            // 
            this.txtGroup4.KeyName = "";
            this.txtGroup4.Location = new System.Drawing.Point(430, 273);
            this.txtGroup4.Name = "txtGroup4";
            this.txtGroup4.Size = new System.Drawing.Size(40, 19);
            this.txtGroup4.TabIndex = 31;
            // 
            // btnGroup4
            // 
            this.btnGroup4.Location = new System.Drawing.Point(473, 271);
            this.btnGroup4.Name = "btnGroup4";
            this.btnGroup4.Size = new System.Drawing.Size(110, 23);
            this.btnGroup4.TabIndex = 32;
            this.btnGroup4.UseVisualStyleBackColor = true;
            // 
            // cmbPriority4
            // 
            this.cmbPriority4.FormattingEnabled = true;
            this.cmbPriority4.KeyName = "";
            this.cmbPriority4.Location = new System.Drawing.Point(600, 273);
            this.cmbPriority4.Name = "cmbPriority4";
            this.cmbPriority4.Size = new System.Drawing.Size(146, 20);
            this.cmbPriority4.TabIndex = 33;
            // 
            // lblButton5
            // 
            this.lblButton5.AutoSize = true;
            this.lblButton5.Location = new System.Drawing.Point(49, 307);
            this.lblButton5.Name = "lblButton5";
            this.lblButton5.TabIndex = 34;
            // 
            // cmbCallMode5
            // 
            this.cmbCallMode5.FormattingEnabled = true;
            this.cmbCallMode5.KeyName = "";
            this.cmbCallMode5.Location = new System.Drawing.Point(243, 304);
            this.cmbCallMode5.Name = "cmbCallMode5";
            this.cmbCallMode5.Size = new System.Drawing.Size(146, 20);
            this.cmbCallMode5.TabIndex = 35;
            // 
            // lblNumber5
            // 
            this.lblNumber5.AutoSize = true;
            this.lblNumber5.Location = new System.Drawing.Point(49, 334);
            this.lblNumber5.Name = "lblNumber5";
            this.lblNumber5.TabIndex = 36;
            // 
            // txtNumber5
            // 
            this.txtNumber5.KeyName = "";
            this.txtNumber5.Location = new System.Drawing.Point(243, 331);
            this.txtNumber5.Name = "txtNumber5";
            this.txtNumber5.Size = new System.Drawing.Size(60, 19);
            this.txtNumber5.TabIndex = 37;
            // 
            // btnAddress5
            // 
            this.btnAddress5.Location = new System.Drawing.Point(306, 329);
            this.btnAddress5.Name = "btnAddress5";
            this.btnAddress5.Size = new System.Drawing.Size(110, 23);
            this.btnAddress5.TabIndex = 38;
            this.btnAddress5.UseVisualStyleBackColor = true;
            // 
            // txtGroup5
            // 
            this.txtGroup5.KeyName = "";
            this.txtGroup5.Location = new System.Drawing.Point(430, 331);
            this.txtGroup5.Name = "txtGroup5";
            this.txtGroup5.Size = new System.Drawing.Size(40, 19);
            this.txtGroup5.TabIndex = 39;
            // 
            // btnGroup5
            // 
            this.btnGroup5.Location = new System.Drawing.Point(473, 329);
            this.btnGroup5.Name = "btnGroup5";
            this.btnGroup5.Size = new System.Drawing.Size(110, 23);
            this.btnGroup5.TabIndex = 40;
            this.btnGroup5.UseVisualStyleBackColor = true;
            // 
            // cmbPriority5
            // 
            this.cmbPriority5.FormattingEnabled = true;
            this.cmbPriority5.KeyName = "";
            this.cmbPriority5.Location = new System.Drawing.Point(600, 331);
            this.cmbPriority5.Name = "cmbPriority5";
            this.cmbPriority5.Size = new System.Drawing.Size(146, 20);
            this.cmbPriority5.TabIndex = 41;
            // 
            // lblButton6
            // 
            this.lblButton6.AutoSize = true;
            this.lblButton6.Location = new System.Drawing.Point(49, 365);
            this.lblButton6.Name = "lblButton6";
            this.lblButton6.TabIndex = 42;
            // 
            // cmbCallMode6
            // 
            this.cmbCallMode6.FormattingEnabled = true;
            this.cmbCallMode6.KeyName = "";
            this.cmbCallMode6.Location = new System.Drawing.Point(243, 362);
            this.cmbCallMode6.Name = "cmbCallMode6";
            this.cmbCallMode6.Size = new System.Drawing.Size(146, 20);
            this.cmbCallMode6.TabIndex = 43;
            // 
            // lblNumber6
            // 
            this.lblNumber6.AutoSize = true;
            this.lblNumber6.Location = new System.Drawing.Point(49, 392);
            this.lblNumber6.Name = "lblNumber6";
            this.lblNumber6.TabIndex = 44;
            // 
            // txtNumber6
            // 
            this.txtNumber6.KeyName = "";
            this.txtNumber6.Location = new System.Drawing.Point(243, 389);
            this.txtNumber6.Name = "txtNumber6";
            this.txtNumber6.Size = new System.Drawing.Size(60, 19);
            this.txtNumber6.TabIndex = 45;
            // 
            // btnAddress6
            // 
            this.btnAddress6.Location = new System.Drawing.Point(306, 387);
            this.btnAddress6.Name = "btnAddress6";
            this.btnAddress6.Size = new System.Drawing.Size(110, 23);
            this.btnAddress6.TabIndex = 46;
            this.btnAddress6.UseVisualStyleBackColor = true;
            // 
            // txtGroup6
            // 
            this.txtGroup6.KeyName = "";
            this.txtGroup6.Location = new System.Drawing.Point(430, 389);
            this.txtGroup6.Name = "txtGroup6";
            this.txtGroup6.Size = new System.Drawing.Size(40, 19);
            this.txtGroup6.TabIndex = 47;
            // 
            // btnGroup6
            // 
            this.btnGroup6.Location = new System.Drawing.Point(473, 387);
            this.btnGroup6.Name = "btnGroup6";
            this.btnGroup6.Size = new System.Drawing.Size(110, 23);
            this.btnGroup6.TabIndex = 48;
            this.btnGroup6.UseVisualStyleBackColor = true;
            // 
            // cmbPriority6
            // 
            this.cmbPriority6.FormattingEnabled = true;
            this.cmbPriority6.KeyName = "";
            this.cmbPriority6.Location = new System.Drawing.Point(600, 389);
            this.cmbPriority6.Name = "cmbPriority6";
            this.cmbPriority6.Size = new System.Drawing.Size(146, 20);
            this.cmbPriority6.TabIndex = 49;
            // 
            // ShortButton
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.LightYellow;
            this.Controls.Add(this.lblTitle);
            this.Controls.Add(this.lblCallSetting);
            this.Controls.Add(this.lblButton1);
            this.Controls.Add(this.cmbCallMode1);
            this.Controls.Add(this.lblNumber1);
            this.Controls.Add(this.txtNumber1);
            this.Controls.Add(this.btnAddress1);
            this.Controls.Add(this.txtGroup1);
            this.Controls.Add(this.btnGroup1);
            this.Controls.Add(this.cmbPriority1);
            this.Controls.Add(this.lblButton2);
            this.Controls.Add(this.cmbCallMode2);
            this.Controls.Add(this.lblNumber2);
            this.Controls.Add(this.txtNumber2);
            this.Controls.Add(this.btnAddress2);
            this.Controls.Add(this.txtGroup2);
            this.Controls.Add(this.btnGroup2);
            this.Controls.Add(this.cmbPriority2);
            this.Controls.Add(this.lblButton3);
            this.Controls.Add(this.cmbCallMode3);
            this.Controls.Add(this.lblNumber3);
            this.Controls.Add(this.txtNumber3);
            this.Controls.Add(this.btnAddress3);
            this.Controls.Add(this.txtGroup3);
            this.Controls.Add(this.btnGroup3);
            this.Controls.Add(this.cmbPriority3);
            this.Controls.Add(this.lblButton4);
            this.Controls.Add(this.cmbCallMode4);
            this.Controls.Add(this.lblNumber4);
            this.Controls.Add(this.txtNumber4);
            this.Controls.Add(this.btnAddress4);
            this.Controls.Add(this.txtGroup4);
            this.Controls.Add(this.btnGroup4);
            this.Controls.Add(this.cmbPriority4);
            this.Controls.Add(this.lblButton5);
            this.Controls.Add(this.cmbCallMode5);
            this.Controls.Add(this.lblNumber5);
            this.Controls.Add(this.txtNumber5);
            this.Controls.Add(this.btnAddress5);
            this.Controls.Add(this.txtGroup5);
            this.Controls.Add(this.btnGroup5);
            this.Controls.Add(this.cmbPriority5);
            this.Controls.Add(this.lblButton6);
            this.Controls.Add(this.cmbCallMode6);
            this.Controls.Add(this.lblNumber6);
            this.Controls.Add(this.txtNumber6);
            this.Controls.Add(this.btnAddress6);
            this.Controls.Add(this.txtGroup6);
            this.Controls.Add(this.btnGroup6);
            this.Controls.Add(this.cmbPriority6);
            this.Controls.Add(this.shapeContainer1);
            this.Font = new System.Drawing.Font("Arial", 9F);
            this.Name = "ShortButton";
            this.Size = new System.Drawing.Size(907, 430);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label lblTitle;
        private Microsoft.VisualBasic.PowerPacks.LineShape lineShape1;
        private Microsoft.VisualBasic.PowerPacks.ShapeContainer shapeContainer1;
        public System.Windows.Forms.Label lblCallSetting;
        private System.Windows.Forms.Label lblButton1;
        public BaseComboBox cmbCallMode1;
        private System.Windows.Forms.Label lblNumber1;
        public BaseTextBox txtNumber1;
        public System.Windows.Forms.Button btnAddress1;
        public BaseTextBox txtGroup1;
        public System.Windows.Forms.Button btnGroup1;
        public BaseComboBox cmbPriority1;
        private System.Windows.Forms.Label lblButton2;
        public BaseComboBox cmbCallMode2;
        private System.Windows.Forms.Label lblNumber2;
        public BaseTextBox txtNumber2;
        public System.Windows.Forms.Button btnAddress2;
        public BaseTextBox txtGroup2;
        public System.Windows.Forms.Button btnGroup2;
        public BaseComboBox cmbPriority2;
        private System.Windows.Forms.Label lblButton3;
        public BaseComboBox cmbCallMode3;
        private System.Windows.Forms.Label lblNumber3;
        public BaseTextBox txtNumber3;
        public System.Windows.Forms.Button btnAddress3;
        public BaseTextBox txtGroup3;
        public System.Windows.Forms.Button btnGroup3;
        public BaseComboBox cmbPriority3;
        private System.Windows.Forms.Label lblButton4;
        public BaseComboBox cmbCallMode4;
        private System.Windows.Forms.Label lblNumber4;
        public BaseTextBox txtNumber4;
        public System.Windows.Forms.Button btnAddress4;
        public BaseTextBox txtGroup4;
        public System.Windows.Forms.Button btnGroup4;
        public BaseComboBox cmbPriority4;
        private System.Windows.Forms.Label lblButton5;
        public BaseComboBox cmbCallMode5;
        private System.Windows.Forms.Label lblNumber5;
        public BaseTextBox txtNumber5;
        public System.Windows.Forms.Button btnAddress5;
        public BaseTextBox txtGroup5;
        public System.Windows.Forms.Button btnGroup5;
        public BaseComboBox cmbPriority5;
        private System.Windows.Forms.Label lblButton6;
        public BaseComboBox cmbCallMode6;
        private System.Windows.Forms.Label lblNumber6;
        public BaseTextBox txtNumber6;
        public System.Windows.Forms.Button btnAddress6;
        public BaseTextBox txtGroup6;
        public System.Windows.Forms.Button btnGroup6;
        public BaseComboBox cmbPriority6;
    }
}
