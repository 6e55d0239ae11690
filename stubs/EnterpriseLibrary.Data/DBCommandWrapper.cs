// Stand-in for DBCommandWrapper of Microsoft Enterprise Library 1.x (Data Access Application Block), which no registry
// serves: a command and its parameters, with only the members the program calls.
using System;
using System.Data;
using System.Data.Common;

namespace Microsoft.Practices.EnterpriseLibrary.Data
{
	/// <summary>
	/// A command built by a <see cref="Database"/>, to which the caller adds its parameters.
	/// </summary>
	public class DBCommandWrapper
	{
		private DbCommand command;

		internal DBCommandWrapper(DbCommand command)
		{
			this.command = command;
		}

		internal DbCommand Command
		{
			get { return command; }
		}

		/// <summary>
		/// Adds an input parameter; a null value is sent as a database null.
		/// </summary>
		public void AddInParameter(string name, DbType dbType, object value)
		{
			DbParameter parameter = AddParameter(name, dbType, ParameterDirection.Input);
			parameter.Value = value ?? DBNull.Value;
		}

		/// <summary>
		/// Adds an output parameter, filled when the command has run.
		/// </summary>
		public void AddOutParameter(string name, DbType dbType, int size)
		{
			AddParameter(name, dbType, ParameterDirection.Output).Size = size;
		}

		/// <summary>
		/// Gets the value of a parameter (of an output parameter once the command has run).
		/// </summary>
		public object GetParameterValue(string name)
		{
			return command.Parameters[name].Value;
		}

		private DbParameter AddParameter(string name, DbType dbType, ParameterDirection direction)
		{
			DbParameter parameter = command.CreateParameter();
			parameter.ParameterName = name;
			parameter.DbType = dbType;
			parameter.Direction = direction;
			command.Parameters.Add(parameter);
			return parameter;
		}
	}
}
