// Jobs of issue 15 run from a new system as a user runs them: monitor records, network settings saved twice, the
// functions screen after a station is added, camera events registered, a basic-settings save.
using System;
using System.IO;
using System.Linq;
using System.Threading;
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
    /// Shares the "app" collection with the other test classes, so none of them runs alongside
    /// these against the one main window and static state.
    /// </summary>
    [Collection("app")]
    public class MendTests : IDisposable
    {
        /// <summary>
        /// xUnit creates and disposes an instance per test, so after each test any pending edit is
        /// dropped and the next OpenSystem starts clean.
        /// </summary>
        public void Dispose() => SSCommon.EditFlag = false;

        [Fact]
        public void MonitorWritesItsRecordInANewSystem()
        {
            OpenSystem(1);
            DeviceTests2.Link("1", "127.0.0.23", "00:11:22:33:44:23");
            // The expected name comes from the program's own naming of the record file for the
            // current time.
            string file = SSCommon.CreateOverWatchRecordFileName(DateTime.Now);
            // Polls up to 300 times at 100 ms, about 30 seconds, and pumps the message loop each
            // time until the file appears.
            for (int i = 0; i < 300 && !File.Exists(file); i++) { Application.DoEvents(); Thread.Sleep(100); }
            Assert.True(File.Exists(file));
        }

        [Fact]
        public void NetworkSettingsSaveTwiceAtTheirOwnAddress()
        {
            var p = OpenSystem(2);
            var ne = FunctionTests.Open(p, "NE_ADDRESS_SET_METHOD");
            string[] ip = { "127", "0", "0", "31" };
            for (int i = 0; i < 4; i++) Fill(ne, "txtIpAddress4" + (i + 1), ip[i]);
            Assert.Equal(new[] { MessageCommon.MsgCompUpdate }, ScreenTests.Save(p));
            // A change of the SIP port alone, the station's address as it was.
            Fill(ne, "txtSIPSigPort", "5070");
            // The second save changes only the port and keeps the address saved by the first.
            Assert.Equal(new[] { MessageCommon.MsgCompUpdate }, ScreenTests.Save(p));
            Assert.Equal("5070", ReadBack("1").TerminalData["NE_SIP_SIGNALING_PORT"]);
        }

        [Fact]
        public void FunctionsScreenOpensAfterAStationIsAddedInTheList()
        {
            var p = OpenSystem(2);
            // Adds station 3 of model "3" through the list, so the functions screen must show a
            // station the system did not start with.
            ListTests.AddStation(p, "3", "3");
            var fs = FunctionTests.Open(p, "FU_UNLOCK_SOUND");
            // No message box may appear while the screen opens.
            Assert.Empty(Boxes.Take());
            var g = (C1FlexGrid)Find(Find(fs, "ElectricLock"), "m_Grid");
            // The last row of the electric lock grid must hold the added station 3 in column 1.
            Assert.Equal("3", g.GetData(g.Rows.Count - 1, 1));
        }

        [Fact]
        public void RegisteredCameraEventsAreTheOnlyInterlockEntries()
        {
            var p = OpenSystem(1);
            Boxes.OnDialog = f =>
            {
                // Only the camera event registration dialog is handled; any other dialog is left
                // untouched.
                if (!(f is NetworkCameraEventRegistration)) return;
                // The events as a terminal reports them for a registered camera.
                var ev = (C1FlexGrid)Find(f, "gdEvent");
                // A row is added so the event grid has a data row. Column 0 ticks it, and columns
                // 1 to 3 hold the values expected back.
                ev.Rows.Add();
                ev.SetData(1, 0, true);
                ev.SetData(1, 1, "1");
                ev.SetData(1, 2, "Cam1");
                ev.SetData(1, 3, "tns1:VideoSource/MotionAlarm");
                ((C1FlexGrid)Find(f, "gdTerminal")).SetData(1, 0, true);
                Click(f, "btnRegist");
            };
            try { Menu(p, "EDIT_EVENT"); Pump(); } finally { Boxes.OnDialog = null; }
            // Station 1's camera interlock must hold exactly one entry, with those three values in
            // that order.
            Assert.Equal(new[] { "1", "Cam1", "tns1:VideoSource/MotionAlarm" }, ReadBack("1").NwCameraInterLock.Values.Single().Cast<string>());
        }

        [Fact]
        public void BasicSettingsSaveKeepsTheYear()
        {
            var p = OpenSystem(1);
            var bi = FunctionTests.Open(p, "BI_NODE_NO");
            Fill(bi, "txtTerName", "Hall");
            Assert.Equal(new[] { MessageCommon.MsgCompUpdate }, ScreenTests.Save(p));
            // The saved year must keep the value the new system starts with, even though only the
            // name was edited.
            Assert.Equal("2012", ReadBack("1").TerminalData["BI_DATETIME_YEAR"]);
        }
    }
}
