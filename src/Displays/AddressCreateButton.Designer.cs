using BraveBex.Commons;
using BraveBex.Forms;

namespace BraveBex.Displays
{

    partial class AddressCreateButton : ChildDisplay
    {

        private System.ComponentModel.IContainer components;
        private BraveBex.Controls.AddressBookLink m_Link;

        protected override void Dispose(bool disposing) {
            if (disposing && this.components != null) {
                this.components.Dispose();
            }

            base.Dispose(disposing);
        }

        private void InitializeComponent() {
            this.m_Link = new BraveBex.Controls.AddressBookLink();
            this.SuspendLayout();
            //
            //m_Link
            //
            this.m_Link.Location = new System.Drawing.Point(0, 0);
            this.m_Link.Name = "m_Link";
            this.m_Link.TabIndex = 0;
            //
            //AddressCreateButton
            //
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(304, 175);
            this.Controls.Add(this.m_Link);
            this.Name = "AddressCreateButton";
            this.Text = "AddressCreateButton";
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
