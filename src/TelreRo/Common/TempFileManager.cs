using System;
using System.IO;
using System.Windows.Forms;

namespace TelreRo.Common
{
	#region "Temp File Manager"

	/// <summary>
	/// Keeps the temporary copies of the file attachments that the user opens.
	/// </summary>
	public sealed class TempFileManager
	{
		// Sealed class with all static members, can't be instantiated
		private TempFileManager()
		{
		}

		/// <summary>
		/// Gets the folder that holds the temporary copies.
		/// </summary>
		public static string TempFolder
		{
			get{return Path.Combine(Path.GetTempPath(), Application.ProductName + " Attachments");}
		}

		/// <summary>
		/// Deletes the temporary copies; a copy that another program still holds open stays until the next time.
		/// </summary>
		public static void ClearFiles()
		{
			if (!Directory.Exists(TempFolder)) return;
			// AllDirectories also deletes files in subfolders, but the subfolders themselves are
			// kept.
			foreach (string file in Directory.GetFiles(TempFolder, "*", SearchOption.AllDirectories))
			{
				// A file that is locked or read-only is skipped, so one failure does not stop the
				// rest from being deleted.
				try
				{
					File.Delete(file);
				}
				catch (IOException)
				{
				}
				catch (UnauthorizedAccessException)
				{
				}
			}
		}
	}

	#endregion
}
