namespace BraveBex.Controls
{
    partial class SetClock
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
            this.lblTimeTitle = new System.Windows.Forms.Label();
            this.lblTimeZone = new System.Windows.Forms.Label();
            this.cmbTimeZone = new BraveBex.Controls.BaseComboBox();
            this.lblTimeZoneText = new System.Windows.Forms.Label();
            this.lblSummerTime = new System.Windows.Forms.Label();
            this.pnlSummerTime = new System.Windows.Forms.Panel();
            this.rbSummerTimeOn = new BraveBex.Controls.BaseRadioButton();
            this.rbSummerTimeOff = new BraveBex.Controls.BaseRadioButton();
            this.lblSummerTimeText1 = new System.Windows.Forms.Label();
            this.lblSummerTimeText2 = new System.Windows.Forms.Label();
            this.lblNtp = new System.Windows.Forms.Label();
            this.pnlNtp = new System.Windows.Forms.Panel();
            this.rbNtpOn = new BraveBex.Controls.BaseRadioButton();
            this.rbNtpOff = new BraveBex.Controls.BaseRadioButton();
            this.lblNtpText = new System.Windows.Forms.Label();
            this.lblDateTime = new System.Windows.Forms.Label();
            this.cmbYear = new BraveBex.Controls.BaseComboBox();
            this.lblSlash1 = new System.Windows.Forms.Label();
            this.cmbMonth = new BraveBex.Controls.BaseComboBox();
            this.lblSlash2 = new System.Windows.Forms.Label();
            this.cmbDay = new BraveBex.Controls.BaseComboBox();
            this.cmbHour = new BraveBex.Controls.BaseComboBox();
            this.lblColon1 = new System.Windows.Forms.Label();
            this.cmbMin = new BraveBex.Controls.BaseComboBox();
            this.lblColon2 = new System.Windows.Forms.Label();
            this.cmbSec = new BraveBex.Controls.BaseComboBox();
            this.btnDateTimeSetting = new System.Windows.Forms.Button();
            this.lblDateTimeText = new System.Windows.Forms.Label();
            this.lineShape1 = new Microsoft.VisualBasic.PowerPacks.LineShape();
            this.shapeContainer1 = new Microsoft.VisualBasic.PowerPacks.ShapeContainer();
            this.pnlSummerTime.SuspendLayout();
            this.pnlNtp.SuspendLayout();
            this.SuspendLayout();
            // 
            // lblTimeTitle
            // 
            this.lblTimeTitle.AutoSize = true;
            this.lblTimeTitle.ForeColor = System.Drawing.Color.Blue;
            this.lblTimeTitle.Location = new System.Drawing.Point(24, 20);
            this.lblTimeTitle.Name = "lblTimeTitle";
            this.lblTimeTitle.TabIndex = 0;
            // 
            // lblTimeZone
            // 
            this.lblTimeZone.AutoSize = true;
            this.lblTimeZone.Location = new System.Drawing.Point(49, 50);
            this.lblTimeZone.Name = "lblTimeZone";
            this.lblTimeZone.TabIndex = 1;
            // 
            // cmbTimeZone
            // 
            this.cmbTimeZone.Location = new System.Drawing.Point(243, 47);
            this.cmbTimeZone.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbTimeZone.Name = "cmbTimeZone";
            this.cmbTimeZone.Size = new System.Drawing.Size(350, 20);
            this.cmbTimeZone.TabIndex = 2;
            // 
            // lblTimeZoneText
            // 
            this.lblTimeZoneText.AutoSize = true;
            this.lblTimeZoneText.Location = new System.Drawing.Point(243, 75);
            this.lblTimeZoneText.Name = "lblTimeZoneText";
            this.lblTimeZoneText.TabIndex = 3;
            // 
            // lblSummerTime
            // 
            this.lblSummerTime.AutoSize = true;
            this.lblSummerTime.Location = new System.Drawing.Point(49, 100);
            this.lblSummerTime.Name = "lblSummerTime";
            this.lblSummerTime.TabIndex = 4;
            // 
            // pnlSummerTime
            // 
            this.pnlSummerTime.Location = new System.Drawing.Point(240, 95);
            this.pnlSummerTime.Name = "pnlSummerTime";
            this.pnlSummerTime.Size = new System.Drawing.Size(360, 23);
            this.pnlSummerTime.TabIndex = 5;
            this.pnlSummerTime.Controls.Add(this.rbSummerTimeOn);
            this.pnlSummerTime.Controls.Add(this.rbSummerTimeOff);
            // 
            // rbSummerTimeOn
            // 
            this.rbSummerTimeOn.AutoSize = true;
            this.rbSummerTimeOn.Location = new System.Drawing.Point(3, 3);
            this.rbSummerTimeOn.Name = "rbSummerTimeOn";
            this.rbSummerTimeOn.TabIndex = 6;
            this.rbSummerTimeOn.UseVisualStyleBackColor = true;
            // 
            // rbSummerTimeOff
            // 
            this.rbSummerTimeOff.AutoSize = true;
            this.rbSummerTimeOff.Location = new System.Drawing.Point(173, 3);
            this.rbSummerTimeOff.Name = "rbSummerTimeOff";
            this.rbSummerTimeOff.TabIndex = 7;
            this.rbSummerTimeOff.UseVisualStyleBackColor = true;
            // 
            // lblSummerTimeText1
            // 
            this.lblSummerTimeText1.AutoSize = true;
            this.lblSummerTimeText1.Location = new System.Drawing.Point(243, 125);
            this.lblSummerTimeText1.Name = "lblSummerTimeText1";
            this.lblSummerTimeText1.TabIndex = 8;
            // 
            // lblSummerTimeText2
            // 
            this.lblSummerTimeText2.AutoSize = true;
            this.lblSummerTimeText2.Location = new System.Drawing.Point(243, 145);
            this.lblSummerTimeText2.Name = "lblSummerTimeText2";
            this.lblSummerTimeText2.TabIndex = 9;
            // 
            // lblNtp
            // 
            this.lblNtp.AutoSize = true;
            this.lblNtp.Location = new System.Drawing.Point(49, 175);
            this.lblNtp.Name = "lblNtp";
            this.lblNtp.TabIndex = 10;
            // 
            // pnlNtp
            // 
            this.pnlNtp.Location = new System.Drawing.Point(240, 170);
            this.pnlNtp.Name = "pnlNtp";
            this.pnlNtp.Size = new System.Drawing.Size(360, 23);
            this.pnlNtp.TabIndex = 11;
            this.pnlNtp.Controls.Add(this.rbNtpOn);
            this.pnlNtp.Controls.Add(this.rbNtpOff);
            // 
            // rbNtpOn
            // 
            this.rbNtpOn.AutoSize = true;
            this.rbNtpOn.Location = new System.Drawing.Point(3, 3);
            this.rbNtpOn.Name = "rbNtpOn";
            this.rbNtpOn.TabIndex = 12;
            this.rbNtpOn.UseVisualStyleBackColor = true;
            // 
            // rbNtpOff
            // 
            this.rbNtpOff.AutoSize = true;
            this.rbNtpOff.Location = new System.Drawing.Point(173, 3);
            this.rbNtpOff.Name = "rbNtpOff";
            this.rbNtpOff.TabIndex = 13;
            this.rbNtpOff.UseVisualStyleBackColor = true;
            // 
            // lblNtpText
            // 
            this.lblNtpText.AutoSize = true;
            this.lblNtpText.Location = new System.Drawing.Point(243, 200);
            this.lblNtpText.Name = "lblNtpText";
            this.lblNtpText.TabIndex = 14;
            // 
            // lblDateTime
            // 
            this.lblDateTime.AutoSize = true;
            this.lblDateTime.Location = new System.Drawing.Point(49, 230);
            this.lblDateTime.Name = "lblDateTime";
            this.lblDateTime.TabIndex = 15;
            // 
            // cmbYear
            // 
            this.cmbYear.Location = new System.Drawing.Point(243, 227);
            this.cmbYear.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbYear.Name = "cmbYear";
            this.cmbYear.Size = new System.Drawing.Size(60, 20);
            this.cmbYear.TabIndex = 16;
            // 
            // lblSlash1
            // 
            this.lblSlash1.AutoSize = true;
            this.lblSlash1.Location = new System.Drawing.Point(305, 230);
            this.lblSlash1.Name = "lblSlash1";
            this.lblSlash1.TabIndex = 17;
            this.lblSlash1.Text = "/";
            // 
            // cmbMonth
            // 
            this.cmbMonth.Location = new System.Drawing.Point(320, 227);
            this.cmbMonth.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbMonth.Name = "cmbMonth";
            this.cmbMonth.Size = new System.Drawing.Size(45, 20);
            this.cmbMonth.TabIndex = 18;
            // 
            // lblSlash2
            // 
            this.lblSlash2.AutoSize = true;
            this.lblSlash2.Location = new System.Drawing.Point(367, 230);
            this.lblSlash2.Name = "lblSlash2";
            this.lblSlash2.TabIndex = 19;
            this.lblSlash2.Text = "/";
            // 
            // cmbDay
            // 
            this.cmbDay.Location = new System.Drawing.Point(382, 227);
            this.cmbDay.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbDay.Name = "cmbDay";
            this.cmbDay.Size = new System.Drawing.Size(45, 20);
            this.cmbDay.TabIndex = 20;
            // 
            // cmbHour
            // 
            this.cmbHour.Location = new System.Drawing.Point(445, 227);
            this.cmbHour.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbHour.Name = "cmbHour";
            this.cmbHour.Size = new System.Drawing.Size(45, 20);
            this.cmbHour.TabIndex = 21;
            // 
            // lblColon1
            // 
            this.lblColon1.AutoSize = true;
            this.lblColon1.Location = new System.Drawing.Point(492, 230);
            this.lblColon1.Name = "lblColon1";
            this.lblColon1.TabIndex = 22;
            this.lblColon1.Text = ":";
            // 
            // cmbMin
            // 
            this.cmbMin.Location = new System.Drawing.Point(507, 227);
            this.cmbMin.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbMin.Name = "cmbMin";
            this.cmbMin.Size = new System.Drawing.Size(45, 20);
            this.cmbMin.TabIndex = 23;
            // 
            // lblColon2
            // 
            this.lblColon2.AutoSize = true;
            this.lblColon2.Location = new System.Drawing.Point(554, 230);
            this.lblColon2.Name = "lblColon2";
            this.lblColon2.TabIndex = 24;
            this.lblColon2.Text = ":";
            // 
            // cmbSec
            // 
            this.cmbSec.Location = new System.Drawing.Point(569, 227);
            this.cmbSec.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbSec.Name = "cmbSec";
            this.cmbSec.Size = new System.Drawing.Size(45, 20);
            this.cmbSec.TabIndex = 25;
            // 
            // btnDateTimeSetting
            // 
            this.btnDateTimeSetting.Location = new System.Drawing.Point(640, 225);
            this.btnDateTimeSetting.Name = "btnDateTimeSetting";
            this.btnDateTimeSetting.Size = new System.Drawing.Size(150, 23);
            this.btnDateTimeSetting.TabIndex = 26;
            this.btnDateTimeSetting.UseVisualStyleBackColor = true;
            // 
            // lblDateTimeText
            // 
            this.lblDateTimeText.AutoSize = true;
            this.lblDateTimeText.Location = new System.Drawing.Point(243, 255);
            this.lblDateTimeText.Name = "lblDateTimeText";
            this.lblDateTimeText.TabIndex = 27;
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
            this.shapeContainer1.Size = new System.Drawing.Size(907, 285);
            this.shapeContainer1.TabIndex = 28;
            this.shapeContainer1.TabStop = false;
            // 
            // SetClock
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.LightYellow;
            this.Controls.Add(this.lblTimeTitle);
            this.Controls.Add(this.lblTimeZone);
            this.Controls.Add(this.cmbTimeZone);
            this.Controls.Add(this.lblTimeZoneText);
            this.Controls.Add(this.lblSummerTime);
            this.Controls.Add(this.pnlSummerTime);
            this.Controls.Add(this.lblSummerTimeText1);
            this.Controls.Add(this.lblSummerTimeText2);
            this.Controls.Add(this.lblNtp);
            this.Controls.Add(this.pnlNtp);
            this.Controls.Add(this.lblNtpText);
            this.Controls.Add(this.lblDateTime);
            this.Controls.Add(this.cmbYear);
            this.Controls.Add(this.lblSlash1);
            this.Controls.Add(this.cmbMonth);
            this.Controls.Add(this.lblSlash2);
            this.Controls.Add(this.cmbDay);
            this.Controls.Add(this.cmbHour);
            this.Controls.Add(this.lblColon1);
            this.Controls.Add(this.cmbMin);
            this.Controls.Add(this.lblColon2);
            this.Controls.Add(this.cmbSec);
            this.Controls.Add(this.btnDateTimeSetting);
            this.Controls.Add(this.lblDateTimeText);
            this.Controls.Add(this.shapeContainer1);
            this.Name = "SetClock";
            this.Size = new System.Drawing.Size(907, 285);
            this.pnlSummerTime.ResumeLayout(false);
            this.pnlSummerTime.PerformLayout();
            this.pnlNtp.ResumeLayout(false);
            this.pnlNtp.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
        private System.Windows.Forms.Label lblTimeTitle;
        private System.Windows.Forms.Label lblTimeZone;
        public BaseComboBox cmbTimeZone;
        private System.Windows.Forms.Label lblTimeZoneText;
        private System.Windows.Forms.Label lblSummerTime;
        private System.Windows.Forms.Panel pnlSummerTime;
        public BaseRadioButton rbSummerTimeOn;
        public BaseRadioButton rbSummerTimeOff;
        private System.Windows.Forms.Label lblSummerTimeText1;
        private System.Windows.Forms.Label lblSummerTimeText2;
        private System.Windows.Forms.Label lblNtp;
        private System.Windows.Forms.Panel pnlNtp;
        public BaseRadioButton rbNtpOn;
        public BaseRadioButton rbNtpOff;
        private System.Windows.Forms.Label lblNtpText;
        private System.Windows.Forms.Label lblDateTime;
        public BaseComboBox cmbYear;
        private System.Windows.Forms.Label lblSlash1;
        public BaseComboBox cmbMonth;
        private System.Windows.Forms.Label lblSlash2;
        public BaseComboBox cmbDay;
        public BaseComboBox cmbHour;
        private System.Windows.Forms.Label lblColon1;
        public BaseComboBox cmbMin;
        private System.Windows.Forms.Label lblColon2;
        public BaseComboBox cmbSec;
        public System.Windows.Forms.Button btnDateTimeSetting;
        private System.Windows.Forms.Label lblDateTimeText;
        private Microsoft.VisualBasic.PowerPacks.LineShape lineShape1;
        private Microsoft.VisualBasic.PowerPacks.ShapeContainer shapeContainer1;
    }
}
