namespace BraveBex.Displays
{
    partial class AbnormalOverwatchRecord
    {
        /// <summary>
        /// 必要なデザイナー変数です。
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private Microsoft.VisualBasic.PowerPacks.RectangleShape rctTitle;
        private Microsoft.VisualBasic.PowerPacks.ShapeContainer shapeContainer1;
        private System.Windows.Forms.Label lblMainTitle;
        private System.Windows.Forms.Label lblAbnormalWatchRecord;
        private Controls.BaseGrid gdGrid;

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

        #region コンポーネント デザイナーで生成されたコード

        /// <summary>
        /// デザイナー サポートに必要なメソッドです。このメソッドの内容を
        /// コード エディターで変更しないでください。
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(AbnormalOverwatchRecord));
            this.lblAbnormalWatchRecord = new System.Windows.Forms.Label();
            this.gdGrid = new BraveBex.Controls.BaseGrid();
            this.lblMainTitle = new System.Windows.Forms.Label();
            this.shapeContainer1 = new Microsoft.VisualBasic.PowerPacks.ShapeContainer();
            this.rctTitle = new Microsoft.VisualBasic.PowerPacks.RectangleShape();
            this.cmbYear = new System.Windows.Forms.ComboBox();
            this.cmbMonth = new System.Windows.Forms.ComboBox();
            this.cmbDay = new System.Windows.Forms.ComboBox();
            this.btnSearch = new System.Windows.Forms.Button();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.gdGrid)).BeginInit();
            this.SuspendLayout();
            // 
            // lblAbnormalWatchRecord
            // 
            this.lblAbnormalWatchRecord.BackColor = System.Drawing.Color.AliceBlue;
            this.lblAbnormalWatchRecord.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblAbnormalWatchRecord.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblAbnormalWatchRecord.Location = new System.Drawing.Point(14, 123);
            this.lblAbnormalWatchRecord.Name = "lblAbnormalWatchRecord";
            this.lblAbnormalWatchRecord.Size = new System.Drawing.Size(752, 20);
            this.lblAbnormalWatchRecord.TabIndex = 14;
            this.lblAbnormalWatchRecord.Text = "異常監視の履歴";
            this.lblAbnormalWatchRecord.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // gdGrid
            // 
            this.gdGrid.AllowDragging = C1.Win.C1FlexGrid.AllowDraggingEnum.None;
            this.gdGrid.AllowMerging = C1.Win.C1FlexGrid.AllowMergingEnum.Spill;
            this.gdGrid.AutoClipboard = true;
            this.gdGrid.ColumnInfo = "0,0,0,0,0,90,Columns:";
            this.gdGrid.Location = new System.Drawing.Point(14, 141);
            this.gdGrid.Name = "gdGrid";
            this.gdGrid.Rows.Count = 2;
            this.gdGrid.Rows.DefaultSize = 15;
            this.gdGrid.Rows.Fixed = 2;
            this.gdGrid.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.gdGrid.ScrollOptions = C1.Win.C1FlexGrid.ScrollFlags.ShowScrollLimits;
            this.gdGrid.Size = new System.Drawing.Size(772, 389);
            this.gdGrid.StyleInfo = resources.GetString("gdGrid.StyleInfo");
            this.gdGrid.TabIndex = 4;
            // 
            // lblMainTitle
            // 
            this.lblMainTitle.Font = new System.Drawing.Font("MS UI Gothic", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblMainTitle.Location = new System.Drawing.Point(15, 17);
            this.lblMainTitle.Name = "lblMainTitle";
            this.lblMainTitle.Size = new System.Drawing.Size(770, 43);
            this.lblMainTitle.TabIndex = 9;
            this.lblMainTitle.Text = "異常監視の履歴";
            this.lblMainTitle.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // shapeContainer1
            // 
            this.shapeContainer1.Location = new System.Drawing.Point(0, 0);
            this.shapeContainer1.Margin = new System.Windows.Forms.Padding(0);
            this.shapeContainer1.Name = "shapeContainer1";
            this.shapeContainer1.Shapes.AddRange(new Microsoft.VisualBasic.PowerPacks.Shape[] {
            this.rctTitle});
            this.shapeContainer1.Size = new System.Drawing.Size(804, 582);
            this.shapeContainer1.TabIndex = 10;
            this.shapeContainer1.TabStop = false;
            // 
            // rctTitle
            // 
            this.rctTitle.BorderColor = System.Drawing.Color.DarkOrange;
            this.rctTitle.BorderWidth = 2;
            this.rctTitle.Location = new System.Drawing.Point(14, 16);
            this.rctTitle.Name = "rctTitle";
            this.rctTitle.Size = new System.Drawing.Size(777, 45);
            // 
            // cmbYear
            // 
            this.cmbYear.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbYear.FormattingEnabled = true;
            this.cmbYear.Location = new System.Drawing.Point(19, 93);
            this.cmbYear.Name = "cmbYear";
            this.cmbYear.Size = new System.Drawing.Size(87, 20);
            this.cmbYear.TabIndex = 0;
            // 
            // cmbMonth
            // 
            this.cmbMonth.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbMonth.FormattingEnabled = true;
            this.cmbMonth.Location = new System.Drawing.Point(160, 93);
            this.cmbMonth.Name = "cmbMonth";
            this.cmbMonth.Size = new System.Drawing.Size(69, 20);
            this.cmbMonth.TabIndex = 1;
            // 
            // cmbDay
            // 
            this.cmbDay.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbDay.FormattingEnabled = true;
            this.cmbDay.Location = new System.Drawing.Point(284, 93);
            this.cmbDay.Name = "cmbDay";
            this.cmbDay.Size = new System.Drawing.Size(78, 20);
            this.cmbDay.TabIndex = 2;
            // 
            // btnSearch
            // 
            this.btnSearch.AutoSize = true;
            this.btnSearch.Location = new System.Drawing.Point(426, 91);
            this.btnSearch.Name = "btnSearch";
            this.btnSearch.Size = new System.Drawing.Size(75, 23);
            this.btnSearch.TabIndex = 3;
            this.btnSearch.Text = "履歴表示";
            this.btnSearch.UseVisualStyleBackColor = true;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(112, 96);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(17, 12);
            this.label1.TabIndex = 17;
            this.label1.Text = "年";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(235, 96);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(17, 12);
            this.label2.TabIndex = 17;
            this.label2.Text = "月";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(368, 96);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(17, 12);
            this.label3.TabIndex = 17;
            this.label3.Text = "日";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(17, 78);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(210, 12);
            this.label4.TabIndex = 18;
            this.label4.Text = "履歴を閲覧したい年月日を選択してください";
            // 
            // AbnormalOverwatchRecord
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(804, 582);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.btnSearch);
            this.Controls.Add(this.cmbDay);
            this.Controls.Add(this.cmbMonth);
            this.Controls.Add(this.cmbYear);
            this.Controls.Add(this.lblAbnormalWatchRecord);
            this.Controls.Add(this.gdGrid);
            this.Controls.Add(this.lblMainTitle);
            this.Controls.Add(this.shapeContainer1);
            this.Name = "AbnormalOverwatchRecord";
            this.Text = "AbnormalOverwatchRecord";
            ((System.ComponentModel.ISupportInitialize)(this.gdGrid)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.ComboBox cmbYear;
        private System.Windows.Forms.ComboBox cmbMonth;
        private System.Windows.Forms.ComboBox cmbDay;
        private System.Windows.Forms.Button btnSearch;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label4;
    }
}
