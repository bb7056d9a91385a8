/*
 * Drives the list view, address book and call-tone screens of a running app through their grids,
 * and checks cell values, the edit colour and SSCommon.EditFlag afterwards. Call reaches the
 * grids' protected key and mouse handlers by reflection, so each test feeds a keystroke or click
 * straight into a grid without real input. OpenList gives a one-terminal system on the names page.
 * Tests that mark edits reset SSCommon.EditFlag at the end, so later tests in the shared
 * collection start unmarked.
 */
using System;
using System.Collections;
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using BraveBex.Commons;
using BraveBex.Controls;
using BraveBex.Displays;
using C1.Win.C1FlexGrid;
using Xunit;
using static BraveBex.Tests.TestApp;

namespace BraveBex.Tests
{
    /// <summary>The screens' own rules that rest on the grid.</summary>
    [Collection("app")]
    public class GridTests
    {
        /// <summary>
        /// Matches on name and parameter count only, among the non-public instance methods of the
        /// object's runtime type; with overloads of equal count, the first one returned is used.
        /// </summary>
        static object Call(object o, string method, params object[] args) =>
            o.GetType().GetMethods(BindingFlags.NonPublic | BindingFlags.Instance).First(m => m.Name == method && m.GetParameters().Length == args.Length).Invoke(o, args);

        /// <summary>The list view's grid, on the page of the terminals' names.</summary>
        static SystemConfigGrid OpenList()
        {
            Parent parent = OpenSystem(1);
            var tree = (TreeView)Find(parent, "SysConfTreeMenu");
            tree.SelectedNode = tree.Nodes.Find(SSConst.KEY_BI_001, true)[0];
            Pump();
            // The list view is the first MDI child; its grid is taken by name.
            return (SystemConfigGrid)parent.MdiChildren[0].Controls["gdSysConf"];
        }

        [Fact]
        public void ListCellMarkedUneditableByItsColourRefusesAnEdit()
        {
            var grid = OpenList();
            int row = grid.Rows.Fixed, col = grid.Cols[SSConst.KEY_BI_002].Index;

            // Only the back colour is changed, so the refusal below rests on the colour alone; F2
            // then opens no editor.
            grid.GetCellRange(row, col).StyleNew.BackColor = SSCommon.m_ColorUnEditable;
            grid.Select(row, col);
            Call(grid, "OnKeyDown", new KeyEventArgs(Keys.F2));
            Assert.Null(grid.Editor);

            // A paste from this cell up to the next editable column fills only that column's cell.
            object kept = grid[row, col];
            // next is the first visible column right of col whose displayed colour is not the
            // uneditable one.
            int next = Enumerable.Range(col + 1, grid.Cols.Count - col - 1)
                .First(c => grid.Cols[c].Visible && grid.Cols[c].StyleDisplay.BackColor != SSCommon.m_ColorUnEditable);
            // next - col + 1 tab-separated values span col through next, e.g. col 3 and next 5
            // give three "Pasted".
            Clipboard.SetText(string.Join("\t", Enumerable.Repeat("Pasted", next - col + 1)));
            grid.Select(row, col);
            Call(grid, "OnKeyDown", new KeyEventArgs(Keys.Control | Keys.V));
            // The paste skips the locked cell and still lands in the first editable column.
            Assert.Equal("Pasted", Convert.ToString(grid[row, next]));
            Assert.Equal(kept, grid[row, col]);
        }

        [Fact]
        public void ListCellEditIsMarkedOnlyWhenTheValidatedTextDiffersFromTheOldValue()
        {
            var grid = OpenList();
            int row = grid.Rows.Fixed, col = grid.Cols[SSConst.KEY_BI_002].Index;
            string old = Convert.ToString(grid[row, col]);

            // Typing the old text back leaves the cell unmarked; only a different text, below,
            // gets the edit colour and is stored.
            ListTests.Type(grid, row, SSConst.KEY_BI_002, old);
            Assert.NotEqual(SSCommon.m_ColorEdit, grid.GetCellRange(row, col).StyleDisplay.BackColor);
            ListTests.Type(grid, row, SSConst.KEY_BI_002, old + "2");
            Assert.Equal(SSCommon.m_ColorEdit, grid.GetCellRange(row, col).StyleDisplay.BackColor);
            Assert.Equal(old + "2", Convert.ToString(grid[row, col]));
        }

        [Fact]
        public void DeleteOverAnUpwardSelectionIsMarkedAndAPastedSpreadsheetLineKeepsNoCarriageReturn()
        {
            var grid = ListTests.Node(OpenSystem(2), SSConst.KEY_BI_001);
            int top = grid.Rows.Fixed, col = grid.Cols[SSConst.KEY_BI_002].Index;
            grid[top, col] = "Hall";
            grid[top + 1, col] = "Gate";
            SSCommon.EditFlag = false;
            // The anchor is the lower row, so the selection runs upward.
            grid.Select(top + 1, col, top, col);          // dragged upward
            Call(grid, "OnKeyDown", new KeyEventArgs(Keys.Delete));
            Assert.True(SSCommon.EditFlag);
            // The Delete sets EditFlag and marks the top cell as well, though the selection
            // started below it.
            Assert.Equal(SSCommon.m_ColorEdit, grid.GetCellRange(top, col).StyleDisplay.BackColor);

            // A spreadsheet line copied with its CRLF must leave "Hall" in the cell, with no
            // carriage return.
            Clipboard.SetText("Hall\r\n");
            grid.Select(top, col);
            Call(grid, "OnKeyDown", new KeyEventArgs(Keys.Control | Keys.V));
            Assert.Equal("Hall", Convert.ToString(grid[top, col]));
            SSCommon.EditFlag = false;
        }

        [Fact]
        public void AddressBookSortThatTheScreenCancelsLeavesTheRowsAsTheyWere()
        {
            Parent parent = OpenSystem(3);
            Menu(parent, "EDIT_ADDRESS");
            Pump();
            var grid = (C1FlexGrid)parent.MdiChildren.Select(f => f.Controls.Find("gdAddress", true).FirstOrDefault()).First(c => c != null);
            // The last column is used because the screen cancels sorting on it.
            int col = grid.Cols.Count - 1;   // a station column: the screen cancels its sort
            string[] before = Enumerable.Range(grid.Rows.Fixed, grid.Rows.Count - grid.Rows.Fixed).Select(r => Convert.ToString(grid[r, 1])).ToArray();

            var cell = (Rectangle)typeof(C1FlexGrid).GetMethod("CellRect", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(grid, new object[] { 0, col });
            // Two presses at the centre of the header cell in row 0 each try a sort; the row order
            // by column 1 must not change and no message box may appear.
            Call(grid, "OnMouseDown", new MouseEventArgs(MouseButtons.Left, 1, cell.X + cell.Width / 2, cell.Y + cell.Height / 2, 0));
            Call(grid, "OnMouseDown", new MouseEventArgs(MouseButtons.Left, 1, cell.X + cell.Width / 2, cell.Y + cell.Height / 2, 0));

            Assert.Equal(before, Enumerable.Range(grid.Rows.Fixed, grid.Rows.Count - grid.Rows.Fixed).Select(r => Convert.ToString(grid[r, 1])));
            Assert.Empty(Boxes.Take());
        }

        [Fact]
        public void CellWithADataMapIsEditedThroughADropDownOfItsTexts()
        {
            Parent parent = OpenSystem(1);
            var tree = (TreeView)Find(parent, "SysConfTreeMenu");
            tree.SelectedNode = tree.Nodes.Find("CA_AUTO_ANSWER", true)[0];
            Pump();
            var grid = (C1FlexGrid)Find(ScreenTests2.Child<ListCallToneRegist>(parent), "gdGrid");
            int row = DeviceTests.RowOf(grid, 1, "1"), col = grid.Cols["CA_RINGING_COUNT"].Index;
            // Each DataMap entry maps a stored key to the text shown for it.
            var map = grid.GetCellRange(row, col).StyleDisplay.DataMap.Cast<DictionaryEntry>().ToArray();

            grid.Select(row, col);
            Call(grid, "OnKeyDown", new KeyEventArgs(Keys.F2));
            // F2 on a mapped cell opens a ComboBox whose items are the map's texts, in map order.
            var list = Assert.IsType<ComboBox>(grid.Editor);
            Assert.Equal(map.Select(e => Convert.ToString(e.Value)), list.Items.Cast<string>());
            list.SelectedIndex = list.Items.Count - 1;
            FunctionTests.Raise(list, "OnKeyDown", new KeyEventArgs(Keys.Enter));
            // Picking the last text and pressing Enter stores the matching key, not the text.
            Assert.Equal(map.Last().Key, grid[row, col]);
            SSCommon.EditFlag = false;
        }
    }
}
