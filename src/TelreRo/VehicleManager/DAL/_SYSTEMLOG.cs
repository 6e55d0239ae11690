using System;
using System.Collections;
using System.Collections.Specialized;
using System.Data;
using FirebirdSql.Data.FirebirdClient;
using MyGeneration.dOOdads;

namespace TelreRo.VehicleManager.DAL
{
	public abstract class _SYSTEMLOG : FirebirdSqlEntity
	{
		/// <summary>
		/// Sets the table name used for querying and for mapping before any load or save runs.
		/// </summary>
		public _SYSTEMLOG()
		{
			QuerySource = "SYSTEMLOG";
			MappingName = "SYSTEMLOG";
			Dialect = 3;
		}

		public override void AddNew()
		{
			base.AddNew();
		}

		/// <summary>
		/// Both clause fields are cleared before base.FlushData runs, so the next Where or
		/// Aggregate access builds a new object with empty caches.
		/// </summary>
		public override void FlushData()
		{
			_whereClause = null;
			_aggregateClause = null;
			base.FlushData();
		}

		/// <summary>
		/// PL_SYSTEMLOG is called with a null parameter list because it takes no input, and the
		/// bool comes straight from LoadFromSql.
		/// </summary>
		public bool LoadAll()
		{
			ListDictionary parameters = null;
			return base.LoadFromSql("PL_SYSTEMLOG", parameters);
		}
	
		public virtual bool LoadByPrimaryKey(int SystemLogID)
		{
			ListDictionary parameters = new ListDictionary();
			parameters.Add(_SYSTEMLOG.Parameters.SystemLogID, SystemLogID);
			return base.LoadFromSql("PK_SYSTEMLOG", parameters);
		}
	
		#region Parameters

		/// <summary>
		/// Every getter returns a new FbParameter, so commands and where or aggregate parameters
		/// never share an instance. The third argument is a size: 100 for the short text columns,
		/// 4096 for Message, and 0 for the integer and timestamp.
		/// </summary>
		protected class Parameters 
		{
			public static FbParameter SystemLogID
			{
				get { return new FbParameter("@SystemLogID", FbDbType.Integer, 0); }
			}

			public static FbParameter CreatedDateTime
			{
				// Travels as a Firebird TimeStamp, matching the DateTime property bound to the
				// same column.
				get { return new FbParameter("@CreatedDateTime", FbDbType.TimeStamp, 0); }
			}

			public static FbParameter MachineName
			{
				get { return new FbParameter("@MachineName", FbDbType.VarChar, 100); }
			}

			public static FbParameter MachineUser
			{
				get { return new FbParameter("@MachineUser", FbDbType.VarChar, 100); }
			}

			public static FbParameter AppUser
			{
				get { return new FbParameter("@AppUser", FbDbType.VarChar, 100); }
			}

			public static FbParameter Category
			{
				get { return new FbParameter("@Category", FbDbType.VarChar, 100); }
			}

			public static FbParameter Message
			{
				get { return new FbParameter("@Message", FbDbType.VarChar, 4096); }
			}
		}	
		#endregion

		#region ColumnNames
		public class ColumnNames
		{ 
			public const string SystemLogID = "SystemLogID";
			public const string CreatedDateTime = "CreatedDateTime";
			public const string MachineName = "MachineName";
			public const string MachineUser = "MachineUser";
			public const string AppUser = "AppUser";
			public const string Category = "Category";
			public const string Message = "Message";

			/// <summary>
			/// Fills a seven-entry map on the first call and reuses it afterwards. Each column
			/// constant equals its property constant, so ToPropertyName("Category") gives
			/// "Category", an unknown name gives null, and a null name makes the Hashtable indexer
			/// throw.
			/// </summary>
			static public string ToPropertyName(string columnName)
			{
				if(ht == null)
				{
					ht = new Hashtable();
					
					ht[SystemLogID] = _SYSTEMLOG.PropertyNames.SystemLogID;
					ht[CreatedDateTime] = _SYSTEMLOG.PropertyNames.CreatedDateTime;
					ht[MachineName] = _SYSTEMLOG.PropertyNames.MachineName;
					ht[MachineUser] = _SYSTEMLOG.PropertyNames.MachineUser;
					ht[AppUser] = _SYSTEMLOG.PropertyNames.AppUser;
					ht[Category] = _SYSTEMLOG.PropertyNames.Category;
					ht[Message] = _SYSTEMLOG.PropertyNames.Message;

				}

				return (string)ht[columnName];
			}

			static private Hashtable ht = null; 
		}
		#endregion

		#region PropertyNames
		public class PropertyNames
		{ 
			public const string SystemLogID = "SystemLogID";
			public const string CreatedDateTime = "CreatedDateTime";
			public const string MachineName = "MachineName";
			public const string MachineUser = "MachineUser";
			public const string AppUser = "AppUser";
			public const string Category = "Category";
			public const string Message = "Message";

			/// <summary>
			/// Reverse lookup with its own table, built on first use: known names map to themselves
			/// and unknown names give null.
			/// </summary>
			static public string ToColumnName(string propertyName)
			{
				if(ht == null)
				{
					ht = new Hashtable();
					
					ht[SystemLogID] = _SYSTEMLOG.ColumnNames.SystemLogID;
					ht[CreatedDateTime] = _SYSTEMLOG.ColumnNames.CreatedDateTime;
					ht[MachineName] = _SYSTEMLOG.ColumnNames.MachineName;
					ht[MachineUser] = _SYSTEMLOG.ColumnNames.MachineUser;
					ht[AppUser] = _SYSTEMLOG.ColumnNames.AppUser;
					ht[Category] = _SYSTEMLOG.ColumnNames.Category;
					ht[Message] = _SYSTEMLOG.ColumnNames.Message;

				}

				return (string)ht[propertyName];
			}

			static private Hashtable ht = null; 
		}
		#endregion		

		#region StringPropertyNames
		/// <summary>
		/// Names of the s_ properties, each the property name with an s_ prefix, for binding to the
		/// string forms by name.
		/// </summary>
		public class StringPropertyNames
		{ 
			public const string SystemLogID = "s_SystemLogID";
			public const string CreatedDateTime = "s_CreatedDateTime";
			public const string MachineName = "s_MachineName";
			public const string MachineUser = "s_MachineUser";
			public const string AppUser = "s_AppUser";
			public const string Category = "s_Category";
			public const string Message = "s_Message";
		}
		#endregion


		#region Properties

		public virtual int SystemLogID
		{
			get { return base.Getint(ColumnNames.SystemLogID); }
			set { base.Setint(ColumnNames.SystemLogID, value); }
		}

		public virtual DateTime CreatedDateTime
		{
			get { return base.GetDateTime(ColumnNames.CreatedDateTime); }
			set { base.SetDateTime(ColumnNames.CreatedDateTime, value); }
		}

		public virtual string MachineName
		{
			get { return base.Getstring(ColumnNames.MachineName); }
			set { base.Setstring(ColumnNames.MachineName, value); }
		}

		public virtual string MachineUser
		{
			get { return base.Getstring(ColumnNames.MachineUser); }
			set { base.Setstring(ColumnNames.MachineUser, value); }
		}

		public virtual string AppUser
		{
			get { return base.Getstring(ColumnNames.AppUser); }
			set { base.Setstring(ColumnNames.AppUser, value); }
		}

		public virtual string Category
		{
			get { return base.Getstring(ColumnNames.Category); }
			set { base.Setstring(ColumnNames.Category, value); }
		}

		public virtual string Message
		{
			get { return base.Getstring(ColumnNames.Message); }
			set { base.Setstring(ColumnNames.Message, value); }
		}

		/// <summary>
		/// Empty string and database null stand for each other: a null column reads as "", and
		/// writing "" sets the column null. Any other value, including null because it does not
		/// equal string.Empty, is converted by SetintAsString and stored through the typed
		/// SystemLogID setter.
		/// </summary>
		public virtual string s_SystemLogID
		{
			get 
			{ 
				return (this.IsColumnNull(ColumnNames.SystemLogID)) ? string.Empty : base.GetintAsString(ColumnNames.SystemLogID);
			}
			set
			{ 
				if(string.Empty == value)
					this.SetColumnNull(ColumnNames.SystemLogID);
				else 
					this.SystemLogID = base.SetintAsString(ColumnNames.SystemLogID, value); 
			}
		}

		/// <summary>
		/// The timestamp's text comes from GetDateTimeAsString and goes back through
		/// SetDateTimeAsString; writing "" clears the column instead of parsing a date.
		/// </summary>
		public virtual string s_CreatedDateTime
		{
			get 
			{ 
				return (this.IsColumnNull(ColumnNames.CreatedDateTime)) ? string.Empty : base.GetDateTimeAsString(ColumnNames.CreatedDateTime);
			}
			set
			{ 
				if(string.Empty == value)
					this.SetColumnNull(ColumnNames.CreatedDateTime);
				else 
					this.CreatedDateTime = base.SetDateTimeAsString(ColumnNames.CreatedDateTime, value); 
			}
		}

		/// <summary>
		/// Text columns follow the same rule, so an empty machine name is stored as null and reads
		/// back as "".
		/// </summary>
		public virtual string s_MachineName
		{
			get 
			{ 
				return (this.IsColumnNull(ColumnNames.MachineName)) ? string.Empty : base.GetstringAsString(ColumnNames.MachineName);
			}
			set
			{ 
				if(string.Empty == value)
					this.SetColumnNull(ColumnNames.MachineName);
				else 
					this.MachineName = base.SetstringAsString(ColumnNames.MachineName, value); 
			}
		}

		public virtual string s_MachineUser
		{
			get 
			{ 
				return (this.IsColumnNull(ColumnNames.MachineUser)) ? string.Empty : base.GetstringAsString(ColumnNames.MachineUser);
			}
			set
			{ 
				if(string.Empty == value)
					this.SetColumnNull(ColumnNames.MachineUser);
				else 
					this.MachineUser = base.SetstringAsString(ColumnNames.MachineUser, value); 
			}
		}

		public virtual string s_AppUser
		{
			get 
			{ 
				return (this.IsColumnNull(ColumnNames.AppUser)) ? string.Empty : base.GetstringAsString(ColumnNames.AppUser);
			}
			set
			{ 
				if(string.Empty == value)
					this.SetColumnNull(ColumnNames.AppUser);
				else 
					this.AppUser = base.SetstringAsString(ColumnNames.AppUser, value); 
			}
		}

		public virtual string s_Category
		{
			get 
			{ 
				return (this.IsColumnNull(ColumnNames.Category)) ? string.Empty : base.GetstringAsString(ColumnNames.Category);
			}
			set
			{ 
				if(string.Empty == value)
					this.SetColumnNull(ColumnNames.Category);
				else 
					this.Category = base.SetstringAsString(ColumnNames.Category, value); 
			}
		}

		/// <summary>
		/// The message follows the same rule as the other text columns.
		/// </summary>
		public virtual string s_Message
		{
			get 
			{ 
				return (this.IsColumnNull(ColumnNames.Message)) ? string.Empty : base.GetstringAsString(ColumnNames.Message);
			}
			set
			{ 
				if(string.Empty == value)
					this.SetColumnNull(ColumnNames.Message);
				else 
					this.Message = base.SetstringAsString(ColumnNames.Message, value); 
			}
		}
		#endregion

		#region Where Clause
		/// <summary>
		/// Builds filter conditions on the Query of the entity passed in, keeping one cached
		/// WhereParameter per column.
		/// </summary>
		public class WhereClause
		{
			public WhereClause(BusinessEntity entity)
			{
				this._entity = entity;
			}
			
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
			/// Unlike the cached properties of WhereClause, each getter builds a new WhereParameter
			/// and adds it to the Query. For example, two reads of TearOff.CreatedDateTime add two
			/// conditions on that column, as a date range needs.
			/// </summary>
			public class TearOffWhereParameter
			{
				public TearOffWhereParameter(WhereClause clause)
				{
					this._clause = clause;
				}
				
		
				public WhereParameter SystemLogID
				{
					get
					{
						WhereParameter parm = new WhereParameter(_SYSTEMLOG.ColumnNames.SystemLogID, _SYSTEMLOG.Parameters.SystemLogID);
						_clause._entity.Query.AddWhereParameter(parm);
						return parm;
					}
				}

				public WhereParameter CreatedDateTime
				{
					get
					{
						WhereParameter parm = new WhereParameter(_SYSTEMLOG.ColumnNames.CreatedDateTime, _SYSTEMLOG.Parameters.CreatedDateTime);
						_clause._entity.Query.AddWhereParameter(parm);
						return parm;
					}
				}

				public WhereParameter MachineName
				{
					get
					{
						WhereParameter parm = new WhereParameter(_SYSTEMLOG.ColumnNames.MachineName, _SYSTEMLOG.Parameters.MachineName);
						_clause._entity.Query.AddWhereParameter(parm);
						return parm;
					}
				}

				public WhereParameter MachineUser
				{
					get
					{
						WhereParameter parm = new WhereParameter(_SYSTEMLOG.ColumnNames.MachineUser, _SYSTEMLOG.Parameters.MachineUser);
						_clause._entity.Query.AddWhereParameter(parm);
						return parm;
					}
				}

				public WhereParameter AppUser
				{
					get
					{
						WhereParameter parm = new WhereParameter(_SYSTEMLOG.ColumnNames.AppUser, _SYSTEMLOG.Parameters.AppUser);
						_clause._entity.Query.AddWhereParameter(parm);
						return parm;
					}
				}

				public WhereParameter Category
				{
					get
					{
						WhereParameter parm = new WhereParameter(_SYSTEMLOG.ColumnNames.Category, _SYSTEMLOG.Parameters.Category);
						_clause._entity.Query.AddWhereParameter(parm);
						return parm;
					}
				}

				public WhereParameter Message
				{
					get
					{
						WhereParameter parm = new WhereParameter(_SYSTEMLOG.ColumnNames.Message, _SYSTEMLOG.Parameters.Message);
						_clause._entity.Query.AddWhereParameter(parm);
						return parm;
					}
				}

				private WhereClause _clause;
			}
			#endregion
		
			/// <summary>
			/// The first read registers one condition through TearOff; later reads return the same
			/// object without adding another, until WhereClauseReset runs.
			/// </summary>
			public WhereParameter SystemLogID
			{
				get 
				{
					if(_SystemLogID_W == null)
					{
						_SystemLogID_W = TearOff.SystemLogID;
					}

					return _SystemLogID_W;
				}
			}

			public WhereParameter CreatedDateTime
			{
				get 
				{
					if(_CreatedDateTime_W == null)
					{
						_CreatedDateTime_W = TearOff.CreatedDateTime;
					}

					return _CreatedDateTime_W;
				}
			}

			public WhereParameter MachineName
			{
				get 
				{
					if(_MachineName_W == null)
					{
						_MachineName_W = TearOff.MachineName;
					}

					return _MachineName_W;
				}
			}

			public WhereParameter MachineUser
			{
				get 
				{
					if(_MachineUser_W == null)
					{
						_MachineUser_W = TearOff.MachineUser;
					}

					return _MachineUser_W;
				}
			}

			public WhereParameter AppUser
			{
				get 
				{
					if(_AppUser_W == null)
					{
						_AppUser_W = TearOff.AppUser;
					}

					return _AppUser_W;
				}
			}

			public WhereParameter Category
			{
				get 
				{
					if(_Category_W == null)
					{
						_Category_W = TearOff.Category;
					}

					return _Category_W;
				}
			}

			public WhereParameter Message
			{
				get 
				{
					if(_Message_W == null)
					{
						_Message_W = TearOff.Message;
					}

					return _Message_W;
				}
			}

			/// <summary>
			/// Nulls all seven cached parameters and flushes every where parameter from the Query,
			/// tear-off ones included, so the next read of any property registers a fresh
			/// condition.
			/// </summary>
			public void WhereClauseReset()
			{
				_SystemLogID_W = null;
				_CreatedDateTime_W = null;
				_MachineName_W = null;
				_MachineUser_W = null;
				_AppUser_W = null;
				_Category_W = null;
				_Message_W = null;

				this._entity.Query.FlushWhereParameters();
			}

			private WhereParameter _SystemLogID_W = null;
			private WhereParameter _CreatedDateTime_W = null;
			private WhereParameter _MachineName_W = null;
			private WhereParameter _MachineUser_W = null;
			private WhereParameter _AppUser_W = null;
			private WhereParameter _Category_W = null;
			private WhereParameter _Message_W = null;

			private BusinessEntity _entity = null;
			private TearOffWhereParameter _tearOff;
		}

		/// <summary>
		/// Lazily created with this entity as its owner; FlushData sets the field back to null.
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
		/// Same shape as WhereClause, but for AggregateParameter objects; the cached fields reuse
		/// the _W suffix.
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
			/// <summary>
			/// Each read adds a new AggregateParameter to the Query, so reading TearOff.SystemLogID
			/// twice registers two aggregates on that column.
			/// </summary>
			public class TearOffAggregateParameter
			{
				public TearOffAggregateParameter(AggregateClause clause)
				{
					this._clause = clause;
				}
				
		
				public AggregateParameter SystemLogID
				{
					get
					{
						AggregateParameter aggregate = new AggregateParameter(_SYSTEMLOG.ColumnNames.SystemLogID, _SYSTEMLOG.Parameters.SystemLogID);
						_clause._entity.Query.AddAggregateParameter(aggregate);
						return aggregate;
					}
				}

				public AggregateParameter CreatedDateTime
				{
					get
					{
						AggregateParameter aggregate = new AggregateParameter(_SYSTEMLOG.ColumnNames.CreatedDateTime, _SYSTEMLOG.Parameters.CreatedDateTime);
						_clause._entity.Query.AddAggregateParameter(aggregate);
						return aggregate;
					}
				}

				public AggregateParameter MachineName
				{
					get
					{
						AggregateParameter aggregate = new AggregateParameter(_SYSTEMLOG.ColumnNames.MachineName, _SYSTEMLOG.Parameters.MachineName);
						_clause._entity.Query.AddAggregateParameter(aggregate);
						return aggregate;
					}
				}

				public AggregateParameter MachineUser
				{
					get
					{
						AggregateParameter aggregate = new AggregateParameter(_SYSTEMLOG.ColumnNames.MachineUser, _SYSTEMLOG.Parameters.MachineUser);
						_clause._entity.Query.AddAggregateParameter(aggregate);
						return aggregate;
					}
				}

				public AggregateParameter AppUser
				{
					get
					{
						AggregateParameter aggregate = new AggregateParameter(_SYSTEMLOG.ColumnNames.AppUser, _SYSTEMLOG.Parameters.AppUser);
						_clause._entity.Query.AddAggregateParameter(aggregate);
						return aggregate;
					}
				}

				public AggregateParameter Category
				{
					get
					{
						AggregateParameter aggregate = new AggregateParameter(_SYSTEMLOG.ColumnNames.Category, _SYSTEMLOG.Parameters.Category);
						_clause._entity.Query.AddAggregateParameter(aggregate);
						return aggregate;
					}
				}

				public AggregateParameter Message
				{
					get
					{
						AggregateParameter aggregate = new AggregateParameter(_SYSTEMLOG.ColumnNames.Message, _SYSTEMLOG.Parameters.Message);
						_clause._entity.Query.AddAggregateParameter(aggregate);
						return aggregate;
					}
				}

				private AggregateClause _clause;
			}
			#endregion
		
			/// <summary>
			/// Caches the first tear-off aggregate for the column, so repeated reads add it only
			/// once.
			/// </summary>
			public AggregateParameter SystemLogID
			{
				get 
				{
					if(_SystemLogID_W == null)
					{
						_SystemLogID_W = TearOff.SystemLogID;
					}

					return _SystemLogID_W;
				}
			}

			public AggregateParameter CreatedDateTime
			{
				get 
				{
					if(_CreatedDateTime_W == null)
					{
						_CreatedDateTime_W = TearOff.CreatedDateTime;
					}

					return _CreatedDateTime_W;
				}
			}

			public AggregateParameter MachineName
			{
				get 
				{
					if(_MachineName_W == null)
					{
						_MachineName_W = TearOff.MachineName;
					}

					return _MachineName_W;
				}
			}

			public AggregateParameter MachineUser
			{
				get 
				{
					if(_MachineUser_W == null)
					{
						_MachineUser_W = TearOff.MachineUser;
					}

					return _MachineUser_W;
				}
			}

			public AggregateParameter AppUser
			{
				get 
				{
					if(_AppUser_W == null)
					{
						_AppUser_W = TearOff.AppUser;
					}

					return _AppUser_W;
				}
			}

			public AggregateParameter Category
			{
				get 
				{
					if(_Category_W == null)
					{
						_Category_W = TearOff.Category;
					}

					return _Category_W;
				}
			}

			public AggregateParameter Message
			{
				get 
				{
					if(_Message_W == null)
					{
						_Message_W = TearOff.Message;
					}

					return _Message_W;
				}
			}

			/// <summary>
			/// Clears the seven cached aggregates and flushes all aggregate parameters from the
			/// Query.
			/// </summary>
			public void AggregateClauseReset()
			{
				_SystemLogID_W = null;
				_CreatedDateTime_W = null;
				_MachineName_W = null;
				_MachineUser_W = null;
				_AppUser_W = null;
				_Category_W = null;
				_Message_W = null;

				this._entity.Query.FlushAggregateParameters();
			}

			private AggregateParameter _SystemLogID_W = null;
			private AggregateParameter _CreatedDateTime_W = null;
			private AggregateParameter _MachineName_W = null;
			private AggregateParameter _MachineUser_W = null;
			private AggregateParameter _AppUser_W = null;
			private AggregateParameter _Category_W = null;
			private AggregateParameter _Message_W = null;

			private BusinessEntity _entity = null;
			private TearOffAggregateParameter _tearOff;
		}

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
		/// The seven placeholders match, by position, the seven parameters CreateParameters adds:
		/// key, CreatedDateTime, MachineName, MachineUser, AppUser, Category, Message. Adding a
		/// column means changing both the placeholder count and CreateParameters.
		/// </summary>
		protected override IDbCommand GetInsertCommand()
		{
			FbCommand cmd = new FbCommand();
			cmd.CommandType = CommandType.StoredProcedure;
			cmd.CommandText = "EXECUTE PROCEDURE PI_SYSTEMLOG (?,?,?,?,?,?,?)";
			CreateParameters(cmd);
			// Only the key is made InputOutput, so a value PI_SYSTEMLOG returns for it can flow
			// back through its SourceColumn into the row; the temporary parameter here only
			// supplies the name @SystemLogID used to find the one already added.
			cmd.Parameters[_SYSTEMLOG.Parameters.SystemLogID.ParameterName].Direction = ParameterDirection.InputOutput;
			return cmd;
		}
		
		/// <summary>
		/// Sends the same seven values in the same order as the insert, with the key left at its
		/// default input direction.
		/// </summary>
		protected override IDbCommand GetUpdateCommand()
		{
			FbCommand cmd = new FbCommand();
			cmd.CommandType = CommandType.StoredProcedure;
			cmd.CommandText = "EXECUTE PROCEDURE PU_SYSTEMLOG (?,?,?,?,?,?,?)";
			CreateParameters(cmd);
			return cmd;
		}
		
		/// <summary>
		/// Only the key is bound, from the row's current version, to fill the single placeholder.
		/// </summary>
		protected override IDbCommand GetDeleteCommand()
		{
			FbCommand cmd = new FbCommand();
			cmd.CommandType = CommandType.StoredProcedure;
			cmd.CommandText = "EXECUTE PROCEDURE PD_SYSTEMLOG (?)";
			FbParameter p = cmd.Parameters.Add(_SYSTEMLOG.Parameters.SystemLogID);
			p.SourceColumn = ColumnNames.SystemLogID;
			p.SourceVersion = DataRowVersion.Current;
			return cmd;
		}
		
		/// <summary>
		/// Each Add is followed by binding the parameter to its column and the current row version,
		/// so an adapter reads values from the row being saved. The Add order is what lines the
		/// values up with the positional placeholders, and the same command is returned.
		/// </summary>
		private IDbCommand CreateParameters(FbCommand cmd)
		{
			FbParameter p;
			p = cmd.Parameters.Add(_SYSTEMLOG.Parameters.SystemLogID);
			p.SourceColumn = ColumnNames.SystemLogID;
			p.SourceVersion = DataRowVersion.Current;
			
			p = cmd.Parameters.Add(_SYSTEMLOG.Parameters.CreatedDateTime);
			p.SourceColumn = ColumnNames.CreatedDateTime;
			p.SourceVersion = DataRowVersion.Current;
			
			p = cmd.Parameters.Add(_SYSTEMLOG.Parameters.MachineName);
			p.SourceColumn = ColumnNames.MachineName;
			p.SourceVersion = DataRowVersion.Current;
			
			p = cmd.Parameters.Add(_SYSTEMLOG.Parameters.MachineUser);
			p.SourceColumn = ColumnNames.MachineUser;
			p.SourceVersion = DataRowVersion.Current;
			
			p = cmd.Parameters.Add(_SYSTEMLOG.Parameters.AppUser);
			p.SourceColumn = ColumnNames.AppUser;
			p.SourceVersion = DataRowVersion.Current;
			
			p = cmd.Parameters.Add(_SYSTEMLOG.Parameters.Category);
			p.SourceColumn = ColumnNames.Category;
			p.SourceVersion = DataRowVersion.Current;
			
			// Message is added last, matching the last placeholder of both PI_SYSTEMLOG and
			// PU_SYSTEMLOG.
			p = cmd.Parameters.Add(_SYSTEMLOG.Parameters.Message);
			p.SourceColumn = ColumnNames.Message;
			p.SourceVersion = DataRowVersion.Current;

			return cmd;
		
		}
	}
}
