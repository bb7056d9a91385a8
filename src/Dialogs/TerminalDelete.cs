/*
 * Shows a dialog that lists each entry of MainDataList.TerminalList in a grid with a check box per
 * row and deletes the checked terminals. The constructor builds the grid and sets localized fonts
 * and texts. The Delete button checks the selection, asks for confirmation, then has
 * SelectTerDelete remove each checked terminal whose settings file can be opened. Node numbers of
 * the removed terminals collect in m_ArryDelete, which the caller reads through DeleteDevice once
 * the dialog closes with DialogResult.OK. Cancel closes with DialogResult.Cancel and leaves that
 * list empty.
 */
using System;
using System.Collections;
using System.IO;
using System.Drawing;
using System.Windows.Forms;
using C1.Win.C1FlexGrid;
using BraveBex.ConfigFiles;
using BraveBex.Commons;
using BraveBex.Forms;

namespace BraveBex.Dialogs
{
    /// <summary>
    /// Terminal_Deleteダイアログ
    /// </summary>
    public partial class TerminalDelete : DialogDisplay
    {
        #region 定数
        /// <summary>端末List行数</summary>
        private const int ROWS_COUNT = 1;
        /// <summary>端末List行固定数</summary>
        private const int ROWS_FIEXD = 1;
        /// <summary>端末List列数</summary>
        private const int COLS_COUNT = 5;
        /// <summary>端末List列固定数</summary>
        private const int COLS_FIEXD = 0;
        /// <summary>端末List列(選択)</summary>
        private const int COL_SELECT = 0;
        /// <summary>端末List列(ノード番号)</summary>
        private const int COL_NUMBER = 1;
        /// <summary>端末List列(機器名称)</summary>
        private const int COL_NAME = 2;
        /// <summary>端末List列(設置場所)</summary>
        private const int COL_LOCATION = 3;
        /// <summary>端末List列(機種)</summary>
        private const int COL_KIND = 4;
        #endregion

        #region プロパティ
        /// <summary>
        /// Only SelectTerDelete adds to this list, and it is never cleared. It stays empty unless a
        /// deletion was confirmed.
        /// </summary>
        private ArrayList m_ArryDelete = new ArrayList();
        /// <summary>
        /// 削除端末のノード番号のリスト取得
        /// </summary>
        public ArrayList DeleteDevice
        {
            get
            {
                // Returns the list object itself, not a copy. It holds only terminals whose
                // settings file could be opened, so it can be shorter than the number of checked
                // rows.
                return m_ArryDelete;
            }
        }
        #endregion プロパティ

        #region 初期処理
        /// <summary>
        /// 初期表示情報
        /// </summary> 
        public TerminalDelete()
        {
            // Any exception here, including one rethrown from InitializeGrid, is shown as an error
            // message instead of stopping the form's construction.
            try
            {
                InitializeComponent();
                // This replaces the designer's two fixed rows with a single header row and five
                // columns. InitializeGrid must therefore run after InitializeComponent.
                InitializeGrid();
                InitializeFontAndLabelText();

                // The window caption joins the main caption and the dialog title. It replaces the
                // designer's "TerminalDelete" text.
                this.Text = SSCommon.m_MainCaption + SSCommon.m_TitleTerDelete;
                this.btnDelete.Click += new System.EventHandler(this.btnDelete_Click);
                this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
                // Setting DialogResult.Cancel on the Cancel button makes any Cancel close report
                // Cancel, so the caller can tell it apart from a confirmed deletion.
                this.btnCancel.DialogResult = DialogResult.Cancel;

                SSCommon.SetControlText(this.Controls, this.Name);
                this.gdDelete.SetColsTextAlign();
            }
            catch (Exception er)
            {
                SSCommon.MessageError(er);
            }
        }

        /// <summary>
        /// 端末リスト初期設定処理
        /// </summary>
        private void InitializeGrid()
        {
            try
            {
                // With one row and one fixed row, the grid starts with only its header. Row 0 is
                // the only fixed row, so data rows start at index 1.
                this.gdDelete.Rows.Count = ROWS_COUNT;
                this.gdDelete.Rows.Fixed = ROWS_FIEXD;
                this.gdDelete.Cols.Count = COLS_COUNT;
                this.gdDelete.Cols.Fixed = COLS_FIEXD;

                this.gdDelete.SetData(0, COL_SELECT, SSCommon.m_ColCaption01);
                this.gdDelete.SetData(0, COL_NUMBER, SSCommon.m_ColCaption02);
                this.gdDelete.SetData(0, COL_NAME, SSCommon.m_ColCaption03);
                this.gdDelete.SetData(0, COL_LOCATION, SSCommon.m_ColCaption04);
                this.gdDelete.SetData(0, COL_KIND, SSCommon.m_ColCaption05);

                // Making column 0 Boolean shows it as a check box. GetCellCheck later reads that
                // check box to find the selected rows.
                this.gdDelete.Cols[0].DataType = typeof(Boolean);
                this.gdDelete.Cols[COL_SELECT].Width = 80;
                this.gdDelete.Cols[COL_NUMBER].Width = 90;
                this.gdDelete.Cols[COL_NAME].Width = 215;
                this.gdDelete.Cols[COL_LOCATION].Width = 150;
                this.gdDelete.Cols[COL_KIND].Width = 200;
                // The data columns are named after the TerminalData keys they show. The select
                // column is left unnamed.
                this.gdDelete.Cols[COL_NUMBER].Name = SSConst.KEY_BI_001;
                this.gdDelete.Cols[COL_NAME].Name = SSConst.KEY_BI_002;
                this.gdDelete.Cols[COL_LOCATION].Name = SSConst.KEY_BI_004;
                this.gdDelete.Cols[COL_KIND].Name = SSConst.KEY_BI_005;

                //全カラム幅取得
                int x_total_col_width = 0;
                // Adds up the five widths: 80 + 90 + 215 + 150 + 200 = 735. The header label
                // becomes 738 wide, and the same total goes to SetGridSize.
                for (int col = 0; col < this.gdDelete.Cols.Count; col++)
                {
                    x_total_col_width = x_total_col_width + this.gdDelete.Cols[col].Width;
                }
                //端末List横幅設定
                this.lblTerList.Size = new Size(x_total_col_width + 3, this.lblTerList.Size.Height);

                //グリッド行追加
                this.gdDelete.Rows.Add(MainDataList.TerminalList.Count);

                // Filling starts at the first row after the header. It writes one row per terminal
                // in the order the keys are enumerated.
                int row = this.gdDelete.Rows.Fixed;		//行カウンタ
                string x_key;
                TerminalDataList x_tdl;
                string w_type;
                foreach (var key in MainDataList.TerminalList.Keys)
                {
                    x_key = key;
                    x_tdl = MainDataList.TerminalList[x_key];
                    w_type = x_tdl.TerminalData[SSConst.KEY_BI_005];
                    //未チェックとする
                    this.gdDelete.SetData(row, COL_SELECT, false);
                    this.gdDelete.SetData(row, COL_NUMBER, x_tdl.TerminalData[SSConst.KEY_BI_001]);
                    this.gdDelete.SetData(row, COL_NAME, x_tdl.TerminalData[SSConst.KEY_BI_002]);
                    this.gdDelete.SetData(row, COL_LOCATION, x_tdl.TerminalData[SSConst.KEY_BI_004]);
                    // The type stored in KEY_BI_005 is looked up in DeviceTypes. Only the three
                    // listed key names get a localized model name; any other type leaves the model
                    // cell empty.
                    switch (MainDataList.DeviceTypes[w_type].KeyName)
                    {
                        case "IX-MV":
                            this.gdDelete.SetData(row, COL_KIND, SSConstLanguage.LanguageData.CmnTypeIxMvName);
                            break;
                        case "IX-DA":
                            this.gdDelete.SetData(row, COL_KIND, SSConstLanguage.LanguageData.CmnTypeIxDaName);
                            break;
                        case "IX-BA":
                            this.gdDelete.SetData(row, COL_KIND, SSConstLanguage.LanguageData.CmnTypeIxBaName);
                            break;
                        default:
                            break;
                    }
                    row++;
                }
                // Every column except the check box is made read-only and given the non-editable
                // color, so the user can change only the selection.
                for (int cnt = 0; cnt < this.gdDelete.Cols.Count; cnt++)
                {
                    if (cnt != COL_SELECT)
                    {
                        this.gdDelete.Cols[cnt].AllowEditing = false;
                        this.gdDelete.Cols[cnt].StyleNew.BackColor = SSCommon.m_ColorUnEditable;
                    }
                }
                //グリッドサイズ設定
                this.gdDelete.SetGridSize(x_total_col_width);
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
                // These fonts replace the designer's MS UI Gothic fonts. The label texts come from
                // the loaded language data, not from the designer strings.
                this.lblTitle.Font = new Font("Arial", 14.25f, FontStyle.Bold);
                this.lblSelect.Font = new Font("Arial", 9f);
                this.lblTerList.Font = new Font("Arial", 11.25f, FontStyle.Bold);
                this.gdDelete.Styles[0].Font = new Font("Arial", 9);

                this.btnDelete.Font = new Font("Arial", 9f);
                this.btnCancel.Font = new Font("Arial", 9f);

                //各項目名称にLanguageファイルからセットする
                this.lblTitle.Text = SSConstLanguage.LanguageData.DelLblDisplayTitle;
                this.lblSelect.Text = SSConstLanguage.LanguageData.DelLblText_1;
                this.lblTerList.Text = SSConstLanguage.LanguageData.DlgCommonLblTermList;
                this.btnDelete.Text = SSConstLanguage.LanguageData.DelLblBtn_1;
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
        /// 「削除」ボタンのClick時のイベント動作を行う
        /// </summary>
        /// <param name="sender">イベント発生元</param>
        /// <param name="e">イベントを発生させたデータ</param>
        private void btnDelete_Click(object sender, EventArgs e)
        {
            try
            {
                // Pauses the abnormal check while messages and deletion run. The finally block
                // restarts it on every path, including a declined confirmation or an exception.
                SSCommon.PauseCheckAbnormal();
                bool w_boo = true;
                // The checks run in order. First at least one row must be checked, then at least
                // one row must stay unchecked. For example, with three terminals all checked, the
                // first check passes, the second fails, and the "all selected" warning appears.
                w_boo = IsTerminalListCheck();
                if (!w_boo)
                {
                    //メッセージボックス表示を行う
                    SSCommon.MessageWarning(MessageCommon.MsgWarDelTermNotSelect);
                }

                if (w_boo)
                {
                    // This step is reached only when some row is checked. It blocks deleting every
                    // terminal in the list.
                    w_boo = IsTerminalListUnCheck();
                    //未チェック状態がない場合、Warningメッセージ
                    if (!w_boo)
                    {
                        //メッセージボックス表示を行う
                        SSCommon.MessageWarning(MessageCommon.MsgWarDelTermAllSelect);
                    }
                }

                if (w_boo)
                {
                    //メッセージボックス表示を行う
                    if (DialogResult.Yes == SSCommon.MessageQuestion(MessageCommon.MsgConfDelTerm, true))
                    {
                        // Deletion runs only after the user answers Yes. On No the dialog stays
                        // open with the checks unchanged.
                        SelectTerDelete();

                        //元画面へ戻る。
                        DialogResult = DialogResult.OK;
                        // The dialog closes with OK even when some checked terminals could not be
                        // deleted. Callers should rely on DeleteDevice, not on the checked rows.
                        this.Close();
                    }
                }
            }
            catch (Exception er)
            {
                SSCommon.MessageError(er);
            }
            finally
            {
                SSCommon.ReStartCheckAbnormal();
            }
        }
        /// <summary>
        /// 「キャンセル」ボタンのClick時のイベント動作を行う
        /// </summary>
        /// <param name="sender">イベント発生元</param>
        /// <param name="e">イベントを発生させたデータ</param>
        private void btnCancel_Click(object sender, EventArgs e)
        {
            try
            {
                // Close reports DialogResult.Cancel because it was assigned to this button in the
                // constructor.
                this.Close();
            }
            catch (Exception er)
            {
                SSCommon.MessageError(er);
            }
        }
        #endregion イベント処理

        #region 設定ファイル
        /// <summary>
        /// チェックされた端末を削除
        /// </summary>
        private void SelectTerDelete()
        {
            FileStream x_fs = null;
            try
            {
                // Walks every data row and handles each checked row on its own. A failure on one
                // row shows a message but does not stop the others.
                for (int row = this.gdDelete.Rows.Fixed; row < this.gdDelete.Rows.Count; row++)
                {
                    //「削除」チェックが付いているか判定
                    C1.Win.C1FlexGrid.CheckEnum enm = this.gdDelete.GetCellCheck(row, COL_SELECT);

                    //チェックが付いている場合
                    if (CheckEnum.Checked == enm || CheckEnum.TSChecked == enm)
                    {
                        //設定ファイルにアクセス可能か判定
                        string ip = SSCommon.TryParseString(this.gdDelete.GetData(row, COL_NUMBER));
                        // The node number from the row is used as the TerminalList key. The
                        // terminal's LoadDirectry entry gives the settings file to test. A null
                        // stream means the file could not be accessed.
                        x_fs = SSCommon.IsCanAccessSettingFile(MainDataList.TerminalList[ip].TerminalData["LoadDirectry"].ToString());
                        if (x_fs == null)
                        {
                            // The terminal is skipped: it is neither added to the delete list nor
                            // removed from the main data.
                            SSCommon.MessageError(MessageCommon.MsgErrDelTermFalse);
                        }
                        else
                        {
                            // The stream is closed before the terminal is recorded and removed
                            // from the main data by DeleteNodeNo.
                            x_fs.Close();
                            //削除端末ArrayListに登録する。
                            m_ArryDelete.Add(ip);
                            //メイン情報削除
                            SSCommon.DeleteNodeNo(ip);
                        }
                    }
                }
            }
            catch (Exception er)
            {
                throw er;
            }
            finally
            {
                // x_fs can still refer to a stream that was already closed in the loop. Closing a
                // FileStream a second time has no effect.
                if (x_fs != null)
                {
                    x_fs.Close();
                }
            }
        }

        /// <summary>
        /// リストのチェックの有無を判定
        /// </summary>
        private bool IsTerminalListCheck()
        {
            bool w_flg = false;

            // Returns true at the first checked or checked-grayed row. It returns false when no
            // row is checked or the list has no terminals.
            for (int row = this.gdDelete.Rows.Fixed; row < this.gdDelete.Rows.Count; row++)
            {
                //「選択」チェックが付いているか判定
                C1.Win.C1FlexGrid.CheckEnum enm = this.gdDelete.GetCellCheck(row, COL_SELECT);

                //チェックが付いている場合
                if (CheckEnum.Checked == enm || CheckEnum.TSChecked == enm)
                {
                    w_flg = true;
                }
                //ここでループを脱出させる
                if (w_flg) 
                {
                    break;
                }
            }
            return w_flg;
        }
        /// <summary>
        /// リストの未チェック状態の有無を判定
        /// </summary>
        private bool IsTerminalListUnCheck()
        {
            bool w_flg = false;

            // Returns true at the first row with no check state or an unchecked state. Because
            // every row starts as false, any row the user left alone counts as unchecked.
            for (int row = this.gdDelete.Rows.Fixed; row < this.gdDelete.Rows.Count; row++)
            {
                //「選択」チェックが付いているか判定
                C1.Win.C1FlexGrid.CheckEnum enm = this.gdDelete.GetCellCheck(row, COL_SELECT);

                //未チェック状態
                if (CheckEnum.None == enm ||
                    CheckEnum.Unchecked == enm ||
                    CheckEnum.TSUnchecked == enm)
                {
                    w_flg = true;
                }
                //ここでループを脱出させる
                if (w_flg)
                {
                    break;
                }
            }
            return w_flg;
        }
        #endregion
    }
}
