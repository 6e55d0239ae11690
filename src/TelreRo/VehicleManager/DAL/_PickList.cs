/*
 * Maps the PickList table, with columns PickListID and PickListName, onto a Firebird-backed
 * dOOdads entity. The entity's typed and string properties sit over the base class's row storage.
 * Rows are loaded through the PL_PICKLIST and PK_PICKLIST procedures and saved through insert,
 * update and delete commands whose parameters are filled from the row's current values. Where and
 * Aggregate lazily build clause objects that cache one parameter per column and register it on the
 * entity's Query, and FlushData drops both clause objects.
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
	public abstract class _PickList : FirebirdSqlEntity
	{
		public _PickList()
		{
			// Both names point at the PickList table, and Dialect 3 selects Firebird SQL dialect
			// 3.
			QuerySource = "PickList";
			MappingName = "PickList";
			Dialect = 3;
		}

		public override void AddNew()
		{
			base.AddNew();
		}

		/// <summary>
		/// Nulling the clause fields makes the next Where or Aggregate read start from a new clause
		/// with empty caches.
		/// </summary>
		public override void FlushData()
		{
			_whereClause = null;
			_aggregateClause = null;
			base.FlushData();
		}

		public bool LoadAll()
		{
			// Calls PL_PICKLIST with no arguments.
			ListDictionary parameters = null;
			return base.LoadFromSql("PL_PICKLIST", parameters);
		}
	
		public virtual bool LoadByPrimaryKey(int PickListID)
		{
			// Calls PK_PICKLIST with a single @PickListID argument holding the id.
			ListDictionary parameters = new ListDictionary();
			parameters.Add(_PickList.Parameters.PickListID, PickListID);
			return base.LoadFromSql("PK_PICKLIST", parameters);
		}
	
		#region Parameters

		protected class Parameters 
		{
			public static FbParameter PickListID
			{
				get { return new FbParameter("@PickListID", FbDbType.Integer, 0); }
			}

			public static FbParameter PickListName
			{
				get { return new FbParameter("@PickListName", FbDbType.VarChar, 50); }
			}
		}	
		#endregion

		#region ColumnNames
		public class ColumnNames
		{ 
			public const string PickListID = "PickListID";
			public const string PickListName = "PickListName";

			/// <summary>
			/// The lookup is built once on first call; any name other than PickListID or
			/// PickListName returns null.
			/// </summary>
			static public string ToPropertyName(string columnName)
			{
				if(ht == null)
				{
					ht = new Hashtable();
					
					ht[PickListID] = _PickList.PropertyNames.PickListID;
					ht[PickListName] = _PickList.PropertyNames.PickListName;

				}

				return (string)ht[columnName];
			}

			static private Hashtable ht = null; 
		}
		#endregion

		#region PropertyNames
		public class PropertyNames
		{ 
			public const string PickListID = "PickListID";
			public const string PickListName = "PickListName";

			/// <summary>
			/// This mirrors ToPropertyName with a separate lazily built table, and an unknown name
			/// likewise returns null.
			/// </summary>
			static public string ToColumnName(string propertyName)
			{
				if(ht == null)
				{
					ht = new Hashtable();
					
					ht[PickListID] = _PickList.ColumnNames.PickListID;
					ht[PickListName] = _PickList.ColumnNames.PickListName;

				}

				return (string)ht[propertyName];
			}

			static private Hashtable ht = null; 
		}
		#endregion		

		#region StringPropertyNames
		public class StringPropertyNames
		{ 
			public const string PickListID = "s_PickListID";
			public const string PickListName = "s_PickListName";
		}
		#endregion


		#region Properties

		public virtual int PickListID
		{
			get { return base.Getint(ColumnNames.PickListID); }
			set { base.Setint(ColumnNames.PickListID, value); }
		}

		public virtual string PickListName
		{
			get { return base.Getstring(ColumnNames.PickListName); }
			set { base.Setstring(ColumnNames.PickListName, value); }
		}

		/// <summary>
		/// "" and a null column map to each other. The getter gives "" when the column is null, and
		/// the setter nulls the column on "". Any other text goes through SetintAsString into
		/// PickListID.
		/// </summary>
		public virtual string s_PickListID
		{
			get 
			{ 
				return (this.IsColumnNull(ColumnNames.PickListID)) ? string.Empty : base.GetintAsString(ColumnNames.PickListID);
			}
			set
			{ 
				if(string.Empty == value)
					this.SetColumnNull(ColumnNames.PickListID);
				else 
					this.PickListID = base.SetintAsString(ColumnNames.PickListID, value); 
			}
		}

		/// <summary>
		/// The same rule holds for the name, so setting "" here stores null rather than an empty
		/// name.
		/// </summary>
		public virtual string s_PickListName
		{
			get 
			{ 
				return (this.IsColumnNull(ColumnNames.PickListName)) ? string.Empty : base.GetstringAsString(ColumnNames.PickListName);
			}
			set
			{ 
				if(string.Empty == value)
					this.SetColumnNull(ColumnNames.PickListName);
				else 
					this.PickListName = base.SetstringAsString(ColumnNames.PickListName, value); 
			}
		}
		#endregion

		#region Where Clause
		/// <summary>
		/// The first read of a column property creates and registers its WhereParameter through
		/// TearOff; later reads reuse the cached one.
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
			/// Every read of these properties registers another WhereParameter, so repeated reads
			/// stack conditions on the same column.
			/// </summary>
			public class TearOffWhereParameter
			{
				public TearOffWhereParameter(WhereClause clause)
				{
					this._clause = clause;
				}
				
		
				public WhereParameter PickListID
				{
					get
					{
						WhereParameter parm = new WhereParameter(_PickList.ColumnNames.PickListID, _PickList.Parameters.PickListID);
						_clause._entity.Query.AddWhereParameter(parm);
						return parm;
					}
				}

				public WhereParameter PickListName
				{
					get
					{
						WhereParameter parm = new WhereParameter(_PickList.ColumnNames.PickListName, _PickList.Parameters.PickListName);
						_clause._entity.Query.AddWhereParameter(parm);
						return parm;
					}
				}

				private WhereClause _clause;
			}
			#endregion
		
			public WhereParameter PickListID
			{
				get 
				{
					if(_PickListID_W == null)
					{
						_PickListID_W = TearOff.PickListID;
					}

					return _PickListID_W;
				}
			}

			public WhereParameter PickListName
			{
				get 
				{
					if(_PickListName_W == null)
					{
						_PickListName_W = TearOff.PickListName;
					}

					return _PickListName_W;
				}
			}

			/// <summary>
			/// Resets the caches and flushes the Query's where parameters together, keeping the two
			/// in step.
			/// </summary>
			public void WhereClauseReset()
			{
				_PickListID_W = null;
				_PickListName_W = null;

				this._entity.Query.FlushWhereParameters();
			}

			private WhereParameter _PickListID_W = null;
			private WhereParameter _PickListName_W = null;

			private BusinessEntity _entity = null;
			private TearOffWhereParameter _tearOff;
		}

		/// <summary>
		/// Created on first access and discarded by FlushData.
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
		/// Uses the same cache-then-register scheme as WhereClause, applied to aggregate
		/// parameters.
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
			/// Each read adds a new aggregate to the Query, unlike the cached properties on
			/// AggregateClause.
			/// </summary>
			public class TearOffAggregateParameter
			{
				public TearOffAggregateParameter(AggregateClause clause)
				{
					this._clause = clause;
				}
				
		
				public AggregateParameter PickListID
				{
					get
					{
						AggregateParameter aggregate = new AggregateParameter(_PickList.ColumnNames.PickListID, _PickList.Parameters.PickListID);
						_clause._entity.Query.AddAggregateParameter(aggregate);
						return aggregate;
					}
				}

				public AggregateParameter PickListName
				{
					get
					{
						AggregateParameter aggregate = new AggregateParameter(_PickList.ColumnNames.PickListName, _PickList.Parameters.PickListName);
						_clause._entity.Query.AddAggregateParameter(aggregate);
						return aggregate;
					}
				}

				private AggregateClause _clause;
			}
			#endregion
		
			public AggregateParameter PickListID
			{
				get 
				{
					if(_PickListID_W == null)
					{
						_PickListID_W = TearOff.PickListID;
					}

					return _PickListID_W;
				}
			}

			public AggregateParameter PickListName
			{
				get 
				{
					if(_PickListName_W == null)
					{
						_PickListName_W = TearOff.PickListName;
					}

					return _PickListName_W;
				}
			}

			/// <summary>
			/// Clears the cached aggregates and flushes them from the Query together.
			/// </summary>
			public void AggregateClauseReset()
			{
				_PickListID_W = null;
				_PickListName_W = null;

				this._entity.Query.FlushAggregateParameters();
			}

			private AggregateParameter _PickListID_W = null;
			private AggregateParameter _PickListName_W = null;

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
			// The two ? placeholders take the id and the name, in the order CreateParameters adds
			// them.
			cmd.CommandText = "EXECUTE PROCEDURE PI_PICKLIST (?,?)";
			CreateParameters(cmd);
			// The id parameter is found by the name of a freshly built @PickListID and made
			// InputOutput, so a value returned by PI_PICKLIST can be written back to the row's
			// PickListID.
			cmd.Parameters[_PickList.Parameters.PickListID.ParameterName].Direction = ParameterDirection.InputOutput;
			return cmd;
		}
		
		protected override IDbCommand GetUpdateCommand()
		{
			FbCommand cmd = new FbCommand();
			cmd.CommandType = CommandType.StoredProcedure;
			// Both parameters are input-only here.
			cmd.CommandText = "EXECUTE PROCEDURE PU_PICKLIST (?,?)";
			CreateParameters(cmd);
			return cmd;
		}
		
		protected override IDbCommand GetDeleteCommand()
		{
			FbCommand cmd = new FbCommand();
			cmd.CommandType = CommandType.StoredProcedure;
			// The delete passes only the current id.
			cmd.CommandText = "EXECUTE PROCEDURE PD_PICKLIST (?)";
			FbParameter p = cmd.Parameters.Add(_PickList.Parameters.PickListID);
			p.SourceColumn = ColumnNames.PickListID;
			p.SourceVersion = DataRowVersion.Current;
			return cmd;
		}
		
		/// <summary>
		/// Binds each parameter to its column's current value and returns the command it was given,
		/// with the parameters added in placeholder order.
		/// </summary>
		private IDbCommand CreateParameters(FbCommand cmd)
		{
			FbParameter p;
			p = cmd.Parameters.Add(_PickList.Parameters.PickListID);
			p.SourceColumn = ColumnNames.PickListID;
			p.SourceVersion = DataRowVersion.Current;
			
			p = cmd.Parameters.Add(_PickList.Parameters.PickListName);
			p.SourceColumn = ColumnNames.PickListName;
			p.SourceVersion = DataRowVersion.Current;

			return cmd;
		
		}
	}
}
