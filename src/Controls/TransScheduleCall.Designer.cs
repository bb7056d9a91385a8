namespace BraveBex.Controls
{
    partial class TransScheduleCall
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
            this.lblSchedule = new System.Windows.Forms.Label();
            this.panel1 = new System.Windows.Forms.Panel();
            this.rbOn = new BraveBex.Controls.BaseRadioButton();
            this.rbOff = new BraveBex.Controls.BaseRadioButton();
            this.plTerminal = new System.Windows.Forms.Panel();
            this.lblTransTer = new System.Windows.Forms.Label();
            this.txtTransTer = new BraveBex.Controls.BaseTextBox();
            this.btnAddress = new System.Windows.Forms.Button();
            this.lblWeekly = new System.Windows.Forms.Label();
            this.lblStart = new System.Windows.Forms.Label();
            this.lblEnd = new System.Windows.Forms.Label();
            this.lblStH = new System.Windows.Forms.Label();
            this.lblStM = new System.Windows.Forms.Label();
            this.lblEnH = new System.Windows.Forms.Label();
            this.lblEnM = new System.Windows.Forms.Label();
            this.lblSun = new System.Windows.Forms.Label();
            this.cmbSunStH = new BraveBex.Controls.BaseComboBox();
            this.cmbSunStM = new BraveBex.Controls.BaseComboBox();
            this.cmbSunEnH = new BraveBex.Controls.BaseComboBox();
            this.cmbSunEnM = new BraveBex.Controls.BaseComboBox();
            this.lblMon = new System.Windows.Forms.Label();
            this.cmbMonStH = new BraveBex.Controls.BaseComboBox();
            this.cmbMonStM = new BraveBex.Controls.BaseComboBox();
            this.cmbMonEnH = new BraveBex.Controls.BaseComboBox();
            this.cmbMonEnM = new BraveBex.Controls.BaseComboBox();
            this.lblTue = new System.Windows.Forms.Label();
            this.cmbTueStH = new BraveBex.Controls.BaseComboBox();
            this.cmbTueStM = new BraveBex.Controls.BaseComboBox();
            this.cmbTueEnH = new BraveBex.Controls.BaseComboBox();
            this.cmbTueEnM = new BraveBex.Controls.BaseComboBox();
            this.lblWed = new System.Windows.Forms.Label();
            this.cmbWedStH = new BraveBex.Controls.BaseComboBox();
            this.cmbWedStM = new BraveBex.Controls.BaseComboBox();
            this.cmbWedEnH = new BraveBex.Controls.BaseComboBox();
            this.cmbWedEnM = new BraveBex.Controls.BaseComboBox();
            this.lblThu = new System.Windows.Forms.Label();
            this.cmbThuStH = new BraveBex.Controls.BaseComboBox();
            this.cmbThuStM = new BraveBex.Controls.BaseComboBox();
            this.cmbThuEnH = new BraveBex.Controls.BaseComboBox();
            this.cmbThuEnM = new BraveBex.Controls.BaseComboBox();
            this.lblFri = new System.Windows.Forms.Label();
            this.cmbFriStH = new BraveBex.Controls.BaseComboBox();
            this.cmbFriStM = new BraveBex.Controls.BaseComboBox();
            this.cmbFriEnH = new BraveBex.Controls.BaseComboBox();
            this.cmbFriEnM = new BraveBex.Controls.BaseComboBox();
            this.lblSat = new System.Windows.Forms.Label();
            this.cmbSatStH = new BraveBex.Controls.BaseComboBox();
            this.cmbSatStM = new BraveBex.Controls.BaseComboBox();
            this.cmbSatEnH = new BraveBex.Controls.BaseComboBox();
            this.cmbSatEnM = new BraveBex.Controls.BaseComboBox();
            this.lblWeekNote = new System.Windows.Forms.Label();
            this.panel1.SuspendLayout();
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
            this.shapeContainer1.Size = new System.Drawing.Size(907, 400);
            this.shapeContainer1.TabStop = false;
            // 
            // lblSchedule
            // 
            this.lblSchedule.AutoSize = true;
            this.lblSchedule.Location = new System.Drawing.Point(49, 50);
            this.lblSchedule.Name = "lblSchedule";
            this.lblSchedule.TabIndex = 1;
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
            // plTerminal
            // 
            this.plTerminal.Controls.Add(this.lblTransTer);
            this.plTerminal.Controls.Add(this.txtTransTer);
            this.plTerminal.Controls.Add(this.btnAddress);
            this.plTerminal.Location = new System.Drawing.Point(40, 72);
            this.plTerminal.Name = "plTerminal";
            this.plTerminal.Size = new System.Drawing.Size(500, 30);
            this.plTerminal.TabIndex = 3;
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
            // lblWeekly
            // 
            this.lblWeekly.AutoSize = true;
            this.lblWeekly.Location = new System.Drawing.Point(35, 110);
            this.lblWeekly.Name = "lblWeekly";
            this.lblWeekly.TabIndex = 4;
            // 
            // lblStart
            // 
            this.lblStart.AutoSize = true;
            this.lblStart.Location = new System.Drawing.Point(243, 135);
            this.lblStart.Name = "lblStart";
            this.lblStart.TabIndex = 5;
            // 
            // lblEnd
            // 
            this.lblEnd.AutoSize = true;
            this.lblEnd.Location = new System.Drawing.Point(423, 135);
            this.lblEnd.Name = "lblEnd";
            this.lblEnd.TabIndex = 6;
            // 
            // lblStH
            // 
            this.lblStH.AutoSize = true;
            this.lblStH.Location = new System.Drawing.Point(243, 155);
            this.lblStH.Name = "lblStH";
            this.lblStH.TabIndex = 7;
            // 
            // lblStM
            // 
            this.lblStM.AutoSize = true;
            this.lblStM.Location = new System.Drawing.Point(313, 155);
            this.lblStM.Name = "lblStM";
            this.lblStM.TabIndex = 8;
            // 
            // lblEnH
            // 
            this.lblEnH.AutoSize = true;
            this.lblEnH.Location = new System.Drawing.Point(423, 155);
            this.lblEnH.Name = "lblEnH";
            this.lblEnH.TabIndex = 9;
            // 
            // lblEnM
            // 
            this.lblEnM.AutoSize = true;
            this.lblEnM.Location = new System.Drawing.Point(493, 155);
            this.lblEnM.Name = "lblEnM";
            this.lblEnM.TabIndex = 10;
            // 
            // lblSun
            // 
            this.lblSun.AutoSize = true;
            this.lblSun.Location = new System.Drawing.Point(49, 175);
            this.lblSun.Name = "lblSun";
            this.lblSun.TabIndex = 11;
            // 
            // cmbSunStH
            // 
            this.cmbSunStH.FormattingEnabled = true;
            this.cmbSunStH.KeyName = "";
            this.cmbSunStH.Location = new System.Drawing.Point(243, 172);
            this.cmbSunStH.Name = "cmbSunStH";
            this.cmbSunStH.Size = new System.Drawing.Size(60, 20);
            this.cmbSunStH.TabIndex = 12;
            // 
            // cmbSunStM
            // 
            this.cmbSunStM.FormattingEnabled = true;
            this.cmbSunStM.KeyName = "";
            this.cmbSunStM.Location = new System.Drawing.Point(313, 172);
            this.cmbSunStM.Name = "cmbSunStM";
            this.cmbSunStM.Size = new System.Drawing.Size(60, 20);
            this.cmbSunStM.TabIndex = 13;
            // 
            // cmbSunEnH
            // 
            this.cmbSunEnH.FormattingEnabled = true;
            this.cmbSunEnH.KeyName = "";
            this.cmbSunEnH.Location = new System.Drawing.Point(423, 172);
            this.cmbSunEnH.Name = "cmbSunEnH";
            this.cmbSunEnH.Size = new System.Drawing.Size(60, 20);
            this.cmbSunEnH.TabIndex = 14;
            // 
            // cmbSunEnM
            // 
            this.cmbSunEnM.FormattingEnabled = true;
            this.cmbSunEnM.KeyName = "";
            this.cmbSunEnM.Location = new System.Drawing.Point(493, 172);
            this.cmbSunEnM.Name = "cmbSunEnM";
            this.cmbSunEnM.Size = new System.Drawing.Size(60, 20);
            this.cmbSunEnM.TabIndex = 15;
            // 
            // lblMon
            // 
            this.lblMon.AutoSize = true;
            this.lblMon.Location = new System.Drawing.Point(49, 203);
            this.lblMon.Name = "lblMon";
            this.lblMon.TabIndex = 16;
            // 
            // cmbMonStH
            // 
            this.cmbMonStH.FormattingEnabled = true;
            this.cmbMonStH.KeyName = "";
            this.cmbMonStH.Location = new System.Drawing.Point(243, 200);
            this.cmbMonStH.Name = "cmbMonStH";
            this.cmbMonStH.Size = new System.Drawing.Size(60, 20);
            this.cmbMonStH.TabIndex = 17;
            // 
            // cmbMonStM
            // 
            this.cmbMonStM.FormattingEnabled = true;
            this.cmbMonStM.KeyName = "";
            this.cmbMonStM.Location = new System.Drawing.Point(313, 200);
            this.cmbMonStM.Name = "cmbMonStM";
            this.cmbMonStM.Size = new System.Drawing.Size(60, 20);
            this.cmbMonStM.TabIndex = 18;
            // 
            // cmbMonEnH
            // 
            this.cmbMonEnH.FormattingEnabled = true;
            this.cmbMonEnH.KeyName = "";
            this.cmbMonEnH.Location = new System.Drawing.Point(423, 200);
            this.cmbMonEnH.Name = "cmbMonEnH";
            this.cmbMonEnH.Size = new System.Drawing.Size(60, 20);
            this.cmbMonEnH.TabIndex = 19;
            // 
            // cmbMonEnM
            // 
            this.cmbMonEnM.FormattingEnabled = true;
            this.cmbMonEnM.KeyName = "";
            this.cmbMonEnM.Location = new System.Drawing.Point(493, 200);
            this.cmbMonEnM.Name = "cmbMonEnM";
            this.cmbMonEnM.Size = new System.Drawing.Size(60, 20);
            this.cmbMonEnM.TabIndex = 20;
            // 
            // lblTue
            // 
            this.lblTue.AutoSize = true;
            this.lblTue.Location = new System.Drawing.Point(49, 231);
            this.lblTue.Name = "lblTue";
            this.lblTue.TabIndex = 21;
            // 
            // cmbTueStH
            // 
            this.cmbTueStH.FormattingEnabled = true;
            this.cmbTueStH.KeyName = "";
            this.cmbTueStH.Location = new System.Drawing.Point(243, 228);
            this.cmbTueStH.Name = "cmbTueStH";
            this.cmbTueStH.Size = new System.Drawing.Size(60, 20);
            this.cmbTueStH.TabIndex = 22;
            // 
            // cmbTueStM
            // 
            this.cmbTueStM.FormattingEnabled = true;
            this.cmbTueStM.KeyName = "";
            this.cmbTueStM.Location = new System.Drawing.Point(313, 228);
            this.cmbTueStM.Name = "cmbTueStM";
            this.cmbTueStM.Size = new System.Drawing.Size(60, 20);
            this.cmbTueStM.TabIndex = 23;
            // 
            // cmbTueEnH
            // 
            this.cmbTueEnH.FormattingEnabled = true;
            this.cmbTueEnH.KeyName = "";
            this.cmbTueEnH.Location = new System.Drawing.Point(423, 228);
            this.cmbTueEnH.Name = "cmbTueEnH";
            this.cmbTueEnH.Size = new System.Drawing.Size(60, 20);
            this.cmbTueEnH.TabIndex = 24;
            // 
            // cmbTueEnM
            // 
            this.cmbTueEnM.FormattingEnabled = true;
            this.cmbTueEnM.KeyName = "";
            this.cmbTueEnM.Location = new System.Drawing.Point(493, 228);
            this.cmbTueEnM.Name = "cmbTueEnM";
            this.cmbTueEnM.Size = new System.Drawing.Size(60, 20);
            this.cmbTueEnM.TabIndex = 25;
            // 
            // lblWed
            // 
            this.lblWed.AutoSize = true;
            this.lblWed.Location = new System.Drawing.Point(49, 259);
            this.lblWed.Name = "lblWed";
            this.lblWed.TabIndex = 26;
            // 
            // cmbWedStH
            // 
            this.cmbWedStH.FormattingEnabled = true;
            this.cmbWedStH.KeyName = "";
            this.cmbWedStH.Location = new System.Drawing.Point(243, 256);
            this.cmbWedStH.Name = "cmbWedStH";
            this.cmbWedStH.Size = new System.Drawing.Size(60, 20);
            this.cmbWedStH.TabIndex = 27;
            // 
            // cmbWedStM
            // 
            this.cmbWedStM.FormattingEnabled = true;
            this.cmbWedStM.KeyName = "";
            this.cmbWedStM.Location = new System.Drawing.Point(313, 256);
            this.cmbWedStM.Name = "cmbWedStM";
            this.cmbWedStM.Size = new System.Drawing.Size(60, 20);
            this.cmbWedStM.TabIndex = 28;
            // 
            // cmbWedEnH
            // 
            this.cmbWedEnH.FormattingEnabled = true;
            this.cmbWedEnH.KeyName = "";
            this.cmbWedEnH.Location = new System.Drawing.Point(423, 256);
            this.cmbWedEnH.Name = "cmbWedEnH";
            this.cmbWedEnH.Size = new System.Drawing.Size(60, 20);
            this.cmbWedEnH.TabIndex = 29;
            // 
            // cmbWedEnM
            // 
            this.cmbWedEnM.FormattingEnabled = true;
            this.cmbWedEnM.KeyName = "";
            this.cmbWedEnM.Location = new System.Drawing.Point(493, 256);
            this.cmbWedEnM.Name = "cmbWedEnM";
            this.cmbWedEnM.Size = new System.Drawing.Size(60, 20);
            this.cmbWedEnM.TabIndex = 30;
            // 
            // lblThu
            // 
            this.lblThu.AutoSize = true;
            this.lblThu.Location = new System.Drawing.Point(49, 287);
            this.lblThu.Name = "lblThu";
            this.lblThu.TabIndex = 31;
            // 
            // cmbThuStH
            // 
            this.cmbThuStH.FormattingEnabled = true;
            this.cmbThuStH.KeyName = "";
            this.cmbThuStH.Location = new System.Drawing.Point(243, 284);
            this.cmbThuStH.Name = "cmbThuStH";
            this.cmbThuStH.Size = new System.Drawing.Size(60, 20);
            this.cmbThuStH.TabIndex = 32;
            // 
            // cmbThuStM
            // 
            this.cmbThuStM.FormattingEnabled = true;
            this.cmbThuStM.KeyName = "";
            this.cmbThuStM.Location = new System.Drawing.Point(313, 284);
            this.cmbThuStM.Name = "cmbThuStM";
            this.cmbThuStM.Size = new System.Drawing.Size(60, 20);
            this.cmbThuStM.TabIndex = 33;
            // 
            // cmbThuEnH
            // 
            this.cmbThuEnH.FormattingEnabled = true;
            this.cmbThuEnH.KeyName = "";
            this.cmbThuEnH.Location = new System.Drawing.Point(423, 284);
            this.cmbThuEnH.Name = "cmbThuEnH";
            this.cmbThuEnH.Size = new System.Drawing.Size(60, 20);
            this.cmbThuEnH.TabIndex = 34;
            // 
            // cmbThuEnM
            // 
            this.cmbThuEnM.FormattingEnabled = true;
            this.cmbThuEnM.KeyName = "";
            this.cmbThuEnM.Location = new System.Drawing.Point(493, 284);
            this.cmbThuEnM.Name = "cmbThuEnM";
            this.cmbThuEnM.Size = new System.Drawing.Size(60, 20);
            this.cmbThuEnM.TabIndex = 35;
            // 
            // lblFri
            // 
            this.lblFri.AutoSize = true;
            this.lblFri.Location = new System.Drawing.Point(49, 315);
            this.lblFri.Name = "lblFri";
            this.lblFri.TabIndex = 36;
            // 
            // cmbFriStH
            // 
            this.cmbFriStH.FormattingEnabled = true;
            this.cmbFriStH.KeyName = "";
            this.cmbFriStH.Location = new System.Drawing.Point(243, 312);
            this.cmbFriStH.Name = "cmbFriStH";
            this.cmbFriStH.Size = new System.Drawing.Size(60, 20);
            this.cmbFriStH.TabIndex = 37;
            // 
            // cmbFriStM
            // 
            this.cmbFriStM.FormattingEnabled = true;
            this.cmbFriStM.KeyName = "";
            this.cmbFriStM.Location = new System.Drawing.Point(313, 312);
            this.cmbFriStM.Name = "cmbFriStM";
            this.cmbFriStM.Size = new System.Drawing.Size(60, 20);
            this.cmbFriStM.TabIndex = 38;
            // 
            // cmbFriEnH
            // 
            this.cmbFriEnH.FormattingEnabled = true;
            this.cmbFriEnH.KeyName = "";
            this.cmbFriEnH.Location = new System.Drawing.Point(423, 312);
            this.cmbFriEnH.Name = "cmbFriEnH";
            this.cmbFriEnH.Size = new System.Drawing.Size(60, 20);
            this.cmbFriEnH.TabIndex = 39;
            // 
            // cmbFriEnM
            // 
            this.cmbFriEnM.FormattingEnabled = true;
            this.cmbFriEnM.KeyName = "";
            this.cmbFriEnM.Location = new System.Drawing.Point(493, 312);
            this.cmbFriEnM.Name = "cmbFriEnM";
            this.cmbFriEnM.Size = new System.Drawing.Size(60, 20);
            this.cmbFriEnM.TabIndex = 40;
            // 
            // lblSat
            // 
            this.lblSat.AutoSize = true;
            this.lblSat.Location = new System.Drawing.Point(49, 343);
            this.lblSat.Name = "lblSat";
            this.lblSat.TabIndex = 41;
            // 
            // cmbSatStH
            // 
            this.cmbSatStH.FormattingEnabled = true;
            this.cmbSatStH.KeyName = "";
            this.cmbSatStH.Location = new System.Drawing.Point(243, 340);
            this.cmbSatStH.Name = "cmbSatStH";
            this.cmbSatStH.Size = new System.Drawing.Size(60, 20);
            this.cmbSatStH.TabIndex = 42;
            // 
            // cmbSatStM
            // 
            this.cmbSatStM.FormattingEnabled = true;
            this.cmbSatStM.KeyName = "";
            this.cmbSatStM.Location = new System.Drawing.Point(313, 340);
            this.cmbSatStM.Name = "cmbSatStM";
            this.cmbSatStM.Size = new System.Drawing.Size(60, 20);
            this.cmbSatStM.TabIndex = 43;
            // 
            // cmbSatEnH
            // 
            this.cmbSatEnH.FormattingEnabled = true;
            this.cmbSatEnH.KeyName = "";
            this.cmbSatEnH.Location = new System.Drawing.Point(423, 340);
            this.cmbSatEnH.Name = "cmbSatEnH";
            this.cmbSatEnH.Size = new System.Drawing.Size(60, 20);
            this.cmbSatEnH.TabIndex = 44;
            // 
            // cmbSatEnM
            // 
            this.cmbSatEnM.FormattingEnabled = true;
            this.cmbSatEnM.KeyName = "";
            this.cmbSatEnM.Location = new System.Drawing.Point(493, 340);
            this.cmbSatEnM.Name = "cmbSatEnM";
            this.cmbSatEnM.Size = new System.Drawing.Size(60, 20);
            this.cmbSatEnM.TabIndex = 45;
            // 
            // lblWeekNote
            // 
            this.lblWeekNote.AutoSize = true;
            this.lblWeekNote.Location = new System.Drawing.Point(49, 371);
            this.lblWeekNote.Name = "lblWeekNote";
            this.lblWeekNote.TabIndex = 46;
            // 
            // TransScheduleCall
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.LightYellow;
            this.Controls.Add(this.lblTitle);
            this.Controls.Add(this.lblSchedule);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.plTerminal);
            this.Controls.Add(this.lblWeekly);
            this.Controls.Add(this.lblStart);
            this.Controls.Add(this.lblEnd);
            this.Controls.Add(this.lblStH);
            this.Controls.Add(this.lblStM);
            this.Controls.Add(this.lblEnH);
            this.Controls.Add(this.lblEnM);
            this.Controls.Add(this.lblSun);
            this.Controls.Add(this.cmbSunStH);
            this.Controls.Add(this.cmbSunStM);
            this.Controls.Add(this.cmbSunEnH);
            this.Controls.Add(this.cmbSunEnM);
            this.Controls.Add(this.lblMon);
            this.Controls.Add(this.cmbMonStH);
            this.Controls.Add(this.cmbMonStM);
            this.Controls.Add(this.cmbMonEnH);
            this.Controls.Add(this.cmbMonEnM);
            this.Controls.Add(this.lblTue);
            this.Controls.Add(this.cmbTueStH);
            this.Controls.Add(this.cmbTueStM);
            this.Controls.Add(this.cmbTueEnH);
            this.Controls.Add(this.cmbTueEnM);
            this.Controls.Add(this.lblWed);
            this.Controls.Add(this.cmbWedStH);
            this.Controls.Add(this.cmbWedStM);
            this.Controls.Add(this.cmbWedEnH);
            this.Controls.Add(this.cmbWedEnM);
            this.Controls.Add(this.lblThu);
            this.Controls.Add(this.cmbThuStH);
            this.Controls.Add(this.cmbThuStM);
            this.Controls.Add(this.cmbThuEnH);
            this.Controls.Add(this.cmbThuEnM);
            this.Controls.Add(this.lblFri);
            this.Controls.Add(this.cmbFriStH);
            this.Controls.Add(this.cmbFriStM);
            this.Controls.Add(this.cmbFriEnH);
            this.Controls.Add(this.cmbFriEnM);
            this.Controls.Add(this.lblSat);
            this.Controls.Add(this.cmbSatStH);
            this.Controls.Add(this.cmbSatStM);
            this.Controls.Add(this.cmbSatEnH);
            this.Controls.Add(this.cmbSatEnM);
            this.Controls.Add(this.lblWeekNote);
            this.Controls.Add(this.shapeContainer1);
            this.Font = new System.Drawing.Font("Arial", 9F);
            this.Name = "TransScheduleCall";
            this.Size = new System.Drawing.Size(907, 400);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.plTerminal.ResumeLayout(false);
            this.plTerminal.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label lblTitle;
        private Microsoft.VisualBasic.PowerPacks.LineShape lineShape1;
        private Microsoft.VisualBasic.PowerPacks.ShapeContainer shapeContainer1;
        private System.Windows.Forms.Label lblSchedule;
        private System.Windows.Forms.Panel panel1;
        public BaseRadioButton rbOn;
        public BaseRadioButton rbOff;
        public System.Windows.Forms.Panel plTerminal;
        public System.Windows.Forms.Label lblTransTer;
        public BaseTextBox txtTransTer;
        public System.Windows.Forms.Button btnAddress;
        public System.Windows.Forms.Label lblWeekly;
        private System.Windows.Forms.Label lblStart;
        private System.Windows.Forms.Label lblEnd;
        private System.Windows.Forms.Label lblStH;
        private System.Windows.Forms.Label lblStM;
        private System.Windows.Forms.Label lblEnH;
        private System.Windows.Forms.Label lblEnM;
        private System.Windows.Forms.Label lblSun;
        public BaseComboBox cmbSunStH;
        public BaseComboBox cmbSunStM;
        public BaseComboBox cmbSunEnH;
        public BaseComboBox cmbSunEnM;
        private System.Windows.Forms.Label lblMon;
        public BaseComboBox cmbMonStH;
        public BaseComboBox cmbMonStM;
        public BaseComboBox cmbMonEnH;
        public BaseComboBox cmbMonEnM;
        private System.Windows.Forms.Label lblTue;
        public BaseComboBox cmbTueStH;
        public BaseComboBox cmbTueStM;
        public BaseComboBox cmbTueEnH;
        public BaseComboBox cmbTueEnM;
        private System.Windows.Forms.Label lblWed;
        public BaseComboBox cmbWedStH;
        public BaseComboBox cmbWedStM;
        public BaseComboBox cmbWedEnH;
        public BaseComboBox cmbWedEnM;
        private System.Windows.Forms.Label lblThu;
        public BaseComboBox cmbThuStH;
        public BaseComboBox cmbThuStM;
        public BaseComboBox cmbThuEnH;
        public BaseComboBox cmbThuEnM;
        private System.Windows.Forms.Label lblFri;
        public BaseComboBox cmbFriStH;
        public BaseComboBox cmbFriStM;
        public BaseComboBox cmbFriEnH;
        public BaseComboBox cmbFriEnM;
        private System.Windows.Forms.Label lblSat;
        public BaseComboBox cmbSatStH;
        public BaseComboBox cmbSatStM;
        public BaseComboBox cmbSatEnH;
        public BaseComboBox cmbSatEnM;
        private System.Windows.Forms.Label lblWeekNote;
    }
}
