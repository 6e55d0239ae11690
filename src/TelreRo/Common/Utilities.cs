using System;
using System.Data;
using System.IO;
using System.Text;

namespace TelreRo.Common
{
	#region "Utilities"

	/// <summary>
	/// Small helpers shared by the business layer and the presenters.
	/// </summary>
	public sealed class Utilities
	{
		// Sealed class with all static members, can't be instantiated
		private Utilities()
		{
		}

		/// <summary>
		/// Doubles the apostrophes of a value, so that it can stand between apostrophes in a filter or in SQL.
		/// </summary>
		public static string EscapeApostrophes(string value)
		{
			// Throws on a null value. Example: O'Brien becomes O''Brien.
			return value.Replace("'", "''");
		}

		/// <summary>
		/// Replaces the characters that a file name may not hold.
		/// </summary>
		/// <param name="fileName">The file name.</param>
		/// <param name="replacement">The text that takes the place of each such character.</param>
		public static string SanitizeFilename(string fileName, string replacement)
		{
			StringBuilder result = new StringBuilder(fileName);
			foreach (char c in Path.GetInvalidFileNameChars())
			{
				// Each invalid character is replaced in turn; an empty replacement just removes
				// them. Example: a:b with "_" gives a_b.
				result.Replace(c.ToString(), replacement);
			}
			return result.ToString();
		}

		/// <summary>
		/// Converts a text to the bytes of a binary column.
		/// </summary>
		public static byte[] ConvertStringToByteArray(string value)
		{
			// The bytes depend on the encoding that Encoding.Default gives on the running machine.
			return Encoding.Default.GetBytes(value);
		}

		/// <summary>
		/// Tells whether a column of a row is new or has changed since the row was loaded or last saved.
		/// </summary>
		public static bool DataColumnChanged(DataRow row, string columnName)
		{
			// An added or detached row has no original version, so every column counts as changed.
			if (!row.HasVersion(DataRowVersion.Original)) return true;
			// The values are compared with Equals, so DBNull in both versions counts as unchanged.
			return !row[columnName, DataRowVersion.Original].Equals(row[columnName, DataRowVersion.Current]);
		}

		/// <summary>
		/// Releases the record locks that this installation holds.
		/// </summary>
		/// <param name="clientGuid">The id of this installation (<see cref="AppSettings.ClientGUID"/>).</param>
		public static void ReleaseRecordLocks(string clientGuid)
		{
			// Nothing in the program takes record locks, so there is nothing to release.
		}
	}

	#endregion
}
