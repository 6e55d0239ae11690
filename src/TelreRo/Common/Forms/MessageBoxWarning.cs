using System;
using System.Windows.Forms;

namespace TelreRo.Common.Forms
{
	/// <summary>
	/// Shows a warning message with an OK button.
	/// </summary>
	public class MessageBoxWarning
	{
		/// <summary>
		/// Protected: there are no direct instances, yet subclasses remain possible; Show is the
		/// entry point.
		/// </summary>
		protected MessageBoxWarning()
		{
		}

		/// <summary>
		/// Shows the message and returns the button the user chose.
		/// </summary>
		public static DialogResult Show(string text, string caption)
		{
			return MessageBox.Show(text, caption, MessageBoxButtons.OK, MessageBoxIcon.Warning);
		}
	}
}
