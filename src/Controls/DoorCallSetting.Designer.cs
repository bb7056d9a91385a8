namespace BraveBex.Controls
{
    partial class DoorCallSetting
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
            this.lblEdit = new System.Windows.Forms.Label();
            this.btnDoorPhone = new System.Windows.Forms.Button();
            this.lblEditText = new System.Windows.Forms.Label();
            this.lblPriority = new System.Windows.Forms.Label();
            this.cmbPriority = new BraveBex.Controls.BaseComboBox();
            this.lblPriorityText = new System.Windows.Forms.Label();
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
            // lblEdit
            // 
            this.lblEdit.AutoSize = true;
            this.lblEdit.Location = new System.Drawing.Point(49, 50);
            this.lblEdit.Name = "lblEdit";
            this.lblEdit.TabIndex = 1;
            // 
            // btnDoorPhone
            // 
            this.btnDoorPhone.Location = new System.Drawing.Point(243, 45);
            this.btnDoorPhone.Name = "btnDoorPhone";
            this.btnDoorPhone.Size = new System.Drawing.Size(90, 23);
            this.btnDoorPhone.TabIndex = 2;
            this.btnDoorPhone.UseVisualStyleBackColor = true;
            // 
            // lblEditText
            // 
            this.lblEditText.AutoSize = true;
            this.lblEditText.Location = new System.Drawing.Point(340, 50);
            this.lblEditText.Name = "lblEditText";
            this.lblEditText.TabIndex = 3;
            // 
            // lblPriority
            // 
            this.lblPriority.AutoSize = true;
            this.lblPriority.Location = new System.Drawing.Point(49, 80);
            this.lblPriority.Name = "lblPriority";
            this.lblPriority.TabIndex = 4;
            // 
            // cmbPriority
            // 
            this.cmbPriority.FormattingEnabled = true;
            this.cmbPriority.KeyName = "";
            this.cmbPriority.Location = new System.Drawing.Point(243, 77);
            this.cmbPriority.Name = "cmbPriority";
            this.cmbPriority.Size = new System.Drawing.Size(146, 20);
            this.cmbPriority.TabIndex = 5;
            // 
            // lblPriorityText
            // 
            this.lblPriorityText.AutoSize = true;
            this.lblPriorityText.Location = new System.Drawing.Point(395, 80);
            this.lblPriorityText.Name = "lblPriorityText";
            this.lblPriorityText.TabIndex = 6;
            // 
            // DoorCallSetting
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.LightYellow;
            this.Controls.Add(this.lblTitle);
            this.Controls.Add(this.lblEdit);
            this.Controls.Add(this.btnDoorPhone);
            this.Controls.Add(this.lblEditText);
            this.Controls.Add(this.lblPriority);
            this.Controls.Add(this.cmbPriority);
            this.Controls.Add(this.lblPriorityText);
            this.Controls.Add(this.shapeContainer1);
            this.Font = new System.Drawing.Font("Arial", 9F);
            this.Name = "DoorCallSetting";
            this.Size = new System.Drawing.Size(907, 115);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label lblTitle;
        private Microsoft.VisualBasic.PowerPacks.LineShape lineShape1;
        private Microsoft.VisualBasic.PowerPacks.ShapeContainer shapeContainer1;
        private System.Windows.Forms.Label lblEdit;
        public System.Windows.Forms.Button btnDoorPhone;
        private System.Windows.Forms.Label lblEditText;
        private System.Windows.Forms.Label lblPriority;
        public BaseComboBox cmbPriority;
        private System.Windows.Forms.Label lblPriorityText;
    }
}
