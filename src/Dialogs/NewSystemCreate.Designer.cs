namespace BraveBex.Dialogs
{
    partial class NewSystemCreate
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
            this.lblSysName = new System.Windows.Forms.Label();
            this.txtSysName = new System.Windows.Forms.TextBox();
            this.lblText2 = new System.Windows.Forms.Label();
            this.txtTerCount = new System.Windows.Forms.TextBox();
            this.lblText3 = new System.Windows.Forms.Label();
            this.rbYes = new System.Windows.Forms.RadioButton();
            this.rbNo = new System.Windows.Forms.RadioButton();
            this.btnRestore = new System.Windows.Forms.Button();
            this.btnOK = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // lblTitle
            // 
            this.lblTitle.Location = new System.Drawing.Point(12, 12);
            this.lblTitle.Name = "lblTitle";
            this.lblTitle.Size = new System.Drawing.Size(456, 40);
            this.lblTitle.TabIndex = 0;
            this.lblTitle.Text = "新規ｼｽﾃﾑ作成";
            this.lblTitle.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblText1
            // 
            this.lblText1.Location = new System.Drawing.Point(16, 60);
            this.lblText1.Name = "lblText1";
            this.lblText1.Size = new System.Drawing.Size(448, 36);
            this.lblText1.TabIndex = 1;
            // 
            // lblSysName
            // 
            this.lblSysName.Location = new System.Drawing.Point(16, 104);
            this.lblSysName.Name = "lblSysName";
            this.lblSysName.Size = new System.Drawing.Size(180, 20);
            this.lblSysName.TabIndex = 2;
            this.lblSysName.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtSysName
            // 
            this.txtSysName.Location = new System.Drawing.Point(200, 104);
            this.txtSysName.Name = "txtSysName";
            this.txtSysName.Size = new System.Drawing.Size(264, 20);
            this.txtSysName.TabIndex = 3;
            // 
            // lblText2
            // 
            this.lblText2.Location = new System.Drawing.Point(16, 136);
            this.lblText2.Name = "lblText2";
            this.lblText2.Size = new System.Drawing.Size(180, 20);
            this.lblText2.TabIndex = 4;
            this.lblText2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtTerCount
            // 
            this.txtTerCount.Location = new System.Drawing.Point(200, 136);
            this.txtTerCount.Name = "txtTerCount";
            this.txtTerCount.Size = new System.Drawing.Size(60, 20);
            this.txtTerCount.TabIndex = 5;
            this.txtTerCount.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // lblText3
            // 
            this.lblText3.Location = new System.Drawing.Point(16, 172);
            this.lblText3.Name = "lblText3";
            this.lblText3.Size = new System.Drawing.Size(448, 36);
            this.lblText3.TabIndex = 6;
            // 
            // rbYes
            // 
            this.rbYes.Location = new System.Drawing.Point(24, 212);
            this.rbYes.Name = "rbYes";
            this.rbYes.Size = new System.Drawing.Size(120, 24);
            this.rbYes.TabIndex = 7;
            this.rbYes.UseVisualStyleBackColor = true;
            // 
            // rbNo
            // 
            this.rbNo.Location = new System.Drawing.Point(150, 212);
            this.rbNo.Name = "rbNo";
            this.rbNo.Size = new System.Drawing.Size(120, 24);
            this.rbNo.TabIndex = 8;
            this.rbNo.UseVisualStyleBackColor = true;
            // 
            // btnRestore
            // 
            this.btnRestore.Location = new System.Drawing.Point(284, 209);
            this.btnRestore.Name = "btnRestore";
            this.btnRestore.Size = new System.Drawing.Size(180, 30);
            this.btnRestore.TabIndex = 9;
            this.btnRestore.UseVisualStyleBackColor = true;
            // 
            // btnOK
            // 
            this.btnOK.Location = new System.Drawing.Point(264, 256);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(95, 30);
            this.btnOK.TabIndex = 10;
            this.btnOK.Text = "OK";
            this.btnOK.UseVisualStyleBackColor = true;
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(369, 256);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(95, 30);
            this.btnCancel.TabIndex = 11;
            this.btnCancel.Text = "ｷｬﾝｾﾙ";
            this.btnCancel.UseVisualStyleBackColor = true;
            // 
            // NewSystemCreate
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(480, 300);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.btnRestore);
            this.Controls.Add(this.rbNo);
            this.Controls.Add(this.rbYes);
            this.Controls.Add(this.lblText3);
            this.Controls.Add(this.txtTerCount);
            this.Controls.Add(this.lblText2);
            this.Controls.Add(this.txtSysName);
            this.Controls.Add(this.lblSysName);
            this.Controls.Add(this.lblText1);
            this.Controls.Add(this.lblTitle);
            this.Name = "NewSystemCreate";
            this.Text = "NewSystemCreate";
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label lblTitle;
        private System.Windows.Forms.Label lblText1;
        private System.Windows.Forms.Label lblSysName;
        private System.Windows.Forms.TextBox txtSysName;
        private System.Windows.Forms.Label lblText2;
        private System.Windows.Forms.TextBox txtTerCount;
        private System.Windows.Forms.Label lblText3;
        private System.Windows.Forms.RadioButton rbYes;
        private System.Windows.Forms.RadioButton rbNo;
        private System.Windows.Forms.Button btnRestore;
        private System.Windows.Forms.Button btnOK;
        private System.Windows.Forms.Button btnCancel;
    }
}
