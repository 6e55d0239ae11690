using System.Configuration;
using System.Data.Common;
using System.IO;
using FirebirdSql.Data.FirebirdClient;
using FirebirdSql.Data.Isql;

namespace TelreRo.VehicleMaintenance.DataAccess
{
	/// <summary>
	/// A Firebird database reached through FirebirdClient: a database file opened by the embedded engine,
	/// or a database on a Firebird server.
	/// </summary>
	public class FirebirdDatabase: Microsoft.Practices.EnterpriseLibrary.Data.Database
	{
		private string connectionString;
		private DatabaseType databaseType = DatabaseType.FirebirdEmbedded;

		/// <summary>
		/// Constructor for creating a database.
		/// </summary>
		public FirebirdDatabase()
		{
		}

		/// <summary>
		/// Constructor for referencing an existing embedded database.
		/// </summary>
		/// <param name="dbPath">The database file path.</param>
		public FirebirdDatabase(string dbPath)
		{
			DatabasePath = dbPath;
		}

		internal FirebirdDatabase(string dbPath, DatabaseType dbType, string connectionString)
		{
			DatabasePath = dbPath;
			databaseType = dbType;
			this.connectionString = connectionString;
		}

		/// <summary>
		/// The database file path (embedded) or the server name (server).
		/// </summary>
		public string DatabasePath { get; set; }

		/// <summary>
		/// Whether the database is opened by the embedded engine or on a server.
		/// </summary>
		public DatabaseType dbType
		{
			get { return databaseType; }
		}

		/// <summary>
		/// The FirebirdClient connection string of the database.
		/// </summary>
		public string ConnectionString
		{
			get { return connectionString ?? EmbeddedConnectionString(DatabasePath, "3", ConfigurationManager.AppSettings["DatabaseUser"], ConfigurationManager.AppSettings["DatabasePassword"], "1"); }
		}

		/// <summary>
		/// Creates an empty database file.
		/// </summary>
		/// <param name="dbPath">The file path of the new database.</param>
		public virtual void Create(string dbPath)
		{
			DatabasePath = dbPath;
			FbConnection.CreateDatabase(ConnectionString);
		}

		/// <summary>
		/// Creates the database file and runs every statement of the creation script in it.
		/// </summary>
		/// <param name="script">The SQL script.</param>
		protected void CreateFromScript(TextReader script)
		{
			FbConnection.CreateDatabase(ConnectionString);
			RunScript(script);
		}

		/// <summary>
		/// Runs every statement of a SQL script in the database (SET TERM is understood).
		/// </summary>
		/// <param name="script">The SQL script.</param>
		internal void RunScript(TextReader script)
		{
			FbScript statements = new FbScript(script.ReadToEnd());
			statements.Parse();

			using (FbConnection connection = new FbConnection(ConnectionString))
			{
				connection.Open();
				FbBatchExecution batch = new FbBatchExecution(connection);
				batch.AppendSqlStatements(statements);
				batch.Execute(true);
			}
		}

		// No connection pool: the pool's cleanup detaches idle connections on a timer thread, which leaves the embedded engine
		// spinning under Mono.
		internal static string EmbeddedConnectionString(string dbPath, string dialect, string user, string password, string serverType)
		{
			return "ServerType=" + serverType + ";Database=" + dbPath + ";Dialect=" + dialect + ";User=" + user + ";Password=" + password +
				";ClientLibrary=" + ConfigurationManager.AppSettings["ClientLibrary"] + ";Pooling=false";
		}

		protected override DbConnection CreateConnection()
		{
			return new FbConnection(ConnectionString);
		}
	}
}
