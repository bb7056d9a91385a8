/*
 * Lets the user pick one call group from those defined on all terminals in MainDataList. The
 * constructor builds the grid once: it merges group numbers from every terminal's CallGroupMain,
 * keeps the first name seen for each number, and adds the rows in key order. The caller sets
 * SelectGroup after construction and shows the dialog, and on Shown the matching row is selected.
 * The decision button replaces SelectGroup with the chosen row's number and closes with OK. Cancel
 * closes with Cancel and leaves SelectGroup as set.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using BraveBex.ConfigFiles;
using BraveBex.Commons;
using BraveBex.Forms;

namespace BraveBex.Dialogs
{
    /// <summary>
    /// グループ選択ダイアログ
    /// </summary>
    public partial class GroupSelect : DialogDisplay
    {
        #region 定数
        /// <summary>グループList列数</summary>
        private const int COLS_COUNT = 2;
        /// <summary>グループList列(グループ番号)</summary>
        private const int COL_NUMBER = 0;
        /// <summary>グループList列(グループ名称)</summary>
        private const int COL_NAME = 1;
        #endregion

        #region プロパティ
        /// <summary>
        /// 選択グループ番号。呼出元が現在値を入れて開き、「決定」で選んだ行の番号に替わります。
        /// ｷｬﾝｾﾙ時は入れた値のままです。
        /// </summary>
        private string m_SelectGroup = string.Empty;
        /// <summary>
        /// Null must not be set here, because GroupSelect_Shown calls Equals on the stored value
        /// and would throw.
        /// </summary>
        public string SelectGroup
        {
            get { return m_SelectGroup; }
            set { m_SelectGroup = value; }
        }
        #endregion プロパティ

        #region 初期処理
        /// <summary>
        /// 初期表示情報
        /// </summary>
        public GroupSelect()
        {
            // InitializeGrid rethrows its errors, so a failure while building the list lands here
            // and is shown. The dialog is still created, possibly with a partial list.
            try
            {
                InitializeComponent();
                InitializeGrid();
                InitializeFontAndLabelText();

                this.Text = SSCommon.m_MainCaption + SSCommon.m_TitleGroupSelect;
                this.btnDecision.Click += new System.EventHandler(this.btnDecision_Click);
                this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
                // Because the button carries DialogResult.Cancel, a modal ShowDialog call returns
                // Cancel when it is clicked, without the handler setting a result.
                this.btnCancel.DialogResult = DialogResult.Cancel;
                // SelectGroup is set after construction, so the current group is selected on Shown.
                this.Shown += new System.EventHandler(this.GroupSelect_Shown);
            }
            catch (Exception er)
            {
                SSCommon.MessageError(er);
            }
        }

        /// <summary>
        /// グループリスト初期設定処理（各端末の呼出グループを番号順に1行ずつ）
        /// </summary>
        private void InitializeGrid()
        {
            try
            {
                // Row 0 is the single fixed header row holding the two column captions, data rows
                // start at index 1, and no column is fixed.
                this.gdGroup.Rows.Count = 1;
                this.gdGroup.Rows.Fixed = 1;
                this.gdGroup.Cols.Count = COLS_COUNT;
                this.gdGroup.Cols.Fixed = 0;
                this.gdGroup.SetData(0, COL_NUMBER, SSCommon.m_ColCaption36);
                this.gdGroup.SetData(0, COL_NAME, SSCommon.m_ColCaption37);
                this.gdGroup.Cols[COL_NUMBER].Width = 100;
                this.gdGroup.Cols[COL_NAME].Width = 250;
                this.gdGroup.Cols[COL_NUMBER].StyleNew.BackColor = SSCommon.m_ColorUnEditable;
                this.gdGroup.Cols[COL_NAME].StyleNew.BackColor = SSCommon.m_ColorUnEditable;
                // The header label is widened to the two column widths, 100 + 250, plus 3.
                this.lblGroupList.Size = new Size(350 + 3, this.lblGroupList.Size.Height);

                // CallGroupMain: {グループ番号, グループ名称, グループ名称カナ}
                SortedDictionary<string, string> dicGroup = new SortedDictionary<string, string>();
                // TerminalList is walked in its own order, so when a number appears on several
                // terminals, the name from the first terminal seen wins. Empty numbers are
                // skipped. Keys sort as strings, so numbers 1, 2 and 10 are listed as 1, 10, 2.
                foreach (TerminalDataList x_tdl in MainDataList.TerminalList.Values)
                {
                    foreach (System.Collections.ArrayList aryGroup in x_tdl.CallGroupMain.Values)
                    {
                        string strNo = SSCommon.GetArrayItem(aryGroup, 0);
                        if (!string.IsNullOrEmpty(strNo) && !dicGroup.ContainsKey(strNo))
                        {
                            dicGroup.Add(strNo, SSCommon.GetArrayItem(aryGroup, 1));
                        }
                    }
                }
                foreach (KeyValuePair<string, string> pair in dicGroup)
                {
                    int row = this.gdGroup.Rows.Add().Index;
                    this.gdGroup.SetData(row, COL_NUMBER, pair.Key);
                    this.gdGroup.SetData(row, COL_NAME, pair.Value);
                }
                this.gdGroup.SetGridSize(350);
            }
            catch (Exception er)
            {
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
                this.lblGroupList.Font = new Font("Arial", 11.25f, FontStyle.Bold);

                //各項目名称にLanguageファイルからセットする
                this.lblTitle.Text = SSConstLanguage.LanguageData.SelGorupLblDisplayTitle;
                this.lblSelect.Text = SSConstLanguage.LanguageData.SelGorupLblText_1;
                this.lblGroupList.Text = SSConstLanguage.LanguageData.SelGroupLblGroupList;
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
        /// 呼出元が渡したグループの行を選択します。
        /// </summary>
        private void GroupSelect_Shown(object sender, EventArgs e)
        {
            // The loop starts at Rows.Fixed to skip the header. Numbers are unique because they
            // came from dictionary keys, so at most one row matches; if none does, the grid's
            // selection is left as it is.
            for (int row = this.gdGroup.Rows.Fixed; row < this.gdGroup.Rows.Count; row++)
            {
                if (m_SelectGroup.Equals(SSCommon.TryParseString(this.gdGroup.GetData(row, COL_NUMBER))))
                {
                    this.gdGroup.Select(row, COL_NUMBER);
                    break;
                }
            }
        }

        /// <summary>
        /// 「決定」ボタン：選択行のグループ番号を返します。
        /// </summary>
        private void btnDecision_Click(object sender, EventArgs e)
        {
            // When the current row is below Rows.Fixed, such as the header row 0, the click does
            // nothing and the dialog stays open.
            try
            {
                // 行が選ばれていなければ何もしない
                if (this.gdGroup.Row >= this.gdGroup.Rows.Fixed)
                {
                    m_SelectGroup = SSCommon.TryParseString(this.gdGroup.GetData(this.gdGroup.Row, COL_NUMBER));
                    // The result is set before Close so the caller's ShowDialog sees OK and can
                    // then read SelectGroup.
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
            // SelectGroup keeps the value the caller set, and the result comes from the button's
            // DialogResult set in the constructor.
            this.Close();
        }
        #endregion イベント処理
    }
}
