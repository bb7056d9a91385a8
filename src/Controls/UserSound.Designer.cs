namespace BraveBex.Controls
{
    partial class UserSound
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
            this.lblCustomSoundTitle = new System.Windows.Forms.Label();
            this.lblCustomSoundText1 = new System.Windows.Forms.Label();
            this.lblCustomSoundText2 = new System.Windows.Forms.Label();
            this.lblCustomSoundText3 = new System.Windows.Forms.Label();
            this.lblCustomSoundText4 = new System.Windows.Forms.Label();
            this.lblCustomSoundText5 = new System.Windows.Forms.Label();
            this.m_Grid = new BraveBex.Controls.BaseGrid();
            this.lineShape1 = new Microsoft.VisualBasic.PowerPacks.LineShape();
            this.shapeContainer1 = new Microsoft.VisualBasic.PowerPacks.ShapeContainer();
            ((System.ComponentModel.ISupportInitialize)(this.m_Grid)).BeginInit();
            this.SuspendLayout();
            // 
            // lblCustomSoundTitle
            // 
            this.lblCustomSoundTitle.AutoSize = true;
            this.lblCustomSoundTitle.ForeColor = System.Drawing.Color.Blue;
            this.lblCustomSoundTitle.Location = new System.Drawing.Point(24, 20);
            this.lblCustomSoundTitle.Name = "lblCustomSoundTitle";
            this.lblCustomSoundTitle.TabIndex = 0;
            // 
            // lblCustomSoundText1
            // 
            this.lblCustomSoundText1.AutoSize = true;
            this.lblCustomSoundText1.Location = new System.Drawing.Point(51, 50);
            this.lblCustomSoundText1.Name = "lblCustomSoundText1";
            this.lblCustomSoundText1.TabIndex = 1;
            // 
            // lblCustomSoundText2
            // 
            this.lblCustomSoundText2.AutoSize = true;
            this.lblCustomSoundText2.Location = new System.Drawing.Point(111, 50);
            this.lblCustomSoundText2.Name = "lblCustomSoundText2";
            this.lblCustomSoundText2.TabIndex = 2;
            // 
            // lblCustomSoundText3
            // 
            this.lblCustomSoundText3.AutoSize = true;
            this.lblCustomSoundText3.Location = new System.Drawing.Point(311, 50);
            this.lblCustomSoundText3.Name = "lblCustomSoundText3";
            this.lblCustomSoundText3.TabIndex = 3;
            // 
            // lblCustomSoundText4
            // 
            this.lblCustomSoundText4.AutoSize = true;
            this.lblCustomSoundText4.Location = new System.Drawing.Point(651, 50);
            this.lblCustomSoundText4.Name = "lblCustomSoundText4";
            this.lblCustomSoundText4.TabIndex = 4;
            // 
            // lblCustomSoundText5
            // 
            this.lblCustomSoundText5.AutoSize = true;
            this.lblCustomSoundText5.Location = new System.Drawing.Point(731, 50);
            this.lblCustomSoundText5.Name = "lblCustomSoundText5";
            this.lblCustomSoundText5.TabIndex = 5;
            // 
            // m_Grid
            // 
            this.m_Grid.Location = new System.Drawing.Point(49, 68);
            this.m_Grid.Name = "m_Grid";
            this.m_Grid.Size = new System.Drawing.Size(770, 370);
            this.m_Grid.TabIndex = 6;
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
            this.shapeContainer1.Size = new System.Drawing.Size(907, 450);
            this.shapeContainer1.TabIndex = 7;
            this.shapeContainer1.TabStop = false;
            // 
            // UserSound
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.LightYellow;
            this.Controls.Add(this.lblCustomSoundTitle);
            this.Controls.Add(this.lblCustomSoundText1);
            this.Controls.Add(this.lblCustomSoundText2);
            this.Controls.Add(this.lblCustomSoundText3);
            this.Controls.Add(this.lblCustomSoundText4);
            this.Controls.Add(this.lblCustomSoundText5);
            this.Controls.Add(this.m_Grid);
            this.Controls.Add(this.shapeContainer1);
            this.Name = "UserSound";
            this.Size = new System.Drawing.Size(907, 450);
            ((System.ComponentModel.ISupportInitialize)(this.m_Grid)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
        private System.Windows.Forms.Label lblCustomSoundTitle;
        private System.Windows.Forms.Label lblCustomSoundText1;
        private System.Windows.Forms.Label lblCustomSoundText2;
        private System.Windows.Forms.Label lblCustomSoundText3;
        private System.Windows.Forms.Label lblCustomSoundText4;
        private System.Windows.Forms.Label lblCustomSoundText5;
        public BaseGrid m_Grid;
        private Microsoft.VisualBasic.PowerPacks.LineShape lineShape1;
        private Microsoft.VisualBasic.PowerPacks.ShapeContainer shapeContainer1;
    }
}
