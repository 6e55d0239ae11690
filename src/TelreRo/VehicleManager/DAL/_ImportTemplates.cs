/*
 * Maps the ImportTemplates table onto a Firebird-backed dOOdads entity with three columns:
 * ImportTemplateID, TemplateName and RecordType. Values are read and written through typed and
 * string properties over the base class's row storage. Loading goes through named stored
 * procedures, and inserts, updates and deletes run commands built here whose parameters are bound
 * to columns of the row being saved. Nested name tables translate between column and property
 * names. Lazily created WhereClause and AggregateClause objects register filter and aggregate
 * parameters on the entity's Query, and FlushData discards both clause objects so the next access
 * builds fresh ones.
 */
using System.Collections;
using System.Collections.Specialized;
using System.Data;
using FirebirdSql.Data.FirebirdClient;
using MyGeneration.dOOdads;

namespace TelreRo.VehicleManager.DAL
{
	/// <summary>
	/// Abstract, so only a subclass can be instantiated; the subclass inherits the loading, clause
	/// and command plumbing defined here.
	/// </summary>
	public abstract class _ImportTemplates : FirebirdSqlEntity
	{
		public _ImportTemplates()
		{
			// QuerySource and MappingName both name the ImportTemplates table, and Dialect 3
			// selects Firebird's SQL dialect 3 for this entity.
			QuerySource = "ImportTemplates";
			MappingName = "ImportTemplates";
			Dialect = 3;
		}

		public override void AddNew()
		{
			base.AddNew();
		}

		/// <summary>
		/// Dropping the cached clause objects means the next Where or Aggregate access builds a new
		/// clause rather than reusing one that still holds parameters cached before the flush.
		/// </summary>
		public override void FlushData()
		{
			_whereClause = null;
			_aggregateClause = null;
			base.FlushData();
		}

		public bool LoadAll()
		{
			// A null dictionary means PL_IMPORTTEMPLATES is called with no arguments; the bool
			// returned is whatever LoadFromSql reports.
			ListDictionary parameters = null;
			return base.LoadFromSql("PL_IMPORTTEMPLATES", parameters);
		}
	
		public virtual bool LoadByPrimaryKey(int ImportTemplateID)
		{
			// The dictionary key is a freshly built @ImportTemplateID parameter and its value is
			// the id, the only argument PK_IMPORTTEMPLATES receives.
			ListDictionary parameters = new ListDictionary();
			parameters.Add(_ImportTemplates.Parameters.ImportTemplateID, ImportTemplateID);
			return base.LoadFromSql("PK_IMPORTTEMPLATES", parameters);
		}
	
		#region Parameters

		/// <summary>
		/// Each getter builds a new FbParameter on every read, so two commands never share one
		/// instance. The sizes are the declared lengths: 0 for the integer, 100 for TemplateName
		/// and 50 for RecordType.
		/// </summary>
		protected class Parameters 
		{
			public static FbParameter ImportTemplateID
			{
				get { return new FbParameter("@ImportTemplateID", FbDbType.Integer, 0); }
			}

			public static FbParameter TemplateName
			{
				get { return new FbParameter("@TemplateName", FbDbType.VarChar, 100); }
			}

			public static FbParameter RecordType
			{
				get { return new FbParameter("@RecordType", FbDbType.VarChar, 50); }
			}
		}	
		#endregion

		#region ColumnNames
		public class ColumnNames
		{ 
			public const string ImportTemplateID = "ImportTemplateID";
			public const string TemplateName = "TemplateName";
			public const string RecordType = "RecordType";

			/// <summary>
			/// The static table is built on the first call and reused afterwards. A name that is
			/// not one of the three columns has no entry and yields null:
			/// ToPropertyName("TemplateName") gives "TemplateName", while ToPropertyName("Foo")
			/// gives null.
			/// </summary>
			static public string ToPropertyName(string columnName)
			{
				if(ht == null)
				{
					ht = new Hashtable();
					
					ht[ImportTemplateID] = _ImportTemplates.PropertyNames.ImportTemplateID;
					ht[TemplateName] = _ImportTemplates.PropertyNames.TemplateName;
					ht[RecordType] = _ImportTemplates.PropertyNames.RecordType;

				}

				return (string)ht[columnName];
			}

			static private Hashtable ht = null; 
		}
		#endregion

		#region PropertyNames
		public class PropertyNames
		{ 
			public const string ImportTemplateID = "ImportTemplateID";
			public const string TemplateName = "TemplateName";
			public const string RecordType = "RecordType";

			/// <summary>
			/// This is the reverse of ColumnNames.ToPropertyName and keeps its own lazily built
			/// table; an unknown property name returns null.
			/// </summary>
			static public string ToColumnName(string propertyName)
			{
				if(ht == null)
				{
					ht = new Hashtable();
					
					ht[ImportTemplateID] = _ImportTemplates.ColumnNames.ImportTemplateID;
					ht[TemplateName] = _ImportTemplates.ColumnNames.TemplateName;
					ht[RecordType] = _ImportTemplates.ColumnNames.RecordType;

				}

				return (string)ht[propertyName];
			}

			static private Hashtable ht = null; 
		}
		#endregion		

		#region StringPropertyNames
		/// <summary>
		/// These are the names of the s_ properties below, which carry each column as text.
		/// </summary>
		public class StringPropertyNames
		{ 
			public const string ImportTemplateID = "s_ImportTemplateID";
			public const string TemplateName = "s_TemplateName";
			public const string RecordType = "s_RecordType";
		}
		#endregion


		#region Properties

		/// <summary>
		/// The typed accessors read and write the column in the current row through the base
		/// class's Getint and Setstring helpers, keyed by the ColumnNames constant.
		/// </summary>
		public virtual int ImportTemplateID
		{
			get { return base.Getint(ColumnNames.ImportTemplateID); }
			set { base.Setint(ColumnNames.ImportTemplateID, value); }
		}

		public virtual string TemplateName
		{
			get { return base.Getstring(ColumnNames.TemplateName); }
			set { base.Setstring(ColumnNames.TemplateName, value); }
		}

		public virtual string RecordType
		{
			get { return base.Getstring(ColumnNames.RecordType); }
			set { base.Setstring(ColumnNames.RecordType, value); }
		}

		/// <summary>
		/// An exact empty string is the text form of a database null in both directions. The getter
		/// returns string.Empty for a null column, and the setter nulls the column for "". Any
		/// other value, including a null reference, is converted by SetintAsString and stored
		/// through ImportTemplateID.
		/// </summary>
		public virtual string s_ImportTemplateID
		{
			get 
			{ 
				return (this.IsColumnNull(ColumnNames.ImportTemplateID)) ? string.Empty : base.GetintAsString(ColumnNames.ImportTemplateID);
			}
			set
			{ 
				if(string.Empty == value)
					this.SetColumnNull(ColumnNames.ImportTemplateID);
				else 
					this.ImportTemplateID = base.SetintAsString(ColumnNames.ImportTemplateID, value); 
			}
		}

		/// <summary>
		/// The same ""-to-null rule applies, so an empty TemplateName written through this property
		/// is stored as null rather than as an empty string.
		/// </summary>
		public virtual string s_TemplateName
		{
			get 
			{ 
				return (this.IsColumnNull(ColumnNames.TemplateName)) ? string.Empty : base.GetstringAsString(ColumnNames.TemplateName);
			}
			set
			{ 
				if(string.Empty == value)
					this.SetColumnNull(ColumnNames.TemplateName);
				else 
					this.TemplateName = base.SetstringAsString(ColumnNames.TemplateName, value); 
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
		#endregion

		#region Where Clause
		/// <summary>
		/// Holds at most one cached WhereParameter per column for a single entity. The first read
		/// of a column property creates it through TearOff, which also registers it on the entity's
		/// Query, and later reads return that same object.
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
			/// Unlike the cached properties on WhereClause, every getter here creates and registers
			/// a new WhereParameter. Reading TearOff.TemplateName twice therefore adds two
			/// TemplateName conditions to the query.
			/// </summary>
			public class TearOffWhereParameter
			{
				public TearOffWhereParameter(WhereClause clause)
				{
					this._clause = clause;
				}
				
		
				public WhereParameter ImportTemplateID
				{
					get
					{
						WhereParameter parm = new WhereParameter(_ImportTemplates.ColumnNames.ImportTemplateID, _ImportTemplates.Parameters.ImportTemplateID);
						_clause._entity.Query.AddWhereParameter(parm);
						return parm;
					}
				}

				public WhereParameter TemplateName
				{
					get
					{
						WhereParameter parm = new WhereParameter(_ImportTemplates.ColumnNames.TemplateName, _ImportTemplates.Parameters.TemplateName);
						_clause._entity.Query.AddWhereParameter(parm);
						return parm;
					}
				}

				public WhereParameter RecordType
				{
					get
					{
						WhereParameter parm = new WhereParameter(_ImportTemplates.ColumnNames.RecordType, _ImportTemplates.Parameters.RecordType);
						_clause._entity.Query.AddWhereParameter(parm);
						return parm;
					}
				}

				private WhereClause _clause;
			}
			#endregion
		
			public WhereParameter ImportTemplateID
			{
				get 
				{
					if(_ImportTemplateID_W == null)
					{
						_ImportTemplateID_W = TearOff.ImportTemplateID;
					}

					return _ImportTemplateID_W;
				}
			}

			public WhereParameter TemplateName
			{
				get 
				{
					if(_TemplateName_W == null)
					{
						_TemplateName_W = TearOff.TemplateName;
					}

					return _TemplateName_W;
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

			/// <summary>
			/// Both steps are needed. Clearing only the caches would leave the old parameters
			/// registered in the Query, and flushing only the Query would leave the caches pointing
			/// at parameters it no longer holds. Doing both makes the next property read register
			/// afresh.
			/// </summary>
			public void WhereClauseReset()
			{
				_ImportTemplateID_W = null;
				_TemplateName_W = null;
				_RecordType_W = null;

				this._entity.Query.FlushWhereParameters();
			}

			private WhereParameter _ImportTemplateID_W = null;
			private WhereParameter _TemplateName_W = null;
			private WhereParameter _RecordType_W = null;

			private BusinessEntity _entity = null;
			private TearOffWhereParameter _tearOff;
		}

		/// <summary>
		/// Creates one WhereClause per entity on first use, tied to this entity's Query; FlushData
		/// sets it back to null.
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
		/// Uses the same caching scheme as WhereClause, but for AggregateParameter objects
		/// registered with AddAggregateParameter.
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
			/// Each getter adds a new aggregate on every read, so two reads of
			/// TearOff.ImportTemplateID add two aggregates over that column.
			/// </summary>
			public class TearOffAggregateParameter
			{
				public TearOffAggregateParameter(AggregateClause clause)
				{
					this._clause = clause;
				}
				
		
				public AggregateParameter ImportTemplateID
				{
					get
					{
						AggregateParameter aggregate = new AggregateParameter(_ImportTemplates.ColumnNames.ImportTemplateID, _ImportTemplates.Parameters.ImportTemplateID);
						_clause._entity.Query.AddAggregateParameter(aggregate);
						return aggregate;
					}
				}

				public AggregateParameter TemplateName
				{
					get
					{
						AggregateParameter aggregate = new AggregateParameter(_ImportTemplates.ColumnNames.TemplateName, _ImportTemplates.Parameters.TemplateName);
						_clause._entity.Query.AddAggregateParameter(aggregate);
						return aggregate;
					}
				}

				public AggregateParameter RecordType
				{
					get
					{
						AggregateParameter aggregate = new AggregateParameter(_ImportTemplates.ColumnNames.RecordType, _ImportTemplates.Parameters.RecordType);
						_clause._entity.Query.AddAggregateParameter(aggregate);
						return aggregate;
					}
				}

				private AggregateClause _clause;
			}
			#endregion
		
			public AggregateParameter ImportTemplateID
			{
				get 
				{
					if(_ImportTemplateID_W == null)
					{
						_ImportTemplateID_W = TearOff.ImportTemplateID;
					}

					return _ImportTemplateID_W;
				}
			}

			public AggregateParameter TemplateName
			{
				get 
				{
					if(_TemplateName_W == null)
					{
						_TemplateName_W = TearOff.TemplateName;
					}

					return _TemplateName_W;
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

			/// <summary>
			/// Clears the cached aggregates and flushes them from the Query together, so the next
			/// read registers a new aggregate.
			/// </summary>
			public void AggregateClauseReset()
			{
				_ImportTemplateID_W = null;
				_TemplateName_W = null;
				_RecordType_W = null;

				this._entity.Query.FlushAggregateParameters();
			}

			private AggregateParameter _ImportTemplateID_W = null;
			private AggregateParameter _TemplateName_W = null;
			private AggregateParameter _RecordType_W = null;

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
	
		protected override IDbCommand GetInsertCommand()
		{
			FbCommand cmd = new FbCommand();
			cmd.CommandType = CommandType.StoredProcedure;
			// The three ? placeholders are bound by position, in the order CreateParameters adds
			// them: id, TemplateName, then RecordType.
			cmd.CommandText = "EXECUTE PROCEDURE PI_IMPORTTEMPLATES (?,?,?)";
			CreateParameters(cmd);
			// A throwaway FbParameter supplies the name "@ImportTemplateID" for the lookup. Making
			// that parameter InputOutput lets a value the procedure returns flow back through its
			// source column into the row.
			cmd.Parameters[_ImportTemplates.Parameters.ImportTemplateID.ParameterName].Direction = ParameterDirection.InputOutput;
			return cmd;
		}
		
		protected override IDbCommand GetUpdateCommand()
		{
			FbCommand cmd = new FbCommand();
			cmd.CommandType = CommandType.StoredProcedure;
			// Unlike the insert, every parameter here stays input-only and carries the row's
			// current values.
			cmd.CommandText = "EXECUTE PROCEDURE PU_IMPORTTEMPLATES (?,?,?)";
			CreateParameters(cmd);
			return cmd;
		}
		
		protected override IDbCommand GetDeleteCommand()
		{
			FbCommand cmd = new FbCommand();
			cmd.CommandType = CommandType.StoredProcedure;
			// The delete binds only the id, taken from the current version of the row.
			cmd.CommandText = "EXECUTE PROCEDURE PD_IMPORTTEMPLATES (?)";
			FbParameter p = cmd.Parameters.Add(_ImportTemplates.Parameters.ImportTemplateID);
			p.SourceColumn = ColumnNames.ImportTemplateID;
			p.SourceVersion = DataRowVersion.Current;
			return cmd;
		}
		
		/// <summary>
		/// SourceColumn together with DataRowVersion.Current tells ADO.NET to fill each parameter
		/// from that column's current value in the row being saved. The order of the Add calls is
		/// the positional order the procedures rely on.
		/// </summary>
		private IDbCommand CreateParameters(FbCommand cmd)
		{
			FbParameter p;
			p = cmd.Parameters.Add(_ImportTemplates.Parameters.ImportTemplateID);
			p.SourceColumn = ColumnNames.ImportTemplateID;
			p.SourceVersion = DataRowVersion.Current;
			
			p = cmd.Parameters.Add(_ImportTemplates.Parameters.TemplateName);
			p.SourceColumn = ColumnNames.TemplateName;
			p.SourceVersion = DataRowVersion.Current;
			
			p = cmd.Parameters.Add(_ImportTemplates.Parameters.RecordType);
			p.SourceColumn = ColumnNames.RecordType;
			p.SourceVersion = DataRowVersion.Current;

			return cmd;
		
		}
	}
}
