using System;
using System.Collections.Generic;
using System.Linq;
using System.Drawing;
using System.Windows.Forms;
using C1.Win.C1FlexGrid;

using BraveBex.ConfigFiles;
using BraveBex.Commons;

namespace BraveBex.Controls
{
    /// <summary>
    /// システム設定表示グリッドのコントロールクラス
    /// </summary>
    public partial class SystemConfigGrid : C1FlexGrid
    {
        #region グリッド周りの制御
        /// <summary>
        /// セル編集開始処理
        /// </summary>
        /// <param name="sender">イベント発生元</param>
        /// <param name="e">イベント引数</param>
        private void SystemConfigGrid_SetupEditor(object sender, RowColEventArgs e)
        {
            // Runs when the grid prepares its editor for the current cell. The editor is cast to
            // TextBox, so for a null or non-TextBox editor the cast or the member access throws,
            // and the empty catch leaves the editor as the grid set it up, with neither a length
            // limit nor masking applied.
            try
            {
                String strCol = Cols[Col].Name;
                // Only columns that have an InputStyle entry get a length limit, and a MaxLength
                // of -1 means no limit is set here at all.
                if (MainDataList.InputStyle.ContainsKey(strCol))  //入力規制
                {

                    InputStyleList isl = MainDataList.InputStyle[strCol];
                    if (isl.MaxLength > -1)
                    {
                        TextBox txt = (TextBox)this.Editor;
                        txt.MaxLength = isl.MaxLength;
                    }
                }

                //パスワード項目の場合は伏せ字にする
                string colName = Cols[e.Col].Name;
                TextBox txtEditor = (TextBox)this.Editor;
                // The default branch sets PasswordChar to (char)0, which shows characters in
                // clear, so a mask left on the editor object by one of the three password columns
                // does not stay in effect for a later cell.
                switch (colName)
                {
                    case "BI_ADMIN_PASS":
                    case "BI_USER_PASS":
                    case "FU_AUTH_PASSWORD":
                        if (txtEditor != null)
                        {
                            txtEditor.PasswordChar = '*';
                        }
                        break;
                    default:                        
                        txtEditor.PasswordChar = (char)0;
                        break;
                }
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// 編集終了処理
        /// </summary>
        /// <param name="sender">イベント発生元</param>
        /// <param name="e">イベント引数</param>
        /// <remarks>
        /// グリッドの座標をもとに、色を設定
        /// </remarks>
        private void SystemConfigGrid_AfterEdit(object sender, RowColEventArgs e)
        {
            // Runs after an edit is committed and is also called from KeyDown after a paste. It
            // ignores e and works over the whole current selection (Row/Col to RowSel/ColSel),
            // reading the value now in each cell and, for a few controlling columns, updating the
            // colour and content of their companion cells. Any exception ends the loop and is
            // shown through SSCommon.MessageError.
            try
            {
                Int32 i;
                Int32 j;
                Int32 iStart;
                Int32 jStart;
                Int32 iEnd;
                Int32 jEnd;
                String strCol;
                //複数行・複数列の場合の認識
                jStart = ColSel;
                jEnd = Col;
                iStart = RowSel;
                iEnd = Row;
                int tmp = 0;
                // After these swaps, iEnd/jEnd hold the lower index and iStart/jStart the higher
                // one, whatever the names suggest. With Row=5 and RowSel=2, iEnd becomes 2 and
                // iStart 5, so the loop covers rows 2 to 5.
                if (iEnd > iStart)
                {
                    tmp = iEnd;
                    iEnd = iStart;
                    iStart = tmp;
                }
                if (jEnd > jStart)
                {
                    tmp = jEnd;
                    jEnd = jStart;
                    jStart = tmp;
                }

                for (i = iEnd; i <= iStart; ++i)
                {
                    for (j = jEnd; j <= jStart; ++j)
                    {
                        strCol = Cols[j].Name;
                        // Despite its name, this is the cell's current, already committed value,
                        // and it decides how the companion cells are set below. Each handled
                        // column ends with continue, so at most one rule runs per cell.
                        string strBackOldVarData = SSCommon.TryParseString(GetData(i, j));
                        //IPアドレス取得方法が変更された場合、IPアドレス不整合エラーが発生しないように修正
                        if (strCol == "NE_IP_VERSION")
                        {
                            #region IPアドレス取得方法

                            // Switching the IP version rebuilds the choices of
                            // NE_ADDRESS_SET_METHOD in the same row. "1" selects the
                            // AddressSetMethod items, and any other value, empty included, selects
                            // the AddressSetMethodV6 items. The items are copied into a new
                            // dictionary and bound to the cell through SetCellDataMap_IP. The cell
                            // is then reset to the first key, so it does not keep a method from
                            // the other version. An empty list makes First() throw, which ends the
                            // whole loop in the catch below.
                            Int32 intColNo2;
                            CellRange objRange2;
                            string[] keys;
                            intColNo2 = Cols["NE_ADDRESS_SET_METHOD"].Index;
                            objRange2 = this.GetCellRange(i, Cols["NE_IP_VERSION"].Index);

                            Dictionary<string, string> dictionary = new Dictionary<string, string>();
                            if (strBackOldVarData.Equals("1"))
                            {
                                keys = ComboBoxItems.AddressSetMethod.Keys.ToArray();
                                for (int k = 0; k < keys.Length; k++)
                                {
                                    dictionary.Add(keys[k], ComboBoxItems.AddressSetMethod[keys[k]]);
                                }
                            }
                            else
                            {
                                keys = ComboBoxItems.AddressSetMethodV6.Keys.ToArray();
                                for (int k = 0; k < keys.Length; k++)
                                {
                                    dictionary.Add(keys[k], ComboBoxItems.AddressSetMethodV6[keys[k]]);
                                }
                            }

                            SetCellDataMap_IP(dictionary, i, intColNo2);
                            SetData(i, intColNo2, dictionary.First().Key);
							            #endregion
	continue;
                        }

                        //特定のIPを初期化する(初期化を行わないと不正な値が設定されてしまう)
                        //なりすましハートビートチェック間隔
                        if (strCol == "NE_SIP_HEALTCH_CHECK_TIMER")
                        {
                            // The timer combo drives its free-text companion
                            // NE_SIP_HEALTCH_CHECK_TIMER_TEXT. The value "-1" greys the text cell
                            // and empties it. Any other value repaints it editable but keeps
                            // whatever text it already holds.
                            CellRange objRange = this.GetCellRange(i, Cols["NE_SIP_HEALTCH_CHECK_TIMER_TEXT"].Index);
                            if (strBackOldVarData.Equals("-1"))
                            {
                                objRange.StyleNew.BackColor = SSCommon.m_ColorUnEditable;
                                SetData(i, Cols["NE_SIP_HEALTCH_CHECK_TIMER_TEXT"].Index, string.Empty);
                            }
                            else
                            {
                                objRange.StyleNew.BackColor = SSCommon.m_ColorEditable;
                            }
                            continue;

                        }
                        //CONTACT OUTPUT1出力終了タイマー
                        if (strCol == "CU_CONTACT_OUTPUT_1_OUTPUT_TIME_SEL")
                        {
                            // The time-selection combo decides which of its two companions may be
                            // edited. "0" greys and empties both. "1" greys and empties
                            // OUTPUT_TIME and opens OUTPUT_TIME_COMBO. "2" does the reverse. Any
                            // other value leaves both untouched. The cell that is greyed is also
                            // the one emptied, so no value stays behind in a locked companion.
                            CellRange objRange = this.GetCellRange(i, Cols["CU_CONTACT_OUTPUT_1_OUTPUT_TIME"].Index);
                            CellRange objRange2 = this.GetCellRange(i, Cols["CU_CONTACT_OUTPUT_1_OUTPUT_TIME_COMBO"].Index);

                            switch (strBackOldVarData)
                            {
                                case "0": // ・選択なし
                                    objRange.StyleNew.BackColor = SSCommon.m_ColorUnEditable;
                                    objRange2.StyleNew.BackColor = SSCommon.m_ColorUnEditable;

                                    SetData(i, Cols["CU_CONTACT_OUTPUT_1_OUTPUT_TIME"].Index, string.Empty);
                                    SetData(i, Cols["CU_CONTACT_OUTPUT_1_OUTPUT_TIME_COMBO"].Index, string.Empty);
                                    break;
                                case "1": // ・出力時間
                                    objRange.StyleNew.BackColor = SSCommon.m_ColorUnEditable;
                                    objRange2.StyleNew.BackColor = SSCommon.m_ColorEditable;

                                    SetData(i, Cols["CU_CONTACT_OUTPUT_1_OUTPUT_TIME"].Index, string.Empty);
                                    break;
                                case "2": // ・ニュートラル回数
                                    objRange.StyleNew.BackColor = SSCommon.m_ColorEditable;
                                    objRange2.StyleNew.BackColor = SSCommon.m_ColorUnEditable;

                                    SetData(i, Cols["CU_CONTACT_OUTPUT_1_OUTPUT_TIME_COMBO"].Index, string.Empty);
                                    break;
                                default:
                                    //通常はないので、処理しない
                                    break;
                            }

                            continue;
                        }

                        //ベル09)最大呼出時間(計測呼出間隔)
                        if (strCol == "CA_RING_TIME")
                        {
                            // 「-1」が選択された場合、挿入フィールド
                            CellRange objRange = this.GetCellRange(i, Cols["CA_RING_TIME_TEXT"].Index);
                            // Same "-1" rule as the heartbeat timer: -1 locks and empties
                            // CA_RING_TIME_TEXT, and any other value reopens it.
                            if (strBackOldVarData.Equals("-1"))
                            {
                                objRange.StyleNew.BackColor = SSCommon.m_ColorUnEditable;
                                SetData(i, Cols["CA_RING_TIME_TEXT"].Index, string.Empty);
                            }
                            else
                            {
                                objRange.StyleNew.BackColor = SSCommon.m_ColorEditable;
                            }
                            continue;

                        }
                        // Same shape as the CU block, but the roles of the two companions are
                        // swapped. Here "1" opens FU_CONTACT_OUTPUT_1_TIME and clears the combo,
                        // while "2" opens FU_CONTACT_OUTPUT_1_TIME_COMBO and clears the time cell.
                        if (strCol == "FU_CONTACT_OUTPUT_1_TIME_SEL")
                        {
                            CellRange objRange = this.GetCellRange(i, Cols["FU_CONTACT_OUTPUT_1_TIME"].Index);
                            CellRange objRange2 = this.GetCellRange(i, Cols["FU_CONTACT_OUTPUT_1_TIME_COMBO"].Index);

                            switch (strBackOldVarData)
                            {
                                case "0": // ・選択なし
                                    objRange.StyleNew.BackColor = SSCommon.m_ColorUnEditable;
                                    objRange2.StyleNew.BackColor = SSCommon.m_ColorUnEditable;

                                    SetData(i, Cols["FU_CONTACT_OUTPUT_1_TIME"].Index, string.Empty);
                                    SetData(i, Cols["FU_CONTACT_OUTPUT_1_TIME_COMBO"].Index, string.Empty);
                                    break;
                                case "1": // ・出力時間
                                    objRange.StyleNew.BackColor = SSCommon.m_ColorEditable;
                                    objRange2.StyleNew.BackColor = SSCommon.m_ColorUnEditable;

                                    SetData(i, Cols["FU_CONTACT_OUTPUT_1_TIME_COMBO"].Index, string.Empty);
                                    break;
                                case "2": // ・ニュートラル回数
                                    objRange.StyleNew.BackColor = SSCommon.m_ColorUnEditable;
                                    objRange2.StyleNew.BackColor = SSCommon.m_ColorEditable;

                                    SetData(i, Cols["FU_CONTACT_OUTPUT_1_TIME"].Index, string.Empty);
                                    break;
                                default:
                                    //通常はないので、処理しない
                                    break;
                            }

                            continue;
                        }

                        //DS:最大通話時間
                        if (strCol == "DS_MAX_CALL_TIME")
                        {
                            // 「-1」が選択された場合、挿入フィールド
                            CellRange objRange = this.GetCellRange(i, Cols["DS_MAX_CALL_TIME_TEXT"].Index);
                            // Same "-1" rule, applied to DS_MAX_CALL_TIME_TEXT.
                            if (strBackOldVarData.Equals("-1"))
                            {
                                objRange.StyleNew.BackColor = SSCommon.m_ColorUnEditable;
                                SetData(i, Cols["DS_MAX_CALL_TIME_TEXT"].Index, string.Empty);
                            }
                            else
                            {
                                objRange.StyleNew.BackColor = SSCommon.m_ColorEditable;
                            }
                            continue;

                        }
                    }
                }
            }
            catch (Exception ex)
            {
                SSCommon.MessageError(ex.Message);
            }
        }

        /// <summary>
        /// セル編集可能かチェックし、その結果を反映する
        /// </summary>
        /// <param name="sender">イベント発生元</param>
        /// <param name="e">イベント引数</param>
        private void SystemConfigGrid_ValidateEdit(object sender, ValidateEditEventArgs e)
        {
            // Runs before the grid commits an edit, so the cell still holds the old value and
            // base.Editor.Text holds the proposed one. CellEditable compares the two to decide
            // whether to mark the cell as changed. e.Cancel is not set anywhere here, so this
            // handler only marks cells and does not reject input.
            try
            {
                Int32 intCol;
                Int32 intRow;

                intCol = e.Col;
                intRow = e.Row;
                String strCol = Cols[intCol].Name;
                //入力規制項目があるか検索
                if (!MainDataList.InputStyle.ContainsKey(strCol))
                {
                    
                    // Columns without an InputStyle entry under their own name are not marked,
                    // with the exception of these seven _RE display columns, which are exactly the
                    // names ReDisplayItem translates to base keys.
                    switch (strCol)
                    {
                        case "FU_CONTACT_OUTPUT_1_RE":
                        case "FU_CONTACT_OUTPUT_1_TIME_RE":
                        case "FU_CONTACT_OUTPUT_1_USE_RE":
                        case "FU_CONTACT_OUTPUT_1_NAME_RE":
                        case "FU_CONTACT_OUTPUT_1_TIME_COMBO_RE":
                        case "FU_CONTACT_OUTPUT_1_TIME_SEL_RE":
                        case "FU_DP_GENERIC_AMP_PAGING_RE":
                            break;
                        default:
                            return;
                    }
                }
                // Comparing the editor text here lets a changed cell be coloured even in columns
                // that have no rule in AfterEdit.
                CellEditable(intRow, intCol, base.Editor.Text);
            }
            catch (Exception ex)
            {
                SSCommon.MessageError(ex);
            }
        }

        /// <summary>
        /// マウス移動イベント
        /// </summary>
        /// <param name="sender">イベント発生元</param>
        /// <param name="e">イベント引数</param>
        private void SystemConfigGrid_MouseEnterCell(object sender, RowColEventArgs e)
        {
        }
        /// <summary>
        /// 編集開始時に押下されたキーを取得し、編集可能かチェック
        /// </summary>
        /// <param name="sender">イベント発生元</param>
        /// <param name="e">イベント引数</param>
        /// <remarks>
        /// エディットモード中に押下されたキー情報を取得(Alt関係は取得できない)
        /// </remarks>
        private void SystemConfigGrid_KeyDownEdit(object sender, KeyEditEventArgs e)
        {
            // Handles keys while the in-cell editor is open. Back and Delete set m_InputKey so
            // that the next KeyPressEdit returns before calling IsPreesKeyFormat, which lets the
            // deletion through whatever characters the column allows. Ctrl+V and Shift+Insert run
            // the grid's range paste.
            try
            {
                if (e.KeyCode == Keys.Back || e.KeyCode == Keys.Delete)
                {
                    m_InputKey = true;
                }
                else if (e.KeyData == (Keys.Control | Keys.V) || e.KeyData == (Keys.Shift | Keys.Insert))
                {
                    //貼付け処理
                    CellRangePaste();
                }
            }
            catch (Exception)
            {
                return;
            }
        }

        /// <summary>
        /// 編集中のキー処理
        /// </summary>
        /// <param name="sender">イベント発生元</param>
        /// <param name="e">イベント引数</param>
        private void SystemConfigGrid_KeyPressEdit(object sender, KeyPressEditEventArgs e)
        {
            // Filters each typed character while editing. A pending m_InputKey flag is consumed
            // and the key passes unchecked. Columns without an InputStyle entry accept everything.
            // Otherwise, setting e.Handled drops any character that IsPreesKeyFormat rejects for
            // the column. Exceptions are swallowed, so a failing check lets the key through.
            try
            {
                if (m_InputKey)
                {
                    // Reset before returning, so only the one keystroke after Back or Delete
                    // bypasses the filter.
                    m_InputKey = false;
                    return;
                }
                
                string strCol = Cols[Col].Name;
                //入力規制項目があるか検索
                if (!MainDataList.InputStyle.ContainsKey(strCol))
                {
                    return;
                }
                //キー文字がOKか判定　
                if (!m_ErrChk.IsPreesKeyFormat(strCol, e.KeyChar))
                {
                    //使用禁則文字のため、文字を認識させない
                    e.Handled = true;
                }
            }
            catch (Exception)
            {
                //エラーが発生した場合キー制御を行わない
                return;
            }
        }

        /// <summary>
        /// グリッドフォーカス時の押下キー制御
        /// </summary>
        /// <param name="sender">イベント発生元</param>
        /// <param name="e">イベント引数</param>
        private void SystemConfigGrid_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Same character filter as KeyPressEdit, but for keys typed while the grid has focus
            // and no editor is open. It does not read or reset m_InputKey.
            try
            {
                String strCol = Cols[Col].Name;
                //入力規制項目があるか検索
                if (!MainDataList.InputStyle.ContainsKey(strCol))
                {
                    return;
                }
                //キー文字がOKか判定　
                if (!m_ErrChk.IsPreesKeyFormat(strCol, e.KeyChar))
                {
                    //使用禁則文字のため、文字を認識させない
                    e.Handled = true;
                }
            }
            catch (Exception)
            {
                //エラーが発生した場合キー制御を行わない
                return;
            }
        }

        /// <summary>
        /// 押下したキーの取得(グリッドの機能を一部操作)
        /// </summary>
        /// <param name="sender">イベント発生元</param>
        /// <param name="e">イベント引数</param>
        /// <remarks>
        /// コピー(Ctrl+C)、貼付け(Ctrl+V)及び削除(Delete)を制御に使用
        /// また、セルが「-」の時には、AfterEditが起動しないので、ここで制御する
        /// </remarks>
        private void SystemConfigGrid_KeyDown(object sender, KeyEventArgs e)
        {
            // Handles grid-level Delete, paste and copy keys. The two time-selection combo columns
            // refuse Delete and Ctrl+X, so those keys cannot empty them; an empty value would fall
            // to the do-nothing default of the switch in AfterEdit.
            try
            {
                //グリッドの列名を取得
                String strCol = Cols[Col].Name;

                if (strCol.Equals("FU_CONTACT_OUTPUT_1_TIME_SEL_RE") || strCol.Equals("CU_CONTACT_OUTPUT_1_OUTPUT_TIME_SEL"))
                {
                    //特定のアイテムはDeleteキー、Cut(Ctrl+X)は禁止
                    if (e.KeyData == Keys.Delete ||e.KeyData == (Keys.Control | Keys.X))
                    {
                        e.Handled = true;
                        return; //何もしない 
                    }
                }

                if (e.KeyCode == Keys.Delete)
                {
                    // Like AfterEdit, the range is normalised so a selection made upward or
                    // leftward is covered as well.
                    int iStart = Math.Min(Row, RowSel);
                    int iEnd = Math.Max(Row, RowSel);
                    int jStart = Math.Min(Col, ColSel);
                    int jEnd = Math.Max(Col, ColSel);

                    for (int i = iStart; i <= iEnd; ++i)
                    {
                        for (int j = jStart; j <= jEnd; ++j)
                        {
                            CellStyle oldCStyle = GetCellRange(i, j).StyleDisplay;
                            // Cells shown in m_ColorUnEditable are skipped, so locked cells are
                            // never marked. For the others, CellEditable with an empty string
                            // marks the cell (edit colour, EDIT_ROW, EditFlag) only when its
                            // current text differs from empty. This loop does not write the cell
                            // data itself.
                            if (oldCStyle.BackColor != SSCommon.m_ColorUnEditable)
                            {
                                CellEditable(i, j, "");
                            }
                        }
                    }
                }
                else if (e.KeyData == (Keys.Control | Keys.V) || e.KeyData == (Keys.Shift | Keys.Insert))
                {
                    // Ctrl+V
                    e.Handled = true;

                    //貼付け処理
                    CellRangePaste();

                    // Setting e.Handled keeps the grid from processing the key further. AfterEdit
                    // is then called by hand so the dependent-cell rules are reapplied over the
                    // current selection, which AfterEdit reads from Row/RowSel and Col/ColSel; the
                    // RowColEventArgs passed here is not read.
                    SystemConfigGrid_AfterEdit(this, new RowColEventArgs(Row, Col));
                }
                //コピー処理
                else if (e.KeyData == (Keys.Control | Keys.C))
                {
                    // Copy is handled the same way: the key is marked handled and the selection
                    // goes through CellRangeCopy.
                    e.Handled = true;
                    CellRangeCopy();
                }
            }
            catch (Exception)
            {
                return;
            }
        }
        /// <summary>
        /// セルデータの編集を行う(色及びフラグを設定)
        /// </summary>
        /// <param name="intRow">グリッド行番 </param>
        /// <param name="intCol">グリッド列番</param>
        /// <param name="strNew">入力データ</param>
        private void CellEditable(int intRow, int intCol, string strNew)
        {
            ///グリッド用
            CellRange objRange;

            String strBackOldVarData;

            try
            {
                // Marks the cell only on a real change. If the cell holds "10", strNew "10" leaves
                // colour and flags alone, while "12" paints the cell m_ColorEdit, sets the row's
                // EDIT_ROW column to true and raises the shared SSCommon.EditFlag. This method
                // never resets those flags and does not write strNew into the cell.
                strBackOldVarData = SSCommon.TryParseString(this.GetData(intRow, intCol));
                //編集されたか判定
                //編集された場合
                if ((strBackOldVarData.Equals(strNew)) == false)
                {
                    //新しいセルの色を設定
                    objRange = this.GetCellRange(intRow, intCol);
                    objRange.StyleNew.BackColor = SSCommon.m_ColorEdit;
                    this.SetData(intRow, "EDIT_ROW", true);
                    //編集フラグ有効
                    SSCommon.EditFlag = true;
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        #endregion

        #region 不特定多数から呼び出される制御

        /// <summary>
        /// 表示前Itemを編集前Itemに変換する
        /// </summary>
        /// <param name="strKey">表示用アイテム名</param>
        private string ReDisplayItem(string strKey)
        {
            // Maps each of the seven _RE display column names to the base item key whose
            // InputStyle and terminal data it uses. Any other name returns an empty string, which
            // SetDeviceEnabled takes as "keep the name as it is".
            string keyRe = string.Empty;
            try
            {
                switch (strKey)
                {
                    case "FU_DP_GENERIC_AMP_PAGING_RE":
                        keyRe = "FU_DP_GENERIC_AMP_PAGING";
                        break;
                    case "FU_CONTACT_OUTPUT_1_RE":
                        keyRe = "FU_CONTACT_OUTPUT_1";
                        break;
                    case "FU_CONTACT_OUTPUT_1_TIME_SEL_RE":
                        keyRe = "FU_CONTACT_OUTPUT_1_TIME_SEL";
                        break;
                    case "FU_CONTACT_OUTPUT_1_TIME_RE":
                        keyRe = "FU_CONTACT_OUTPUT_1_TIME";
                        break;
                    case "FU_CONTACT_OUTPUT_1_USE_RE":
                        keyRe = "FU_CONTACT_OUTPUT_1_USE";
                        break;
                    case "FU_CONTACT_OUTPUT_1_NAME_RE":
                        keyRe = "FU_CONTACT_OUTPUT_1_NAME";
                        break;
                    case "FU_CONTACT_OUTPUT_1_TIME_COMBO_RE":
                        keyRe = "FU_CONTACT_OUTPUT_1_TIME_COMBO";
                        break;
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
            return keyRe;
        }

        /// <summary>
        /// 各デバイスのアイテムの編集可能設定を行う
        /// </summary>
        /// <param name="tstrItem">親機から取得してきた内容</param>
        /// <param name="tiRow">処理行番</param>
        public void SetDeviceEnabled(string tstrItem, int tiRow, bool blnItemClear)
        {
            // Recomputes, for one row, which input cells are editable for the device kind given by
            // tstrItem, which callers take from an ItemFlag. With blnItemClear it also reloads the
            // row's stored values from TerminalList. Columns are visited from index 1. Each
            // display name is first translated through ReDisplayItem, so the seven _RE columns use
            // their base item's rules and data, while j still addresses the display column.
            try
            {
                //イネーブル制御
                CellRange objRange;
                string strRow = string.Empty;
                // ItemFlag codes compared below: "0" and "1" are matched against tstrItem, and
                // "-1" makes the item editable for any tstrItem.
                string Admin = "0";
                string User = "1";

                for (Int32 j = 1; j < Cols.Count; j++)
                {
                    String strKey = Cols[j].Name;
                    //CellRange取得
                    objRange = GetCellRange(tiRow, j);
                    string keyRe = ReDisplayItem(strKey);
                    if (!string.IsNullOrEmpty(keyRe))
                    {
                        strKey = keyRe;
                    }
                    // Columns with no InputStyle entry under the mapped key are not touched at
                    // all, so their colour and data stay as they are.
                    if (MainDataList.InputStyle.ContainsKey(strKey))
                    {
                        //処理中の行において編集不可能の場合は、何もしない
                        InputStyleList isl = MainDataList.InputStyle[strKey];
                        // A cell already painted m_ColorUnEditable, for example by AfterEdit or
                        // UserNameRegistEnabled, is left alone and keeps its data. BI_LOCATION is
                        // the exception: it is re-evaluated even when UserNameRegistEnabled has
                        // locked it.
                        if (objRange.StyleDisplay.BackColor != SSCommon.m_ColorUnEditable || (strKey.Equals("BI_LOCATION"))) 
                        {
                            // Flag rules: "-1" is editable for everyone. A "1" item on a "0" row,
                            // or a "0" item on a "1" row, is locked and emptied. A flag equal to
                            // tstrItem is editable. Any other pairing, for example tstrItem "2"
                            // with ItemFlag "0", matches no branch and keeps the cell's current
                            // colour.
                            if (isl.ItemFlag.Equals("-1"))
                            {
                                objRange.StyleNew.BackColor = SSCommon.m_ColorEditable;
                            }
                            else if (tstrItem.Equals(Admin) && isl.ItemFlag.Equals(User))
                            {
                                objRange.StyleNew.BackColor = SSCommon.m_ColorUnEditable;
                                SetData(objRange, null);
                            }
                            else if (tstrItem.Equals(User) && isl.ItemFlag.Equals(Admin))
                            {
                                objRange.StyleNew.BackColor = SSCommon.m_ColorUnEditable;
                                SetData(objRange, null);
                            }
                            //編集可能
                            else if (tstrItem.Equals(isl.ItemFlag))
                            {
                                objRange.StyleNew.BackColor = SSCommon.m_ColorEditable;
                            }

                            //動画撮影しない場合は、編集不可、クリアする
                            switch (strKey)
                            {
                                // These per-item checks run after the flag rules and can override
                                // them: a video, camera-image or e-mail attachment item is locked
                                // and emptied unless the row's BI_DEVICE_TYPE cell holds 1.
                                // Data.Equals(1) compares against a boxed Int32, so a cell storing
                                // the string "1" or another numeric type counts as not 1, and a
                                // null there throws and aborts the whole method.
                                case "NE_VIDEO_1_ENCODER":            //ビデオ① エンコーダ設定
                                case "NE_VIDEO_1_RESOLUTION":         //ビデオ① 解像度
                                case "NE_VIDEO_1_H264_QUALTIY":       //ビデオ① H.264 画質
                                case "NE_VIDEO_1_JPEG_QUALTIY":       //ビデオ① JPEG 画質
                                case "NE_VIDEO_1_FRAMERATE":          //ビデオ① フレームレート
                                case "NE_VIDEO_1_BITRATE":            //ビデオ① ビットレート
                                case "NE_VIDEO_DUAL_STREAM" :         //ビデオ① デュアルストリーム
                                case "NE_VIDEO_2_ENCODER":            //ビデオ② エンコーダ設定
                                case "NE_VIDEO_2_RESOLUTION":         //ビデオ② 解像度
                                case "NE_VIDEO_2_H264_QUALTIY":       //ビデオ② H.264 画質
                                case "NE_VIDEO_2_JPEG_QUALTIY":       //ビデオ② JPEG 画質
                                case "NE_VIDEO_2_FRAMERATE":          //ビデオ② フレームレート
                                case "NE_VIDEO_2_BITRATE":            //ビデオ② ビットレート
                                case "NE_VIDEO_1_I_PICTURE_INTERVAL": //ビデオ① 静止画記録間隔
                                case "NE_VIDEO_2_I_PICTURE_INTERVAL": //ビデオ② 静止画記録間隔
                                    CellRange range = GetCellRange(tiRow, Cols["BI_DEVICE_TYPE"].Index);
                                    if (!range.Data.Equals(1))
                                    {
                                        objRange.StyleNew.BackColor = SSCommon.m_ColorUnEditable;
                                        SetData(objRange, null);
                                    }
                                    break;

                                case "DS_BACKLIGHT_COMPENSATION":         //バックライト補正
                                case "DS_NIGHT_SENSITIVITY_COMPENSATION": //夜間感度補正
                                case "DS_BRIHTNESS_SETTING":              //ブライトネス設定
                                case "DS_HUE_SETTING":                    //色相設定
                                case "DS_SHARPNESS_SETTING":              //シャープネス設定
                                case "DS_WLED_CTRL_CALLING":              //WLED通話中設定
                                case "DS_WLED_CTRL_MONITORED":            //WLED監視中設定
                                    CellRange objR = GetCellRange(tiRow, Cols["BI_DEVICE_TYPE"].Index);
                                    if (!objR.Data.Equals(1))
                                    {
                                        objRange.StyleNew.BackColor = SSCommon.m_ColorUnEditable;
                                        SetData(objRange, null);
                                    }
                                    break;

                                case "FU_EMAIL_ATTACH_FILE_NAME":     //添付ファイル名
                                case "FU_EMAIL_FILE_ATTACH":          //添付ファイル設定
                                    CellRange objREmail = GetCellRange(tiRow, Cols["BI_DEVICE_TYPE"].Index);
                                    if (!objREmail.Data.Equals(1))
                                    {
                                        objRange.StyleNew.BackColor = SSCommon.m_ColorUnEditable;
                                        SetData(objRange, null);
                                    }
                                    break;

                                default:
                                    break;
                            }

                            //親機番号及び親機フラグ変更後の動作
                            if(blnItemClear)
                            {
                                // With blnItemClear, the value is restored from the terminal saved
                                // under the row's BEFORE_EDIT_NODE value and looked up by base
                                // key. A missing node or key leaves the cell unchanged, and an
                                // empty stored value empties the cell.
                                strRow = SSCommon.TryParseString(GetData(tiRow, "BEFORE_EDIT_NODE"));
                                if (MainDataList.TerminalList.ContainsKey(strRow))
                                {
                                    if (MainDataList.TerminalList[strRow].TerminalData.ContainsKey(strKey))
                                    {
                                        string strValue = string.Empty;
                                        strValue = MainDataList.TerminalList[strRow].TerminalData[strKey];
                                        if (string.IsNullOrEmpty(strValue))
                                        {
                                            SetData(tiRow, j, null);
                                        }
                                        else
                                        {
                                            string tmp = string.Empty;
                                            // BI_TIMEZONE and the three tone items are never
                                            // restored here: tmp becomes null, the IsNullOrEmpty
                                            // check fails and the cell keeps its present value.
                                            // Every other key gets strValue written back.
                                            switch (strKey)
                                            {
                                                case "BI_TIMEZONE":
                                                    tmp = null;
                                                    break;
                                                case "CA_RING_CONF_TONE":               //ベル62) 呼出リング音
                                                case "CA_CALL_BUSY_TONE":                //ベル63) 通話中音
                                                case "CA_CALL_ERR_TONE":                 //ベル64) 呼接続エラー音
                                                    tmp = null;
                                                    break;
                                                default:
                                                    tmp = strValue;
                                                    break;
                                            }
                                            if (!string.IsNullOrEmpty(tmp))
                                            {
                                                SetData(tiRow, j, strValue);
                                            }
                                        }

                                    }
                                }
                            }

                        }
                    }
                }

                //特定チェック
                if (blnItemClear)
                {
                    // After the column pass, SetSpecialItemData receives the terminal keyed by the
                    // current BI_NODE_NO rather than BEFORE_EDIT_NODE. It runs only when that node
                    // exists in TerminalList.
                    strRow = SSCommon.TryParseString(GetData(tiRow, "BI_NODE_NO"));
                    if (MainDataList.TerminalList.ContainsKey(strRow))
                    {
                        SetSpecialItemData(tiRow, MainDataList.TerminalList[strRow], strRow);
                    }
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 各デバイスの編集可能設定を行う
        /// </summary>
        /// <param name="tstrItem">親機から取得してきた内容</param>
        /// <param name="tiRow">処理行番号</param>
        public void SetDeviceEnabled(string tstrItem, int tiRow)
        {
            //イネーブル制御

            try
            {
                // Colours only: with blnItemClear false, no values are reloaded and
                // SetSpecialItemData is not called.
                SetDeviceEnabled(tstrItem, tiRow, false);
                
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 窓口登録画面の制御(ユーザ名・ノード番号)
        /// </summary>
        /// <param name="blnEdit">編集可(True)編集不可(False)</param>
        public void UserNameRegistEnabled(Boolean blnEdit)
        {
            // Locks or unlocks BI_NODE_NO, BI_DEVICE_NAME and BI_LOCATION for the whole grid.
            // AllowEditing on each column controls whether an editor opens. The cell colour,
            // painted on every non-fixed row, is what KeyDown and SetDeviceEnabled later read to
            // treat those cells as locked. Cell data is not changed.
            try
            {
                Color objColor;
                if (blnEdit)
                {
                    //編集可
                    Cols["BI_NODE_NO"].AllowEditing = true;
                    Cols["BI_DEVICE_NAME"].AllowEditing = true;
                    Cols["BI_LOCATION"].AllowEditing = true;
                    objColor = SSCommon.m_ColorEditable;
                }
                else
                {
                    //編集不可
                    Cols["BI_NODE_NO"].AllowEditing = false;
                    Cols["BI_DEVICE_NAME"].AllowEditing = false;
                    Cols["BI_LOCATION"].AllowEditing = false;
                    objColor = SSCommon.m_ColorUnEditable;
                }
                //各行のセル色を設定
                for (Int32 i = Rows.Fixed; i < Rows.Count; i++)
                {
                    // Setting StyleNew.BackColor replaces any earlier per-cell colour, including
                    // m_ColorEdit, so a call here also removes the changed-cell colour from these
                    // three columns, while EDIT_ROW stays set.
                    CellRange objRangeUserName = this.GetCellRange(i, Cols["BI_NODE_NO"].Index);
                    CellRange objRangeDeviceName = this.GetCellRange(i, Cols["BI_DEVICE_NAME"].Index);
                    CellRange objRangeLocation = this.GetCellRange(i, Cols["BI_LOCATION"].Index);

                    objRangeUserName.StyleNew.BackColor = objColor;
                    objRangeDeviceName.StyleNew.BackColor = objColor;
                    objRangeLocation.StyleNew.BackColor = objColor;

                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 表示する列を切り替える(リソースから読み出したものを使用)
        /// </summary>
        /// <param name="colName">選択したコンボ名</param>
        public void SwicthColVisible(string colName)
        {
            // Entry point for callers that do not need the selected column name back; the local
            // passed by reference is discarded after SwitchColVisible fills it.
            string tstrSelectColName = string.Empty;
            //コンボ切り替えイベント
            //配置してあるコンボと同じ名前の列を表示するようにする
            try
            {
                //コンボと同一のNameを持つ列を選択し、表示する
                //それ以外の列は非表示とする
                SwitchColVisible(colName, ref tstrSelectColName);

            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 表示する列を切り替える(リソースから読み出したものを使用)
        /// </summary>
        /// <param name="colName">選択したコンボ名</param>
        /// <param name="tstrSelectColName">選択列名指定(参照引数)</param>
        public void SwitchColVisible(string colName, ref string tstrSelectColName)
        {
            //コンボで選択されているアイテム名(Value)
            string strValue = string.Empty;
            // Shows only the columns in the same group as colName, where row 1 holds each column's
            // group value. For example, a column whose row 1 reads "NE" is shown when the colName
            // column's row 1 also reads "NE". HeaderStyles overrides this: an Indispensable column
            // is shown, a column whose style has Visible false is hidden, and unnamed columns are
            // hidden too. Column 0 is not touched. At the end, the colName column is selected in
            // the current row so the cursor rests on a column of the shown group.
            Boolean blIndispensableFlg = false; //必ず表示するか否か
            try
            {
                //コンボで選択されているアイテムの取得(コンボと同一Name列からの取得)
                //選択行(列タイトル)から、現在の設定を取得しておく
                strValue = (System.Convert.ToString(GetData(1, Cols[colName].Index)));
                tstrSelectColName = Cols[colName].Name;

                //コンボと異なる列は表示を非表示にする
                for (Int32 i = 1; i < Cols.Count; i++)
                {
                    if (string.IsNullOrEmpty(Cols[i].Name))
                    {
                        //Nameがない列の場合は、非表示とする
                        Cols[i].Visible = false;
                    }
                    else
                    {
                        //必ず表示するか否か
                        if (MainDataList.HeaderStyles.ContainsKey(Cols[i].Name))
                        {
                            blIndispensableFlg = MainDataList.HeaderStyles[Cols[i].Name].Indispensable;
                            if (blIndispensableFlg)
                            {
                                Cols[i].Visible = blIndispensableFlg;
                                continue;
                            }
                            blIndispensableFlg = MainDataList.HeaderStyles[Cols[i].Name].Visible;
                            if (!blIndispensableFlg)
                            {
                                Cols[i].Visible = blIndispensableFlg;
                                continue;
                            }
                        }
                        // Matching columns take their visibility from the colName column's
                        // HeaderStyles entry rather than their own, so when the selector's header
                        // style is not visible its whole group stays hidden.
                        if (SSCommon.TryParseString(GetData(1, Cols[i].Name)).Equals(strValue)) //処理列がコンボと同じ場合は、見せる
                        {
                            Cols[Cols[i].Name].Visible = MainDataList.HeaderStyles[colName].Visible;
                        }
                        else //それ以外の場合は、非表示とする
                        {
                            Cols[i].Visible = false;
                        }
                    }
                }
                //全てが非表示になっているため、表示を行う(行移動)
                this.Select(Row, Cols[colName].Index, true);

            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 表示する行を切り替える(リソースから読み出したものを使用)
        /// </summary>
        /// <param name="blnFull">全行表示(True)追加行を非表示(False)</param>
        public void SwitchRowVisible(Boolean blnFull)
        {
            // Either shows every row (blnFull true) or hides the rows whose ROW_STATUS is "Add".
            // In both cases it then reapplies device-kind editability, with value reload, to every
            // non-fixed row, hidden ones included.
            try
            {
                // BeginUpdate suspends repainting during the many style changes below, and the
                // EndUpdate in finally restores it even when an exception is rethrown.
                this.BeginUpdate();     //高速化のため、最初に宣言
                for (Int32 i = Rows.Fixed; i < Rows.Count; i++)
                {
                    if (blnFull)
                    {
                        Rows[i].Visible = true;
                    }
                    else
                    {
                        string rowStatus = SSCommon.TryParseString(this.GetData(i, "ROW_STATUS"));
                        if (rowStatus.Equals("Add"))
                        {
                            // When a hidden added row has EDIT_ROW set, it is also passed to
                            // ClearRowData; an unedited hidden row keeps its content.
                            Rows[i].Visible = false;
                            //行データを削除する
                            bool editRow = SSCommon.TryParseBoolean(this.GetData(i, "EDIT_ROW"));
                            if (editRow)
                            {
                                ClearRowData(i);
                            }
                        }
                        else
                        {
                            Rows[i].Visible = true;
                        }
                    }
                    //デバイスタイプに応じた編集制限を再設定する
                    string strDeviceType = SSCommon.TryParseString(this.GetData(i, "BI_DEVICE_TYPE"));
                    // A device type missing from DeviceTypes is skipped like an empty one, so
                    // the row keeps its styles and the later rows are still processed.
                    if (!string.IsNullOrEmpty(strDeviceType) && MainDataList.DeviceTypes.ContainsKey(strDeviceType))
                    {
                        // Passing blnItemClear true makes SetDeviceEnabled reload each row's
                        // stored terminal values as well as its colours, so this call can
                        // overwrite cell contents.
                        SetDeviceEnabled(MainDataList.DeviceTypes[strDeviceType].ItemFlag, i, true);
                    }
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
                this.EndUpdate();
            }
        }

        #endregion

 
    }
}
