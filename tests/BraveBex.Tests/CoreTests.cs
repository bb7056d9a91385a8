using System;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading.Tasks;
using System.Xml;
using BraveBex.Commons;
using BraveBex.ConfigFiles;
using BraveBex.Transmissions;
using Xunit;
using static BraveBex.Tests.TestApp;

namespace BraveBex.Tests
{
    /// <summary>The core that the jobs rest on and that needs no window of its own.</summary>
    [Collection("app")]
    public class CoreTests
    {
        [Fact]
        public void SettingFileRoundTripKeepsEveryValue()
        {
            OpenSystem(1);
            TerminalDataList data = MainDataList.TerminalList["1"];
            data.TerminalData[SSConst.KEY_BI_002] = "Gate 1";
            string[] ip = { "192", "168", "0", "77" };
            for (int i = 0; i < 4; i++) data.TerminalData["NE_IPV4_SRC_ADDR_" + (i + 1)] = ip[i];
            SSCommon.WriteSettingFile("1", data);

            TerminalDataList back = ReadBack("1");
            Assert.Equal("Gate 1", back.TerminalData[SSConst.KEY_BI_002]);
            Assert.Equal("192.168.0.77", back.TerminalData["NE_IPV4_SRC_ADDR"]);
            // Everything read back equals what was held, but the values the program keeps only in memory.
            string[] memoryOnly = { SSConst.LOAD_DIRECTRY, SSConst.CONS_NUMBER, SSConst.TERMINAL_SOUND };
            // Compares every key held on both sides, skipping the memory-only ones. Each mismatch
            // is rendered as key=held/read, so a failure names the key and both values.
            Assert.Empty(back.TerminalData.Keys.Where(k => !memoryOnly.Contains(k) && data.TerminalData.ContainsKey(k)
                && data.TerminalData[k] != back.TerminalData[k]).Select(k => k + "=" + data.TerminalData[k] + "/" + back.TerminalData[k]));
        }

        [Fact]
        public void ShippedSettingsAndCaptionsAreLoaded()
        {
            Start();
            Assert.Equal("5000", MainDataList.SupportData.UDPPortNumber);
            Assert.Equal("127.0.0.2", MainDataList.SupportData.BroadcastAddress);
            // The admin password is held Base64-encoded, so it is decoded before it is compared.
            Assert.Equal("admin", SSCommon.Base64Decode(MainDataList.SupportData.AdminPass));
            Assert.False(string.IsNullOrEmpty(SSConstLanguage.LanguageData.LoginLblDisplayTitle));
            Assert.False(string.IsNullOrEmpty(MessageCommon.MsgWarLoginIDorPW));
        }

        [Fact]
        public void XmlUpgradeAddsTheLanguageKeyWhenMissing()
        {
            string path = Path.Combine(Start(), "Config", "SupportSoftSetting.XML");
            // The file is restored in the finally block, so later tests in the shared collection
            // see it unchanged even when an assert fails.
            string saved = File.ReadAllText(path);
            try
            {
                var doc = new XmlDocument();
                doc.Load(path);
                XmlNode lang = doc.SelectSingleNode("//SYSTEM[@KEYNAME='LANGUAGE']");
                lang.ParentNode.RemoveChild(lang);
                doc.Save(path);

                // The upgrade must report success and put the removed LANGUAGE entry back with
                // VALUE "1".
                Assert.True(SSCommon.ReplaceXMLFileVerstion());
                doc.Load(path);
                Assert.Equal("1", doc.SelectSingleNode("//SYSTEM[@KEYNAME='LANGUAGE']").Attributes["VALUE"].Value);
            }
            finally
            {
                File.WriteAllText(path, saved);
            }
        }

        [Fact]
        public void InputCheckTakesAGoodValueAndNamesTheFieldOfABadOne()
        {
            OpenSystem(1);
            var check = new ErrChkCommon();
            string msg = null;
            Assert.True(check.IsNotErrInputData(SSConst.KEY_BI_001, "12", "1", ref msg));
            // On success the message is expected to be emptied. On a bad value it must contain the
            // field's Code2 caption.
            Assert.Equal(string.Empty, msg);
            Assert.False(check.IsNotErrInputData(SSConst.KEY_BI_001, "x!", "1", ref msg));
            Assert.Contains(MainDataList.HeaderCaptions[SSConst.KEY_BI_001].Code2, msg);
        }

        [Fact]
        public void RequestHeaderCarriesTheTerminalsCredentialsAndPrefersTheOldOnesInTheMemo()
        {
            OpenSystem(1);
            TerminalDataList t = MainDataList.TerminalList["1"];
            var net = new NetworkCommon();
            Assert.Equal(new byte[] { 0, 1 }, net.CreateTermSearchMsg());

            byte[] msg = net.CreateFtpGetMsg("1");
            // The header is 94 bytes: the type 00 03, then the Base64 ID in the 44 bytes from
            // offset 2 and the password in the 44 from offset 46. Both are zero-padded, hence the
            // TrimEnd. The last byte is expected to be 0x5E.
            Assert.Equal(94, msg.Length);
            Assert.Equal(new byte[] { 0, 3 }, msg.Take(2));
            Assert.Equal(SSCommon.Base64Encode(t.TerminalData["BI_ADMIN_ID"]), Encoding.ASCII.GetString(msg, 2, 44).TrimEnd('\0'));
            Assert.Equal(0x5E, msg[93]);

            // Once both memo keys are set, the header carries them in place of the terminal's
            // admin ID and password.
            t.TerminalData["BI_COMMUNICATION_MEMO_A"] = "old";
            t.TerminalData["BI_COMMUNICATION_MEMO_B"] = "oldpw";
            msg = net.CreateFtpGetMsg("1");
            Assert.Equal(SSCommon.Base64Encode("old"), Encoding.ASCII.GetString(msg, 2, 44).TrimEnd('\0'));
            Assert.Equal(SSCommon.Base64Encode("oldpw"), Encoding.ASCII.GetString(msg, 46, 44).TrimEnd('\0'));
        }

        [Fact]
        public void SearchReplyIsReadFieldByField()
        {
            Start();
            byte[] reply = new byte[228];
            reply[0] = 1; reply[1] = 1;
            new byte[] { 0x00, 0x11, 0x22, 0x33, 0x44, 0x55 }.CopyTo(reply, 2);
            new byte[] { 127, 0, 0, 2 }.CopyTo(reply, 9);
            Encoding.UTF8.GetBytes(SSConst.VALUE_MACHINE_TYPE_MV).CopyTo(reply, 29);
            Encoding.UTF8.GetBytes("Door").CopyTo(reply, 56);
            Encoding.UTF8.GetBytes("7").CopyTo(reply, 145);
            Encoding.ASCII.GetBytes("1.25").CopyTo(reply, 224);

            string[] f = new NetworkCommon().ConversionReceiveMsg(reply, TransConst.MessageType.TermSearch, "UDP");
            // The fields are read at the indexes the reader produces. The first is expected as
            // "11" for the two leading 1 bytes.
            Assert.Equal("11", f[0]);
            Assert.Equal("00:11:22:33:44:55", f[1]);
            Assert.Equal("127.0.0.2", f[3]);
            Assert.Equal(SSConst.VALUE_MACHINE_TYPE_MV, f[5]);
            Assert.Equal("Door", f[7]);
            Assert.Equal("7", f[9]);
            Assert.Equal("1.25", f[11]);
        }
    
        [Fact]
        public void EveryShippedFileFeedsItsReader()
        {
            OpenSystem(1);
            Assert.True(SSCommon.IsExistsConfigFiles());
            Assert.Equal(new[] { "1", "2", "3" }, MainDataList.DeviceTypes.Keys.OrderBy(k => k));
            Assert.Equal(SSConst.VALUE_MACHINE_TYPE_MV, MainDataList.DeviceTypes["3"].KeyName);
            Assert.True(MainDataList.InputStyle.ContainsKey(SSConst.KEY_BI_001));
            Assert.True(MainDataList.HeaderCaptions.ContainsKey(SSConst.KEY_BI_002));
            Assert.Contains("FILE_NEW", MainDataList.MainMenuItems.Values);
            Assert.Contains("BI_NODE_NO", MainDataList.TreeMenuNodes.Keys);
            Assert.Contains(SSConst.STR_MAX_CALL_DISABLE, ComboBoxItems.MaxCallTime.Keys);
            using (var about = new BraveBex.Dialogs.AppVersion()) Assert.NotNull(about.Icon);
        }

        [Fact]
        public void NewSettingFileThatCannotBeMadeLeavesTheOldOne()
        {
            OpenSystem(1);
            TerminalDataList data = MainDataList.TerminalList["1"];
            string old = data.TerminalData[SSConst.LOAD_DIRECTRY];
            var t = new DateTime(2030, 1, 1, 12, 0, 0);
            // A fixed time makes CreateSaveFileName give the name the new file would take, and a
            // file of that name is made first. Creating the new file must then throw, and the file
            // named by LOAD_DIRECTRY must still exist.
            File.WriteAllText(SSCommon.m_LoadSystemDirectry + "\\Setting\\" + SSCommon.CreateSaveFileName("1", t), "");
            Assert.ThrowsAny<Exception>(() => SSCommon.FileCreateNewMoveOld("1", ref data, true, t, ""));
            Assert.True(File.Exists(old));
        }

        [Fact]
        public void AConnectionClosedWithoutAReplyIsAFailure()
        {
            OpenSystem(1);
            // Listens on the program's own TCP port and reads the 94-byte request. It then closes
            // without writing, so the exchange must come back false.
            var l = new TcpListener(IPAddress.Loopback, int.Parse(MainDataList.SupportData.TCPPortNumber));
            l.Start();
            Task.Run(() => { using (var c = l.AcceptTcpClient()) c.GetStream().Read(new byte[94], 0, 94); });
            var net = new NetworkCommon();
            string[] reply = new string[0];
            try { Assert.False(net.IsSendRecieveTcpMsg("127.0.0.1", net.CreateFtpGetMsg("1"), TransConst.MessageType.FtpGet, ref reply)); }
            finally { l.Stop(); }      // also ends the accept if the program never connected
        }
    }
}
