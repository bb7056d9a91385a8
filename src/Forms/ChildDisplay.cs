using System;
using System.Windows.Forms;
using System.Drawing;
using BraveBex.ConfigFiles;
namespace BraveBex.Forms
{
	public class ChildDisplay : Form
	{
		#region "Properties"
		private TerminalDataList m_TerData = new TerminalDataList();
		public TerminalDataList TerminalData {
			get { return m_TerData; }
			set { m_TerData = value; }
		}
		#endregion
		#region "Constructors and Finalizers"
		/// <summary>
		/// default constructor
		/// </summary>
		public ChildDisplay() {
			try {
				// Must run before the form is shown or parented: a top-level form cannot be added
				// to another control's Controls collection.
				this.TopLevel = false;
				this.FormBorderStyle = FormBorderStyle.None;
				this.ControlBox = false;
				this.Text = "";
				// Areas painted in the system Control colour render transparent.
				this.TransparencyKey = System.Drawing.SystemColors.Control;
				this.AutoScroll = true;
				this.VScroll = true;
				this.HScroll = true;
				this.BackColor = Color.LightYellow;
				// Not maximized: Parent docks every MDI child to fill, and under Mono a child both maximized and docked resizes itself without end.
			} catch (Exception e) {
				// Rethrowing the caught variable resets the stack trace to this line.
				throw e;
			}
		}
		#endregion
	}
}
