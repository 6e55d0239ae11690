// Stand-in for Database of Microsoft Enterprise Library 1.x (Data Access Application Block), which no registry serves:
// runs commands through ADO.NET, with only the members the program calls. A subclass supplies the provider's connection.
using System.Data;
using System.Data.Common;

namespace Microsoft.Practices.EnterpriseLibrary.Data
{
	/// <summary>
	/// A database reached through one ADO.NET provider; every call opens its own connection.
	/// </summary>
	public abstract class Database
	{
		/// <summary>
		/// Creates a new, closed connection to this database.
		/// </summary>
		protected abstract DbConnection CreateConnection();

		/// <summary>
		/// Creates a command that calls a stored procedure.
		/// </summary>
		public DBCommandWrapper GetStoredProcCommandWrapper(string storedProcedureName)
		{
			return CreateCommandWrapper(CommandType.StoredProcedure, storedProcedureName);
		}

		/// <summary>
		/// Creates a command that runs a SQL statement.
		/// </summary>
		public DBCommandWrapper GetSqlStringCommandWrapper(string query)
		{
			return CreateCommandWrapper(CommandType.Text, query);
		}

		/// <summary>
		/// Runs the command and returns what it selects as a data set (one table per result).
		/// </summary>
		public DataSet ExecuteDataSet(DBCommandWrapper command)
		{
			using (DbConnection connection = CreateConnection())
			{
				command.Command.Connection = connection;
				DbDataAdapter adapter = DbProviderFactories.GetFactory(connection).CreateDataAdapter();
				adapter.SelectCommand = command.Command;
				DataSet dataSet = new DataSet();
				adapter.Fill(dataSet);
				return dataSet;
			}
		}

		/// <summary>
		/// Runs the command and returns the number of rows it affected.
		/// </summary>
		public int ExecuteNonQuery(DBCommandWrapper command)
		{
			using (DbConnection connection = Open(command))
			{
				return command.Command.ExecuteNonQuery();
			}
		}

		/// <summary>
		/// Runs the command and returns a reader over its result; closing the reader closes the connection.
		/// </summary>
		public IDataReader ExecuteReader(DBCommandWrapper command)
		{
			Open(command);
			return command.Command.ExecuteReader(CommandBehavior.CloseConnection);
		}

		/// <summary>
		/// Runs the command and returns the first column of the first row (of a procedure: its first output).
		/// </summary>
		public object ExecuteScalar(DBCommandWrapper command)
		{
			using (DbConnection connection = Open(command))
			{
				return command.Command.ExecuteScalar();
			}
		}

		/// <summary>
		/// Runs a command given by its type and text and returns the first column of the first row.
		/// </summary>
		public object ExecuteScalar(CommandType commandType, string commandText)
		{
			return ExecuteScalar(CreateCommandWrapper(commandType, commandText));
		}

		private DBCommandWrapper CreateCommandWrapper(CommandType commandType, string commandText)
		{
			DbCommand command = CreateConnection().CreateCommand();
			command.CommandType = commandType;
			command.CommandText = commandText;
			return new DBCommandWrapper(command);
		}

		private DbConnection Open(DBCommandWrapper command)
		{
			DbConnection connection = CreateConnection();
			command.Command.Connection = connection;
			connection.Open();
			return connection;
		}
	}
}
