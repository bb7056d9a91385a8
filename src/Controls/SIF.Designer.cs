namespace BraveBex.Controls
{
    partial class SIF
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
            this.lblSIF = new System.Windows.Forms.Label();
            this.lblSifText1 = new System.Windows.Forms.Label();
            this.panel1 = new System.Windows.Forms.Panel();
            this.rbOn = new System.Windows.Forms.RadioButton();
            this.rbOff = new System.Windows.Forms.RadioButton();
            this.lblSifIni = new System.Windows.Forms.Label();
            this.txtSifIniFile = new System.Windows.Forms.TextBox();
            this.btnRefIni = new System.Windows.Forms.Button();
            this.btnUploadIni = new System.Windows.Forms.Button();
            this.btnDownloadIni = new System.Windows.Forms.Button();
            this.lblSifConfIni = new System.Windows.Forms.Label();
            this.txtSifConfIniFile = new System.Windows.Forms.TextBox();
            this.btnRefConf = new System.Windows.Forms.Button();
            this.btnUploadConf = new System.Windows.Forms.Button();
            this.btnDownloadConf = new System.Windows.Forms.Button();
            this.lineShape1 = new Microsoft.VisualBasic.PowerPacks.LineShape();
            this.shapeContainer1 = new Microsoft.VisualBasic.PowerPacks.ShapeContainer();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // lblSIF
            // 
            this.lblSIF.AutoSize = true;
            this.lblSIF.Font = new System.Drawing.Font("MS UI Gothic", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblSIF.ForeColor = System.Drawing.Color.Blue;
            this.lblSIF.Location = new System.Drawing.Point(24, 20);
            this.lblSIF.Name = "lblSIF";
            this.lblSIF.Size = new System.Drawing.Size(28, 19);
            this.lblSIF.TabIndex = 0;
            this.lblSIF.Text = "●SIF";
            // 
            // lblSifText1
            // 
            this.lblSifText1.AutoSize = true;
            this.lblSifText1.Location = new System.Drawing.Point(57, 55);
            this.lblSifText1.Name = "lblSifText1";
            this.lblSifText1.Size = new System.Drawing.Size(35, 12);
            this.lblSifText1.TabIndex = 1;
            this.lblSifText1.Text = "SIF機能";
            // 
            // panel1
            // 
            this.panel1.Location = new System.Drawing.Point(297, 49);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(300, 23);
            this.panel1.TabIndex = 2;
            this.panel1.Controls.Add(this.rbOff);
            this.panel1.Controls.Add(this.rbOn);
            // 
            // rbOn
            // 
            this.rbOn.AutoSize = true;
            this.rbOn.Location = new System.Drawing.Point(3, 3);
            this.rbOn.Name = "rbOn";
            this.rbOn.Size = new System.Drawing.Size(28, 16);
            this.rbOn.TabIndex = 0;
            this.rbOn.Text = "使用する";
            this.rbOn.UseVisualStyleBackColor = true;
            // 
            // rbOff
            // 
            this.rbOff.AutoSize = true;
            this.rbOff.Location = new System.Drawing.Point(150, 3);
            this.rbOff.Name = "rbOff";
            this.rbOff.Size = new System.Drawing.Size(35, 16);
            this.rbOff.TabIndex = 1;
            this.rbOff.Text = "使用しない";
            this.rbOff.UseVisualStyleBackColor = true;
            // 
            // lblSifIni
            // 
            this.lblSifIni.AutoSize = true;
            this.lblSifIni.Location = new System.Drawing.Point(57, 88);
            this.lblSifIni.Name = "lblSifIni";
            this.lblSifIni.Size = new System.Drawing.Size(49, 12);
            this.lblSifIni.TabIndex = 3;
            this.lblSifIni.Text = "SIFファイル";
            // 
            // txtSifIniFile
            // 
            this.txtSifIniFile.Location = new System.Drawing.Point(57, 106);
            this.txtSifIniFile.Name = "txtSifIniFile";
            this.txtSifIniFile.Size = new System.Drawing.Size(420, 19);
            this.txtSifIniFile.TabIndex = 4;
            // 
            // btnRefIni
            // 
            this.btnRefIni.Location = new System.Drawing.Point(485, 104);
            this.btnRefIni.Name = "btnRefIni";
            this.btnRefIni.Size = new System.Drawing.Size(90, 23);
            this.btnRefIni.TabIndex = 5;
            this.btnRefIni.Text = "参照";
            this.btnRefIni.UseVisualStyleBackColor = true;
            // 
            // btnUploadIni
            // 
            this.btnUploadIni.Location = new System.Drawing.Point(580, 104);
            this.btnUploadIni.Name = "btnUploadIni";
            this.btnUploadIni.Size = new System.Drawing.Size(100, 23);
            this.btnUploadIni.TabIndex = 6;
            this.btnUploadIni.Text = "アップロード";
            this.btnUploadIni.UseVisualStyleBackColor = true;
            // 
            // btnDownloadIni
            // 
            this.btnDownloadIni.Location = new System.Drawing.Point(685, 104);
            this.btnDownloadIni.Name = "btnDownloadIni";
            this.btnDownloadIni.Size = new System.Drawing.Size(100, 23);
            this.btnDownloadIni.TabIndex = 7;
            this.btnDownloadIni.Text = "ダウンロード";
            this.btnDownloadIni.UseVisualStyleBackColor = true;
            // 
            // lblSifConfIni
            // 
            this.lblSifConfIni.AutoSize = true;
            this.lblSifConfIni.Location = new System.Drawing.Point(57, 138);
            this.lblSifConfIni.Name = "lblSifConfIni";
            this.lblSifConfIni.Size = new System.Drawing.Size(63, 12);
            this.lblSifConfIni.TabIndex = 8;
            this.lblSifConfIni.Text = "パラメータファイル";
            // 
            // txtSifConfIniFile
            // 
            this.txtSifConfIniFile.Location = new System.Drawing.Point(57, 156);
            this.txtSifConfIniFile.Name = "txtSifConfIniFile";
            this.txtSifConfIniFile.Size = new System.Drawing.Size(420, 19);
            this.txtSifConfIniFile.TabIndex = 9;
            // 
            // btnRefConf
            // 
            this.btnRefConf.Location = new System.Drawing.Point(485, 154);
            this.btnRefConf.Name = "btnRefConf";
            this.btnRefConf.Size = new System.Drawing.Size(90, 23);
            this.btnRefConf.TabIndex = 10;
            this.btnRefConf.Text = "参照";
            this.btnRefConf.UseVisualStyleBackColor = true;
            // 
            // btnUploadConf
            // 
            this.btnUploadConf.Location = new System.Drawing.Point(580, 154);
            this.btnUploadConf.Name = "btnUploadConf";
            this.btnUploadConf.Size = new System.Drawing.Size(100, 23);
            this.btnUploadConf.TabIndex = 11;
            this.btnUploadConf.Text = "アップロード";
            this.btnUploadConf.UseVisualStyleBackColor = true;
            // 
            // btnDownloadConf
            // 
            this.btnDownloadConf.Location = new System.Drawing.Point(685, 154);
            this.btnDownloadConf.Name = "btnDownloadConf";
            this.btnDownloadConf.Size = new System.Drawing.Size(100, 23);
            this.btnDownloadConf.TabIndex = 12;
            this.btnDownloadConf.Text = "ダウンロード";
            this.btnDownloadConf.UseVisualStyleBackColor = true;
            // 
            // lineShape1
            // 
            this.lineShape1.BorderColor = System.Drawing.Color.Blue;
            this.lineShape1.Name = "lineShape1";
            this.lineShape1.X1 = 30;
            this.lineShape1.X2 = 813;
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
            this.shapeContainer1.Size = new System.Drawing.Size(814, 195);
            this.shapeContainer1.TabIndex = 13;
            this.shapeContainer1.TabStop = false;
            // 
            // SIF
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.LightYellow;
            this.Controls.Add(this.btnDownloadConf);
            this.Controls.Add(this.btnUploadConf);
            this.Controls.Add(this.btnRefConf);
            this.Controls.Add(this.txtSifConfIniFile);
            this.Controls.Add(this.lblSifConfIni);
            this.Controls.Add(this.btnDownloadIni);
            this.Controls.Add(this.btnUploadIni);
            this.Controls.Add(this.btnRefIni);
            this.Controls.Add(this.txtSifIniFile);
            this.Controls.Add(this.lblSifIni);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.lblSifText1);
            this.Controls.Add(this.lblSIF);
            this.Controls.Add(this.shapeContainer1);
            this.Name = "SIF";
            this.Size = new System.Drawing.Size(814, 195);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label lblSIF;
        private System.Windows.Forms.Label lblSifText1;
        private System.Windows.Forms.Panel panel1;
        public System.Windows.Forms.RadioButton rbOn;
        public System.Windows.Forms.RadioButton rbOff;
        private System.Windows.Forms.Label lblSifIni;
        public System.Windows.Forms.TextBox txtSifIniFile;
        public System.Windows.Forms.Button btnRefIni;
        public System.Windows.Forms.Button btnUploadIni;
        public System.Windows.Forms.Button btnDownloadIni;
        private System.Windows.Forms.Label lblSifConfIni;
        public System.Windows.Forms.TextBox txtSifConfIniFile;
        public System.Windows.Forms.Button btnRefConf;
        public System.Windows.Forms.Button btnUploadConf;
        public System.Windows.Forms.Button btnDownloadConf;
        private Microsoft.VisualBasic.PowerPacks.LineShape lineShape1;
        private Microsoft.VisualBasic.PowerPacks.ShapeContainer shapeContainer1;
    }
}
