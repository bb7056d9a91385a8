// The camera search dialog of the registered-camera screen (issue 16), against the stand-in terminals of .ci/run,
// whose LAN has two cameras (127.0.0.51 with profiles main and sub, 127.0.0.52 with main; ID cam, password campw).
using System.Collections;
using System.Collections.Generic;
using System.IO;
using BraveBex.Commons;
using BraveBex.Dialogs;
using C1.Win.C1FlexGrid;
using Xunit;
using static BraveBex.Tests.TestApp;

namespace BraveBex.Tests
{
    [Collection("app")]
    public class CameraSearchTests
    {
        [Fact]
        public void SearchedCamerasAreAddedAndSaved()
        {
            var p = DeviceTests.Associated(DeviceTests.Ip[0]);
            // One camera registered before, whose video profiles the added cameras must leave alone.
            SSCommon.WriteRegistedCamera(new Dictionary<int, ArrayList> { { 0, new ArrayList { "01", "Door", "", "cam", "campw", "127.0.0.60", "", "p1" } } });
            SSCommon.WriteProfileList(new ArrayList { "01&&&p1", "01&&&p2" });
            Click(Find(FunctionTests.Open(p, "FU_NW_CAMERA_REPORT_TONE"), "NetWorkCameraLink"), "btnRegistCamera");
            Pump();
            Boxes.OnDialog = f =>
            {
                if (!(f is NetworkCameraSearch)) return;
                Click(f, "btnSearchStart");
                var found = (C1FlexGrid)Find(f, "gdSearch");
                for (int r = 1; r < found.Rows.Count; r++) { found.SetData(r, 0, true); found.SetData(r, 4, "cam"); found.SetData(r, 5, "campw"); }
                Click(f, "btnGet");
                // The video list: .51 main, .51 sub, .52 main.
                var video = (C1FlexGrid)Find(f, "gdVideo");
                video.SetData(2, 0, true);
                video.SetData(3, 0, true);
                Click(f, "btnOK");
            };
            try { Click(p, "btnOpen"); Pump(); } finally { Boxes.OnDialog = null; }
            DeviceTests.Save(p);
            Assert.Equal(new[] { MessageCommon.MsgEdit, MessageCommon.MsgCompUpdate }, Boxes.Take());
            string dir = Path.Combine(SSCommon.m_LoadSystemDirectry, "CommonData");
            Assert.Equal(new[] { "01&&&Door&&&&&&cam&&&campw&&&127.0.0.60&&&&&&p1", "02&&&Model-A&&&&&&cam&&&campw&&&127.0.0.51&&&&&&sub",
                "03&&&Model-B&&&&&&cam&&&campw&&&127.0.0.52&&&&&&main" }, File.ReadAllLines(Path.Combine(dir, "NetworkCameraList.txt")));
            Assert.Equal(new[] { "01&&&p1", "01&&&p2", "02&&&main", "02&&&sub", "03&&&main" }, File.ReadAllLines(Path.Combine(dir, "ProfileList.txt")));
        }
    }
}
