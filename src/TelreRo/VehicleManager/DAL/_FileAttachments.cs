/*
 * Maps the FileAttachments table onto a dOOdads entity for Firebird. Typed and string-form
 * properties read and write the current row through base accessors, addressed by column name.
 * LoadAll and LoadByPrimaryKey pass stored procedure names to base.LoadFromSql. Where and
 * Aggregate hand out parameter objects that register themselves on the entity's Query. FlushData
 * discards both clause objects, so the next access builds fresh ones. Insert, update and delete
 * run stored procedures whose positional parameters are bound to the row's columns.
 */
using System.Collections;
using System.Collections.Specialized;
using System.Data;
using FirebirdSql.Data.FirebirdClient;
using MyGeneration.dOOdads;

namespace TelreRo.VehicleManager.DAL
{
	/// <summary>
	/// Abstract, so a concrete subclass supplies the instance; column access and loading go through
	/// FirebirdSqlEntity members.
	/// </summary>
	public abstract class _FileAttachments : FirebirdSqlEntity
	{
		/// <summary>
		/// The table name serves as both the query source and the mapping name, and dialect 3 is
		/// set for every instance.
		/// </summary>
		public _FileAttachments()
		{
			QuerySource = "FileAttachments";
			MappingName = "FileAttachments";
			Dialect = 3;
		}

		public override void AddNew()
		{
			base.AddNew();
		}

		/// <summary>
		/// The cached Where and Aggregate objects are dropped before the base flush. The next Where
		/// or Aggregate access then builds a new clause with no cached parameters, instead of
		/// handing back parameter objects from before the flush.
		/// </summary>
		public override void FlushData()
		{
			_whereClause = null;
			_aggregateClause = null;
			base.FlushData();
		}

		/// <summary>
		/// Passes a null parameter map, so PL_FILEATTACHMENTS is run with no arguments; the bool
		/// result comes straight from base.LoadFromSql.
		/// </summary>
		public bool LoadAll()
		{
			ListDictionary parameters = null;
			return base.LoadFromSql("PL_FILEATTACHMENTS", parameters);
		}
	
		public virtual bool LoadByPrimaryKey(int FileAttachmentID)
		{
			ListDictionary parameters = new ListDictionary();
			parameters.Add(_FileAttachments.Parameters.FileAttachmentID, FileAttachmentID);
			return base.LoadFromSql("PK_FILEATTACHMENTS", parameters);
		}
	
		#region Parameters

		/// <summary>
		/// Each getter returns a new FbParameter on every read, so a caller can change one (as
		/// GetInsertCommand does with Direction) without affecting any other command. The size
		/// argument is 0 for integer and binary columns and the VarChar length elsewhere: 50 for
		/// RecordType, 255 for FileName and 5 for IsPicture.
		/// </summary>
		protected class Parameters 
		{
			public static FbParameter FileAttachmentID
			{
				get { return new FbParameter("@FileAttachmentID", FbDbType.Integer, 0); }
			}

			public static FbParameter RecordType
			{
				get { return new FbParameter("@RecordType", FbDbType.VarChar, 50); }
			}

			public static FbParameter RecordNumber
			{
				get { return new FbParameter("@RecordNumber", FbDbType.Integer, 0); }
			}

			public static FbParameter FileName
			{
				get { return new FbParameter("@FileName", FbDbType.VarChar, 255); }
			}

			public static FbParameter FileData
			{
				get { return new FbParameter("@FileData", FbDbType.Binary, 0); }
			}

			public static FbParameter IsPicture
			{
				get { return new FbParameter("@IsPicture", FbDbType.VarChar, 5); }
			}
		}	
		#endregion

		#region ColumnNames
		/// <summary>
		/// Column names here are the same strings as the property names, so both lookup tables
		/// below map each of the six names to itself.
		/// </summary>
		public class ColumnNames
		{ 
			public const string FileAttachmentID = "FileAttachmentID";
			public const string RecordType = "RecordType";
			public const string RecordNumber = "RecordNumber";
			public const string FileName = "FileName";
			public const string FileData = "FileData";
			public const string IsPicture = "IsPicture";

			/// <summary>
			/// Builds the lookup table on the first call and reuses it afterwards. A name not among
			/// the six returns null, since a Hashtable yields null for a missing key, and matching
			/// is case-sensitive. For example, ToPropertyName("FileName") gives "FileName", while
			/// "filename" or "Size" give null.
			/// </summary>
			static public string ToPropertyName(string columnName)
			{
				if(ht == null)
				{
					ht = new Hashtable();
					
					ht[FileAttachmentID] = _FileAttachments.PropertyNames.FileAttachmentID;
					ht[RecordType] = _FileAttachments.PropertyNames.RecordType;
					ht[RecordNumber] = _FileAttachments.PropertyNames.RecordNumber;
					ht[FileName] = _FileAttachments.PropertyNames.FileName;
					ht[FileData] = _FileAttachments.PropertyNames.FileData;
					ht[IsPicture] = _FileAttachments.PropertyNames.IsPicture;

				}

				return (string)ht[columnName];
			}

			/// <summary>
			/// Static, so shared by every instance; null until the first ToPropertyName call fills
			/// it.
			/// </summary>
			static private Hashtable ht = null; 
		}
		#endregion

		#region PropertyNames
		public class PropertyNames
		{ 
			public const string FileAttachmentID = "FileAttachmentID";
			public const string RecordType = "RecordType";
			public const string RecordNumber = "RecordNumber";
			public const string FileName = "FileName";
			public const string FileData = "FileData";
			public const string IsPicture = "IsPicture";

			/// <summary>
			/// Reverse of ColumnNames.ToPropertyName, with its own lazily built table; unknown
			/// property names return null.
			/// </summary>
			static public string ToColumnName(string propertyName)
			{
				if(ht == null)
				{
					ht = new Hashtable();
					
					ht[FileAttachmentID] = _FileAttachments.ColumnNames.FileAttachmentID;
					ht[RecordType] = _FileAttachments.ColumnNames.RecordType;
					ht[RecordNumber] = _FileAttachments.ColumnNames.RecordNumber;
					ht[FileName] = _FileAttachments.ColumnNames.FileName;
					ht[FileData] = _FileAttachments.ColumnNames.FileData;
					ht[IsPicture] = _FileAttachments.ColumnNames.IsPicture;

				}

				return (string)ht[propertyName];
			}

			static private Hashtable ht = null; 
		}
		#endregion		

		#region StringPropertyNames
		/// <summary>
		/// Lists the five string-form properties; FileData has no entry because the byte array has
		/// no s_FileData property.
		/// </summary>
		public class StringPropertyNames
		{ 
			public const string FileAttachmentID = "s_FileAttachmentID";
			public const string RecordType = "s_RecordType";
			public const string RecordNumber = "s_RecordNumber";
			public const string FileName = "s_FileName";
			public const string IsPicture = "s_IsPicture";
		}
		#endregion


		#region Properties

		/// <summary>
		/// Each typed accessor reads or writes the current row's column by name through the base
		/// getters and setters; FileData carries the raw bytes as a byte array.
		/// </summary>
		public virtual int FileAttachmentID
		{
			get { return base.Getint(ColumnNames.FileAttachmentID); }
			set { base.Setint(ColumnNames.FileAttachmentID, value); }
		}

		public virtual string RecordType
		{
			get { return base.Getstring(ColumnNames.RecordType); }
			set { base.Setstring(ColumnNames.RecordType, value); }
		}

		public virtual int RecordNumber
		{
			get { return base.Getint(ColumnNames.RecordNumber); }
			set { base.Setint(ColumnNames.RecordNumber, value); }
		}

		public virtual string FileName
		{
			get { return base.Getstring(ColumnNames.FileName); }
			set { base.Setstring(ColumnNames.FileName, value); }
		}

		public virtual byte[] FileData
		{
			get { return base.GetByteArray(ColumnNames.FileData); }
			set { base.SetByteArray(ColumnNames.FileData, value); }
		}

		public virtual string IsPicture
		{
			get { return base.Getstring(ColumnNames.IsPicture); }
			set { base.Setstring(ColumnNames.IsPicture, value); }
		}

		/// <summary>
		/// The string-form properties treat the empty string as database null in both directions.
		/// Reading a null column gives string.Empty, and assigning string.Empty nulls the column.
		/// Any other value is converted by the base AsString setter and stored through the typed
		/// property. Only the exact empty string takes the null path; a null value goes to the
		/// conversion branch.
		/// </summary>
		public virtual string s_FileAttachmentID
		{
			get 
			{ 
				return (this.IsColumnNull(ColumnNames.FileAttachmentID)) ? string.Empty : base.GetintAsString(ColumnNames.FileAttachmentID);
			}
			set
			{ 
				if(string.Empty == value)
					this.SetColumnNull(ColumnNames.FileAttachmentID);
				else 
					this.FileAttachmentID = base.SetintAsString(ColumnNames.FileAttachmentID, value); 
			}
		}

		public virtual string s_RecordType
		{
			get 
			{ 
				return (this.IsColumnNull(ColumnNames.RecordType)) ? string.Empty : base.GetstringAsString(ColumnNames.RecordType);
			}
			set
			{ 
				if(string.Empty == value)
					this.SetColumnNull(ColumnNames.RecordType);
				else 
					this.RecordType = base.SetstringAsString(ColumnNames.RecordType, value); 
			}
		}

		/// <summary>
		/// Example: assigning "42" passes it to SetintAsString and stores the result through
		/// RecordNumber. Assigning "" marks RecordNumber null, after which reading s_RecordNumber
		/// returns "".
		/// </summary>
		public virtual string s_RecordNumber
		{
			get 
			{ 
				return (this.IsColumnNull(ColumnNames.RecordNumber)) ? string.Empty : base.GetintAsString(ColumnNames.RecordNumber);
			}
			set
			{ 
				if(string.Empty == value)
					this.SetColumnNull(ColumnNames.RecordNumber);
				else 
					this.RecordNumber = base.SetintAsString(ColumnNames.RecordNumber, value); 
			}
		}

		public virtual string s_FileName
		{
			get 
			{ 
				return (this.IsColumnNull(ColumnNames.FileName)) ? string.Empty : base.GetstringAsString(ColumnNames.FileName);
			}
			set
			{ 
				if(string.Empty == value)
					this.SetColumnNull(ColumnNames.FileName);
				else 
					this.FileName = base.SetstringAsString(ColumnNames.FileName, value); 
			}
		}

		public virtual string s_IsPicture
		{
			get 
			{ 
				return (this.IsColumnNull(ColumnNames.IsPicture)) ? string.Empty : base.GetstringAsString(ColumnNames.IsPicture);
			}
			set
			{ 
				if(string.Empty == value)
					this.SetColumnNull(ColumnNames.IsPicture);
				else 
					this.IsPicture = base.SetstringAsString(ColumnNames.IsPicture, value); 
			}
		}
		#endregion

		#region Where Clause
		/// <summary>
		/// Holds the entity whose Query receives the filter parameters. The nested tear-off reaches
		/// the private _entity through its clause to register parameters.
		/// </summary>
		public class WhereClause
		{
			public WhereClause(BusinessEntity entity)
			{
				this._entity = entity;
			}
			
			/// <summary>
			/// Created on first use and reused for the life of this clause.
			/// </summary>
			public TearOffWhereParameter TearOff
			{
				get
				{
					if(_tearOff == null)
					{
						_tearOff = new TearOffWhereParameter(this);
					}

					return _tearOff;
				}
			}

			#region WhereParameter TearOff's
			/// <summary>
			/// Every property read here creates a new WhereParameter and adds it to the entity's
			/// Query. Reading the same property twice therefore registers two separate conditions
			/// on that column.
			/// </summary>
			public class TearOffWhereParameter
			{
				public TearOffWhereParameter(WhereClause clause)
				{
					this._clause = clause;
				}
				
		
				public WhereParameter FileAttachmentID
				{
					get
					{
						WhereParameter parm = new WhereParameter(_FileAttachments.ColumnNames.FileAttachmentID, _FileAttachments.Parameters.FileAttachmentID);
						_clause._entity.Query.AddWhereParameter(parm);
						return parm;
					}
				}

				public WhereParameter RecordType
				{
					get
					{
						WhereParameter parm = new WhereParameter(_FileAttachments.ColumnNames.RecordType, _FileAttachments.Parameters.RecordType);
						_clause._entity.Query.AddWhereParameter(parm);
						return parm;
					}
				}

				public WhereParameter RecordNumber
				{
					get
					{
						WhereParameter parm = new WhereParameter(_FileAttachments.ColumnNames.RecordNumber, _FileAttachments.Parameters.RecordNumber);
						_clause._entity.Query.AddWhereParameter(parm);
						return parm;
					}
				}

				public WhereParameter FileName
				{
					get
					{
						WhereParameter parm = new WhereParameter(_FileAttachments.ColumnNames.FileName, _FileAttachments.Parameters.FileName);
						_clause._entity.Query.AddWhereParameter(parm);
						return parm;
					}
				}

				public WhereParameter FileData
				{
					get
					{
						WhereParameter parm = new WhereParameter(_FileAttachments.ColumnNames.FileData, _FileAttachments.Parameters.FileData);
						_clause._entity.Query.AddWhereParameter(parm);
						return parm;
					}
				}

				public WhereParameter IsPicture
				{
					get
					{
						WhereParameter parm = new WhereParameter(_FileAttachments.ColumnNames.IsPicture, _FileAttachments.Parameters.IsPicture);
						_clause._entity.Query.AddWhereParameter(parm);
						return parm;
					}
				}

				private WhereClause _clause;
			}
			#endregion
		
			/// <summary>
			/// These properties cache the first parameter taken from TearOff. Repeated reads return
			/// the same object, which is registered on the Query only once.
			/// </summary>
			public WhereParameter FileAttachmentID
			{
				get 
				{
					if(_FileAttachmentID_W == null)
					{
						_FileAttachmentID_W = TearOff.FileAttachmentID;
					}

					return _FileAttachmentID_W;
				}
			}

			public WhereParameter RecordType
			{
				get 
				{
					if(_RecordType_W == null)
					{
						_RecordType_W = TearOff.RecordType;
					}

					return _RecordType_W;
				}
			}

			public WhereParameter RecordNumber
			{
				get 
				{
					if(_RecordNumber_W == null)
					{
						_RecordNumber_W = TearOff.RecordNumber;
					}

					return _RecordNumber_W;
				}
			}

			public WhereParameter FileName
			{
				get 
				{
					if(_FileName_W == null)
					{
						_FileName_W = TearOff.FileName;
					}

					return _FileName_W;
				}
			}

			public WhereParameter FileData
			{
				get 
				{
					if(_FileData_W == null)
					{
						_FileData_W = TearOff.FileData;
					}

					return _FileData_W;
				}
			}

			public WhereParameter IsPicture
			{
				get 
				{
					if(_IsPicture_W == null)
					{
						_IsPicture_W = TearOff.IsPicture;
					}

					return _IsPicture_W;
				}
			}

			/// <summary>
			/// The cache and the Query's where parameters are cleared together. The next property
			/// read then creates and registers a new parameter, rather than returning one from
			/// before the flush.
			/// </summary>
			public void WhereClauseReset()
			{
				_FileAttachmentID_W = null;
				_RecordType_W = null;
				_RecordNumber_W = null;
				_FileName_W = null;
				_FileData_W = null;
				_IsPicture_W = null;

				this._entity.Query.FlushWhereParameters();
			}

			private WhereParameter _FileAttachmentID_W = null;
			private WhereParameter _RecordType_W = null;
			private WhereParameter _RecordNumber_W = null;
			private WhereParameter _FileName_W = null;
			private WhereParameter _FileData_W = null;
			private WhereParameter _IsPicture_W = null;

			/// <summary>
			/// Set by the constructor; the Where getter passes the outer entity itself.
			/// </summary>
			private BusinessEntity _entity = null;
			private TearOffWhereParameter _tearOff;
		}

		/// <summary>
		/// Created on first access with this entity and kept until FlushData nulls it.
		/// </summary>
		public WhereClause Where
		{
			get
			{
				if(_whereClause == null)
				{
					_whereClause = new WhereClause(this);
				}

				return _whereClause;
			}
		}

		private WhereClause _whereClause = null;
		#endregion

		#region Aggregate Clause
		/// <summary>
		/// Same structure as WhereClause, but parameters go to the Query's aggregate list. TearOff
		/// adds a new AggregateParameter on each read, and the properties below cache the first one
		/// per column.
		/// </summary>
		public class AggregateClause
		{
			public AggregateClause(BusinessEntity entity)
			{
				this._entity = entity;
			}
			
			public TearOffAggregateParameter TearOff
			{
				get
				{
					if(_tearOff == null)
					{
						_tearOff = new TearOffAggregateParameter(this);
					}

					return _tearOff;
				}
			}

			#region AggregateParameter TearOff's
			public class TearOffAggregateParameter
			{
				public TearOffAggregateParameter(AggregateClause clause)
				{
					this._clause = clause;
				}
				
		
				public AggregateParameter FileAttachmentID
				{
					get
					{
						AggregateParameter aggregate = new AggregateParameter(_FileAttachments.ColumnNames.FileAttachmentID, _FileAttachments.Parameters.FileAttachmentID);
						_clause._entity.Query.AddAggregateParameter(aggregate);
						return aggregate;
					}
				}

				public AggregateParameter RecordType
				{
					get
					{
						AggregateParameter aggregate = new AggregateParameter(_FileAttachments.ColumnNames.RecordType, _FileAttachments.Parameters.RecordType);
						_clause._entity.Query.AddAggregateParameter(aggregate);
						return aggregate;
					}
				}

				public AggregateParameter RecordNumber
				{
					get
					{
						AggregateParameter aggregate = new AggregateParameter(_FileAttachments.ColumnNames.RecordNumber, _FileAttachments.Parameters.RecordNumber);
						_clause._entity.Query.AddAggregateParameter(aggregate);
						return aggregate;
					}
				}

				public AggregateParameter FileName
				{
					get
					{
						AggregateParameter aggregate = new AggregateParameter(_FileAttachments.ColumnNames.FileName, _FileAttachments.Parameters.FileName);
						_clause._entity.Query.AddAggregateParameter(aggregate);
						return aggregate;
					}
				}

				public AggregateParameter FileData
				{
					get
					{
						AggregateParameter aggregate = new AggregateParameter(_FileAttachments.ColumnNames.FileData, _FileAttachments.Parameters.FileData);
						_clause._entity.Query.AddAggregateParameter(aggregate);
						return aggregate;
					}
				}

				public AggregateParameter IsPicture
				{
					get
					{
						AggregateParameter aggregate = new AggregateParameter(_FileAttachments.ColumnNames.IsPicture, _FileAttachments.Parameters.IsPicture);
						_clause._entity.Query.AddAggregateParameter(aggregate);
						return aggregate;
					}
				}

				private AggregateClause _clause;
			}
			#endregion
		
			public AggregateParameter FileAttachmentID
			{
				get 
				{
					if(_FileAttachmentID_W == null)
					{
						_FileAttachmentID_W = TearOff.FileAttachmentID;
					}

					return _FileAttachmentID_W;
				}
			}

			public AggregateParameter RecordType
			{
				get 
				{
					if(_RecordType_W == null)
					{
						_RecordType_W = TearOff.RecordType;
					}

					return _RecordType_W;
				}
			}

			public AggregateParameter RecordNumber
			{
				get 
				{
					if(_RecordNumber_W == null)
					{
						_RecordNumber_W = TearOff.RecordNumber;
					}

					return _RecordNumber_W;
				}
			}

			public AggregateParameter FileName
			{
				get 
				{
					if(_FileName_W == null)
					{
						_FileName_W = TearOff.FileName;
					}

					return _FileName_W;
				}
			}

			public AggregateParameter FileData
			{
				get 
				{
					if(_FileData_W == null)
					{
						_FileData_W = TearOff.FileData;
					}

					return _FileData_W;
				}
			}

			public AggregateParameter IsPicture
			{
				get 
				{
					if(_IsPicture_W == null)
					{
						_IsPicture_W = TearOff.IsPicture;
					}

					return _IsPicture_W;
				}
			}

			/// <summary>
			/// Nulls the cached aggregate parameters and flushes the Query's aggregate list, so the
			/// next read registers a new parameter.
			/// </summary>
			public void AggregateClauseReset()
			{
				_FileAttachmentID_W = null;
				_RecordType_W = null;
				_RecordNumber_W = null;
				_FileName_W = null;
				_FileData_W = null;
				_IsPicture_W = null;

				this._entity.Query.FlushAggregateParameters();
			}

			/// <summary>
			/// These fields share the _W suffix of the where fields but hold aggregate parameters.
			/// </summary>
			private AggregateParameter _FileAttachmentID_W = null;
			private AggregateParameter _RecordType_W = null;
			private AggregateParameter _RecordNumber_W = null;
			private AggregateParameter _FileName_W = null;
			private AggregateParameter _FileData_W = null;
			private AggregateParameter _IsPicture_W = null;

			private BusinessEntity _entity = null;
			private TearOffAggregateParameter _tearOff;
		}

		/// <summary>
		/// Built lazily like Where and dropped by FlushData.
		/// </summary>
		public AggregateClause Aggregate
		{
			get
			{
				if(_aggregateClause == null)
				{
					_aggregateClause = new AggregateClause(this);
				}

				return _aggregateClause;
			}
		}

		private AggregateClause _aggregateClause = null;
		#endregion	
	
		/// <summary>
		/// The six placeholders are positional, so CreateParameters must add the parameters in the
		/// procedure's argument order: FileAttachmentID, RecordType, RecordNumber, FileName,
		/// FileData, IsPicture. The key parameter is then switched to InputOutput so the procedure
		/// can pass a key value back through it.
		/// </summary>
		protected override IDbCommand GetInsertCommand()
		{
			FbCommand cmd = new FbCommand();
			cmd.CommandType = CommandType.StoredProcedure;
			cmd.CommandText = "EXECUTE PROCEDURE PI_FILEATTACHMENTS (?,?,?,?,?,?)";
			CreateParameters(cmd);
			// A fresh parameter supplies only its name, "@FileAttachmentID". That name is used to
			// find, in the command's collection, the parameter CreateParameters added.
			cmd.Parameters[_FileAttachments.Parameters.FileAttachmentID.ParameterName].Direction = ParameterDirection.InputOutput;
			return cmd;
		}
		
		/// <summary>
		/// Takes the same six parameters as the insert, but every parameter stays input, so the key
		/// is only sent in.
		/// </summary>
		protected override IDbCommand GetUpdateCommand()
		{
			FbCommand cmd = new FbCommand();
			cmd.CommandType = CommandType.StoredProcedure;
			cmd.CommandText = "EXECUTE PROCEDURE PU_FILEATTACHMENTS (?,?,?,?,?,?)";
			CreateParameters(cmd);
			return cmd;
		}
		
		/// <summary>
		/// Needs only the key, bound to the current row version like the other commands.
		/// </summary>
		protected override IDbCommand GetDeleteCommand()
		{
			FbCommand cmd = new FbCommand();
			cmd.CommandType = CommandType.StoredProcedure;
			cmd.CommandText = "EXECUTE PROCEDURE PD_FILEATTACHMENTS (?)";
			FbParameter p = cmd.Parameters.Add(_FileAttachments.Parameters.FileAttachmentID);
			p.SourceColumn = ColumnNames.FileAttachmentID;
			p.SourceVersion = DataRowVersion.Current;
			return cmd;
		}
		
		/// <summary>
		/// Binds each parameter to its DataRow column through SourceColumn and takes the Current
		/// version, so edited values are sent. Insert and update both rely on this order matching
		/// their placeholders. The returned command is the object passed in, and callers ignore it.
		/// </summary>
		private IDbCommand CreateParameters(FbCommand cmd)
		{
			FbParameter p;
			p = cmd.Parameters.Add(_FileAttachments.Parameters.FileAttachmentID);
			p.SourceColumn = ColumnNames.FileAttachmentID;
			p.SourceVersion = DataRowVersion.Current;
			
			p = cmd.Parameters.Add(_FileAttachments.Parameters.RecordType);
			p.SourceColumn = ColumnNames.RecordType;
			p.SourceVersion = DataRowVersion.Current;
			
			p = cmd.Parameters.Add(_FileAttachments.Parameters.RecordNumber);
			p.SourceColumn = ColumnNames.RecordNumber;
			p.SourceVersion = DataRowVersion.Current;
			
			p = cmd.Parameters.Add(_FileAttachments.Parameters.FileName);
			p.SourceColumn = ColumnNames.FileName;
			p.SourceVersion = DataRowVersion.Current;
			
			p = cmd.Parameters.Add(_FileAttachments.Parameters.FileData);
			p.SourceColumn = ColumnNames.FileData;
			p.SourceVersion = DataRowVersion.Current;
			
			p = cmd.Parameters.Add(_FileAttachments.Parameters.IsPicture);
			p.SourceColumn = ColumnNames.IsPicture;
			p.SourceVersion = DataRowVersion.Current;

			return cmd;
		
		}
	}
}
