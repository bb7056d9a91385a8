namespace BraveBex.Controls
{
    partial class PriorityPacket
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
            this.lblPacketTitle = new System.Windows.Forms.Label();
            this.lblTosSound = new System.Windows.Forms.Label();
            this.txtTosSound = new BraveBex.Controls.BaseTextBox();
            this.LblTosVideo = new System.Windows.Forms.Label();
            this.txtTosVideo = new BraveBex.Controls.BaseTextBox();
            this.lblTosSIP = new System.Windows.Forms.Label();
            this.txtTosSIP = new BraveBex.Controls.BaseTextBox();
            this.lblVlan = new System.Windows.Forms.Label();
            this.cmbVlan = new BraveBex.Controls.BaseComboBox();
            this.lblVlanID = new System.Windows.Forms.Label();
            this.txtVlanId = new BraveBex.Controls.BaseTextBox();
            this.lblVlanPriority = new System.Windows.Forms.Label();
            this.cmbVlanPriorty = new BraveBex.Controls.BaseComboBox();
            this.lineShape1 = new Microsoft.VisualBasic.PowerPacks.LineShape();
            this.shapeContainer1 = new Microsoft.VisualBasic.PowerPacks.ShapeContainer();
            this.SuspendLayout();
            // 
            // lblPacketTitle
            // 
            this.lblPacketTitle.AutoSize = true;
            this.lblPacketTitle.ForeColor = System.Drawing.Color.Blue;
            this.lblPacketTitle.Location = new System.Drawing.Point(24, 20);
            this.lblPacketTitle.Name = "lblPacketTitle";
            this.lblPacketTitle.TabIndex = 0;
            // 
            // lblTosSound
            // 
            this.lblTosSound.AutoSize = true;
            this.lblTosSound.Location = new System.Drawing.Point(49, 50);
            this.lblTosSound.Name = "lblTosSound";
            this.lblTosSound.TabIndex = 1;
            // 
            // txtTosSound
            // 
            this.txtTosSound.Location = new System.Drawing.Point(243, 47);
            this.txtTosSound.Name = "txtTosSound";
            this.txtTosSound.Size = new System.Drawing.Size(80, 19);
            this.txtTosSound.TabIndex = 2;
            // 
            // LblTosVideo
            // 
            this.LblTosVideo.AutoSize = true;
            this.LblTosVideo.Location = new System.Drawing.Point(49, 80);
            this.LblTosVideo.Name = "LblTosVideo";
            this.LblTosVideo.TabIndex = 3;
            // 
            // txtTosVideo
            // 
            this.txtTosVideo.Location = new System.Drawing.Point(243, 77);
            this.txtTosVideo.Name = "txtTosVideo";
            this.txtTosVideo.Size = new System.Drawing.Size(80, 19);
            this.txtTosVideo.TabIndex = 4;
            // 
            // lblTosSIP
            // 
            this.lblTosSIP.AutoSize = true;
            this.lblTosSIP.Location = new System.Drawing.Point(49, 110);
            this.lblTosSIP.Name = "lblTosSIP";
            this.lblTosSIP.TabIndex = 5;
            // 
            // txtTosSIP
            // 
            this.txtTosSIP.Location = new System.Drawing.Point(243, 107);
            this.txtTosSIP.Name = "txtTosSIP";
            this.txtTosSIP.Size = new System.Drawing.Size(80, 19);
            this.txtTosSIP.TabIndex = 6;
            // 
            // lblVlan
            // 
            this.lblVlan.AutoSize = true;
            this.lblVlan.Location = new System.Drawing.Point(49, 140);
            this.lblVlan.Name = "lblVlan";
            this.lblVlan.TabIndex = 7;
            // 
            // cmbVlan
            // 
            this.cmbVlan.Location = new System.Drawing.Point(243, 137);
            this.cmbVlan.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbVlan.Name = "cmbVlan";
            this.cmbVlan.Size = new System.Drawing.Size(150, 20);
            this.cmbVlan.TabIndex = 8;
            // 
            // lblVlanID
            // 
            this.lblVlanID.AutoSize = true;
            this.lblVlanID.Location = new System.Drawing.Point(49, 170);
            this.lblVlanID.Name = "lblVlanID";
            this.lblVlanID.TabIndex = 9;
            // 
            // txtVlanId
            // 
            this.txtVlanId.Location = new System.Drawing.Point(243, 167);
            this.txtVlanId.Name = "txtVlanId";
            this.txtVlanId.Size = new System.Drawing.Size(80, 19);
            this.txtVlanId.TabIndex = 10;
            // 
            // lblVlanPriority
            // 
            this.lblVlanPriority.AutoSize = true;
            this.lblVlanPriority.Location = new System.Drawing.Point(49, 200);
            this.lblVlanPriority.Name = "lblVlanPriority";
            this.lblVlanPriority.TabIndex = 11;
            // 
            // cmbVlanPriorty
            // 
            this.cmbVlanPriorty.Location = new System.Drawing.Point(243, 197);
            this.cmbVlanPriorty.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbVlanPriorty.Name = "cmbVlanPriorty";
            this.cmbVlanPriorty.Size = new System.Drawing.Size(80, 20);
            this.cmbVlanPriorty.TabIndex = 12;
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
            this.shapeContainer1.Size = new System.Drawing.Size(907, 230);
            this.shapeContainer1.TabIndex = 13;
            this.shapeContainer1.TabStop = false;
            // 
            // PriorityPacket
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.LightYellow;
            this.Controls.Add(this.lblPacketTitle);
            this.Controls.Add(this.lblTosSound);
            this.Controls.Add(this.txtTosSound);
            this.Controls.Add(this.LblTosVideo);
            this.Controls.Add(this.txtTosVideo);
            this.Controls.Add(this.lblTosSIP);
            this.Controls.Add(this.txtTosSIP);
            this.Controls.Add(this.lblVlan);
            this.Controls.Add(this.cmbVlan);
            this.Controls.Add(this.lblVlanID);
            this.Controls.Add(this.txtVlanId);
            this.Controls.Add(this.lblVlanPriority);
            this.Controls.Add(this.cmbVlanPriorty);
            this.Controls.Add(this.shapeContainer1);
            this.Name = "PriorityPacket";
            this.Size = new System.Drawing.Size(907, 230);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
        private System.Windows.Forms.Label lblPacketTitle;
        public System.Windows.Forms.Label lblTosSound;
        public BaseTextBox txtTosSound;
        public System.Windows.Forms.Label LblTosVideo;
        public BaseTextBox txtTosVideo;
        public System.Windows.Forms.Label lblTosSIP;
        public BaseTextBox txtTosSIP;
        private System.Windows.Forms.Label lblVlan;
        public BaseComboBox cmbVlan;
        public System.Windows.Forms.Label lblVlanID;
        public BaseTextBox txtVlanId;
        private System.Windows.Forms.Label lblVlanPriority;
        public BaseComboBox cmbVlanPriorty;
        private Microsoft.VisualBasic.PowerPacks.LineShape lineShape1;
        private Microsoft.VisualBasic.PowerPacks.ShapeContainer shapeContainer1;
    }
}
