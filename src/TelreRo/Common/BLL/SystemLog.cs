using System;

namespace TelreRo.Common.BLL
{
	#region "System Log"

	/// <summary>
	/// Writes messages to the program's log (the SYSTEMLOG table).
	/// </summary>
	public sealed class SystemLog
	{
		/// <summary>
		/// Shared by every caller. Until SetDefaultAppUser runs, entries are written with an empty
		/// user.
		/// </summary>
		private static string defaultAppUser = string.Empty;

		// Sealed class with all static members, can't be instantiated
		private SystemLog()
		{
		}

		/// <summary>
		/// Sets the user of the program that the following messages are logged for.
		/// </summary>
		public static void SetDefaultAppUser(string appUser)
		{
			defaultAppUser = appUser;
		}

		/// <summary>
		/// Writes a message to the log, with the time, the machine and its user.
		/// </summary>
		/// <param name="category">What the message is about, e.g. "Emergency Recovery".</param>
		/// <param name="message">The message.</param>
		public static void LogMessage(string category, string message)
		{
			// Adds and saves one row per call. There is no catch here, so a failed save reaches
			// the caller.
			TelreRo.VehicleManager.BLL.SystemLog logEntry = new TelreRo.VehicleManager.BLL.SystemLog();
			logEntry.AddNew();
			logEntry.AppUser = defaultAppUser;
			logEntry.Category = category;
			logEntry.Message = message;
			logEntry.Save();
		}
	}

	#endregion
}
