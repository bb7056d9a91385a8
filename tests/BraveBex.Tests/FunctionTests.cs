/*
 * UI tests of a terminal's function-setting screens. Each test builds a system with OpenSystem,
 * opens a screen through Open, and edits text boxes or grid cells the way a user would. Update
 * then clicks the main window's update label, and the test checks the messages Boxes collected and
 * what ReadBack reads from the saved file. Book must run before screens that list other stations,
 * and Dispose clears a pending edit after every test.
 */
using System;
using System.Collections;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using BraveBex.Commons;
using BraveBex.ConfigFiles;
using BraveBex.Dialogs;
using BraveBex.Displays;
using C1.Win.C1FlexGrid;
using Xunit;
using static BraveBex.Tests.TestApp;

namespace BraveBex.Tests
{
    /// <summary>
    /// Tests in one xUnit collection run one at a time, so the static state in SSCommon and
    /// MainDataList is never shared by two running tests.
    /// </summary>
    [Collection("app")]
    public class FunctionTests : IDisposable
    {
        /// <summary>A refused edit stays pending: dropped so that the next test's File/New does not ask to save it.</summary>
        public void Dispose() => SSCommon.EditFlag = false;

        /// <summary>Terminal view of terminal <paramref name="node"/>, tree node <paramref name="key"/> selected as a click does.</summary>
        internal static Form Open(Parent p, string key, string node = "1")
        {
            // Set before the radio and tree switch, so the screen those open is built for this
            // terminal rather than the previous one.
            SSCommon.m_TerminalNumber = node;
            ((RadioButton)Find(p, "rbTerminal")).Checked = true;
            Pump();
            var tree = (TreeView)Find(p, "SysConfTreeMenu");
            // Nodes.Find searches every depth; an unknown key leaves an empty array and the index
            // throws. Setting SelectedNode fires the tree's selection handler just as a click
            // would.
            tree.SelectedNode = tree.Nodes.Find(key, true)[0];
            // Pumps messages so the child form is opened and active before ActiveMdiChild is read.
            Pump();
            return p.ActiveMdiChild;
        }

        /// <summary>
        /// Calls a protected On... method whose single parameter is exactly the runtime type of e.
        /// KeyEventArgs therefore finds OnKeyDown(KeyEventArgs), and with no such overload, Invoke
        /// is called on null.
        /// </summary>
        internal static void Raise(Control c, string method, EventArgs e) =>
            c.GetType().GetMethod(method, BindingFlags.NonPublic | BindingFlags.Instance, null, new[] { e.GetType() }, null).Invoke(c, new object[] { e });

        /// <summary>Clicks the update label of the main window (the image label the user sees).</summary>
        static void Update(Parent p) { Raise(Find(p, "lblUpdateButton"), "OnClick", EventArgs.Empty); Pump(); }

        /// <summary>Edits a grid cell as the user does: F2, then the editor's text or list item, then Enter.</summary>
        static void Edit(C1FlexGrid g, int r, int c, string text)
        {
            g.Focus();
            g.Select(r, c);
            Raise(g, "OnKeyDown", new KeyEventArgs(Keys.F2));
            // A drop-down editor is set by item and a text editor by text. Enter, raised on the
            // editor itself, ends the edit and commits the value.
            if (g.Editor is ComboBox cb) cb.SelectedItem = text; else g.Editor.Text = text;
            Raise(g.Editor, "OnKeyDown", new KeyEventArgs(Keys.Enter));
        }

        /// <summary>Builds the terminals' address books from the other terminals, as a list save does for new ones.</summary>
        static void Book(params string[] nodes)
        {
            // Each node's book is rebuilt from the other terminals and then written, so the
            // screens and ReadBack read it from the file.
            foreach (string n in nodes)
            {
                SSCommon.AddressBookEdit(MainDataList.TerminalList[n]);
                SSCommon.WriteSettingFile(n);
            }
        }

        /// <summary>
        /// Finds the named user control first, then the grid inside it, because grids in different
        /// controls share the name m_Grid.
        /// </summary>
        static C1FlexGrid Grid(Form f, string control, string grid = "m_Grid") => (C1FlexGrid)Find(Find(f, control), grid);

        [Fact]
        public void FunctionSettingShowsSavesAndRefuses()
        {
            var p = OpenSystem(2);
            var fs = Open(p, "FU_PAGING_MAX");
            Assert.IsType<FunctionSetting>(fs);
            var max = Find(Find(fs, "SettingPage"), "txtMaxPaging");
            Assert.Equal(MainDataList.TerminalList["1"].TerminalData["FU_PAGING_MAX"], max.Text);
            // Captured before any edit, so the check after saving shows that the untouched radios
            // kept the stored value.
            string notice = MainDataList.TerminalList["1"].TerminalData["FU_PAGING_NOTICE_TONE"];
            max.Text = "5";
            Update(p);
            Assert.Equal(new[] { MessageCommon.MsgCompUpdate }, Boxes.Take());
            Assert.Equal("5", ReadBack("1").TerminalData["FU_PAGING_MAX"]);
            // The notice radios were only loaded, never clicked: their stored value is kept.
            Assert.Equal(notice, ReadBack("1").TerminalData["FU_PAGING_NOTICE_TONE"]);
            // A non-numeric maximum is refused: the single message names the field's label, and
            // the file still holds 5.
            max.Text = "x";
            Update(p);
            Assert.Contains(Find(fs, "lblMaxPaging").Text, Boxes.Take().Single());
            Assert.Equal("5", ReadBack("1").TerminalData["FU_PAGING_MAX"]);
        }

        [Fact]
        public void MailDestinationAddressIsSaved()
        {
            var p = OpenSystem(1);
            var mail = Find(Open(p, "FU_SMTP_SERVER_NAME"), "Mail");
            Find(mail, "txtTransAddress1").Text = "desk@example.com";
            Update(p);
            Assert.Equal(new[] { MessageCommon.MsgCompUpdate }, Boxes.Take());
            Assert.Equal("desk@example.com", ReadBack("1").TerminalData["FU_DST_EMAIL_ADDR_1"]);
        }

        [Fact]
        public void ElectricLockGridSavesAnUnlockKeyAndRefusesABadOne()
        {
            var p = OpenSystem(2);
            Book("1");
            var fs = Open(p, "FU_UNLOCK_SOUND");
            var g = Grid(fs, "ElectricLock");
            // Column 1 of row 0 holds the station's number, which is later used to find the saved
            // entry.
            string node = (string)g.GetData(0, 1);
            Edit(g, 0, 2, ComboBoxItems.UnlockSet["2"]);
            // This key is refused, with a message naming the grid's label; the digits-only key
            // below is accepted.
            Edit(g, 0, 3, "&12");
            Update(p);
            Assert.Contains(Find(fs, "lblUnlockKeyGrid").Text, Boxes.Take().Single());
            Edit(g, 0, 3, "1234");
            Update(p);
            Assert.Equal(new[] { MessageCommon.MsgCompUpdate }, Boxes.Take());
            var saved = ReadBack("1").UnlockSet.Values.Single(a => (string)a[0] == node);
            // A saved entry holds the station, the unlock setting's key and the unlock key, in
            // that order.
            Assert.Equal(new[] { node, "2", "1234" }, saved.Cast<string>());
        }

        [Fact]
        public void ElectricLockOutputTimeInSecondsIsCheckedAndStoredInMilliseconds()
        {
            var p = OpenSystem(1);
            var fs = Open(p, "FU_UNLOCK_SOUND");
            var lockCtl = Find(fs, "ElectricLock");
            ((ComboBox)Find(lockCtl, "cmbOutInterval")).SelectedIndex = 2;
            Find(lockCtl, "txtIntervalSec").Text = "2";
            Update(p);
            Assert.Single(Boxes.Take());
            Find(lockCtl, "txtIntervalSec").Text = "5";
            Update(p);
            Assert.Equal(new[] { MessageCommon.MsgCompUpdate }, Boxes.Take());
            // Seconds are stored as milliseconds, so 5 × 1000 = 5000, written to both the function
            // key and the contact-output key.
            Assert.Equal("5000", ReadBack("1").TerminalData["FU_CONTACT_OUTPUT_1_TIME_SEL"]);
            Assert.Equal("5000", ReadBack("1").TerminalData["CU_CONTACT_OUTPUT_1_OUTPUT_TIME"]);
        }

        [Fact]
        public void ContactCallGridSavesATone()
        {
            var p = OpenSystem(3);
            Book("1");
            // A booked station without a contact call sound, as a loaded setting file may hold it.
            var t = MainDataList.TerminalList["1"];
            // Removes the entry with the highest key from both tables, so the save must create the
            // entry for this station instead of updating one.
            t.ContactCallSound.Remove(t.ContactCallSound.Keys.Max());
            t.ContactCallSound_Ver2.Remove(t.ContactCallSound_Ver2.Keys.Max());
            var fs = Open(p, "FU_DP_CONTACT_INPUT1_DST_GRUP_NO");
            var g = Grid(fs, "ContactCall", "m_GridContact");
            string node = (string)g.GetData(2, 1);
            Edit(g, 2, 4, ComboBoxItems.CallTone["3"]);
            Update(p);
            Assert.Equal(new[] { MessageCommon.MsgCompUpdate }, Boxes.Take());
            var saved = ReadBack("1").ContactCallSound_Ver2.Values.Single(a => (string)a[0] == node);
            Assert.Equal("3", saved[1]);
        }

        [Fact]
        public void CameraLinkGridDropsAClearedEvent()
        {
            var p = OpenSystem(1);
            var data = MainDataList.TerminalList["1"];
            data.NwCameraInterLock.Clear();
            // Two events are written to the file, so the screen loads them from there; the grid
            // shows the number and the name joined by a space.
            data.NwCameraInterLock.Add(0, new ArrayList { "01", "Gate", "tns1:VideoSource/MotionAlarm" });
            data.NwCameraInterLock.Add(1, new ArrayList { "02", "Hall", "tns1:Device/Trigger" });
            SSCommon.WriteSettingFile("1");
            var fs = Open(p, "FU_NW_CAMERA_REPORT_TONE");
            var g = Grid(fs, "NetWorkCameraLink");
            Assert.Equal("01 Gate", g.GetData(0, 1));
            // Clearing the event cell of row 0 drops that camera's entry altogether, leaving only
            // 02.
            Edit(g, 0, 2, "");
            Update(p);
            Assert.Equal(new[] { MessageCommon.MsgCompUpdate }, Boxes.Take());
            Assert.Equal(new[] { "02", "Hall", "tns1:Device/Trigger" }, ReadBack("1").NwCameraInterLock.Values.Single().Cast<string>());
        }

        [Fact]
        public void RingtoneSettingShowsOneTerminalAndSaves()
        {
            var p = OpenSystem(2);
            Book("1", "2");
            // Picks which terminal's row the ringtone screen shows; the other row is hidden.
            SSCommon.m_TerminalNumber = "1";
            // As Parent.SwitchMenu opens it again: with the ringtone panel above it.
            p.SwitchShowChildForm(new RingtoneSetting(), SSConst.MainPanel.RingtonePanel);
            Pump();
            var f = p.ActiveMdiChild;
            var g = (C1FlexGrid)Find(f, "gdGrid");
            // Only two rows follow the fixed ones, one per terminal, and Single fails unless
            // exactly one of them holds each number.
            int row1 = Enumerable.Range(g.Rows.Fixed, 2).Single(r => (string)g.GetData(r, 1) == "1");
            int row2 = Enumerable.Range(g.Rows.Fixed, 2).Single(r => (string)g.GetData(r, 1) == "2");
            Assert.True(g.Rows[row1].Visible);
            Assert.False(g.Rows[row2].Visible);
            // Column "2" is the tone used toward terminal 2, so it is saved in the CallTone_Ver2
            // entry whose first item is "2".
            Edit(g, row1, g.Cols["2"].Index, ComboBoxItems.CallTone["2"]);
            Update(p);
            Assert.Equal(new[] { MessageCommon.MsgCompUpdate }, Boxes.Take());
            Assert.Equal("2", ReadBack("1").CallTone_Ver2.Values.Single(a => (string)a[0] == "2")[1]);
            // The panel's terminal switch shows the other terminal's row.
            var panel = Find(p, "SelectTerRingtonePanel");
            ((ComboBox)Find(panel, "cmbTerNumber")).SelectedItem = "2";
            // The switch's execute button swaps which terminal's row is visible on the open grid.
            Click(panel, "btnExe");
            Assert.True(g.Rows[row2].Visible);
            Assert.False(g.Rows[row1].Visible);
        }

        [Fact]
        public void CameraEventDialogOpensAndAsksForSelections()
        {
            var p = OpenSystem(1);
            Type shown = null;
            // Runs on the dialog the menu opens. Get and Register, pressed with nothing selected,
            // each give one warning, and Cancel closes the dialog.
            Boxes.OnDialog = f =>
            {
                shown = f.GetType();
                Click(f, "btnGet");
                Click(f, "btnRegist");
                Click(f, "btnCancel");
            };
            try { Menu(p, "EDIT_EVENT"); Pump(); }
            finally { Boxes.OnDialog = null; }
            Assert.Equal(typeof(NetworkCameraEventRegistration), shown);
            Assert.Equal(new[] { MessageCommon.MsgWarNWCamEventNotSelectNWCam, MessageCommon.MsgWarNWCamEventNotSelectEvent }, Boxes.Take());
        }

        [Fact]
        public void FunctionButtonsOpenCallGroupAndCameraScreens()
        {
            var p = OpenSystem(2);
            var fs = Open(p, "FU_NW_CAMERA_REPORT_TONE");
            Click(Find(fs, "NetWorkCameraLink"), "btnRegistCamera");
            Pump();
            Assert.IsType<RegisteredNetworkCamera>(p.ActiveMdiChild);
            // The door-phone button is for the models without camera link (ItemFlag "0").
            MainDataList.TerminalList["2"].TerminalData["BI_DEVICE_TYPE"] = MainDataList.DeviceTypes.First(d => d.Value.ItemFlag == "0").Key;
            fs = Open(p, "FU_DP_CONTACT_INPUT1_DST_GRUP_NO", "2");
            Click(Find(fs, "ContactCall"), "btnDoorPhone");
            Pump();
            Assert.IsType<CallGroupCreate>(p.ActiveMdiChild);
            // Neither button shows a message on its way to its screen.
            Assert.Empty(Boxes.Take());
        }
    }
}
