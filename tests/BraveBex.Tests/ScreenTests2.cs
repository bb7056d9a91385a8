// Issue 11, second half: setting file load, copy between terminals, support-software settings, version, language,
// monitoring history, and the screens' own checks.
using System;
using System.IO;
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
    /// <summary>
    /// Covers the file-load screen, copying a settings group between terminals, the
    /// support-software settings dialog, the version dialog, switching language and the monitoring
    /// history. Screens are opened from Parent's menu and tree; modal dialogs are run through
    /// Boxes.OnDialog; results are checked through captured messages, status cells in the load grid
    /// and the files read back. Tests that change shared settings, such as the password, the
    /// language or a terminal's model, restore them in finally blocks, so later tests in the "app"
    /// collection start from the same values.
    /// </summary>
    [Collection("app")]
    public class ScreenTests2
    {
        /// <summary>
        /// Static is included so the same flags also find static members; here they are used for
        /// Control.OnClick.
        /// </summary>
        const BindingFlags Hidden = BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.Static;

        /// <summary>
        /// Single throws when no child of that type, or more than one, is open.
        /// </summary>
        internal static T Child<T>(Parent p) where T : Form => p.MdiChildren.OfType<T>().Single();

        /// <summary>A mouse click on a control (the grids select rows on Click).</summary>
        static void ClickOn(Control c) => typeof(Control).GetMethod("OnClick", Hidden).Invoke(c, new object[] { EventArgs.Empty });

        /// <summary>Runs a modal dialog opened by <paramref name="open"/> through <paramref name="use"/>.</summary>
        static void Dialog(Action open, Action<Form> use)
        {
            Boxes.OnDialog = use;
            try { open(); Pump(); } finally { Boxes.OnDialog = null; }
        }

        /// <summary>Terminal 2's setting file copied outside the system with one line changed.</summary>
        static string EditedCopy(string key, string value)
        {
            // A new GUID-named folder is made for each call, so every copy is a fresh file outside
            // the system folder.
            string dir = Path.Combine(Path.GetTempPath(), "load" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(dir);
            string file = Path.Combine(dir, "two.txt");
            // Every line starting with key= is replaced by key="value" (for example
            // BI_USER_ID="loaded1"), and the same encoding as the application's files is used for
            // reading and writing.
            File.WriteAllLines(file, File.ReadAllLines(MainDataList.TerminalList["2"].TerminalData[SSConst.LOAD_DIRECTRY], SSCommon.m_FileFormatEncoding)
                .Select(l => l.StartsWith(key + "=") ? key + "=\"" + value + "\"" : l), SSCommon.m_FileFormatEncoding);
            return file;
        }

        /// <summary>FILE_LOAD: the file is chosen, terminal 2's row clicked and the load started.</summary>
        static C1FlexGrid Load(Parent parent, string file)
        {
            Menu(parent, "FILE_LOAD");
            Pump();
            var load = Child<SettingFileLoad>(parent);
            Fill(load, "txtReference", file);
            // The load grid is the first control inside the plGrid panel.
            var grid = (C1FlexGrid)Find(load, "plGrid").Controls[0];
            // Row 2 is terminal 2's row. The click that follows selects it as a user's click
            // would, and the load uses that clicked row.
            grid.Row = 2;
            ClickOn(grid);
            Click(load, "btnLoadStart");
            Pump();
            return grid;
        }

        [Fact]
        public void SettingFileIsLoadedIntoItsTerminal()
        {
            var parent = OpenSystem(3);
            // The path is kept so the test can check that the replaced file is moved into an "old"
            // subfolder next to it.
            string old = MainDataList.TerminalList["2"].TerminalData[SSConst.LOAD_DIRECTRY];
            var grid = Load(parent, EditedCopy("BI_USER_ID", "loaded1"));
            Assert.Equal(new[] { MessageCommon.MsgConfFileLoad }, Boxes.Take());
            // Column 5 of the clicked row shows the finished status.
            Assert.Equal(StatusCommon.GridFin, grid.GetData(2, 5));
            Assert.Equal("loaded1", ReadBack("2").TerminalData["BI_USER_ID"]);
            Assert.True(File.Exists(Path.Combine(Path.GetDirectoryName(old), "old", Path.GetFileName(old))));
        }

        [Fact]
        public void SettingFileIsLoadedIntoTheClickedRowAfterTheCursorMoves()
        {
            var parent = OpenSystem(3);
            Menu(parent, "FILE_LOAD");
            Pump();
            var load = Child<SettingFileLoad>(parent);
            Fill(load, "txtReference", EditedCopy("BI_USER_ID", "loaded1"));
            var grid = (C1FlexGrid)Find(load, "plGrid").Controls[0];
            grid.Row = 2;
            ClickOn(grid);
            grid.Row = 3;                              // the cursor moved on by an arrow key
            Click(load, "btnLoadStart");
            Pump();
            Assert.Equal(new[] { MessageCommon.MsgConfFileLoad }, Boxes.Take());
            Assert.Equal(StatusCommon.GridFin, grid.GetData(2, 5));
            // Row 3 still belongs to terminal 3, and the load went to row 2, the row that was
            // clicked.
            Assert.Equal("3", Convert.ToString(grid.GetData(3, 1)));
            Assert.Equal("loaded1", ReadBack("2").TerminalData["BI_USER_ID"]);
        }

        [Fact]
        public void SettingFileOfAnotherNameIsRefusedByTheConsistencyCheck()
        {
            var parent = OpenSystem(3);
            // Changing KEY_BI_002 makes the file fail the consistency check, so row 2 shows
            // failure and the terminal keeps its value.
            var grid = Load(parent, EditedCopy(SSConst.KEY_BI_002, "Other"));
            Assert.Equal(new[] { MessageCommon.MsgConfFileLoad, MessageCommon.MsgErrFileLoadNotConsistency }, Boxes.Take());
            Assert.Equal(StatusCommon.GridFailure, grid.GetData(2, 5));
            Assert.NotEqual("Other", ReadBack("2").TerminalData[SSConst.KEY_BI_002]);
        }

        [Fact]
        public void SettingFileWithAContactCallSoundForABadStationNumberIsRefused()
        {
            var parent = OpenSystem(3);
            // The entry's station part, x9, is no station number, so the file is refused as
            // faulty.
            var grid = Load(parent, EditedCopy(SSConst.KEY_FU_015, "x9&&&" + SSCommon.m_SoundNameJPN["2"]));
            Assert.Equal(new[] { MessageCommon.MsgConfFileLoad, MessageCommon.MsgErrFileLoadErrFile }, Boxes.Take());
            Assert.Equal(StatusCommon.GridFailure, grid.GetData(2, 5));
        }

        [Fact]
        public void SettingFileIsRefusedForAnotherTerminal()
        {
            var parent = OpenSystem(3);
            string file = EditedCopy("BI_USER_ID", "loaded1");
            Menu(parent, "FILE_LOAD");
            Pump();
            var load = Child<SettingFileLoad>(parent);
            Fill(load, "txtReference", file);
            // With no row clicked, the load is refused because no terminal is chosen, and terminal
            // 1 keeps its value.
            Click(load, "btnLoadStart");
            Pump();
            Assert.Equal(new[] { MessageCommon.MsgConfFileLoad, MessageCommon.MsgWarFileLoadNotExistTerm }, Boxes.Take());
            Assert.Equal("user", ReadBack("1").TerminalData["BI_USER_ID"]);
        }

        /// <summary>In the terminal view on terminal 1, a new time zone is saved and the "Time" group copied.</summary>
        static void CopyTimeZone(Parent parent, bool sameModel)
        {
            var view = (SwicthButton)Find(parent, "SwitchDisplay");
            // The terminal number is set before the view switches, so the terminal view opens on
            // terminal 1.
            SSCommon.m_TerminalNumber = "1";
            view.rbTerminal.Checked = true;
            Pump();
            try
            {
                var panel = Find(parent, "ShowTerminalPanel").Controls.OfType<SelectTerPanel>().Single();
                Assert.Equal("1", SSCommon.m_TerminalNumber);
                // The new time zone is written to terminal 1's file before the copy, so the copy
                // carries it.
                MainDataList.TerminalList["1"].TerminalData[SSConst.KEY_BI_013] = "UTC+01:00";
                SSCommon.WriteSettingFile("1");
                ((RadioButton)Find(panel, sameModel ? "rbGroup" : "rbAll")).Checked = true;
                ((ComboBox)Find(panel, "cmbCopyItem")).SelectedItem = MainDataList.TreeMenuNodes["BI_NTP_USE_FLAG"].NodeText;
                // The copy item is matched by the tree node's text for the "Time" group.
                Click(panel, "btnCopy");
                Pump();
                Assert.Empty(Boxes.Take());
            }
            finally { view.rbList.Checked = true; Pump(); }
        }

        [Fact]
        public void SettingsGroupIsCopiedToTheOtherTerminals()
        {
            CopyTimeZone(OpenSystem(3), false);
            Assert.Equal("UTC+01:00", ReadBack("2").TerminalData[SSConst.KEY_BI_013]);
            Assert.Equal("UTC+01:00", ReadBack("3").TerminalData[SSConst.KEY_BI_013]);
        }

        [Fact]
        public void SettingsGroupIsCopiedToTerminalsOfTheSameModelOnly()
        {
            var parent = OpenSystem(3);
            var three = MainDataList.TerminalList["3"].TerminalData;
            string model = three[SSConst.KEY_BI_005];
            // Terminal 3 is given any other device type in memory only, and the finally block puts
            // the model back.
            three[SSConst.KEY_BI_005] = MainDataList.DeviceTypes.Keys.First(k => k != model);
            try { CopyTimeZone(parent, true); } finally { three[SSConst.KEY_BI_005] = model; }
            Assert.Equal("UTC+01:00", ReadBack("2").TerminalData[SSConst.KEY_BI_013]);
            Assert.NotEqual("UTC+01:00", ReadBack("3").TerminalData[SSConst.KEY_BI_013]);
        }

        [Fact]
        public void SupportSoftSettingsChangePasswordAndRenameTheSystem()
        {
            var parent = OpenSystem(3);
            string before = SSCommon.m_LoadSystemDirectry;
            string name = "Ren" + Guid.NewGuid().ToString("N").Substring(0, 6);
            try
            {
                Dialog(() => Menu(parent, "EDIT_SETTING"), f =>
                {
                    Fill(f, "txtAdminPass", "new1");
                    Fill(f, "txtSysName", name);
                    Click(f, "btnExe");
                });
                Assert.Empty(Boxes.Take());
                // The rename moves the system folder, so the old folder path is gone.
                Assert.False(Directory.Exists(before));
                Assert.True(File.Exists(Path.Combine(Path.GetDirectoryName(before), name, "CommonData", "SystemSetting.XML")));
                Assert.Equal(name, MainDataList.SystemData.SystemName);
                // Reading terminal 3 back checks that the station files can still be read from the
                // renamed folder.
                ReadBack("3");
                // The next start reads SupportSoftSetting.XML: the old password is refused there.
                SSCommon.LoadFileSupportSoft();
                using (var login = new Login())
                {
                    login.Show();
                    Fill(login, "txtId", "admin");
                    Fill(login, "txtPassword", "admin");
                    Click(login, "btnLogin");
                    Assert.Equal(new[] { MessageCommon.MsgWarLoginIDorPW }, Boxes.Take());
                }
                // The password is stored Base64-encoded, so it is decoded before comparing.
                Assert.Equal("new1", SSCommon.Base64Decode(MainDataList.SupportData.AdminPass));
            }
            finally
            {
                // The default admin password is written back for the tests that log in later.
                MainDataList.SupportData.AdminPass = SSCommon.Base64Encode("admin");
                SSCommon.WriteSupportSoftFile();
            }
        }

        [Fact]
        public void SupportSoftSettingsRefuseTheNameOfAnotherSystem()
        {
            OpenSystem(3);
            string other = MainDataList.SystemData.SystemName;
            // The second OpenSystem makes another system, so the first system's name is already in
            // use.
            var parent = OpenSystem(3);
            Dialog(() => Menu(parent, "EDIT_SETTING"), f =>
            {
                Fill(f, "txtSysName", other);
                Click(f, "btnExe");
                // After the refusal the dialog stays open, so Cancel closes it.
                Click(f, "btnCancel");
            });
            Assert.Equal(new[] { MessageCommon.MsgErrNewSysOverlap }, Boxes.Take());
            Assert.NotEqual(other, MainDataList.SystemData.SystemName);
        }

        [Fact]
        public void SupportSoftSettingsWarnOnAnEmptySystemName()
        {
            var parent = OpenSystem(3);
            Dialog(() => Menu(parent, "EDIT_SETTING"), f =>
            {
                Fill(f, "txtSysName", "");
                Click(f, "btnExe");
                // An empty name leaves the dialog open after the warning.
                Assert.True(f.Visible);
                Click(f, "btnCancel");
            });
            Assert.Equal(new[] { MessageCommon.MsgWarAppSettingNoInputSysNAme }, Boxes.Take());
        }

        [Fact]
        public void VersionDialogShowsTheProductVersion()
        {
            var parent = OpenSystem(3);
            Menu(parent, "HELP_VER");
            Pump();
            // The version dialog is not an MDI child, so it is found among the application's open
            // forms.
            var ver = Application.OpenForms.OfType<AppVersion>().Single();
            try
            {
                Assert.Equal(SSConstLanguage.LanguageData.VerLblVersion + "    1.0.0.0", Find(ver, "lblVersionTitle").Text);
                Assert.Equal(MainDataList.SystemData.ConstCampany + Environment.NewLine + MainDataList.SystemData.CreateCompany
                    + Environment.NewLine + MainDataList.SystemData.CallCompany, Find(ver, "txtSettingData").Text);
            }
            finally { ver.Close(); }
        }

        [Fact]
        public void FrenchRebuildsMenusTreeAndFilesAndTheSystemStillOpens()
        {
            var parent = OpenSystem(3);
            string name = MainDataList.SystemData.SystemName;
            string file = MainDataList.TerminalList["1"].TerminalData[SSConst.LOAD_DIRECTRY];
            var tree = (TreeView)Find(parent, "SysConfTreeMenu");
            TreeNode root = tree.Nodes[0];
            ToolStripItem menu = ((MenuStrip)Find(parent, "msMenu")).Items[0];
            // The rebuilt files are named by the second: one made in the same second as the system is refused.
            System.Threading.Thread.Sleep(1100);
            try
            {
                Menu(parent, "LANGUAGE_FRE");
                Pump();
                Assert.Empty(Boxes.Take());
                // The language switch rebuilds the tree and menu, so the first node and menu item
                // are new objects.
                Assert.NotSame(root, tree.Nodes[0]);
                Assert.NotSame(menu, ((MenuStrip)Find(parent, "msMenu")).Items[0]);
                // The station file under its old name is removed when the files are rebuilt.
                Assert.False(File.Exists(file));
                Assert.Equal("3", MainDataList.SupportData.Language);
                Assert.Equal("3", ReadBack("1").TerminalData["BI_LANGUAGE"]);
                // Opening the system again from FILE_EDIT shows that the rebuilt files still load
                // all three terminals.
                Dialog(() => Menu(parent, "FILE_EDIT"), f =>
                {
                    ((ListBox)Find(f, "lstSystem")).SelectedItem = name;
                    Click(f, "btnOK");
                });
                Assert.Empty(Boxes.Take());
                Assert.Equal(3, MainDataList.TerminalList.Count);
            }
            finally
            {
                // English is switched back so later tests see the default menus and files.
                Menu(parent, "LANGUAGE_ENG");
                Pump();
            }
        }

        [Fact]
        public void MonitoringHistoryOfADayIsShown()
        {
            var parent = OpenSystem(3);
            var day = new DateTime(2024, 3, 15);
            string file = SSCommon.CreateOverWatchRecordFileName(day);
            Directory.CreateDirectory(Path.GetDirectoryName(file));
            // The day's record file gets two lines whose fields are separated by "&&&".
            File.WriteAllLines(file, new[] { "2024/03/15 10:00:00&&&ﾍﾙｽﾁｪｯｸ&&&○&&&1", "2024/03/15 11:00:00&&&経路ﾁｪｯｸ&&&×&&&2 -> 3" }, SSCommon.m_FileFormatEncoding);
            Menu(parent, "LINK_HIS");
            Pump();
            var his = Child<AbnormalOverwatchRecord>(parent);
            Find(his, "cmbYear").Text = "2024";
            Find(his, "cmbMonth").Text = "03";
            Find(his, "cmbDay").Text = "15";
            Click(his, "btnSearch");
            var grid = (C1FlexGrid)Find(his, "gdGrid");
            // The grid has one header row and one row per record line.
            Assert.Equal(3, grid.Rows.Count);
            Assert.Equal(StatusCommon.OverWatchRoot, grid.GetData(1, 1));
            Assert.Equal(StatusCommon.OverWatchNG, grid.GetData(1, 2));
            Assert.Equal("1", grid.GetData(2, 3));
            // A day with no record file gives the no-record message.
            Find(his, "cmbDay").Text = "16";
            Click(his, "btnSearch");
            Assert.Equal(new[] { MessageCommon.MsgOverWatchRecordExist }, Boxes.Take());
        }
    }
}
