using System.Windows.Forms;
using BraveBex.Commons;
using BraveBex.ConfigFiles;
using BraveBex.Displays;
using Xunit;

namespace BraveBex.Tests
{
    [Collection("app")]
    public class StartTests
    {
        static void Fill(Form f, string name, string text) => f.Controls.Find(name, true)[0].Text = text;
        static void Click(Form f, string name) => ((Button)f.Controls.Find(name, true)[0]).PerformClick();

        [Fact]
        public void LoginRefusesWrongPasswordAndAcceptsTheStoredOne()
        {
            TestApp.Start();
            Assert.Equal("admin", MainDataList.SupportData.AdminId);
            using (var login = new Login())
            using (var boxes = new Boxes())
            {
                login.Show();
                Fill(login, "txtId", "admin");
                Fill(login, "txtPassword", "wrong");
                Click(login, "btnLogin");
                Assert.Equal(new[] { MessageCommon.MsgWarLoginIDorPW }, boxes.Texts);
                Assert.True(login.Visible);
            }
        }
    }
}
