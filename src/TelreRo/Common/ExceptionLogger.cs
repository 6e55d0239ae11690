using System;
using System.IO;

namespace TelreRo.Common
{
	#region "Exception Logger"

	/// <summary>
	/// Writes error messages to a log file.
	/// </summary>
	public sealed class ExceptionLogger
	{
		// Sealed class with all static members, can't be instantiated
		private ExceptionLogger()
		{
		}

		/// <summary>
		/// Appends a message, with the time, as a line to the log file; the file is created if missing.
		/// </summary>
		public static void Log(string message, FileInfo logFile)
		{
			// Local time, a tab, then the message. AppendAllText creates the file, and a message
			// containing newlines spans several lines.
			File.AppendAllText(logFile.FullName, DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss") + "\t" + message + Environment.NewLine);
		}
	}

	#endregion
}
