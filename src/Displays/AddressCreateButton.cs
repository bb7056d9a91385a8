using System;
using System.Windows.Forms;
using BraveBex.Commons;
using BraveBex.Forms;

namespace BraveBex.Displays
{

    public partial class AddressCreateButton : ChildDisplay
    {

        public AddressCreateButton()
        {
            // Any failure is shown as a message, not thrown, so the screen can still open with
            // setup incomplete.
            try
            {
                InitializeComponent();
                // Must follow InitializeComponent: the buttons exist only after it, and this
                // replaces the designer's fixed text with localized text.
                InitializeFontAndLabelText();
                Text = SSCommon.m_TitleAddressCreate;
                btnInter.Click += btnInter_Click;
                btnNetwork.Click += btnNetwork_Click;
            }
            catch (Exception e)
            {
                SSCommon.MessageError(e);
            }
        }

        private void InitializeFontAndLabelText()
        {
            try
            {
                btnInter.Font = new System.Drawing.Font("Arial", 9F);
                btnNetwork.Font = new System.Drawing.Font("Arial", 9F);
                btnInter.Text = SSConstLanguage.LanguageData.SiLblAddBookBtn_1;
                btnNetwork.Text = SSConstLanguage.LanguageData.SiLblAddBookBtn_2;
            }
            catch (Exception e)
            {
                SSCommon.MessageError(e);
            }
        }

        private void btnNetwork_Click(object sender, EventArgs e)
        {
            try
            {
                // The cast throws when this screen is not hosted in a Parent MDI window; the catch
                // below reports that instead of switching screens.
                Parent parent = (Parent)this.MdiParent;
                parent.NodeSelectFormChange = true;
                parent.SwitchShowChildForm(new NetworkCameraAddressCreate(), SSConst.MainPanel.Camera);
            }
            catch (Exception ex)
            {
                SSCommon.MessageError(ex);
            }
        }

        private void btnInter_Click(object sender, EventArgs e)
        {
            try
            {
                Parent parent = (Parent)this.MdiParent;
                parent.NodeSelectFormChange = true;
                parent.SwitchShowChildForm(new AddressCreate());
            }
            catch (Exception ex)
            {
                SSCommon.MessageError(ex);
            }
        }
    }
}
