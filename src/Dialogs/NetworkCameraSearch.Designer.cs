namespace BraveBex.Dialogs
{
    partial class NetworkCameraSearch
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
            this.lblText1 = new System.Windows.Forms.Label();
            this.cmbTerminal = new System.Windows.Forms.ComboBox();
            this.rdoIPAddress = new System.Windows.Forms.RadioButton();
            this.lblIPAddress = new System.Windows.Forms.Label();
            this.txtIPAddress = new System.Windows.Forms.TextBox();
            this.lblID = new System.Windows.Forms.Label();
            this.txtID = new System.Windows.Forms.TextBox();
            this.lblPassword = new System.Windows.Forms.Label();
            this.txtPassword = new System.Windows.Forms.TextBox();
            this.rdoSearch = new System.Windows.Forms.RadioButton();
            this.btnSearchStart = new System.Windows.Forms.Button();
            this.lblSearchTime = new System.Windows.Forms.Label();
            this.lblSearchSecond = new System.Windows.Forms.Label();
            this.lblSecond = new System.Windows.Forms.Label();
            this.lblNwCamSearchList = new System.Windows.Forms.Label();
            this.gdSearch = new BraveBex.Controls.BaseGrid();
            this.lblText2 = new System.Windows.Forms.Label();
            this.btnGet = new System.Windows.Forms.Button();
            this.lblVideoList = new System.Windows.Forms.Label();
            this.gdVideo = new BraveBex.Controls.BaseGrid();
            this.btnOK = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.gdSearch)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gdVideo)).BeginInit();
            this.SuspendLayout();
            // 
            // rctTitle
            // 
            this.rctTitle.BorderColor = System.Drawing.Color.DarkOrange;
            this.rctTitle.BorderWidth = 2;
            this.rctTitle.Location = new System.Drawing.Point(17, 16);
            this.rctTitle.Name = "rctTitle";
            this.rctTitle.Size = new System.Drawing.Size(757, 45);
            // 
            // shcTitle
            // 
            this.shcTitle.Location = new System.Drawing.Point(0, 0);
            this.shcTitle.Margin = new System.Windows.Forms.Padding(0);
            this.shcTitle.Name = "shcTitle";
            this.shcTitle.Shapes.AddRange(new Microsoft.VisualBasic.PowerPacks.Shape[] {
            this.rctTitle});
            this.shcTitle.Size = new System.Drawing.Size(790, 672);
            this.shcTitle.TabIndex = 0;
            this.shcTitle.TabStop = false;
            // 
            // lblTitle
            // 
            this.lblTitle.Font = new System.Drawing.Font("MS UI Gothic", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblTitle.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblTitle.Location = new System.Drawing.Point(18, 17);
            this.lblTitle.Name = "lblTitle";
            this.lblTitle.Size = new System.Drawing.Size(755, 43);
            this.lblTitle.TabIndex = 1;
            // 
            // lblText1
            // 
            this.lblText1.AutoSize = true;
            this.lblText1.Location = new System.Drawing.Point(12, 72);
            this.lblText1.Name = "lblText1";
            this.lblText1.TabIndex = 2;
            // 
            // cmbTerminal
            // 
            this.cmbTerminal.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbTerminal.Location = new System.Drawing.Point(14, 90);
            this.cmbTerminal.Name = "cmbTerminal";
            this.cmbTerminal.Size = new System.Drawing.Size(360, 20);
            this.cmbTerminal.TabIndex = 3;
            // 
            // rdoIPAddress
            // 
            this.rdoIPAddress.AutoSize = true;
            this.rdoIPAddress.Location = new System.Drawing.Point(14, 124);
            this.rdoIPAddress.Name = "rdoIPAddress";
            this.rdoIPAddress.TabIndex = 4;
            // 
            // lblIPAddress
            // 
            this.lblIPAddress.AutoSize = true;
            this.lblIPAddress.Location = new System.Drawing.Point(34, 150);
            this.lblIPAddress.Name = "lblIPAddress";
            this.lblIPAddress.TabIndex = 5;
            // 
            // txtIPAddress
            // 
            this.txtIPAddress.Location = new System.Drawing.Point(140, 147);
            this.txtIPAddress.Name = "txtIPAddress";
            this.txtIPAddress.Size = new System.Drawing.Size(234, 19);
            this.txtIPAddress.TabIndex = 6;
            // 
            // lblID
            // 
            this.lblID.AutoSize = true;
            this.lblID.Location = new System.Drawing.Point(34, 176);
            this.lblID.Name = "lblID";
            this.lblID.TabIndex = 7;
            // 
            // txtID
            // 
            this.txtID.Location = new System.Drawing.Point(140, 173);
            this.txtID.Name = "txtID";
            this.txtID.Size = new System.Drawing.Size(234, 19);
            this.txtID.TabIndex = 8;
            // 
            // lblPassword
            // 
            this.lblPassword.AutoSize = true;
            this.lblPassword.Location = new System.Drawing.Point(34, 202);
            this.lblPassword.Name = "lblPassword";
            this.lblPassword.TabIndex = 9;
            // 
            // txtPassword
            // 
            this.txtPassword.PasswordChar = '*';
            this.txtPassword.Location = new System.Drawing.Point(140, 199);
            this.txtPassword.Name = "txtPassword";
            this.txtPassword.Size = new System.Drawing.Size(234, 19);
            this.txtPassword.TabIndex = 10;
            // 
            // rdoSearch
            // 
            this.rdoSearch.AutoSize = true;
            this.rdoSearch.Checked = true;
            this.rdoSearch.Location = new System.Drawing.Point(400, 124);
            this.rdoSearch.Name = "rdoSearch";
            this.rdoSearch.TabIndex = 11;
            // 
            // btnSearchStart
            // 
            this.btnSearchStart.UseVisualStyleBackColor = true;
            this.btnSearchStart.Location = new System.Drawing.Point(420, 147);
            this.btnSearchStart.Name = "btnSearchStart";
            this.btnSearchStart.Size = new System.Drawing.Size(120, 28);
            this.btnSearchStart.TabIndex = 12;
            // 
            // lblSearchTime
            // 
            this.lblSearchTime.AutoSize = true;
            this.lblSearchTime.Location = new System.Drawing.Point(420, 186);
            this.lblSearchTime.Name = "lblSearchTime";
            this.lblSearchTime.TabIndex = 13;
            // 
            // lblSearchSecond
            // 
            this.lblSearchSecond.TextAlign = System.Drawing.ContentAlignment.TopRight;
            this.lblSearchSecond.Location = new System.Drawing.Point(540, 186);
            this.lblSearchSecond.Name = "lblSearchSecond";
            this.lblSearchSecond.Size = new System.Drawing.Size(40, 15);
            this.lblSearchSecond.TabIndex = 14;
            // 
            // lblSecond
            // 
            this.lblSecond.AutoSize = true;
            this.lblSecond.Location = new System.Drawing.Point(584, 186);
            this.lblSecond.Name = "lblSecond";
            this.lblSecond.TabIndex = 15;
            // 
            // lblNwCamSearchList
            // 
            this.lblNwCamSearchList.BackColor = System.Drawing.Color.AliceBlue;
            this.lblNwCamSearchList.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblNwCamSearchList.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblNwCamSearchList.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblNwCamSearchList.Location = new System.Drawing.Point(14, 232);
            this.lblNwCamSearchList.Name = "lblNwCamSearchList";
            this.lblNwCamSearchList.Size = new System.Drawing.Size(760, 20);
            this.lblNwCamSearchList.TabIndex = 16;
            // 
            // gdSearch
            // 
            this.gdSearch.AllowDragging = C1.Win.C1FlexGrid.AllowDraggingEnum.None;
            this.gdSearch.Location = new System.Drawing.Point(14, 251);
            this.gdSearch.Name = "gdSearch";
            this.gdSearch.Rows.Count = 1;
            this.gdSearch.Rows.DefaultSize = 18;
            this.gdSearch.Rows.Fixed = 1;
            this.gdSearch.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.gdSearch.Size = new System.Drawing.Size(760, 150);
            this.gdSearch.TabIndex = 17;
            // 
            // lblText2
            // 
            this.lblText2.AutoSize = true;
            this.lblText2.Location = new System.Drawing.Point(12, 414);
            this.lblText2.Name = "lblText2";
            this.lblText2.TabIndex = 18;
            // 
            // btnGet
            // 
            this.btnGet.UseVisualStyleBackColor = true;
            this.btnGet.Location = new System.Drawing.Point(14, 432);
            this.btnGet.Name = "btnGet";
            this.btnGet.Size = new System.Drawing.Size(120, 28);
            this.btnGet.TabIndex = 19;
            // 
            // lblVideoList
            // 
            this.lblVideoList.BackColor = System.Drawing.Color.AliceBlue;
            this.lblVideoList.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblVideoList.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblVideoList.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblVideoList.Location = new System.Drawing.Point(14, 472);
            this.lblVideoList.Name = "lblVideoList";
            this.lblVideoList.Size = new System.Drawing.Size(760, 20);
            this.lblVideoList.TabIndex = 20;
            // 
            // gdVideo
            // 
            this.gdVideo.AllowDragging = C1.Win.C1FlexGrid.AllowDraggingEnum.None;
            this.gdVideo.Location = new System.Drawing.Point(14, 491);
            this.gdVideo.Name = "gdVideo";
            this.gdVideo.Rows.Count = 1;
            this.gdVideo.Rows.DefaultSize = 18;
            this.gdVideo.Rows.Fixed = 1;
            this.gdVideo.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.gdVideo.Size = new System.Drawing.Size(760, 120);
            this.gdVideo.TabIndex = 21;
            // 
            // btnOK
            // 
            this.btnOK.UseVisualStyleBackColor = true;
            this.btnOK.Location = new System.Drawing.Point(585, 622);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(91, 40);
            this.btnOK.TabIndex = 22;
            // 
            // btnCancel
            // 
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Location = new System.Drawing.Point(682, 622);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(91, 40);
            this.btnCancel.TabIndex = 23;
            // 
            // NetworkCameraSearch
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(790, 672);
            this.Controls.Add(this.lblTitle);
            this.Controls.Add(this.lblText1);
            this.Controls.Add(this.cmbTerminal);
            this.Controls.Add(this.rdoIPAddress);
            this.Controls.Add(this.lblIPAddress);
            this.Controls.Add(this.txtIPAddress);
            this.Controls.Add(this.lblID);
            this.Controls.Add(this.txtID);
            this.Controls.Add(this.lblPassword);
            this.Controls.Add(this.txtPassword);
            this.Controls.Add(this.rdoSearch);
            this.Controls.Add(this.btnSearchStart);
            this.Controls.Add(this.lblSearchTime);
            this.Controls.Add(this.lblSearchSecond);
            this.Controls.Add(this.lblSecond);
            this.Controls.Add(this.lblNwCamSearchList);
            this.Controls.Add(this.gdSearch);
            this.Controls.Add(this.lblText2);
            this.Controls.Add(this.btnGet);
            this.Controls.Add(this.lblVideoList);
            this.Controls.Add(this.gdVideo);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.shcTitle);
            this.Name = "NetworkCameraSearch";
            this.Text = "NetworkCameraSearch";
            ((System.ComponentModel.ISupportInitialize)(this.gdSearch)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gdVideo)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private Microsoft.VisualBasic.PowerPacks.RectangleShape rctTitle;
        private Microsoft.VisualBasic.PowerPacks.ShapeContainer shcTitle;
        private System.Windows.Forms.Label lblTitle;
        private System.Windows.Forms.Label lblText1;
        private System.Windows.Forms.ComboBox cmbTerminal;
        private System.Windows.Forms.RadioButton rdoIPAddress;
        private System.Windows.Forms.Label lblIPAddress;
        private System.Windows.Forms.TextBox txtIPAddress;
        private System.Windows.Forms.Label lblID;
        private System.Windows.Forms.TextBox txtID;
        private System.Windows.Forms.Label lblPassword;
        private System.Windows.Forms.TextBox txtPassword;
        private System.Windows.Forms.RadioButton rdoSearch;
        private System.Windows.Forms.Button btnSearchStart;
        private System.Windows.Forms.Label lblSearchTime;
        private System.Windows.Forms.Label lblSearchSecond;
        private System.Windows.Forms.Label lblSecond;
        private System.Windows.Forms.Label lblNwCamSearchList;
        private BraveBex.Controls.BaseGrid gdSearch;
        private System.Windows.Forms.Label lblText2;
        private System.Windows.Forms.Button btnGet;
        private System.Windows.Forms.Label lblVideoList;
        private BraveBex.Controls.BaseGrid gdVideo;
        private System.Windows.Forms.Button btnOK;
        private System.Windows.Forms.Button btnCancel;
    }
}
