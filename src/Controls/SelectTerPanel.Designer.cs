namespace BraveBex.Controls
{
    partial class SelectTerPanel
    {
        /// <summary> 
        /// 必要なデザイナー変数です。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// 使用中のリソースをすべてクリーンアップします。
        /// </summary>
        /// <param name="disposing">マネージ リソースが破棄される場合 true、破棄されない場合は false です。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region コンポーネント デザイナーで生成されたコード

        /// <summary> 
        /// デザイナー サポートに必要なメソッドです。このメソッドの内容を
        /// コード エディターで変更しないでください。
        /// </summary>
        private void InitializeComponent()
        {
            this.grpCopy = new System.Windows.Forms.GroupBox();
            this.btnCopy = new System.Windows.Forms.Button();
            this.label10 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.cmbCopyItem = new System.Windows.Forms.ComboBox();
            this.rbGroup = new System.Windows.Forms.RadioButton();
            this.rbAll = new System.Windows.Forms.RadioButton();
            this.label7 = new System.Windows.Forms.Label();
            this.grpSelect = new System.Windows.Forms.GroupBox();
            this.txtSelectTerNumber = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.txtSelectTerKind = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.txtSelectTerLocation = new System.Windows.Forms.TextBox();
            this.txtSelectTerName = new System.Windows.Forms.TextBox();
            this.grpSwitch = new System.Windows.Forms.GroupBox();
            this.label1 = new System.Windows.Forms.Label();
            this.btnNext = new System.Windows.Forms.Button();
            this.btnBack = new System.Windows.Forms.Button();
            this.cmbTerNumber = new System.Windows.Forms.ComboBox();
            this.btnExe = new System.Windows.Forms.Button();
            this.label6 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.cmbTerKind = new System.Windows.Forms.ComboBox();
            this.grpCopy.SuspendLayout();
            this.grpSelect.SuspendLayout();
            this.grpSwitch.SuspendLayout();
            this.SuspendLayout();
            // 
            // grpCopy
            // 
            this.grpCopy.Controls.Add(this.btnCopy);
            this.grpCopy.Controls.Add(this.label10);
            this.grpCopy.Controls.Add(this.label9);
            this.grpCopy.Controls.Add(this.cmbCopyItem);
            this.grpCopy.Controls.Add(this.rbGroup);
            this.grpCopy.Controls.Add(this.rbAll);
            this.grpCopy.Controls.Add(this.label7);
            this.grpCopy.Location = new System.Drawing.Point(627, 3);
            this.grpCopy.Name = "grpCopy";
            this.grpCopy.Size = new System.Drawing.Size(427, 160);
            this.grpCopy.TabIndex = 48;
            this.grpCopy.TabStop = false;
            // 
            // btnCopy
            // 
            this.btnCopy.Location = new System.Drawing.Point(165, 124);
            this.btnCopy.Name = "btnCopy";
            this.btnCopy.Size = new System.Drawing.Size(92, 32);
            this.btnCopy.TabIndex = 54;
            this.btnCopy.Text = "ｺﾋﾟｰ";
            this.btnCopy.UseVisualStyleBackColor = true;
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.ForeColor = System.Drawing.Color.Red;
            this.label10.Location = new System.Drawing.Point(6, 109);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(143, 12);
            this.label10.TabIndex = 59;
            this.label10.Text = "◎の設定項目をｺﾋﾟｰします。";
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(6, 84);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(71, 12);
            this.label9.TabIndex = 58;
            this.label9.Text = "ｺﾋﾟｰする項目";
            // 
            // cmbCopyItem
            // 
            this.cmbCopyItem.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbCopyItem.FormattingEnabled = true;
            this.cmbCopyItem.Location = new System.Drawing.Point(116, 81);
            this.cmbCopyItem.Name = "cmbCopyItem";
            this.cmbCopyItem.Size = new System.Drawing.Size(305, 20);
            this.cmbCopyItem.TabIndex = 57;
            // 
            // rbGroup
            // 
            this.rbGroup.AutoSize = true;
            this.rbGroup.Location = new System.Drawing.Point(6, 59);
            this.rbGroup.Name = "rbGroup";
            this.rbGroup.Size = new System.Drawing.Size(113, 16);
            this.rbGroup.TabIndex = 56;
            this.rbGroup.TabStop = true;
            this.rbGroup.Text = "同機種全てに設定";
            this.rbGroup.UseVisualStyleBackColor = true;
            // 
            // rbAll
            // 
            this.rbAll.AutoSize = true;
            this.rbAll.Location = new System.Drawing.Point(6, 41);
            this.rbAll.Name = "rbAll";
            this.rbAll.Size = new System.Drawing.Size(92, 16);
            this.rbAll.TabIndex = 55;
            this.rbAll.TabStop = true;
            this.rbAll.Text = "全端末に設定";
            this.rbAll.UseVisualStyleBackColor = true;
            // 
            // label7
            // 
            this.label7.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(128)))));
            this.label7.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label7.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label7.Location = new System.Drawing.Point(6, 12);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(415, 25);
            this.label7.TabIndex = 54;
            this.label7.Text = "入力項目をｺﾋﾟｰ";
            this.label7.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // grpSelect
            // 
            this.grpSelect.Controls.Add(this.txtSelectTerNumber);
            this.grpSelect.Controls.Add(this.label2);
            this.grpSelect.Controls.Add(this.label4);
            this.grpSelect.Controls.Add(this.label5);
            this.grpSelect.Controls.Add(this.txtSelectTerKind);
            this.grpSelect.Controls.Add(this.label3);
            this.grpSelect.Controls.Add(this.txtSelectTerLocation);
            this.grpSelect.Controls.Add(this.txtSelectTerName);
            this.grpSelect.Location = new System.Drawing.Point(8, 3);
            this.grpSelect.Name = "grpSelect";
            this.grpSelect.Size = new System.Drawing.Size(307, 104);
            this.grpSelect.TabIndex = 47;
            this.grpSelect.TabStop = false;
            // 
            // txtSelectTerNumber
            // 
            this.txtSelectTerNumber.Enabled = false;
            this.txtSelectTerNumber.Location = new System.Drawing.Point(128, 12);
            this.txtSelectTerNumber.Name = "txtSelectTerNumber";
            this.txtSelectTerNumber.Size = new System.Drawing.Size(173, 19);
            this.txtSelectTerNumber.TabIndex = 45;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(6, 15);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(53, 12);
            this.label2.TabIndex = 44;
            this.label2.Text = "端末番号";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(6, 81);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(29, 12);
            this.label4.TabIndex = 39;
            this.label4.Text = "機種";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(6, 59);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(53, 12);
            this.label5.TabIndex = 38;
            this.label5.Text = "設置場所";
            // 
            // txtSelectTerKind
            // 
            this.txtSelectTerKind.Enabled = false;
            this.txtSelectTerKind.Location = new System.Drawing.Point(128, 78);
            this.txtSelectTerKind.Name = "txtSelectTerKind";
            this.txtSelectTerKind.Size = new System.Drawing.Size(173, 19);
            this.txtSelectTerKind.TabIndex = 43;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(6, 37);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(53, 12);
            this.label3.TabIndex = 37;
            this.label3.Text = "端末名称";
            // 
            // txtSelectTerLocation
            // 
            this.txtSelectTerLocation.Enabled = false;
            this.txtSelectTerLocation.Location = new System.Drawing.Point(128, 56);
            this.txtSelectTerLocation.Name = "txtSelectTerLocation";
            this.txtSelectTerLocation.Size = new System.Drawing.Size(173, 19);
            this.txtSelectTerLocation.TabIndex = 42;
            // 
            // txtSelectTerName
            // 
            this.txtSelectTerName.Enabled = false;
            this.txtSelectTerName.Location = new System.Drawing.Point(128, 34);
            this.txtSelectTerName.Name = "txtSelectTerName";
            this.txtSelectTerName.Size = new System.Drawing.Size(173, 19);
            this.txtSelectTerName.TabIndex = 41;
            // 
            // grpSwitch
            // 
            this.grpSwitch.Controls.Add(this.label1);
            this.grpSwitch.Controls.Add(this.btnNext);
            this.grpSwitch.Controls.Add(this.btnBack);
            this.grpSwitch.Controls.Add(this.cmbTerNumber);
            this.grpSwitch.Controls.Add(this.btnExe);
            this.grpSwitch.Controls.Add(this.label6);
            this.grpSwitch.Controls.Add(this.label8);
            this.grpSwitch.Controls.Add(this.cmbTerKind);
            this.grpSwitch.Location = new System.Drawing.Point(321, 3);
            this.grpSwitch.Name = "grpSwitch";
            this.grpSwitch.Size = new System.Drawing.Size(300, 129);
            this.grpSwitch.TabIndex = 46;
            this.grpSwitch.TabStop = false;
            // 
            // label1
            // 
            this.label1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(128)))));
            this.label1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label1.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label1.Location = new System.Drawing.Point(8, 12);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(284, 25);
            this.label1.TabIndex = 53;
            this.label1.Text = "編集する端末を変更する";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // btnNext
            // 
            this.btnNext.Location = new System.Drawing.Point(202, 87);
            this.btnNext.Name = "btnNext";
            this.btnNext.Size = new System.Drawing.Size(90, 32);
            this.btnNext.TabIndex = 52;
            this.btnNext.Text = "次の端末";
            this.btnNext.UseVisualStyleBackColor = true;
            // 
            // btnBack
            // 
            this.btnBack.Location = new System.Drawing.Point(10, 87);
            this.btnBack.Name = "btnBack";
            this.btnBack.Size = new System.Drawing.Size(90, 32);
            this.btnBack.TabIndex = 51;
            this.btnBack.Text = "前の端末";
            this.btnBack.UseVisualStyleBackColor = true;
            // 
            // cmbTerNumber
            // 
            this.cmbTerNumber.FormattingEnabled = true;
            this.cmbTerNumber.Location = new System.Drawing.Point(83, 63);
            this.cmbTerNumber.Name = "cmbTerNumber";
            this.cmbTerNumber.Size = new System.Drawing.Size(209, 20);
            this.cmbTerNumber.TabIndex = 46;
            // 
            // btnExe
            // 
            this.btnExe.Location = new System.Drawing.Point(106, 87);
            this.btnExe.Name = "btnExe";
            this.btnExe.Size = new System.Drawing.Size(90, 32);
            this.btnExe.TabIndex = 50;
            this.btnExe.Text = "切替";
            this.btnExe.UseVisualStyleBackColor = true;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(8, 66);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(53, 12);
            this.label6.TabIndex = 47;
            this.label6.Text = "端末番号";
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(8, 42);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(29, 12);
            this.label8.TabIndex = 49;
            this.label8.Text = "機種";
            // 
            // cmbTerKind
            // 
            this.cmbTerKind.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbTerKind.FormattingEnabled = true;
            this.cmbTerKind.Location = new System.Drawing.Point(83, 39);
            this.cmbTerKind.Name = "cmbTerKind";
            this.cmbTerKind.Size = new System.Drawing.Size(209, 20);
            this.cmbTerKind.TabIndex = 48;
            // 
            // SelectTerPanel
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Controls.Add(this.grpSwitch);
            this.Controls.Add(this.grpSelect);
            this.Controls.Add(this.grpCopy);
            this.Name = "SelectTerPanel";
            this.Size = new System.Drawing.Size(1064, 174);
            this.grpCopy.ResumeLayout(false);
            this.grpCopy.PerformLayout();
            this.grpSelect.ResumeLayout(false);
            this.grpSelect.PerformLayout();
            this.grpSwitch.ResumeLayout(false);
            this.grpSwitch.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion
        private System.Windows.Forms.GroupBox grpCopy;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.GroupBox grpSelect;
        public System.Windows.Forms.TextBox txtSelectTerNumber;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label5;
        public System.Windows.Forms.TextBox txtSelectTerKind;
        private System.Windows.Forms.Label label3;
        public System.Windows.Forms.TextBox txtSelectTerLocation;
        public System.Windows.Forms.TextBox txtSelectTerName;
        private System.Windows.Forms.GroupBox grpSwitch;
        private System.Windows.Forms.Label label1;
        public System.Windows.Forms.Button btnNext;
        public System.Windows.Forms.Button btnBack;
        public System.Windows.Forms.Button btnExe;
        private System.Windows.Forms.Label label8;
        public System.Windows.Forms.ComboBox cmbTerKind;
        private System.Windows.Forms.Label label6;
        public System.Windows.Forms.ComboBox cmbTerNumber;
        private System.Windows.Forms.Label label9;
        public System.Windows.Forms.ComboBox cmbCopyItem;
        private System.Windows.Forms.RadioButton rbGroup;
        private System.Windows.Forms.RadioButton rbAll;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Button btnCopy;
    }
}
