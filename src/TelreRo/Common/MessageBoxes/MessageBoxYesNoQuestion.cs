using System;

namespace TelreRo.Common.MessageBoxes
{
	/// <summary>
	/// The message box of <see cref="TelreRo.Common.Forms.MessageBoxYesNoQuestion"/>, under the namespace License.cs imports.
	/// </summary>
	public class MessageBoxYesNoQuestion : TelreRo.Common.Forms.MessageBoxYesNoQuestion
	{
	}
}
