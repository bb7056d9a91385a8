/*
 * Shows each terminal from MainDataList.TerminalList as one editable row of call settings, plus
 * one column per terminal that holds the row terminal's tone setting for that station.
 * InitializeGrid builds the layout and fills it. A cell painted m_ColorUnEditable is locked, and
 * editing, paste and validation all key on that color. Edits, pastes and deletes paint cells
 * m_ColorEdit and set the hidden EDIT_ROW cell and SSCommon.EditFlag. IsSaveContactCallSound
 * validates the grid with IsInputErr, copies every row back into the terminal data, writes one
 * settings file per terminal and resets the colors.
 */
namespace BraveBex.Displays
{
    using C1.Win.C1FlexGrid;
    using BraveBex.Commons;
    using BraveBex.ConfigFiles;
    using BraveBex.Controls;
    using BraveBex.Dialogs;
    using BraveBex.Forms;
    using System;
    using System.Collections;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Drawing;
    using System.Linq;
    using System.Windows.Forms;

    /// <summary>
    /// A ChildDisplay whose only control is gdGrid. The constructor wires every behavior to a grid
    /// event or to the context menu.
    /// </summary>
    public class ListContactCall : ChildDisplay
    {
        /// <summary>
        /// Shape constants: five frozen info columns with none fixed, and five fixed header rows
        /// with none frozen. InitializeGrid sets the same shape with literal numbers.
        /// </summary>
        private const int COL_COUNT = 5;
        private const int COL_FIXED = 0;
        private const int COL_FROZEN = 5;
        private const int ROW_COUNT = 5;
        private const int ROW_FIXED = 5;
        private const int ROW_FROZEN = 0;
        /// <summary>
        /// Positions of the five info columns, in the order InitializeGrid names them: CONS_NUMBER,
        /// BI_NODE_NO, BI_DEVICE_NAME, BI_LOCATION and BI_DEVICE_TYPE. Several handlers test these
        /// positions as the literals 0 to 4, and column 1 is read directly as the node number.
        /// </summary>
        private const int COL_CONST = 0;
        private const int COL_NUM = 1;
        private const int COL_NAME = 2;
        private const int COL_LOCATION = 3;
        private const int COL_DEVICE = 4;
        /// <summary>
        /// Indexes of the five header rows. In each station column, row 3 holds that station's
        /// caption, which the constructor left-aligns.
        /// </summary>
        private const int ROW_TITLE_1 = 0;
        private const int ROW_TITLE_2 = 1;
        private const int ROW_TITLE_3 = 2;
        private const int ROW_TITLE_4 = 3;
        private const int ROW_TITLE_5 = 4;
        /// <summary>
        /// Designer component container. Dispose releases it when it has been set.
        /// </summary>
        private IContainer components;
        /// <summary>
        /// The single grid. Its cell back colors double as the lock, edit and error state, and its
        /// hidden last column, EDIT_ROW, marks rows changed since load.
        /// </summary>
        private BaseGrid gdGrid;
        private string m_SelectNode = string.Empty;

        /// <summary>
        /// Builds the grid before wiring events, so no handler runs while InitializeGrid fills
        /// cells. Any failure is shown with SSCommon.MessageError instead of being thrown, which
        /// leaves a partly built display on screen.
        /// </summary>
        public ListContactCall()
        {
            try
            {
                this.InitializeComponent();
                this.InitializeGrid();
                this.InitializeContextMenu();
                this.gdGrid.Styles[0].Font = new Font("Arial", 9f);
                // Row 3 carries the slash-joined station captions written by InitializeGrid, so it
                // is aligned left rather than using the grid's default alignment.
                this.gdGrid.Rows[3].TextAlign = TextAlignEnum.LeftCenter;
                // Replaces the vertical-only setting from InitializeComponent. One station column
                // is added per terminal, so the grid can grow wider than the view.
                this.gdGrid.ScrollBars = ScrollBars.Both;
                this.gdGrid.ScrollOptions = ScrollFlags.DelayedScroll;
                this.gdGrid.AfterEdit += new RowColEventHandler(this.gdGrid_AfterEdit);
                this.gdGrid.BeforeEdit += new RowColEventHandler(this.gdGrid_BeforeEdit);
                this.gdGrid.KeyDown += new KeyEventHandler(this.gdGrid_KeyDown);
                this.gdGrid.ValidateEdit += new ValidateEditEventHandler(this.gdGrid_ValidateEdit);
                this.gdGrid.AfterResizeColumn += new RowColEventHandler(this.gdGrid_AfterResizeColumn);
                this.gdGrid.KeyPressEdit += new KeyPressEditEventHandler(this.gdGrid_KeyPressEdit);
                this.gdGrid.MouseClick += new MouseEventHandler(this.gdGrid_MouseClick);
                base.Text = SSCommon.m_TitleList;
                this.gdGrid.SetColsTextAlign();
                // Attached last. From here on, each selection move onto a data row updates
                // SSCommon.m_TerminalNumber and the parent form's device label.
                this.gdGrid.SelChange += new EventHandler(this.gdGrid_SelChange);
            }
            catch (Exception exception)
            {
                SSCommon.MessageError(exception);
            }
        }

        /// <summary>
        /// Marks a cell as edited when strNew differs from the stored value, with both compared as
        /// strings through TryParseString. The color goes on the grid's cursor cell rather than on
        /// intRow and intCol; gdGrid_ValidateEdit calls it for the cell being edited, which is the
        /// cursor cell. Equal text changes nothing, so retyping the same value leaves the row
        /// unflagged.
        /// </summary>
        private void ChangeCellEditColor(int intRow, int intCol, string strNew)
        {
            try
            {
                string strCurrent = SSCommon.TryParseString(this.gdGrid.GetData(intRow, intCol));
                if (!strCurrent.Equals(strNew))
                {
                    this.gdGrid.CursorCell.StyleNew.BackColor = SSCommon.m_ColorEdit;
                    // Flags the whole row for the save path: EDIT_ROW is the hidden last column
                    // added by InitializeGrid, and SSCommon.EditFlag is the shared unsaved-changes
                    // flag.
                    this.gdGrid.SetData(intRow, "EDIT_ROW", true);
                    SSCommon.EditFlag = true;
                }
            }
            catch (Exception exception)
            {
                throw exception;
            }
        }

        /// <summary>
        /// Same comparison as ChangeCellEditColor, but it colors the cell at intRow and intCol, so
        /// it works for every cell of a multi-cell selection. gdGrid_KeyDown passes an empty strNew
        /// for Delete and Ctrl+X. A cell that already holds nothing stays unmarked, while one
        /// holding a value turns m_ColorEdit and flags its row.
        /// </summary>
        private void CellEditable(int intRow, int intCol, string strNew)
        {
            try
            {
                string strCurrent = SSCommon.TryParseString(this.gdGrid.GetData(intRow, intCol));
                if (!strCurrent.Equals(strNew))
                {
                    this.gdGrid.GetCellRange(intRow, intCol).StyleNew.BackColor = SSCommon.m_ColorEdit;
                    this.gdGrid.SetData(intRow, "EDIT_ROW", true);
                    SSCommon.EditFlag = true;
                }
            }
            catch (Exception exception)
            {
                throw exception;
            }
        }

        /// <summary>
        /// Copies the selection as tab-separated text, one line per visible row. It uses each
        /// cell's display text, so data-mapped columns copy their captions rather than their stored
        /// integer keys. Hidden rows and columns are left out. Example: a 2x2 selection holding A,
        /// B over C, D yields "A\tB\nC\tD\n".
        /// </summary>
        private void CellRangeCopy()
        {
            try
            {
                C1.Win.C1FlexGrid.CellRange selection = this.gdGrid.Selection;
                string strClipText = "";
                for (int i = selection.r1; i <= selection.r2; i++)
                {
                    if (this.gdGrid.Rows[i].Visible)
                    {
                        for (int j = selection.c1; j <= selection.c2; j++)
                        {
                            if (this.gdGrid.Cols[j].Visible)
                            {
                                strClipText = strClipText + SSCommon.TryParseString(this.gdGrid.GetCellRange(i, j).DataDisplay);
                                if (j != selection.c2)
                                {
                                    strClipText = strClipText + "\t";
                                }
                            }
                        }
                        // Every visible row ends with a newline, the last one included.
                        // CellRangePaste strips that final newline again.
                        strClipText = strClipText + "\n";
                    }
                }
                // The string goes onto the clipboard as text, which CellRangePaste reads back
                // through DataFormats.Text.
                Clipboard.SetDataObject(strClipText);
            }
            catch (Exception exception)
            {
                throw exception;
            }
        }

        /// <summary>
        /// Pastes tab-separated clipboard text from the cursor cell onward, one line per grid row
        /// and one field per visible column. The target block is clamped to the grid. Hidden
        /// columns are stepped over without using a field, while locked columns use up a field
        /// without writing it. Each written cell turns m_ColorEdit, each visible target row is
        /// flagged in EDIT_ROW, and the pasted area is selected at the end. Exceptions go to the
        /// caller, which shows them.
        /// </summary>
        private void CellRangePaste()
        {
            try
            {
                // The selection end read here is replaced below once the clipboard shape is known,
                // so the size of the current selection plays no part in the paste.
                int intStartRow = this.gdGrid.Row;
                int intStartCol = this.gdGrid.Col;
                int intEndRow = this.gdGrid.RowSel;
                int intEndCol = this.gdGrid.ColSel;
                IDataObject dataObject = Clipboard.GetDataObject();
                string strClipText = string.Empty;
                ErrChkCommon common = new ErrChkCommon();
                // Without text on the clipboard, the method returns with no change and no new
                // selection.
                if (dataObject.GetDataPresent(DataFormats.Text))
                {
                    strClipText = (string)dataObject.GetData(DataFormats.Text);
                    // CR-LF line ends become LF, and one trailing newline, such as the one
                    // CellRangeCopy appends after every row, is dropped.
                    strClipText = strClipText.Replace("\r\n", "\n");
                    if (strClipText.EndsWith("\n"))
                    {
                        strClipText = strClipText.Remove(strClipText.Length - 1, 1);
                    }
                    // The first line's field count sets the width of the paste. Example:
                    // "a\tb\nc\td" pasted at row 6, column 5 gives intEndRow 6+2-1 = 7 and
                    // intEndCol 5+2-1 = 6.
                    string[] strLines = strClipText.Split(new char[] { '\n' });
                    string[] strFields = strLines[0].Split(new char[] { '\t' });
                    intEndRow = intStartRow + strLines.Length - 1;
                    intEndCol = intStartCol + strFields.Length - 1;
                    // Both ends are clamped to the last row and column, so a larger block is cut
                    // off and no rows or columns are added.
                    if (intEndRow >= this.gdGrid.Rows.Count)
                    {
                        intEndRow = this.gdGrid.Rows.Count - 1;
                    }
                    if (intEndCol >= this.gdGrid.Cols.Count)
                    {
                        intEndCol = this.gdGrid.Cols.Count - 1;
                    }
                    // intLine advances with the grid row. intField restarts at zero for each row
                    // and advances across that row's columns.
                    int intLine = 0;
                    int intField = 0;
                    // Each row restarts from this width, because hidden columns widen intEndCol
                    // while a row is being walked.
                    int intBaseEndCol = intEndCol;
                    int i = intStartRow;
                    while (i <= intEndRow)
                    {
                        if (this.gdGrid.Rows.Count - 1 < i)
                        {
                            intEndRow = this.gdGrid.Rows.Count - 1;
                        }
                        else
                        {
                            try
                            {
                                intEndCol = intBaseEndCol;
                                // A hidden row writes nothing, yet i and intLine still advance
                                // together at the bottom of the loop. The clipboard line aimed at
                                // that row is dropped and is not moved to the next visible row.
                                if (this.gdGrid.Rows[i].Visible)
                                {
                                    intField = 0;
                                    strFields = strLines[intLine].Split(new char[] { '\t' });
                                    for (int intCol = intStartCol; intCol <= intEndCol; intCol++)
                                    {
                                        if (this.gdGrid.Cols.Count - 1 < intCol)
                                        {
                                            intEndCol--;
                                            break;
                                        }
                                        C1.Win.C1FlexGrid.CellRange range = this.gdGrid.GetCellRange(i, intCol);
                                        C1.Win.C1FlexGrid.CellStyle style = this.gdGrid.GetCellRange(i, intCol).StyleDisplay;
                                        // A hidden column gets no field: intEndCol grows by one,
                                        // so the same field lands on the next column. Example:
                                        // with column 6 hidden, a two-field line starting at
                                        // column 5 writes columns 5 and 7.
                                        if (!this.gdGrid.Cols[intCol].Visible)
                                        {
                                            intEndCol++;
                                        }
                                        else if (this.gdGrid.Cols[intCol].StyleDisplay.BackColor == SSCommon.m_ColorUnEditable)
                                        {
                                            // A locked column or a locked cell consumes its field
                                            // without writing, so later fields stay aligned with
                                            // the columns they were copied from.
                                            intField++;
                                        }
                                        else if (style.BackColor == SSCommon.m_ColorUnEditable)
                                        {
                                            intField++;
                                        }
                                        else
                                        {
                                            // Data-mapped columns, set up by SetCellDataMap, store
                                            // an integer key. The pasted text is matched against
                                            // the map's captions, and the first matching key is
                                            // stored. Text that matches no caption leaves the
                                            // value as it was, but the cell is still painted as
                                            // edited further down.
                                            if ((this.gdGrid.Cols[intCol].DataMap != null) && (this.gdGrid.Cols[intCol].DataMap.Count > 0))
                                            {
                                                foreach (int intKey in this.gdGrid.Cols[intCol].DataMap.Keys)
                                                {
                                                    string strMapText = (string)this.gdGrid.Cols[intCol].DataMap[intKey];
                                                    if (strMapText == strFields[intField])
                                                    {
                                                        this.gdGrid[i, intCol] = intKey;
                                                        break;
                                                    }
                                                }
                                            }
                                            else if ((this.gdGrid.Cols[intCol].Editor != null) && this.gdGrid.Cols[intCol].Editor.GetType().Equals(typeof(ComboBox)))
                                            {
                                                // A column that has its own combo editor, such as
                                                // the DP group-number list, takes the item whose
                                                // text equals the field. The loop has no break, so
                                                // with duplicate item texts the last match wins. No
                                                // match leaves the value unchanged.
                                                ComboBox comboBox = (ComboBox)this.gdGrid.GetCellRange(i, intCol).StyleDisplay.Editor;
                                                int intItem = 0;
                                                while (intItem < comboBox.Items.Count)
                                                {
                                                    string strItemText = SSCommon.TryParseString(comboBox.Items[intItem]);
                                                    if (strItemText.Equals(strFields[intField]))
                                                    {
                                                        this.gdGrid[i, intCol] = comboBox.Items[intItem];
                                                    }
                                                    intItem++;
                                                }
                                            }
                                            else if (((this.gdGrid.GetCellRange(i, intCol).StyleDisplay.Editor != null) && this.gdGrid.GetCellRange(i, intCol).StyleDisplay.Editor.GetType().Equals(typeof(ComboBox))) && (((ComboBox)this.gdGrid.GetCellRange(i, intCol).StyleDisplay.Editor) != null))
                                            {
                                                // Per-cell combo editors, which InitializeGrid gives
                                                // to the tone-kind cells and the station cells, get
                                                // the same text-to-item match.
                                                ComboBox comboBox = (ComboBox)this.gdGrid.GetCellRange(i, intCol).StyleDisplay.Editor;
                                                int intItem = 0;
                                                while (intItem < comboBox.Items.Count)
                                                {
                                                    string strItemText = SSCommon.TryParseString(comboBox.Items[intItem]);
                                                    if (strItemText.Equals(strFields[intField]))
                                                    {
                                                        this.gdGrid[i, intCol] = comboBox.Items[intItem];
                                                    }
                                                    intItem++;
                                                }
                                            }
                                            else
                                            {
                                                // Free-text columns with an InputStyle entry are
                                                // checked with IsInputItem. A rejected field is
                                                // skipped: the cell keeps its value and color, the
                                                // row is still flagged, and the next column takes
                                                // the next field.
                                                if (BraveBex.ConfigFiles.MainDataList.InputStyle.ContainsKey(this.gdGrid.Cols[intCol].Name))
                                                {
                                                    bool blnValid = common.IsInputItem(this.gdGrid.Cols[intCol].Name, strFields[intField]);
                                                    if (!blnValid)
                                                    {
                                                        intField++;
                                                        continue;
                                                    }
                                                }
                                                // Columns with neither a map, a combo nor an
                                                // InputStyle entry take the pasted text unchanged.
                                                this.gdGrid[i, intCol] = strFields[intField];
                                            }
                                            // Reached by every branch that writes or tries to
                                            // write, including map and combo lookups that found no
                                            // match.
                                            range.StyleNew.BackColor = SSCommon.m_ColorEdit;
                                            intField++;
                                        }
                                    }
                                    // Set for every visible row in the pasted range, even when all
                                    // of its target cells were locked or rejected.
                                    this.gdGrid.SetData(i, "EDIT_ROW", true);
                                    SSCommon.EditFlag = true;
                                }
                            }
                            catch (Exception exception)
                            {
                                throw exception;
                            }
                        }
                        i++;
                        intLine++;
                    }
                    // Selects from the start cell to the last row, and to the column end reached
                    // on the last row processed.
                    this.gdGrid.Select(intStartRow, intStartCol, intEndRow, intEndCol, true);
                }
            }
            catch (Exception exception2)
            {
                throw exception2;
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Keeps the sound-time text column in step with the sound-time choice across the whole
        /// current selection. e.Row and e.Col are not used. A value of -1 in FU_CALL_SOUND_TIME
        /// locks FU_CALL_SOUND_TIME_TEXT and clears it, and any other value unlocks it. The paste
        /// paths call this directly, so pasted sound-time values follow the same rule.
        /// </summary>
        private void gdGrid_AfterEdit(object sender, RowColEventArgs e)
        {
            try
            {
                string strSoundTimeKey = string.Empty;
                int intTopRow = this.gdGrid.Row;
                int intLeftCol = this.gdGrid.Col;
                int intRightCol = this.gdGrid.ColSel;
                int intBottomRow = this.gdGrid.RowSel;
                int intSwap = 0;
                // Row and RowSel are the anchor and the far end of the selection, so a selection
                // dragged upward or leftward has them reversed. Swapping gives a top-left to
                // bottom-right walk.
                if (intTopRow > intBottomRow)
                {
                    intSwap = intTopRow;
                    intTopRow = intBottomRow;
                    intBottomRow = intSwap;
                }
                if (intLeftCol > intRightCol)
                {
                    intSwap = intLeftCol;
                    intLeftCol = intRightCol;
                    intRightCol = intSwap;
                }
                for (int i = intTopRow; i <= intBottomRow; i++)
                {
                    for (int j = intLeftCol; j <= intRightCol; j++)
                    {
                        string name = this.gdGrid.Cols[j].Name;
                        switch (name)
                        {
                            // Info columns need no follow-up, and columns not named here are
                            // ignored.
                            case "CONS_NUMBER":
                            case "BI_NODE_NO":
                            case "BI_DEVICE_NAME":
                            case "BI_LOCATION":
                            case "BI_DEVICE_TYPE":
                                break;

                            case "FU_CALL_SOUND_TIME":
                            {
                                // The value read is the map key stored by the data-mapped column,
                                // compared as the string "-1". Example: key -1 locks the text cell
                                // and empties it; key 1 returns the text cell to m_ColorEditable
                                // and keeps whatever text it had.
                                C1.Win.C1FlexGrid.CellRange range = this.gdGrid.GetCellRange(i, this.gdGrid.Cols["FU_CALL_SOUND_TIME_TEXT"].Index);
                                strSoundTimeKey = SSCommon.TryParseString(this.gdGrid.GetData(i, "FU_CALL_SOUND_TIME"));
                                if (strSoundTimeKey.Equals("-1"))
                                {
                                    range.StyleNew.BackColor = SSCommon.m_ColorUnEditable;
                                    this.gdGrid.SetData(i, this.gdGrid.Cols["FU_CALL_SOUND_TIME_TEXT"].Index, string.Empty);
                                }
                                else
                                {
                                    range.StyleNew.BackColor = SSCommon.m_ColorEditable;
                                }
                                break;
                            }
                        }
                    }
                }
            }
            catch (Exception exception)
            {
                SSCommon.MessageError(exception);
            }
        }

        /// <summary>
        /// Cancels editing on any cell whose displayed back color is m_ColorUnEditable. This keeps
        /// read-only the info columns, locked button cells, cells turned off by SetDeviceEnabled,
        /// locked sound-time text and stations outside the address book. Cells colored m_ColorErr
        /// or m_ColorEdit stay editable.
        /// </summary>
        private void gdGrid_BeforeEdit(object sender, RowColEventArgs e)
        {
            try
            {
                int row = e.Row;
                int col = e.Col;
                CellRange range = this.gdGrid.GetCellRange(row, col);
                CellStyle style = range.StyleDisplay;
                if (style.BackColor == SSCommon.m_ColorUnEditable)
                {
                    e.Cancel = true;
                }
            }
            catch (Exception exception)
            {
                SSCommon.MessageError(exception);
            }
        }

        /// <summary>
        /// Routes Delete and Ctrl+X to edit marking, Ctrl+V and Shift+Insert to CellRangePaste, and
        /// Ctrl+C to CellRangeCopy. Keys compared through KeyData must match the modifiers exactly,
        /// so Ctrl+Shift+V is not treated as paste. Delete is compared by KeyCode, so it matches
        /// with any modifier held.
        /// </summary>
        private void gdGrid_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                int row = this.gdGrid.Row;
                int col = this.gdGrid.Col;
                SSCommon.TryParseString(this.gdGrid.GetData(row, col));
                if ((e.KeyCode == Keys.Delete) || (e.KeyData == (Keys.X | Keys.Control)))
                {
                    // The cursor column decides the case. A Delete or Ctrl+X that starts in the
                    // info columns 0 to 4 is left entirely to the grid.
                    switch (col)
                    {
                        case 0:
                        case 1:
                        case 2:
                        case 3:
                        case 4:
                            break;

                        default:
                        {
                            // Station columns follow FU_IP_CONTACT_INPUT1_DST_GRUP_PRI, the last
                            // setting column added by InitializeGrid. When the cursor is in a
                            // station column, the key is marked handled and nothing is marked as
                            // edited.
                            int intFirstStationCol = this.gdGrid.Cols["FU_IP_CONTACT_INPUT1_DST_GRUP_PRI"].Index + 1;
                            if (col >= intFirstStationCol)
                            {
                                e.Handled = true;
                            }
                            else
                            {
                                // From a setting column, each unlocked cell of the selection is
                                // compared with an empty string and painted as edited if it held a
                                // value. This handler only recolors and flags; it does not clear
                                // any value itself.
                                int rowSel = this.gdGrid.RowSel;
                                int colSel = this.gdGrid.ColSel;
                                // These loops walk the selection in ascending order, whichever
                                // way it was dragged.
                                for (int i = Math.Min(row, rowSel); i <= Math.Max(row, rowSel); i++)
                                {
                                    for (int j = Math.Min(col, colSel); j <= Math.Max(col, colSel); j++)
                                    {
                                        C1.Win.C1FlexGrid.CellStyle style = this.gdGrid.GetCellRange(i, j).StyleDisplay;
                                        if (style.BackColor != SSCommon.m_ColorUnEditable)
                                        {
                                            this.CellEditable(i, j, "");
                                        }
                                    }
                                }
                            }
                            break;
                        }
                    }
                }
                else if ((e.KeyData == (Keys.V | Keys.Control)) || (e.KeyData == (Keys.Insert | Keys.Shift)))
                {
                    // Marked handled first so the key is not passed on. The custom paste runs
                    // next, then the sound-time rule of gdGrid_AfterEdit runs over the selection
                    // that CellRangePaste has just set to the pasted area.
                    e.Handled = true;
                    this.CellRangePaste();
                    this.gdGrid_AfterEdit(this.gdGrid, new RowColEventArgs(this.gdGrid.Row, this.gdGrid.Col));
                }
                else if (e.KeyData == (Keys.C | Keys.Control))
                {
                    // The custom copy is used so that hidden rows and columns are left out and
                    // mapped columns copy their captions.
                    e.Handled = true;
                    this.CellRangeCopy();
                }
            }
            catch (Exception exception)
            {
                SSCommon.MessageError(exception);
            }
        }

        /// <summary>
        /// Filters characters typed into the editor for columns that have an InputStyle entry.
        /// ErrChkCommon.IsPreesKeyFormat judges each character, and a rejected key is swallowed by
        /// setting Handled. Columns without an entry accept any key.
        /// </summary>
        private void gdGrid_KeyPressEdit(object sender, KeyPressEditEventArgs e)
        {
            try
            {
                int intCol = this.gdGrid.Col;
                string key = this.gdGrid.Cols[intCol].Name;
                if (BraveBex.ConfigFiles.MainDataList.InputStyle.ContainsKey(key))
                {
                    ErrChkCommon common = new ErrChkCommon();
                    if (!common.IsPreesKeyFormat(key, e.KeyChar))
                    {
                        e.Handled = true;
                    }
                }
            }
            catch (Exception exception)
            {
                SSCommon.MessageError(exception);
            }
        }

        /// <summary>
        /// Opens the GroupSelect dialog when the left button hits the
        /// FU_IP_CONTACT_INPUT1_DST_GRUP_NO_BTN column on a data row whose device type has ItemFlag
        /// "1". The chosen group is written into FU_IP_CONTACT_INPUT1_DST_GRUP_NO. The row used for
        /// the lookup and the write is the cursor row, gdGrid.Row, rather than the row returned by
        /// the hit test.
        /// </summary>
        private void gdGrid_MouseClick(object sender, MouseEventArgs e)
        {
            try
            {
                int row = this.gdGrid.Row;
                string strNode = SSCommon.TryParseString(this.gdGrid.GetData(row, "BI_NODE_NO"));
                // The node and its device type are looked up before the hit test, so this lookup
                // runs on every click, including clicks on headers or outside the cells.
                string key = MainDataList.TerminalList[strNode].TerminalData["BI_DEVICE_TYPE"];
                string strItemFlag = string.Empty;
                HitTestInfo info = this.gdGrid.HitTest(e.X, e.Y);
                if ((info.Column == -1) || (info.Row == -1))
                {
                    return;
                }
                // Clicks on the five header rows do nothing.
                if (info.Row < this.gdGrid.Rows.Fixed)
                {
                    return;
                }
                // A device type missing from DeviceTypes leaves strItemFlag empty, so the button
                // does nothing for that row.
                if (BraveBex.ConfigFiles.MainDataList.DeviceTypes.ContainsKey(key))
                {
                    strItemFlag = BraveBex.ConfigFiles.MainDataList.DeviceTypes[key].ItemFlag;
                }
                if (e.Button == MouseButtons.Left)
                {
                    string strColName;
                    if (((strColName = this.gdGrid.Cols[info.Column].Name) != null) && (strColName == "FU_IP_CONTACT_INPUT1_DST_GRUP_NO_BTN"))
                    {
                        int intGroupNoCol = this.gdGrid.Cols["FU_IP_CONTACT_INPUT1_DST_GRUP_NO"].Index;
                        this.gdGrid.GetCellRange(row, intGroupNoCol);
                        if (strItemFlag.Equals("1"))
                        {
                            // Column 1 is BI_NODE_NO. The node is placed in
                            // SSCommon.m_TerminalNumber before the dialog opens.
                            SSCommon.m_TerminalNumber = SSCommon.TryParseString(this.gdGrid.GetData(row, 1));
                            using (GroupSelect select = new GroupSelect())
                            {
                                select.ShowDialog();
                                // SelectGroup is written whatever way the dialog was closed. The
                                // row is flagged as edited without comparing old and new values
                                // and without painting the cell.
                                this.gdGrid.SetData(row, "FU_IP_CONTACT_INPUT1_DST_GRUP_NO", select.SelectGroup);
                                this.gdGrid.SetData(row, "EDIT_ROW", true);
                                SSCommon.EditFlag = true;
                            }
                        }
                    }
                }
            }
            catch (Exception exception)
            {
                SSCommon.MessageError(exception);
            }
        }

        /// <summary>
        /// Puts the node number of the cursor's data row in SSCommon.m_TerminalNumber and asks the
        /// parent form, cast to Parent, to show that terminal's device type. Header rows leave both
        /// unchanged, and an empty node leaves the label unchanged. Unlike the other handlers, it
        /// passes only the exception message to MessageError.
        /// </summary>
        private void gdGrid_SelChange(object sender, EventArgs e)
        {
            try
            {
                if (this.gdGrid.Row >= this.gdGrid.Rows.Fixed)
                {
                    SSCommon.m_TerminalNumber = SSCommon.TryParseString(this.gdGrid.GetData(this.gdGrid.Row, "BI_NODE_NO"));
                    if (!string.IsNullOrEmpty(SSCommon.m_TerminalNumber))
                    {
                        Parent parentForm = (Parent)this.ParentForm;
                        parentForm.SetDeviceTypeLabel(SSCommon.m_TerminalNumber);
                    }
                }
            }
            catch (Exception exception)
            {
                SSCommon.MessageError(exception.Message);
            }
        }

        /// <summary>
        /// Compares the editor's text with the cell's stored value before the grid commits it, and
        /// colors changed cells. Cells in columns 0 to 4 are skipped. e.Cancel is never set, so no
        /// value is rejected here; value checking happens in IsInputErr at save time.
        /// </summary>
        private void gdGrid_ValidateEdit(object sender, ValidateEditEventArgs e)
        {
            try
            {
                string strEditText = this.gdGrid.Editor.Text;
                new ErrChkCommon();
                switch (e.Col)
                {
                    case 0:
                    case 1:
                    case 2:
                    case 3:
                    case 4:
                        break;

                    default:
                        this.ChangeCellEditColor(e.Row, e.Col, this.gdGrid.Editor.Text);
                        break;
                }
            }
            catch (Exception exception)
            {
                SSCommon.MessageError(exception);
            }
        }

        /// <summary>
        /// Writes a resized column's width back into MainDataList.HeaderStyles under the column
        /// name, the same table InitializeGrid reads widths from. Station columns are named by node
        /// number but read their width from the CA_CALL_TONE entry, so a station resize is stored
        /// only if HeaderStyles has a key equal to that node number.
        /// </summary>
        private void gdGrid_AfterResizeColumn(object sender, RowColEventArgs e)
        {
            try
            {
                string key = this.gdGrid.Cols[e.Col].Name;
                if (BraveBex.ConfigFiles.MainDataList.HeaderStyles.ContainsKey(key))
                {
                    BraveBex.ConfigFiles.MainDataList.HeaderStyles[key].Width = this.gdGrid.Cols[key].Width;
                }
            }
            catch (Exception exception)
            {
                SSCommon.MessageError(exception);
            }
        }

        /// <summary>
        /// Designer layout: creates gdGrid docked to fill, with five fixed rows, and takes its
        /// initial column and style layout from ColumnInfo and the StyleInfo resource. AllowMerging
        /// Custom lets InitializeGrid switch merging on per row and column. AutoClipboard is on,
        /// while gdGrid_KeyDown marks its copy and paste keys handled and runs its own versions.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager manager = new ComponentResourceManager(typeof(ListContactCall));
            this.gdGrid = new BaseGrid();
            this.gdGrid.BeginInit();
            base.SuspendLayout();
            this.gdGrid.AllowDragging = AllowDraggingEnum.None;
            this.gdGrid.AllowMerging = AllowMergingEnum.Custom;
            this.gdGrid.AutoClipboard = true;
            this.gdGrid.ColumnInfo = "5,0,0,0,0,90,Columns:0{Style:\"BackColor:AliceBlue;\";}\t1{Style:\"BackColor:AliceBlue;\";}\t2{Style:\"BackColor:AliceBlue;\";}\t3{Style:\"BackColor:AliceBlue;\";}\t4{Style:\"BackColor:AliceBlue;\";}\t";
            this.gdGrid.Dock = DockStyle.Fill;
            this.gdGrid.Location = new Point(0, 0);
            this.gdGrid.Name = "gdGrid";
            this.gdGrid.Rows.Count = 5;
            this.gdGrid.Rows.DefaultSize = 0x12;
            this.gdGrid.Rows.Fixed = 5;
            this.gdGrid.ScrollBars = ScrollBars.Vertical;
            this.gdGrid.ScrollOptions = ScrollFlags.DelayedScroll;
            this.gdGrid.Size = new Size(300, 300);
            this.gdGrid.StyleInfo = manager.GetString("gdGrid.StyleInfo");
            this.gdGrid.TabIndex = 4;
            base.AutoScaleMode = AutoScaleMode.None;
            base.ClientSize = new Size(300, 300);
            base.Controls.Add(this.gdGrid);
            base.Name = "ListContactCall";
            this.Text = "ListContactCallSound";
            this.gdGrid.EndInit();
            base.ResumeLayout(false);
        }

        /// <summary>
        /// Adds a two-item context menu whose items are reached by position: item 0 is copy and
        /// item 1 is paste, in the order they are added. The paste item repeats the key path,
        /// CellRangePaste followed by gdGrid_AfterEdit, and shows its own errors.
        /// </summary>
        private void InitializeContextMenu()
        {
            try
            {
                ContextMenuStrip strip = new ContextMenuStrip();
                strip.Items.Add(SSCommon.m_ContextCopy, SSCommon.m_ImgCopy);
                strip.Items.Add(SSCommon.m_ContextPaste, SSCommon.m_ImgPaste);
                strip.Items[0].Click += delegate (object f, EventArgs s) {
                    this.CellRangeCopy();
                };
                strip.Items[1].Click += delegate (object f, EventArgs s) {
                    try
                    {
                        this.CellRangePaste();
                        this.gdGrid_AfterEdit(this.gdGrid, new RowColEventArgs(this.gdGrid.Row, this.gdGrid.Col));
                    }
                    catch (Exception pex)
                    {
                        SSCommon.MessageError(pex);
                    }
                };
                // Assigned to the display itself, so the menu opens on a right-click anywhere on
                // the control.
                this.ContextMenuStrip = strip;
            }
            catch (Exception exception)
            {
                throw exception;
            }
        }

        /// <summary>
        /// Builds the whole grid from MainDataList in this order: header rows, five frozen info
        /// columns, nine setting columns, one station column per terminal, one data row per
        /// terminal, and finally the hidden EDIT_ROW column. Other methods depend on this order:
        /// the setting columns run from FU_DP_CONTACT_INPUT1_DST_GRUP_NO to
        /// FU_IP_CONTACT_INPUT1_DST_GRUP_PRI, station columns start right after, and EDIT_ROW is
        /// last. Errors are rethrown to the constructor.
        /// </summary>
        private void InitializeGrid()
        {
            try
            {
                string[] strNodes = new string[0];
                string strDeviceType = string.Empty;
                int intCol = 0;
                // Only fixed cells merge, so header cells with equal text join into one caption
                // cell while data cells never merge.
                this.gdGrid.AllowMergingFixed = AllowMergingEnum.FixedOnly;
                this.gdGrid.Rows.Count = 5;
                this.gdGrid.Rows.Fixed = 5;
                this.gdGrid.Rows.Frozen = 0;
                this.gdGrid.Cols[0].Name = "CONS_NUMBER";
                this.gdGrid.Cols[1].Name = "BI_NODE_NO";
                this.gdGrid.Cols[2].Name = "BI_DEVICE_NAME";
                this.gdGrid.Cols[3].Name = "BI_LOCATION";
                this.gdGrid.Cols[4].Name = "BI_DEVICE_TYPE";
                this.gdGrid.Cols.Count = 5;
                this.gdGrid.Cols.Fixed = 0;
                this.gdGrid.Cols.Frozen = 5;
                // Each pass writes row 0 of columns 1 to 4 and then row i, so the pass for row 0
                // overwrites its own row-0 text and later passes restore it. Result: row 0 holds
                // m_ColCaption27 across columns 1 to 4, and rows 1 to 4 hold each column's Code5.
                // Column 0 repeats m_ColCaption09 in all five rows, which merging joins into one
                // cell.
                for (int i = 0; i < this.gdGrid.Rows.Fixed; i++)
                {
                    this.gdGrid.SetData(i, 0, SSCommon.m_ColCaption09);
                    this.gdGrid.SetData(0, 1, SSCommon.m_ColCaption27);
                    this.gdGrid.SetData(0, 2, SSCommon.m_ColCaption27);
                    this.gdGrid.SetData(0, 3, SSCommon.m_ColCaption27);
                    this.gdGrid.SetData(0, 4, SSCommon.m_ColCaption27);
                    this.gdGrid.SetData(i, 1, MainDataList.HeaderCaptions["BI_NODE_NO"].Code5);
                    this.gdGrid.SetData(i, 2, MainDataList.HeaderCaptions["BI_DEVICE_NAME"].Code5);
                    this.gdGrid.SetData(i, 3, MainDataList.HeaderCaptions["BI_LOCATION"].Code5);
                    this.gdGrid.SetData(i, 4, MainDataList.HeaderCaptions["BI_DEVICE_TYPE"].Code5);
                }
                // Starts at the first data row, 5, and advances by one for each terminal row added
                // below.
                int intRow = this.gdGrid.Rows.Count;
                int intConsNumber = 1;
                this.gdGrid.Rows[0].AllowMerging = true;
                this.gdGrid.Cols[0].AllowMerging = true;
                this.gdGrid.Cols[1].AllowMerging = true;
                this.gdGrid.Cols[2].AllowMerging = true;
                this.gdGrid.Cols[3].AllowMerging = true;
                this.gdGrid.Cols[4].AllowMerging = true;
                // The info columns are locked through their column style, which every data cell in
                // them inherits because InitializeGrid gives them no color of their own.
                this.gdGrid.Cols[0].StyleNew.BackColor = SSCommon.m_ColorUnEditable;
                this.gdGrid.Cols[1].StyleNew.BackColor = SSCommon.m_ColorUnEditable;
                this.gdGrid.Cols[2].StyleNew.BackColor = SSCommon.m_ColorUnEditable;
                this.gdGrid.Cols[3].StyleNew.BackColor = SSCommon.m_ColorUnEditable;
                this.gdGrid.Cols[4].StyleNew.BackColor = SSCommon.m_ColorUnEditable;
                this.gdGrid.Cols[0].Width = MainDataList.HeaderStyles["CONS_NUMBER"].Width;
                this.gdGrid.Cols[1].Width = MainDataList.HeaderStyles["BI_NODE_NO"].Width;
                this.gdGrid.Cols[2].Width = MainDataList.HeaderStyles["BI_DEVICE_NAME"].Width;
                this.gdGrid.Cols[3].Width = MainDataList.HeaderStyles["BI_LOCATION"].Width;
                this.gdGrid.Cols[4].Width = MainDataList.HeaderStyles["BI_DEVICE_TYPE"].Width;
                // Setting columns start right after the frozen columns: 0 fixed + 5 frozen =
                // column 5. Each receives the header lines Code1 to Code5 from HeaderCaptions and
                // is named by its key, and name lookups elsewhere rely on these names.
                intCol = this.gdGrid.Cols.Fixed + this.gdGrid.Cols.Frozen;
                ListHeaderData data = MainDataList.HeaderCaptions["FU_DP_CONTACT_INPUT1_DST_GRUP_NO"];
                this.gdGrid.Cols.Add();
                this.gdGrid.SetData(0, intCol, data.Code1);
                this.gdGrid.SetData(1, intCol, data.Code2);
                this.gdGrid.SetData(2, intCol, data.Code3);
                this.gdGrid.SetData(3, intCol, data.Code4);
                this.gdGrid.SetData(4, intCol, data.Code5);
                this.gdGrid.Cols[intCol].Name = "FU_DP_CONTACT_INPUT1_DST_GRUP_NO";
                intCol++;
                data = MainDataList.HeaderCaptions["FU_DP_CONTACT_INPUT1_DST_GRUP_PRI"];
                this.gdGrid.Cols.Add();
                this.gdGrid.SetData(0, intCol, data.Code1);
                this.gdGrid.SetData(1, intCol, data.Code2);
                this.gdGrid.SetData(2, intCol, data.Code3);
                this.gdGrid.SetData(3, intCol, data.Code4);
                this.gdGrid.SetData(4, intCol, data.Code5);
                this.gdGrid.Cols[intCol].Name = "FU_DP_CONTACT_INPUT1_DST_GRUP_PRI";
                intCol++;
                data = MainDataList.HeaderCaptions["FU_CALL_TONE_KIND"];
                this.gdGrid.Cols.Add();
                this.gdGrid.SetData(0, intCol, data.Code1);
                this.gdGrid.SetData(1, intCol, data.Code2);
                this.gdGrid.SetData(2, intCol, data.Code3);
                this.gdGrid.SetData(3, intCol, data.Code4);
                this.gdGrid.SetData(4, intCol, data.Code5);
                this.gdGrid.Cols[intCol].Name = "FU_CALL_TONE_KIND";
                intCol++;
                data = MainDataList.HeaderCaptions["FU_CALL_SOUND_TIME"];
                this.gdGrid.Cols.Add();
                this.gdGrid.SetData(0, intCol, data.Code1);
                this.gdGrid.SetData(1, intCol, data.Code2);
                this.gdGrid.SetData(2, intCol, data.Code3);
                this.gdGrid.SetData(3, intCol, data.Code4);
                this.gdGrid.SetData(4, intCol, data.Code5);
                this.gdGrid.Cols[intCol].Name = "FU_CALL_SOUND_TIME";
                intCol++;
                data = MainDataList.HeaderCaptions["FU_CALL_SOUND_TIME_TEXT"];
                this.gdGrid.Cols.Add();
                this.gdGrid.SetData(0, intCol, data.Code1);
                this.gdGrid.SetData(1, intCol, data.Code2);
                this.gdGrid.SetData(2, intCol, data.Code3);
                this.gdGrid.SetData(3, intCol, data.Code4);
                this.gdGrid.SetData(4, intCol, data.Code5);
                this.gdGrid.Cols[intCol].Name = "FU_CALL_SOUND_TIME_TEXT";
                intCol++;
                data = MainDataList.HeaderCaptions["FU_CALL_RING_TIME"];
                this.gdGrid.Cols.Add();
                this.gdGrid.SetData(0, intCol, data.Code1);
                this.gdGrid.SetData(1, intCol, data.Code2);
                this.gdGrid.SetData(2, intCol, data.Code3);
                this.gdGrid.SetData(3, intCol, data.Code4);
                this.gdGrid.SetData(4, intCol, data.Code5);
                this.gdGrid.Cols[intCol].Name = "FU_CALL_RING_TIME";
                intCol++;
                data = MainDataList.HeaderCaptions["FU_IP_CONTACT_INPUT1_DST_GRUP_NO"];
                this.gdGrid.Cols.Add();
                this.gdGrid.SetData(0, intCol, data.Code1);
                this.gdGrid.SetData(1, intCol, data.Code2);
                this.gdGrid.SetData(2, intCol, data.Code3);
                this.gdGrid.SetData(3, intCol, data.Code4);
                this.gdGrid.SetData(4, intCol, data.Code5);
                this.gdGrid.Cols[intCol].Name = "FU_IP_CONTACT_INPUT1_DST_GRUP_NO";
                intCol++;
                data = MainDataList.HeaderCaptions["FU_IP_CONTACT_INPUT1_DST_GRUP_NO_BTN"];
                this.gdGrid.Cols.Add();
                this.gdGrid.SetData(0, intCol, data.Code1);
                this.gdGrid.SetData(1, intCol, data.Code2);
                this.gdGrid.SetData(2, intCol, data.Code3);
                this.gdGrid.SetData(3, intCol, data.Code4);
                this.gdGrid.SetData(4, intCol, data.Code5);
                this.gdGrid.Cols[intCol].Name = "FU_IP_CONTACT_INPUT1_DST_GRUP_NO_BTN";
                // The button column holds only an image. Clicks on it are handled in
                // gdGrid_MouseClick instead of opening an editor.
                this.gdGrid.Cols[intCol].AllowEditing = false;
                intCol++;
                data = MainDataList.HeaderCaptions["FU_IP_CONTACT_INPUT1_DST_GRUP_PRI"];
                this.gdGrid.Cols.Add();
                this.gdGrid.SetData(0, intCol, data.Code1);
                this.gdGrid.SetData(1, intCol, data.Code2);
                this.gdGrid.SetData(2, intCol, data.Code3);
                this.gdGrid.SetData(3, intCol, data.Code4);
                this.gdGrid.SetData(4, intCol, data.Code5);
                this.gdGrid.Cols[intCol].Name = "FU_IP_CONTACT_INPUT1_DST_GRUP_PRI";
                intCol++;
                ComboBox groupNoComboBox = new ComboBox();
                ComboBox unusedComboBox = new ComboBox();
                groupNoComboBox.DropDownStyle = ComboBoxStyle.DropDownList;
                unusedComboBox.DropDownStyle = ComboBoxStyle.DropDownList;
                groupNoComboBox.Font = new Font("Arial", 9f);
                // The priority and sound-time columns become integer-keyed data-mapped columns.
                // The grid shows the mapped caption and stores the key, which paste, validation
                // and save all have to allow for.
                this.SetCellDataMap(ComboBoxItems.GroupCallSet, "FU_DP_CONTACT_INPUT1_DST_GRUP_PRI");
                this.SetCellDataMap(ComboBoxItems.GroupCallSetIp, "FU_IP_CONTACT_INPUT1_DST_GRUP_PRI");
                this.SetCellDataMap(ComboBoxItems.CallSoundTypeCall, "FU_CALL_SOUND_TIME");
                this.SetCellDataMap(ComboBoxItems.CallSoundTypeCount, "FU_CALL_RING_TIME");
                // The DP group numbers offered are "01" to "09", since k runs from 1 through 9.
                for (int k = 1; k < 10; k++)
                {
                    groupNoComboBox.Items.Add(k.ToString("00"));
                }
                this.gdGrid.Cols["FU_DP_CONTACT_INPUT1_DST_GRUP_NO"].Editor = groupNoComboBox;
                // Widths and merging for all setting columns come from HeaderStyles by column
                // name, so each setting name needs an entry there.
                int intSettingCol = this.gdGrid.Cols.Fixed + this.gdGrid.Cols.Frozen;
                while (intSettingCol < this.gdGrid.Cols.Count)
                {
                    this.gdGrid.Cols[intSettingCol].AllowMerging = true;
                    string strColName = this.gdGrid.Cols[intSettingCol].Name;
                    this.gdGrid.Cols[intSettingCol].Width = MainDataList.HeaderStyles[strColName].Width;
                    intSettingCol++;
                }
                // Row merging is switched on for the five header rows only, because Rows.Count is
                // still 5 at this point.
                for (int m = 0; m < this.gdGrid.Rows.Count; m++)
                {
                    this.gdGrid.Rows[m].AllowMerging = true;
                }
                // Here intCol is 5 + 9 = 14, the index of the first station column.
                int intFirstStationCol = intCol;
                strNodes = MainDataList.TerminalList.Keys.ToArray<string>();
                intCol = intFirstStationCol;
                int intStationNumber = 1;
                // One station column per terminal, in TerminalList key order. Row 3 gets the
                // zero-filled station number, node, name and location joined by "/", and row 4 is
                // left empty in these columns.
                for (int n = 0; n < strNodes.Length; n++)
                {
                    TerminalDataList columnTerminal = MainDataList.TerminalList[strNodes[n]];
                    ListHeaderData callSoundHeader = MainDataList.HeaderCaptions["FU_CONTACT_CALL_SOUND"];
                    string strStationCaption = string.Empty;
                    strStationCaption = strStationCaption + SSCommon.ZeroFillFormat(intStationNumber, 3) + "/";
                    strStationCaption = strStationCaption + columnTerminal.TerminalData["BI_NODE_NO"] + "/";
                    strStationCaption = strStationCaption + columnTerminal.TerminalData["BI_DEVICE_NAME"] + "/";
                    strStationCaption = strStationCaption + columnTerminal.TerminalData["BI_LOCATION"];
                    this.gdGrid.Cols.Add();
                    this.gdGrid.SetData(0, intCol, callSoundHeader.Code1);
                    this.gdGrid.SetData(1, intCol, callSoundHeader.Code2);
                    this.gdGrid.SetData(2, intCol, callSoundHeader.Code3);
                    this.gdGrid.SetData(3, intCol, strStationCaption);
                    // All station columns share Code1 to Code3 of FU_CONTACT_CALL_SOUND, so those
                    // three header rows merge across the station columns.
                    this.gdGrid.Rows[0].AllowMerging = true;
                    this.gdGrid.Rows[1].AllowMerging = true;
                    this.gdGrid.Rows[2].AllowMerging = true;
                    // The column name equals the node number. Address-book matching and save use
                    // this name, not the caption.
                    this.gdGrid.Cols[intCol].Name = columnTerminal.TerminalData["BI_NODE_NO"];
                    this.gdGrid.Cols[intCol].Width = MainDataList.HeaderStyles["CA_CALL_TONE"].Width;
                    intCol++;
                    intStationNumber++;
                }
                intCol = this.gdGrid.Cols.Fixed + this.gdGrid.Cols.Frozen;
                strNodes = MainDataList.TerminalList.Keys.ToArray<string>();
                // One data row per terminal, in the same TerminalList key order as the station
                // columns, so data row k and station column k belong to the same terminal.
                for (int intNodeIndex = 0; intNodeIndex < strNodes.Length; intNodeIndex++)
                {
                    TerminalDataList rowTerminal = MainDataList.TerminalList[strNodes[intNodeIndex]];
                    // intRow starts at Rows.Count, which is 5, so it is always the index of the row
                    // just added.
                    this.gdGrid.Rows.Add();
                    // CONS_NUMBER is the row's 1-based position, formatted by ZeroFillFormat.
                    string strConsNumber = SSCommon.ZeroFillFormat(intConsNumber, 3);
                    strDeviceType = rowTerminal.TerminalData["BI_DEVICE_TYPE"];
                    this.gdGrid.SetData(intRow, 0, strConsNumber);
                    this.gdGrid.SetData(intRow, 1, rowTerminal.TerminalData["BI_NODE_NO"]);
                    this.gdGrid.SetData(intRow, 2, rowTerminal.TerminalData["BI_DEVICE_NAME"]);
                    this.gdGrid.SetData(intRow, 3, rowTerminal.TerminalData["BI_LOCATION"]);
                    // Only the three listed device key names get a type label in column 4; any
                    // other key name leaves that cell empty.
                    string strDeviceKeyName = MainDataList.DeviceTypes[strDeviceType].KeyName;
                    switch (strDeviceKeyName)
                    {
                        case "IX-MV":
                            this.gdGrid.SetData(intRow, 4, SSConstLanguage.LanguageData.CmnTypeIxMvName);
                            break;

                        case "IX-DA":
                            this.gdGrid.SetData(intRow, 4, SSConstLanguage.LanguageData.CmnTypeIxDaName);
                            break;

                        case "IX-BA":
                            this.gdGrid.SetData(intRow, 4, SSConstLanguage.LanguageData.CmnTypeIxBaName);
                            break;
                    }
                    // The ItemFlag of the row's device type drives both the group-select button
                    // below and SetDeviceEnabled at the end of the row.
                    string itemFlag = MainDataList.DeviceTypes[strDeviceType].ItemFlag;
                    ComboBox toneKindComboBox = new ComboBox();
                    toneKindComboBox.DropDownStyle = ComboBoxStyle.DropDownList;
                    ArrayList items = new ArrayList();
                    // The tone-kind list starts from the CallSoundTypeConf captions and goes
                    // through CreateSoundsList with this row's node. The combo is attached to this
                    // single cell, so each row can offer a different list.
                    items.AddRange(ComboBoxItems.CallSoundTypeConf.Values.ToArray<string>());
                    ArrayList soundItems = SSCommon.CreateSoundsList(strNodes[intNodeIndex], items);
                    toneKindComboBox.Items.AddRange(soundItems.ToArray());
                    C1.Win.C1FlexGrid.CellRange cellRange = this.gdGrid.GetCellRange(intRow, this.gdGrid.Cols["FU_CALL_TONE_KIND"].Index);
                    toneKindComboBox.Font = new Font("Arial", 9f);
                    cellRange.StyleNew.Editor = toneKindComboBox;
                    this.gdGrid.SetData(intRow, "FU_DP_CONTACT_INPUT1_DST_GRUP_NO", rowTerminal.TerminalData["FU_DP_CONTACT_INPUT1_DST_GRUP_NO"]);
                    this.gdGrid.SetData(intRow, "FU_DP_CONTACT_INPUT1_DST_GRUP_PRI", rowTerminal.TerminalData["FU_DP_CONTACT_INPUT1_DST_GRUP_PRI"]);
                    string strToneKind = string.Empty;
                    // Tone kind for display: when FU_CALL_TONE_KIND_VER2 is "12", the stored
                    // FU_CALL_TONE_KIND text is shown as is. A VER2 index found in CallTone shows
                    // that caption, and any other index leaves the cell empty.
                    // IsSaveContactCallSound maps the text back to an index on save.
                    if (rowTerminal.TerminalData["FU_CALL_TONE_KIND_VER2"] == "12")
                    {
                        strToneKind = rowTerminal.TerminalData["FU_CALL_TONE_KIND"];
                    }
                    else if (ComboBoxItems.CallTone.ContainsKey(rowTerminal.TerminalData["FU_CALL_TONE_KIND_VER2"]))
                    {
                        strToneKind = ComboBoxItems.CallTone[rowTerminal.TerminalData["FU_CALL_TONE_KIND_VER2"]];
                    }
                    this.gdGrid.SetData(intRow, "FU_CALL_TONE_KIND", strToneKind);
                    this.gdGrid.SetData(intRow, "FU_CALL_RING_TIME", rowTerminal.TerminalData["FU_CALL_RING_TIME"]);
                    this.gdGrid.SetData(intRow, "FU_IP_CONTACT_INPUT1_DST_GRUP_NO", rowTerminal.TerminalData["FU_IP_CONTACT_INPUT1_DST_GRUP_NO"]);
                    this.gdGrid.SetData(intRow, "FU_IP_CONTACT_INPUT1_DST_GRUP_PRI", rowTerminal.TerminalData["FU_IP_CONTACT_INPUT1_DST_GRUP_PRI"]);
                    // ItemFlag "1" shows the group-select image in the button cell. Any other flag
                    // locks the button cell, and gdGrid_MouseClick also ignores clicks for such
                    // rows.
                    if (itemFlag.Equals("1"))
                    {
                        int intButtonCol = this.gdGrid.Cols["FU_IP_CONTACT_INPUT1_DST_GRUP_NO_BTN"].Index;
                        this.gdGrid.SetCellImage(intRow, intButtonCol, SSCommon.m_GrpSelBtn);
                        C1.Win.C1FlexGrid.CellRange buttonRange = this.gdGrid.GetCellRange(intRow, intButtonCol);
                        buttonRange.StyleNew.ImageAlign = ImageAlignEnum.CenterCenter;
                    }
                    else
                    {
                        int intButtonCol = this.gdGrid.Cols["FU_IP_CONTACT_INPUT1_DST_GRUP_NO_BTN"].Index;
                        C1.Win.C1FlexGrid.CellRange buttonRange = this.gdGrid.GetCellRange(intRow, intButtonCol);
                        buttonRange.StyleNew.BackColor = SSCommon.m_ColorUnEditable;
                    }
                    // Every station cell of the row gets its own combo of CallTone captions, built
                    // through CreateSoundsList for this row's node. This includes cells that are
                    // locked just after.
                    for (int intStationCol = intFirstStationCol; intStationCol < this.gdGrid.Cols.Count; intStationCol++)
                    {
                        string strColName = this.gdGrid.Cols[intStationCol].Name;
                        ComboBox stationComboBox = new ComboBox();
                        stationComboBox.DropDownStyle = ComboBoxStyle.DropDownList;
                        ArrayList toneItems = new ArrayList();
                        toneItems.AddRange(ComboBoxItems.CallTone.Values.ToArray<string>());
                        stationComboBox.Items.AddRange(SSCommon.CreateSoundsList(rowTerminal.TerminalData["BI_NODE_NO"], toneItems).ToArray());
                        stationComboBox.Font = new Font("Arial", 9f);
                        C1.Win.C1FlexGrid.CellRange stationRange = this.gdGrid.GetCellRange(intRow, intStationCol);
                        stationRange.StyleNew.Editor = stationComboBox;
                        // A station column is usable only when its node is the first item of some
                        // entry in this row's AddressBook. Otherwise the cell is locked and shows
                        // "-", which save ignores.
                        bool blnInAddressBook = false;
                        int[] intAddressKeys = rowTerminal.AddressBook.Keys.ToArray<int>();
                        for (int intKeyIndex = 0; intKeyIndex < intAddressKeys.Length; intKeyIndex++)
                        {
                            string strAddressNode = SSCommon.GetArrayItem(rowTerminal.AddressBook[intAddressKeys[intKeyIndex]], 0);
                            if (strColName.Equals(strAddressNode))
                            {
                                blnInAddressBook = true;
                            }
                        }
                        if (!blnInAddressBook)
                        {
                            C1.Win.C1FlexGrid.CellRange lockedRange = this.gdGrid.GetCellRange(intRow, intStationCol);
                            lockedRange.StyleNew.BackColor = SSCommon.m_ColorUnEditable;
                            this.gdGrid.SetData(intRow, intStationCol, "-");
                        }
                        else
                        {
                            // For a usable station, the first ContactCallSound_Ver2 entry naming
                            // that node supplies the tone. Index "12" takes the text from
                            // ContactCallSound under the same key, an index found in CallTone
                            // becomes its caption, and any other value is shown unchanged. With no
                            // matching entry the cell stays empty.
                            int[] intSoundKeys = rowTerminal.ContactCallSound_Ver2.Keys.ToArray<int>();
                            for (int intKeyIndex = 0; intKeyIndex < intSoundKeys.Length; intKeyIndex++)
                            {
                                string strSoundNode = SSCommon.GetArrayItem(rowTerminal.ContactCallSound_Ver2[intSoundKeys[intKeyIndex]], 0);
                                string strTone = SSCommon.GetArrayItem(rowTerminal.ContactCallSound_Ver2[intSoundKeys[intKeyIndex]], 1);
                                if (strTone == "12")
                                {
                                    // This lookup expects ContactCallSound to hold the same key as
                                    // ContactCallSound_Ver2. IsSaveContactCallSound keeps that
                                    // pairing by adding to both tables with one key.
                                    strTone = SSCommon.GetArrayItem(rowTerminal.ContactCallSound[intSoundKeys[intKeyIndex]], 1);
                                }
                                else if (ComboBoxItems.CallTone.ContainsKey(strTone))
                                {
                                    strTone = ComboBoxItems.CallTone[strTone];
                                }
                                if (strColName.Equals(strSoundNode))
                                {
                                    this.gdGrid.SetData(intRow, intStationCol, strTone);
                                    break;
                                }
                            }
                        }
                    }
                    // Sound time is split over two cells: the data-mapped FU_CALL_SOUND_TIME and
                    // the free-text FU_CALL_SOUND_TIME_TEXT. Example: stored "-1" gives mapped -1
                    // with the text empty and locked; stored "30" gives mapped 1 with text "30"
                    // and editable. A parsed value of zero or below, other than -1, leaves the
                    // mapped cell unset and the text locked.
                    C1.Win.C1FlexGrid.CellRange soundTimeRange = this.gdGrid.GetCellRange(intRow, this.gdGrid.Cols["FU_CALL_SOUND_TIME"].Index);
                    C1.Win.C1FlexGrid.CellRange soundTimeTextRange = this.gdGrid.GetCellRange(intRow, this.gdGrid.Cols["FU_CALL_SOUND_TIME_TEXT"].Index);
                    if (soundTimeRange.StyleDisplay.BackColor != SSCommon.m_ColorUnEditable)
                    {
                        int intSoundTime = SSCommon.TryParseInt32(rowTerminal.TerminalData["FU_CALL_SOUND_TIME"]);
                        if (intSoundTime == -1)
                        {
                            this.gdGrid.SetData(intRow, "FU_CALL_SOUND_TIME", -1);
                            this.gdGrid.SetData(intRow, "FU_CALL_SOUND_TIME_TEXT", string.Empty);
                            soundTimeTextRange.StyleNew.BackColor = SSCommon.m_ColorUnEditable;
                        }
                        else if (intSoundTime > 0)
                        {
                            this.gdGrid.SetData(intRow, "FU_CALL_SOUND_TIME", 1);
                            this.gdGrid.SetData(intRow, "FU_CALL_SOUND_TIME_TEXT", rowTerminal.TerminalData["FU_CALL_SOUND_TIME"]);
                            soundTimeTextRange.StyleNew.BackColor = SSCommon.m_ColorEditable;
                        }
                        else
                        {
                            soundTimeTextRange.StyleNew.BackColor = SSCommon.m_ColorUnEditable;
                        }
                    }
                    else
                    {
                        soundTimeRange.StyleNew.BackColor = SSCommon.m_ColorUnEditable;
                        soundTimeTextRange.StyleNew.BackColor = SSCommon.m_ColorUnEditable;
                    }
                    // Applied last, so the device's ItemFlag can lock and clear setting cells that
                    // were just filled. blnItemClear is false, so cells left editable keep their
                    // loaded values.
                    this.SetDeviceEnabled(itemFlag, intRow, false);
                    // Data rows are made 25 high, above the default row size of 18 set in
                    // InitializeComponent.
                    this.gdGrid.Rows[intRow].Height = 0x19;
                    intConsNumber++;
                    intRow++;
                }
                // EDIT_ROW is added last and hidden, after the station loop, so it gets no combo.
                // It is skipped by copy, validation and the save loop over visible station
                // columns, and it holds true for rows changed since load.
                this.gdGrid.Cols.Add();
                this.gdGrid.Cols[this.gdGrid.Cols.Count - 1].Name = "EDIT_ROW";
                this.gdGrid.Cols[this.gdGrid.Cols.Count - 1].Visible = false;
            }
            catch (Exception exception)
            {
                throw exception;
            }
        }

        /// <summary>
        /// Checks every visible, unlocked cell from intStartRow and intStartCol to the grid's end,
        /// and paints each failing cell m_ColorErr. Returns true when no cell fails. Otherwise it
        /// selects the first failing cell, scanning row by row and left to right, and returns
        /// false. Error colors stay until a later edit or a successful save repaints them.
        /// </summary>
        private bool IsInputErr(int intStartRow, int intStartCol)
        {
            bool blnResult = false;
            try
            {
                ErrChkCommon common = new ErrChkCommon();
                string strInput = string.Empty;
                bool blnErrFound = false;
                int col = 0;
                // Default selection target. It is replaced before use whenever an error is found.
                CellRange firstErrRange = this.gdGrid.GetCellRange(0, 0);
                bool blnFirstErrFound = false;
                int intErrCol = 0;
                for (int i = intStartRow; i < this.gdGrid.Rows.Count; i++)
                {
                    for (int j = intStartCol; j < this.gdGrid.Cols.Count; j++)
                    {
                        if (!this.gdGrid.Cols[j].Visible)
                        {
                            continue;
                        }
                        C1.Win.C1FlexGrid.CellRange cellRange = this.gdGrid.GetCellRange(i, j);
                        if (cellRange.StyleDisplay.BackColor == SSCommon.m_ColorUnEditable)
                        {
                            continue;
                        }
                        // Records which column an error belongs to; the sound-time case may move
                        // it to the text column.
                        intErrCol = j;
                        switch (this.gdGrid.Cols[j].Name)
                        {
                            case "FU_DP_CONTACT_INPUT1_DST_GRUP_NO":
                                strInput = SSCommon.TryParseString(this.gdGrid.GetData(i, "FU_DP_CONTACT_INPUT1_DST_GRUP_NO"));
                                if (!common.IsInputItem("FU_DP_CONTACT_INPUT1_DST_GRUP_NO", strInput))
                                {
                                    C1.Win.C1FlexGrid.CellRange dpGroupNoRange = this.gdGrid.GetCellRange(i, j);
                                    dpGroupNoRange.StyleNew.BackColor = SSCommon.m_ColorErr;
                                    blnErrFound = true;
                                }
                                break;

                            case "FU_DP_CONTACT_INPUT1_DST_GRUP_PRI":
                                strInput = SSCommon.TryParseString(this.gdGrid.GetData(i, "FU_DP_CONTACT_INPUT1_DST_GRUP_PRI"));
                                if (!common.IsInputItem("FU_DP_CONTACT_INPUT1_DST_GRUP_PRI", strInput))
                                {
                                    C1.Win.C1FlexGrid.CellRange dpGroupPriRange = this.gdGrid.GetCellRange(i, j);
                                    dpGroupPriRange.StyleNew.BackColor = SSCommon.m_ColorErr;
                                    blnErrFound = true;
                                }
                                break;

                            case "FU_CALL_TONE_KIND":
                                strInput = SSCommon.TryParseString(this.gdGrid.GetData(i, "FU_CALL_TONE_KIND"));
                                if (!common.IsInputItem("FU_CALL_TONE_KIND", strInput))
                                {
                                    C1.Win.C1FlexGrid.CellRange toneKindRange = this.gdGrid.GetCellRange(i, j);
                                    toneKindRange.StyleNew.BackColor = SSCommon.m_ColorErr;
                                    blnErrFound = true;
                                }
                                break;

                            // An invalid sound-time choice stops here without checking the text.
                            // Otherwise, unless the choice is -1, the text cell is checked too,
                            // and an error there is attributed to the text column, so the
                            // first-error selection lands on the text.
                            case "FU_CALL_SOUND_TIME":
                                strInput = SSCommon.TryParseString(this.gdGrid.GetData(i, "FU_CALL_SOUND_TIME"));
                                if (!common.IsInputItem("FU_CALL_SOUND_TIME", strInput))
                                {
                                    C1.Win.C1FlexGrid.CellRange soundTimeRange = this.gdGrid.GetCellRange(i, j);
                                    soundTimeRange.StyleNew.BackColor = SSCommon.m_ColorErr;
                                    blnErrFound = true;
                                    break;
                                }
                                if (!strInput.Equals("-1"))
                                {
                                    strInput = SSCommon.TryParseString(this.gdGrid.GetData(i, "FU_CALL_SOUND_TIME_TEXT"));
                                    col = this.gdGrid.Cols["FU_CALL_SOUND_TIME_TEXT"].Index;
                                    if (!common.IsInputItem("FU_CALL_SOUND_TIME_TEXT", strInput))
                                    {
                                        C1.Win.C1FlexGrid.CellRange soundTimeTextRange = this.gdGrid.GetCellRange(i, col);
                                        soundTimeTextRange.StyleNew.BackColor = SSCommon.m_ColorErr;
                                        intErrCol = col;
                                        blnErrFound = true;
                                    }
                                }
                                break;

                            case "FU_CALL_RING_TIME":
                                strInput = SSCommon.TryParseString(this.gdGrid.GetData(i, "FU_CALL_RING_TIME"));
                                if (!common.IsInputItem("FU_CALL_RING_TIME", strInput))
                                {
                                    C1.Win.C1FlexGrid.CellRange ringTimeRange = this.gdGrid.GetCellRange(i, j);
                                    ringTimeRange.StyleNew.BackColor = SSCommon.m_ColorErr;
                                    blnErrFound = true;
                                }
                                break;

                            case "FU_IP_CONTACT_INPUT1_DST_GRUP_NO":
                                strInput = SSCommon.TryParseString(this.gdGrid.GetData(i, "FU_IP_CONTACT_INPUT1_DST_GRUP_NO"));
                                if (!common.IsInputItem("FU_IP_CONTACT_INPUT1_DST_GRUP_NO", strInput))
                                {
                                    C1.Win.C1FlexGrid.CellRange ipGroupNoRange = this.gdGrid.GetCellRange(i, j);
                                    ipGroupNoRange.StyleNew.BackColor = SSCommon.m_ColorErr;
                                    blnErrFound = true;
                                }
                                break;

                            case "FU_IP_CONTACT_INPUT1_DST_GRUP_PRI":
                                strInput = SSCommon.TryParseString(this.gdGrid.GetData(i, "FU_IP_CONTACT_INPUT1_DST_GRUP_PRI"));
                                if (!common.IsInputItem("FU_IP_CONTACT_INPUT1_DST_GRUP_PRI", strInput))
                                {
                                    C1.Win.C1FlexGrid.CellRange ipGroupPriRange = this.gdGrid.GetCellRange(i, j);
                                    ipGroupPriRange.StyleNew.BackColor = SSCommon.m_ColorErr;
                                    blnErrFound = true;
                                }
                                break;

                            // The text column is checked together with FU_CALL_SOUND_TIME, and the
                            // button column holds no value to check.
                            case "FU_CALL_SOUND_TIME_TEXT":
                            case "FU_IP_CONTACT_INPUT1_DST_GRUP_NO_BTN":
                                break;

                            // Station columns land here. A cell with no editor passes. With an
                            // editor, the cell's text must equal one of the combo's items. The
                            // cast expects each per-cell editor in these columns to be a ComboBox,
                            // as InitializeGrid creates them. EDIT_ROW is hidden and never reaches
                            // this branch.
                            default:
                            {
                                Console.WriteLine(this.gdGrid.Cols[j].Name);
                                strInput = SSCommon.TryParseString(this.gdGrid.GetData(i, j));
                                ComboBox styleEditor = null;
                                if (cellRange.StyleDisplay.Editor != null)
                                {
                                    styleEditor = (ComboBox)cellRange.StyleDisplay.Editor;
                                    if ((styleEditor != null) && !styleEditor.Items.Contains(strInput))
                                    {
                                        C1.Win.C1FlexGrid.CellRange stationRange = this.gdGrid.GetCellRange(i, j);
                                        stationRange.StyleNew.BackColor = SSCommon.m_ColorErr;
                                        blnErrFound = true;
                                    }
                                }
                                break;
                            }
                        }
                        // blnErrFound becomes true at the failing cell itself, so this captures
                        // exactly the first failing cell.
                        if (!blnFirstErrFound && blnErrFound)
                        {
                            firstErrRange = this.gdGrid.GetCellRange(i, intErrCol);
                            blnFirstErrFound = true;
                        }
                    }
                }
                // blnErrFound is never reset, so one failing cell anywhere makes the whole check
                // fail.
                if (!blnErrFound)
                {
                    blnResult = true;
                }
                else
                {
                    this.gdGrid.Select(firstErrRange, true);
                }
            }
            catch (Exception exception)
            {
                throw exception;
            }
            return blnResult;
        }

        /// <summary>
        /// Saves every data row, not only rows flagged in EDIT_ROW. After IsInputErr passes, each
        /// row's setting and station cells are copied into its TerminalDataList in
        /// MainDataList.TerminalList, found by the node in column 1. The tone tables are rebuilt
        /// and SSCommon.WriteSettingFile writes each terminal. Returns false with no data changed
        /// when validation fails, and true after all writes.
        /// </summary>
        public bool IsSaveContactCallSound()
        {
            bool blnResult = false;
            try
            {
                ArrayList savedNodes = new ArrayList();
                string strNode = string.Empty;
                // Validation starts at 5 + 0 = row 5 and 0 + 5 = column 5, the first setting
                // column.
                int startRow = this.gdGrid.Rows.Fixed + this.gdGrid.Rows.Frozen;
                int startCol = this.gdGrid.Cols.Fixed + this.gdGrid.Cols.Frozen;
                if (!this.IsInputErr(startRow, startCol))
                {
                    return blnResult;
                }
                for (int i = startRow; i < this.gdGrid.Rows.Count; i++)
                {
                    strNode = SSCommon.TryParseString(this.gdGrid.GetData(i, 1));
                    TerminalDataList rowTerminal = MainDataList.TerminalList[strNode];
                    int intSoundKey = 0;
                    savedNodes.Add(strNode);
                    // Depends on InitializeGrid's order, which puts every setting column between
                    // these two names. FU_CALL_SOUND_TIME_TEXT and the button column fall inside
                    // the range but have no case; the FU_CALL_SOUND_TIME case reads the text.
                    int intFirstSettingCol = this.gdGrid.Cols["FU_DP_CONTACT_INPUT1_DST_GRUP_NO"].Index;
                    int intLastSettingCol = this.gdGrid.Cols["FU_IP_CONTACT_INPUT1_DST_GRUP_PRI"].Index;
                    for (int j = intFirstSettingCol; j <= intLastSettingCol; j++)
                    {
                        string data = SSCommon.TryParseString(this.gdGrid.GetData(i, j));
                        switch (this.gdGrid.Cols[j].Name)
                        {
                            case "FU_DP_CONTACT_INPUT1_DST_GRUP_NO":
                                rowTerminal.TerminalData["FU_DP_CONTACT_INPUT1_DST_GRUP_NO"] = data;
                                break;

                            case "FU_DP_CONTACT_INPUT1_DST_GRUP_PRI":
                                rowTerminal.TerminalData["FU_DP_CONTACT_INPUT1_DST_GRUP_PRI"] = data;
                                break;

                            case "FU_CALL_TONE_KIND":
                            {
                                // The tone-kind text is turned back into an index against this
                                // terminal's UserSounds and CallSoundTypeConf, and an empty index
                                // leaves both keys untouched. Otherwise FU_CALL_TONE_KIND_VER2
                                // gets the index. Index "12", or empty text, stores the text
                                // itself in FU_CALL_TONE_KIND; any other index stores the
                                // m_SoundNameJPN entry for that index.
                                string index = SSCommon.GetSoundIndexFromValue(data, rowTerminal.UserSounds, ComboBoxItems.CallSoundTypeConf);
                                if (!string.IsNullOrEmpty(index))
                                {
                                    rowTerminal.TerminalData["FU_CALL_TONE_KIND_VER2"] = index;
                                    if (!index.Equals("12") && !string.IsNullOrEmpty(data))
                                    {
                                        rowTerminal.TerminalData["FU_CALL_TONE_KIND"] = SSCommon.m_SoundNameJPN[index];
                                    }
                                    else
                                    {
                                        rowTerminal.TerminalData["FU_CALL_TONE_KIND"] = data;
                                    }
                                }
                                break;
                            }
                            case "FU_CALL_SOUND_TIME":
                                // The cell holds the map key. -1 is saved as "-1", and any other
                                // key saves the text column's value instead. Example: key 1 with
                                // text "30" saves "30".
                                if (!data.Equals("-1"))
                                {
                                    data = SSCommon.TryParseString(this.gdGrid.GetData(i, "FU_CALL_SOUND_TIME_TEXT"));
                                    rowTerminal.TerminalData["FU_CALL_SOUND_TIME"] = data;
                                }
                                else
                                {
                                    rowTerminal.TerminalData["FU_CALL_SOUND_TIME"] = "-1";
                                }
                                break;

                            case "FU_CALL_RING_TIME":
                                rowTerminal.TerminalData["FU_CALL_RING_TIME"] = data;
                                break;

                            case "FU_IP_CONTACT_INPUT1_DST_GRUP_NO":
                                rowTerminal.TerminalData["FU_IP_CONTACT_INPUT1_DST_GRUP_NO"] = data;
                                break;

                            case "FU_IP_CONTACT_INPUT1_DST_GRUP_PRI":
                                rowTerminal.TerminalData["FU_IP_CONTACT_INPUT1_DST_GRUP_PRI"] = data;
                                break;
                        }
                    }
                    // Both tone tables are cleared and rebuilt from this row's station cells, so
                    // no earlier entry survives a save.
                    rowTerminal.ContactCallSound.Clear();
                    rowTerminal.ContactCallSound_Ver2.Clear();
                    // The columns after the last setting column are the station columns; the
                    // Visible test skips the hidden EDIT_ROW.
                    for (int k = intLastSettingCol + 1; k < this.gdGrid.Cols.Count; k++)
                    {
                        if (!this.gdGrid.Cols[k].Visible)
                        {
                            continue;
                        }
                        string strStationNode = this.gdGrid.Cols[k].Name;
                        string strToneText = SSCommon.TryParseString(this.gdGrid.GetData(i, k));
                        string indexFromValue = SSCommon.GetSoundIndexFromValue(strToneText, rowTerminal.UserSounds, ComboBoxItems.CallTone);
                        // A cell is saved only when its text maps to a sound index and is not the
                        // "-" of a locked station. Each saved cell adds one entry under the same
                        // key to both tables. ContactCallSound holds the node and a name: the text
                        // itself for index "12", otherwise m_SoundNameJPN. ContactCallSound_Ver2
                        // holds the node and the index. Example: stations holding a tone, "-", a
                        // tone get keys 0 and 1.
                        if (!string.IsNullOrEmpty(indexFromValue) && !strToneText.Equals("-"))
                        {
                            ArrayList values = new ArrayList();
                            values.Add(strStationNode);
                            if (indexFromValue.Equals("12"))
                            {
                                values.Add(strToneText);
                            }
                            else
                            {
                                values.Add(SSCommon.m_SoundNameJPN[indexFromValue]);
                            }
                            rowTerminal.ContactCallSound.Add(intSoundKey, values);
                            values = new ArrayList();
                            values.Add(strStationNode);
                            values.Add(indexFromValue);
                            rowTerminal.ContactCallSound_Ver2.Add(intSoundKey, values);
                            intSoundKey++;
                        }
                    }
                }
                // Settings files are written only after every row has been copied, one file per
                // node, in row order.
                for (int m = 0; m < savedNodes.Count; m++)
                {
                    strNode = SSCommon.TryParseString(savedNodes[m]);
                    TerminalDataList userData = MainDataList.TerminalList[strNode];
                    SSCommon.WriteSettingFile(strNode, userData);
                }
                // Repaints every unlocked cell from column 5 onward with m_ColorEditable, which
                // clears both edit and error colors. EDIT_ROW values and SSCommon.EditFlag are not
                // changed here.
                for (int n = this.gdGrid.Rows.Fixed; n < this.gdGrid.Rows.Count; n++)
                {
                    for (int intCol = this.gdGrid.Cols.Frozen; intCol < this.gdGrid.Cols.Count; intCol++)
                    {
                        C1.Win.C1FlexGrid.CellRange cellRange = this.gdGrid.GetCellRange(n, intCol);
                        C1.Win.C1FlexGrid.CellStyle styleDisplay = cellRange.StyleDisplay;
                        if (!styleDisplay.BackColor.Equals(SSCommon.m_ColorUnEditable))
                        {
                            cellRange.StyleNew.BackColor = SSCommon.m_ColorEditable;
                        }
                    }
                }
                blnResult = true;
            }
            catch (Exception exception)
            {
                throw exception;
            }
            return blnResult;
        }

        /// <summary>
        /// Turns a column into an integer-keyed lookup: each dictionary key is parsed with
        /// int.Parse and mapped to its caption in a SortedList. A key that is not an integer throws
        /// a FormatException. Two keys that parse to the same number, such as "1" and "01", make
        /// SortedList.Add throw. Both errors propagate out of InitializeGrid.
        /// </summary>
        private void SetCellDataMap(Dictionary<string, string> dics, string strKeyName)
        {
            try
            {
                SortedList dataMap = new SortedList();
                string[] strKeys = dics.Keys.ToArray<string>();
                for (int i = 0; i < strKeys.Length; i++)
                {
                    dataMap.Add(int.Parse(strKeys[i]), dics[strKeys[i]]);
                }
                // DataType int makes the column store the key while the grid shows the caption.
                this.gdGrid.Cols[strKeyName].DataType = typeof(int);
                this.gdGrid.Cols[strKeyName].DataMap = dataMap;
            }
            catch (Exception exception)
            {
                throw exception;
            }
        }

        /// <summary>
        /// Locks or unlocks one row's setting cells by comparing the device's ItemFlag, tstrItem,
        /// with each column's InputStyle ItemFlag. Already locked cells and columns without an
        /// InputStyle entry are skipped, so this method never unlocks a locked cell. Column flag
        /// "-1" unlocks. Device "0" with column "1", or device "1" with column "0", locks and
        /// clears. Equal flags unlock, and other pairs keep their color. Example: a "1" device and
        /// a "0" column give a locked cell with a null value.
        /// </summary>
        public void SetDeviceEnabled(string tstrItem, int tiRow, bool blnItemClear)
        {
            try
            {
                int intLastSettingCol = this.gdGrid.Cols["FU_IP_CONTACT_INPUT1_DST_GRUP_PRI"].Index;
                int intFirstSettingCol = this.gdGrid.Cols["FU_DP_CONTACT_INPUT1_DST_GRUP_NO"].Index;
                string strItem = "1";
                string strItemOff = "0";
                for (int i = intFirstSettingCol; i <= intLastSettingCol; i++)
                {
                    string name = this.gdGrid.Cols[i].Name;
                    CellRange range = this.gdGrid.GetCellRange(tiRow, i);
                    if (BraveBex.ConfigFiles.MainDataList.InputStyle.ContainsKey(name))
                    {
                        BraveBex.ConfigFiles.InputStyleList inputStyle = BraveBex.ConfigFiles.MainDataList.InputStyle[name];
                        if (range.StyleDisplay.BackColor != SSCommon.m_ColorUnEditable)
                        {
                            if (inputStyle.ItemFlag.Equals("-1"))
                            {
                                range.StyleNew.BackColor = SSCommon.m_ColorEditable;
                            }
                            else if (tstrItem.Equals(strItemOff) && inputStyle.ItemFlag.Equals(strItem))
                            {
                                range.StyleNew.BackColor = SSCommon.m_ColorUnEditable;
                                this.gdGrid.SetData(range, null);
                            }
                            else if (tstrItem.Equals(strItem) && inputStyle.ItemFlag.Equals(strItemOff))
                            {
                                range.StyleNew.BackColor = SSCommon.m_ColorUnEditable;
                                this.gdGrid.SetData(range, null);
                            }
                            else if (tstrItem.Equals(inputStyle.ItemFlag))
                            {
                                range.StyleNew.BackColor = SSCommon.m_ColorEditable;
                            }
                            // With blnItemClear set, the value is cleared whatever color the cell
                            // ended up with, including cells just left editable.
                            if (blnItemClear)
                            {
                                this.gdGrid.SetData(tiRow, i, null);
                            }
                        }
                    }
                }
            }
            catch (Exception exception)
            {
                throw exception;
            }
        }
    }
}
