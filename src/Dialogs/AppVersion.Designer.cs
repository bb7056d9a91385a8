namespace BraveBex.Dialogs
{
    partial class AppVersion
    {
        /// <summary> 
        /// 必要なデザイナ変数です。
        /// </summary>
        private System.ComponentModel.IContainer components;

        /// <summary> 
        /// 使用中のリソースをすべてクリーンアップします。
        /// </summary>
        /// <param name="disposing">マネージド リソースを破棄する場合は true を指定し、その他の場合は false を指定します。</param>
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
        /// デザイナ サポートに必要なメソッドです。このメソッドの内容を 
        /// コード エディタで変更しないでください。
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(AppVersion));
            this.btnClose = new System.Windows.Forms.Button();
            this.lblCopyright = new System.Windows.Forms.Label();
            this.lblSystem = new System.Windows.Forms.Label();
            this.lblVersionTitle = new System.Windows.Forms.Label();
            this.rctTitle = new Microsoft.VisualBasic.PowerPacks.RectangleShape();
            this.shcTitle = new Microsoft.VisualBasic.PowerPacks.ShapeContainer();
            this.lblVerNum = new System.Windows.Forms.Label();
            this.lblTitle = new System.Windows.Forms.Label();
            this.lblEtc = new System.Windows.Forms.Label();
            this.txtSettingData = new System.Windows.Forms.TextBox();
            this.SuspendLayout();
            // 
            // btnClose
            // 
            this.btnClose.Location = new System.Drawing.Point(261, 363);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(95, 40);
            this.btnClose.TabIndex = 0;
            this.btnClose.Text = "閉じる";
            this.btnClose.UseVisualStyleBackColor = true;
            // 
            // lblCopyright
            // 
            this.lblCopyright.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblCopyright.Location = new System.Drawing.Point(93, 113);
            this.lblCopyright.Name = "lblCopyright";
            this.lblCopyright.Size = new System.Drawing.Size(197, 68);
            this.lblCopyright.TabIndex = 2;
            this.lblCopyright.Text = "Copyright© XXXX-XXXX Valbeto Co.,Ltd. All Rights reserved.";
            this.lblCopyright.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblSystem
            // 
            this.lblSystem.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblSystem.Location = new System.Drawing.Point(12, 74);
            this.lblSystem.Name = "lblSystem";
            this.lblSystem.Size = new System.Drawing.Size(365, 15);
            this.lblSystem.TabIndex = 3;
            this.lblSystem.Text = "ｼｽﾃﾑ支援ｿﾌﾄ";
            this.lblSystem.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblSystem.Visible = false;
            // 
            // lblVersionTitle
            // 
            this.lblVersionTitle.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblVersionTitle.Location = new System.Drawing.Point(12, 93);
            this.lblVersionTitle.Name = "lblVersionTitle";
            this.lblVersionTitle.Size = new System.Drawing.Size(365, 18);
            this.lblVersionTitle.TabIndex = 4;
            this.lblVersionTitle.Text = "ﾊﾞｰｼﾞｮﾝ";
            this.lblVersionTitle.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // rctTitle
            // 
            this.rctTitle.BorderColor = System.Drawing.Color.DarkOrange;
            this.rctTitle.BorderWidth = 2;
            this.rctTitle.Location = new System.Drawing.Point(15, 17);
            this.rctTitle.Name = "Rect2";
            this.rctTitle.Size = new System.Drawing.Size(344, 45);
            // 
            // shcTitle
            // 
            this.shcTitle.Location = new System.Drawing.Point(0, 0);
            this.shcTitle.Margin = new System.Windows.Forms.Padding(0);
            this.shcTitle.Name = "shcTitle";
            this.shcTitle.Shapes.AddRange(new Microsoft.VisualBasic.PowerPacks.Shape[] {
            this.rctTitle});
            this.shcTitle.Size = new System.Drawing.Size(389, 417);
            this.shcTitle.TabIndex = 5;
            this.shcTitle.TabStop = false;
            // 
            // lblVerNum
            // 
            this.lblVerNum.AutoSize = true;
            this.lblVerNum.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblVerNum.Location = new System.Drawing.Point(270, 74);
            this.lblVerNum.Name = "lblVerNum";
            this.lblVerNum.Size = new System.Drawing.Size(34, 15);
            this.lblVerNum.TabIndex = 6;
            this.lblVerNum.Text = "0.00";
            this.lblVerNum.Visible = false;
            // 
            // lblTitle
            // 
            this.lblTitle.Font = new System.Drawing.Font("MS UI Gothic", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblTitle.Location = new System.Drawing.Point(16, 18);
            this.lblTitle.Name = "lblTitle";
            this.lblTitle.Size = new System.Drawing.Size(342, 43);
            this.lblTitle.TabIndex = 7;
            this.lblTitle.Text = "ﾊﾞｰｼﾞｮﾝ情報";
            this.lblTitle.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblEtc
            // 
            this.lblEtc.AutoSize = true;
            this.lblEtc.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblEtc.Location = new System.Drawing.Point(12, 187);
            this.lblEtc.Name = "lblEtc";
            this.lblEtc.Size = new System.Drawing.Size(344, 15);
            this.lblEtc.TabIndex = 8;
            this.lblEtc.Text = "●施工会社、設定ﾃﾞｰﾀ作成会社、その他問い合わせ先";
            // 
            // txtSettingData
            // 
            this.txtSettingData.Location = new System.Drawing.Point(15, 212);
            this.txtSettingData.Multiline = true;
            this.txtSettingData.Name = "txtSettingData";
            this.txtSettingData.Size = new System.Drawing.Size(341, 136);
            this.txtSettingData.TabIndex = 11;
            this.txtSettingData.Text = "設定Data制作\r\n　　XXXX会社\r\n　　電話番号  XX-XXXX-XXXX\r\n　　\r\n施工\r\n　　XXXX会社\r\n　　電話番号  XX-XXXX-" +
                "XXXX";
            // 
            // AppVersion
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(389, 417);
            this.Controls.Add(this.txtSettingData);
            this.Controls.Add(this.lblEtc);
            this.Controls.Add(this.lblTitle);
            this.Controls.Add(this.lblVerNum);
            this.Controls.Add(this.lblVersionTitle);
            this.Controls.Add(this.lblSystem);
            this.Controls.Add(this.lblCopyright);
            this.Controls.Add(this.btnClose);
            this.Controls.Add(this.shcTitle);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "AppVersion";
            this.Text = "VersionForm";
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Button btnClose;
        private System.Windows.Forms.Label lblCopyright;
        private System.Windows.Forms.Label lblSystem;
        private System.Windows.Forms.Label lblVersionTitle;
        private Microsoft.VisualBasic.PowerPacks.RectangleShape rctTitle;
        private Microsoft.VisualBasic.PowerPacks.ShapeContainer shcTitle;
        private System.Windows.Forms.Label lblVerNum;
        private System.Windows.Forms.Label lblTitle;
        private System.Windows.Forms.Label lblEtc;
        private System.Windows.Forms.TextBox txtSettingData;
    }
}
