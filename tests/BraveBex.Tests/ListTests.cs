/*
 * Drives the station list grid of the main window as a user would, and checks both the message
 * boxes shown and the settings files read back from disk. Node selects a tree node and returns the
 * grid that selection opens. Type edits one cell through the grid's editor, and Update or
 * ScreenTests.Save commits the edits. PanelButton routes the dialog that the list panel's button
 * opens to a callback through Boxes.OnDialog, and clears it afterwards so later dialogs are left
 * alone. Each test opens a fresh system first, because all of them share one main window and the
 * program's static state.
 */
using System;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using BraveBex.Commons;
using BraveBex.ConfigFiles;
using BraveBex.Controls;
using BraveBex.Displays;
using Xunit;
using static BraveBex.Tests.TestApp;

namespace BraveBex.Tests
{
    /// <summary>The list view: typing in the grid and saving, the session, and the list panel's dialogs.</summary>
    [Collection("app")]
    public class ListTests
    {
        /// <summary>
        /// Calls a protected event method such as OnKeyDown or OnClick by reflection, so the
        /// control raises its event as if the input had come from the user.
        /// </summary>
        static void Raise(Control c, string method, EventArgs e) =>
            c.GetType().GetMethod(method, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(c, new object[] { e });

        /// <summary>Selects the tree node of the key as a click does, and returns the list grid.</summary>
        internal static SystemConfigGrid Node(Parent parent, string key)
        {
            var tree = (TreeView)Find(parent, "SysConfTreeMenu");
            // Nodes.Find with true searches the whole tree by node key, and the first match is
            // taken; a key with no node makes the [0] throw.
            tree.SelectedNode = tree.Nodes.Find(key, true)[0];
            // Pumping lets the selection's queued events open the MDI child before it is read.
            Pump();
            // The grid is looked up by name on the first MDI child, so the list screen must be
            // that child.
            return (SystemConfigGrid)parent.MdiChildren[0].Controls["gdSysConf"];
        }

        /// <summary>Types a value into a cell: F2, the text, Enter.</summary>
        internal static void Type(SystemConfigGrid grid, int row, string col, string text)
        {
            // Select takes indexes, so the column name is first turned into its column index.
            grid.Select(row, grid.Cols[col].Index);
            // F2 starts editing the selected cell, which gives the Editor that the next two steps
            // fill and confirm.
            Raise(grid, "OnKeyDown", new KeyEventArgs(Keys.F2));
            grid.Editor.Text = text;
            // Enter is sent to the editor, not the grid, so the text is committed to the cell by
            // the same path as typed input.
            Raise(grid.Editor, "OnKeyDown", new KeyEventArgs(Keys.Enter));
        }

        /// <summary>Types a new station of the given model into the list's first empty row, and saves it.</summary>
        internal static void AddStation(Parent parent, string node, string model)
        {
            ((RadioButton)Find(parent, "rbList")).Checked = true;
            var list = Node(parent, "BI_NODE_NO");
            // Fixed rows plus the station count is the first empty row: with three stations it is
            // Rows.Fixed + 3, just below the last station.
            int row = list.Rows.Fixed + MainDataList.TerminalList.Count;
            Type(list, row, "BI_NODE_NO", node);
            // The device type cell takes the display text for the model, looked up in
            // ComboBoxItems.DeviceTypes, not the model code itself.
            Type(list, row, "BI_DEVICE_TYPE", ComboBoxItems.DeviceTypes[model]);
            // The save must show exactly one message, the update-complete one; any warning fails
            // the assertion.
            Assert.Equal(new[] { MessageCommon.MsgCompUpdate }, ScreenTests.Save(parent));
        }

        /// <summary>
        /// A label has no PerformClick, so its OnClick is raised directly.
        /// </summary>
        internal static void Update(Parent parent) => Raise(Find(parent, "lblUpdateButton"), "OnClick", EventArgs.Empty);

        /// <summary>Clicks the list panel's button; the dialog it opens is handled by <paramref name="dialog"/>.</summary>
        static void PanelButton(Parent parent, Action<Form> dialog)
        {
            // The handler is set before the click because the dialog is modal: the click returns
            // only once Boxes has handled the dialog on its own thread. The finally clears the
            // handler even if the click throws.
            Boxes.OnDialog = dialog;
            try { Click(parent, "btnOpen"); Pump(); }
            finally { Boxes.OnDialog = null; }
        }

        /// <summary>
        /// Rows.Fixed + 1 is the second station row, station "2" of a three-station system, which
        /// is why the name is read back from terminal "2".
        /// </summary>
        [Fact]
        public void NameTypedInListIsSavedByUpdate()
        {
            var parent = OpenSystem(3);
            var grid = Node(parent, "BI_NODE_NO");
            Type(grid, grid.Rows.Fixed + 1, "BI_DEVICE_NAME", "Hall");
            Assert.True(SSCommon.EditFlag);
            Update(parent);
            Assert.Equal(new[] { MessageCommon.MsgCompUpdate }, Boxes.Take());
            Assert.Equal("Hall", ReadBack("2").TerminalData["BI_DEVICE_NAME"]);
        }

        /// <summary>
        /// Rows.Fixed + 3 is the first empty row of a three-station list, so this types a new
        /// station whose number 2 is already taken; the count must stay at 3.
        /// </summary>
        [Fact]
        public void DuplicateNodeNumberIsRefused()
        {
            var parent = OpenSystem(3);
            var grid = Node(parent, "BI_NODE_NO");
            Type(grid, grid.Rows.Fixed + 3, "BI_NODE_NO", "2");
            Update(parent);
            Assert.Equal(new[] { MessageCommon.MsgWarListUpdate }, Boxes.Take());
            Assert.Equal(3, MainDataList.TerminalList.Count);
            // The refused edit stays unsaved, and the flag is cleared so it is not carried into
            // the next test as a pending edit.
            SSCommon.EditFlag = false;
        }

        [Fact]
        public void ClosingSavesTheSystemThatTheNextStartOpens()
        {
            OpenSystem(2);
            // The directory of the first system, kept to show that opening the second one changed
            // it.
            string first = SSCommon.m_LoadSystemDirectry;
            // The window stays open for the other tests: its close event is raised alone.
            Raise(OpenSystem(2), "OnFormClosed", new FormClosedEventArgs(CloseReason.UserClosing));
            Assert.NotEqual(first, SSCommon.m_LoadSystemDirectry);
            // LoadFileSupportSoft is what Start uses to pick the system to load, so equality means
            // the closed system is the one a next start opens.
            Assert.Equal(SSCommon.m_LoadSystemDirectry, SSCommon.LoadFileSupportSoft());
        }

        [Fact]
        public void DeleteTerminalRemovesTheTickedOneAndRefreshesTheList()
        {
            var parent = OpenSystem(3);
            var grid = Node(parent, "BI_NODE_NO");
            // Yes answers the delete confirmation box; the finally restores OK for later boxes.
            Boxes.Answer = DialogResult.Yes;
            try
            {
                PanelButton(parent, f =>
                {
                    var g = (C1.Win.C1FlexGrid.C1FlexGrid)Find(f, "gdDelete");
                    // Column 0 is the tick. Row 2 of the delete grid is the second station, with
                    // row 1 the first, which is why stations 1 and 3 remain.
                    g.SetData(2, 0, true);
                    Click(f, "btnDelete");
                });
            }
            finally { Boxes.Answer = DialogResult.OK; }
            Assert.Equal(new[] { MessageCommon.MsgConfDelTerm }, Boxes.Take());
            Assert.Equal(new[] { "1", "3" }, MainDataList.TerminalList.Keys);
            // The second row now holds station 3, showing the list grid was reloaded and not only
            // the stored data changed.
            Assert.Equal("3", grid.GetData(grid.Rows.Fixed + 1, "BI_NODE_NO"));
        }

        /// <summary>
        /// Ticking both stations of a two-station system is refused with the all-selected warning.
        /// The dialog stays open after the refusal, so the handler closes it to let the click
        /// return.
        /// </summary>
        [Fact]
        public void DeleteTerminalKeepsAtLeastOne()
        {
            var parent = OpenSystem(2);
            Node(parent, "BI_NODE_NO");
            PanelButton(parent, f =>
            {
                var g = (C1.Win.C1FlexGrid.C1FlexGrid)Find(f, "gdDelete");
                g.SetData(1, 0, true);
                g.SetData(2, 0, true);
                Click(f, "btnDelete");
                f.Close();
            });
            Assert.Equal(new[] { MessageCommon.MsgWarDelTermAllSelect }, Boxes.Take());
            Assert.Equal(2, MainDataList.TerminalList.Count);
        }

        /// <summary>
        /// Fills the four octet boxes of the address and of the mask from the dotted strings, ticks
        /// every station and runs the automatic assignment. Each string must have four parts, or
        /// the indexing throws.
        /// </summary>
        static void FillIp(Form f, string ip, string mask)
        {
            string[] a = ip.Split('.'), m = mask.Split('.');
            for (int i = 0; i < 4; i++) { Fill(f, "txtIpv4" + (i + 1), a[i]); Fill(f, "txtSubnet4" + (i + 1), m[i]); }
            Click(f, "btnAllSelect");
            Click(f, "btnAutoAddress");
        }

        [Fact]
        public void IpAutoAllocationWritesConsecutiveAddresses()
        {
            var parent = OpenSystem(3);
            var grid = Node(parent, "NE_ADDRESS_SET_METHOD");
            PanelButton(parent, f => FillIp(f, "192.168.5.20", "255.255.255.0"));
            Assert.Equal(new[] { MessageCommon.MsgConfIPAuto }, Boxes.Take());
            Assert.Equal(new[] { "192.168.5.20", "192.168.5.21", "192.168.5.22" },
                new[] { "1", "2", "3" }.Select(n => ReadBack(n).TerminalData["NE_IPV4_SRC_ADDR"]));
            // The list grid shows the fourth octet in its own column, so station 2's row holds 21.
            Assert.Equal("21", SSCommon.TryParseString(grid.GetData(grid.Rows.Fixed + 1, "NE_IPV4_SRC_ADDR_4")));
        }

        [Fact]
        public void IpAutoAllocationRefusesABrokenMask()
        {
            var parent = OpenSystem(2);
            Node(parent, "NE_ADDRESS_SET_METHOD");
            string before = ReadBack("1").TerminalData["NE_IPV4_SRC_ADDR"];
            PanelButton(parent, f => { FillIp(f, "192.168.5.20", "255.0.255.0"); f.Close(); });
            Assert.Equal(new[] { MessageCommon.MsgWarIPAutoInputSubnetErr }, Boxes.Take());
            // The stored address of station 1 is compared with the value read before the dialog,
            // showing that nothing was written.
            Assert.Equal(before, ReadBack("1").TerminalData["NE_IPV4_SRC_ADDR"]);
        }
    }
}
