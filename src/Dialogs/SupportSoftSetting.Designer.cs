namespace BraveBex.Dialogs
{
    partial class SupportSoftSetting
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
        /// デザイナ サポートに必要なメソッドです。このメソッドの内容を 
        /// コード エディタで変更しないでください。
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SupportSoftSetting));
            this.lblSetting = new System.Windows.Forms.Label();
            this.rctTitle = new Microsoft.VisualBasic.PowerPacks.RectangleShape();
            this.shcTitle = new Microsoft.VisualBasic.PowerPacks.ShapeContainer();
            this.btnCancel = new System.Windows.Forms.Button();
            this.btnExe = new System.Windows.Forms.Button();
            this.grbSupport = new System.Windows.Forms.GroupBox();
            this.label1 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.txtAdminPass = new System.Windows.Forms.TextBox();
            this.lblPassword = new System.Windows.Forms.Label();
            this.lblIdPass = new System.Windows.Forms.Label();
            this.txtAdminId = new System.Windows.Forms.TextBox();
            this.lblId = new System.Windows.Forms.Label();
            this.grbSystem = new System.Windows.Forms.GroupBox();
            this.label11 = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.txtCall = new System.Windows.Forms.TextBox();
            this.txtData = new System.Windows.Forms.TextBox();
            this.txtComp = new System.Windows.Forms.TextBox();
            this.lblCall = new System.Windows.Forms.Label();
            this.lblData = new System.Windows.Forms.Label();
            this.lblComp = new System.Windows.Forms.Label();
            this.lblCompDataCall = new System.Windows.Forms.Label();
            this.cmbTrans = new System.Windows.Forms.ComboBox();
            this.lblTrans = new System.Windows.Forms.Label();
            this.lblSysName = new System.Windows.Forms.Label();
            this.txtSysName = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.grbSupport.SuspendLayout();
            this.grbSystem.SuspendLayout();
            this.SuspendLayout();
            // 
            // lblSetting
            // 
            this.lblSetting.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblSetting.Location = new System.Drawing.Point(14, 11);
            this.lblSetting.Name = "lblSetting";
            this.lblSetting.Size = new System.Drawing.Size(761, 43);
            this.lblSetting.TabIndex = 7;
            this.lblSetting.Text = "ｼｽﾃﾑ支援ｿﾌﾄの設定";
            this.lblSetting.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // rctTitle
            // 
            this.rctTitle.BorderColor = System.Drawing.Color.DarkOrange;
            this.rctTitle.BorderWidth = 2;
            this.rctTitle.Location = new System.Drawing.Point(13, 10);
            this.rctTitle.Name = "Rect2";
            this.rctTitle.Size = new System.Drawing.Size(763, 45);
            // 
            // shcTitle
            // 
            this.shcTitle.Location = new System.Drawing.Point(0, 0);
            this.shcTitle.Margin = new System.Windows.Forms.Padding(0);
            this.shcTitle.Name = "shcTitle";
            this.shcTitle.Shapes.AddRange(new Microsoft.VisualBasic.PowerPacks.Shape[] {
            this.rctTitle});
            this.shcTitle.Size = new System.Drawing.Size(796, 479);
            this.shcTitle.TabIndex = 8;
            this.shcTitle.TabStop = false;
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(675, 430);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(100, 40);
            this.btnCancel.TabIndex = 3;
            this.btnCancel.Text = "ｷｬﾝｾﾙ";
            this.btnCancel.UseVisualStyleBackColor = true;
            // 
            // btnExe
            // 
            this.btnExe.Location = new System.Drawing.Point(569, 430);
            this.btnExe.Name = "btnExe";
            this.btnExe.Size = new System.Drawing.Size(100, 40);
            this.btnExe.TabIndex = 2;
            this.btnExe.Text = "登録";
            this.btnExe.UseVisualStyleBackColor = true;
            // 
            // grbSupport
            // 
            this.grbSupport.Controls.Add(this.label1);
            this.grbSupport.Controls.Add(this.label5);
            this.grbSupport.Controls.Add(this.txtAdminPass);
            this.grbSupport.Controls.Add(this.lblPassword);
            this.grbSupport.Controls.Add(this.lblIdPass);
            this.grbSupport.Controls.Add(this.txtAdminId);
            this.grbSupport.Controls.Add(this.lblId);
            this.grbSupport.Location = new System.Drawing.Point(13, 73);
            this.grbSupport.Name = "grbSupport";
            this.grbSupport.Size = new System.Drawing.Size(317, 126);
            this.grbSupport.TabIndex = 0;
            this.grbSupport.TabStop = false;
            this.grbSupport.Text = "ｼｽﾃﾑ支援ｿﾌﾄの設定";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.ForeColor = System.Drawing.Color.Red;
            this.label1.Location = new System.Drawing.Point(80, 43);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(17, 12);
            this.label1.TabIndex = 60;
            this.label1.Text = "※";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.ForeColor = System.Drawing.Color.Red;
            this.label5.Location = new System.Drawing.Point(109, 81);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(17, 12);
            this.label5.TabIndex = 59;
            this.label5.Text = "※";
            // 
            // txtAdminPass
            // 
            this.txtAdminPass.Location = new System.Drawing.Point(132, 78);
            this.txtAdminPass.MaxLength = 32;
            this.txtAdminPass.Name = "txtAdminPass";
            this.txtAdminPass.PasswordChar = '*';
            this.txtAdminPass.Size = new System.Drawing.Size(159, 19);
            this.txtAdminPass.TabIndex = 1;
            // 
            // lblPassword
            // 
            this.lblPassword.AutoSize = true;
            this.lblPassword.Location = new System.Drawing.Point(22, 81);
            this.lblPassword.Name = "lblPassword";
            this.lblPassword.Size = new System.Drawing.Size(84, 12);
            this.lblPassword.TabIndex = 16;
            this.lblPassword.Text = "管理者ﾊﾟｽﾜｰﾄﾞ";
            // 
            // lblIdPass
            // 
            this.lblIdPass.AutoSize = true;
            this.lblIdPass.Location = new System.Drawing.Point(11, 21);
            this.lblIdPass.Name = "lblIdPass";
            this.lblIdPass.Size = new System.Drawing.Size(91, 12);
            this.lblIdPass.TabIndex = 15;
            this.lblIdPass.Text = "ID、ﾊﾟｽﾜｰﾄﾞ設定";
            // 
            // txtAdminId
            // 
            this.txtAdminId.Location = new System.Drawing.Point(132, 40);
            this.txtAdminId.MaxLength = 32;
            this.txtAdminId.Name = "txtAdminId";
            this.txtAdminId.Size = new System.Drawing.Size(159, 19);
            this.txtAdminId.TabIndex = 0;
            // 
            // lblId
            // 
            this.lblId.AutoSize = true;
            this.lblId.Location = new System.Drawing.Point(22, 43);
            this.lblId.Name = "lblId";
            this.lblId.Size = new System.Drawing.Size(52, 12);
            this.lblId.TabIndex = 14;
            this.lblId.Text = "管理者ID";
            // 
            // grbSystem
            // 
            this.grbSystem.Controls.Add(this.label4);
            this.grbSystem.Controls.Add(this.label3);
            this.grbSystem.Controls.Add(this.label11);
            this.grbSystem.Controls.Add(this.label10);
            this.grbSystem.Controls.Add(this.label9);
            this.grbSystem.Controls.Add(this.txtCall);
            this.grbSystem.Controls.Add(this.txtData);
            this.grbSystem.Controls.Add(this.txtComp);
            this.grbSystem.Controls.Add(this.lblCall);
            this.grbSystem.Controls.Add(this.lblData);
            this.grbSystem.Controls.Add(this.lblComp);
            this.grbSystem.Controls.Add(this.lblCompDataCall);
            this.grbSystem.Controls.Add(this.cmbTrans);
            this.grbSystem.Controls.Add(this.lblTrans);
            this.grbSystem.Controls.Add(this.lblSysName);
            this.grbSystem.Controls.Add(this.txtSysName);
            this.grbSystem.Location = new System.Drawing.Point(336, 73);
            this.grbSystem.Name = "grbSystem";
            this.grbSystem.Size = new System.Drawing.Size(441, 351);
            this.grbSystem.TabIndex = 1;
            this.grbSystem.TabStop = false;
            this.grbSystem.Text = "ｼｽﾃﾑの設定";
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.ForeColor = System.Drawing.Color.Red;
            this.label11.Location = new System.Drawing.Point(94, 268);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(17, 12);
            this.label11.TabIndex = 64;
            this.label11.Text = "※";
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.ForeColor = System.Drawing.Color.Red;
            this.label10.Location = new System.Drawing.Point(175, 203);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(17, 12);
            this.label10.TabIndex = 63;
            this.label10.Text = "※";
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.ForeColor = System.Drawing.Color.Red;
            this.label9.Location = new System.Drawing.Point(175, 138);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(17, 12);
            this.label9.TabIndex = 62;
            this.label9.Text = "※";
            // 
            // txtCall
            // 
            this.txtCall.Location = new System.Drawing.Point(15, 283);
            this.txtCall.Multiline = true;
            this.txtCall.Name = "txtCall";
            this.txtCall.Size = new System.Drawing.Size(379, 42);
            this.txtCall.TabIndex = 6;
            // 
            // txtData
            // 
            this.txtData.Location = new System.Drawing.Point(15, 218);
            this.txtData.Multiline = true;
            this.txtData.Name = "txtData";
            this.txtData.Size = new System.Drawing.Size(379, 42);
            this.txtData.TabIndex = 5;
            // 
            // txtComp
            // 
            this.txtComp.Location = new System.Drawing.Point(16, 153);
            this.txtComp.Multiline = true;
            this.txtComp.Name = "txtComp";
            this.txtComp.Size = new System.Drawing.Size(379, 42);
            this.txtComp.TabIndex = 4;
            // 
            // lblCall
            // 
            this.lblCall.AutoSize = true;
            this.lblCall.Location = new System.Drawing.Point(13, 268);
            this.lblCall.Name = "lblCall";
            this.lblCall.Size = new System.Drawing.Size(75, 12);
            this.lblCall.TabIndex = 61;
            this.lblCall.Text = "問合せ先情報";
            // 
            // lblData
            // 
            this.lblData.AutoSize = true;
            this.lblData.Location = new System.Drawing.Point(14, 203);
            this.lblData.Name = "lblData";
            this.lblData.Size = new System.Drawing.Size(125, 12);
            this.lblData.TabIndex = 60;
            this.lblData.Text = "設定ﾃﾞｰﾀ作成会社情報";
            // 
            // lblComp
            // 
            this.lblComp.AutoSize = true;
            this.lblComp.Location = new System.Drawing.Point(14, 138);
            this.lblComp.Name = "lblComp";
            this.lblComp.Size = new System.Drawing.Size(77, 12);
            this.lblComp.TabIndex = 59;
            this.lblComp.Text = "施工会社情報";
            // 
            // lblCompDataCall
            // 
            this.lblCompDataCall.AutoSize = true;
            this.lblCompDataCall.Location = new System.Drawing.Point(14, 117);
            this.lblCompDataCall.Name = "lblCompDataCall";
            this.lblCompDataCall.Size = new System.Drawing.Size(296, 12);
            this.lblCompDataCall.TabIndex = 57;
            this.lblCompDataCall.Text = "施工会社、設定ﾃﾞｰﾀ作成会社、その他問い合わせ先の入力";
            // 
            // cmbTrans
            // 
            this.cmbTrans.FormattingEnabled = true;
            this.cmbTrans.Location = new System.Drawing.Point(162, 79);
            this.cmbTrans.Name = "cmbTrans";
            this.cmbTrans.Size = new System.Drawing.Size(107, 20);
            this.cmbTrans.TabIndex = 3;
            // 
            // lblTrans
            // 
            this.lblTrans.AutoSize = true;
            this.lblTrans.Location = new System.Drawing.Point(14, 82);
            this.lblTrans.Name = "lblTrans";
            this.lblTrans.Size = new System.Drawing.Size(53, 12);
            this.lblTrans.TabIndex = 56;
            this.lblTrans.Text = "通信方式";
            // 
            // lblSysName
            // 
            this.lblSysName.AutoSize = true;
            this.lblSysName.Location = new System.Drawing.Point(14, 42);
            this.lblSysName.Name = "lblSysName";
            this.lblSysName.Size = new System.Drawing.Size(69, 12);
            this.lblSysName.TabIndex = 55;
            this.lblSysName.Text = "ｼｽﾃﾑの名称";
            // 
            // txtSysName
            // 
            this.txtSysName.Location = new System.Drawing.Point(162, 39);
            this.txtSysName.Name = "txtSysName";
            this.txtSysName.Size = new System.Drawing.Size(189, 19);
            this.txtSysName.TabIndex = 2;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.ForeColor = System.Drawing.Color.Red;
            this.label4.Location = new System.Drawing.Point(139, 42);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(17, 12);
            this.label4.TabIndex = 66;
            this.label4.Text = "※";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.ForeColor = System.Drawing.Color.Red;
            this.label3.Location = new System.Drawing.Point(73, 82);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(17, 12);
            this.label3.TabIndex = 65;
            this.label3.Text = "※";
            // 
            // SupportSoftSetting
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(796, 479);
            this.Controls.Add(this.grbSystem);
            this.Controls.Add(this.grbSupport);
            this.Controls.Add(this.btnExe);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.lblSetting);
            this.Controls.Add(this.shcTitle);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "SupportSoftSetting";
            this.Text = "SupportSoftSetting";
            this.grbSupport.ResumeLayout(false);
            this.grbSupport.PerformLayout();
            this.grbSystem.ResumeLayout(false);
            this.grbSystem.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Label lblSetting;
        private Microsoft.VisualBasic.PowerPacks.RectangleShape rctTitle;
        private Microsoft.VisualBasic.PowerPacks.ShapeContainer shcTitle;
        private System.Windows.Forms.Button btnCancel;
        private System.Windows.Forms.Button btnExe;
        private System.Windows.Forms.GroupBox grbSupport;
        private System.Windows.Forms.TextBox txtAdminPass;
        private System.Windows.Forms.Label lblPassword;
        private System.Windows.Forms.Label lblIdPass;
        private System.Windows.Forms.TextBox txtAdminId;
        private System.Windows.Forms.Label lblId;
        private System.Windows.Forms.GroupBox grbSystem;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.TextBox txtCall;
        private System.Windows.Forms.TextBox txtData;
        private System.Windows.Forms.TextBox txtComp;
        private System.Windows.Forms.Label lblCall;
        private System.Windows.Forms.Label lblData;
        private System.Windows.Forms.Label lblComp;
        private System.Windows.Forms.Label lblCompDataCall;
        private System.Windows.Forms.ComboBox cmbTrans;
        private System.Windows.Forms.Label lblTrans;
        private System.Windows.Forms.Label lblSysName;
        private System.Windows.Forms.TextBox txtSysName;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label3;
    }
}
