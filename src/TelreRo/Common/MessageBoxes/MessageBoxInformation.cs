using System;

namespace TelreRo.Common.MessageBoxes
{
	/// <summary>
	/// The message box of <see cref="TelreRo.Common.Forms.MessageBoxInformation"/>, under the namespace License.cs imports.
	/// </summary>
	public class MessageBoxInformation : TelreRo.Common.Forms.MessageBoxInformation
	{
	}
}
