namespace BraveBex.Dialogs
{
    partial class GroupSelect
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
            this.lblGroupList = new System.Windows.Forms.Label();
            this.lblSelect = new System.Windows.Forms.Label();
            this.btnDecision = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.gdGroup = new BraveBex.Controls.BaseGrid();
            ((System.ComponentModel.ISupportInitialize)(this.gdGroup)).BeginInit();
            this.SuspendLayout();
            // 
            // rctTitle
            // 
            this.rctTitle.BorderColor = System.Drawing.Color.DarkOrange;
            this.rctTitle.BorderWidth = 2;
            this.rctTitle.Location = new System.Drawing.Point(17, 16);
            this.rctTitle.Name = "rctTitle";
            this.rctTitle.Size = new System.Drawing.Size(397, 45);
            // 
            // shcTitle
            // 
            this.shcTitle.Location = new System.Drawing.Point(0, 0);
            this.shcTitle.Margin = new System.Windows.Forms.Padding(0);
            this.shcTitle.Name = "shcTitle";
            this.shcTitle.Shapes.AddRange(new Microsoft.VisualBasic.PowerPacks.Shape[] {
            this.rctTitle});
            this.shcTitle.Size = new System.Drawing.Size(430, 430);
            this.shcTitle.TabIndex = 0;
            this.shcTitle.TabStop = false;
            // 
            // lblTitle
            // 
            this.lblTitle.Location = new System.Drawing.Point(18, 17);
            this.lblTitle.Name = "lblTitle";
            this.lblTitle.Size = new System.Drawing.Size(395, 43);
            this.lblTitle.TabIndex = 9;
            this.lblTitle.Text = "グループ選択";
            this.lblTitle.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblGroupList
            // 
            this.lblGroupList.BackColor = System.Drawing.Color.AliceBlue;
            this.lblGroupList.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblGroupList.Location = new System.Drawing.Point(14, 107);
            this.lblGroupList.Name = "lblGroupList";
            this.lblGroupList.Size = new System.Drawing.Size(383, 20);
            this.lblGroupList.TabIndex = 21;
            this.lblGroupList.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblSelect
            // 
            this.lblSelect.AutoSize = true;
            this.lblSelect.Location = new System.Drawing.Point(12, 84);
            this.lblSelect.Name = "lblSelect";
            this.lblSelect.TabIndex = 22;
            // 
            // btnDecision
            // 
            this.btnDecision.Location = new System.Drawing.Point(225, 378);
            this.btnDecision.Name = "btnDecision";
            this.btnDecision.Size = new System.Drawing.Size(91, 40);
            this.btnDecision.TabIndex = 2;
            this.btnDecision.UseVisualStyleBackColor = true;
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(322, 378);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(91, 40);
            this.btnCancel.TabIndex = 3;
            this.btnCancel.UseVisualStyleBackColor = true;
            // 
            // gdGroup
            // 
            this.gdGroup.AllowDragging = C1.Win.C1FlexGrid.AllowDraggingEnum.None;
            this.gdGroup.AllowEditing = false;
            this.gdGroup.Location = new System.Drawing.Point(14, 126);
            this.gdGroup.Name = "gdGroup";
            this.gdGroup.Rows.DefaultSize = 18;
            this.gdGroup.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.gdGroup.SelectionMode = C1.Win.C1FlexGrid.SelectionModeEnum.Row;
            this.gdGroup.Size = new System.Drawing.Size(400, 239);
            this.gdGroup.TabIndex = 1;
            // 
            // GroupSelect
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(430, 430);
            this.Controls.Add(this.lblTitle);
            this.Controls.Add(this.gdGroup);
            this.Controls.Add(this.btnDecision);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.lblSelect);
            this.Controls.Add(this.lblGroupList);
            this.Controls.Add(this.shcTitle);
            this.Font = new System.Drawing.Font("Arial", 9F);
            this.Name = "GroupSelect";
            ((System.ComponentModel.ISupportInitialize)(this.gdGroup)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private Microsoft.VisualBasic.PowerPacks.RectangleShape rctTitle;
        private Microsoft.VisualBasic.PowerPacks.ShapeContainer shcTitle;
        private System.Windows.Forms.Label lblTitle;
        private System.Windows.Forms.Label lblGroupList;
        private System.Windows.Forms.Label lblSelect;
        private System.Windows.Forms.Button btnDecision;
        private System.Windows.Forms.Button btnCancel;
        private BraveBex.Controls.BaseGrid gdGroup;
    }
}
