using System;
using System.Windows.Forms;

namespace TelreRo.Common.Forms
{
	/// <summary>
	/// Shows an information message with an OK button.
	/// </summary>
	public class MessageBoxInformation
	{
		/// <summary>
		/// Protected, so the class cannot be created directly but can still be derived from.
		/// </summary>
		protected MessageBoxInformation()
		{
		}

		/// <summary>
		/// Shows the message and returns the button the user chose.
		/// </summary>
		public static DialogResult Show(string text, string caption)
		{
			return MessageBox.Show(text, caption, MessageBoxButtons.OK, MessageBoxIcon.Information);
		}
	}
}
