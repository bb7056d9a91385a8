namespace BraveBex.Controls
{
    partial class IDPassWordRegistration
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
            this.lblIdPassTitle = new System.Windows.Forms.Label();
            this.lblAdminId = new System.Windows.Forms.Label();
            this.txtAdminId = new BraveBex.Controls.BaseTextBox();
            this.lblAdminPass = new System.Windows.Forms.Label();
            this.txtAdminPass = new BraveBex.Controls.BaseTextBox();
            this.lblUserId = new System.Windows.Forms.Label();
            this.txtUserId = new BraveBex.Controls.BaseTextBox();
            this.lblUserPass = new System.Windows.Forms.Label();
            this.txtUserPass = new BraveBex.Controls.BaseTextBox();
            this.lineShape1 = new Microsoft.VisualBasic.PowerPacks.LineShape();
            this.shapeContainer1 = new Microsoft.VisualBasic.PowerPacks.ShapeContainer();
            this.SuspendLayout();
            // 
            // lblIdPassTitle
            // 
            this.lblIdPassTitle.AutoSize = true;
            this.lblIdPassTitle.ForeColor = System.Drawing.Color.Blue;
            this.lblIdPassTitle.Location = new System.Drawing.Point(24, 20);
            this.lblIdPassTitle.Name = "lblIdPassTitle";
            this.lblIdPassTitle.TabIndex = 0;
            // 
            // lblAdminId
            // 
            this.lblAdminId.AutoSize = true;
            this.lblAdminId.Location = new System.Drawing.Point(49, 50);
            this.lblAdminId.Name = "lblAdminId";
            this.lblAdminId.TabIndex = 1;
            // 
            // txtAdminId
            // 
            this.txtAdminId.Location = new System.Drawing.Point(243, 47);
            this.txtAdminId.Name = "txtAdminId";
            this.txtAdminId.Size = new System.Drawing.Size(150, 19);
            this.txtAdminId.TabIndex = 2;
            // 
            // lblAdminPass
            // 
            this.lblAdminPass.AutoSize = true;
            this.lblAdminPass.Location = new System.Drawing.Point(49, 80);
            this.lblAdminPass.Name = "lblAdminPass";
            this.lblAdminPass.TabIndex = 3;
            // 
            // txtAdminPass
            // 
            this.txtAdminPass.Location = new System.Drawing.Point(243, 77);
            this.txtAdminPass.Name = "txtAdminPass";
            this.txtAdminPass.Size = new System.Drawing.Size(150, 19);
            this.txtAdminPass.TabIndex = 4;
            // 
            // lblUserId
            // 
            this.lblUserId.AutoSize = true;
            this.lblUserId.Location = new System.Drawing.Point(49, 110);
            this.lblUserId.Name = "lblUserId";
            this.lblUserId.TabIndex = 5;
            // 
            // txtUserId
            // 
            this.txtUserId.Location = new System.Drawing.Point(243, 107);
            this.txtUserId.Name = "txtUserId";
            this.txtUserId.Size = new System.Drawing.Size(150, 19);
            this.txtUserId.TabIndex = 6;
            // 
            // lblUserPass
            // 
            this.lblUserPass.AutoSize = true;
            this.lblUserPass.Location = new System.Drawing.Point(49, 140);
            this.lblUserPass.Name = "lblUserPass";
            this.lblUserPass.TabIndex = 7;
            // 
            // txtUserPass
            // 
            this.txtUserPass.Location = new System.Drawing.Point(243, 137);
            this.txtUserPass.Name = "txtUserPass";
            this.txtUserPass.Size = new System.Drawing.Size(150, 19);
            this.txtUserPass.TabIndex = 8;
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
            // IDPassWordRegistration
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.LightYellow;
            this.Controls.Add(this.lblIdPassTitle);
            this.Controls.Add(this.lblAdminId);
            this.Controls.Add(this.txtAdminId);
            this.Controls.Add(this.lblAdminPass);
            this.Controls.Add(this.txtAdminPass);
            this.Controls.Add(this.lblUserId);
            this.Controls.Add(this.txtUserId);
            this.Controls.Add(this.lblUserPass);
            this.Controls.Add(this.txtUserPass);
            this.Controls.Add(this.shapeContainer1);
            this.Name = "IDPassWordRegistration";
            this.Size = new System.Drawing.Size(907, 175);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
        private System.Windows.Forms.Label lblIdPassTitle;
        public System.Windows.Forms.Label lblAdminId;
        public BaseTextBox txtAdminId;
        public System.Windows.Forms.Label lblAdminPass;
        public BaseTextBox txtAdminPass;
        public System.Windows.Forms.Label lblUserId;
        public BaseTextBox txtUserId;
        public System.Windows.Forms.Label lblUserPass;
        public BaseTextBox txtUserPass;
        private Microsoft.VisualBasic.PowerPacks.LineShape lineShape1;
        private Microsoft.VisualBasic.PowerPacks.ShapeContainer shapeContainer1;
    }
}
