using System;
using System.Windows.Forms;

namespace TelreRo.Common.Forms
{
	/// <summary>
	/// Shows a question with Yes and No buttons.
	/// </summary>
	public class MessageBoxYesNoQuestion
	{
		/// <summary>
		/// Protected constructor: the class is used through the static Show, but subclasses may
		/// still derive from it.
		/// </summary>
		protected MessageBoxYesNoQuestion()
		{
		}

		/// <summary>
		/// Shows the message and returns the button the user chose.
		/// </summary>
		public static DialogResult Show(string text, string caption)
		{
			return MessageBox.Show(text, caption, MessageBoxButtons.YesNo, MessageBoxIcon.Question);
		}
	}
}
