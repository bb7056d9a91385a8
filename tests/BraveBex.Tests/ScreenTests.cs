// Address book, group and list screens: each opened the way Parent reaches it, one entry made in its grid as the
// user's edit does (BeforeEdit, editor, ValidateEdit, commit), saved by Update, and read back from the setting files.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using C1.Win.C1FlexGrid;
using BraveBex.Commons;
using BraveBex.ConfigFiles;
using BraveBex.Displays;
using Xunit;
using static BraveBex.Tests.TestApp;

namespace BraveBex.Tests
{
    /// <summary>
    /// Drives the configuration screens of a system opened by OpenSystem through the Parent window,
    /// the way a user reaches them: a tree node or menu entry opens an MDI child, cells are edited
    /// through the grid's own edit path, and the Update label is clicked to save. Each test then
    /// checks the messages captured by Boxes and reads the station setting files back with ReadBack
    /// to see which station received the change. Dialogs opened during a click are answered by a
    /// callback in Boxes.OnDialog, and the helpers reset it in a finally block so a failing step
    /// cannot leave it set for the next test. Because the class belongs to the "app" xUnit
    /// collection, its tests do not run in parallel with the other tests in that collection.
    /// </summary>
    [Collection("app")]
    public class ScreenTests
    {
        /// <summary>
        /// This is read from the language data each time it is used, so the text entered follows
        /// whichever language is loaded at that moment.
        /// </summary>
        static string Use => SSConstLanguage.LanguageData.AddLblGrid_2;

        /// <summary>Selects a tree node the way a click does (list view unless the toggle says otherwise).</summary>
        static void Node(Parent p, string key)
        {
            var tree = (TreeView)Find(p, "SysConfTreeMenu");
            // TreeNodeCollection.Find with true searches every level by node name, and [0] throws
            // when no node has that key, so a wrong key fails at this point.
            tree.SelectedNode = tree.Nodes.Find(key, true)[0];
            // Pump runs before returning so that callers see the screen opened by the selection in
            // MdiChildren.
            Pump();
        }

        /// <summary>
        /// This takes the first grid found depth first in the first MDI child, so on a screen with
        /// several grids it is the one that comes first in Controls order.
        /// </summary>
        static C1FlexGrid Grid(Parent p) => Grids(p.MdiChildren[0]).First();
        /// <summary>
        /// A grid is yielded as it is and not searched further; every other control is searched
        /// recursively.
        /// </summary>
        static IEnumerable<C1FlexGrid> Grids(Control c) => c.Controls.Cast<Control>().SelectMany(k => k is C1FlexGrid g ? new[] { g } : Grids(k));

        /// <summary>The grid row of a terminal (its node number in the BI_NODE_NO column).</summary>
        static int Row(C1FlexGrid g, string node) =>
            Enumerable.Range(g.Rows.Fixed, g.Rows.Count - g.Rows.Fixed).First(r => Convert.ToString(g.GetData(r, "BI_NODE_NO")) == node);

        /// <summary>One cell edit as the grid runs it for a user: BeforeEdit, the editor, ValidateEdit, commit.</summary>
        static void Edit(C1FlexGrid g, int r, int c, string text)
        {
            const BindingFlags F = BindingFlags.NonPublic | BindingFlags.Instance;
            // The cursor is put on the cell first, as a user's click would do, so that handlers
            // that read the grid's current row and column see the cell being edited.
            g.Select(r, c);
            typeof(C1FlexGrid).GetMethod("StartEdit", F).Invoke(g, new object[] { r, c, null });
            if (text == null) return;           // a check box cell: the click toggled it
            // When the screen refuses the edit before it starts, no editor opens, and the test
            // fails here rather than at the Text assignment.
            Assert.NotNull(g.Editor);
            g.Editor.Text = text;
            // true commits the typed text, so ValidateEdit runs and the value is written to the
            // cell.
            typeof(C1FlexGrid).GetMethod("FinishEdit", F).Invoke(g, new object[] { true });
        }

        /// <summary>Clicks the Update label and returns the messages it showed.</summary>
        internal static List<string> Save(Parent p)
        {
            // Messages left over from earlier steps are drained first, so the list returned holds
            // only what this Update click showed.
            Boxes.Take();
            // A Label has no PerformClick, so the protected OnClick is called through reflection
            // to raise the label's Click handlers.
            typeof(Control).GetMethod("OnClick", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(Find(p, "lblUpdateButton"), new object[] { EventArgs.Empty });
            Pump();
            return Boxes.Take();
        }

        /// <summary>
        /// ArrayList.Contains compares whole elements with Equals, so s must match an entry
        /// exactly: an entry { "01", "Gate" } contains "Gate" but not "Gat".
        /// </summary>
        static bool Has<K>(Dictionary<K, ArrayList> d, string s) => d.Values.Any(e => e.Contains(s));

        [Fact]
        public void AddressBookEntrySavedIntoTheStationsFile()
        {
            var p = OpenSystem(3);
            Node(p, "SI_ADDRESS_BOOK");
            // The list screen's btnInter button replaces the child with the AddressCreate screen,
            // which the next line checks.
            Click(p.MdiChildren[0], "btnInter");
            Assert.IsType<AddressCreate>(p.MdiChildren[0]);
            var g = Grid(p);
            Edit(g, Row(g, "1"), g.Cols["2"].Index, Use);          // station 1 gets station 2 in its book
            Assert.Equal(new[] { MessageCommon.MsgCompUpdate }, Save(p));
            Assert.True(Has(ReadBack("1").AddressBook, "2"));
            // The entry is one-way: station 2's own book stays without station 1.
            Assert.False(Has(ReadBack("2").AddressBook, "1"));
        }

        /// <summary>A camera registered before, as the camera search leaves it in the system's camera list.</summary>
        static void RegisterCamera(string name, string ip, string second = null)
        {
            // The row has eight fields. Tests read field 1 as the camera name and field 5 as its
            // address; the second camera goes under key 1 with number "02".
            var list = new Dictionary<int, ArrayList> { { 0, new ArrayList { "01", name, "", "user", "pw", ip, "", "" } } };
            if (second != null) list.Add(1, new ArrayList { "02", second, "", "user", "pw", "192.168.0.60", "", "" });
            // The list is written before the screens open, so that they load it when they build
            // their grids.
            SSCommon.WriteRegistedCamera(list);
        }

        /// <summary>The camera registration screen, opened by its button on the functions screen.</summary>
        static C1FlexGrid RegisteredCameras(Parent p)
        {
            // Another node is selected first. Setting SelectedNode to the node that is already
            // selected does not raise AfterSelect, so without this the functions screen might not
            // open again.
            Node(p, "BI_NTP_USE_FLAG");
            Node(p, "FU_NW_CAMERA_REPORT_TONE");
            Click(p.MdiChildren[0], "btnRegistCamera");
            Pump();
            Assert.IsType<RegisteredNetworkCamera>(p.MdiChildren[0]);
            return Grid(p);
        }

        [Fact]
        public void CameraAddressBookEntrySavedIntoTheStationsFile()
        {
            var p = OpenSystem(3);
            RegisterCamera("Gate", "192.168.0.50");
            Menu(p, "EDIT_NETWORK");
            var g = Grid(p);
            // Column 5 is the first camera's column; only station 2's row is marked.
            Edit(g, Row(g, "2"), 5, Use);          // station 2 gets the first camera
            Assert.Equal(new[] { MessageCommon.MsgCompUpdate }, Save(p));
            Assert.True(Has(ReadBack("2").NwCameraAddressBook, "Gate"));
            Assert.False(Has(ReadBack("1").NwCameraAddressBook, "Gate"));
        }

        [Fact]
        public void RegisteredCameraRenamedAndEmptyAddressRefused()
        {
            var p = OpenSystem(3);
            RegisterCamera("Gate", "192.168.0.50");
            Menu(p, "EDIT_TERMINAL");
            var g = RegisteredCameras(p);
            Edit(g, 2, 7, "");                 // camera 01's row: an empty address part
            // Saving with an empty address part is refused with the camera input warning, and
            // nothing is stored.
            Assert.Equal(new[] { MessageCommon.MsgWarNWCamInputErr }, Save(p));
            // A pasted line from the last address part on (address, IPv6, video set): the video set that is not in this camera's list is refused.
            Clipboard.SetText("51\t\tNoSuchProfile");
            g.Select(2, 7);
            // Ctrl+V is raised through the grid's OnKeyDown. The unknown video set is refused
            // without showing a message box.
            FunctionTests.Raise(g, "OnKeyDown", new KeyEventArgs(Keys.Control | Keys.V));
            Assert.Empty(Boxes.Take());
            Edit(g, 2, 2, "Door");
            Assert.Equal(new[] { MessageCommon.MsgCompUpdate }, Save(p));
            var cams = new Dictionary<int, ArrayList>();
            SSCommon.IsReadRegistedCamera(ref cams);
            // After the rename, the saved row holds the new name, the address ends in the pasted
            // 51, and the video set is empty because the pasted one was refused.
            Assert.Equal(new object[] { "Door", "192.168.0.51", "" }, new[] { cams[0][1], cams[0][5], cams[0][7] });
        }

        [Fact]
        public void RegisteredCameraLeftWithoutANameIsDroppedFromItsStationsFile()
        {
            var p = OpenSystem(3);
            RegisterCamera("Gate", "192.168.0.50", "Door");
            Menu(p, "EDIT_NETWORK");
            var g = Grid(p);
            // Column 5 is camera 01 and column 6 is camera 02, so each station gets a different
            // camera.
            Edit(g, Row(g, "1"), 5, Use);          // station 1 gets camera 01, station 2 camera 02
            Edit(g, Row(g, "2"), 6, Use);
            Assert.Equal(new[] { MessageCommon.MsgCompUpdate }, Save(p));
            Assert.True(Has(ReadBack("2").NwCameraAddressBook, "02"));
            Menu(p, "EDIT_TERMINAL");
            g = RegisteredCameras(p);
            Edit(g, 3, 2, "");                     // camera 02's name cleared: the screen shows it no more
            Assert.Equal(new[] { MessageCommon.MsgCompUpdate }, Save(p));
            // The screen is opened again, so its grid holds only camera 01 in row 2.
            g = RegisteredCameras(p);
            Edit(g, 2, 2, "Gate 2");
            Assert.Equal(new[] { MessageCommon.MsgCompUpdate }, Save(p));
            // The rename of camera 01 reaches station 1's book, and station 2 loses its entry for
            // the dropped camera 02.
            Assert.True(Has(ReadBack("1").NwCameraAddressBook, "Gate 2"));
            Assert.False(Has(ReadBack("2").NwCameraAddressBook, "02"));
        }

        [Fact]
        public void GroupSavedIntoEveryStationAndDuplicateNumberRefused()
        {
            var p = OpenSystem(3);
            Menu(p, "EDIT_GROUP");
            var g = Grid(p);
            Edit(g, GroupCreate.ROW_GROUP_NUM, 5, "1");
            Edit(g, GroupCreate.ROW_GROUP_NAME, 5, "Lobby");
            // Giving column 6 the same group number as column 5 makes the save fail with the
            // duplicate number warning.
            Edit(g, GroupCreate.ROW_GROUP_NUM, 6, "1");
            Assert.Equal(new[] { MessageCommon.MsgWarGroupOverlapGroupNum }, Save(p));
            // Clearing the second number removes the clash, so the next save succeeds.
            Edit(g, GroupCreate.ROW_GROUP_NUM, 6, "");
            Assert.Equal(new[] { MessageCommon.MsgCompUpdate }, Save(p));
            // Every station's file gets the group: the first two fields of its first CallGroupMain
            // entry are the number and the name.
            foreach (string n in new[] { "1", "2", "3" })
                Assert.Equal(new object[] { "1", "Lobby" }, ReadBack(n).CallGroupMain[0].ToArray().Take(2));
        }

        /// <summary>Makes a terminal a door station (type DA), as set on its base data.</summary>
        static void DoorStation(string node)
        {
            // Both the in-memory data and the station's file are changed, so screens and ReadBack
            // see the door station the same way.
            MainDataList.TerminalList[node].TerminalData["BI_DEVICE_TYPE"] = "1";
            SSCommon.WriteSettingFile(node);
        }

        [Fact]
        public void CallGroupSavedIntoTheDoorStationAndRefusedWithoutOne()
        {
            var p = OpenSystem(3);
            Menu(p, "EDIT_CALL");
            // With no door station in the system, saving the call screen is refused.
            Assert.Equal(new[] { MessageCommon.MsgWarCallGroupNoTerm }, Save(p));
            DoorStation("3");
            // The menu is opened again after the change, so the screen is built with station 3 as
            // a door station.
            Menu(p, "EDIT_CALL");
            var g = Grid(p);
            Edit(g, Row(g, "1"), 14, "U");     // station 1 in group 1 of door station 3 (after the 9 common groups)
            Assert.Equal(new[] { MessageCommon.MsgCompUpdate }, Save(p));
            // In station 3's first group entry, field 0 and field 3 both hold 1.
            Assert.Equal(new object[] { "1", "1" }, new[] { ReadBack("3").DpContactGroup1[0][0], ReadBack("3").DpContactGroup1[0][3] });
        }

        /// <summary>A left click on a grid cell (the grid's own MouseClick, after the click's selection).</summary>
        static void ClickCell(C1FlexGrid g, int r, int c)
        {
            const BindingFlags F = BindingFlags.NonPublic | BindingFlags.Instance;
            g.Select(r, c);
            g.HitTest(0, 0);
            // CellRect gives the cell's client rectangle. The click point 3 pixels inside its
            // top-left corner lands on that cell, so handlers that hit-test the mouse position
            // find it.
            var rc = (System.Drawing.Rectangle)typeof(C1FlexGrid).GetMethod("CellRect", F).Invoke(g, new object[] { r, c });
            typeof(Control).GetMethod("OnMouseClick", F).Invoke(g, new object[] { new MouseEventArgs(MouseButtons.Left, 1, rc.X + 3, rc.Y + 3, 0) });
        }

        /// <summary>Clicks a sound slot's reference button and picks the file in the open-file dialog.</summary>
        static void PickSound(C1FlexGrid g, int row, int slot, string file)
        {
            Boxes.OnDialog = f =>
            {
                var all = Controls(f).ToList();
                // In the open-file dialog, the editable combo box of exactly type ComboBox takes
                // the path; the exact type check skips combo boxes of derived types.
                all.OfType<ComboBox>().First(k => k.GetType() == typeof(ComboBox) && k.DropDownStyle == ComboBoxStyle.DropDown).Text = file;
                // Ampersands are removed before comparing because they mark the mnemonic in a
                // button's text.
                all.OfType<Button>().First(b => b.Text.Replace("&", "") == "Open").PerformClick();
            };
            // The column name ends in the slot number padded to three digits, so slot 2 gives
            // SI_USR_SOUND_SET_FNAME_BTN002.
            try { ClickCell(g, row, g.Cols["SI_USR_SOUND_SET_FNAME_BTN" + slot.ToString("000")].Index); }
            finally { Boxes.OnDialog = null; }
        }

        /// <summary>
        /// Each control is yielded before its own children, so the whole tree under c is covered.
        /// </summary>
        static IEnumerable<Control> Controls(Control c) => c.Controls.Cast<Control>().SelectMany(k => new[] { k }.Concat(Controls(k)));

        [Fact]
        public void UserSoundSavedAndCopiedAndDuplicateFileRefused()
        {
            var p = OpenSystem(3);
            string dir = System.IO.Path.Combine(System.IO.Path.GetTempPath(), "BraveBexSounds");
            System.IO.Directory.CreateDirectory(dir);
            // Two small files, Chime.wav and Bell.wav, are written to a temp folder for the dialog
            // to pick.
            foreach (string n in new[] { "Chime", "Bell" }) System.IO.File.WriteAllBytes(System.IO.Path.Combine(dir, n + ".wav"), new byte[44]);
            Node(p, "SI_USR_SOUND_SET_NO");
            var g = Grid(p);
            PickSound(g, Row(g, "1"), 1, System.IO.Path.Combine(dir, "Chime.wav"));
            PickSound(g, Row(g, "1"), 2, System.IO.Path.Combine(dir, "Chime.wav"));
            // The same file picked into two slots of one station is refused.
            Assert.Equal(new[] { MessageCommon.MsgWarUserSoundSelect }, Save(p));
            PickSound(g, Row(g, "1"), 2, System.IO.Path.Combine(dir, "Bell.wav"));
            Assert.Equal(new[] { MessageCommon.MsgCompUpdate }, Save(p));
            Assert.True(Has(ReadBack("1").UserSounds, "Bell.wav"));
            // A successful save also copies the picked file into the station's sound folder, under
            // a subfolder named 1.
            Assert.True(System.IO.File.Exists(MainDataList.TerminalList["1"].TerminalData["SoundDirectry"] + "\\1\\Bell.wav"));
        }

        [Fact]
        public void UnlockTimeSavedFromTheListAndEmptyTimeRefused()
        {
            var p = OpenSystem(3);
            Node(p, "FU_UNLOCK_SOUND");
            var g = Grid(p);
            int r = Row(g, "2");
            // Choosing the first time selection lets the time cell be typed in; an empty time then
            // makes the save fail with the list warning.
            Edit(g, r, g.Cols["FU_CONTACT_OUTPUT_1_TIME_SEL"].Index, ComboBoxItems.OutputTimeSelect["1"]);
            Edit(g, r, g.Cols["FU_CONTACT_OUTPUT_1_TIME"].Index, "");
            Assert.Equal(new[] { MessageCommon.MsgWarListUpdate }, Save(p));
            Edit(g, r, g.Cols["FU_CONTACT_OUTPUT_1_TIME"].Index, "500");
            Assert.Equal(new[] { MessageCommon.MsgCompUpdate }, Save(p));
            // The typed 500 is stored under the selection key itself.
            Assert.Equal("500", ReadBack("2").TerminalData["FU_CONTACT_OUTPUT_1_TIME_SEL"]);
        }

        /// <summary>Clicks a button that opens the terminal selection and picks the given terminal there.</summary>
        static void PickTerminal(Control f, string button, string node)
        {
            Boxes.OnDialog = d =>
            {
                // The terminal selection dialog's first grid has a row for each terminal; the row
                // is selected at column 0 before btnDecision confirms it.
                var t = Grids(d).First();
                t.Select(Row(t, node), 0);
                Click(d, "btnDecision");
            };
            try { Click(f, button); } finally { Boxes.OnDialog = null; }
        }

        [Fact]
        public void ElectricLockKeyAndOutputTimeSavedAndOutOfRangeRefused()
        {
            var p = OpenSystem(3);
            var f = ElectricLock(p);
            Click(Find(p, "ShowTerminalPanel"), "btnNext");   // the upper panel moves the screen to station 2
            // The screen follows the panel, so the operated number shows 2.
            Assert.Equal("2", Find(f, "lblOperateNum").Text);
            PickTerminal(f, "btnSelect1", "3");        // the terminal it unlocks
            Fill(f, "txtUnlockKey", "1234");
            PickTerminal(f, "btnSelect2", "1");        // the terminal whose output it drives
            ((ComboBox)Find(f, "cmbOutptSelect")).SelectedIndex = 2;
            Fill(f, "txtOutputInterval", "2");
            // An interval of 2 is out of range and refused; the 5 entered next is accepted.
            Assert.Equal(new[] { MessageCommon.MsgWarElectKeyErrInputOutRange }, Save(p));
            Fill(f, "txtOutputInterval", "5");
            Assert.Equal(new[] { MessageCommon.MsgCompUpdate }, Save(p));
            Assert.Equal("1234", ReadBack("3").TerminalData["FU_UNLOCK_KEY"]);
            // The 5 typed on the screen is stored as 5000 in the output terminal's file.
            Assert.Equal("5000", ReadBack("1").TerminalData["FU_CONTACT_OUTPUT_1_TIME_SEL"]);
            ((ComboBox)Find(f, "cmbOutptSelect")).SelectedIndex = 0;     // Off
            // Saving with Off selected stores 0 for the output terminal, as the end of the test
            // checks.
            Assert.Equal(new[] { MessageCommon.MsgCompUpdate }, Save(p));
            ((ComboBox)Find(f, "cmbOutptSelect")).SelectedIndex = 2;
            PickTerminal(f, "btnSelect2", "1");        // picked again: the stored Off is shown
            Assert.Equal(0, ((ComboBox)Find(f, "cmbOutptSelect")).SelectedIndex);
            Fill(f, "txtUnlockKey", "4321");
            Assert.Equal(new[] { MessageCommon.MsgCompUpdate }, Save(p));
            Assert.Equal("0", ReadBack("1").TerminalData["FU_CONTACT_OUTPUT_1_TIME_SEL"]);
        }

        /// <summary>The electric lock screen of station 1, opened by the list panel's button.</summary>
        static ElectricLockSetting ElectricLock(Parent p)
        {
            Node(p, "FU_UNLOCK_SOUND");
            Click(p, "btnOpen");
            Pump();
            // Assert.IsType both checks the type and returns the form cast to ElectricLockSetting.
            return Assert.IsType<ElectricLockSetting>(p.MdiChildren[0]);
        }

        [Fact]
        public void UnlockKeyReachesEveryStationsEntryOfADoorStationAddedInTheList()
        {
            var p = OpenSystem(3);
            ListTests.AddStation(p, "4", "1");              // a Type DA door station
            var f = ElectricLock(p);
            PickTerminal(f, "btnSelect1", "4");
            Fill(f, "txtUnlockKey", "4711");
            Assert.Equal(new[] { MessageCommon.MsgCompUpdate }, Save(p));
            // Every station's UnlockSet has an entry for station 4 with the key in field 2.
            foreach (string node in new[] { "1", "2", "3" })
                Assert.Contains(ReadBack(node).UnlockSet.Values, e => (string)e[0] == "4" && (string)e[2] == "4711");
        }

        [Fact]
        public void AnAddedUnlockRowMakesTheStationSwitchAskAndYesSavesIt()
        {
            var p = OpenSystem(3);
            var f = ElectricLock(p);
            var panel = Find(p, "ShowTerminalPanel");
            Click(panel, "btnNext");
            Click(panel, "btnNext");
            Assert.Equal("3", Find(f, "lblOperateNum").Text);
            Click(f, "btnOperateExec");                // Run: station 3 may unlock every station
            PickTerminal(f, "btnSelect1", "3");
            // Messages from Run and the selection are drained, so the check below sees only the
            // station switch's question.
            Boxes.Take();
            PickTerminal(f, "btnAdd", "1");
            // Yes answers the question that asks whether to save before switching stations; the
            // finally block puts back OK for later tests.
            Boxes.Answer = DialogResult.Yes;
            try { Click(panel, "btnBack"); Pump(); } finally { Boxes.Answer = DialogResult.OK; }
            Assert.Equal(MessageCommon.MsgEdit, Boxes.Take().FirstOrDefault());
            Assert.Contains(ReadBack("3").UnlockSet.Values, e => (string)e[0] == "1" && (string)e[1] == "1");
        }

        /// <summary>Puts station <paramref name="to"/> in the address book of station <paramref name="of"/> and saves.</summary>
        static void Book(Parent p, string of, string to)
        {
            Menu(p, "EDIT_ADDRESS");
            var g = Grid(p);
            // The address book grid has one column per station, named by its number.
            Edit(g, Row(g, of), g.Cols[to].Index, Use);
            Assert.Equal(new[] { MessageCommon.MsgCompUpdate }, Save(p));
        }

        /// <summary>
        /// This takes the n-th display text in the dictionary's enumeration order; tests compare
        /// the saved file against the key at the same index.
        /// </summary>
        static string Tone(int n) => ComboBoxItems.CallTone.Values.ElementAt(n);

        [Fact]
        public void CallToneToAnAddressBookStationSaved()
        {
            var p = OpenSystem(3);
            Book(p, "1", "2");
            Node(p, "CA_AUTO_ANSWER");
            var g = Grid(p);
            Edit(g, Row(g, "1"), g.Cols["2"].Index, Tone(2));
            Assert.Equal(new[] { MessageCommon.MsgCompUpdate }, Save(p));
            // The grid shows the tone's text, but the file stores its key.
            Assert.True(Has(ReadBack("1").CallTone_Ver2, ComboBoxItems.CallTone.Keys.ElementAt(2)));
        }

        [Fact]
        public void ContactCallSoundToAnAddressBookStationSaved()
        {
            var p = OpenSystem(3);
            Book(p, "1", "2");
            Node(p, "FU_DP_CONTACT_INPUT1_DST_GRUP_NO");
            var g = Grid(p);
            Edit(g, Row(g, "1"), g.Cols["2"].Index, Tone(3));
            Assert.Equal(new[] { MessageCommon.MsgCompUpdate }, Save(p));
            Assert.True(Has(ReadBack("1").ContactCallSound_Ver2, ComboBoxItems.CallTone.Keys.ElementAt(3)));
        }

        [Fact]
        public void AllPagingTargetSaved()
        {
            var p = OpenSystem(3);
            Book(p, "3", "1");
            Node(p, "CA_ALL_PAGING_DST");
            var g = Grid(p);
            // null skips typing: StartEdit on the check box cell toggles it.
            Edit(g, Row(g, "3"), g.Cols["1"].Index, null);
            Assert.Equal(new[] { MessageCommon.MsgCompUpdate }, Save(p));
            Assert.Equal(new object[] { "1" }, ReadBack("3").AllPaging.ToArray());
        }

        [Fact]
        public void CameraEventToneSaved()
        {
            var p = OpenSystem(3);
            Node(p, "FU_NW_CAMERA_REPORT_TONE");
            var g = Grid(p);
            Edit(g, Row(g, "2"), g.Cols["FU_NW_CAMERA_REPORT_TONE"].Index, ComboBoxItems.NwCameraEventSound.Values.ElementAt(2));
            Assert.Equal(new[] { MessageCommon.MsgCompUpdate }, Save(p));
            // The camera event tone is stored under the _VER2 key as the dictionary key of the
            // chosen text.
            Assert.Equal(ComboBoxItems.NwCameraEventSound.Keys.ElementAt(2), ReadBack("2").TerminalData["FU_NW_CAMERA_REPORT_TONE_VER2"]);
        }

        [Fact]
        public void DoorPhoneCallTargetSavedIntoTheDoorStation()
        {
            var p = OpenSystem(3);
            DoorStation("3");
            Menu(p, "EDIT_TERMINAL");
            ((ComboBox)Find(p, "cmbTerNumber")).SelectedItem = "3";
            Click(p, "btnExe");                        // the terminal panel's change button
            Node(p, "CA_AUTO_ANSWER");
            // The auto answer screen's btnDoorPhone button replaces the child with the door phone
            // call list.
            Click(p.MdiChildren[0], "btnDoorPhone");
            Pump();
            var g = Grid(p);
            Assert.IsType<ListCallDoorPhone>(p.MdiChildren[0]);
            Edit(g, Row(g, "1"), g.Cols["3"].Index, "U");
            Assert.Equal(new[] { MessageCommon.MsgCompUpdate }, Save(p));
            // Station 3's first ContactCallDoor entry holds station 1 in field 0 and 1 in field 3.
            Assert.Equal(new object[] { "1", "1" }, new[] { ReadBack("3").ContactCallDoor[0][0], ReadBack("3").ContactCallDoor[0][3] });
            g.Select(Row(g, "1"), g.Cols["3"].Index);
            // The Delete key clears the selected cell, and the sum row below follows.
            FunctionTests.Raise(g, "OnKeyDown", new KeyEventArgs(Keys.Delete));
            Assert.Equal(0, Convert.ToInt32(g.GetData(4, g.Cols["3"].Index)));   // the sum row
            Assert.Equal(new[] { MessageCommon.MsgCompUpdate }, Save(p));
            // After the cleared cell is saved, station 1 no longer appears in the door station's
            // list.
            Assert.False(Has(ReadBack("3").ContactCallDoor, "1"));
        }

        [Fact]
        public void ElectricLockPanelListsAStationAddedAfterItWasShownEmpty()
        {
            var p = OpenSystem(1);
            DoorStation("1");                          // no station the panel lists
            // With the only station being a door station, the panel is first shown with no station
            // to list.
            ElectricLock(p);
            ListTests.AddStation(p, "2", "3");         // a Type MV station typed in the list
            ElectricLock(p);
            var panel = Find(p, "ShowTerminalPanel");
            Assert.True(Find(panel, "cmbTerNumber").Enabled);
            // Reopening the screen after the list adds a station enables the panel's selection and
            // change button.
            Assert.True(Find(panel, "btnExe").Enabled);
        }
    }
}
