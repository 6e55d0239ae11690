// Stands in for MyGeneration dOOdads' BusinessEntity: rows in a DataTable with a current row, loaded through stored
// procedures, raw SQL or the entity's Query, and saved through the commands the generated class supplies.
// Only the members the program calls; the work is done with FirebirdSql.Data.FirebirdClient.
using System;
using System.Collections;
using System.Collections.Specialized;
using System.Data;
using FirebirdSql.Data.FirebirdClient;

namespace MyGeneration.dOOdads
{
	public abstract class BusinessEntity
	{
		private DataTable _dataTable;
		private DataRow _dataRow;
		private IEnumerator _enumerator;
		private DynamicQuery _query;

		public virtual string QuerySource { get; set; }
		public virtual string MappingName { get; set; }
		public virtual string ConnectionString { get; set; }

		#region Rows

		protected DataTable DataTable
		{
			get { return _dataTable; }
		}

		protected DataRow DataRow
		{
			get { return _dataRow; }
		}

		public DataView DefaultView
		{
			get { return _dataTable == null ? null : _dataTable.DefaultView; }
		}

		public int RowCount
		{
			get { return _dataTable == null ? 0 : _dataTable.DefaultView.Count; }
		}

		public string Sort
		{
			get { return _dataTable == null ? string.Empty : _dataTable.DefaultView.Sort; }
			set { if (_dataTable != null) { _dataTable.DefaultView.Sort = value; Rewind(); } }
		}

		public string Filter
		{
			get { return _dataTable == null ? string.Empty : _dataTable.DefaultView.RowFilter; }
			set { if (_dataTable != null) { _dataTable.DefaultView.RowFilter = value; Rewind(); } }
		}

		public void Rewind()
		{
			_dataRow = null;
			_enumerator = _dataTable == null ? null : _dataTable.DefaultView.GetEnumerator();	// a copy of the view's rows
			MoveNext();
		}

		public bool MoveNext()
		{
			if (_enumerator == null || !_enumerator.MoveNext())
				return false;
			_dataRow = ((DataRowView)_enumerator.Current).Row;
			return true;
		}

		public virtual void AddNew()
		{
			if (_dataTable == null)
				LoadFromRawSql("SELECT * FROM " + QuoteName(QuerySource) + " WHERE 1 = 0");
			_dataRow = _dataTable.NewRow();
			_dataTable.Rows.Add(_dataRow);
		}

		public virtual void MarkAsDeleted()
		{
			_dataRow.Delete();
		}

		public DataRowState RowState()
		{
			return _dataRow == null ? DataRowState.Detached : _dataRow.RowState;
		}

		public virtual void RejectChanges()
		{
			if (_dataTable != null)
				_dataTable.RejectChanges();
		}

		public virtual void AcceptChanges()
		{
			if (_dataTable != null)
				_dataTable.AcceptChanges();
		}

		public virtual void FlushData()
		{
			_dataTable = null;
			_dataRow = null;
			_enumerator = null;
			_query = null;
		}

		public bool IsColumnNull(string column)
		{
			return _dataRow.IsNull(column);
		}

		public virtual void SetColumnNull(string column)
		{
			_dataRow[column] = DBNull.Value;
		}

		public void SetColumn(string column, object value)
		{
			_dataRow[column] = value;
		}

		#endregion

		#region Typed columns of the current row

		protected string Getstring(string column) { return Convert.ToString(_dataRow[column]); }
		protected int Getint(string column) { return Convert.ToInt32(_dataRow[column]); }
		protected short Getshort(string column) { return Convert.ToInt16(_dataRow[column]); }
		protected long Getlong(string column) { return Convert.ToInt64(_dataRow[column]); }
		protected float Getfloat(string column) { return Convert.ToSingle(_dataRow[column]); }
		protected double Getdouble(string column) { return Convert.ToDouble(_dataRow[column]); }
		protected decimal Getdecimal(string column) { return Convert.ToDecimal(_dataRow[column]); }
		protected DateTime GetDateTime(string column) { return Convert.ToDateTime(_dataRow[column]); }
		protected byte[] GetByteArray(string column) { return _dataRow[column] as byte[]; }

		protected void Setstring(string column, string value) { _dataRow[column] = string.IsNullOrEmpty(value) ? (object)DBNull.Value : value; }
		protected void Setint(string column, int value) { _dataRow[column] = value; }
		protected void Setshort(string column, short value) { _dataRow[column] = value; }
		protected void Setlong(string column, long value) { _dataRow[column] = value; }
		protected void Setfloat(string column, float value) { _dataRow[column] = value; }
		protected void Setdouble(string column, double value) { _dataRow[column] = value; }
		protected void Setdecimal(string column, decimal value) { _dataRow[column] = value; }
		protected void SetDateTime(string column, DateTime value) { _dataRow[column] = value; }
		protected void SetByteArray(string column, byte[] value) { _dataRow[column] = value == null ? (object)DBNull.Value : value; }

		protected string GetstringAsString(string column) { return Getstring(column); }
		protected string GetintAsString(string column) { return Convert.ToString(_dataRow[column]); }
		protected string GetshortAsString(string column) { return Convert.ToString(_dataRow[column]); }
		protected string GetlongAsString(string column) { return Convert.ToString(_dataRow[column]); }
		protected string GetfloatAsString(string column) { return Convert.ToString(_dataRow[column]); }
		protected string GetdoubleAsString(string column) { return Convert.ToString(_dataRow[column]); }
		protected string GetdecimalAsString(string column) { return Convert.ToString(_dataRow[column]); }
		protected string GetDateTimeAsString(string column) { return GetDateTime(column).ToString("MM/dd/yyyy"); }

		// The generated s_ setters assign the value these return to the typed property.
		protected string SetstringAsString(string column, string value) { return value; }
		protected int SetintAsString(string column, string value) { return Convert.ToInt32(value); }
		protected short SetshortAsString(string column, string value) { return Convert.ToInt16(value); }
		protected long SetlongAsString(string column, string value) { return Convert.ToInt64(value); }
		protected float SetfloatAsString(string column, string value) { return Convert.ToSingle(value); }
		protected double SetdoubleAsString(string column, string value) { return Convert.ToDouble(value); }
		protected decimal SetdecimalAsString(string column, string value) { return Convert.ToDecimal(value); }
		protected DateTime SetDateTimeAsString(string column, string value) { return Convert.ToDateTime(value); }

		#endregion

		#region Loading

		public DynamicQuery Query
		{
			get
			{
				if (_query == null)
					_query = new DynamicQuery(this);
				return _query;
			}
		}

		protected bool LoadFromSql(string sp)
		{
			return LoadFromSql(sp, null, CommandType.StoredProcedure);
		}

		protected bool LoadFromSql(string sp, ListDictionary parameters)
		{
			return LoadFromSql(sp, parameters, CommandType.StoredProcedure);
		}

		protected bool LoadFromSql(string sp, ListDictionary parameters, CommandType commandType)
		{
			return Fill(CreateCommand(sp, parameters, commandType));
		}

		protected bool LoadFromRawSql(string rawSql)
		{
			return Fill(new FbCommand(rawSql));
		}

		protected int LoadFromSqlNoExec(string sp, ListDictionary parameters)
		{
			using (FbConnection conn = new FbConnection(ConnectionString))
			{
				FbCommand cmd = CreateCommand(sp, parameters, CommandType.StoredProcedure);
				cmd.Connection = conn;
				conn.Open();
				return cmd.ExecuteNonQuery();
			}
		}

		protected object LoadFromSqlScalar(string sp)
		{
			return LoadFromSqlScalar(sp, null);
		}

		protected object LoadFromSqlScalar(string sp, ListDictionary parameters)
		{
			using (FbConnection conn = new FbConnection(ConnectionString))
			{
				FbCommand cmd = CreateCommand(sp, parameters, CommandType.StoredProcedure);
				cmd.Connection = conn;
				conn.Open();
				return cmd.ExecuteScalar();
			}
		}

		// The keys are FbParameters (given the value) or parameter names.
		private static FbCommand CreateCommand(string text, ListDictionary parameters, CommandType commandType)
		{
			FbCommand cmd = new FbCommand(text);
			cmd.CommandType = commandType;
			if (parameters != null)
			{
				foreach (DictionaryEntry entry in parameters)
				{
					FbParameter p = entry.Key as FbParameter;
					if (p == null)
						p = new FbParameter((string)entry.Key, entry.Value);
					p.Value = entry.Value;
					cmd.Parameters.Add(p);
				}
			}
			return cmd;
		}

		// Runs the query and makes its rows the entity's rows, positioned on the first.
		internal bool Fill(FbCommand cmd)
		{
			DataTable table = new DataTable(MappingName);
			using (FbConnection conn = new FbConnection(ConnectionString))
			{
				cmd.Connection = conn;
				new FbDataAdapter(cmd).Fill(table);
			}
			_dataTable = table;
			Rewind();
			return table.Rows.Count > 0;
		}

		internal virtual string QuoteName(string name)
		{
			return name;
		}

		#endregion

		#region Saving

		/// <summary>
		/// Returns null in this stub, as do the update and delete commands below, whereas dOOdads
		/// declares these abstract so that each generated class must supply them. A generated class
		/// that doesn't override one leaves Save's adapter without that command, and the adapter's
		/// Update then throws once a row needing it is written.
		/// </summary>
		protected virtual IDbCommand GetInsertCommand()
		{
			return null;
		}

		protected virtual IDbCommand GetUpdateCommand()
		{
			return null;
		}

		protected virtual IDbCommand GetDeleteCommand()
		{
			return null;
		}

		// Writes every added, changed and deleted row of the table in one transaction; the key that an insert
		// procedure returns (its InputOutput parameter) goes into the row.
		public virtual void Save()
		{
			if (_dataTable == null || _dataTable.GetChanges() == null)
				return;
			using (FbConnection conn = new FbConnection(ConnectionString))
			{
				conn.Open();
				FbTransaction tx = conn.BeginTransaction();
				try
				{
					FbDataAdapter adapter = new FbDataAdapter();
					adapter.AcceptChangesDuringUpdate = false;
					adapter.InsertCommand = Prepare(GetInsertCommand(), conn, tx, UpdateRowSource.OutputParameters);
					adapter.UpdateCommand = Prepare(GetUpdateCommand(), conn, tx, UpdateRowSource.OutputParameters);
					adapter.DeleteCommand = Prepare(GetDeleteCommand(), conn, tx, UpdateRowSource.None);
					adapter.Update(_dataTable);
					tx.Commit();
				}
				catch
				{
					tx.Rollback();
					throw;
				}
			}
			_dataTable.AcceptChanges();
		}

		private static FbCommand Prepare(IDbCommand cmd, FbConnection conn, FbTransaction tx, UpdateRowSource rowSource)
		{
			if (cmd == null)
				return null;
			cmd.Connection = conn;
			cmd.Transaction = tx;
			cmd.UpdatedRowSource = rowSource;
			return (FbCommand)cmd;
		}

		#endregion
	}
}
