namespace BraveBex.Dialogs
{
    partial class LocationRegistration
    {
        /// <summary>
        /// 必要なデザイナ変数です。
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

        #region Windows フォーム デザイナで生成されたコード

        /// <summary>
        /// デザイナ サポートに必要なメソッドです。
        /// </summary>
        private void InitializeComponent()
        {
            this.rctTitle = new Microsoft.VisualBasic.PowerPacks.RectangleShape();
            this.shcTitle = new Microsoft.VisualBasic.PowerPacks.ShapeContainer();
            this.lblTitle = new System.Windows.Forms.Label();
            this.lblText = new System.Windows.Forms.Label();
            this.lblLocList = new System.Windows.Forms.Label();
            this.gdLocation = new BraveBex.Controls.BaseGrid();
            this.btnRegister = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.gdLocation)).BeginInit();
            this.SuspendLayout();
            // 
            // rctTitle
            // 
            this.rctTitle.BorderColor = System.Drawing.Color.DarkOrange;
            this.rctTitle.BorderWidth = 2;
            this.rctTitle.Location = new System.Drawing.Point(17, 16);
            this.rctTitle.Name = "rctTitle";
            this.rctTitle.Size = new System.Drawing.Size(457, 45);
            // 
            // shcTitle
            // 
            this.shcTitle.Location = new System.Drawing.Point(0, 0);
            this.shcTitle.Margin = new System.Windows.Forms.Padding(0);
            this.shcTitle.Name = "shcTitle";
            this.shcTitle.Shapes.AddRange(new Microsoft.VisualBasic.PowerPacks.Shape[] {
            this.rctTitle});
            this.shcTitle.Size = new System.Drawing.Size(490, 480);
            this.shcTitle.TabIndex = 0;
            this.shcTitle.TabStop = false;
            // 
            // lblTitle
            // 
            this.lblTitle.Location = new System.Drawing.Point(18, 17);
            this.lblTitle.Name = "lblTitle";
            this.lblTitle.Size = new System.Drawing.Size(455, 43);
            this.lblTitle.TabIndex = 9;
            this.lblTitle.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblText
            // 
            this.lblText.AutoSize = true;
            this.lblText.Location = new System.Drawing.Point(12, 84);
            this.lblText.Name = "lblText";
            this.lblText.TabIndex = 22;
            // 
            // lblLocList
            // 
            this.lblLocList.BackColor = System.Drawing.Color.AliceBlue;
            this.lblLocList.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblLocList.Location = new System.Drawing.Point(14, 107);
            this.lblLocList.Name = "lblLocList";
            this.lblLocList.Size = new System.Drawing.Size(460, 20);
            this.lblLocList.TabIndex = 21;
            this.lblLocList.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // gdLocation
            // 
            this.gdLocation.AllowDragging = C1.Win.C1FlexGrid.AllowDraggingEnum.None;
            this.gdLocation.Location = new System.Drawing.Point(14, 126);
            this.gdLocation.Name = "gdLocation";
            this.gdLocation.Rows.DefaultSize = 18;
            this.gdLocation.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.gdLocation.Size = new System.Drawing.Size(460, 289);
            this.gdLocation.TabIndex = 1;
            // 
            // btnRegister
            // 
            this.btnRegister.Location = new System.Drawing.Point(285, 428);
            this.btnRegister.Name = "btnRegister";
            this.btnRegister.Size = new System.Drawing.Size(91, 40);
            this.btnRegister.TabIndex = 2;
            this.btnRegister.UseVisualStyleBackColor = true;
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(382, 428);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(91, 40);
            this.btnCancel.TabIndex = 3;
            this.btnCancel.UseVisualStyleBackColor = true;
            // 
            // LocationRegistration
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(490, 480);
            this.Controls.Add(this.lblTitle);
            this.Controls.Add(this.gdLocation);
            this.Controls.Add(this.btnRegister);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.lblText);
            this.Controls.Add(this.lblLocList);
            this.Controls.Add(this.shcTitle);
            this.Name = "LocationRegistration";
            this.Text = "LocationRegistration";
            ((System.ComponentModel.ISupportInitialize)(this.gdLocation)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private Microsoft.VisualBasic.PowerPacks.RectangleShape rctTitle;
        private Microsoft.VisualBasic.PowerPacks.ShapeContainer shcTitle;
        private System.Windows.Forms.Label lblTitle;
        private System.Windows.Forms.Label lblText;
        private System.Windows.Forms.Label lblLocList;
        private BraveBex.Controls.BaseGrid gdLocation;
        private System.Windows.Forms.Button btnRegister;
        private System.Windows.Forms.Button btnCancel;
    }
}
