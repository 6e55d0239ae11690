using System;

namespace TelreRo.Common
{
	/// <summary>
	/// Thrown when a file cannot be read or written because another program holds it open.
	/// </summary>
	public class FileInUseException : Exception
	{
		/// <summary>
		/// Only a message is kept; no inner exception or file name is carried.
		/// </summary>
		public FileInUseException(string message) : base(message)
		{
		}
	}
}
