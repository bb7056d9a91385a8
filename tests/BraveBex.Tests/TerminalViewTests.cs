// Terminal view screens (tree prefixes BI..ME), locations, date/time screen and the terminal/group pickers, driven
// through Parent as a user would: radio "Station", a tree node, edits, the Update label.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using BraveBex.Commons;
using BraveBex.ConfigFiles;
using BraveBex.Controls;
using BraveBex.Dialogs;
using BraveBex.Displays;
using C1.Win.C1FlexGrid;
using Xunit;
using static BraveBex.Tests.TestApp;

namespace BraveBex.Tests
{
    [Collection("app")]
    public class TerminalViewTests : IDisposable
    {
        // A refused edit stays unsaved: dropped here as "No" to the save prompt would, so the next system opens quietly.
        public void Dispose() => SSCommon.EditFlag = false;

        /// <summary>
        /// Lists every control under c depth first, each before its own children, so controls
        /// nested inside panels and user controls are found too.
        /// </summary>
        static IEnumerable<Control> All(Control c) => c.Controls.Cast<Control>().SelectMany(k => new[] { k }.Concat(All(k)));
        /// <summary>
        /// Returns the first control of type T whose KeyName equals the key. KeyName is read only
        /// from text boxes, combo boxes and radio buttons, so any other control never matches, and
        /// First throws when nothing does.
        /// </summary>
        static T Keyed<T>(Control f, string key) where T : Control =>
            All(f).OfType<T>().First(c => (c as BaseTextBox)?.KeyName == key || (c as BaseComboBox)?.KeyName == key || (c as BaseRadioButton)?.KeyName == key);

        /// <summary>Switches to the terminal view and selects the first node under the root of the prefix.</summary>
        static Form Open(Parent parent, string prefix)
        {
            ((SwicthButton)Find(parent, "SwitchDisplay")).rbTerminal.Checked = true;
            // Pumping runs the events of the view switch before the tree is read.
            Pump();
            var tree = (TreeView)Find(parent, "SysConfTreeMenu");
            // Nodes[prefix] finds the root node by its key, and its first child is the first
            // screen under it.
            tree.SelectedNode = tree.Nodes[prefix].Nodes[0];
            Pump();
            // Single throws if the selection left no MDI child open or more than one.
            return parent.MdiChildren.Single();
        }

        /// <summary>Clicks the Update label (Parent.IsSaveExec) and returns the message boxes it showed.</summary>
        static List<string> Update(Parent parent)
        {
            // OnClick is taken from Control, where it is declared, and invoked on the label.
            typeof(Control).GetMethod("OnClick", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(Find(parent, "lblUpdateButton"), new object[] { EventArgs.Empty });
            Pump();
            return Boxes.Take();
        }

        /// <summary>
        /// Reads the value from the settings file of the terminal currently shown, not from the
        /// list in memory.
        /// </summary>
        static string Saved(string key) => ReadBack(SSCommon.m_TerminalNumber).TerminalData[key];

        /// <summary>
        /// Each row gives the tree prefix, the screen type it must open, a field with a valid
        /// value, and a field with an invalid one: letters in a number, or a port of 70000, above
        /// 65535.
        /// </summary>
        [Theory]
        [InlineData("BI", typeof(BaseDataRegistration), "BI_ADMIN_ID", "admin2", "BI_NODE_NO", "12a")]
        [InlineData("NE", typeof(NetworkSetting), "NE_AUDIO_RTP_START_PORT_1", "20010", "NE_AUDIO_RTP_START_PORT_1", "70000")]
        [InlineData("CU", typeof(TerminalUtilSetting), "CU_CONTACT_INPUT_1_DECISION_TIME", "300", "CU_CONTACT_INPUT_1_DECISION_TIME", "12a")]
        [InlineData("DS", typeof(BodyEquipmentSetting), "DS_MAX_MONITOR_TIME", "90", "DS_MAX_MONITOR_TIME", "abc")]
        public void ScreenShowsSavesByUpdateAndRefusesBadValue(string prefix, Type screen, string key, string good, string badKey, string bad)
        {
            var parent = OpenSystem(3);
            var f = Open(parent, prefix);
            Assert.IsType(screen, f);
            var box = Keyed<BaseTextBox>(f, key);
            // Before any edit, the box must show the value held in memory for the selected
            // terminal.
            Assert.Equal(MainDataList.TerminalList[SSCommon.m_TerminalNumber].TerminalData[key], box.Text);

            box.Text = good;
            Assert.Equal(new[] { MessageCommon.MsgCompUpdate }, Update(parent));
            Assert.Equal(good, Saved(key));

            Keyed<BaseTextBox>(f, badKey).Text = bad;
            var msg = Assert.Single(Update(parent));
            // Only the warning's text up to its first '[' is compared, so whatever the shown
            // message adds after it does not matter.
            Assert.StartsWith(MessageCommon.MsgWarTermUpdate.Split('[')[0], msg);
            // The refused save leaves the earlier good value on disk.
            Assert.Equal(good, Saved(key));
        }

        [Fact]
        public void TransferDelayTakesPickedTerminalAndRefusesBadDelay()
        {
            var parent = OpenSystem(3);
            var f = Open(parent, "TS");
            var delay = All(f).OfType<TransDelay>().Single();
            // The delay is switched on before the terminal picker is used.
            delay.rbOn.Checked = true;
            Boxes.OnDialog = d =>
            {
                var grid = (C1FlexGrid)Find(d, "gdTerminal");
                // Selects the second data row, station 2, and confirms the pick.
                grid.Select(grid.Rows.Fixed + 1, 0);
                Click(d, "btnDecision");
            };
            try { Click(delay, "btnAddress"); } finally { Boxes.OnDialog = null; }
            // The picked station's number appears in the destination box.
            Assert.Equal("2", delay.txtTransTer.Text);
            delay.txtDelaySec.Text = "30";
            Assert.Equal(new[] { MessageCommon.MsgCompUpdate }, Update(parent));
            Assert.Equal("2", Saved("TS_DELAY_TRANSFER_DST_NODE_NO"));
            Assert.Equal("30", Saved("TS_DELAY_TIME"));

            delay.txtDelaySec.Text = "abc";
            Assert.StartsWith(MessageCommon.MsgWarTermUpdate.Split('[')[0], Assert.Single(Update(parent)));
            Assert.Equal("30", Saved("TS_DELAY_TIME"));
        }

        [Fact]
        public void SystemDataSavesUserSoundsAndRefusesTheSameFileTwice()
        {
            var parent = OpenSystem(3);
            var f = Open(parent, "SI");
            var grid = All(f).OfType<UserSound>().Single().m_Grid;
            // Row 0 of the user sound grid already holds entry 001. Column 1 is given the name and
            // column 5 the file.
            Assert.Equal("001", grid.GetData(0, 0));
            grid.SetData(0, 1, "Bell");
            grid.SetData(0, 5, "bell.wav");
            Assert.Equal(new[] { MessageCommon.MsgCompUpdate }, Update(parent));
            // Item 1 of the single saved entry is compared with the name typed into column 1.
            Assert.Equal("Bell", SSCommon.GetArrayItem(ReadBack(SSCommon.m_TerminalNumber).UserSounds.Values.Single(), 1));

            grid.SetData(1, 1, "Bell 2");
            grid.SetData(1, 5, "bell.wav");
            // A second entry naming the same file is refused, and only the first entry stays
            // saved.
            Assert.Equal(new[] { MessageCommon.MsgWarUserSoundSelect }, Update(parent));
            Assert.Single(ReadBack(SSCommon.m_TerminalNumber).UserSounds);
        }

        [Fact]
        public void CallSettingSavesPagingTargetsAndRefusesMoreThanFifty()
        {
            // A system of 52 stations, so that 51 stations other than the current one can be
            // ticked, one more than the 50 the test allows.
            var parent = OpenSystem(52);
            // Paging targets are the address book's stations: station 1's book takes all of them (SI, address book).
            Click(Open(parent, "SI"), "btnInter");
            var book = (BaseGrid)Find(parent.MdiChildren.Single(), "gdAddress");
            // Finds station 1's own row in the address book by its BI_NODE_NO cell.
            int own = Enumerable.Range(book.Rows.Fixed, book.Rows.Count - book.Rows.Fixed).First(r => "1".Equals(book.GetData(r, "BI_NODE_NO")));
            // Every column to the right of the frozen ones in that row is set to the same label
            // text.
            for (int col = book.Cols.Frozen; col < book.Cols.Count; col++) book.SetData(own, col, SSConstLanguage.LanguageData.AddLblGrid_2);
            Assert.Equal(new[] { MessageCommon.MsgCompUpdate }, Update(parent));
            var tree = (TreeView)Find(parent, "SysConfTreeMenu");
            // The second screen under CA holds the all-at-once paging grid.
            tree.SelectedNode = tree.Nodes["CA"].Nodes[1];
            Pump();
            var f = parent.MdiChildren.Single();
            var grid = All(f).OfType<AllAtOncePaging>().Single().m_Grid;
            // Two rows above the stations plus one row per station: 2 + 52 = 54.
            Assert.Equal(2 + 52, grid.Rows.Count);
            // The node number in column 1 of row 3 is kept to compare with what is saved; column 4
            // is the tick.
            object node = grid.GetData(3, 1);
            grid.SetData(3, 4, true);
            Assert.Equal(new[] { MessageCommon.MsgCompUpdate }, Update(parent));
            Assert.Equal(new[] { node }, ReadBack(SSCommon.m_TerminalNumber).AllPaging.Cast<object>());

            // Ticks rows 2 to 52, which is 51 stations and one over the limit; after the refusal,
            // the single earlier target stays saved.
            for (int row = 2; row < 53; row++) grid.SetData(row, 4, true);
            Assert.StartsWith(MessageCommon.MsgWarTermUpdate.Split('[')[0], Assert.Single(Update(parent)));
            Assert.Single(ReadBack(SSCommon.m_TerminalNumber).AllPaging);
        }

        [Fact]
        public void MaintenanceSavesNothingAndItsButtonsOpenTheirScreens()
        {
            var parent = OpenSystem(3);
            var me = Open(parent, "ME");
            Assert.IsType<MaintenanceSetting>(me);
            // The maintenance screen has nothing to save, so Update shows no message at all.
            Assert.Empty(Update(parent));
            Click(me, "btnFw");
            Assert.IsType<FirmwareVersionUp>(parent.MdiChildren.Single());
            var tree = (TreeView)Find(parent, "SysConfTreeMenu");
            // ME's second node holds the backup button and its third the initialise button.
            tree.SelectedNode = tree.Nodes["ME"].Nodes[1];
            Pump();
            Click(parent.MdiChildren.Single(), "btnBackUp");
            Assert.IsType<SettingFileDownload>(parent.MdiChildren.Single());
            tree.SelectedNode = tree.Nodes["ME"].Nodes[2];
            Pump();
            // The format confirmation is answered No, and only its text is checked.
            Boxes.Answer = DialogResult.No;
            try { Click(parent.MdiChildren.Single(), "btnInit"); } finally { Boxes.Answer = DialogResult.OK; }
            Assert.Equal(new[] { MessageCommon.MsgConfTermFormat }, Boxes.Take());
        }

        [Fact]
        public void RegisteredLocationsAreOfferedAndChosenOnTheStationScreen()
        {
            var parent = OpenSystem(3);
            // Registered once from the Edit menu (refused: the same name twice), then from the SI screen's location button.
            LocationTests.Register(() => Menu(parent, "EDIT_LOCATION"), "Hall", "Hall");
            Assert.Equal(new[] { MessageCommon.MsgWarLocationOverlap }, Boxes.Take());
            // The second registration goes through the SI screen's location button, this time with
            // two distinct names.
            LocationTests.Register(() => Click(Open(parent, "SI"), "btnLocation"), "Hall", "Gate");
            Assert.Equal(new[] { MessageCommon.MsgCompLocation }, Boxes.Take());

            var f = Open(parent, "BI");
            var location = Keyed<BaseComboBox>(f, "BI_LOCATION");
            // The BI screen's location combo must offer the registered name, and choosing it must
            // be saved.
            Assert.Contains("Gate", location.Items.Cast<object>());
            location.Text = "Gate";
            Assert.Equal(new[] { MessageCommon.MsgCompUpdate }, Update(parent));
            Assert.Equal("Gate", Saved("BI_LOCATION"));
        }

        [Fact]
        public void DateTimeScreenOpensFromMenuAndClockButton()
        {
            var parent = OpenSystem(3);
            Menu(parent, "EDIT_DATETIME");
            Pump();
            var dt = Assert.IsType<DateTimeSetting>(parent.MdiChildren.Single());
            Click(dt, "btnUpdate");
            // Update on the date/time screen with no terminal picked is refused with the
            // no-terminal warning.
            Assert.Equal(new[] { MessageCommon.MsgWarSetTimeNoTerm }, Boxes.Take());

            var bi = Open(parent, "BI");
            Click(bi, "btnDateTimeSetting");
            Pump();
            Assert.IsType<DateTimeSetting>(parent.MdiChildren.Single());
        }

        [Fact]
        public void SpeedDialTakesGroupPickedFromRegisteredGroups()
        {
            var parent = OpenSystem(3);
            // Group 01 "Front" registered on the call group screen, reached by the SI screen's group button.
            Click(Open(parent, "SI"), "btnGroup");
            var groups = (C1FlexGrid)Find(parent.MdiChildren.Single(), "gdGroup");
            // Group number and name are written in the first unfrozen column, at the rows that
            // GroupCreate names.
            groups.SetData(GroupCreate.ROW_GROUP_NUM, GroupCreate.COLS_FROZEN, "01");
            groups.SetData(GroupCreate.ROW_GROUP_NAME, GroupCreate.COLS_FROZEN, "Front");
            Assert.Equal(new[] { MessageCommon.MsgCompUpdate }, Update(parent));

            var speed = All(Open(parent, "DS")).OfType<ShortButton>().Single();
            Boxes.OnDialog = d =>
            {
                var grid = (C1FlexGrid)Find(d, "gdGroup");
                // The picker lists the registered group in its first data row; selecting that row
                // and confirming puts its number into the speed dial box.
                Assert.Equal("Front", grid.GetData(grid.Rows.Fixed, 1));
                grid.Select(grid.Rows.Fixed, 0);
                Click(d, "btnDecision");
            };
            try { Click(speed, "btnGroup1"); } finally { Boxes.OnDialog = null; }
            Assert.Equal("01", speed.txtGroup1.Text);
            // Mode and priority are set by their display texts for code "1", and the mode is saved
            // as that code.
            speed.cmbCallMode1.Text = ComboBoxItems.ShortButtonModeSelect["1"];
            speed.cmbPriority1.Text = ComboBoxItems.ShortButtonPriority["1"];
            Assert.Equal(new[] { MessageCommon.MsgCompUpdate }, Update(parent));
            Assert.Equal("01", Saved("DS_SPEEDDIAL_BTN_1_GNO"));
            Assert.Equal("1", Saved("DS_SPEEDDIAL_BTN_1_MODE"));
        }
    }
}
