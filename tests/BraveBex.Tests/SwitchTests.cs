/*
 * Checks how screens of an open system change over: File/New from the station view shows no
 * message box, and picking another tree group while a screen has unsaved input asks first. Both
 * tests use TestApp's one shared main window, and Dispose clears the edit flag so no unsaved edit
 * carries into the next test.
 */
using System;
using System.Windows.Forms;
using BraveBex.Commons;
using BraveBex.Displays;
using Xunit;
using static BraveBex.Tests.TestApp;

namespace BraveBex.Tests
{
    [Collection("app")]
    public class SwitchTests : IDisposable
    {
        public void Dispose() => SSCommon.EditFlag = false;

        [Fact]
        public void NewSystemFromTheStationViewShowsNoError()
        {
            var p = OpenSystem(2);
            Assert.IsType<BaseDataRegistration>(FunctionTests.Open(p, "BI_NTP_USE_FLAG"));
            Boxes.Take();
            // File/New from there: OpenSystem fails on any message box, such as a disposed-screen error.
            OpenSystem(2);
        }

        [Fact]
        public void StationViewChosenFromTheMenuAsksBeforeAnEditedScreenIsLeft()
        {
            var p = OpenSystem(2);
            Menu(p, "EDIT_TERMINAL");
            Pump();
            Fill(p.ActiveMdiChild, "txtTerName", "Lobby");
            var tree = (TreeView)Find(p, "SysConfTreeMenu");
            // Cancel answers the unsaved-edit question, so leaving the screen is refused.
            Boxes.Answer = DialogResult.Cancel;
            try { tree.SelectedNode = tree.Nodes.Find("NE_ADDRESS_SET_METHOD", true)[0]; Pump(); }   // an arrow key's move to another group
            finally { Boxes.Answer = DialogResult.OK; }
            Assert.Equal(new[] { MessageCommon.MsgEdit }, Boxes.Take());
            // After the cancel, the edited screen stays active.
            Assert.IsType<BaseDataRegistration>(p.ActiveMdiChild);
        }
    }
}
