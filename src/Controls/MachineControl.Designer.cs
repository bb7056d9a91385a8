namespace BraveBex.Controls
{
    partial class MachineControl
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
            if (disposing && (components != null))
            {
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
            this.lblMachineControl = new System.Windows.Forms.Label();
            this.lblMachineControlOutput = new System.Windows.Forms.Label();
            this.llblReShow = new System.Windows.Forms.LinkLabel();
            this.cmbOutInterval = new System.Windows.Forms.ComboBox();
            this.cmbOutIntervalMsec = new System.Windows.Forms.ComboBox();
            this.lblMsec = new System.Windows.Forms.Label();
            this.txtOutIntervalSec = new System.Windows.Forms.TextBox();
            this.lblSec = new System.Windows.Forms.Label();
            this.lblUse = new System.Windows.Forms.Label();
            this.cmbUse = new BraveBex.Controls.BaseComboBox();
            this.txtConnect = new System.Windows.Forms.TextBox();
            this.lineShape1 = new Microsoft.VisualBasic.PowerPacks.LineShape();
            this.lineShape3 = new Microsoft.VisualBasic.PowerPacks.LineShape();
            this.shapeContainer1 = new Microsoft.VisualBasic.PowerPacks.ShapeContainer();
            this.SuspendLayout();
            // 
            // lblMachineControl
            // 
            this.lblMachineControl.AutoSize = true;
            this.lblMachineControl.Font = new System.Drawing.Font("MS UI Gothic", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblMachineControl.ForeColor = System.Drawing.Color.Blue;
            this.lblMachineControl.Location = new System.Drawing.Point(24, 20);
            this.lblMachineControl.Name = "lblMachineControl";
            this.lblMachineControl.Size = new System.Drawing.Size(35, 19);
            this.lblMachineControl.TabIndex = 0;
            this.lblMachineControl.Text = "●機器制御";
            // 
            // lblMachineControlOutput
            // 
            this.lblMachineControlOutput.AutoSize = true;
            this.lblMachineControlOutput.Font = new System.Drawing.Font("MS UI Gothic", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblMachineControlOutput.Location = new System.Drawing.Point(49, 50);
            this.lblMachineControlOutput.Name = "lblMachineControlOutput";
            this.lblMachineControlOutput.Size = new System.Drawing.Size(28, 13);
            this.lblMachineControlOutput.TabIndex = 1;
            this.lblMachineControlOutput.Text = "接点出力";
            // 
            // llblReShow
            // 
            this.llblReShow.AutoSize = true;
            this.llblReShow.Location = new System.Drawing.Point(57, 80);
            this.llblReShow.Name = "llblReShow";
            this.llblReShow.Size = new System.Drawing.Size(91, 12);
            this.llblReShow.TabIndex = 2;
            this.llblReShow.Text = "出力時間指定方式(再表示)";
            // 
            // cmbOutInterval
            // 
            this.cmbOutInterval.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbOutInterval.FormattingEnabled = true;
            this.cmbOutInterval.Location = new System.Drawing.Point(300, 77);
            this.cmbOutInterval.Name = "cmbOutInterval";
            this.cmbOutInterval.Size = new System.Drawing.Size(200, 20);
            this.cmbOutInterval.TabIndex = 3;
            // 
            // cmbOutIntervalMsec
            // 
            this.cmbOutIntervalMsec.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbOutIntervalMsec.FormattingEnabled = true;
            this.cmbOutIntervalMsec.Location = new System.Drawing.Point(300, 107);
            this.cmbOutIntervalMsec.Name = "cmbOutIntervalMsec";
            this.cmbOutIntervalMsec.Size = new System.Drawing.Size(100, 20);
            this.cmbOutIntervalMsec.TabIndex = 4;
            // 
            // lblMsec
            // 
            this.lblMsec.AutoSize = true;
            this.lblMsec.Location = new System.Drawing.Point(405, 110);
            this.lblMsec.Name = "lblMsec";
            this.lblMsec.Size = new System.Drawing.Size(21, 12);
            this.lblMsec.TabIndex = 5;
            this.lblMsec.Text = "ﾐﾘ秒";
            // 
            // txtOutIntervalSec
            // 
            this.txtOutIntervalSec.Location = new System.Drawing.Point(300, 107);
            this.txtOutIntervalSec.Name = "txtOutIntervalSec";
            this.txtOutIntervalSec.Size = new System.Drawing.Size(100, 19);
            this.txtOutIntervalSec.TabIndex = 6;
            // 
            // lblSec
            // 
            this.lblSec.AutoSize = true;
            this.lblSec.Location = new System.Drawing.Point(405, 110);
            this.lblSec.Name = "lblSec";
            this.lblSec.Size = new System.Drawing.Size(10, 12);
            this.lblSec.TabIndex = 7;
            this.lblSec.Text = "秒";
            // 
            // lblUse
            // 
            this.lblUse.AutoSize = true;
            this.lblUse.Location = new System.Drawing.Point(57, 140);
            this.lblUse.Name = "lblUse";
            this.lblUse.Size = new System.Drawing.Size(28, 12);
            this.lblUse.TabIndex = 8;
            this.lblUse.Text = "使用用途";
            // 
            // cmbUse
            // 
            this.cmbUse.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbUse.FormattingEnabled = true;
            this.cmbUse.KeyName = "";
            this.cmbUse.Location = new System.Drawing.Point(300, 137);
            this.cmbUse.Name = "cmbUse";
            this.cmbUse.Size = new System.Drawing.Size(200, 20);
            this.cmbUse.TabIndex = 9;
            // 
            // txtConnect
            // 
            this.txtConnect.Location = new System.Drawing.Point(300, 167);
            this.txtConnect.Name = "txtConnect";
            this.txtConnect.Size = new System.Drawing.Size(200, 19);
            this.txtConnect.TabIndex = 10;
            // 
            // lineShape1
            // 
            this.lineShape1.BorderColor = System.Drawing.Color.Blue;
            this.lineShape1.Name = "lineShape1";
            this.lineShape1.X1 = 70;
            this.lineShape1.X2 = 813;
            this.lineShape1.Y1 = 29;
            this.lineShape1.Y2 = 29;
            // 
            // lineShape3
            // 
            this.lineShape3.BorderColor = System.Drawing.Color.Black;
            this.lineShape3.BorderStyle = System.Drawing.Drawing2D.DashStyle.Dash;
            this.lineShape3.Name = "lineShape3";
            this.lineShape3.X1 = 80;
            this.lineShape3.X2 = 813;
            this.lineShape3.Y1 = 57;
            this.lineShape3.Y2 = 57;
            // 
            // shapeContainer1
            // 
            this.shapeContainer1.Location = new System.Drawing.Point(0, 0);
            this.shapeContainer1.Margin = new System.Windows.Forms.Padding(0);
            this.shapeContainer1.Name = "shapeContainer1";
            this.shapeContainer1.Shapes.AddRange(new Microsoft.VisualBasic.PowerPacks.Shape[] {
            this.lineShape1,
            this.lineShape3});
            this.shapeContainer1.Size = new System.Drawing.Size(814, 195);
            this.shapeContainer1.TabIndex = 11;
            this.shapeContainer1.TabStop = false;
            // 
            // MachineControl
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.LightYellow;
            this.Controls.Add(this.txtConnect);
            this.Controls.Add(this.cmbUse);
            this.Controls.Add(this.lblUse);
            this.Controls.Add(this.lblSec);
            this.Controls.Add(this.txtOutIntervalSec);
            this.Controls.Add(this.lblMsec);
            this.Controls.Add(this.cmbOutIntervalMsec);
            this.Controls.Add(this.cmbOutInterval);
            this.Controls.Add(this.llblReShow);
            this.Controls.Add(this.lblMachineControlOutput);
            this.Controls.Add(this.lblMachineControl);
            this.Controls.Add(this.shapeContainer1);
            this.Name = "MachineControl";
            this.Size = new System.Drawing.Size(814, 195);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label lblMachineControl;
        private System.Windows.Forms.Label lblMachineControlOutput;
        public System.Windows.Forms.LinkLabel llblReShow;
        public System.Windows.Forms.ComboBox cmbOutInterval;
        public System.Windows.Forms.ComboBox cmbOutIntervalMsec;
        public System.Windows.Forms.Label lblMsec;
        public System.Windows.Forms.TextBox txtOutIntervalSec;
        public System.Windows.Forms.Label lblSec;
        private System.Windows.Forms.Label lblUse;
        public BraveBex.Controls.BaseComboBox cmbUse;
        public System.Windows.Forms.TextBox txtConnect;
        private Microsoft.VisualBasic.PowerPacks.LineShape lineShape1;
        private Microsoft.VisualBasic.PowerPacks.LineShape lineShape3;
        private Microsoft.VisualBasic.PowerPacks.ShapeContainer shapeContainer1;
    }
}
