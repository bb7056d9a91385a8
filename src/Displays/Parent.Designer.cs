namespace BraveBex.Displays
{
    partial class Parent
    {
        /// <summary>
        /// 必要なデザイナ変数です。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        private System.Windows.Forms.Panel TopPanel;
        private System.Windows.Forms.Panel ShowTreePanel;
        private System.Windows.Forms.TreeView SysConfTreeMenu;
        private BraveBex.Controls.SwicthButton SwitchDisplay;
        private System.Windows.Forms.Panel ShowTerminalPanel;
        private System.Windows.Forms.PictureBox TopPicture;
        private BraveBex.Controls.UpdateButton btnUpdate;
        private System.Windows.Forms.PictureBox TopPictureR;
        private System.Windows.Forms.Label lblUnitTypeName;
        private System.Windows.Forms.Label lblUnitTypeNameTitle;
        private System.Windows.Forms.Label lblUnitType;
        private System.Windows.Forms.Label lblUnitTypeTitle;
        private System.Windows.Forms.MenuStrip msMenu;
        private System.Windows.Forms.Label lblUpdateButton;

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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Parent));
            this.TopPanel = new System.Windows.Forms.Panel();
            this.lblUpdateButton = new System.Windows.Forms.Label();
            this.lblUnitType = new System.Windows.Forms.Label();
            this.lblUnitTypeTitle = new System.Windows.Forms.Label();
            this.lblUnitTypeName = new System.Windows.Forms.Label();
            this.lblUnitTypeNameTitle = new System.Windows.Forms.Label();
            this.btnUpdate = new BraveBex.Controls.UpdateButton();
            this.TopPicture = new System.Windows.Forms.PictureBox();
            this.TopPictureR = new System.Windows.Forms.PictureBox();
            this.ShowTreePanel = new System.Windows.Forms.Panel();
            this.SysConfTreeMenu = new System.Windows.Forms.TreeView();
            this.SwitchDisplay = new BraveBex.Controls.SwicthButton();
            this.ShowTerminalPanel = new System.Windows.Forms.Panel();
            this.msMenu = new System.Windows.Forms.MenuStrip();
            this.TopPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.TopPicture)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TopPictureR)).BeginInit();
            this.ShowTreePanel.SuspendLayout();
            this.SuspendLayout();
            // 
            // TopPanel
            // 
            this.TopPanel.Controls.Add(this.lblUpdateButton);
            this.TopPanel.Controls.Add(this.lblUnitType);
            this.TopPanel.Controls.Add(this.lblUnitTypeTitle);
            this.TopPanel.Controls.Add(this.lblUnitTypeName);
            this.TopPanel.Controls.Add(this.lblUnitTypeNameTitle);
            this.TopPanel.Controls.Add(this.btnUpdate);
            this.TopPanel.Controls.Add(this.TopPicture);
            this.TopPanel.Controls.Add(this.TopPictureR);
            this.TopPanel.Dock = System.Windows.Forms.DockStyle.Top;
            this.TopPanel.Location = new System.Drawing.Point(0, 24);
            this.TopPanel.Name = "TopPanel";
            this.TopPanel.Size = new System.Drawing.Size(1021, 65);
            this.TopPanel.TabIndex = 6;
            // 
            // lblUpdateButton
            // 
            this.lblUpdateButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblUpdateButton.Location = new System.Drawing.Point(850, 15);
            this.lblUpdateButton.Name = "lblUpdateButton";
            this.lblUpdateButton.Size = new System.Drawing.Size(154, 37);
            this.lblUpdateButton.TabIndex = 6;
            this.lblUpdateButton.Text = "Button";
            this.lblUpdateButton.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblUnitType
            // 
            this.lblUnitType.BackColor = System.Drawing.Color.Silver;
            this.lblUnitType.ForeColor = System.Drawing.Color.Black;
            this.lblUnitType.Location = new System.Drawing.Point(215, 50);
            this.lblUnitType.Name = "lblUnitType";
            this.lblUnitType.Size = new System.Drawing.Size(112, 12);
            this.lblUnitType.TabIndex = 5;
            this.lblUnitType.Text = "IX-MV";
            // 
            // lblUnitTypeTitle
            // 
            this.lblUnitTypeTitle.AutoSize = true;
            this.lblUnitTypeTitle.BackColor = System.Drawing.Color.Silver;
            this.lblUnitTypeTitle.ForeColor = System.Drawing.Color.Black;
            this.lblUnitTypeTitle.Location = new System.Drawing.Point(180, 50);
            this.lblUnitTypeTitle.Name = "lblUnitTypeTitle";
            this.lblUnitTypeTitle.Size = new System.Drawing.Size(35, 12);
            this.lblUnitTypeTitle.TabIndex = 4;
            this.lblUnitTypeTitle.Text = "品番：";
            // 
            // lblUnitTypeName
            // 
            this.lblUnitTypeName.AutoSize = true;
            this.lblUnitTypeName.BackColor = System.Drawing.Color.Silver;
            this.lblUnitTypeName.ForeColor = System.Drawing.Color.Black;
            this.lblUnitTypeName.Location = new System.Drawing.Point(62, 50);
            this.lblUnitTypeName.Name = "lblUnitTypeName";
            this.lblUnitTypeName.Size = new System.Drawing.Size(112, 12);
            this.lblUnitTypeName.TabIndex = 3;
            this.lblUnitTypeName.Text = "ﾓﾆﾀｰ付ｲﾝﾀｰﾎﾝ端末";
            // 
            // lblUnitTypeNameTitle
            // 
            this.lblUnitTypeNameTitle.AutoSize = true;
            this.lblUnitTypeNameTitle.BackColor = System.Drawing.Color.Silver;
            this.lblUnitTypeNameTitle.ForeColor = System.Drawing.Color.Black;
            this.lblUnitTypeNameTitle.Location = new System.Drawing.Point(3, 50);
            this.lblUnitTypeNameTitle.Name = "lblUnitTypeNameTitle";
            this.lblUnitTypeNameTitle.Size = new System.Drawing.Size(59, 12);
            this.lblUnitTypeNameTitle.TabIndex = 2;
            this.lblUnitTypeNameTitle.Text = "機種種別：";
            // 
            // btnUpdate
            // 
            this.btnUpdate.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnUpdate.Location = new System.Drawing.Point(852, 15);
            this.btnUpdate.Name = "btnUpdate";
            this.btnUpdate.Size = new System.Drawing.Size(152, 37);
            this.btnUpdate.TabIndex = 1;
            this.btnUpdate.UseVisualStyleBackColor = true;
            // 
            // TopPicture
            // 
            this.TopPicture.Dock = System.Windows.Forms.DockStyle.Left;
            this.TopPicture.Location = new System.Drawing.Point(0, 0);
            this.TopPicture.Name = "TopPicture";
            this.TopPicture.Size = new System.Drawing.Size(830, 65);
            this.TopPicture.TabIndex = 0;
            this.TopPicture.TabStop = false;
            // 
            // TopPictureR
            // 
            this.TopPictureR.Dock = System.Windows.Forms.DockStyle.Fill;
            this.TopPictureR.Location = new System.Drawing.Point(0, 0);
            this.TopPictureR.Name = "TopPictureR";
            this.TopPictureR.Size = new System.Drawing.Size(1021, 65);
            this.TopPictureR.TabIndex = 1;
            this.TopPictureR.TabStop = false;
            // 
            // ShowTreePanel
            // 
            this.ShowTreePanel.Controls.Add(this.SysConfTreeMenu);
            this.ShowTreePanel.Controls.Add(this.SwitchDisplay);
            this.ShowTreePanel.Dock = System.Windows.Forms.DockStyle.Left;
            this.ShowTreePanel.Location = new System.Drawing.Point(0, 89);
            this.ShowTreePanel.Name = "ShowTreePanel";
            this.ShowTreePanel.Size = new System.Drawing.Size(204, 565);
            this.ShowTreePanel.TabIndex = 7;
            // 
            // SysConfTreeMenu
            // 
            this.SysConfTreeMenu.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)));
            this.SysConfTreeMenu.Location = new System.Drawing.Point(0, 120);
            this.SysConfTreeMenu.Name = "SysConfTreeMenu";
            this.SysConfTreeMenu.Size = new System.Drawing.Size(204, 445);
            this.SysConfTreeMenu.TabIndex = 8;
            // 
            // SwitchDisplay
            // 
            this.SwitchDisplay.Dock = System.Windows.Forms.DockStyle.Top;
            this.SwitchDisplay.Location = new System.Drawing.Point(0, 0);
            this.SwitchDisplay.Name = "SwitchDisplay";
            this.SwitchDisplay.Size = new System.Drawing.Size(204, 118);
            this.SwitchDisplay.TabIndex = 7;
            // 
            // ShowTerminalPanel
            // 
            this.ShowTerminalPanel.Dock = System.Windows.Forms.DockStyle.Top;
            this.ShowTerminalPanel.Location = new System.Drawing.Point(204, 89);
            this.ShowTerminalPanel.Name = "ShowTerminalPanel";
            this.ShowTerminalPanel.Size = new System.Drawing.Size(817, 164);
            this.ShowTerminalPanel.TabIndex = 3;
            // 
            // msMenu
            // 
            this.msMenu.Location = new System.Drawing.Point(0, 0);
            this.msMenu.Name = "msMenu";
            this.msMenu.Size = new System.Drawing.Size(1021, 24);
            this.msMenu.TabIndex = 11;
            this.msMenu.Text = "menuStrip1";
            // 
            // Parent
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1021, 654);
            this.Controls.Add(this.ShowTerminalPanel);
            this.Controls.Add(this.ShowTreePanel);
            this.Controls.Add(this.TopPanel);
            this.Controls.Add(this.msMenu);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.IsMdiContainer = true;
            this.Name = "Parent";
            this.Text = "SystemConfForm";
            this.TopPanel.ResumeLayout(false);
            this.TopPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.TopPicture)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TopPictureR)).EndInit();
            this.ShowTreePanel.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }
}
