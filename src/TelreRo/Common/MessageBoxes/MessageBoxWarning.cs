using System;

namespace TelreRo.Common.MessageBoxes
{
	/// <summary>
	/// The message box of <see cref="TelreRo.Common.Forms.MessageBoxWarning"/>, under the namespace License.cs imports.
	/// </summary>
	public class MessageBoxWarning : TelreRo.Common.Forms.MessageBoxWarning
	{
	}
}
