namespace BraveBex.Controls
{
    partial class AddressBookLink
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
            this.lblAddBookTitle = new System.Windows.Forms.Label();
            this.btnInter = new System.Windows.Forms.Button();
            this.lblAddBookText1 = new System.Windows.Forms.Label();
            this.btnNetwork = new System.Windows.Forms.Button();
            this.lblAddBookText2 = new System.Windows.Forms.Label();
            this.lineShape1 = new Microsoft.VisualBasic.PowerPacks.LineShape();
            this.shapeContainer1 = new Microsoft.VisualBasic.PowerPacks.ShapeContainer();
            this.SuspendLayout();
            // 
            // lblAddBookTitle
            // 
            this.lblAddBookTitle.AutoSize = true;
            this.lblAddBookTitle.ForeColor = System.Drawing.Color.Blue;
            this.lblAddBookTitle.Location = new System.Drawing.Point(24, 20);
            this.lblAddBookTitle.Name = "lblAddBookTitle";
            this.lblAddBookTitle.TabIndex = 0;
            // 
            // btnInter
            // 
            this.btnInter.Location = new System.Drawing.Point(49, 50);
            this.btnInter.Name = "btnInter";
            this.btnInter.Size = new System.Drawing.Size(200, 23);
            this.btnInter.TabIndex = 1;
            this.btnInter.UseVisualStyleBackColor = true;
            // 
            // lblAddBookText1
            // 
            this.lblAddBookText1.AutoSize = true;
            this.lblAddBookText1.Location = new System.Drawing.Point(270, 55);
            this.lblAddBookText1.Name = "lblAddBookText1";
            this.lblAddBookText1.TabIndex = 2;
            // 
            // btnNetwork
            // 
            this.btnNetwork.Location = new System.Drawing.Point(49, 85);
            this.btnNetwork.Name = "btnNetwork";
            this.btnNetwork.Size = new System.Drawing.Size(200, 23);
            this.btnNetwork.TabIndex = 3;
            this.btnNetwork.UseVisualStyleBackColor = true;
            // 
            // lblAddBookText2
            // 
            this.lblAddBookText2.AutoSize = true;
            this.lblAddBookText2.Location = new System.Drawing.Point(270, 90);
            this.lblAddBookText2.Name = "lblAddBookText2";
            this.lblAddBookText2.TabIndex = 4;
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
            this.shapeContainer1.Size = new System.Drawing.Size(907, 120);
            this.shapeContainer1.TabIndex = 5;
            this.shapeContainer1.TabStop = false;
            // 
            // AddressBookLink
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.LightYellow;
            this.Controls.Add(this.lblAddBookTitle);
            this.Controls.Add(this.btnInter);
            this.Controls.Add(this.lblAddBookText1);
            this.Controls.Add(this.btnNetwork);
            this.Controls.Add(this.lblAddBookText2);
            this.Controls.Add(this.shapeContainer1);
            this.Name = "AddressBookLink";
            this.Size = new System.Drawing.Size(907, 120);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
        private System.Windows.Forms.Label lblAddBookTitle;
        public System.Windows.Forms.Button btnInter;
        private System.Windows.Forms.Label lblAddBookText1;
        public System.Windows.Forms.Button btnNetwork;
        private System.Windows.Forms.Label lblAddBookText2;
        private Microsoft.VisualBasic.PowerPacks.LineShape lineShape1;
        private Microsoft.VisualBasic.PowerPacks.ShapeContainer shapeContainer1;
    }
}
