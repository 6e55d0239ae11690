/*
 * Maps rows of the PRICEPERUNITPERGRADE table (a fill-up date, a fuel grade id and a price per
 * unit) onto a Firebird dOOdads entity. Typed properties read and write the current row's columns
 * through base helpers, and their string twins treat an empty string as a database null. Where and
 * Aggregate hand out lazily built clause objects. Their per-column properties create a parameter,
 * register it on the entity's Query and cache it. Reset methods and FlushData drop those caches,
 * while ColumnNames and PropertyNames translate between the two naming schemes through lazily
 * filled hashtables.
 */
using System;
using System.Collections;
using System.Data;
using MyGeneration.dOOdads;
using FirebirdSql.Data.FirebirdClient;

namespace TelreRo.VehicleManager.DAL
{
	public abstract class _PRICEPERUNITPERGRADE : MyGeneration.dOOdads.FirebirdSqlEntity
	{
		/// <summary>
		/// Query source and mapping name both point at the same table, so loading and column
		/// mapping use one name.
		/// </summary>
		public _PRICEPERUNITPERGRADE()
		{
this.QuerySource = "PRICEPERUNITPERGRADE";
this.MappingName = "PRICEPERUNITPERGRADE";
		} // End ctor

		#region LoadAll Methods
		/// <summary>
		/// Passes the bool from Query.Load straight back and adds no filtering of its own.
		/// </summary>
		public bool LoadAll()
		{
			return base.Query.Load();
		} // LoadAll
		#endregion LoadAll Methods

		/// <summary>
		/// Dropping the clause wrappers before the base flush makes the next Where or Aggregate
		/// access build a fresh object, instead of returning one whose cached parameters belong to
		/// the earlier query state.
		/// </summary>
		public override void FlushData()
		{
			this._whereClause = null;
			this._aggregateClause = null;
			base.FlushData();
		}

		#region Properties
	
		public virtual System.DateTime FILLUPDATE
		{
			get
			{
				return base.GetDateTime(_PRICEPERUNITPERGRADE.ColumnNames.FILLUPDATE);
			}
			
			set
			{
				base.SetDateTime(_PRICEPERUNITPERGRADE.ColumnNames.FILLUPDATE, value);
			}
		}
	
		public virtual int FUELGRADE_ID
		{
			get
			{
				return base.Getint(_PRICEPERUNITPERGRADE.ColumnNames.FUELGRADE_ID);
			}
			
			set
			{
				base.Setint(_PRICEPERUNITPERGRADE.ColumnNames.FUELGRADE_ID, value);
			}
		}
	
		public virtual double PRICEPERUNIT
		{
			get
			{
				return base.Getdouble(_PRICEPERUNITPERGRADE.ColumnNames.PRICEPERUNIT);
			}
			
			set
			{
				base.Setdouble(_PRICEPERUNITPERGRADE.ColumnNames.PRICEPERUNIT, value);
			}
		}

		#endregion

		#region String Properties
		
		#region StringPropertyNames Class
		/// <summary>
		/// The s_ names of the string twin properties below, for callers that bind to properties by
		/// name.
		/// </summary>
		public class StringPropertyNames
		{
			public const string FILLUPDATE = "s_FILLUPDATE";
			public const string FUELGRADE_ID = "s_FUELGRADE_ID";
			public const string PRICEPERUNIT = "s_PRICEPERUNIT";
		}
		#endregion
	
		public virtual string s_FILLUPDATE
		{
			get				
			{
				// A null column reads as an empty string rather than as a formatted date.
				if (this.IsColumnNull(_PRICEPERUNITPERGRADE.ColumnNames.FILLUPDATE))
					return string.Empty;
				return base.GetDateTimeAsString(_PRICEPERUNITPERGRADE.ColumnNames.FILLUPDATE);
			}
			set
			{
				// Only the empty string sets the column null. Any other text is converted by the
				// base helper and stored through the typed FILLUPDATE property, so setting "" and
				// then reading gives "" back.
				if (string.Empty == value)
					this.SetColumnNull(_PRICEPERUNITPERGRADE.ColumnNames.FILLUPDATE);
				else
					this.FILLUPDATE = base.SetDateTimeAsString(_PRICEPERUNITPERGRADE.ColumnNames.FILLUPDATE, value);
			}
		}
	
		public virtual string s_FUELGRADE_ID
		{
			get				
			{
				if (this.IsColumnNull(_PRICEPERUNITPERGRADE.ColumnNames.FUELGRADE_ID))
					return string.Empty;
				return base.GetintAsString(_PRICEPERUNITPERGRADE.ColumnNames.FUELGRADE_ID);
			}
			set
			{
				// Same rule as s_FILLUPDATE: "" stores null, and other text is parsed as an int
				// and stored through FUELGRADE_ID.
				if (string.Empty == value)
					this.SetColumnNull(_PRICEPERUNITPERGRADE.ColumnNames.FUELGRADE_ID);
				else
					this.FUELGRADE_ID = base.SetintAsString(_PRICEPERUNITPERGRADE.ColumnNames.FUELGRADE_ID, value);
			}
		}
	
		public virtual string s_PRICEPERUNIT
		{
			get				
			{
				if (this.IsColumnNull(_PRICEPERUNITPERGRADE.ColumnNames.PRICEPERUNIT))
					return string.Empty;
				return base.GetdoubleAsString(_PRICEPERUNITPERGRADE.ColumnNames.PRICEPERUNIT);
			}
			set
			{
				// Same rule again: "" stores null, and other text is parsed as a double and stored
				// through PRICEPERUNIT.
				if (string.Empty == value)
					this.SetColumnNull(_PRICEPERUNITPERGRADE.ColumnNames.PRICEPERUNIT);
				else
					this.PRICEPERUNIT = base.SetdoubleAsString(_PRICEPERUNITPERGRADE.ColumnNames.PRICEPERUNIT, value);
			}
		}		
		
		#endregion
		

		#region Where Clause
		/// <summary>
		/// Builds filter conditions for the entity it was created with, adding each one to that
		/// entity's Query.
		/// </summary>
		public class WhereClause
		{
			public WhereClause(BusinessEntity entity)
			{
				this._entity = entity;
			}
			
			/// <summary>
			/// Created once per clause and then reused, so every cached property below goes through
			/// the same tear-off.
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
			/// Unlike the cached properties on WhereClause, each getter here builds a new
			/// WhereParameter and adds it to the query on every read. Reading FILLUPDATE twice
			/// therefore yields two separate conditions on that column, which is how one column can
			/// take two entries, for example a date range.
			/// </summary>
			public class TearOffWhereParameter
			{
				public TearOffWhereParameter(WhereClause clause)
				{
					this._clause = clause;
				}
				
	
				public WhereParameter FILLUPDATE
				{
					get
					{
						WhereParameter where = new WhereParameter(_PRICEPERUNITPERGRADE.ColumnNames.FILLUPDATE, Parameters.FILLUPDATE);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
			
				public WhereParameter FUELGRADE_ID
				{
					get
					{
						WhereParameter where = new WhereParameter(_PRICEPERUNITPERGRADE.ColumnNames.FUELGRADE_ID, Parameters.FUELGRADE_ID);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
			
				public WhereParameter PRICEPERUNIT
				{
					get
					{
						WhereParameter where = new WhereParameter(_PRICEPERUNITPERGRADE.ColumnNames.PRICEPERUNIT, Parameters.PRICEPERUNIT);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
			
			private _PRICEPERUNITPERGRADE.WhereClause _clause;
			}
			#endregion
		
			/// <summary>
			/// The first read takes a parameter from the tear-off and caches it. Later reads return
			/// that same object, so the column is registered on the query only once.
			/// </summary>
			public WhereParameter FILLUPDATE
			{
				get 
				{ 
					if(_FILLUPDATE_W == null)
					{
						_FILLUPDATE_W = TearOff.FILLUPDATE;
					}

					return _FILLUPDATE_W; 
				}
			}	
		
			public WhereParameter FUELGRADE_ID
			{
				get 
				{ 
					if(_FUELGRADE_ID_W == null)
					{
						_FUELGRADE_ID_W = TearOff.FUELGRADE_ID;
					}

					return _FUELGRADE_ID_W; 
				}
			}	
		
			public WhereParameter PRICEPERUNIT
			{
				get 
				{ 
					if(_PRICEPERUNIT_W == null)
					{
						_PRICEPERUNIT_W = TearOff.PRICEPERUNIT;
					}

					return _PRICEPERUNIT_W; 
				}
			}	

			/// <summary>
			/// Both steps are needed. Clearing only the caches would leave the old parameters in
			/// the query. Flushing only the query would leave the cached getters returning
			/// parameters no longer registered on it.
			/// </summary>
			public void WhereClauseReset()
			{
				_FILLUPDATE_W = null;
				_FUELGRADE_ID_W = null;
				_PRICEPERUNIT_W = null;

				this._entity.Query.FlushWhereParameters();
			}
			
			private WhereParameter _FILLUPDATE_W = null;
			private WhereParameter _FUELGRADE_ID_W = null;
			private WhereParameter _PRICEPERUNIT_W = null;
			
			private BusinessEntity _entity;
			private TearOffWhereParameter _tearOff;
		};

		/// <summary>
		/// Created on first access and kept until FlushData clears it.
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
		/// Mirrors WhereClause, but registers AggregateParameter objects through
		/// AddAggregateParameter.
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
			/// Every read creates and registers a new AggregateParameter, so the same column can
			/// appear more than once.
			/// </summary>
			public class TearOffAggregateParameter
			{
				public TearOffAggregateParameter(AggregateClause clause)
				{
					this._clause = clause;
				}
				
	
				public AggregateParameter FILLUPDATE
				{
					get
					{
						AggregateParameter aggregate = new AggregateParameter(_PRICEPERUNITPERGRADE.ColumnNames.FILLUPDATE, Parameters.FILLUPDATE);
						this._clause._entity.Query.AddAggregateParameter(aggregate);
						return aggregate;
					}
				}
			
				public AggregateParameter FUELGRADE_ID
				{
					get
					{
						AggregateParameter aggregate = new AggregateParameter(_PRICEPERUNITPERGRADE.ColumnNames.FUELGRADE_ID, Parameters.FUELGRADE_ID);
						this._clause._entity.Query.AddAggregateParameter(aggregate);
						return aggregate;
					}
				}
			
				public AggregateParameter PRICEPERUNIT
				{
					get
					{
						AggregateParameter aggregate = new AggregateParameter(_PRICEPERUNITPERGRADE.ColumnNames.PRICEPERUNIT, Parameters.PRICEPERUNIT);
						this._clause._entity.Query.AddAggregateParameter(aggregate);
						return aggregate;
					}
				}
			
			private _PRICEPERUNITPERGRADE.AggregateClause _clause;
			}
			#endregion
		
			/// <summary>
			/// Cached like the where properties: the first read registers one aggregate and later
			/// reads return it.
			/// </summary>
			public AggregateParameter FILLUPDATE
			{
				get 
				{ 
					if(_FILLUPDATE_W == null)
					{
						_FILLUPDATE_W = TearOff.FILLUPDATE;
					}

					return _FILLUPDATE_W; 
				}
			}	
		
			public AggregateParameter FUELGRADE_ID
			{
				get 
				{ 
					if(_FUELGRADE_ID_W == null)
					{
						_FUELGRADE_ID_W = TearOff.FUELGRADE_ID;
					}

					return _FUELGRADE_ID_W; 
				}
			}	
		
			public AggregateParameter PRICEPERUNIT
			{
				get 
				{ 
					if(_PRICEPERUNIT_W == null)
					{
						_PRICEPERUNIT_W = TearOff.PRICEPERUNIT;
					}

					return _PRICEPERUNIT_W; 
				}
			}	

			/// <summary>
			/// Clears the cached aggregates and flushes them from the query together, for the same
			/// reason as WhereClauseReset.
			/// </summary>
			public void AggregateClauseReset()
			{
				_FILLUPDATE_W = null;
				_FUELGRADE_ID_W = null;
				_PRICEPERUNIT_W = null;

				this._entity.Query.FlushAggregateParameters();
			}
			
			private AggregateParameter _FILLUPDATE_W = null;
			private AggregateParameter _FUELGRADE_ID_W = null;
			private AggregateParameter _PRICEPERUNIT_W = null;
			
			private BusinessEntity _entity;
			private TearOffAggregateParameter _tearOff;
		};

		/// <summary>
		/// Lazily created and kept until FlushData clears it.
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

		protected override IDbCommand GetInsertCommand()
		{
		return null;
		}
		
		protected override IDbCommand GetUpdateCommand()
		{
		return null;
		}
		
		protected override IDbCommand GetDeleteCommand()
		{
		return null;
		}

		#region Parameters
		/// <summary>
		/// Each getter returns a new FbParameter named after its column with an @ prefix, typed
		/// Date, Integer or Double to match the property, with size 0. A fresh instance per call
		/// keeps one parameter object from being shared between where or aggregate entries.
		/// </summary>
		protected class Parameters
		{
			
			public static FbParameter FILLUPDATE
			{
				get
				{
					return new FbParameter("@FILLUPDATE", FbDbType.Date, 0);
				}
			}
			
			public static FbParameter FUELGRADE_ID
			{
				get
				{
					return new FbParameter("@FUELGRADE_ID", FbDbType.Integer, 0);
				}
			}
			
			public static FbParameter PRICEPERUNIT
			{
				get
				{
					return new FbParameter("@PRICEPERUNIT", FbDbType.Double, 0);
				}
			}
		}
		#endregion		
		
		#region ColumnNames
		public class ColumnNames
		{ 
			public const string FILLUPDATE = "FILLUPDATE";
			public const string FUELGRADE_ID = "FUELGRADE_ID";
			public const string PRICEPERUNIT = "PRICEPERUNIT";

			/// <summary>
			/// Fills the map on the first call only. Column and property names are identical here,
			/// so "PRICEPERUNIT" maps to "PRICEPERUNIT". An unknown name returns null, because a
			/// Hashtable indexer gives null for a missing key.
			/// </summary>
			static public string ToPropertyName(string columnName)
			{
			if(ht == null)
			{
				ht = new Hashtable();
				
				ht[FILLUPDATE] = _PRICEPERUNITPERGRADE.PropertyNames.FILLUPDATE;
				ht[FUELGRADE_ID] = _PRICEPERUNITPERGRADE.PropertyNames.FUELGRADE_ID;
				ht[PRICEPERUNIT] = _PRICEPERUNITPERGRADE.PropertyNames.PRICEPERUNIT;

			}
			return (string)ht[columnName];
			}
			
			static private Hashtable ht = null;			 
		}
		#endregion
		
		#region PropertyNames
		public class PropertyNames
		{ 
			public const string FILLUPDATE = "FILLUPDATE";
			public const string FUELGRADE_ID = "FUELGRADE_ID";
			public const string PRICEPERUNIT = "PRICEPERUNIT";

			/// <summary>
			/// Reverse of ColumnNames.ToPropertyName, built the same lazy way. An unrecognised
			/// property name likewise returns null.
			/// </summary>
			static public string ToColumnName(string propertyName)
			{
			if(ht == null)
			{
				ht = new Hashtable();
				
				ht[FILLUPDATE] = _PRICEPERUNITPERGRADE.ColumnNames.FILLUPDATE;
				ht[FUELGRADE_ID] = _PRICEPERUNITPERGRADE.ColumnNames.FUELGRADE_ID;
				ht[PRICEPERUNIT] = _PRICEPERUNITPERGRADE.ColumnNames.PRICEPERUNIT;

			}
			return (string)ht[propertyName];
			}
			
			static private Hashtable ht = null;			 
		}
		#endregion
	}
}
