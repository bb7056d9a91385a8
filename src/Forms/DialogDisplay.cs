using System;
using System.Windows.Forms;
using System.Drawing;
namespace BraveBex.Forms
{
	/// <summary>
	/// Base form of the dialogs (AppVersion, SupportSoftSetting, TerminalDelete, ...), also created
	/// directly for the busy and cancel dialogs in SSCommon.
	/// </summary>
	public class DialogDisplay : Form
	{
		#region "Constructors and Finalizers"
		/// <summary>
		/// default constructor
		/// </summary>
		public DialogDisplay() {
			try {
				// A fixed dialog; callers that want another colour, such as the busy dialogs, set
				// BackColor after this runs.
				this.FormBorderStyle = FormBorderStyle.FixedDialog;
				this.MaximizeBox = false;
				this.MinimizeBox = false;
				this.ShowInTaskbar = false;
				this.StartPosition = FormStartPosition.CenterScreen;
				this.BackColor = Color.LightYellow;
			} catch (Exception e) {
				throw e;
			}
		}
		#endregion
	}
}
