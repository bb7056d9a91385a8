namespace BraveBex.Controls
{
    partial class CallArrivalSound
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
            this.lblIndivi = new System.Windows.Forms.Label();
            this.panel1 = new System.Windows.Forms.Panel();
            this.rbOn = new BraveBex.Controls.BaseRadioButton();
            this.rbOff = new BraveBex.Controls.BaseRadioButton();
            this.lblCount = new System.Windows.Forms.Label();
            this.cmbCount = new BraveBex.Controls.BaseComboBox();
            this.lblGrid = new System.Windows.Forms.Label();
            this.m_GridCall = new BraveBex.Controls.BaseGrid();
            this.lblBodyOpe = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.m_GridCall)).BeginInit();
            this.panel1.SuspendLayout();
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
            // lblIndivi
            // 
            this.lblIndivi.AutoSize = true;
            this.lblIndivi.Location = new System.Drawing.Point(49, 50);
            this.lblIndivi.Name = "lblIndivi";
            this.lblIndivi.TabIndex = 1;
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
            // lblCount
            // 
            this.lblCount.AutoSize = true;
            this.lblCount.Location = new System.Drawing.Point(49, 80);
            this.lblCount.Name = "lblCount";
            this.lblCount.TabIndex = 3;
            // 
            // cmbCount
            // 
            this.cmbCount.FormattingEnabled = true;
            this.cmbCount.KeyName = "";
            this.cmbCount.Location = new System.Drawing.Point(243, 77);
            this.cmbCount.Name = "cmbCount";
            this.cmbCount.Size = new System.Drawing.Size(146, 20);
            this.cmbCount.TabIndex = 4;
            // 
            // lblGrid
            // 
            this.lblGrid.AutoSize = true;
            this.lblGrid.Location = new System.Drawing.Point(49, 110);
            this.lblGrid.Name = "lblGrid";
            this.lblGrid.TabIndex = 5;
            // 
            // m_GridCall
            // 
            this.m_GridCall.Location = new System.Drawing.Point(49, 130);
            this.m_GridCall.Name = "m_GridCall";
            this.m_GridCall.Rows.DefaultSize = 18;
            this.m_GridCall.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.m_GridCall.Size = new System.Drawing.Size(700, 200);
            this.m_GridCall.TabIndex = 6;
            // 
            // lblBodyOpe
            // 
            this.lblBodyOpe.AutoSize = true;
            this.lblBodyOpe.Location = new System.Drawing.Point(49, 340);
            this.lblBodyOpe.Name = "lblBodyOpe";
            this.lblBodyOpe.TabIndex = 7;
            // 
            // CallArrivalSound
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.LightYellow;
            this.Controls.Add(this.lblTitle);
            this.Controls.Add(this.lblIndivi);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.lblCount);
            this.Controls.Add(this.cmbCount);
            this.Controls.Add(this.lblGrid);
            this.Controls.Add(this.m_GridCall);
            this.Controls.Add(this.lblBodyOpe);
            this.Controls.Add(this.shapeContainer1);
            this.Font = new System.Drawing.Font("Arial", 9F);
            this.Name = "CallArrivalSound";
            this.Size = new System.Drawing.Size(907, 370);
            ((System.ComponentModel.ISupportInitialize)(this.m_GridCall)).EndInit();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label lblTitle;
        private Microsoft.VisualBasic.PowerPacks.LineShape lineShape1;
        private Microsoft.VisualBasic.PowerPacks.ShapeContainer shapeContainer1;
        private System.Windows.Forms.Label lblIndivi;
        private System.Windows.Forms.Panel panel1;
        public BaseRadioButton rbOn;
        public BaseRadioButton rbOff;
        private System.Windows.Forms.Label lblCount;
        public BaseComboBox cmbCount;
        private System.Windows.Forms.Label lblGrid;
        public BaseGrid m_GridCall;
        private System.Windows.Forms.Label lblBodyOpe;
    }
}
