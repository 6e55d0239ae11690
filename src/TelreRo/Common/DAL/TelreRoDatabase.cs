using System.Configuration;
using System.IO;
using Microsoft.Practices.EnterpriseLibrary.Data;
using TelreRo.VehicleMaintenance.DataAccess;

namespace TelreRo.Common.DAL
{
	/// <summary>
	/// The database the program works on.
	/// </summary>
	public static class TelreRoDatabase
	{
		/// <summary>
		/// Null until Open is called. The other members read through it and throw before then,
		/// except the database property, which returns null.
		/// </summary>
		private static FirebirdDatabase current;

		/// <summary>
		/// Makes a database file, opened by the embedded engine, the program's database.
		/// </summary>
		/// <param name="databasePath">The database file path.</param>
		public static void Open(string databasePath)
		{
			// Replaces the database for all callers. The previous one is not closed here.
			current = new FirebirdDatabase(databasePath);
		}

		/// <summary>
		/// The data access object of the database.
		/// </summary>
		public static Database database
		{
			get { return current; }
		}

		/// <summary>
		/// The FirebirdClient connection string of the database.
		/// </summary>
		public static string ConnectionString
		{
			get { return current.ConnectionString; }
		}

		/// <summary>
		/// The database file path.
		/// </summary>
		public static string DatabasePath
		{
			get { return current.DatabasePath; }
		}

		/// <summary>
		/// Whether the database is opened by the embedded engine or on a server.
		/// </summary>
		public static DatabaseType dbType
		{
			get { return current.dbType; }
		}

		/// <summary>
		/// Runs the SQL script held by the embedded resource that the App.config key names.
		/// </summary>
		/// <param name="scriptName">The App.config key of the script.</param>
		public static void UpdateFromScript(string scriptName)
		{
			// The reader is disposed even if the script fails partway.
			using (TextReader script = VehicleMaintenanceDatabase.GetContentsAsStreamReaderFromEmbeddedResource(ConfigurationManager.AppSettings[scriptName]))
			{
				current.RunScript(script);
			}
		}
	}
}
