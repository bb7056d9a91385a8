// Jobs that talk to terminals, against the terminal stand-in that .ci/run starts (stubs/Terminal, see README):
// search, association, upload, download, firmware update, and a wrong terminal password.
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Windows.Forms;
using BraveBex.Commons;
using BraveBex.ConfigFiles;
using BraveBex.Displays;
using C1.Win.C1FlexGrid;
using Xunit;
using static BraveBex.Tests.TestApp;

namespace BraveBex.Tests
{
    /// <summary>
    /// Tests in the "app" collection share one app instance, and xUnit runs a collection's tests
    /// one after another, so they never overlap on its global state.
    /// </summary>
    [Collection("app")]
    public class DeviceTests
    {
        // The terminals of .ci/run: node 1 and 2 at .2 and .3; .4 has an admin password the system files lack.
        public static readonly string[] Ip = { "127.0.0.2", "127.0.0.3", "127.0.0.4" };
        /// <summary>
        /// Mac[i] belongs to Ip[i]; the search and association checks build their expected "ip mac"
        /// pairs from the same index.
        /// </summary>
        public static readonly string[] Mac = { "00:11:22:33:44:02", "00:11:22:33:44:03", "00:11:22:33:44:04" };
        /// <summary>
        /// Kept reads Root/state/&lt;ip&gt;/&lt;kind&gt;, and uploaded user sounds and firmware are
        /// looked up under Root/&lt;ip&gt;/...; TERMINAL_ROOT, when set, replaces the default
        /// directory.
        /// </summary>
        public static readonly string Root = Environment.GetEnvironmentVariable("TERMINAL_ROOT") ?? "/var/lib/terminal-standin";

        [Fact]
        public void SearchListsBothTerminals()
        {
            var parent = OpenSystem(2);
            Menu(parent, "TOOL_SEARCH");
            Pump();
            var grid = (C1FlexGrid)Find(ScreenTests2.Child<TerminalSearch>(parent), "gdSearchTerminal");
            // Data rows run from Rows.Fixed to Count-1, so header rows are skipped; Contains below
            // means an extra row, such as the one for .4, does not fail the test.
            var rows = Enumerable.Range(grid.Rows.Fixed, grid.Rows.Count - grid.Rows.Fixed)
                .Select(r => grid.GetData(r, 4) + " " + grid.GetData(r, 5)).ToList();
            Assert.Contains(Ip[0] + " " + Mac[0], rows);
            Assert.Contains(Ip[1] + " " + Mac[1], rows);
        }

        [Fact]
        public void AssociationLinksTwoSettingFiles()
        {
            Associated(Ip[0], Ip[1]);
            for (int i = 0; i < 2; i++)
            {
                // ReadBack is given the node number as text, so this reads the saved setting files
                // of nodes "1" and "2", not the in-memory copies.
                var data = ReadBack((i + 1).ToString()).TerminalData;
                Assert.Equal(Mac[i], data["BI_ASSOCIATION_KEY"]);
                Assert.Equal(Ip[i], data["NE_IPV4_SRC_ADDR"]);
            }
            string list = File.ReadAllText(Path.Combine(SSCommon.m_LoadSystemDirectry, "CommonData", "SettingAssociationList.txt"));
            // Each association-list line is node number, MAC and a trailing "1", joined by "&&&".
            Assert.Contains("1&&&" + Mac[0] + "&&&1", list);
            Assert.Contains("2&&&" + Mac[1] + "&&&1", list);
        }

        [Fact]
        public void UploadSendsTheSettingFilesAndUserSoundsToTheirTerminals()
        {
            var parent = Associated(Ip[0], Ip[1]);
            // A user sound for terminal 1, chosen on the user-sound page of the list view.
            string wav = Path.Combine(Path.GetTempPath(), "chime" + Guid.NewGuid().ToString("N").Substring(0, 6) + ".wav");
            File.WriteAllBytes(wav, Wav());
            var tree = (TreeView)Find(parent, "SysConfTreeMenu");
            tree.SelectedNode = tree.Nodes.Find("SI_USR_SOUND_SET_NO", true)[0];
            Pump();
            var sounds = Grid(ScreenTests2.Child<ListUserSound>(parent));
            // Clicking the sound cell opens a file dialog; this handler puts the wav path into
            // every editable drop-down combo and presses the dialog's accept button.
            Boxes.OnDialog = f =>
            {
                foreach (var cb in Descendants(f).OfType<ComboBox>().Where(c => c.DropDownStyle == ComboBoxStyle.DropDown)) cb.Text = wav;
                ((Button)f.AcceptButton).PerformClick();
            };
            // Node 1's row is found by its BI_NODE_NO text; the column is the file button of its
            // first user-sound slot.
            int row = RowOf(sounds, sounds.Cols["BI_NODE_NO"].Index, "1"), col = sounds.Cols["SI_USR_SOUND_SET_FNAME_BTN001"].Index;
            sounds.Select(row, col);
            // CellRect is non-public, so it is called by reflection; the click lands 2 pixels
            // inside the cell's top-left corner.
            var rc = (System.Drawing.Rectangle)typeof(C1FlexGrid).GetMethod("CellRect", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(sounds, new object[] { row, col });
            FunctionTests.Raise(sounds, "OnMouseClick", new MouseEventArgs(MouseButtons.Left, 1, rc.X + 2, rc.Y + 2, 0));
            // Cleared at once so later dialogs are not answered with the wav path.
            Boxes.OnDialog = null;
            Save(parent);
            Assert.Equal(new[] { MessageCommon.MsgEdit, MessageCommon.MsgCompUpdate }, Boxes.Take());
            // Run returns one status per terminal row; both rows must reach GridFin.
            Assert.Equal(new[] { StatusCommon.GridFin, StatusCommon.GridFin }, Run<SettingFileUpload>(parent, "FILE_TER_SETTING", "btnUpload"));
            Assert.Equal(new[] { MessageCommon.MsgConfUpload, MessageCommon.MsgCompUpload }, Boxes.Take());
            // Each terminal's kept setting file holds its own node number, which shows every file
            // went to the right address.
            for (int i = 0; i < 2; i++) Assert.Contains("BI_NODE_NO=\"" + (i + 1) + "\"", File.ReadAllText(Kept(Ip[i], "setting")));
            // The sound must arrive byte for byte under the terminal's user-sound directory with
            // the same file name.
            Assert.Equal(File.ReadAllBytes(wav), File.ReadAllBytes(Path.Combine(Root, Ip[0], "usr/apl/sound/user", Path.GetFileName(wav))));
        }

        [Fact]
        public void UploadOfATerminalWithoutUserSoundsFinishes()
        {
            var parent = Associated(Ip[0], Ip[1]);
            // An empty UserSounds list must not stop the upload for either terminal.
            MainDataList.TerminalList["1"].UserSounds.Clear();     // as read from a file with no user-sound line
            Assert.Equal(new[] { StatusCommon.GridFin, StatusCommon.GridFin }, Run<SettingFileUpload>(parent, "FILE_TER_SETTING", "btnUpload"));
            Assert.Equal(new[] { MessageCommon.MsgConfUpload, MessageCommon.MsgCompUpload }, Boxes.Take());
        }

        [Fact]
        public void DownloadBringsTheChangedFileBack()
        {
            var parent = Associated(Ip[0], Ip[1]);
            // The upload puts the setting files on the terminals so there is something to
            // download.
            Run<SettingFileUpload>(parent, "FILE_TER_SETTING", "btnUpload");
            // Changed at the terminal itself after the upload.
            string kept = Kept(Ip[1], "setting");
            File.WriteAllText(kept, File.ReadAllText(kept).Replace("BI_USER_ID=\"user\"", "BI_USER_ID=\"frontdesk\""));
            // Discards the upload's messages so the next assertion sees only those of the
            // download.
            Boxes.Take();
            Assert.Equal(new[] { StatusCommon.GridFin, StatusCommon.GridFin }, Run<SettingFileDownload>(parent, "FILE_TER_REF", "btnDownload"));
            Assert.Equal(new[] { MessageCommon.MsgConfDownload, MessageCommon.MsgCompDownload }, Boxes.Take());
            // The new value has to show both in memory and, below, in the file written to disk.
            Assert.Equal("frontdesk", MainDataList.TerminalList["2"].TerminalData[SSConst.KEY_BI_008]);
            Assert.Equal("frontdesk", ReadBack("2").TerminalData[SSConst.KEY_BI_008]);
        }

        [Fact]
        public void FirmwareWithAValidHeaderIsSentAndReportedDone()
        {
            var parent = Associated(Ip[0]);
            // Header: model at 4..11, body length (int32 LE) at 14..17, then the body.
            byte[] body = Encoding.ASCII.GetBytes("firmware image");
            // With the 14-byte body, fw is 32 bytes: model text from offset 4, length 14 at
            // 14..17, body at 18..31; bytes 0..3 and 12..13 stay zero.
            byte[] fw = new byte[18 + body.Length];
            Encoding.ASCII.GetBytes(SSConst.VALUE_MACHINE_TYPE_MV).CopyTo(fw, 4);
            // BitConverter gives the int in the machine's byte order, which the header comment
            // takes as little-endian.
            BitConverter.GetBytes(body.Length).CopyTo(fw, 14);
            body.CopyTo(fw, 18);
            string file = Path.Combine(Path.GetTempPath(), "fw" + Guid.NewGuid().ToString("N") + ".bin");
            File.WriteAllBytes(file, fw);
            // Only node 1 is associated; the second terminal's row shows "-". The fill callback
            // sets txtReferenceMV before the terminals are selected.
            Assert.Equal(new[] { StatusCommon.GridFin, "-" },
                Run<FirmwareVersionUp>(parent, "HELP_FIRM", "btnUpload", f => Fill(f, "txtReferenceMV", file)));
            Assert.Equal(new[] { MessageCommon.MsgConfFWVerUp, MessageCommon.MsgCompFWVerUp }, Boxes.Take());
            // The terminal must keep the whole file unchanged, header included, under its own file
            // name.
            Assert.Equal(fw, File.ReadAllBytes(Path.Combine(Root, Ip[0], "home/root/valbeto/tmp/supportsoft", Path.GetFileName(file))));
        }

        [Fact]
        public void WrongTerminalPasswordFailsTheDownload()
        {
            // Terminal .4 has an admin password that the new system's files do not hold.
            var parent = Associated(Ip[2]);
            // Node 1's setting file is read before the download so it can be shown unchanged after
            // the failure.
            string before = File.ReadAllText(MainDataList.TerminalList["1"].TerminalData[SSConst.LOAD_DIRECTRY]);
            // Node 1 fails on the password; node 2, never associated, is not run at all.
            Assert.Equal(new[] { StatusCommon.GridFailure, StatusCommon.GridNotExec }, Run<SettingFileDownload>(parent, "FILE_TER_REF", "btnDownload"));
            Assert.Equal(new[] { MessageCommon.MsgConfDownload, MessageCommon.MsgCompDownload }, Boxes.Take());
            Assert.Equal(before, File.ReadAllText(MainDataList.TerminalList["1"].TerminalData[SSConst.LOAD_DIRECTRY]));
        }

        // ---- helpers ----

        /// <summary>What the stand-in terminal at <paramref name="ip"/> keeps of the kind given.</summary>
        static string Kept(string ip, string kind) => Directory.GetFiles(Path.Combine(Root, "state", ip, kind)).Single();

        /// <summary>
        /// Convert.ToString turns an empty cell into "", and First throws when no row matches,
        /// which fails the calling test.
        /// </summary>
        internal static int RowOf(C1FlexGrid g, int col, string value) =>
            Enumerable.Range(g.Rows.Fixed, g.Rows.Count - g.Rows.Fixed).First(r => Convert.ToString(g.GetData(r, col)) == value);

        /// <summary>Clicks a grid cell.</summary>
        static void ClickCell(C1FlexGrid g, int row, int col)
        {
            g.Select(row, col);
            // The selection has to come first so the screen's click handler reads the chosen row.
            FunctionTests.Raise(g, "OnClick", EventArgs.Empty);
        }

        /// <summary>File → Save, answering Yes to the save question.</summary>
        internal static void Save(Parent parent)
        {
            // Yes answers the save question; OK is put back as the default for the boxes that
            // follow.
            Boxes.Answer = DialogResult.Yes;
            Menu(parent, "FILE_SAVE");
            Pump();
            Boxes.Answer = DialogResult.OK;
        }

        /// <summary>
        /// A new system whose terminals 1, 2, … get the addresses given in the list view (IP address page) and are
        /// then associated, one by one, with the stand-in terminal at that address on the association screen.
        /// </summary>
        internal static Parent Associated(params string[] ips)
        {
            // The system has two terminals, so more than two addresses would find no row for node
            // 3 and fail in RowOf.
            var parent = OpenSystem(2);
            var tree = (TreeView)Find(parent, "SysConfTreeMenu");
            // The tree node key picks the IP address page of the list view.
            tree.SelectedNode = tree.Nodes.Find("NE_ADDRESS_SET_METHOD", true)[0];
            Pump();
            var list = ScreenTests2.Child<ListSetting>(parent).gdSysConf;
            for (int n = 0; n < ips.Length; n++)
            {
                string[] part = ips[n].Split('.');
                for (int i = 0; i < 4; i++) ListTests.Type(list, RowOf(list, list.Cols["BI_NODE_NO"].Index, (n + 1).ToString()), "NE_IPV4_SRC_ADDR_" + (i + 1), part[i]);
            }
            // The addresses must be saved before the association screen opens, and the saved
            // addresses are what it shows.
            Save(parent);
            Assert.Equal(new[] { MessageCommon.MsgEdit, MessageCommon.MsgCompUpdate }, Boxes.Take());
            Menu(parent, "TOOL_ASS");
            Pump();
            var ass = ScreenTests2.Child<SettingAssociation>(parent);
            var files = (C1FlexGrid)Find(ass, "gdSettingList");
            var found = (C1FlexGrid)Find(ass, "gdTerList");
            for (int n = 0; n < ips.Length; n++)
            {
                // In the setting-file grid column 1 holds the node number; in the found-terminal
                // grid column 7 holds the IP address.
                ClickCell(files, RowOf(files, 1, (n + 1).ToString()), 0);
                ClickCell(found, RowOf(found, 7, ips[n]), 0);
                Click(ass, "btnExec");
                Pump();
            }
            // One confirmation is expected per associated address.
            Assert.Equal(Enumerable.Repeat(MessageCommon.MsgConfAssocExec, ips.Length), Boxes.Take());
            return parent;
        }

        /// <summary>Opens a transfer screen from the menu, selects all terminals, presses the button; the row statuses.</summary>
        static string[] Run<T>(Parent parent, string menu, string button, Action<T> fill = null) where T : Form
        {
            Menu(parent, menu);
            Pump();
            var f = ScreenTests2.Child<T>(parent);
            // The optional fill runs before select-all and the button, so screen inputs are in
            // place first.
            fill?.Invoke(f);
            Click(f, "btnAllSelect");
            Click(f, button);
            Pump();
            var g = Grid(f);
            // Column 5 of each data row holds that terminal's transfer status, read in row order.
            return Enumerable.Range(g.Rows.Fixed, g.Rows.Count - g.Rows.Fixed).Select(r => Convert.ToString(g.GetData(r, 5))).ToArray();
        }

        /// <summary>
        /// Depth-first, each child followed by its own descendants, so controls nested in panels
        /// are found too.
        /// </summary>
        static System.Collections.Generic.IEnumerable<Control> Descendants(Control c) =>
            c.Controls.Cast<Control>().SelectMany(k => new[] { k }.Concat(Descendants(k)));

        /// <summary>A short 8 kHz 16-bit mono WAV file.</summary>
        static byte[] Wav()
        {
            var ms = new MemoryStream();
            var w = new BinaryWriter(ms);
            // The RIFF size 36 + 1600 is the 36 header bytes after it plus the data length.
            w.Write(Encoding.ASCII.GetBytes("RIFF")); w.Write(36 + 1600); w.Write(Encoding.ASCII.GetBytes("WAVEfmt "));
            // Format 1 (PCM), 1 channel, 8000 samples/s, 16000 bytes/s = 8000 × 2 bytes, block
            // align 2, 16 bits per sample.
            w.Write(16); w.Write((short)1); w.Write((short)1); w.Write(8000); w.Write(16000); w.Write((short)2); w.Write((short)16);
            // 1600 zero bytes are 800 silent samples, a tenth of a second at 8 kHz.
            w.Write(Encoding.ASCII.GetBytes("data")); w.Write(1600); w.Write(new byte[1600]);
            return ms.ToArray();
        }

        /// <summary>
        /// Returns c itself when it is a grid, else the first grid found depth-first among its
        /// children, or null when there is none.
        /// </summary>
        static C1FlexGrid Grid(Control c) =>
            c as C1FlexGrid ?? c.Controls.Cast<Control>().Select(Grid).FirstOrDefault(g => g != null);
    }
}
