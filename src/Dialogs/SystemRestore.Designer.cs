namespace BraveBex.Dialogs
{
    partial class SystemRestore
    {
        /// <summary>
        /// 必要なデザイナ変数です。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 使用中のリソースをすべてクリーンアップします。
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows フォーム デザイナで生成されたコード

        private void InitializeComponent()
        {
            this.lblTitle = new System.Windows.Forms.Label();
            this.lblText1 = new System.Windows.Forms.Label();
            this.lblCommunication = new System.Windows.Forms.Label();
            this.cmbTrans = new System.Windows.Forms.ComboBox();
            this.btnSearch = new System.Windows.Forms.Button();
            this.lblText2 = new System.Windows.Forms.Label();
            this.gdRestore = new BraveBex.Controls.BaseGrid();
            this.btnRestore = new System.Windows.Forms.Button();
            this.btnClose = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.gdRestore)).BeginInit();
            this.SuspendLayout();
            // 
            // lblTitle
            // 
            this.lblTitle.Location = new System.Drawing.Point(12, 12);
            this.lblTitle.Name = "lblTitle";
            this.lblTitle.Size = new System.Drawing.Size(1046, 40);
            this.lblTitle.TabIndex = 0;
            this.lblTitle.Text = "設定ﾌｧｲﾙの復元";
            this.lblTitle.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblText1
            // 
            this.lblText1.Location = new System.Drawing.Point(16, 60);
            this.lblText1.Name = "lblText1";
            this.lblText1.Size = new System.Drawing.Size(1038, 36);
            this.lblText1.TabIndex = 1;
            // 
            // lblCommunication
            // 
            this.lblCommunication.Location = new System.Drawing.Point(16, 104);
            this.lblCommunication.Name = "lblCommunication";
            this.lblCommunication.Size = new System.Drawing.Size(140, 21);
            this.lblCommunication.TabIndex = 2;
            this.lblCommunication.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // cmbTrans
            // 
            this.cmbTrans.Location = new System.Drawing.Point(160, 104);
            this.cmbTrans.Name = "cmbTrans";
            this.cmbTrans.Size = new System.Drawing.Size(120, 21);
            this.cmbTrans.TabIndex = 3;
            // 
            // btnSearch
            // 
            this.btnSearch.Location = new System.Drawing.Point(300, 100);
            this.btnSearch.Name = "btnSearch";
            this.btnSearch.Size = new System.Drawing.Size(95, 30);
            this.btnSearch.TabIndex = 4;
            this.btnSearch.UseVisualStyleBackColor = true;
            // 
            // lblText2
            // 
            this.lblText2.Location = new System.Drawing.Point(16, 138);
            this.lblText2.Name = "lblText2";
            this.lblText2.Size = new System.Drawing.Size(1038, 36);
            this.lblText2.TabIndex = 5;
            // 
            // gdRestore
            // 
            this.gdRestore.Location = new System.Drawing.Point(16, 178);
            this.gdRestore.Name = "gdRestore";
            this.gdRestore.Size = new System.Drawing.Size(1033, 300);
            this.gdRestore.TabIndex = 6;
            // 
            // btnRestore
            // 
            this.btnRestore.Location = new System.Drawing.Point(849, 492);
            this.btnRestore.Name = "btnRestore";
            this.btnRestore.Size = new System.Drawing.Size(95, 30);
            this.btnRestore.TabIndex = 7;
            this.btnRestore.UseVisualStyleBackColor = true;
            // 
            // btnClose
            // 
            this.btnClose.Location = new System.Drawing.Point(954, 492);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(95, 30);
            this.btnClose.TabIndex = 8;
            this.btnClose.UseVisualStyleBackColor = true;
            // 
            // SystemRestore
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(1070, 536);
            this.Controls.Add(this.btnClose);
            this.Controls.Add(this.btnRestore);
            this.Controls.Add(this.gdRestore);
            this.Controls.Add(this.lblText2);
            this.Controls.Add(this.btnSearch);
            this.Controls.Add(this.cmbTrans);
            this.Controls.Add(this.lblCommunication);
            this.Controls.Add(this.lblText1);
            this.Controls.Add(this.lblTitle);
            this.Name = "SystemRestore";
            this.Text = "SystemRestore";
            ((System.ComponentModel.ISupportInitialize)(this.gdRestore)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Label lblTitle;
        private System.Windows.Forms.Label lblText1;
        private System.Windows.Forms.Label lblCommunication;
        private System.Windows.Forms.ComboBox cmbTrans;
        private System.Windows.Forms.Button btnSearch;
        private System.Windows.Forms.Label lblText2;
        private BraveBex.Controls.BaseGrid gdRestore;
        private System.Windows.Forms.Button btnRestore;
        private System.Windows.Forms.Button btnClose;
    }
}
