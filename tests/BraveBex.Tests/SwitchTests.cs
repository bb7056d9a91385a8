using System;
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
    }
}
