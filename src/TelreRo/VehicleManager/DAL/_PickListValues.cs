/*
 * Maps the PickListValues table onto a Firebird-backed dOOdads entity with three columns:
 * PickListValueID, PickList_ID and DisplayText. The entity exposes each column as a typed property
 * and as a string property that treats "" as database null. Stored procedures load rows, and
 * insert, update and delete commands take parameter values from the current version of the row
 * being saved. Lazily created Where and Aggregate clause objects cache one parameter per column
 * and register it on the entity's Query, and FlushData discards both clause objects.
 */
using System.Collections;
using System.Collections.Specialized;
using System.Data;
using FirebirdSql.Data.FirebirdClient;
using MyGeneration.dOOdads;

namespace TelreRo.VehicleManager.DAL
{
	/// <summary>
	/// Abstract, so only a subclass is instantiated; the subclass inherits the loading, clause and
	/// command plumbing defined here.
	/// </summary>
	public abstract class _PickListValues : FirebirdSqlEntity
	{
		public _PickListValues()
		{
			// Both names point at the PickListValues table, and Dialect 3 selects Firebird SQL
			// dialect 3.
			QuerySource = "PickListValues";
			MappingName = "PickListValues";
			Dialect = 3;
		}

		public override void AddNew()
		{
			base.AddNew();
		}

		/// <summary>
		/// Dropping both clause objects means cached parameters from before the flush are not
		/// handed out again through Where or Aggregate.
		/// </summary>
		public override void FlushData()
		{
			_whereClause = null;
			_aggregateClause = null;
			base.FlushData();
		}

		public bool LoadAll()
		{
			// PL_PICKLISTVALUES is called with no arguments.
			ListDictionary parameters = null;
			return base.LoadFromSql("PL_PICKLISTVALUES", parameters);
		}
	
		public virtual bool LoadByPrimaryKey(int PickListValueID)
		{
			// Loading by key passes only the row's own id, PickListValueID. PickList_ID is not
			// part of this lookup.
			ListDictionary parameters = new ListDictionary();
			parameters.Add(_PickListValues.Parameters.PickListValueID, PickListValueID);
			return base.LoadFromSql("PK_PICKLISTVALUES", parameters);
		}
	
		#region Parameters

		protected class Parameters 
		{
			public static FbParameter PickListValueID
			{
				get { return new FbParameter("@PickListValueID", FbDbType.Integer, 0); }
			}

			public static FbParameter PickList_ID
			{
				get { return new FbParameter("@PickList_ID", FbDbType.Integer, 0); }
			}

			public static FbParameter DisplayText
			{
				get { return new FbParameter("@DisplayText", FbDbType.VarChar, 50); }
			}
		}	
		#endregion

		#region ColumnNames
		public class ColumnNames
		{ 
			public const string PickListValueID = "PickListValueID";
			public const string PickList_ID = "PickList_ID";
			public const string DisplayText = "DisplayText";

			/// <summary>
			/// Builds the column-to-property table on first call; any name outside the three
			/// columns returns null.
			/// </summary>
			static public string ToPropertyName(string columnName)
			{
				if(ht == null)
				{
					ht = new Hashtable();
					
					ht[PickListValueID] = _PickListValues.PropertyNames.PickListValueID;
					ht[PickList_ID] = _PickListValues.PropertyNames.PickList_ID;
					ht[DisplayText] = _PickListValues.PropertyNames.DisplayText;

				}

				return (string)ht[columnName];
			}

			static private Hashtable ht = null; 
		}
		#endregion

		#region PropertyNames
		public class PropertyNames
		{ 
			public const string PickListValueID = "PickListValueID";
			public const string PickList_ID = "PickList_ID";
			public const string DisplayText = "DisplayText";

			/// <summary>
			/// The reverse lookup keeps its own table, built on first use; an unknown property name
			/// returns null.
			/// </summary>
			static public string ToColumnName(string propertyName)
			{
				if(ht == null)
				{
					ht = new Hashtable();
					
					ht[PickListValueID] = _PickListValues.ColumnNames.PickListValueID;
					ht[PickList_ID] = _PickListValues.ColumnNames.PickList_ID;
					ht[DisplayText] = _PickListValues.ColumnNames.DisplayText;

				}

				return (string)ht[propertyName];
			}

			static private Hashtable ht = null; 
		}
		#endregion		

		#region StringPropertyNames
		public class StringPropertyNames
		{ 
			public const string PickListValueID = "s_PickListValueID";
			public const string PickList_ID = "s_PickList_ID";
			public const string DisplayText = "s_DisplayText";
		}
		#endregion


		#region Properties

		/// <summary>
		/// Getint and Setint work on the current row by column name; PickList_ID uses the same
		/// integer helpers as the key.
		/// </summary>
		public virtual int PickListValueID
		{
			get { return base.Getint(ColumnNames.PickListValueID); }
			set { base.Setint(ColumnNames.PickListValueID, value); }
		}

		public virtual int PickList_ID
		{
			get { return base.Getint(ColumnNames.PickList_ID); }
			set { base.Setint(ColumnNames.PickList_ID, value); }
		}

		public virtual string DisplayText
		{
			get { return base.Getstring(ColumnNames.DisplayText); }
			set { base.Setstring(ColumnNames.DisplayText, value); }
		}

		/// <summary>
		/// Only an exact "" clears the column, and a null column reads back as "". Any other value,
		/// including a null reference, is converted by SetintAsString and assigned through
		/// PickListValueID.
		/// </summary>
		public virtual string s_PickListValueID
		{
			get 
			{ 
				return (this.IsColumnNull(ColumnNames.PickListValueID)) ? string.Empty : base.GetintAsString(ColumnNames.PickListValueID);
			}
			set
			{ 
				if(string.Empty == value)
					this.SetColumnNull(ColumnNames.PickListValueID);
				else 
					this.PickListValueID = base.SetintAsString(ColumnNames.PickListValueID, value); 
			}
		}

		/// <summary>
		/// Setting "" here nulls PickList_ID, while any other text is converted through
		/// SetintAsString and stored via the typed setter.
		/// </summary>
		public virtual string s_PickList_ID
		{
			get 
			{ 
				return (this.IsColumnNull(ColumnNames.PickList_ID)) ? string.Empty : base.GetintAsString(ColumnNames.PickList_ID);
			}
			set
			{ 
				if(string.Empty == value)
					this.SetColumnNull(ColumnNames.PickList_ID);
				else 
					this.PickList_ID = base.SetintAsString(ColumnNames.PickList_ID, value); 
			}
		}

		/// <summary>
		/// Because "" always maps to null, a DisplayText set to "" through this property is stored
		/// as null.
		/// </summary>
		public virtual string s_DisplayText
		{
			get 
			{ 
				return (this.IsColumnNull(ColumnNames.DisplayText)) ? string.Empty : base.GetstringAsString(ColumnNames.DisplayText);
			}
			set
			{ 
				if(string.Empty == value)
					this.SetColumnNull(ColumnNames.DisplayText);
				else 
					this.DisplayText = base.SetstringAsString(ColumnNames.DisplayText, value); 
			}
		}
		#endregion

		#region Where Clause
		/// <summary>
		/// The column properties on this class create their WhereParameter once, through TearOff,
		/// and return the cached instance afterwards.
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
			/// These getters create and register a new WhereParameter on every read. Two reads of
			/// TearOff.PickList_ID, for example, add two PickList_ID conditions.
			/// </summary>
			public class TearOffWhereParameter
			{
				public TearOffWhereParameter(WhereClause clause)
				{
					this._clause = clause;
				}
				
		
				public WhereParameter PickListValueID
				{
					get
					{
						WhereParameter parm = new WhereParameter(_PickListValues.ColumnNames.PickListValueID, _PickListValues.Parameters.PickListValueID);
						_clause._entity.Query.AddWhereParameter(parm);
						return parm;
					}
				}

				public WhereParameter PickList_ID
				{
					get
					{
						WhereParameter parm = new WhereParameter(_PickListValues.ColumnNames.PickList_ID, _PickListValues.Parameters.PickList_ID);
						_clause._entity.Query.AddWhereParameter(parm);
						return parm;
					}
				}

				public WhereParameter DisplayText
				{
					get
					{
						WhereParameter parm = new WhereParameter(_PickListValues.ColumnNames.DisplayText, _PickListValues.Parameters.DisplayText);
						_clause._entity.Query.AddWhereParameter(parm);
						return parm;
					}
				}

				private WhereClause _clause;
			}
			#endregion
		
			public WhereParameter PickListValueID
			{
				get 
				{
					if(_PickListValueID_W == null)
					{
						_PickListValueID_W = TearOff.PickListValueID;
					}

					return _PickListValueID_W;
				}
			}

			public WhereParameter PickList_ID
			{
				get 
				{
					if(_PickList_ID_W == null)
					{
						_PickList_ID_W = TearOff.PickList_ID;
					}

					return _PickList_ID_W;
				}
			}

			public WhereParameter DisplayText
			{
				get 
				{
					if(_DisplayText_W == null)
					{
						_DisplayText_W = TearOff.DisplayText;
					}

					return _DisplayText_W;
				}
			}

			/// <summary>
			/// Resetting the caches and flushing the Query together keeps them consistent, so the
			/// next column read registers a single new parameter.
			/// </summary>
			public void WhereClauseReset()
			{
				_PickListValueID_W = null;
				_PickList_ID_W = null;
				_DisplayText_W = null;

				this._entity.Query.FlushWhereParameters();
			}

			private WhereParameter _PickListValueID_W = null;
			private WhereParameter _PickList_ID_W = null;
			private WhereParameter _DisplayText_W = null;

			private BusinessEntity _entity = null;
			private TearOffWhereParameter _tearOff;
		}

		/// <summary>
		/// Builds the clause on first access, bound to this entity, and keeps it until FlushData
		/// clears it.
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
		/// Mirrors WhereClause for aggregates: each column's AggregateParameter is created and
		/// registered once, then reused.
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
			/// Every read adds a new aggregate to the Query, so repeated reads stack aggregates
			/// over the same column.
			/// </summary>
			public class TearOffAggregateParameter
			{
				public TearOffAggregateParameter(AggregateClause clause)
				{
					this._clause = clause;
				}
				
		
				public AggregateParameter PickListValueID
				{
					get
					{
						AggregateParameter aggregate = new AggregateParameter(_PickListValues.ColumnNames.PickListValueID, _PickListValues.Parameters.PickListValueID);
						_clause._entity.Query.AddAggregateParameter(aggregate);
						return aggregate;
					}
				}

				public AggregateParameter PickList_ID
				{
					get
					{
						AggregateParameter aggregate = new AggregateParameter(_PickListValues.ColumnNames.PickList_ID, _PickListValues.Parameters.PickList_ID);
						_clause._entity.Query.AddAggregateParameter(aggregate);
						return aggregate;
					}
				}

				public AggregateParameter DisplayText
				{
					get
					{
						AggregateParameter aggregate = new AggregateParameter(_PickListValues.ColumnNames.DisplayText, _PickListValues.Parameters.DisplayText);
						_clause._entity.Query.AddAggregateParameter(aggregate);
						return aggregate;
					}
				}

				private AggregateClause _clause;
			}
			#endregion
		
			public AggregateParameter PickListValueID
			{
				get 
				{
					if(_PickListValueID_W == null)
					{
						_PickListValueID_W = TearOff.PickListValueID;
					}

					return _PickListValueID_W;
				}
			}

			public AggregateParameter PickList_ID
			{
				get 
				{
					if(_PickList_ID_W == null)
					{
						_PickList_ID_W = TearOff.PickList_ID;
					}

					return _PickList_ID_W;
				}
			}

			public AggregateParameter DisplayText
			{
				get 
				{
					if(_DisplayText_W == null)
					{
						_DisplayText_W = TearOff.DisplayText;
					}

					return _DisplayText_W;
				}
			}

			/// <summary>
			/// Clears the cached aggregates and flushes them from the Query in the same call.
			/// </summary>
			public void AggregateClauseReset()
			{
				_PickListValueID_W = null;
				_PickList_ID_W = null;
				_DisplayText_W = null;

				this._entity.Query.FlushAggregateParameters();
			}

			private AggregateParameter _PickListValueID_W = null;
			private AggregateParameter _PickList_ID_W = null;
			private AggregateParameter _DisplayText_W = null;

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
			// The three ? placeholders match, by position, the order CreateParameters adds the
			// parameters: PickListValueID, PickList_ID, DisplayText.
			cmd.CommandText = "EXECUTE PROCEDURE PI_PICKLISTVALUES (?,?,?)";
			CreateParameters(cmd);
			// The lookup by "@PickListValueID" finds the parameter CreateParameters added. Making
			// it InputOutput lets a value returned by PI_PICKLISTVALUES flow back into the row's
			// PickListValueID.
			cmd.Parameters[_PickListValues.Parameters.PickListValueID.ParameterName].Direction = ParameterDirection.InputOutput;
			return cmd;
		}
		
		protected override IDbCommand GetUpdateCommand()
		{
			FbCommand cmd = new FbCommand();
			cmd.CommandType = CommandType.StoredProcedure;
			// All three parameters remain input-only and carry the row's current values.
			cmd.CommandText = "EXECUTE PROCEDURE PU_PICKLISTVALUES (?,?,?)";
			CreateParameters(cmd);
			return cmd;
		}
		
		protected override IDbCommand GetDeleteCommand()
		{
			FbCommand cmd = new FbCommand();
			cmd.CommandType = CommandType.StoredProcedure;
			// The delete sends only PickListValueID, taken from the current row version.
			cmd.CommandText = "EXECUTE PROCEDURE PD_PICKLISTVALUES (?)";
			FbParameter p = cmd.Parameters.Add(_PickListValues.Parameters.PickListValueID);
			p.SourceColumn = ColumnNames.PickListValueID;
			p.SourceVersion = DataRowVersion.Current;
			return cmd;
		}
		
		/// <summary>
		/// Each parameter is tied to its column through SourceColumn and reads the current row
		/// version. Reordering these Add calls would shift values between the positional
		/// placeholders.
		/// </summary>
		private IDbCommand CreateParameters(FbCommand cmd)
		{
			FbParameter p;
			p = cmd.Parameters.Add(_PickListValues.Parameters.PickListValueID);
			p.SourceColumn = ColumnNames.PickListValueID;
			p.SourceVersion = DataRowVersion.Current;
			
			p = cmd.Parameters.Add(_PickListValues.Parameters.PickList_ID);
			p.SourceColumn = ColumnNames.PickList_ID;
			p.SourceVersion = DataRowVersion.Current;
			
			p = cmd.Parameters.Add(_PickListValues.Parameters.DisplayText);
			p.SourceColumn = ColumnNames.DisplayText;
			p.SourceVersion = DataRowVersion.Current;

			return cmd;
		
		}
	}
}
