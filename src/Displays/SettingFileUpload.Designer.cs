using Microsoft.VisualBasic.PowerPacks;

namespace BraveBex.Displays
{
    partial class SettingFileUpload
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

        #region コンポーネント デザイナで生成されたコード

        /// <summary>
        /// デザイナ サポートに必要なメソッドです。このメソッドの内容を
        /// コード エディタで変更しないでください。
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SettingFileUpload));
            this.rctTitle = new Microsoft.VisualBasic.PowerPacks.RectangleShape();
            this.shcTitle = new Microsoft.VisualBasic.PowerPacks.ShapeContainer();
            this.lblTitle = new System.Windows.Forms.Label();
            this.lblSelect = new System.Windows.Forms.Label();
            this.lblTerList = new System.Windows.Forms.Label();
            this.btnUpload = new System.Windows.Forms.Button();
            this.cmbDeviceType = new System.Windows.Forms.ComboBox();
            this.lblSelectKind = new System.Windows.Forms.Label();
            this.btnAllSelect = new System.Windows.Forms.Button();
            this.btnAllRelease = new System.Windows.Forms.Button();
            this.gdUpload = new BraveBex.Controls.BaseGrid();
            ((System.ComponentModel.ISupportInitialize)(this.gdUpload)).BeginInit();
            this.SuspendLayout();
            // 
            // rctTitle
            // 
            this.rctTitle.BorderColor = System.Drawing.Color.DarkOrange;
            this.rctTitle.BorderWidth = 2;
            this.rctTitle.Location = new System.Drawing.Point(14, 16);
            this.rctTitle.Name = "Rect2";
            this.rctTitle.Size = new System.Drawing.Size(757, 45);
            // 
            // shcTitle
            // 
            this.shcTitle.Location = new System.Drawing.Point(0, 0);
            this.shcTitle.Margin = new System.Windows.Forms.Padding(0);
            this.shcTitle.Name = "shcTitle";
            this.shcTitle.Shapes.AddRange(new Microsoft.VisualBasic.PowerPacks.Shape[] {
            this.rctTitle});
            this.shcTitle.Size = new System.Drawing.Size(795, 582);
            this.shcTitle.TabIndex = 0;
            this.shcTitle.TabStop = false;
            // 
            // lblTitle
            // 
            this.lblTitle.Font = new System.Drawing.Font("MS UI Gothic", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblTitle.Location = new System.Drawing.Point(15, 17);
            this.lblTitle.Name = "lblTitle";
            this.lblTitle.Size = new System.Drawing.Size(755, 43);
            this.lblTitle.TabIndex = 8;
            this.lblTitle.Text = "設定ﾌｧｲﾙのｱｯﾌﾟﾛｰﾄﾞ";
            this.lblTitle.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblSelect
            // 
            this.lblSelect.AutoSize = true;
            this.lblSelect.Location = new System.Drawing.Point(12, 85);
            this.lblSelect.Name = "lblSelect";
            this.lblSelect.Size = new System.Drawing.Size(124, 12);
            this.lblSelect.TabIndex = 9;
            this.lblSelect.Text = "ｱｯﾌﾟﾛｰﾄﾞ対象機器選択";
            // 
            // lblTerList
            // 
            this.lblTerList.BackColor = System.Drawing.Color.AliceBlue;
            this.lblTerList.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblTerList.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblTerList.Location = new System.Drawing.Point(14, 106);
            this.lblTerList.Name = "lblTerList";
            this.lblTerList.Size = new System.Drawing.Size(742, 20);
            this.lblTerList.TabIndex = 12;
            this.lblTerList.Text = "端末List";
            this.lblTerList.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // btnUpload
            //
            this.btnUpload.Location = new System.Drawing.Point(616, 460);
            this.btnUpload.Name = "btnUpload";
            this.btnUpload.Size = new System.Drawing.Size(156, 40);
            this.btnUpload.TabIndex = 17;
            this.btnUpload.Text = "ｱｯﾌﾟﾛｰﾄﾞ開始";
            this.btnUpload.UseVisualStyleBackColor = true;
            // 
            // cmbDeviceType
            // 
            this.cmbDeviceType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbDeviceType.FormattingEnabled = true;
            this.cmbDeviceType.Location = new System.Drawing.Point(14, 413);
            this.cmbDeviceType.Name = "cmbDeviceType";
            this.cmbDeviceType.Size = new System.Drawing.Size(216, 20);
            this.cmbDeviceType.TabIndex = 13;
            // 
            // lblSelectKind
            // 
            this.lblSelectKind.AutoSize = true;
            this.lblSelectKind.Location = new System.Drawing.Point(12, 396);
            this.lblSelectKind.Name = "lblSelectKind";
            this.lblSelectKind.Size = new System.Drawing.Size(180, 12);
            this.lblSelectKind.TabIndex = 14;
            this.lblSelectKind.Text = "一括選択する機種を選択してください";
            // 
            // btnAllSelect
            // 
            this.btnAllSelect.Location = new System.Drawing.Point(236, 411);
            this.btnAllSelect.Name = "btnAllSelect";
            this.btnAllSelect.Size = new System.Drawing.Size(99, 23);
            this.btnAllSelect.TabIndex = 15;
            this.btnAllSelect.Text = "一括選択";
            this.btnAllSelect.UseVisualStyleBackColor = true;
            // 
            // btnAllRelease
            // 
            this.btnAllRelease.Location = new System.Drawing.Point(341, 411);
            this.btnAllRelease.Name = "btnAllRelease";
            this.btnAllRelease.Size = new System.Drawing.Size(165, 23);
            this.btnAllRelease.TabIndex = 16;
            this.btnAllRelease.Text = "一括解除";
            this.btnAllRelease.UseVisualStyleBackColor = true;
            // 
            // gdUpload
            // 
            this.gdUpload.AllowDragging = C1.Win.C1FlexGrid.AllowDraggingEnum.None;
            this.gdUpload.AllowMerging = C1.Win.C1FlexGrid.AllowMergingEnum.FixedOnly;
            this.gdUpload.AutoClipboard = true;
            this.gdUpload.ColumnInfo = "0,0,0,0,0,90,Columns:";
            this.gdUpload.Location = new System.Drawing.Point(14, 125);
            this.gdUpload.Name = "gdUpload";
            this.gdUpload.Rows.Count = 2;
            this.gdUpload.Rows.DefaultSize = 18;
            this.gdUpload.Rows.Fixed = 2;
            this.gdUpload.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.gdUpload.ScrollOptions = C1.Win.C1FlexGrid.ScrollFlags.DelayedScroll;
            this.gdUpload.Size = new System.Drawing.Size(762, 256);
            this.gdUpload.StyleInfo = resources.GetString("gdUpload.StyleInfo");
            this.gdUpload.TabIndex = 4;
            // 
            // SettingFileUpload
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(795, 582);
            this.Controls.Add(this.btnAllRelease);
            this.Controls.Add(this.btnAllSelect);
            this.Controls.Add(this.lblSelectKind);
            this.Controls.Add(this.cmbDeviceType);
            this.Controls.Add(this.btnUpload);
            this.Controls.Add(this.lblSelect);
            this.Controls.Add(this.lblTitle);
            this.Controls.Add(this.lblTerList);
            this.Controls.Add(this.gdUpload);
            this.Controls.Add(this.shcTitle);
            this.Name = "SettingFileUpload";
            this.Text = "SettingFileUploadDisplay";
            ((System.ComponentModel.ISupportInitialize)(this.gdUpload)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private RectangleShape rctTitle;
        private ShapeContainer shcTitle;
        private System.Windows.Forms.Label lblTitle;
        private System.Windows.Forms.Label lblSelect;
        private Controls.BaseGrid gdUpload;
        private System.Windows.Forms.Button btnUpload;
        private System.Windows.Forms.Label lblTerList;
        private System.Windows.Forms.ComboBox cmbDeviceType;
        private System.Windows.Forms.Label lblSelectKind;
        private System.Windows.Forms.Button btnAllSelect;
        private System.Windows.Forms.Button btnAllRelease;
    }
}
