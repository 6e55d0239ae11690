/*
 * Maps rows of the VEHICLEPART table, which holds a VEHICLE_ID and a PART_ID under an integer key
 * VEHICLEPARTID, onto a dOOdads entity for Firebird. Loads run the PL_VEHICLEPART and
 * PK_VEHICLEPART stored procedures. Inserts, updates and deletes are commands that call the PI_,
 * PU_ and PD_ procedures, with parameters bound to the row's columns. Typed int properties and
 * string twins read and write the current row, and an empty string stands for NULL. Lazily created
 * Where and Aggregate objects add parameters to the entity's Query for dynamic queries, and
 * FlushData discards them.
 */
using System;
using System.Data;
using System.Collections;
using System.Collections.Specialized;
using MyGeneration.dOOdads;
using FirebirdSql.Data.FirebirdClient;

namespace TelreRo.VehicleManager.DAL
{
	public abstract class _VEHICLEPART : FirebirdSqlEntity
	{
		public _VEHICLEPART()
		{
			this.QuerySource = "VEHICLEPART";
			this.MappingName = "VEHICLEPART";
			// Selects Firebird SQL dialect 3 for the statements this entity builds.
			this.Dialect = 3;
		}
		
		public override void AddNew()
		{
			base.AddNew();
		}
		
		public override void FlushData()
		{
			// Dropping the cached clause objects makes the next Where or Aggregate access build
			// fresh ones, so no cached parameter outlives the flushed data.
			_whereClause = null;
			_aggregateClause = null;
			base.FlushData();
		}

		#region Parameters
		
		/// <summary>
		/// Each getter builds a new FbParameter on every call, so commands and where or aggregate
		/// parameters never share one parameter object.
		/// </summary>
		protected class Parameters
		{
			public static FbParameter VEHICLEPARTID
			{
				get
				{
					return new FbParameter("@VEHICLEPARTID", FbDbType.Integer, 0);
				}
			}
			
			public static FbParameter VEHICLE_ID
			{
				get
				{
					return new FbParameter("@VEHICLE_ID", FbDbType.Integer, 0);
				}
			}
			
			public static FbParameter PART_ID
			{
				get
				{
					return new FbParameter("@PART_ID", FbDbType.Integer, 0);
				}
			}
		}
		#endregion

		#region LoadAll Methods	

		public bool LoadAll()
		{
            ListDictionary parameters = null;
			// A null parameter list runs the procedure with no arguments; the bool result comes
			// straight from the base loader.
			return base.LoadFromSql("PL_VEHICLEPART", parameters);
		}

		
		#endregion
		
		#region LoadByPrimaryKey Methods

		public virtual bool LoadByPrimaryKey(int VEHICLEPARTID)
		{
			ListDictionary parameters = new ListDictionary();
			// The key is the only argument, keyed by the @VEHICLEPARTID parameter object.
			parameters.Add(_VEHICLEPART.Parameters.VEHICLEPARTID, VEHICLEPARTID);

			return base.LoadFromSql("PK_VEHICLEPART", parameters);
		}
		#endregion
		
		#region Properties
		
		public virtual int VEHICLEPARTID
		{
			get
			{
				return base.Getint("VEHICLEPARTID");
			}
			set
			{
				base.Setint("VEHICLEPARTID", value);
			}
		}
		
		public virtual int VEHICLE_ID
		{
			get
			{
				return base.Getint("VEHICLE_ID");
			}
			set
			{
				base.Setint("VEHICLE_ID", value);
			}
		}
		
		public virtual int PART_ID
		{
			get
			{
				return base.Getint("PART_ID");
			}
			set
			{
				base.Setint("PART_ID", value);
			}
		}
		
		#endregion
		
		#region String Properties

		public virtual string s_VEHICLEPARTID
		{
			get
			{
				return this.IsColumnNull("VEHICLEPARTID") ? string.Empty : base.GetintAsString("VEHICLEPARTID");
			}
			set
			{
				// An empty string stores NULL in the column rather than being parsed, mirroring
				// the getter, which returns an empty string for NULL.
				if(string.Empty == value)
					this.SetColumnNull("VEHICLEPARTID");
				else
					this.VEHICLEPARTID = base.SetintAsString("VEHICLEPARTID", value);
			}
		}
		
		public virtual string s_VEHICLE_ID
		{
			get
			{
				return this.IsColumnNull("VEHICLE_ID") ? string.Empty : base.GetintAsString("VEHICLE_ID");
			}
			set
			{
				if(string.Empty == value)
					this.SetColumnNull("VEHICLE_ID");
				else
					this.VEHICLE_ID = base.SetintAsString("VEHICLE_ID", value);
			}
		}
		
		public virtual string s_PART_ID
		{
			get
			{
				return this.IsColumnNull("PART_ID") ? string.Empty : base.GetintAsString("PART_ID");
			}
			set
			{
				if(string.Empty == value)
					this.SetColumnNull("PART_ID");
				else
					this.PART_ID = base.SetintAsString("PART_ID", value);
			}
		}
		

		#endregion
		
		#region Where Clause
		/// <summary>
		/// Typed entry point for filter conditions on this table's three columns, each tied to the
		/// entity passed in.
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
					// One tear-off object is created per clause and reused for every cached
					// property below.
					if(_tearOff == null)
					{
						_tearOff = new TearOffWhereParameter(this);
					}

					return _tearOff;
				}
			}
			
			public WhereParameter VEHICLEPARTID
			{
				get
				{
					// The first access adds a parameter to the query and caches it, so later
					// accesses to Where.VEHICLEPARTID return the same condition instead of adding
					// another.
					if(_VEHICLEPARTID_W == null)
					{
						_VEHICLEPARTID_W = TearOff.VEHICLEPARTID;
					}

					return _VEHICLEPARTID_W;
				}
			}		
			
			public WhereParameter VEHICLE_ID
			{
				get
				{
					if(_VEHICLE_ID_W == null)
					{
						_VEHICLE_ID_W = TearOff.VEHICLE_ID;
					}

					return _VEHICLE_ID_W;
				}
			}		
			
			public WhereParameter PART_ID
			{
				get
				{
					if(_PART_ID_W == null)
					{
						_PART_ID_W = TearOff.PART_ID;
					}

					return _PART_ID_W;
				}
			}		
			
			private WhereParameter _VEHICLEPARTID_W = null;
			private WhereParameter _VEHICLE_ID_W = null;
			private WhereParameter _PART_ID_W = null;
	
			/// <summary>
			/// Clears the cached parameters and empties the query's where list together; clearing
			/// only one would leave cached objects that are no longer in the query, or query
			/// entries no longer reachable here.
			/// </summary>
			public void WhereClauseReset()
			{
				_VEHICLEPARTID_W = null;
				_VEHICLE_ID_W = null;
				_PART_ID_W = null;
				this._entity.Query.FlushWhereParameters();
			}
			
			private BusinessEntity _entity;
			private TearOffWhereParameter _tearOff;	
			
			/// <summary>
			/// Unlike the cached properties on WhereClause, every property read here adds a new
			/// WhereParameter, so two reads of TearOff.VEHICLE_ID give two separate conditions on
			/// the same column.
			/// </summary>
			public class TearOffWhereParameter
			{
				public TearOffWhereParameter(WhereClause clause)
				{
					this._clause = clause;
				}
				
				
				public WhereParameter VEHICLEPARTID
				{
					get
					{
						WhereParameter VEHICLEPARTID = new WhereParameter("VEHICLEPARTID", _VEHICLEPART.Parameters.VEHICLEPARTID);
						// Registration happens inside the getter, so merely reading the property
						// changes the query.
						this._clause._entity.Query.AddWhereParameter(VEHICLEPARTID);
						return VEHICLEPARTID;
					}
				}
				
				public WhereParameter VEHICLE_ID
				{
					get
					{
						WhereParameter VEHICLE_ID = new WhereParameter("VEHICLE_ID", _VEHICLEPART.Parameters.VEHICLE_ID);
						this._clause._entity.Query.AddWhereParameter(VEHICLE_ID);
						return VEHICLE_ID;
					}
				}
				
				public WhereParameter PART_ID
				{
					get
					{
						WhereParameter PART_ID = new WhereParameter("PART_ID", _VEHICLEPART.Parameters.PART_ID);
						this._clause._entity.Query.AddWhereParameter(PART_ID);
						return PART_ID;
					}
				}
				
				private WhereClause _clause;
			}
		}
		#endregion

		#region Aggregate Clause
		/// <summary>
		/// Same pattern as WhereClause but for aggregate parameters: cached properties add once,
		/// tear-off properties add on every read.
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
		
			public AggregateParameter VEHICLEPARTID
			{
				get	
				{
					if(_VEHICLEPARTID_W == null)
					{
						_VEHICLEPARTID_W = TearOff.VEHICLEPARTID;
					}

					return _VEHICLEPARTID_W;
				}
			}
		
			public AggregateParameter VEHICLE_ID
			{
				get	
				{
					if(_VEHICLE_ID_W == null)
					{
						_VEHICLE_ID_W = TearOff.VEHICLE_ID;
					}

					return _VEHICLE_ID_W;
				}
			}
		
			public AggregateParameter PART_ID
			{
				get	
				{
					if(_PART_ID_W == null)
					{
						_PART_ID_W = TearOff.PART_ID;
					}

					return _PART_ID_W;
				}
			}
		
			private AggregateParameter _VEHICLEPARTID_W = null;		
			private AggregateParameter _VEHICLE_ID_W = null;		
			private AggregateParameter _PART_ID_W = null;		

			/// <summary>
			/// Both caches and the query's aggregate list are cleared together, for the same reason
			/// as WhereClauseReset.
			/// </summary>
			public void AggregateClauseReset()
			{
			
				_VEHICLEPARTID_W = null;
				_VEHICLE_ID_W = null;
				_PART_ID_W = null;
				this._entity.Query.FlushAggregateParameters();
			}
			
			private BusinessEntity _entity;
			private TearOffAggregateParameter _tearOff;	
			
			public class TearOffAggregateParameter
			{
				public TearOffAggregateParameter(AggregateClause clause)
				{
					this._clause = clause;
				}

				public AggregateParameter VEHICLEPARTID
				{
					get
					{
						AggregateParameter VEHICLEPARTID = new AggregateParameter("VEHICLEPARTID", _VEHICLEPART.Parameters.VEHICLEPARTID);
						this._clause._entity.Query.AddAggregateParameter(VEHICLEPARTID);
						return VEHICLEPARTID;
					}
				}
			
				public AggregateParameter VEHICLE_ID
				{
					get
					{
						AggregateParameter VEHICLE_ID = new AggregateParameter("VEHICLE_ID", _VEHICLEPART.Parameters.VEHICLE_ID);
						this._clause._entity.Query.AddAggregateParameter(VEHICLE_ID);
						return VEHICLE_ID;
					}
				}
			
				public AggregateParameter PART_ID
				{
					get
					{
						AggregateParameter PART_ID = new AggregateParameter("PART_ID", _VEHICLEPART.Parameters.PART_ID);
						this._clause._entity.Query.AddAggregateParameter(PART_ID);
						return PART_ID;
					}
				}
			
				private AggregateClause _clause;
			}
		}
		#endregion
		
		public WhereClause Where
		{
			get
			{
				// Created on first use and reused until FlushData resets the field.
				if(_whereClause == null)
				{
					_whereClause = new WhereClause(this);
				}
		
				return _whereClause;
			}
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

		private WhereClause _whereClause = null;
		private AggregateClause _aggregateClause = null;
		
		protected override IDbCommand GetInsertCommand()
		{
			FbCommand cmd = new FbCommand();
			cmd.CommandType = CommandType.StoredProcedure;
			// The three positional placeholders are filled in the order CreateParameters adds
			// them: VEHICLEPARTID, VEHICLE_ID, PART_ID.
			cmd.CommandText = "EXECUTE PROCEDURE PI_VEHICLEPART (?,?,?)";
			CreateParameters(cmd);
			FbParameter p = cmd.Parameters[_VEHICLEPART.Parameters.VEHICLEPARTID.ParameterName];
			// Making the key InputOutput lets a value the procedure returns for VEHICLEPARTID flow
			// back to that column of the row.
			p.Direction = ParameterDirection.InputOutput;
			return cmd;
		}
		
		protected override IDbCommand GetUpdateCommand()
		{
			FbCommand cmd = new FbCommand();
			cmd.CommandType = CommandType.StoredProcedure;
			// Uses the same three parameters in the same order as the insert, but the key stays
			// input only.
			cmd.CommandText = "EXECUTE PROCEDURE PU_VEHICLEPART (?,?,?)";
			CreateParameters(cmd);

			return cmd;
		}
		
		protected override IDbCommand GetDeleteCommand()
		{
			FbCommand cmd = new FbCommand();
			cmd.CommandType = CommandType.StoredProcedure;
			// Only the key is needed, so only one parameter is bound to match the single
			// placeholder.
			cmd.CommandText = "EXECUTE PROCEDURE PD_VEHICLEPART (?)";
			FbParameter p;
			p = cmd.Parameters.Add(_VEHICLEPART.Parameters.VEHICLEPARTID);
			p.SourceColumn = "VEHICLEPARTID";
			p.SourceVersion = DataRowVersion.Current;
			return cmd;
		}
		
		/// <summary>
		/// The order of the Add calls must match the order of the procedure's arguments, because
		/// the placeholders are positional. Each parameter takes its value from the current version
		/// of the row's same-named column.
		/// </summary>
		private IDbCommand CreateParameters(FbCommand cmd)
		{
			FbParameter p;
			
			p = cmd.Parameters.Add(_VEHICLEPART.Parameters.VEHICLEPARTID);
			p.SourceColumn = "VEHICLEPARTID";
			p.SourceVersion = DataRowVersion.Current;

			p = cmd.Parameters.Add(_VEHICLEPART.Parameters.VEHICLE_ID);
			p.SourceColumn = "VEHICLE_ID";
			p.SourceVersion = DataRowVersion.Current;

			p = cmd.Parameters.Add(_VEHICLEPART.Parameters.PART_ID);
			p.SourceColumn = "PART_ID";
			p.SourceVersion = DataRowVersion.Current;


			return cmd;
		}

		#region Column Names
		public class ColumnNames
		{
			public const string VEHICLEPARTID = "VEHICLEPARTID";
			public const string VEHICLE_ID = "VEHICLE_ID";
			public const string PART_ID = "PART_ID";

			static public string ToPropertyName(string columnName)
			{
				// The map is built on first call and kept in a static field for later calls.
				// Column and property names are the same here, so each of the three names maps to
				// itself.
				if(ht == null)
				{
					ht = new Hashtable();
					
					ht[VEHICLEPARTID] = _VEHICLEPART.PropertyNames.VEHICLEPARTID;
					ht[VEHICLE_ID] = _VEHICLEPART.PropertyNames.VEHICLE_ID;
					ht[PART_ID] = _VEHICLEPART.PropertyNames.PART_ID;

				}

				// A name not in the map gives null, because the Hashtable indexer returns null for
				// a missing key.
				return (string)ht[columnName];
			}

			static private Hashtable ht = null;
		}
		#endregion
		#region Property Names
		public class PropertyNames
		{
			public const string VEHICLEPARTID = "VEHICLEPARTID";
			public const string VEHICLE_ID = "VEHICLE_ID";
			public const string PART_ID = "PART_ID";

			static public string ToColumnName(string propertyName)
			{
				if(ht == null)
				{
					ht = new Hashtable();
					
					ht[VEHICLEPARTID] = _VEHICLEPART.ColumnNames.VEHICLEPARTID;
					ht[VEHICLE_ID] = _VEHICLEPART.ColumnNames.VEHICLE_ID;
					ht[PART_ID] = _VEHICLEPART.ColumnNames.PART_ID;

				}

				// As in ToPropertyName, an unknown property name yields null.
				return (string)ht[propertyName];
			}

			static private Hashtable ht = null;
		}
		#endregion
		
		#region StringPropertyNames
		/// <summary>
		/// Holds the names of the s_ string properties, for code that refers to them by name.
		/// </summary>
		public class StringPropertyNames
		{
			public const string VEHICLEPARTID = "s_VEHICLEPARTID";
			public const string VEHICLE_ID = "s_VEHICLE_ID";
			public const string PART_ID = "s_PART_ID";

		}
		#endregion
	}
}
