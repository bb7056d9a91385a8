// Issue 18, items 1 to 3: keys typed into a registered camera's ID and password cells, a member's group list read
// back by the group screen, and the ringing count's range on the call tone list.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Reflection;
using System.Windows.Forms;
using BraveBex.Commons;
using BraveBex.ConfigFiles;
using BraveBex.Displays;
using C1.Win.C1FlexGrid;
using Xunit;
using static BraveBex.Tests.TestApp;

namespace BraveBex.Tests
{
    [Collection("app")]
    public class CameraGroupRingingTests : IDisposable
    {
        /// <summary>A refused edit stays pending: dropped so that the next test's File/New does not ask to save it.</summary>
        public void Dispose() => SSCommon.EditFlag = false;

        /// <summary>
        /// Types into a cell as the keyboard does: F2 opens the editor with its text selected, each key reaches the
        /// editor as a character message, Enter ends the edit. A drop-down list editor takes the item instead.
        /// </summary>
        static void Type(C1FlexGrid g, int r, int c, string text)
        {
            g.Select(r, c);
            FunctionTests.Raise(g, "OnKeyDown", new KeyEventArgs(Keys.F2));
            if (g.Editor is ComboBox cb) cb.SelectedItem = text;
            else
            {
                MethodInfo wndProc = typeof(Control).GetMethod("WndProc", BindingFlags.NonPublic | BindingFlags.Instance);
                foreach (char ch in text) wndProc.Invoke(g.Editor, new object[] { Message.Create(g.Editor.Handle, 0x0102, (IntPtr)ch, IntPtr.Zero) });
            }
            FunctionTests.Raise(g.Editor, "OnKeyDown", new KeyEventArgs(Keys.Enter));
        }

        [Fact]
        public void TypedCameraIdAndPasswordAreSaved()
        {
            var p = OpenSystem(2);
            SSCommon.WriteRegistedCamera(new Dictionary<int, ArrayList> { { 0, new ArrayList { "01", "Gate", "", "", "", "127.0.0.50", "", "" } } });
            Click(Find(FunctionTests.Open(p, "FU_NW_CAMERA_REPORT_TONE"), "NetWorkCameraLink"), "btnRegistCamera");
            Pump();
            var g = (C1FlexGrid)Find(ScreenTests2.Child<RegisteredNetworkCamera>(p), "gdRegisted");
            Type(g, 2, g.Cols["SI_OTHER_PRODUCT_BOOK_ID"].Index, "cam1");
            Type(g, 2, g.Cols["SI_OTHER_PRODUCT_BOOK_PW"].Index, "pw1");
            Assert.Equal(new[] { MessageCommon.MsgCompUpdate }, ScreenTests.Save(p));
            var cams = new Dictionary<int, ArrayList>();
            SSCommon.IsReadRegistedCamera(ref cams);
            Assert.Equal(new object[] { "cam1", "pw1" }, new[] { cams[0][3], cams[0][4] });
        }

        [Fact]
        public void GroupNumberedLikeAMemberStationListsOnlyItsMembers()
        {
            var p = OpenSystem(3);
            // Station 1's address book takes the other stations, as a list save does for a new terminal.
            SSCommon.AddressBookEdit(MainDataList.TerminalList["1"]);
            SSCommon.WriteSettingFile("1");
            Menu(p, "EDIT_GROUP");
            var g = (C1FlexGrid)Find(ScreenTests2.Child<GroupCreate>(p), "gdGroup");
            Type(g, GroupCreate.ROW_GROUP_NUM, 5, "11");
            Type(g, GroupCreate.ROW_GROUP_NAME, 5, "Hall");
            Type(g, DeviceTests.RowOf(g, GroupCreate.COL_NUM, "2"), 5, "U");
            Type(g, GroupCreate.ROW_GROUP_NUM, 6, "2");
            Type(g, GroupCreate.ROW_GROUP_NAME, 6, "Yard");
            Type(g, DeviceTests.RowOf(g, GroupCreate.COL_NUM, "3"), 6, "U");
            Assert.Equal(new[] { MessageCommon.MsgCompUpdate }, ScreenTests.Save(p));
            // The screen now reads the saved lists back; a later save writes what it read.
            Assert.Equal(new[] { MessageCommon.MsgCompUpdate }, ScreenTests.Save(p));
            Assert.Equal(new object[] { "2", "11" }, ReadBack("1").CallGroupU["2"].ToArray());
        }

        [Fact]
        public void RingingCountOutsideItsItemsIsRefused()
        {
            var p = OpenSystem(2);
            MainDataList.TerminalList["1"].TerminalData["CA_RINGING_COUNT"] = "11";
            var tree = (TreeView)Find(p, "SysConfTreeMenu");
            tree.SelectedNode = tree.Nodes.Find("CA_AUTO_ANSWER", true)[0];
            Pump();
            var g = (C1FlexGrid)Find(ScreenTests2.Child<ListCallToneRegist>(p), "gdGrid");
            // The cell's drop-down offers 1 to 10 only: station 1 holds 11 as a file from elsewhere may, and a
            // save after an edit of station 2 checks every row.
            Type(g, DeviceTests.RowOf(g, 1, "2"), g.Cols["CA_RINGING_COUNT"].Index, "10");
            Assert.Equal(new[] { MessageCommon.MsgWarListUpdate }, ScreenTests.Save(p));
            Assert.NotEqual("10", ReadBack("2").TerminalData["CA_RINGING_COUNT"]);
        }
    }
}
