/*
 * A two-way switch between a list view and a terminal view, made of two radio buttons drawn as
 * buttons and stacked in one table. The public flags g_Terminals and g_Terminal record which one
 * is selected. They are refreshed in rbList's CheckedChanged handler, which then raises this
 * control's CheckedChanged unless CodeExec was set to false. ShowSystemList changes the selection
 * from code, and the Load handler sets the fonts and captions.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using C1.Win.C1FlexGrid;

namespace BraveBex.Controls
{
    /// <summary>
    /// スイッチボタン
    /// </summary>
    public class SwicthButton : UserControl
    {
        /// <summary>
        /// スイッチボタンデザインの位置を切り替える
        /// </summary>
        public event EventHandler CheckedChanged;
        /// <summary>
        /// スイッチボタンデザインの位置を切り替える
        /// ターミナル
        /// </summary>
        public bool g_Terminal = false;
        /// <summary>
        /// スイッチボタンデザインの位置を切り替える
        /// ターミナル一覧
        /// </summary>
        public bool g_Terminals = false;

        private IContainer components = null;
        private TableLayoutPanel tableLayoutPanel1;
        public RadioButton rbList;
        private Panel panel1;
        public RadioButton rbTerminal;

        #region "プロパティ設定"


        /// <summary>
        /// While false, rbList_CheckedChanged still updates the flags but does not raise
        /// CheckedChanged. The property is write-only, so a caller can only set it, for example
        /// around a ShowSystemList call.
        /// </summary>
        private bool m_Exec = true;
        public bool CodeExec
        {
            set { m_Exec = value; }
        }

        /// <summary>
        /// ターミナルのチェック
        /// </summary>
        /// <remarks></remarks>
        public bool CheckedTerminal
        {
            get { return g_Terminal; }
        }

        /// <summary>
        /// ターミナルの変更
        /// </summary>
        /// <remarks></remarks>
        public bool ShowTerminal
        {
            // Only the two flags change here; the radio buttons keep their state, so the flags can
            // differ from what is shown until rbList next changes.
            set
            {
                if (value)
                {
                    g_Terminal = true;
                    g_Terminals = false;
                }
                else
                {
                    g_Terminal = false;
                    g_Terminals = true;
                }
            }
        }
        /// <summary>
        /// ターミナル一覧のチェック
        /// </summary>
        /// <remarks></remarks>
        public bool CheckedTerminals
        {
            get { return g_Terminals; }
        }
        #endregion

        #region "コンストラクタ"
        public SwicthButton()
        {
            InitializeComponent();
            // This runs before the handler is attached below, so no CheckedChanged is raised, and
            // g_Terminals is set by hand to match.
            rbList.Checked = true;
            //スイッチボタンデザインの位置を切り替える。初期値はターミナルの一覧
            g_Terminals = true;
            this.rbList.CheckedChanged += new EventHandler(rbList_CheckedChanged);
        }
        #endregion

        #region "関数"

        /// <summary>
        /// リスト画面表示
        /// </summary>
        /// <param name="tblnFlag">リストと端末間の操作ボタンのポジションを制御する</param>
        /// <remarks>リストと端末間の操作ボタンのポジションを制御する</remarks>
        public void ShowSystemList(bool tblnFlag)
        {
            // Both buttons share tableLayoutPanel1, so checking one unchecks the other and
            // rbList's CheckedChanged fires. If the requested state is already shown, nothing
            // changes and no event is raised.
            if (tblnFlag)
            {
                rbList.Checked = true;
                rbTerminal.Checked = false;
            }
            else
            {
                rbTerminal.Checked = true;
                rbList.Checked = false;
            }
        }
        #endregion

        #region "イベント"

        /// <summary>
        /// スイッチボタンデザインの位置を切り替える
        /// </summary>
        /// <param name="sender">sender</param>
        /// <param name="e">e</param>
        /// <remarks></remarks>
        private void rbList_CheckedChanged(object sender, EventArgs e)
        {
            // Only rbList is handled, because it changes whenever either side is selected, so both
            // flags are read from the buttons here.
            g_Terminals = rbList.Checked;
            g_Terminal = rbTerminal.Checked;

            if (m_Exec && CheckedChanged != null)
            {
                CheckedChanged(sender, e);
            }
        }

        /// <summary>
        /// スイッチボタンデザインの位置を切り替える
        /// </summary>
        /// <param name="sender">sender</param>
        /// <param name="e">e</param>
        /// <remarks></remarks>
        private void UserControl6_Load(object sender, EventArgs e)
        {
            // These fonts and the language captions replace the designer values when the control
            // loads.
            rbList.Font = new Font("Arial", 11.25f, FontStyle.Bold);
            rbTerminal.Font = new Font("Arial", 11.25f, FontStyle.Bold);

            rbList.Text = BraveBex.Commons.SSConstLanguage.LanguageData.CmnBtnList;
            rbTerminal.Text = BraveBex.Commons.SSConstLanguage.LanguageData.CmnBtnTerminal;
        }
        #endregion

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// rbList goes in row 0 and rbTerminal in row 1 of a one-column table inside panel1. Only
        /// the Load handler is attached here; rbList's handler is attached in the constructor.
        /// </summary>
        private void InitializeComponent()
        {
            this.tableLayoutPanel1 = new TableLayoutPanel();
            this.rbList = new RadioButton();
            this.rbTerminal = new RadioButton();
            this.panel1 = new Panel();
            this.tableLayoutPanel1.SuspendLayout();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 1;
            this.tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
            this.tableLayoutPanel1.Controls.Add(this.rbList, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.rbTerminal, 0, 1);
            this.tableLayoutPanel1.Dock = DockStyle.Fill;
            this.tableLayoutPanel1.Location = new Point(0, 0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 2;
            this.tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Percent, 50F));
            this.tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Percent, 50F));
            this.tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 20F));
            this.tableLayoutPanel1.Size = new Size(224, 96);
            this.tableLayoutPanel1.TabIndex = 0;
            // 
            // rbList
            // 
            this.rbList.Appearance = Appearance.Button;
            this.rbList.AutoSize = true;
            this.rbList.Dock = DockStyle.Fill;
            this.rbList.Font = new Font("MS UI Gothic", 11.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(128)));
            this.rbList.Location = new Point(3, 3);
            this.rbList.Name = "rbList";
            this.rbList.Size = new Size(218, 42);
            this.rbList.TabIndex = 0;
            this.rbList.Text = "radioButton1";
            this.rbList.TextAlign = ContentAlignment.MiddleCenter;
            this.rbList.UseVisualStyleBackColor = true;
            // 
            // rbTerminal
            // 
            this.rbTerminal.Appearance = Appearance.Button;
            this.rbTerminal.AutoSize = true;
            this.rbTerminal.Dock = DockStyle.Fill;
            this.rbTerminal.Font = new Font("MS UI Gothic", 11.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(128)));
            this.rbTerminal.Location = new Point(3, 51);
            this.rbTerminal.Name = "rbTerminal";
            this.rbTerminal.Size = new Size(218, 42);
            this.rbTerminal.TabIndex = 2;
            this.rbTerminal.TabStop = true;
            this.rbTerminal.Text = "radioButton3";
            this.rbTerminal.TextAlign = ContentAlignment.MiddleCenter;
            this.rbTerminal.UseVisualStyleBackColor = true;
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.tableLayoutPanel1);
            this.panel1.Dock = DockStyle.Fill;
            this.panel1.Location = new Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new Size(224, 96);
            this.panel1.TabIndex = 1;
            // 
            // SwicthButton
            // 
            this.AutoScaleDimensions = new SizeF(6F, 12F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.Controls.Add(this.panel1);
            this.Name = "SwicthButton";
            this.Size = new Size(224, 96);
            this.Load += new EventHandler(this.UserControl6_Load);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
