/*
 * Checks the login window and the first main window on a new system. The first test calls only
 * Start, which prepares the program folder and settings without logging in, and then drives a
 * Login window of its own. The second goes through OpenSystem, whose login hides the Login form
 * and leaves a main window that lists the new system's terminals.
 */
using System.Linq;
using System.Windows.Forms;
using BraveBex.Commons;
using BraveBex.ConfigFiles;
using BraveBex.Displays;
using Xunit;
using static BraveBex.Tests.TestApp;

namespace BraveBex.Tests
{
    [Collection("app")]
    public class StartTests
    {
        [Fact]
        public void LoginRefusesAnEmptyOrWrongPassword()
        {
            TestApp.Start();
            Assert.Equal("admin", MainDataList.SupportData.AdminId);
            using (var login = new Login())
            {
                login.Show();
                Fill(login, "txtId", "admin");
                Click(login, "btnLogin");
                Fill(login, "txtPassword", "wrong");
                Click(login, "btnLogin");
                // An empty password is refused first and then a wrong one, each with its own
                // warning, and the window stays shown.
                Assert.Equal(new[] { MessageCommon.MsgWarLoginPWNotInput, MessageCommon.MsgWarLoginIDorPW }, Boxes.Take());
                Assert.True(login.Visible);
            }
        }

        [Fact]
        public void LoginOpensTheMainWindowOnANewSystemThatListsItsTerminals()
        {
            var parent = OpenSystem(3);
            Assert.True(parent.Visible);
            Assert.False(Application.OpenForms.OfType<Login>().Single().Visible);
            Assert.Equal(3, MainDataList.TerminalList.Count);
            Assert.Equal(new[] { "1", "2", "3" }, MainDataList.TerminalList.Keys);
            Assert.True(ReadBack("2").TerminalData.ContainsKey(SSConst.KEY_BI_002));
        }
    }
}
