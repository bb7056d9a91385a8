/*
 * Clears a row, copies the visible part of the selection to the clipboard as tab-separated text,
 * pastes such text back into the grid, and tests whether a required address field of a row is
 * filled. Copy writes each cell's displayed text, and paste turns that text back into a stored
 * value through the column's DataMap or ComboBox items, so a copied range can be pasted back as
 * the same keys. Cell and column background colors from SSCommon act as editability marks:
 * ClearRowData and the paste read the uneditable color to leave cells alone, and the paste paints
 * written cells with the edited color. The paste also sets the row's EDIT_ROW cell and the shared
 * SSCommon.EditFlag, while IsCheckInputStyle reads the row's IP version and address setting method
 * to decide which fields are required.
 */
using System;
using System.Collections.Generic;
using C1.Win.C1FlexGrid;
using System.Windows.Forms;
using C1.Win.C1FlexGrid.Util;
using System.Data;
using BraveBex.Commons;
using BraveBex.ConfigFiles;

namespace BraveBex.Controls
{
    public partial class SystemConfigGrid : C1.Win.C1FlexGrid.C1FlexGrid
    {
        /// <summary>
        /// 指定したRow番号の項目をClear(空白)にする
        /// </summary>
        /// <param name="tintRow"></param>
        public void ClearRowData(int tintRow)
        {
            // If SetData or a style change throws partway, the columns already cleared stay
            // cleared, and the exception reaches the caller through the catch below.
            try
            {
                // Every column except the number, edit flag and status columns is set to null.
                for (int i = 0; i < this.Cols.Count; i++)
                {
                    // Columns are matched by their exact Name, so a column whose name differs from
                    // these only in letter case is cleared like any other column.
                    switch (this.Cols[i].Name)
                    {
                        // These three columns keep their values, so the row keeps its number, its
                        // edited flag and its status after a clear.
                        case "CONS_NUMBER":
                        case "EDIT_ROW":
                        case "ROW_STATUS":
                            break;
                        default:

                            // データ登録
                            this.SetData(tintRow, i, null);

                            // セル情報
                            CellRange range = this.GetCellRange(tintRow, i);
                            // Cells shown as uneditable keep their color; all others are reset to
                            // the editable color, which also drops the edited color set by paste.
                            if (range.StyleDisplay.BackColor != SSCommon.m_ColorUnEditable)
                            {
                                // StyleNew gives this one cell its own style, so only this cell's
                                // color changes and the column style stays as it is. Example: a
                                // cell painted with the edited color by a paste goes back to the
                                // editable color here.
                                range.StyleNew.BackColor = SSCommon.m_ColorEditable;
                            }
                            break;
                    }
                }
            }
            catch (Exception ex)
            {
                // Nothing is handled here; the exception goes on to the caller.
                throw ex;
            }
        }

        /// <summary>
        /// 指定先にCopy
        /// </summary>
        private void CellRangeCopy()
        {
            // Rows are walked from r1 to r2 and columns from c1 to c2, so each clipboard line
            // holds one grid row in left-to-right order.
            try
            {
                // 領域指定を得る
                CellRange range = this.Selection;
                
                // Worked example: two visible rows holding A, B, C and D, E, F across three
                // visible columns give "A\tB\tC\nD\tE\tF\n" on the clipboard.
                string cellData = "";

                // Hidden rows and columns are left out, so the text holds only what the user sees,
                // one line per row and tabs between fields.
                for (int rw = range.r1; rw <= range.r2; rw++)
                {
                    // A hidden row adds no line at all, not even an empty one, so the number of
                    // pasted lines matches the number of visible rows copied.
                    if (this.Rows[rw].Visible)
                    {
                        // Columns are tested one by one inside each visible row, so a column
                        // hidden in the grid is left out of every line in the same way.
                        for (int col = range.c1; col <= range.c2; col++)
                        {
                            // A hidden column adds neither a value nor a tab, so the fields of a
                            // row stay next to each other. Example: columns 2 to 4 with column 3
                            // hidden give "A\tC".
                            if (this.Cols[col].Visible)
                            {
                                // DataDisplay is copied, so mapped columns give their shown text;
                                // paste turns that text back into a key by the same maps.
                                cellData += SSCommon.TryParseString(GetCellRange(rw, col).DataDisplay);
                                // No tab follows the last column, even when that column is hidden.
                                // If c2 is hidden, the tab after the last visible column is removed
                                // at the end of the row.
                                if (col != range.c2)
                                {
                                    // When c2 is visible, its value closes the row with no tab
                                    // after it, so a row of three visible fields holds exactly two
                                    // tabs.
                                    cellData += "\t";
                                }
                            }
                        }
                        // 末尾を改行
                        if (!this.Cols[range.c2].Visible && cellData.EndsWith("\t"))
                        {
                            // Example: columns 2 to 4 with column 4 hidden; column 2 writes "A\t",
                            // column 3 writes "B\t", column 4 adds nothing, and the trailing tab
                            // is removed to give "A\tB". One removal is enough, since hidden
                            // columns add no tabs of their own.
                            cellData = cellData.Remove(cellData.Length - 1, 1);
                        }
                        // Every row, the last one included, ends with "\n"; the paste removes one
                        // trailing newline before splitting, so this final newline does not turn
                        // into an extra empty row.
                        cellData += "\n";
                    }
                }

                // クリップボードに置く
                Clipboard.SetDataObject(cellData);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 指定先にPaste
        /// </summary>
        private void CellRangePaste()
        {
            // The paste starts at the cursor cell given by Row and Col, and its size comes from
            // the clipboard text, not from the current selection. Clipboard lines fill visible
            // grid rows from the top and clipboard fields fill visible columns from the left; when
            // the clipboard holds no text format, nothing in the grid changes.
            try
            {
                // 領域指定を得る
                int r1 = this.Row;
                int c1 = this.Col;
                // RowSel and ColSel are replaced below as soon as text is found, so the far corner
                // of the selection never limits how much is pasted.
                int r2 = this.RowSel;
                int c2 = this.ColSel;

                // クリップボードを得る
                IDataObject clipData = Clipboard.GetDataObject();

                // string型のデータを取得
                string clip = string.Empty;

                // Created once per paste and reused for every InputStyle check in the loop.
                ErrChkCommon errchkcom = new ErrChkCommon();

                // データをペースト出来る（文字列をコピー等）なら
                if (clipData.GetDataPresent(DataFormats.Text))
                {
                    // 文字列の出力
                    clip = (string)clipData.GetData(DataFormats.UnicodeText);
                    // Lines ending in "\r\n" become "\n", the form the copy above writes, so both
                    // kinds of text split the same way. Example: "a\tb\r\nc\td\r\n" becomes
                    // "a\tb\nc\td\n".
                    clip = clip.Replace("\r\n", "\n");

                    // 最終Rowの余計な改行を取る
                    if (clip.EndsWith("\n"))
                    {
                        // Only one trailing newline is removed, so "a\nb\n" gives two rows, while
                        // a blank line inside the text still becomes a row with one empty field.
                        clip = clip.Remove(clip.Length - 1, 1);
                    }

                    // 行取り込みは改行で区切り
                    string[] token = { "\n" };
                    // StringSplitOptions.None keeps empty entries, so an empty line or an empty
                    // field keeps its place and the values after it stay in their positions.
                    string[] rowData = clip.Split(token, StringSplitOptions.None);
                    // 列取り込みはタブで区切り
                    string[] token2 = { "\t" };
                    // The paste width is taken from the first clipboard row only. Example: three
                    // tab-separated fields pasted at column 5 give c2 = 7.
                    string[] colData = rowData[0].Split(token2, StringSplitOptions.None);
                    // 最終行を求める
                    r2 = r1 + rowData.Length - 1;
                    // 最終列を求める
                    c2 = c1 + colData.Length - 1;
                    // Paste ranges are clipped to the grid, so extra clipboard rows or columns are
                    // dropped.
                    if (r2 >= this.Rows.Count)
                    {
                        // Example: a grid of 50 rows with the cursor on row 48 and five clipboard
                        // lines gives r2 = 52, which is cut to 49, so the last three lines are not
                        // pasted.
                        r2 = this.Rows.Count - 1;
                    }
                    if (c2 >= this.Cols.Count)
                    {
                        // Columns are clipped the same way, so fields beyond the last grid column
                        // are dropped.
                        c2 = this.Cols.Count - 1;
                    }

                    // セルに格納
                    int aryrow = 0;                       // Clipboardの行
                    // arycol indexes the fields of the current clipboard line and aryrow the
                    // clipboard lines; each moves only when a field or a line is consumed, not
                    // with every grid column or row.
                    int arycol = 0;                       // Clipboardの列
                    // sccol keeps the clipped final column so that each row can start again from
                    // the same width.
                    int sccol = c2;                       // Pasteする最終列

                    // checkRange is the selection as it stood before the paste. Its display style,
                    // not the target cell's, supplies the fallback ComboBox editor and DataMap in
                    // the branches below, for every pasted cell alike.
                    CellRange checkRange = this.Selection;
                    // The bound r2 is read again on every pass, so widening it for a hidden row
                    // lets the loop reach one more grid row.
                    for (int i = r1; i <= r2; i++)
                    {
                        // r2 is clipped before the loop, so this branch is reached only if hidden
                        // rows widen r2 past the grid or rows are removed while pasting.
                        if (this.Rows.Count - 1 < i)
                        {
                            // With r2 now below i, the loop ends after this pass.
                            r2 = this.Rows.Count - 1;
                            continue;
                        }
                        try
                        {
                            // c2 is reset for each row because hidden columns widen it while a row
                            // is pasted; without the reset the widening would carry into the next
                            // row.
                            c2 = sccol;
                            //　非表示行以外をPasteする
                            if (this.Rows[i].Visible)
                            {
                                // Each visible row reads its fields from the start of its own
                                // clipboard line.
                                arycol = 0;
                                // Each line is split on its own while the width was fixed by the
                                // first line, so extra fields on a longer line are never reached.
                                colData = rowData[aryrow].Split(token2, StringSplitOptions.None);
                                // c2 is read again on each pass, so widening it for a hidden
                                // column lets the loop reach one more grid column.
                                for (int j = c1; j <= c2; j++)
                                {
                                    // This is reached only after hidden columns have widened c2
                                    // beyond the grid; c2-- brings it back to the last column and
                                    // the row's remaining fields are dropped. Example: with 10
                                    // columns and c2 widened to 10, j reaches 10, c2 becomes 9 and
                                    // the loop stops.
                                    if (this.Cols.Count - 1 < j)
                                    {
                                        // 該当(選択範囲未満)の列が画面上に存在しない場合は終了する
                                        c2--;
                                        break;
                                    }

                                    // Paste先のセル情報
                                    CellRange prtRange = this.GetCellRange(i, j);
                                    // StyleDisplay is the style the cell is drawn with, so a color
                                    // given to the cell itself through StyleNew is seen here as
                                    // well as a column color.
                                    CellStyle prtStyle = this.GetCellRange(i, j).StyleDisplay;

                                    // Hidden columns consume no clipboard field: c2 is widened by
                                    // one so the pasted width still covers that many visible
                                    // columns, and arycol is not advanced.
                                    if (!this.Cols[j].Visible)
                                    {
                                        // Example: three fields pasted at column 5 with column 6
                                        // hidden; c2 starts at 7, becomes 8 at column 6, and the
                                        // fields land in columns 5, 7 and 8.
                                        c2++;
                                        continue;
                                    }
                                    // Because this test comes first, the column-color test below
                                    // is not applied to BI_DEVICE_TYPE, though its cell color is
                                    // still checked after it.
                                    if (this.Cols[j].Name == "BI_DEVICE_TYPE")
                                    {
                                        // The BI_DEVICE_TYPE column is written only on rows whose
                                        // ROW_STATUS is Add; on other rows its field is skipped,
                                        // while arycol still advances to keep the remaining fields
                                        // aligned.
                                        if (!(this[i, "ROW_STATUS"]).Equals(SSConst.RowStatus.Add))
                                        {
                                            // Skipped editable-rule cells still consume their
                                            // clipboard field so later fields stay under their own
                                            // columns.
                                            arycol++;
                                            continue;
                                        }
                                    }
                                    else if (this.Cols[j].StyleDisplay.BackColor ==
                                        SSCommon.m_ColorUnEditable)
                                    {
                                        // A column whose display style carries the uneditable
                                        // color is skipped as a whole; its field is used up so the
                                        // later fields keep their columns.
                                        arycol++;
                                        continue;
                                    }
                                    // A cell whose own style is uneditable is skipped even when
                                    // its column is editable, so single locked cells keep their
                                    // value.
                                    if (prtStyle.BackColor == BraveBex.Commons.SSCommon.m_ColorUnEditable)
                                    {
                                        arycol++;
                                        continue;
                                    }

                                    // Pasteする列数分CellにPasteする
                                    // Disctionary<object, string>が存在する
                                    if (this.Cols[j].DataMap != null
                                        && this.Cols[j].DataMap.Count > 0)
                                    {
                                        // Clipboard text is the displayed value, so the map is
                                        // searched by value and its key is stored; text matching
                                        // no value leaves the cell unchanged.
                                        foreach (object item in this.Cols[j].DataMap.Keys)
                                        {
                                            // The DataMap value is cast to string, so each value
                                            // in the map has to be a string or null for this cast
                                            // to succeed.
                                            string pasteValue = (string)this.Cols[j].DataMap[item];
                                            // colData is split from each row's own line, so a row
                                            // with fewer fields than the first row throws
                                            // IndexOutOfRangeException here, and the outer handler
                                            // rethrows it.
                                            if (pasteValue == colData[arycol])
                                            {

                                                // Disctionary<object, string>のキー値をセットする
                                                this[i, j] = item;
                                                // The first key whose value matches is stored and
                                                // the search stops there, unlike the ComboBox
                                                // branches, where the last match is kept.
                                                break;
                                            }
                                        }
                                    }
                                    // Disctionary<object, string>が存在しない
                                    else if (this.Cols[j].Editor != null
                                        && this.Cols[j].Editor.GetType().Equals(typeof(System.Windows.Forms.ComboBox)))
                                    {
                                        // The editor is read from the cell's display style, not
                                        // the column, so a per-cell editor replaces the column's
                                        // list; the loop does not stop on a match, so the last
                                        // equal item wins.
                                        ComboBox ColComboBox = (ComboBox)this.GetCellRange(i, j).StyleDisplay.Editor;
                                        // The branch is chosen by the column's Editor compared by
                                        // exact type, so an editor of a class derived from
                                        // ComboBox does not take it; the item list searched comes
                                        // from the cell's display style.
                                        for (int key = 0; key < ColComboBox.Items.Count; key++)
                                        {
                                            // Items are compared by their text, and the matching
                                            // item object itself is stored, not its index.
                                            string ColComboText = SSCommon.TryParseString(ColComboBox.Items[key]);
                                            if (ColComboText.Equals(colData[arycol]))
                                            {
                                                // Colが持ってる値をKeyに持ったIndexを先頭から検索し値をセットする
                                                // Colに存在しない値が入っていたら…
                                                // ⇒ if分に入らなければ値は登録されない
                                                this[i, j] = ColComboBox.Items[key];
                                            }
                                        }
                                    }
                                    else if (checkRange.StyleDisplay.Editor != null
                                        && checkRange.StyleDisplay.Editor.GetType().Equals(typeof(ComboBox)))
                                    {
                                        // When the column has neither a DataMap nor a ComboBox
                                        // editor, the ComboBox of the selection made before the
                                        // paste is used instead, for every cell in the range.
                                        ComboBox checkRangeComboBox = (ComboBox)checkRange.StyleDisplay.Editor;
                                        for (int key = 0; key < checkRangeComboBox.Items.Count; key++)
                                        {
                                            string checkRangeComboText = SSCommon.TryParseString(checkRangeComboBox.Items[key]);
                                            if (checkRangeComboText.Equals(colData[arycol]))
                                            {
                                                // The loop does not stop at a match, so when two
                                                // items share the same text the later one is stored.
                                                this[i, j] = checkRangeComboBox.Items[key];
                                            }
                                        }
                                    }
                                    // 直接Colの値をセットするのは無理がある
                                    // セットしようとしたColの表示内容でチェックをしてあげないと
                                    else if (checkRange.StyleDisplay.DataMap != null
                                       && checkRange.StyleDisplay.DataMap.Count > 0)
                                    {
                                        // The selection's editor here is not exactly a ComboBox,
                                        // since the branch above takes that case. With no editor
                                        // the map keys are searched; an editor of a class derived
                                        // from ComboBox has its items searched instead.
                                        ComboBox checkRangeComboBox = (ComboBox)checkRange.StyleDisplay.Editor;
                                        if (checkRangeComboBox == null)
                                        {
                                            // Map keys are enumerated as string or int according
                                            // to the range's DataType; a map whose keys are
                                            // another type throws InvalidCastException here.
                                            if (checkRange.StyleDisplay.DataType == typeof(string))
                                            {
                                                foreach (string item in checkRange.StyleDisplay.DataMap.Keys)
                                                {
                                                    string pasteValue =
                                                        SSCommon.TryParseString(checkRange.StyleDisplay.DataMap[item]);
                                                    // There is no break here either, so when several
                                                    // keys share one displayed value, the last key
                                                    // enumerated is stored.
                                                    if (pasteValue == colData[arycol])
                                                    {

                                                        // Disctionary<object, string>のキー値をセットする
                                                        this.SetData(i, j, item);
                                                    }
                                                }
                                            }
                                            else
                                            {
                                                // This branch serves every DataType other than
                                                // string, and each key is read as an int.
                                                foreach (int item in checkRange.StyleDisplay.DataMap.Keys)
                                                {
                                                    string pasteValue =
                                                        SSCommon.TryParseString(checkRange.StyleDisplay.DataMap[item]);
                                                    if (pasteValue == colData[arycol])
                                                    {

                                                        // Disctionary<object, string>のキー値をセットする
                                                        this.SetData(i, j, item);
                                                    }
                                                }
                                            }
                                            
                                        }
                                        else
                                        {
                                            for (int key = 0; key < checkRangeComboBox.Items.Count; key++)
                                            {
                                                string checkRangeComboText = SSCommon.TryParseString(checkRangeComboBox.Items[key]);
                                                // Matching is by item text, as in the other ComboBox
                                                // branches, and the last matching item is stored.
                                                if (checkRangeComboText.Equals(colData[arycol]))
                                                {
                                                    this.SetData(i, j, checkRangeComboBox.Items[key]);
                                                }
                                            }
                                        }
                                    }
                                    else
                                    {        
                                        // Combo、Map以外のリストにない項目は
                                        // INPUT_STYLEの値がNoの項目は上書きしない
                                        if (ConfigFiles.MainDataList.InputStyle.ContainsKey(this.Cols[j].Name))
                                        {
                                            // 半角入力不可文字列が存在するかどうかをチェックする
                                            bool bFlag = errchkcom.IsInputItem(this.Cols[j].Name, colData[arycol]);
                                            // A field that fails IsInputItem leaves the cell's old
                                            // value and color as they were, because continue skips
                                            // both the write and the edited color below.
                                            if (!bFlag)
                                            {
                                                // 入力できない文字列は処理に入らない
                                                arycol++;
                                                continue;
                                            }
                                        }
                                        else
                                        {
                                            // Columns that are neither in InputStyle nor named in
                                            // this switch are written with the clipboard text
                                            // without any check.
                                            string colName = this.Cols[j].Name;
                                            switch (colName)
                                            {
                                                // FU_CONTACT_OUTPUT_1_TIME_RE is not listed in
                                                // InputStyle, so it is checked against the rules of
                                                // FU_CONTACT_OUTPUT_1_TIME_COMBO.
                                                case "FU_CONTACT_OUTPUT_1_TIME_RE":
                                                    bool bResFlag = errchkcom.IsInputItem("FU_CONTACT_OUTPUT_1_TIME_COMBO", colData[arycol]);
                                                    if (!bResFlag)
                                                    {
                                                        arycol++;
                                                        continue;
                                                    }
                                                    break;
                                                default:
                                                    break;
                                            }
                                        }

                                        // The clipboard text is stored as it stands, with no
                                        // trimming.
                                        this[i, j] = colData[arycol];
                                    }

                                    // Only cells actually reached get the edited color, including
                                    // list columns where no value matched.
                                    prtRange.StyleNew.BackColor = BraveBex.Commons.SSCommon.m_ColorEdit;
                                    // arycol moves to the next field after each grid column that
                                    // was tried, whether or not a value was written.
                                    arycol++;
                                }
                                // スプレットに編集済みのフラグを設定
                                this.SetData(i, "EDIT_ROW", true);
                                // EditFlag lives in SSCommon, so it is shared beyond this grid and
                                // stays set after the paste ends.
                                SSCommon.EditFlag = true;
                                // aryrow moves only after a visible row, so hidden rows never
                                // consume a clipboard line.
                                aryrow++;
                            }
                            else
                            {
                                // Hidden rows consume no clipboard line, so the range is widened by one.
                                r2++;
                            }
                        }
                        catch (Exception ex)
                        {
                            // A failure in any row ends the whole paste; rows already pasted keep
                            // their values, edited colors and EDIT_ROW flag, and the final Select
                            // is not reached.
                            throw ex;
                        }
                    }

                    // 動かした範囲を領域指定する
                    this.Select(r1, c1, r2, c2);
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Returns false when the field named by strChkKeyName is required for the row and is
        /// empty. For multipart IPv4 fields, the whole group counts as empty only when all four
        /// parts are empty.
        /// </summary>
        public bool IsCheckInputStyle(int intRow, string strChkKeyName)
        {
            // blFlg starts true, so any name not listed in the switches below passes, and the
            // checks can only turn it false.
            bool blFlg = true;

            try
            {
                // Cols[...] throws if a named column is missing, so the grid must define every
                // column named in this method.
                string strIpVer = SSCommon.TryParseString(this[intRow,
                                            this.Cols["NE_IP_VERSION"].Index]);
                // Both values are compared as text after TryParseString, so they have to read
                // exactly "2" to take the IPv4 rules or to skip the address-method rules.
                string strAddrSet = SSCommon.TryParseString(this[intRow,
                                            this.Cols["NE_ADDRESS_SET_METHOD"].Index]);
                // IP version "2" selects the IPv4 rules; any other value, including empty, selects
                // the IPv6 rules.
                if (strIpVer.Equals("2"))
                {
                    // All four parts of an address share one check, so the answer is the same
                    // whichever part is named. Example: mask parts "255", "", "", "" return true
                    // for NE_SUBNET_MASK_3, while four empty parts return false for any of the
                    // four names.
                    switch (strChkKeyName)
                    {
                        case "NE_IPV4_SRC_ADDR_1":
                        case "NE_IPV4_SRC_ADDR_2":
                        case "NE_IPV4_SRC_ADDR_3":
                        case "NE_IPV4_SRC_ADDR_4":
                            // Any one filled part satisfies the check, so a partly typed address
                            // passes here and must be checked elsewhere.
                            if (string.IsNullOrEmpty(SSCommon.TryParseString(this[intRow,
                                                            this.Cols["NE_IPV4_SRC_ADDR_1"].Index]))
                                && string.IsNullOrEmpty(SSCommon.TryParseString(this[intRow,
                                                            this.Cols["NE_IPV4_SRC_ADDR_2"].Index]))
                                && string.IsNullOrEmpty(SSCommon.TryParseString(this[intRow,
                                                            this.Cols["NE_IPV4_SRC_ADDR_3"].Index]))
                                && string.IsNullOrEmpty(SSCommon.TryParseString(this[intRow,
                                                            this.Cols["NE_IPV4_SRC_ADDR_4"].Index])))
                            {
                                blFlg = false;
                            }
                            break;
                        case "NE_SUBNET_MASK_1":
                        case "NE_SUBNET_MASK_2":
                        case "NE_SUBNET_MASK_3":
                        case "NE_SUBNET_MASK_4":
                            if (string.IsNullOrEmpty(SSCommon.TryParseString(this[intRow,
                                                            this.Cols["NE_SUBNET_MASK_1"].Index]))
                                && string.IsNullOrEmpty(SSCommon.TryParseString(this[intRow,
                                                            this.Cols["NE_SUBNET_MASK_2"].Index]))
                                && string.IsNullOrEmpty(SSCommon.TryParseString(this[intRow,
                                                            this.Cols["NE_SUBNET_MASK_3"].Index]))
                                && string.IsNullOrEmpty(SSCommon.TryParseString(this[intRow,
                                                            this.Cols["NE_SUBNET_MASK_4"].Index])))
                            {
                                blFlg = false;
                            }
                            break;
                        case "NE_IPV4_DEFAULT_GATEWAY_1":
                        case "NE_IPV4_DEFAULT_GATEWAY_2":
                        case "NE_IPV4_DEFAULT_GATEWAY_3":
                        case "NE_IPV4_DEFAULT_GATEWAY_4":
                            if (string.IsNullOrEmpty(SSCommon.TryParseString(this[intRow,
                                                            this.Cols["NE_IPV4_DEFAULT_GATEWAY_1"].Index]))
                                && string.IsNullOrEmpty(SSCommon.TryParseString(this[intRow,
                                                            this.Cols["NE_IPV4_DEFAULT_GATEWAY_2"].Index]))
                                && string.IsNullOrEmpty(SSCommon.TryParseString(this[intRow,
                                                            this.Cols["NE_IPV4_DEFAULT_GATEWAY_3"].Index]))
                                && string.IsNullOrEmpty(SSCommon.TryParseString(this[intRow,
                                                            this.Cols["NE_IPV4_DEFAULT_GATEWAY_4"].Index])))
                            {
                                blFlg = false;
                            }
                            break;
                        case "NE_IPV4_PRIMARY_DNS_ADDR_1":
                        case "NE_IPV4_PRIMARY_DNS_ADDR_2":
                        case "NE_IPV4_PRIMARY_DNS_ADDR_3":
                        case "NE_IPV4_PRIMARY_DNS_ADDR_4":
                            if (string.IsNullOrEmpty(SSCommon.TryParseString(this[intRow,
                                                            this.Cols["NE_IPV4_PRIMARY_DNS_ADDR_1"].Index]))
                                && string.IsNullOrEmpty(SSCommon.TryParseString(this[intRow,
                                                            this.Cols["NE_IPV4_PRIMARY_DNS_ADDR_2"].Index]))
                                && string.IsNullOrEmpty(SSCommon.TryParseString(this[intRow,
                                                            this.Cols["NE_IPV4_PRIMARY_DNS_ADDR_3"].Index]))
                                && string.IsNullOrEmpty(SSCommon.TryParseString(this[intRow,
                                                            this.Cols["NE_IPV4_PRIMARY_DNS_ADDR_4"].Index])))
                            {
                                blFlg = false;
                            }
                            break;
                        case "NE_IPV4_SECONDARY_DNS_ADDR_1":
                        case "NE_IPV4_SECONDARY_DNS_ADDR_2":
                        case "NE_IPV4_SECONDARY_DNS_ADDR_3":
                        case "NE_IPV4_SECONDARY_DNS_ADDR_4":
                            if (string.IsNullOrEmpty(SSCommon.TryParseString(this[intRow,
                                                            this.Cols["NE_IPV4_SECONDARY_DNS_ADDR_1"].Index]))
                                && string.IsNullOrEmpty(SSCommon.TryParseString(this[intRow,
                                                            this.Cols["NE_IPV4_SECONDARY_DNS_ADDR_2"].Index]))
                                && string.IsNullOrEmpty(SSCommon.TryParseString(this[intRow,
                                                            this.Cols["NE_IPV4_SECONDARY_DNS_ADDR_3"].Index]))
                                && string.IsNullOrEmpty(SSCommon.TryParseString(this[intRow,
                                                          this.Cols["NE_IPV4_SECONDARY_DNS_ADDR_4"].Index])))
                            {
                                blFlg = false;
                            }
                            break;
                        // NTP IPv4 server addresses are single fields, so only that one cell is
                        // checked.
                        case "NE_NTP_PRIMARY_SERVER_IPV4_ADDR":
                            if (string.IsNullOrEmpty(SSCommon.TryParseString(this[intRow,
                                                            this.Cols["NE_NTP_PRIMARY_SERVER_IPV4_ADDR"].Index])))
                            {
                                blFlg = false;
                            }
                            break;
                        case "NE_NTP_SECONDARY_SERVER_IPV4_ADDR":
                            if (string.IsNullOrEmpty(SSCommon.TryParseString(this[intRow,
                                                            this.Cols["NE_NTP_SECONDARY_SERVER_IPV4_ADDR"].Index])))
                            {
                                blFlg = false;
                            }
                            break;
                        case "NE_MCAST_IPV4_ADDR_1":
                        case "NE_MCAST_IPV4_ADDR_2":
                        case "NE_MCAST_IPV4_ADDR_3":
                        case "NE_MCAST_IPV4_ADDR_4":
                            if (string.IsNullOrEmpty(SSCommon.TryParseString(this[intRow,
                                                            this.Cols["NE_MCAST_IPV4_ADDR_1"].Index]))
                                && string.IsNullOrEmpty(SSCommon.TryParseString(this[intRow,
                                                            this.Cols["NE_MCAST_IPV4_ADDR_2"].Index]))
                                && string.IsNullOrEmpty(SSCommon.TryParseString(this[intRow,
                                                            this.Cols["NE_MCAST_IPV4_ADDR_3"].Index]))
                                && string.IsNullOrEmpty(SSCommon.TryParseString(this[intRow,
                                                            this.Cols["NE_MCAST_IPV4_ADDR_4"].Index])))
                            {
                                blFlg = false;
                            }
                            break;
                        // Names without a case here, the IPv6 fields among them, pass under the
                        // IPv4 rules unless the address-method check below catches them.
                        default:
                            break;
                    }
                }
                else
                {
                    switch (strChkKeyName)
                    {
                        // The IPv6 branch has no default case, so names it does not list leave
                        // blFlg as true.
                        case "NE_IPV6_SRC_ADDR":
                            // Each IPv6 address is a single field, so one empty cell is enough to
                            // fail.
                            if (string.IsNullOrEmpty(SSCommon.TryParseString(this[intRow,
                                                            this.Cols["NE_IPV6_SRC_ADDR"].Index])))
                            {
                                blFlg = false;
                            }
                            break;
                        case "NE_IPV6_DEFAULT_GATEWAY":
                            if (string.IsNullOrEmpty(SSCommon.TryParseString(this[intRow,
                                                            this.Cols["NE_IPV6_DEFAULT_GATEWAY"].Index])))
                            {
                                blFlg = false;
                            }
                            break;
                        case "NE_IPV6_PRIMARY_DNS_ADDR":
                            if (string.IsNullOrEmpty(SSCommon.TryParseString(this[intRow,
                                                            this.Cols["NE_IPV6_PRIMARY_DNS_ADDR"].Index])))
                            {
                                blFlg = false;
                            }
                            break;
                        case "NE_IPV6_SECONDARY_DNS_ADDR":
                            if (string.IsNullOrEmpty(SSCommon.TryParseString(this[intRow,
                                                            this.Cols["NE_IPV6_SECONDARY_DNS_ADDR"].Index])))
                            {
                                blFlg = false;
                            }
                            break;
                        case "NE_NTP_PRIMARY_SERVER_IPV6_ADDR":
                            if (string.IsNullOrEmpty(SSCommon.TryParseString(this[intRow,
                                                            this.Cols["NE_NTP_PRIMARY_SERVER_IPV6_ADDR"].Index])))
                            {
                                blFlg = false;
                            }
                            break;
                        case "NE_NTP_SECONDARY_SERVER_IPV6_ADDR":
                            if (string.IsNullOrEmpty(SSCommon.TryParseString(this[intRow,
                                                            this.Cols["NE_NTP_SECONDARY_SERVER_IPV6_ADDR"].Index])))
                            {
                                blFlg = false;
                            }
                            break;
                        case "NE_MCAST_IPV6_ADDR":
                            if (string.IsNullOrEmpty(SSCommon.TryParseString(this[intRow,
                                                            this.Cols["NE_MCAST_IPV6_ADDR"].Index])))
                            {
                                blFlg = false;
                            }
                            break;
                    }
                }
                // Any address setting method other than "2", including empty, also requires the
                // source address and mask. The IPv4 rules then run twice, and an empty IPv6 source
                // fails here even when the IPv4 rules apply.
                if (strAddrSet != "2")
                {
                    // Example: IP version "1", address method "2" and NE_IPV4_SRC_ADDR_1 asked:
                    // the IPv6 switch has no case for that name and this block is skipped, so the
                    // result is true even when all four parts are empty.
                    switch (strChkKeyName)
                    {
                        case "NE_IPV4_SRC_ADDR_1":
                        case "NE_IPV4_SRC_ADDR_2":
                        case "NE_IPV4_SRC_ADDR_3":
                        case "NE_IPV4_SRC_ADDR_4":
                            if (string.IsNullOrEmpty(SSCommon.TryParseString(this[intRow,
                                                            this.Cols["NE_IPV4_SRC_ADDR_1"].Index]))
                                && string.IsNullOrEmpty(SSCommon.TryParseString(this[intRow,
                                                            this.Cols["NE_IPV4_SRC_ADDR_2"].Index]))
                                && string.IsNullOrEmpty(SSCommon.TryParseString(this[intRow,
                                                            this.Cols["NE_IPV4_SRC_ADDR_3"].Index]))
                                && string.IsNullOrEmpty(SSCommon.TryParseString(this[intRow,
                                                            this.Cols["NE_IPV4_SRC_ADDR_4"].Index])))
                            {
                                blFlg = false;
                            }
                            break;
                        case "NE_SUBNET_MASK_1":
                        case "NE_SUBNET_MASK_2":
                        case "NE_SUBNET_MASK_3":
                        case "NE_SUBNET_MASK_4":
                            if (string.IsNullOrEmpty(SSCommon.TryParseString(this[intRow,
                                                            this.Cols["NE_SUBNET_MASK_1"].Index]))
                                && string.IsNullOrEmpty(SSCommon.TryParseString(this[intRow,
                                                            this.Cols["NE_SUBNET_MASK_2"].Index]))
                                && string.IsNullOrEmpty(SSCommon.TryParseString(this[intRow,
                                                            this.Cols["NE_SUBNET_MASK_3"].Index]))
                                && string.IsNullOrEmpty(SSCommon.TryParseString(this[intRow,
                                                            this.Cols["NE_SUBNET_MASK_4"].Index])))
                            {
                                blFlg = false;
                            }
                            break;
                        // The IPv6 source is required here whatever the IP version, and a false
                        // already set by the first switch is never turned back to true.
                        case "NE_IPV6_SRC_ADDR":
                            if (string.IsNullOrEmpty(SSCommon.TryParseString(this[intRow,
                                                            this.Cols["NE_IPV6_SRC_ADDR"].Index])))
                            {
                                blFlg = false;
                            }
                            break;
                    }
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
            // true means the field is filled or is not required for this row; false means it is
            // required and empty.
            return blFlg;
        }
    }
}
