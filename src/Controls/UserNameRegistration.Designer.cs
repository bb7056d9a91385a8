namespace BraveBex.Controls
{
    partial class UserNameRegistration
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
            this.lblUserTitle = new System.Windows.Forms.Label();
            this.lblTerNumber = new System.Windows.Forms.Label();
            this.txtTerNumber = new BraveBex.Controls.BaseTextBox();
            this.lblTerName = new System.Windows.Forms.Label();
            this.txtTerName = new BraveBex.Controls.BaseTextBox();
            this.lblTerNameKana = new System.Windows.Forms.Label();
            this.txtTerNameKana = new BraveBex.Controls.BaseTextBox();
            this.lblLocation = new System.Windows.Forms.Label();
            this.cmbLocation = new BraveBex.Controls.BaseComboBox();
            this.lineShape1 = new Microsoft.VisualBasic.PowerPacks.LineShape();
            this.shapeContainer1 = new Microsoft.VisualBasic.PowerPacks.ShapeContainer();
            this.SuspendLayout();
            // 
            // lblUserTitle
            // 
            this.lblUserTitle.AutoSize = true;
            this.lblUserTitle.ForeColor = System.Drawing.Color.Blue;
            this.lblUserTitle.Location = new System.Drawing.Point(24, 20);
            this.lblUserTitle.Name = "lblUserTitle";
            this.lblUserTitle.TabIndex = 0;
            // 
            // lblTerNumber
            // 
            this.lblTerNumber.AutoSize = true;
            this.lblTerNumber.Location = new System.Drawing.Point(49, 50);
            this.lblTerNumber.Name = "lblTerNumber";
            this.lblTerNumber.TabIndex = 1;
            // 
            // txtTerNumber
            // 
            this.txtTerNumber.Location = new System.Drawing.Point(243, 47);
            this.txtTerNumber.Name = "txtTerNumber";
            this.txtTerNumber.Size = new System.Drawing.Size(150, 19);
            this.txtTerNumber.TabIndex = 2;
            // 
            // lblTerName
            // 
            this.lblTerName.AutoSize = true;
            this.lblTerName.Location = new System.Drawing.Point(49, 80);
            this.lblTerName.Name = "lblTerName";
            this.lblTerName.TabIndex = 3;
            // 
            // txtTerName
            // 
            this.txtTerName.Location = new System.Drawing.Point(243, 77);
            this.txtTerName.Name = "txtTerName";
            this.txtTerName.Size = new System.Drawing.Size(300, 19);
            this.txtTerName.TabIndex = 4;
            // 
            // lblTerNameKana
            // 
            this.lblTerNameKana.AutoSize = true;
            this.lblTerNameKana.Location = new System.Drawing.Point(49, 110);
            this.lblTerNameKana.Name = "lblTerNameKana";
            this.lblTerNameKana.TabIndex = 5;
            // 
            // txtTerNameKana
            // 
            this.txtTerNameKana.Location = new System.Drawing.Point(243, 107);
            this.txtTerNameKana.Name = "txtTerNameKana";
            this.txtTerNameKana.Size = new System.Drawing.Size(300, 19);
            this.txtTerNameKana.TabIndex = 6;
            // 
            // lblLocation
            // 
            this.lblLocation.AutoSize = true;
            this.lblLocation.Location = new System.Drawing.Point(49, 140);
            this.lblLocation.Name = "lblLocation";
            this.lblLocation.TabIndex = 7;
            // 
            // cmbLocation
            // 
            this.cmbLocation.Location = new System.Drawing.Point(243, 137);
            this.cmbLocation.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbLocation.Name = "cmbLocation";
            this.cmbLocation.Size = new System.Drawing.Size(300, 20);
            this.cmbLocation.TabIndex = 8;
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
            this.shapeContainer1.Size = new System.Drawing.Size(907, 175);
            this.shapeContainer1.TabIndex = 9;
            this.shapeContainer1.TabStop = false;
            // 
            // UserNameRegistration
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.LightYellow;
            this.Controls.Add(this.lblUserTitle);
            this.Controls.Add(this.lblTerNumber);
            this.Controls.Add(this.txtTerNumber);
            this.Controls.Add(this.lblTerName);
            this.Controls.Add(this.txtTerName);
            this.Controls.Add(this.lblTerNameKana);
            this.Controls.Add(this.txtTerNameKana);
            this.Controls.Add(this.lblLocation);
            this.Controls.Add(this.cmbLocation);
            this.Controls.Add(this.shapeContainer1);
            this.Name = "UserNameRegistration";
            this.Size = new System.Drawing.Size(907, 175);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
        private System.Windows.Forms.Label lblUserTitle;
        public System.Windows.Forms.Label lblTerNumber;
        public BaseTextBox txtTerNumber;
        public System.Windows.Forms.Label lblTerName;
        public BaseTextBox txtTerName;
        public System.Windows.Forms.Label lblTerNameKana;
        public BaseTextBox txtTerNameKana;
        public System.Windows.Forms.Label lblLocation;
        public BaseComboBox cmbLocation;
        private Microsoft.VisualBasic.PowerPacks.LineShape lineShape1;
        private Microsoft.VisualBasic.PowerPacks.ShapeContainer shapeContainer1;
    }
}
