using Microsoft.Practices.EnterpriseLibrary.Data;

namespace TelreRo.VehicleMaintenance.DataAccess
{
	/// <summary>
	/// Builds a data access <see cref="Database"/> for a database named at run time.
	/// </summary>
	public static class DynamicDatabaseFactory
	{
		/// <summary>
		/// A database on a server.
		/// </summary>
		public static Database CreateDatabase(string server, string database, string user, string password, DBProviderType provider)
		{
			// Server type 0 looks the database up by name on the server given as DataSource.
			return new FirebirdDatabase(server, DatabaseType.FirebirdServer,
				"ServerType=0;DataSource=" + server + ";Database=" + database + ";User=" + user + ";Password=" + password);
		}

		/// <summary>
		/// A database file opened by the embedded engine (serverType "1").
		/// </summary>
		public static Database CreateDatabase(string databasePath, string dialect, string user, string password, string serverType, DBProviderType provider)
		{
			// Built by the same helper as an embedded FirebirdDatabase, so pooling is off and
			// ClientLibrary comes from the app settings here too.
			return new FirebirdDatabase(databasePath, DatabaseType.FirebirdEmbedded,
				FirebirdDatabase.EmbeddedConnectionString(databasePath, dialect, user, password, serverType));
		}
	}
}
