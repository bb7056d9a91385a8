namespace BraveBex.Controls
{
    /// <summary>
    /// ドアホン音声アンプ出力専用行を表すコントロール
    /// </summary>
    public partial class DoorphoneSoundAnp : System.Windows.Forms.UserControl
    {
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 使用されているリソースをすべてクリーンアップします。
        /// </summary>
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
            this.lblDoorphoneSoundAnp = new System.Windows.Forms.Label();
            this.lineShape1 = new Microsoft.VisualBasic.PowerPacks.LineShape();
            this.shapeContainer1 = new Microsoft.VisualBasic.PowerPacks.ShapeContainer();
            this.lineShape3 = new Microsoft.VisualBasic.PowerPacks.LineShape();
            this.lblDoorphoneSoundAnpSpeaker = new System.Windows.Forms.Label();
            this.panel1 = new System.Windows.Forms.Panel();
            this.rbSpeakerAnp = new System.Windows.Forms.RadioButton();
            this.rbAnp = new System.Windows.Forms.RadioButton();
            this.rbSpeaker = new System.Windows.Forms.RadioButton();
            this.llblReShow = new System.Windows.Forms.LinkLabel();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // lblDoorphoneSoundAnp
            // 
            this.lblDoorphoneSoundAnp.AutoSize = true;
            this.lblDoorphoneSoundAnp.Font = new System.Drawing.Font("MS UI Gothic", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblDoorphoneSoundAnp.ForeColor = System.Drawing.Color.Blue;
            this.lblDoorphoneSoundAnp.Location = new System.Drawing.Point(24, 20);
            this.lblDoorphoneSoundAnp.Name = "lblDoorphoneSoundAnp";
            this.lblDoorphoneSoundAnp.Size = new System.Drawing.Size(190, 19);
            this.lblDoorphoneSoundAnp.TabIndex = 272;
            this.lblDoorphoneSoundAnp.Text = "●ﾄﾞｱﾎﾝ音声ｱﾝﾌﾟ出力";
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
            // shapeContainer1
            // 
            this.shapeContainer1.Location = new System.Drawing.Point(0, 0);
            this.shapeContainer1.Margin = new System.Windows.Forms.Padding(0);
            this.shapeContainer1.Name = "shapeContainer1";
            this.shapeContainer1.Shapes.AddRange(new Microsoft.VisualBasic.PowerPacks.Shape[] {
            this.lineShape3,
            this.lineShape1});
            this.shapeContainer1.Size = new System.Drawing.Size(814, 188);
            this.shapeContainer1.TabIndex = 273;
            this.shapeContainer1.TabStop = false;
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
            // lblDoorphoneSoundAnpSpeaker
            // 
            this.lblDoorphoneSoundAnpSpeaker.AutoSize = true;
            this.lblDoorphoneSoundAnpSpeaker.Font = new System.Drawing.Font("MS UI Gothic", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblDoorphoneSoundAnpSpeaker.Location = new System.Drawing.Point(49, 50);
            this.lblDoorphoneSoundAnpSpeaker.Name = "lblDoorphoneSoundAnpSpeaker";
            this.lblDoorphoneSoundAnpSpeaker.Size = new System.Drawing.Size(304, 13);
            this.lblDoorphoneSoundAnpSpeaker.TabIndex = 406;
            this.lblDoorphoneSoundAnpSpeaker.Text = "ﾄﾞｱﾎﾝの音声をｱﾝﾌﾟを使用してｽﾋﾟｰｶｰから出力する";
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.rbSpeakerAnp);
            this.panel1.Controls.Add(this.rbAnp);
            this.panel1.Controls.Add(this.rbSpeaker);
            this.panel1.Enabled = false;
            this.panel1.Location = new System.Drawing.Point(389, 87);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(425, 97);
            this.panel1.TabIndex = 1;
            // 
            // rbSpeakerAnp
            // 
            this.rbSpeakerAnp.CheckAlign = System.Drawing.ContentAlignment.TopLeft;
            this.rbSpeakerAnp.Location = new System.Drawing.Point(3, 57);
            this.rbSpeakerAnp.Name = "rbSpeakerAnp";
            this.rbSpeakerAnp.Size = new System.Drawing.Size(419, 40);
            this.rbSpeakerAnp.TabIndex = 2;
            this.rbSpeakerAnp.Text = "通話は本体ｽﾋﾟｰｶｰ､ﾍﾟｰｼﾞﾝｸﾞはﾍﾟｰｼﾞﾝｸﾞｱﾝﾌﾟ端子出力 ";
            this.rbSpeakerAnp.TextAlign = System.Drawing.ContentAlignment.TopLeft;
            this.rbSpeakerAnp.UseVisualStyleBackColor = true;
            // 
            // rbAnp
            // 
            this.rbAnp.AutoSize = true;
            this.rbAnp.Location = new System.Drawing.Point(3, 35);
            this.rbAnp.Name = "rbAnp";
            this.rbAnp.Size = new System.Drawing.Size(229, 16);
            this.rbAnp.TabIndex = 1;
            this.rbAnp.Text = "通話･ﾍﾟｰｼﾞﾝｸﾞともﾍﾟｰｼﾞﾝｸﾞｱﾝﾌﾟ端子出力";
            this.rbAnp.UseVisualStyleBackColor = true;
            // 
            // rbSpeaker
            // 
            this.rbSpeaker.AutoSize = true;
            this.rbSpeaker.Checked = true;
            this.rbSpeaker.Location = new System.Drawing.Point(3, 13);
            this.rbSpeaker.Name = "rbSpeaker";
            this.rbSpeaker.Size = new System.Drawing.Size(177, 16);
            this.rbSpeaker.TabIndex = 0;
            this.rbSpeaker.TabStop = true;
            this.rbSpeaker.Text = "通話･ﾍﾟｰｼﾞﾝｸﾞとも本体ｽﾋﾟｰｶｰ";
            this.rbSpeaker.UseVisualStyleBackColor = true;
            // 
            // llblReShow
            // 
            this.llblReShow.AutoSize = true;
            this.llblReShow.Location = new System.Drawing.Point(57, 80);
            this.llblReShow.Name = "llblReShow";
            this.llblReShow.Size = new System.Drawing.Size(121, 12);
            this.llblReShow.TabIndex = 0;
            this.llblReShow.TabStop = true;
            this.llblReShow.Text = "音声出力選択(再表示)";
            // 
            // DoorphoneSoundAnp
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.LightYellow;
            this.Controls.Add(this.llblReShow);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.lblDoorphoneSoundAnpSpeaker);
            this.Controls.Add(this.lblDoorphoneSoundAnp);
            this.Controls.Add(this.shapeContainer1);
            this.Name = "DoorphoneSoundAnp";
            this.Size = new System.Drawing.Size(814, 188);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label lblDoorphoneSoundAnp;
        private Microsoft.VisualBasic.PowerPacks.LineShape lineShape1;
        private Microsoft.VisualBasic.PowerPacks.ShapeContainer shapeContainer1;
        private Microsoft.VisualBasic.PowerPacks.LineShape lineShape3;
        private System.Windows.Forms.Label lblDoorphoneSoundAnpSpeaker;
        public System.Windows.Forms.RadioButton rbSpeakerAnp;
        public System.Windows.Forms.RadioButton rbAnp;
        public System.Windows.Forms.RadioButton rbSpeaker;
        public System.Windows.Forms.LinkLabel llblReShow;
        public System.Windows.Forms.Panel panel1;
    }
}
