namespace BraveBex.Controls
{
    partial class GroupCreateLink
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
            this.lblGroupTitle = new System.Windows.Forms.Label();
            this.lblGroupList = new System.Windows.Forms.Label();
            this.btnGroup = new System.Windows.Forms.Button();
            this.lblGroupListText = new System.Windows.Forms.Label();
            this.lineShape1 = new Microsoft.VisualBasic.PowerPacks.LineShape();
            this.shapeContainer1 = new Microsoft.VisualBasic.PowerPacks.ShapeContainer();
            this.SuspendLayout();
            // 
            // lblGroupTitle
            // 
            this.lblGroupTitle.AutoSize = true;
            this.lblGroupTitle.ForeColor = System.Drawing.Color.Blue;
            this.lblGroupTitle.Location = new System.Drawing.Point(24, 20);
            this.lblGroupTitle.Name = "lblGroupTitle";
            this.lblGroupTitle.TabIndex = 0;
            // 
            // lblGroupList
            // 
            this.lblGroupList.AutoSize = true;
            this.lblGroupList.Location = new System.Drawing.Point(49, 55);
            this.lblGroupList.Name = "lblGroupList";
            this.lblGroupList.TabIndex = 1;
            // 
            // btnGroup
            // 
            this.btnGroup.Location = new System.Drawing.Point(243, 50);
            this.btnGroup.Name = "btnGroup";
            this.btnGroup.Size = new System.Drawing.Size(200, 23);
            this.btnGroup.TabIndex = 2;
            this.btnGroup.UseVisualStyleBackColor = true;
            // 
            // lblGroupListText
            // 
            this.lblGroupListText.AutoSize = true;
            this.lblGroupListText.Location = new System.Drawing.Point(243, 82);
            this.lblGroupListText.Name = "lblGroupListText";
            this.lblGroupListText.TabIndex = 3;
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
            this.shapeContainer1.Size = new System.Drawing.Size(907, 110);
            this.shapeContainer1.TabIndex = 4;
            this.shapeContainer1.TabStop = false;
            // 
            // GroupCreateLink
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.LightYellow;
            this.Controls.Add(this.lblGroupTitle);
            this.Controls.Add(this.lblGroupList);
            this.Controls.Add(this.btnGroup);
            this.Controls.Add(this.lblGroupListText);
            this.Controls.Add(this.shapeContainer1);
            this.Name = "GroupCreateLink";
            this.Size = new System.Drawing.Size(907, 110);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
        private System.Windows.Forms.Label lblGroupTitle;
        private System.Windows.Forms.Label lblGroupList;
        public System.Windows.Forms.Button btnGroup;
        private System.Windows.Forms.Label lblGroupListText;
        private Microsoft.VisualBasic.PowerPacks.LineShape lineShape1;
        private Microsoft.VisualBasic.PowerPacks.ShapeContainer shapeContainer1;
    }
}
