// Jobs that talk to terminals, second half: SIF transfer, failed-terminal change, restore, monitor, set time,
// camera events and initialisation, against stand-in terminals of this file's own (stubs/Terminal/start.sh).
using System;
using System.Collections;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using BraveBex.Commons;
using BraveBex.ConfigFiles;
using BraveBex.Dialogs;
using BraveBex.Displays;
using BraveBex.Transmissions;
using C1.Win.C1FlexGrid;
using Xunit;
using static BraveBex.Tests.TestApp;

namespace BraveBex.Tests
{
    /// <summary>
    /// Two stand-in terminals beside those of .ci/run, under a root of their own: A and a spare. What is sent to
    /// A reaches both, as on a LAN segment.
    /// </summary>
    public class Terminals2 : IDisposable
    {
        public const string A = "127.0.0.21", MacA = "00:11:22:33:44:21", Spare = "127.0.0.22", MacSpare = "00:11:22:33:44:22";
        public const string Root = "/var/lib/terminal-standin-2";

        public Terminals2()
        {
            // From a clean state: nothing kept from an earlier run.
            if (Directory.Exists(Path.Combine(Root, "state"))) Directory.Delete(Path.Combine(Root, "state"), true);
            Run("--udp 5000 --tcp 5001 --bcast " + A + " " + A + "," + MacA + "," + SSConst.VALUE_MACHINE_TYPE_MV + ",1,Unit21 " + Spare + "," + MacSpare + "," + SSConst.VALUE_MACHINE_TYPE_MV + ",9,Spare22");
        }

        public void Dispose() => Run("stop");

        public static void Run(string args)
        {
            string dir = AppDomain.CurrentDomain.BaseDirectory;
            while (!File.Exists(Path.Combine(dir, "stubs/Terminal/start.sh"))) dir = Path.GetDirectoryName(dir.TrimEnd('/'));
            var psi = new ProcessStartInfo("bash", Path.Combine(dir, "stubs/Terminal/start.sh") + " " + args) { UseShellExecute = false };
            psi.EnvironmentVariables["TERMINAL_ROOT"] = Root;
            using (var p = Process.Start(psi)) { p.WaitForExit(); Assert.Equal(0, p.ExitCode); }
        }

        /// <summary>The file terminal <paramref name="addr"/> keeps of a kind (setting, sif2, ...).</summary>
        public static string Kept(string addr, string kind) => File.ReadAllText(Directory.GetFiles(Path.Combine(Root, "state", addr, kind)).Single());

        /// <summary>The stand-in's log from <paramref name="from"/> (a length taken before).</summary>
        public static string Log(int from = 0) => File.ReadAllText(Path.Combine(Root, "terminal.log")).Substring(from);
    }

    [Collection("app")]
    public class DeviceTests2 : IClassFixture<Terminals2>
    {
        /// <summary>Terminal <paramref name="node"/> at a stand-in's address, associated with its MAC if given.</summary>
        internal static void Link(string node, string addr, string mac = null)
        {
            SSCommon.WriteSettingFileIP(node, addr, "255.0.0.0", "", "NE_IPV4_SRC_ADDR");
            if (mac != null)
            {
                SSCommon.WriteSettingFileMac(node, mac);
                SSCommon.WriteAssociationList(node, mac, "1");
            }
            // As the association screen ends: the monitor rereads the association list.
            SSCommon.ReStartCheckAbnormal();
        }

        static C1FlexGrid Grid(Control f, string name) => (C1FlexGrid)Find(f, name);

        /// <summary>Runs <paramref name="body"/> with the searches and network settings sent to stand-in A.</summary>
        static void AtA(Action body)
        {
            string b = MainDataList.SupportData.BroadcastAddress, w = MainDataList.SupportData.GetWaitRebootTime;
            MainDataList.SupportData.BroadcastAddress = Terminals2.A;
            MainDataList.SupportData.GetWaitRebootTime = "1";
            try { body(); } finally { MainDataList.SupportData.BroadcastAddress = b; MainDataList.SupportData.GetWaitRebootTime = w; }
        }

        [Fact]
        public void SifFileGoesUpAndComesBack()
        {
            // Not associated: the monitor, reading an empty association list, must not hold the transfer.
            var p = OpenSystem(1);
            Link("1", Terminals2.A);
            var fs = FunctionTests.Open(p, "FU_USE_SIF");
            string ini = Path.Combine(SSCommon.m_LoadSystemDirectry, "sif.ini"), back = ini + ".back.ini";
            File.WriteAllText(ini, "[SIF]\nKEY=" + Guid.NewGuid() + "\n");
            Find(fs, "txtSifIniFile").Text = ini;
            Click(fs, "btnUploadIni");
            Assert.Equal(new[] { MessageCommon.MsgCompTermSIFUpload }, Boxes.Take());
            Assert.Equal(File.ReadAllText(ini), Terminals2.Kept(Terminals2.A, "sif2"));

            // The save dialog: the file name box and its Save button.
            Boxes.OnDialog = f =>
            {
                f.Controls.OfType<ComboBox>().First(c => c.DropDownStyle == ComboBoxStyle.DropDown).Text = back;
                ((Button)f.AcceptButton).PerformClick();
            };
            try { Click(fs, "btnDownloadIni"); } finally { Boxes.OnDialog = null; }
            Assert.Equal(new[] { MessageCommon.MsgCompTermSIFDownload }, Boxes.Take());
            Assert.Equal(File.ReadAllText(ini), File.ReadAllText(back));
        }

        [Fact]
        public void DownloadOfAFileTheTerminalLacksFails()
        {
            OpenSystem(1);
            Link("1", Terminals2.A, Terminals2.MacA);
            Assert.False(new FTPCommon { HostName = Terminals2.A }.DownloadSettingFileFTP("none.txt", "1", TransConst.MessageType.FtpGet));
        }

        [Fact]
        public void SifUploadToAnUnreachableTerminalFails()
        {
            var p = OpenSystem(1);
            Link("1", "127.0.0.23");
            var fs = FunctionTests.Open(p, "FU_USE_SIF");
            string ini = Path.Combine(SSCommon.m_LoadSystemDirectry, "sif.ini");
            File.WriteAllText(ini, "[SIF]\n");
            Find(fs, "txtSifIniFile").Text = ini;
            Click(fs, "btnUploadIni");
            Assert.Equal(new[] { MessageCommon.MsgErrTermSIFUploadFail }, Boxes.Take());
        }

        [Fact]
        public void SetTimeReachesTheAssociatedTerminals()
        {
            var p = OpenSystem(2);
            Link("1", Terminals2.A, Terminals2.MacA);
            Menu(p, "EDIT_DATETIME");
            Pump();
            var dt = p.ActiveMdiChild;
            int log = Terminals2.Log().Length;
            Click(dt, "btnUpdate");
            Assert.Equal(new[] { MessageCommon.MsgCompSetTime }, Boxes.Take());
            Assert.Contains(Terminals2.A + ": TCP 0010 -> 10 result 0", Terminals2.Log(log));

            // A day the month does not have.
            Find(dt, "cmbMonth").Text = "2";
            Find(dt, "cmbDay").Text = "30";
            Click(dt, "btnUpdate");
            Assert.Equal(new[] { MessageCommon.MsgWarSetTimeFormat }, Boxes.Take());

            // A terminal that does not answer: the time is not set everywhere.
            Link("2", "127.0.0.23", "00:11:22:33:44:23");
            Find(dt, "cmbDay").Text = "1";
            Click(dt, "btnUpdate");
            Assert.Equal(new[] { MessageCommon.MsgErrTransResultTimeTimeReflection }, Boxes.Take());
        }

        [Fact]
        public void InitialiseIsSentToTheShownTerminal()
        {
            var p = OpenSystem(1);
            Link("1", Terminals2.A, Terminals2.MacA);
            var me = FunctionTests.Open(p, "ME_FORMAT");
            int log = Terminals2.Log().Length;
            Boxes.Answer = DialogResult.Yes;
            try { Click(me, "btnInit"); } finally { Boxes.Answer = DialogResult.OK; }
            Assert.Equal(new[] { MessageCommon.MsgConfTermFormat, MessageCommon.MsgCompTermFormat }, Boxes.Take());
            Assert.Contains(Terminals2.A + ": TCP 000f -> 0f result 0", Terminals2.Log(log));
        }

        [Fact]
        public void CameraEventsAreAskedOfTheTerminal()
        {
            var p = OpenSystem(1);
            Link("1", Terminals2.A, Terminals2.MacA);
            SSCommon.WriteRegistedCamera(new Dictionary<int, ArrayList> {
                { 0, new ArrayList { "1", "Cam1", "", "camuser", "campw", "127.0.0.50", "", "" } } });
            int log = Terminals2.Log().Length;
            List<string> shown = null;
            Boxes.OnDialog = f =>
            {
                if (!(f is NetworkCameraEventRegistration)) return;
                Grid(f, "gdCamera").SetData(1, 0, true);
                Click(f, "btnGet");
                shown = Boxes.Take();
                f.Close();
            };
            try { Menu(p, "EDIT_EVENT"); } finally { Boxes.OnDialog = null; }
            // The stand-in knows no camera, so the terminal reports no event.
            Assert.Equal(new[] { MessageCommon.MsgWarNWCamEventNotEvent }, shown);
            Assert.Contains(Terminals2.A + ": TCP 0012 -> 12 result 0", Terminals2.Log(log));
        }

        [Fact]
        public void FailedTerminalIsReplacedByTheSpare()
        {
            var p = OpenSystem(1);
            var data = MainDataList.TerminalList["1"].TerminalData;
            data["NE_ADDRESS_SET_METHOD"] = "1";
            data["BI_DEVICE_NAME"] = "F" + Guid.NewGuid().ToString("N").Substring(0, 6);
            Link("1", "127.0.0.23", "00:11:22:33:44:23");
            AtA(() =>
            {
                Menu(p, "TOOL_CHANGE");
                Pump();
                var fc = p.ActiveMdiChild;
                var g = Grid(fc, "gdSearchTerList");
                g.Select(DeviceTests.RowOf(g, 1, Terminals2.MacSpare), 0);
                typeof(Control).GetMethod("OnClick", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(g, new object[] { EventArgs.Empty });
                Click(fc, "btnChangeExec");
            });
            Assert.Equal(new[] { MessageCommon.MsgConfExchange, MessageCommon.MsgCompExchange }, Boxes.Take());
            Assert.Equal(Terminals2.MacSpare, ReadBack("1").TerminalData["BI_ASSOCIATION_KEY"]);
            Assert.Equal(Terminals2.Spare, ReadBack("1").TerminalData["NE_IPV4_SRC_ADDR"]);
            Assert.Contains("BI_DEVICE_NAME=\"" + data["BI_DEVICE_NAME"] + "\"", Terminals2.Kept(Terminals2.Spare, "setting"));
        }

        /// <summary>Searches in the restore dialog and fills the row of terminal A.</summary>
        static void RestoreA(Form f, string pw)
        {
            Click(f, "btnSearch");
            var g = Grid(f, "gdRestore");
            int row = DeviceTests.RowOf(g, 6, Terminals2.MacA);
            g.SetData(row, 0, true);
            g.SetData(row, 7, "admin");
            g.SetData(row, 8, pw);
            Click(f, "btnRestore");
        }

        [Fact]
        public void RestoreRebuildsASystemFromTheTerminal()
        {
            // What terminal A holds: a setting file uploaded as the upload screen does.
            var p = OpenSystem(1);
            Link("1", Terminals2.A, Terminals2.MacA);
            string name = "R" + Guid.NewGuid().ToString("N").Substring(0, 6);
            MainDataList.TerminalList["1"].TerminalData["BI_DEVICE_NAME"] = name;
            // Uploaded after a change of password: the file still holds the previous one in its memo.
            MainDataList.TerminalList["1"].TerminalData["BI_COMMUNICATION_MEMO_B"] = "old";
            SSCommon.WriteSettingFile("1");
            MainDataList.TerminalList["1"].TerminalData["BI_COMMUNICATION_MEMO_B"] = "";
            string file = MainDataList.TerminalList["1"].TerminalData[SSConst.LOAD_DIRECTRY];
            Assert.True(new FTPCommon { HostName = Terminals2.A }.UploadSettingFileFTP(Path.GetDirectoryName(file), Path.GetFileName(file), "1"));
            var nc = new NetworkCommon();
            string[] res = new string[0];
            nc.IsSendRecieveTcpMsg(Terminals2.A, nc.CreateSettingUpdMsg("1", Path.GetFileName(file), "0B"), TransConst.MessageType.SettingUpdate, ref res);
            Assert.Equal("1a", res[0]);

            // File/New, "restore from the terminals": a wrong password first, then the right one.
            string sys = "Rest" + Guid.NewGuid().ToString("N").Substring(0, 6);
            List<string> wrong = null;
            Boxes.OnDialog = f =>
            {
                if (f is NewSystemCreate)
                {
                    Fill(f, "txtSysName", sys);
                    ((RadioButton)Find(f, "rbYes")).Checked = true;
                    Click(f, "btnRestore");
                }
                else if (f is SystemRestore)
                {
                    RestoreA(f, "wrong");
                    wrong = Boxes.Take();
                    RestoreA(f, "admin");
                    f.Close();
                }
            };
            try { AtA(() => Menu(p, "FILE_NEW")); Pump(); } finally { Boxes.OnDialog = null; }
            Assert.Equal(new[] { MessageCommon.MsgConfSystemRestore, MessageCommon.MsgWarSystemRestoreFail }, wrong);
            Assert.Equal(new[] { MessageCommon.MsgConfSystemRestore, MessageCommon.MsgCompSystemRestore }, Boxes.Take());
            Assert.EndsWith(sys, SSCommon.m_LoadSystemDirectry);
            Assert.Equal(name, MainDataList.TerminalList["1"].TerminalData["BI_DEVICE_NAME"]);
            Assert.Equal(Terminals2.MacA, ReadBack("1").TerminalData["BI_ASSOCIATION_KEY"]);
            // The restored system reaches the terminal with its present password.
            Menu(p, "EDIT_DATETIME");
            Pump();
            Click(p.ActiveMdiChild, "btnUpdate");
            Assert.Equal(new[] { MessageCommon.MsgCompSetTime }, Boxes.Take());
        }

        [Fact]
        public void MonitorShowsAStoppedTerminalAndItsReturn()
        {
            var p = OpenSystem(1);
            Link("1", Terminals2.A, Terminals2.MacA);
            // Whether terminal 1 is listed on the monitor screen, once the monitor has found it answering or not.
            Func<bool, bool> listed = ok =>
            {
                for (int i = 0; i < 300 && !(MainDataList.AbnormalList.ContainsKey("1") && MainDataList.AbnormalList["1"].Success == ok); i++) { Application.DoEvents(); Thread.Sleep(100); }
                Menu(p, "LINK_MONI");
                Pump();
                var g = Grid(p.ActiveMdiChild, "gdAbnormalTerList");
                return Enumerable.Range(g.Rows.Fixed, g.Rows.Count - g.Rows.Fixed).Any(r => Convert.ToString(g.GetData(r, 0)) == "1");
            };
            Assert.False(listed(true));
            Boxes.Take();
            // Switched off: the stand-in stopped, and no answer to a ping (loopback would answer for it).
            try
            {
                Terminals2.Run("stop");
                File.WriteAllText("/proc/sys/net/ipv4/icmp_echo_ignore_all", "1");
                Assert.True(listed(false));
            }
            finally
            {
                File.WriteAllText("/proc/sys/net/ipv4/icmp_echo_ignore_all", "0");
                new Terminals2();
            }
            Assert.Equal(MessageCommon.MsgErrOverWatchDetectHealth.Replace("[ReplaceString]", MessageCommon.MsgErrOverWatchTerm + "[1]"), Boxes.Take().Single());
            Assert.False(listed(true));
        }
    }
}
