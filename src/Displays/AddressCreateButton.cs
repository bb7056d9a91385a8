/*
 * Hosts the address-book link block and routes its two buttons to address-creation forms. The
 * internal button opens AddressCreate, and the network button opens NetworkCameraAddressCreate on
 * the camera panel. Each handler sets the MDI parent's NodeSelectFormChange flag and then switches
 * its shown child form, reporting any exception through SSCommon.MessageError.
 */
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
            try
            {
                // The two buttons, their fonts and texts come from AddressBookLink, the same
                // block SystemDataRegistration shows.
                InitializeComponent();
                Text = SSCommon.m_TitleAddressCreate;
                // Handlers are attached only after InitializeComponent, because m_Link is null
                // until that call creates it.
                m_Link.btnInter.Click += btnInter_Click;
                m_Link.btnNetwork.Click += btnNetwork_Click;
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
                // A null MdiParent makes the next line throw, and a non-Parent MdiParent makes
                // this cast throw; either exception is caught and reported below.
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
