/*
 * Maps rows of the PREFERREDVENDORPART table onto a dOOdads Firebird entity. Typed properties read
 * and write four columns through the base class's Getint/Setint and Getshort/Setshort helpers, and
 * their string twins turn an empty string into a database null. Queries are built through the
 * lazily created Where and Aggregate clauses: each column property on them creates a
 * WhereParameter or AggregateParameter, registers it with base.Query, and caches it so repeated
 * reads reuse one parameter. FlushData drops both clauses before the base flush, so the next
 * access builds fresh clauses with empty caches. ColumnNames and PropertyNames convert between
 * column and property names through lazily filled hashtables.
 */
namespace TelreRo.VehicleManager.DAL
{
	using System;
	using System.Data;
	using System.Collections;
	using System.Data.Common;
	using FirebirdSql.Data.FirebirdClient;
	using MyGeneration.dOOdads;
	
	public abstract class _PREFERREDVENDORPART : MyGeneration.dOOdads.FirebirdSqlEntity
	{
		public _PREFERREDVENDORPART()
		{
			// Set in the constructor, so every instance targets the table before any load or query
			// is built.
			this.QuerySource = "PREFERREDVENDORPART";
			this.MappingName = "PREFERREDVENDORPART";
		}

		public override void FlushData()
		{
			// Nulling these fields makes the Where and Aggregate getters build new clauses,
			// discarding the WhereParameter and AggregateParameter objects cached on the old ones.
			this._whereClause = null;
			this._aggregateClause = null;
			base.FlushData();
		}	
		
		public bool LoadAll()
		{
			// Delegates to base.Query.Load and returns its result unchanged; any parameters added
			// earlier through Where or Aggregate are held on that same Query object.
			return base.Query.Load();
		}
				
		#region Parameters
		
		/// <summary>
		/// Each getter returns a new FbParameter on every read, so no two conditions share one
		/// parameter object; the name carries an @ prefix, the Firebird type follows the property
		/// type and the size is 0.
		/// </summary>
		protected class Parameters 
		{
			public static FbParameter VENDORPARTID
			{
				get
				{
					return new FbParameter("@VENDORPARTID", FbDbType.Integer, 0);
				}
			}

			public static FbParameter VENDOR_ID
			{
				get
				{
					return new FbParameter("@VENDOR_ID", FbDbType.Integer, 0);
				}
			}

			public static FbParameter PART_ID
			{
				get
				{
					return new FbParameter("@PART_ID", FbDbType.Integer, 0);
				}
			}

			public static FbParameter PREFERRED
			{
				get
				{
					// SmallInt pairs with the short PREFERRED property and the Getshort/Setshort
					// helpers, where the other three columns use Integer and int.
					return new FbParameter("@PREFERRED", FbDbType.SmallInt, 0);
				}
			}

		}
		#endregion

		#region ColumnNames
		
		/// <summary>
		/// Constants hold the database column names; here they match the property names exactly.
		/// </summary>
		public class ColumnNames
		{ 
            public const string VENDORPARTID = "VENDORPARTID";
            public const string VENDOR_ID = "VENDOR_ID";
            public const string PART_ID = "PART_ID";
            public const string PREFERRED = "PREFERRED";

			static public string ToPropertyName(string columnName)
			{
				// The hashtable is filled on the first call only and reused afterwards. An unknown
				// name finds no entry, and the cast then returns null: ToPropertyName("PART_ID")
				// gives "PART_ID", while ToPropertyName("PART") gives null. A null argument
				// throws, because Hashtable rejects null keys.
				if(ht == null)
				{
					ht = new Hashtable();
					
					ht[VENDORPARTID] = _PREFERREDVENDORPART.PropertyNames.VENDORPARTID;
					ht[VENDOR_ID] = _PREFERREDVENDORPART.PropertyNames.VENDOR_ID;
					ht[PART_ID] = _PREFERREDVENDORPART.PropertyNames.PART_ID;
					ht[PREFERRED] = _PREFERREDVENDORPART.PropertyNames.PREFERRED;
				}

				return (string)ht[columnName];
			}
			
			static private Hashtable ht = null; 			 
		}
		#endregion		
		
		#region PropertyNames
		
		public class PropertyNames
		{ 
            public const string VENDORPARTID = "VENDORPARTID";
            public const string VENDOR_ID = "VENDOR_ID";
            public const string PART_ID = "PART_ID";
            public const string PREFERRED = "PREFERRED";

			static public string ToColumnName(string propertyName)
			{
				// Same lazy fill as ColumnNames.ToPropertyName, in the opposite direction; an
				// unknown property name yields null.
				if(ht == null)
				{
					ht = new Hashtable();
					
					ht[VENDORPARTID] = _PREFERREDVENDORPART.ColumnNames.VENDORPARTID;
					ht[VENDOR_ID] = _PREFERREDVENDORPART.ColumnNames.VENDOR_ID;
					ht[PART_ID] = _PREFERREDVENDORPART.ColumnNames.PART_ID;
					ht[PREFERRED] = _PREFERREDVENDORPART.ColumnNames.PREFERRED;
				}

				return (string)ht[propertyName];
			}
			
			static private Hashtable ht = null; 			 
		}
		#endregion		
		
		#region StringPropertyNames
		
		/// <summary>
		/// Names of the string-typed twin properties, each being the property name with an s_
		/// prefix.
		/// </summary>
		public class StringPropertyNames
		{ 
            public const string VENDORPARTID = "s_VENDORPARTID";
            public const string VENDOR_ID = "s_VENDOR_ID";
            public const string PART_ID = "s_PART_ID";
            public const string PREFERRED = "s_PREFERRED";
		}
		#endregion		
	
		#region Properties
		
		/// <summary>
		/// Reads and writes are keyed by the column-name constant, not the property name; the two
		/// strings are identical for this table.
		/// </summary>
		public virtual int VENDORPARTID
		{
			get
			{
				return base.Getint( ColumnNames.VENDORPARTID );
			}
			
			set
			{
				base.Setint( ColumnNames.VENDORPARTID, value );
			}
		}
		
		public virtual int VENDOR_ID
		{
			get
			{
				return base.Getint( ColumnNames.VENDOR_ID );
			}
			
			set
			{
				base.Setint( ColumnNames.VENDOR_ID, value );
			}
		}
		
		public virtual int PART_ID
		{
			get
			{
				return base.Getint( ColumnNames.PART_ID );
			}
			
			set
			{
				base.Setint( ColumnNames.PART_ID, value );
			}
		}
		
		public virtual short PREFERRED
		{
			get
			{
				return base.Getshort( ColumnNames.PREFERRED );
			}
			
			set
			{
				base.Setshort( ColumnNames.PREFERRED, value );
			}
		}		
		
		#endregion		

		#region String Properties
		
		public virtual string s_VENDORPARTID
		{
			get
			{
				// A null column reads as string.Empty, so GetintAsString is reached only when a
				// value is present.
				return IsColumnNull(ColumnNames.VENDORPARTID) ? string.Empty : base.GetintAsString(ColumnNames.VENDORPARTID);
			}
			
			set
			{
				// Only exactly string.Empty writes a null. Any other text, including whitespace or
				// a null reference, goes to SetintAsString, and the int it returns is stored
				// through the typed setter. Example: "42" stores 42, and "" stores a database
				// null.
				if(string.Empty == value)
					this.SetColumnNull(ColumnNames.VENDORPARTID);
				else
					this.VENDORPARTID = base.SetintAsString(ColumnNames.VENDORPARTID, value);
			}
		}
		
		public virtual string s_VENDOR_ID
		{
			get
			{
				return IsColumnNull(ColumnNames.VENDOR_ID) ? string.Empty : base.GetintAsString(ColumnNames.VENDOR_ID);
			}
			
			set
			{
				if(string.Empty == value)
					this.SetColumnNull(ColumnNames.VENDOR_ID);
				else
					this.VENDOR_ID = base.SetintAsString(ColumnNames.VENDOR_ID, value);
			}
		}
		
		public virtual string s_PART_ID
		{
			get
			{
				return IsColumnNull(ColumnNames.PART_ID) ? string.Empty : base.GetintAsString(ColumnNames.PART_ID);
			}
			
			set
			{
				if(string.Empty == value)
					this.SetColumnNull(ColumnNames.PART_ID);
				else
					this.PART_ID = base.SetintAsString(ColumnNames.PART_ID, value);
			}
		}
		
		public virtual string s_PREFERRED
		{
			get
			{
				// Same pattern as s_VENDORPARTID, but through the short helpers. "1" stores 1 and
				// reads back through GetshortAsString, and an empty string reads back from a null
				// column.
				return IsColumnNull(ColumnNames.PREFERRED) ? string.Empty : base.GetshortAsString(ColumnNames.PREFERRED);
			}
			
			set
			{
				if(string.Empty == value)
					this.SetColumnNull(ColumnNames.PREFERRED);
				else
					this.PREFERRED = base.SetshortAsString(ColumnNames.PREFERRED, value);
			}
		}
		

		#endregion		

		#region Where Clause
        /// <summary>
        /// Collects filter conditions for the owning entity. Each parameter lives on the entity's
        /// Query, and this class only caches references to them.
        /// </summary>
        public class WhereClause
        {
            public WhereClause(BusinessEntity entity)
            {
                this._entity = entity;
            }
            /// <summary>
            /// Created once per WhereClause and kept; the tear-off object itself caches no
            /// parameters.
            /// </summary>
            public TearOffWhereParameter TearOff
            {
                get
                {
                    if (_tearOff == null)
                    {
                        _tearOff = new TearOffWhereParameter(this);
                    }

                    return _tearOff;
                }
            }

            #region WhereParameter TearOff's
            /// <summary>
            /// Every property read builds a new WhereParameter and adds it to the entity's Query.
            /// Reading TearOff.PART_ID twice therefore registers two separate conditions on
            /// PART_ID.
            /// </summary>
            public class TearOffWhereParameter
            {
                public TearOffWhereParameter(WhereClause clause)
                {
                    this._clause = clause;
                }


                public WhereParameter VENDORPARTID
                {
                    get
                    {
                        // Pairs the column name with a fresh FbParameter from Parameters, so each
                        // condition carries its own parameter object.
                        WhereParameter where = new WhereParameter(_PREFERREDVENDORPART.ColumnNames.VENDORPARTID, _PREFERREDVENDORPART.Parameters.VENDORPARTID);
                        this._clause._entity.Query.AddWhereParameter(where);
                        return where;
                    }
                }

                public WhereParameter VENDOR_ID
                {
                    get
                    {
                        WhereParameter where = new WhereParameter(_PREFERREDVENDORPART.ColumnNames.VENDOR_ID, _PREFERREDVENDORPART.Parameters.VENDOR_ID);
                        this._clause._entity.Query.AddWhereParameter(where);
                        return where;
                    }
                }

                public WhereParameter PART_ID
                {
                    get
                    {
                        WhereParameter where = new WhereParameter(_PREFERREDVENDORPART.ColumnNames.PART_ID, _PREFERREDVENDORPART.Parameters.PART_ID);
                        this._clause._entity.Query.AddWhereParameter(where);
                        return where;
                    }
                }

                public WhereParameter PREFERRED
                {
                    get
                    {
                        WhereParameter where = new WhereParameter(_PREFERREDVENDORPART.ColumnNames.PREFERRED, _PREFERREDVENDORPART.Parameters.PREFERRED);
                        this._clause._entity.Query.AddWhereParameter(where);
                        return where;
                    }
                }
            
                private WhereClause _clause;
            }

            #endregion
		
            /// <summary>
            /// Caches the first parameter taken from TearOff, so repeated reads of
            /// Where.VENDORPARTID return one object and register one condition; a second condition
            /// on the same column has to come from TearOff.
            /// </summary>
            public WhereParameter VENDORPARTID
            {
                get
                {
                    if(_VENDORPARTID_W == null)
                    {
                        _VENDORPARTID_W = TearOff.VENDORPARTID;
                    }

                    return _VENDORPARTID_W;
                }
            }

            public WhereParameter VENDOR_ID
            {
                get
                {
                    if(_VENDOR_ID_W == null)
                    {
                        _VENDOR_ID_W = TearOff.VENDOR_ID;
                    }

                    return _VENDOR_ID_W;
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

            public WhereParameter PREFERRED
            {
                get
                {
                    if(_PREFERRED_W == null)
                    {
                        _PREFERRED_W = TearOff.PREFERRED;
                    }

                    return _PREFERRED_W;
                }
            }

            /// <summary>
            /// Clears the four cached parameters and asks Query to flush its where parameters, so
            /// the next property read registers a new condition. The cached TearOff instance is
            /// kept.
            /// </summary>
            public void WhereClauseReset()
            {
                _VENDORPARTID_W = null;
                _VENDOR_ID_W = null;
                _PART_ID_W = null;
                _PREFERRED_W = null;
                this._entity.Query.FlushWhereParameters();
            }
			
            private WhereParameter _VENDORPARTID_W = null;
            private WhereParameter _VENDOR_ID_W = null;
            private WhereParameter _PART_ID_W = null;
            private WhereParameter _PREFERRED_W = null;

            /// <summary>
            /// Typed as BusinessEntity, so the clause reaches the entity's Query without depending
            /// on this derived class.
            /// </summary>
            private BusinessEntity _entity;
            private TearOffWhereParameter _tearOff;
        }

		/// <summary>
		/// Created on first read and kept until FlushData nulls the field.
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
        /// Mirrors WhereClause for aggregates, with the same lazy tear-off, per-column caching and
        /// reset, but its parameters go to AddAggregateParameter.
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
            /// As with the where tear-off, each read adds another AggregateParameter to Query;
            /// nothing here caches them.
            /// </summary>
            public class TearOffAggregateParameter
            {
                public TearOffAggregateParameter(AggregateClause clause)
                {
                    this._clause = clause;
                }
                

				public AggregateParameter VENDORPARTID
				{
					get
					{
                        // Reuses the Parameters getters, so the aggregate's FbParameter has the
                        // same name and type as a where condition on that column.
                        AggregateParameter aggregate = new AggregateParameter(_PREFERREDVENDORPART.ColumnNames.VENDORPARTID, _PREFERREDVENDORPART.Parameters.VENDORPARTID);
                        this._clause._entity.Query.AddAggregateParameter(aggregate);
                        return aggregate;
					}
				}

				public AggregateParameter VENDOR_ID
				{
					get
					{
                        AggregateParameter aggregate = new AggregateParameter(_PREFERREDVENDORPART.ColumnNames.VENDOR_ID, _PREFERREDVENDORPART.Parameters.VENDOR_ID);
                        this._clause._entity.Query.AddAggregateParameter(aggregate);
                        return aggregate;
					}
				}

				public AggregateParameter PART_ID
				{
					get
					{
                        AggregateParameter aggregate = new AggregateParameter(_PREFERREDVENDORPART.ColumnNames.PART_ID, _PREFERREDVENDORPART.Parameters.PART_ID);
                        this._clause._entity.Query.AddAggregateParameter(aggregate);
                        return aggregate;
					}
				}

				public AggregateParameter PREFERRED
				{
					get
					{
                        AggregateParameter aggregate = new AggregateParameter(_PREFERREDVENDORPART.ColumnNames.PREFERRED, _PREFERREDVENDORPART.Parameters.PREFERRED);
                        this._clause._entity.Query.AddAggregateParameter(aggregate);
                        return aggregate;
					}
				}
				
                private AggregateClause _clause;
            }
            #endregion
		
			/// <summary>
			/// The cache fields keep the _W suffix used by the where clause. Reading
			/// Aggregate.VENDORPARTID twice returns the same AggregateParameter and registers it
			/// once.
			/// </summary>
			public AggregateParameter VENDORPARTID
			{
				get
				{
					if(_VENDORPARTID_W == null)
					{
						_VENDORPARTID_W = TearOff.VENDORPARTID;
					}

					return _VENDORPARTID_W;
				}
			}

			public AggregateParameter VENDOR_ID
			{
				get
				{
					if(_VENDOR_ID_W == null)
					{
						_VENDOR_ID_W = TearOff.VENDOR_ID;
					}

					return _VENDOR_ID_W;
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

			public AggregateParameter PREFERRED
			{
				get
				{
					if(_PREFERRED_W == null)
					{
						_PREFERRED_W = TearOff.PREFERRED;
					}

					return _PREFERRED_W;
				}
			}

			/// <summary>
			/// Nulls the aggregate caches and flushes only Query's aggregate parameters; where
			/// parameters and the cached TearOff are left untouched.
			/// </summary>
			public void AggregateClauseReset()
			{
				_VENDORPARTID_W = null;
				_VENDOR_ID_W = null;
				_PART_ID_W = null;
				_PREFERRED_W = null;
				this._entity.Query.FlushAggregateParameters();
			}
			
			private AggregateParameter _VENDORPARTID_W = null;
			private AggregateParameter _VENDOR_ID_W = null;
			private AggregateParameter _PART_ID_W = null;
			private AggregateParameter _PREFERRED_W = null;
	
            private BusinessEntity _entity;
            private TearOffAggregateParameter _tearOff;
        }

		/// <summary>
		/// Created on first read and discarded by FlushData, after which a new clause starts with
		/// empty caches.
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
			IDbCommand cmdOut = null;
	
			return cmdOut;
		}
		
		protected override IDbCommand GetUpdateCommand()
		{
			IDbCommand cmdOut = null;
  
			return cmdOut;
		}
		
		protected override IDbCommand GetDeleteCommand()
		{
			IDbCommand cmdOut = null;
 
			return cmdOut;
		}
	}
}
