namespace BraveBex.Dialogs
{
    partial class NetworkCameraEventRegistration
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
            this.lblNwCamList = new System.Windows.Forms.Label();
            this.gdCamera = new BraveBex.Controls.BaseGrid();
            this.btnGet = new System.Windows.Forms.Button();
            this.lblText2 = new System.Windows.Forms.Label();
            this.lblEventList = new System.Windows.Forms.Label();
            this.gdEvent = new BraveBex.Controls.BaseGrid();
            this.lblText3 = new System.Windows.Forms.Label();
            this.lblTermList = new System.Windows.Forms.Label();
            this.gdTerminal = new BraveBex.Controls.BaseGrid();
            this.btnRegist = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.gdCamera)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gdEvent)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gdTerminal)).BeginInit();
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
            this.shcTitle.Size = new System.Drawing.Size(790, 630);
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
            this.lblTitle.Text = "ﾈｯﾄﾜｰｸｶﾒﾗｲﾍﾞﾝﾄ登録";
            // 
            // lblText1
            // 
            this.lblText1.AutoSize = true;
            this.lblText1.Location = new System.Drawing.Point(12, 72);
            this.lblText1.Name = "lblText1";
            this.lblText1.Size = new System.Drawing.Size(196, 12);
            this.lblText1.TabIndex = 2;
            this.lblText1.Text = "ｲﾍﾞﾝﾄを取得するﾈｯﾄﾜｰｸｶﾒﾗを選択してください";
            // 
            // lblNwCamList
            // 
            this.lblNwCamList.BackColor = System.Drawing.Color.AliceBlue;
            this.lblNwCamList.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblNwCamList.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblNwCamList.Location = new System.Drawing.Point(14, 92);
            this.lblNwCamList.Name = "lblNwCamList";
            this.lblNwCamList.Size = new System.Drawing.Size(363, 20);
            this.lblNwCamList.TabIndex = 3;
            this.lblNwCamList.Text = "ﾈｯﾄﾜｰｸｶﾒﾗList";
            this.lblNwCamList.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // gdCamera
            // 
            this.gdCamera.AllowDragging = C1.Win.C1FlexGrid.AllowDraggingEnum.None;
            this.gdCamera.Location = new System.Drawing.Point(14, 111);
            this.gdCamera.Name = "gdCamera";
            this.gdCamera.Rows.Count = 1;
            this.gdCamera.Rows.DefaultSize = 18;
            this.gdCamera.Rows.Fixed = 1;
            this.gdCamera.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.gdCamera.Size = new System.Drawing.Size(363, 160);
            this.gdCamera.TabIndex = 4;
            // 
            // btnGet
            // 
            this.btnGet.Location = new System.Drawing.Point(14, 277);
            this.btnGet.Name = "btnGet";
            this.btnGet.Size = new System.Drawing.Size(120, 28);
            this.btnGet.TabIndex = 5;
            this.btnGet.Text = "取得";
            this.btnGet.UseVisualStyleBackColor = true;
            // 
            // lblText2
            // 
            this.lblText2.AutoSize = true;
            this.lblText2.Location = new System.Drawing.Point(398, 72);
            this.lblText2.Name = "lblText2";
            this.lblText2.Size = new System.Drawing.Size(126, 12);
            this.lblText2.TabIndex = 6;
            this.lblText2.Text = "登録するｲﾍﾞﾝﾄを選択してください";
            // 
            // lblEventList
            // 
            this.lblEventList.BackColor = System.Drawing.Color.AliceBlue;
            this.lblEventList.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblEventList.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblEventList.Location = new System.Drawing.Point(400, 92);
            this.lblEventList.Name = "lblEventList";
            this.lblEventList.Size = new System.Drawing.Size(374, 20);
            this.lblEventList.TabIndex = 7;
            this.lblEventList.Text = "ｲﾍﾞﾝﾄList";
            this.lblEventList.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // gdEvent
            // 
            this.gdEvent.AllowDragging = C1.Win.C1FlexGrid.AllowDraggingEnum.None;
            this.gdEvent.Location = new System.Drawing.Point(400, 111);
            this.gdEvent.Name = "gdEvent";
            this.gdEvent.Rows.Count = 1;
            this.gdEvent.Rows.DefaultSize = 18;
            this.gdEvent.Rows.Fixed = 1;
            this.gdEvent.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.gdEvent.Size = new System.Drawing.Size(374, 194);
            this.gdEvent.TabIndex = 8;
            // 
            // lblText3
            // 
            this.lblText3.AutoSize = true;
            this.lblText3.Location = new System.Drawing.Point(12, 320);
            this.lblText3.Name = "lblText3";
            this.lblText3.Size = new System.Drawing.Size(147, 12);
            this.lblText3.TabIndex = 9;
            this.lblText3.Text = "ｲﾍﾞﾝﾄを登録する端末を選択してください";
            // 
            // lblTermList
            // 
            this.lblTermList.BackColor = System.Drawing.Color.AliceBlue;
            this.lblTermList.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblTermList.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblTermList.Location = new System.Drawing.Point(14, 340);
            this.lblTermList.Name = "lblTermList";
            this.lblTermList.Size = new System.Drawing.Size(760, 20);
            this.lblTermList.TabIndex = 10;
            this.lblTermList.Text = "端末List";
            this.lblTermList.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // gdTerminal
            // 
            this.gdTerminal.AllowDragging = C1.Win.C1FlexGrid.AllowDraggingEnum.None;
            this.gdTerminal.Location = new System.Drawing.Point(14, 359);
            this.gdTerminal.Name = "gdTerminal";
            this.gdTerminal.Rows.Count = 1;
            this.gdTerminal.Rows.DefaultSize = 18;
            this.gdTerminal.Rows.Fixed = 1;
            this.gdTerminal.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.gdTerminal.Size = new System.Drawing.Size(760, 200);
            this.gdTerminal.TabIndex = 11;
            // 
            // btnRegist
            // 
            this.btnRegist.Location = new System.Drawing.Point(585, 575);
            this.btnRegist.Name = "btnRegist";
            this.btnRegist.Size = new System.Drawing.Size(91, 40);
            this.btnRegist.TabIndex = 12;
            this.btnRegist.Text = "登録";
            this.btnRegist.UseVisualStyleBackColor = true;
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(682, 575);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(91, 40);
            this.btnCancel.TabIndex = 13;
            this.btnCancel.Text = "ｷｬﾝｾﾙ";
            this.btnCancel.UseVisualStyleBackColor = true;
            // 
            // NetworkCameraEventRegistration
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(790, 630);
            this.Controls.Add(this.lblTitle);
            this.Controls.Add(this.lblText1);
            this.Controls.Add(this.lblNwCamList);
            this.Controls.Add(this.gdCamera);
            this.Controls.Add(this.btnGet);
            this.Controls.Add(this.lblText2);
            this.Controls.Add(this.lblEventList);
            this.Controls.Add(this.gdEvent);
            this.Controls.Add(this.lblText3);
            this.Controls.Add(this.lblTermList);
            this.Controls.Add(this.gdTerminal);
            this.Controls.Add(this.btnRegist);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.shcTitle);
            this.Name = "NetworkCameraEventRegistration";
            this.Text = "NetworkCameraEventRegistration";
            ((System.ComponentModel.ISupportInitialize)(this.gdCamera)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gdEvent)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gdTerminal)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private Microsoft.VisualBasic.PowerPacks.RectangleShape rctTitle;
        private Microsoft.VisualBasic.PowerPacks.ShapeContainer shcTitle;
        private System.Windows.Forms.Label lblTitle;
        private System.Windows.Forms.Label lblText1;
        private System.Windows.Forms.Label lblNwCamList;
        private BraveBex.Controls.BaseGrid gdCamera;
        private System.Windows.Forms.Button btnGet;
        private System.Windows.Forms.Label lblText2;
        private System.Windows.Forms.Label lblEventList;
        private BraveBex.Controls.BaseGrid gdEvent;
        private System.Windows.Forms.Label lblText3;
        private System.Windows.Forms.Label lblTermList;
        private BraveBex.Controls.BaseGrid gdTerminal;
        private System.Windows.Forms.Button btnRegist;
        private System.Windows.Forms.Button btnCancel;
    }
}
