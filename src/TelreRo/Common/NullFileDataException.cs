using System;

namespace TelreRo.Common
{
	/// <summary>
	/// Thrown when the data of a file attachment is set to null.
	/// </summary>
	public class NullFileDataException : Exception
	{
		/// <summary>
		/// Takes only a message, so no inner exception can be carried.
		/// </summary>
		public NullFileDataException(string message) : base(message)
		{
		}
	}
}
