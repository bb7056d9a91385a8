namespace BraveBex.Controls
{
    partial class SelectTerRingtonePanel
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

        private void InitializeComponent()
        {
            this.grpSelect = new System.Windows.Forms.GroupBox();
            this.label1 = new System.Windows.Forms.Label();
            this.btnNext = new System.Windows.Forms.Button();
            this.btnBack = new System.Windows.Forms.Button();
            this.cmbTerNumber = new System.Windows.Forms.ComboBox();
            this.btnExe = new System.Windows.Forms.Button();
            this.label6 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.cmbTerKind = new System.Windows.Forms.ComboBox();
            this.grpSelect.SuspendLayout();
            this.SuspendLayout();
            // 
            // grpSelect
            // 
            this.grpSelect.Controls.Add(this.label1);
            this.grpSelect.Controls.Add(this.btnNext);
            this.grpSelect.Controls.Add(this.btnBack);
            this.grpSelect.Controls.Add(this.cmbTerNumber);
            this.grpSelect.Controls.Add(this.btnExe);
            this.grpSelect.Controls.Add(this.label6);
            this.grpSelect.Controls.Add(this.label8);
            this.grpSelect.Controls.Add(this.cmbTerKind);
            this.grpSelect.Location = new System.Drawing.Point(3, 3);
            this.grpSelect.Name = "grpSelect";
            this.grpSelect.Size = new System.Drawing.Size(305, 129);
            this.grpSelect.TabIndex = 47;
            this.grpSelect.TabStop = false;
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
            this.cmbTerNumber.Location = new System.Drawing.Point(75, 63);
            this.cmbTerNumber.Name = "cmbTerNumber";
            this.cmbTerNumber.Size = new System.Drawing.Size(217, 20);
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
            this.cmbTerKind.Location = new System.Drawing.Point(75, 39);
            this.cmbTerKind.Name = "cmbTerKind";
            this.cmbTerKind.Size = new System.Drawing.Size(217, 20);
            this.cmbTerKind.TabIndex = 48;
            // 
            // SelectTerRingtonePanel
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Controls.Add(this.grpSelect);
            this.Name = "SelectTerRingtonePanel";
            this.Size = new System.Drawing.Size(316, 150);
            this.grpSelect.ResumeLayout(false);
            this.grpSelect.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.GroupBox grpSelect;
        private System.Windows.Forms.Label label1;
        public System.Windows.Forms.Button btnNext;
        public System.Windows.Forms.Button btnBack;
        public System.Windows.Forms.ComboBox cmbTerNumber;
        public System.Windows.Forms.Button btnExe;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label8;
        public System.Windows.Forms.ComboBox cmbTerKind;
    }
}
