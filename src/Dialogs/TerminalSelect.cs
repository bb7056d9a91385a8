/*
 * Lists the terminals in MainDataList.TerminalList in a four-column read-only grid, leaving out
 * the node numbers the caller passes, and hands the chosen node number back through SelectDevice.
 * The constructor fills the grid, sets fonts and language texts, wires the buttons, and hooks
 * Shown. The caller sets SelectDevice between construction and showing, so TerminalSelect_Shown
 * preselects the matching row. Decision copies the selected row's node number into m_SelectDevice
 * and closes with OK. Cancel closes without touching it.
 */
using System;
using System.Collections;
using System.Drawing;
using System.Windows.Forms;
using BraveBex.ConfigFiles;
using BraveBex.Commons;
using BraveBex.Forms;

namespace BraveBex.Dialogs
{
    /// <summary>
    /// 端末選択ダイアログ
    /// </summary>
    public partial class TerminalSelect : DialogDisplay
    {
        #region 定数
        /// <summary>端末List列数</summary>
        private const int COLS_COUNT = 4;
        /// <summary>端末List列(ノード番号)</summary>
        private const int COL_NUMBER = 0;
        /// <summary>端末List列(機器名称)</summary>
        private const int COL_NAME = 1;
        /// <summary>端末List列(設置場所)</summary>
        private const int COL_LOCATION = 2;
        /// <summary>端末List列(機種)</summary>
        private const int COL_KIND = 3;
        #endregion

        #region プロパティ
        /// <summary>
        /// 選択端末のノード番号。呼出元が現在値を入れて開き、「決定」で選んだ行の番号に替わります。
        /// ｷｬﾝｾﾙ時は入れた値のままです。
        /// </summary>
        private string m_SelectDevice = string.Empty;
        /// <summary>
        /// Assign a non-null string, because TerminalSelect_Shown calls Equals on this value.
        /// </summary>
        public string SelectDevice
        {
            get { return m_SelectDevice; }
            set { m_SelectDevice = value; }
        }
        #endregion プロパティ

        #region 初期処理
        /// <summary>
        /// 全端末を一覧に出します。
        /// </summary>
        public TerminalSelect()
            : this(new ArrayList())
        {
        }

        /// <summary>
        /// 全端末を一覧に出します。呼出元(電気錠設定)の引数で一覧は変わりません。
        /// </summary>
        public TerminalSelect(bool blnOperated)
            : this(new ArrayList())
        {
        }

        /// <summary>
        /// 指定したノード番号を除いた端末を一覧に出します。
        /// </summary>
        /// <param name="aryExcept">一覧に出さないノード番号</param>
        public TerminalSelect(ArrayList aryExcept)
        {
            // Any exception, including one passed up by InitializeGrid, is shown through
            // MessageError and the form is still created. In that case the grid may be partly
            // filled and later steps such as button wiring may not have run.
            try
            {
                InitializeComponent();
                // Contains compares each TerminalList key with the list items by Equals, so the
                // excluded numbers must be the same key strings. An empty list shows every
                // terminal.
                InitializeGrid(aryExcept);
                InitializeFontAndLabelText();

                this.Text = SSCommon.m_MainCaption + SSCommon.m_TitleTerSelect;
                this.btnDecision.Click += new System.EventHandler(this.btnDecision_Click);
                this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
                // With this DialogResult, a click ends a ShowDialog call with Cancel.
                // btnCancel_Click's Close also covers a form opened with Show.
                this.btnCancel.DialogResult = DialogResult.Cancel;
                // SelectDevice is set after construction, so the current terminal is selected on Shown.
                this.Shown += new System.EventHandler(this.TerminalSelect_Shown);

                this.gdTerminal.SetColsTextAlign();
            }
            catch (Exception er)
            {
                SSCommon.MessageError(er);
            }
        }

        /// <summary>
        /// 端末リスト初期設定処理
        /// </summary>
        private void InitializeGrid(ArrayList aryExcept)
        {
            try
            {
                // Row 0 is the only fixed (header) row, so data rows start at index Rows.Fixed =
                // 1. Both TerminalSelect_Shown and btnDecision_Click rely on that.
                this.gdTerminal.Rows.Count = 1;
                this.gdTerminal.Rows.Fixed = 1;
                this.gdTerminal.Cols.Count = COLS_COUNT;
                this.gdTerminal.Cols.Fixed = 0;

                this.gdTerminal.SetData(0, COL_NUMBER, SSCommon.m_ColCaption02);
                this.gdTerminal.SetData(0, COL_NAME, SSCommon.m_ColCaption03);
                this.gdTerminal.SetData(0, COL_LOCATION, SSCommon.m_ColCaption04);
                this.gdTerminal.SetData(0, COL_KIND, SSCommon.m_ColCaption05);
                this.gdTerminal.Cols[COL_NUMBER].Width = 90;
                this.gdTerminal.Cols[COL_NAME].Width = 215;
                this.gdTerminal.Cols[COL_LOCATION].Width = 150;
                this.gdTerminal.Cols[COL_KIND].Width = 200;
                // These column names match the TerminalData keys read for each row below.
                this.gdTerminal.Cols[COL_NUMBER].Name = "BI_NODE_NO";
                this.gdTerminal.Cols[COL_NAME].Name = "BI_DEVICE_NAME";
                this.gdTerminal.Cols[COL_LOCATION].Name = "BI_LOCATION";
                this.gdTerminal.Cols[COL_KIND].Name = "BI_DEVICE_TYPE";

                //全カラム幅取得
                int x_total_col_width = 0;
                // The widths sum to 90 + 215 + 150 + 200 = 655. That makes lblTerList 658 wide, so
                // the header label spans the columns. The same total is passed to SetGridSize.
                for (int col = 0; col < this.gdTerminal.Cols.Count; col++)
                {
                    x_total_col_width = x_total_col_width + this.gdTerminal.Cols[col].Width;
                    this.gdTerminal.Cols[col].StyleNew.BackColor = SSCommon.m_ColorUnEditable;
                }
                this.lblTerList.Size = new Size(x_total_col_width + 3, this.lblTerList.Size.Height);

                // For each terminal key not in aryExcept, a row is appended in key order.
                foreach (string x_key in MainDataList.TerminalList.Keys)
                {
                    if (aryExcept.Contains(x_key))
                    {
                        continue;
                    }
                    TerminalDataList x_tdl = MainDataList.TerminalList[x_key];
                    // Rows.Add appends after the last row, and its Index is where the cells below
                    // are written.
                    int row = this.gdTerminal.Rows.Add().Index;
                    this.gdTerminal.SetData(row, COL_NUMBER, x_tdl.TerminalData["BI_NODE_NO"]);
                    this.gdTerminal.SetData(row, COL_NAME, x_tdl.TerminalData["BI_DEVICE_NAME"]);
                    this.gdTerminal.SetData(row, COL_LOCATION, x_tdl.TerminalData["BI_LOCATION"]);
                    // Only these three type key names get a localized kind text. Any other type
                    // leaves the kind cell empty.
                    switch (MainDataList.DeviceTypes[x_tdl.TerminalData["BI_DEVICE_TYPE"]].KeyName)
                    {
                        case "IX-MV":
                            this.gdTerminal.SetData(row, COL_KIND, SSConstLanguage.LanguageData.CmnTypeIxMvName);
                            break;
                        case "IX-DA":
                            this.gdTerminal.SetData(row, COL_KIND, SSConstLanguage.LanguageData.CmnTypeIxDaName);
                            break;
                        case "IX-BA":
                            this.gdTerminal.SetData(row, COL_KIND, SSConstLanguage.LanguageData.CmnTypeIxBaName);
                            break;
                    }
                }
                //グリッドサイズ設定
                this.gdTerminal.SetGridSize(x_total_col_width);
            }
            catch (Exception er)
            {
                // Passes the failure up to the constructor's catch, which reports it. Rows already
                // added stay in the grid.
                throw er;
            }
        }

        /// <summary>
        /// フォントと各ラベルテキストセット処理
        /// </summary>
        private void InitializeFontAndLabelText()
        {
            try
            {
                this.lblTitle.Font = new Font("Arial", 14.25f, FontStyle.Bold);
                // Only the title and the list header label get their own fonts. Other controls
                // keep the form's 9-point Arial from the designer.
                this.lblTerList.Font = new Font("Arial", 11.25f, FontStyle.Bold);

                //各項目名称にLanguageファイルからセットする
                this.lblTitle.Text = SSConstLanguage.LanguageData.SelTermLblDisplayTitle;
                this.lblSelect.Text = SSConstLanguage.LanguageData.SelTermLblText_1;
                this.lblTerList.Text = SSConstLanguage.LanguageData.DlgCommonLblTermList;
                this.btnDecision.Text = SSConstLanguage.LanguageData.DlgCommonBtnDecision;
                this.btnCancel.Text = SSConstLanguage.LanguageData.DlgCommonBtnCancel;
            }
            catch (Exception er)
            {
                SSCommon.MessageError(er);
            }
        }
        #endregion 初期処理

        #region イベント処理
        /// <summary>
        /// 呼出元が渡した端末の行を選択します。
        /// </summary>
        private void TerminalSelect_Shown(object sender, EventArgs e)
        {
            // Scans the data rows and selects the first one whose node number text equals
            // SelectDevice. If nothing matches, for example when SelectDevice is empty or names an
            // excluded node, no row is chosen here.
            for (int row = this.gdTerminal.Rows.Fixed; row < this.gdTerminal.Rows.Count; row++)
            {
                if (m_SelectDevice.Equals(SSCommon.TryParseString(this.gdTerminal.GetData(row, COL_NUMBER))))
                {
                    // In row selection mode this highlights the whole row and makes it
                    // gdTerminal.Row, which btnDecision_Click reads.
                    this.gdTerminal.Select(row, COL_NUMBER);
                    break;
                }
            }
        }

        /// <summary>
        /// 「決定」ボタン：選択行のノード番号を返します。
        /// </summary>
        private void btnDecision_Click(object sender, EventArgs e)
        {
            try
            {
                // 行が選ばれていなければ何もしない
                if (this.gdTerminal.Row >= this.gdTerminal.Rows.Fixed)
                {
                    m_SelectDevice = SSCommon.TryParseString(this.gdTerminal.GetData(this.gdTerminal.Row, COL_NUMBER));
                    // DialogResult is set before Close, so the caller sees OK and reads the new
                    // SelectDevice.
                    DialogResult = DialogResult.OK;
                    this.Close();
                }
            }
            catch (Exception er)
            {
                SSCommon.MessageError(er);
            }
        }

        /// <summary>
        /// 「キャンセル」ボタン
        /// </summary>
        private void btnCancel_Click(object sender, EventArgs e)
        {
            // The result is Cancel because of the button's DialogResult, and SelectDevice still
            // holds what the caller set.
            this.Close();
        }
        #endregion イベント処理
    }
}
