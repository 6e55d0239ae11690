using System;
using System.Data;

namespace TelreRo.Common
{
	#region "Export Data Source Base"

	/// <summary>
	/// Gets the records of one type as a table, to be exported.
	/// </summary>
	public abstract class ExportDataSourceBase
	{
		private string connectionString;
		/// <summary>
		/// Null until a caller sets it. GetData implementations read it to choose which records to
		/// fetch.
		/// </summary>
		private string selectedRecordType;
		/// <summary>
		/// Null until GetData runs or a caller assigns a table. The setter accepts any table,
		/// including null.
		/// </summary>
		private DataTable dataSource;

		/// <summary>
		/// Initializes a new instance of the <see cref="ExportDataSourceBase"/> class.
		/// </summary>
		/// <param name="connectionString">The connection string of the database to export from.</param>
		protected ExportDataSourceBase(string connectionString)
		{
			// Stored as given; only subclasses can read it, through ConnectionString.
			this.connectionString = connectionString;
		}

		/// <summary>
		/// Gets the connection string of the database to export from.
		/// </summary>
		protected string ConnectionString
		{
			get{return this.connectionString;}
		}

		/// <summary>
		/// Gets or sets the type of record to export, e.g. "Vehicles".
		/// </summary>
		public string SelectedRecordType
		{
			get{return this.selectedRecordType;}
			set{this.selectedRecordType = value;}
		}

		/// <summary>
		/// Gets or sets the table that <see cref="GetData"/> filled.
		/// </summary>
		public DataTable DataSource
		{
			get{return this.dataSource;}
			set{this.dataSource = value;}
		}

		/// <summary>
		/// Fills <see cref="DataSource"/> with the records of <see cref="SelectedRecordType"/>.
		/// </summary>
		public abstract void GetData();
	}

	#endregion
}
