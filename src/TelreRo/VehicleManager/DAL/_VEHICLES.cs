/*
 * Maps the VEHICLES database object to a dOOdads Firebird entity. It exposes typed and string-form
 * column accessors, builders for where and aggregate clauses, Firebird parameter factories, and
 * lookups between column and property names. Reading a column from a clause's TearOff builds a
 * parameter and registers it with the entity's Query. The clause's own column properties cache
 * that first parameter, so repeated reads reuse it until the clause is reset. FlushData drops both
 * cached clause objects before the base flush, so later filters start from empty caches.
 */
using System;
using System.Collections;
using System.Data;
using FirebirdSql.Data.FirebirdClient;
using TelreRo.VehicleManager.DAL;
using MyGeneration.dOOdads;


namespace TelreRo.VehicleManager.DAL
{
	/// <summary>
	/// Abstract, so only a subclass can be created; the subclass inherits the VEHICLES mapping and
	/// the query helpers.
	/// </summary>
	public abstract class _VEHICLES : FirebirdSqlEntity
	{
		/// <summary>
		/// The query source and the mapping name both use "VEHICLES", so loading and column mapping
		/// refer to the same object.
		/// </summary>
		public _VEHICLES()
		{
			this.QuerySource = "VEHICLES";
			this.MappingName = "VEHICLES";
		}

		/// <summary>
		/// Returns whatever base.Query.Load reports. Nothing here clears where parameters, so any
		/// added through Where before this call are still registered with the query when it loads.
		/// </summary>
		public bool LoadAll()
		{
			return base.Query.Load();
		}
		
		//=================================================================
		//  public override void FlushData()
		//=================================================================
		//  Re-Initialzies all of the private member data, etc, hydrates
		//  a new collection object. You basically start over from scratch.
		//  Also removes the filter for the query.
		//=================================================================
		public override void FlushData()
		{
			// Dropping the cached clauses means the next read of Where or Aggregate builds new
			// clause objects with empty per-column caches.
			_whereClause = null;
			_aggregateClause = null;
			
			base.FlushData();
		}
			#region WhereClause
			/// <summary>
			/// Gives one where parameter per column, created on first access and then reused.
			/// Reading Where.VIN twice configures the same condition rather than adding a second
			/// one.
			/// </summary>
			public class WhereClause
			{
				public WhereClause(BusinessEntity entity)
				{
					this._entity = entity;
				}
				
				/// <summary>
				/// Created once per clause and kept. Its column properties are not cached, so each
				/// read registers another parameter.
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

				#region TearOff's
				/// <summary>
				/// Every getter here builds and registers a new WhereParameter. For example,
				/// reading TearOff.VIN twice adds two separate VIN conditions to the query, which
				/// lets one column be filtered more than once.
				/// </summary>
				public class TearOffWhereParameter
				{
					public TearOffWhereParameter(WhereClause clause)
					{
						this._clause = clause;
					}
					
					
					public WhereParameter VEHICLEID
					{
						get
						{
							// Pairs the column name with a fresh FbParameter, then adds the pair
							// to the entity's Query. The pair is returned so the caller can set
							// its value and operator.
							WhereParameter parm = new WhereParameter(ColumnNames.VEHICLEID, _VEHICLES.Parameters.VEHICLEID);
							_clause._entity.Query.AddWhereParameter(parm);
							return parm;
						}
					}

					public WhereParameter MODEL
					{
						get
						{
							WhereParameter parm = new WhereParameter(ColumnNames.MODEL, _VEHICLES.Parameters.MODEL);
							_clause._entity.Query.AddWhereParameter(parm);
							return parm;
						}
					}

					public WhereParameter VIN
					{
						get
						{
							WhereParameter parm = new WhereParameter(ColumnNames.VIN, _VEHICLES.Parameters.VIN);
							_clause._entity.Query.AddWhereParameter(parm);
							return parm;
						}
					}

					public WhereParameter LONGVEHICLEDESCRIPTION
					{
						get
						{
							WhereParameter parm = new WhereParameter(ColumnNames.LONGVEHICLEDESCRIPTION, _VEHICLES.Parameters.LONGVEHICLEDESCRIPTION);
							_clause._entity.Query.AddWhereParameter(parm);
							return parm;
						}
					}

					public WhereParameter STATUS
					{
						get
						{
							WhereParameter parm = new WhereParameter(ColumnNames.STATUS, _VEHICLES.Parameters.STATUS);
							_clause._entity.Query.AddWhereParameter(parm);
							return parm;
						}
					}

					/// <summary>
					/// The nested class can reach the clause's private _entity field because both
					/// are nested in the same type.
					/// </summary>
					private WhereClause _clause;

				}
				#endregion

				/// <summary>
				/// The first access goes through TearOff and so registers the parameter with the
				/// query. Later accesses return the cached one and add nothing.
				/// </summary>
				public WhereParameter VEHICLEID
				{
					get
					{ 
						if(_VEHICLEID_W == null)
						{
							_VEHICLEID_W = TearOff.VEHICLEID;
						}
						
						return _VEHICLEID_W;
					}
				}

				public WhereParameter MODEL
				{
					get
					{ 
						if(_MODEL_W == null)
						{
							_MODEL_W = TearOff.MODEL;
						}
						
						return _MODEL_W;
					}
				}

				public WhereParameter VIN
				{
					get
					{ 
						if(_VIN_W == null)
						{
							_VIN_W = TearOff.VIN;
						}
						
						return _VIN_W;
					}
				}

				public WhereParameter LONGVEHICLEDESCRIPTION
				{
					get
					{ 
						if(_LONGVEHICLEDESCRIPTION_W == null)
						{
							_LONGVEHICLEDESCRIPTION_W = TearOff.LONGVEHICLEDESCRIPTION;
						}
						
						return _LONGVEHICLEDESCRIPTION_W;
					}
				}

				public WhereParameter STATUS
				{
					get
					{ 
						if(_STATUS_W == null)
						{
							_STATUS_W = TearOff.STATUS;
						}
						
						return _STATUS_W;
					}
				}

				/// <summary>
				/// Clears the cached parameters and the query's where parameters together. The next
				/// column access then creates and registers a new parameter, rather than returning
				/// one the query no longer holds.
				/// </summary>
				public void WhereClauseReset()
				{
					_VEHICLEID_W = null;
					_MODEL_W = null;
					_VIN_W = null;
					_LONGVEHICLEDESCRIPTION_W = null;
					_STATUS_W = null;
		  			this._entity.Query.FlushWhereParameters();
				}
				
				private WhereParameter _VEHICLEID_W = null;
				private WhereParameter _MODEL_W = null;
				private WhereParameter _VIN_W = null;
				private WhereParameter _LONGVEHICLEDESCRIPTION_W = null;
				private WhereParameter _STATUS_W = null;

				/// <summary>
				/// The entity whose Query receives every parameter this clause creates.
				/// </summary>
				private BusinessEntity _entity;
				private TearOffWhereParameter _tearOff;
			}

			/// <summary>
			/// Created lazily and bound to this entity, then kept until FlushData sets it back to
			/// null.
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
		/// Mirrors WhereClause, but registers aggregate parameters through AddAggregateParameter.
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
			/// Like the where tear-off, each getter read adds a new aggregate parameter for that
			/// column. Two reads of VIN give two aggregate entries.
			/// </summary>
			public class TearOffAggregateParameter
			{
				public TearOffAggregateParameter(AggregateClause clause)
				{
					this._clause = clause;
				}
				
				public AggregateParameter VEHICLEID
				{
					get
					{
						AggregateParameter parm = new AggregateParameter(ColumnNames.VEHICLEID, _VEHICLES.Parameters.VEHICLEID);
						_clause._entity.Query.AddAggregateParameter(parm);
						return parm;
					}
				}

				public AggregateParameter MODEL
				{
					get
					{
						AggregateParameter parm = new AggregateParameter(ColumnNames.MODEL, _VEHICLES.Parameters.MODEL);
						_clause._entity.Query.AddAggregateParameter(parm);
						return parm;
					}
				}

				public AggregateParameter VIN
				{
					get
					{
						AggregateParameter parm = new AggregateParameter(ColumnNames.VIN, _VEHICLES.Parameters.VIN);
						_clause._entity.Query.AddAggregateParameter(parm);
						return parm;
					}
				}

				public AggregateParameter LONGVEHICLEDESCRIPTION
				{
					get
					{
						AggregateParameter parm = new AggregateParameter(ColumnNames.LONGVEHICLEDESCRIPTION, _VEHICLES.Parameters.LONGVEHICLEDESCRIPTION);
						_clause._entity.Query.AddAggregateParameter(parm);
						return parm;
					}
				}

				public AggregateParameter STATUS
				{
					get
					{
						AggregateParameter parm = new AggregateParameter(ColumnNames.STATUS, _VEHICLES.Parameters.STATUS);
						_clause._entity.Query.AddAggregateParameter(parm);
						return parm;
					}
				}

				private AggregateClause _clause;

			}
			#endregion

			/// <summary>
			/// Cached after the first read, so repeated access to Aggregate.VEHICLEID refers to one
			/// registered aggregate parameter.
			/// </summary>
			public AggregateParameter VEHICLEID
			{
				get
				{ 
					if(_VEHICLEID_W == null)
						_VEHICLEID_W = TearOff.VEHICLEID;
					
					return _VEHICLEID_W;
				}
			}

			public AggregateParameter MODEL
			{
				get
				{ 
					if(_MODEL_W == null)
						_MODEL_W = TearOff.MODEL;
					
					return _MODEL_W;
				}
			}

			public AggregateParameter VIN
			{
				get
				{ 
					if(_VIN_W == null)
						_VIN_W = TearOff.VIN;
					
					return _VIN_W;
				}
			}

			public AggregateParameter LONGVEHICLEDESCRIPTION
			{
				get
				{ 
					if(_LONGVEHICLEDESCRIPTION_W == null)
						_LONGVEHICLEDESCRIPTION_W = TearOff.LONGVEHICLEDESCRIPTION;
					
					return _LONGVEHICLEDESCRIPTION_W;
				}
			}

			public AggregateParameter STATUS
			{
				get
				{ 
					if(_STATUS_W == null)
						_STATUS_W = TearOff.STATUS;
					
					return _STATUS_W;
				}
			}

			/// <summary>
			/// Clears the cached aggregate parameters and flushes them from the query in the same
			/// step, keeping the cache and the query in step.
			/// </summary>
			public void AggregateClauseReset()
			{
				_VEHICLEID_W = null;
				_MODEL_W = null;
				_VIN_W = null;
				_LONGVEHICLEDESCRIPTION_W = null;
				_STATUS_W = null;
				this._entity.Query.FlushAggregateParameters();
			}
							
			private AggregateParameter _VEHICLEID_W = null;
			private AggregateParameter _MODEL_W = null;
			private AggregateParameter _VIN_W = null;
			private AggregateParameter _LONGVEHICLEDESCRIPTION_W = null;
			private AggregateParameter _STATUS_W = null;

			private BusinessEntity _entity;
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
		
		/// <summary>
		/// Reads and writes the current row's VEHICLEID through the base int accessors, keyed by
		/// the column name.
		/// </summary>
		public virtual int VEHICLEID
		{
			get
			{
				return base.Getint("VEHICLEID");
			}
			
			set
			{
				base.Setint("VEHICLEID", value);
			}
		}
		
		/// <summary>
		/// String column accessor that goes through the base Getstring and Setstring, keyed by
		/// "MODEL".
		/// </summary>
		public virtual string MODEL
		{
			get
			{
				return base.Getstring("MODEL");
			}
			
			set
			{
				base.Setstring("MODEL", value);
			}
		}
		
		public virtual string VIN
		{
			get
			{
				return base.Getstring("VIN");
			}
			
			set
			{
				base.Setstring("VIN", value);
			}
		}
		
		public virtual string LONGVEHICLEDESCRIPTION
		{
			get
			{
				return base.Getstring("LONGVEHICLEDESCRIPTION");
			}
			
			set
			{
				base.Setstring("LONGVEHICLEDESCRIPTION", value);
			}
		}
		
		public virtual int STATUS
		{
			get
			{
				return base.Getint("STATUS");
			}
			
			set
			{
				base.Setint("STATUS", value);
			}
		}
		
		#region String Properties

		/// <summary>
		/// An empty string stands for a database null in both directions. Setting "" marks
		/// VEHICLEID null, and reading a null column returns "" without calling GetintAsString. Any
		/// other text is converted by SetintAsString and stored through the virtual VEHICLEID
		/// setter, so an override in a subclass also runs.
		/// </summary>
		public virtual string s_VEHICLEID
		{
			get
			{
				return this.IsColumnNull("VEHICLEID") ? string.Empty : base.GetintAsString("VEHICLEID");
			}
			
			set
			{
				if(string.Empty == value)
					this.SetColumnNull("VEHICLEID");
				else
					this.VEHICLEID = base.SetintAsString("VEHICLEID", value);
			}
		}
		
		/// <summary>
		/// Same empty-string-as-null rule as s_VEHICLEID, using the string conversion helpers.
		/// </summary>
		public virtual string s_MODEL
		{
			get
			{
				return this.IsColumnNull("MODEL") ? string.Empty : base.GetstringAsString("MODEL");
			}
			
			set
			{
				if(string.Empty == value)
					this.SetColumnNull("MODEL");
				else
					this.MODEL = base.SetstringAsString("MODEL", value);
			}
		}
		
		/// <summary>
		/// "" sets VIN to null. A null VIN reads back as "".
		/// </summary>
		public virtual string s_VIN
		{
			get
			{
				return this.IsColumnNull("VIN") ? string.Empty : base.GetstringAsString("VIN");
			}
			
			set
			{
				if(string.Empty == value)
					this.SetColumnNull("VIN");
				else
					this.VIN = base.SetstringAsString("VIN", value);
			}
		}
		
		/// <summary>
		/// Same null convention for LONGVEHICLEDESCRIPTION.
		/// </summary>
		public virtual string s_LONGVEHICLEDESCRIPTION
		{
			get
			{
				return this.IsColumnNull("LONGVEHICLEDESCRIPTION") ? string.Empty : base.GetstringAsString("LONGVEHICLEDESCRIPTION");
			}
			
			set
			{
				if(string.Empty == value)
					this.SetColumnNull("LONGVEHICLEDESCRIPTION");
				else
					this.LONGVEHICLEDESCRIPTION = base.SetstringAsString("LONGVEHICLEDESCRIPTION", value);
			}
		}
		
		/// <summary>
		/// An integer column in string form: "" means null, and other text passes through
		/// SetintAsString.
		/// </summary>
		public virtual string s_STATUS
		{
			get
			{
				return this.IsColumnNull("STATUS") ? string.Empty : base.GetintAsString("STATUS");
			}
			
			set
			{
				if(string.Empty == value)
					this.SetColumnNull("STATUS");
				else
					this.STATUS = base.SetintAsString("STATUS", value);
			}
		}
		

		#endregion		

		#region Parameters

		/// <summary>
		/// Each getter returns a new FbParameter, so no two where or aggregate entries share a
		/// parameter object. The third argument is the size: 25 for MODEL and VIN, 118 for
		/// LONGVEHICLEDESCRIPTION, and 0 for the integer columns.
		/// </summary>
		protected class Parameters
		{
			
			public static FbParameter VEHICLEID
			{
				get
				{
					return new FbParameter("@VEHICLEID", FbDbType.Integer, 0);
				}
			}
			
			public static FbParameter MODEL
			{
				get
				{
					return new FbParameter("@MODEL", FbDbType.VarChar, 25);
				}
			}
			
			public static FbParameter VIN
			{
				get
				{
					return new FbParameter("@VIN", FbDbType.VarChar, 25);
				}
			}
			
			public static FbParameter LONGVEHICLEDESCRIPTION
			{
				get
				{
					return new FbParameter("@LONGVEHICLEDESCRIPTION", FbDbType.VarChar, 118);
				}
			}
			
			public static FbParameter STATUS
			{
				get
				{
					return new FbParameter("@STATUS", FbDbType.Integer, 0);
				}
			}
			
		}
		#endregion
		
		#region ColumnNames
		
		/// <summary>
		/// Database column names, used as the keys for the row accessors and the clause parameters.
		/// </summary>
		public class ColumnNames
		{ 
		
			public const string VEHICLEID = "VEHICLEID";
			public const string MODEL = "MODEL";
			public const string VIN = "VIN";
			public const string LONGVEHICLEDESCRIPTION = "LONGVEHICLEDESCRIPTION";
			public const string STATUS = "STATUS";
		
			/// <summary>
			/// Builds the lookup table on first call and reuses it afterwards. Column and property
			/// names are identical here, so "VIN" maps to "VIN". An unknown name returns null,
			/// because the Hashtable indexer gives null for a missing key.
			/// </summary>
			static public string ToPropertyName(string columnName)
			{
				if(ht == null)
				{
					ht = new Hashtable();
				
					ht[VEHICLEID] = _VEHICLES.PropertyNames.VEHICLEID;
					ht[MODEL] = _VEHICLES.PropertyNames.MODEL;
					ht[VIN] = _VEHICLES.PropertyNames.VIN;
					ht[LONGVEHICLEDESCRIPTION] = _VEHICLES.PropertyNames.LONGVEHICLEDESCRIPTION;
					ht[STATUS] = _VEHICLES.PropertyNames.STATUS;
				}
			
				return (string)ht[columnName];
			}
			
			/// <summary>
			/// Shared by every caller and built only once, the first time ToPropertyName runs.
			/// </summary>
			static private Hashtable ht = null; 
		}
		#endregion

		#region PropertyNames
		
		public class PropertyNames
		{ 
		
			public const string VEHICLEID = "VEHICLEID";
			public const string MODEL = "MODEL";
			public const string VIN = "VIN";
			public const string LONGVEHICLEDESCRIPTION = "LONGVEHICLEDESCRIPTION";
			public const string STATUS = "STATUS";
		
			/// <summary>
			/// The reverse lookup, built lazily the same way. An unknown property name returns
			/// null.
			/// </summary>
			static public string ToColumnName(string propertyName)
			{
				if(ht == null)
				{
					ht = new Hashtable();
				
					ht[VEHICLEID] = _VEHICLES.ColumnNames.VEHICLEID;
					ht[MODEL] = _VEHICLES.ColumnNames.MODEL;
					ht[VIN] = _VEHICLES.ColumnNames.VIN;
					ht[LONGVEHICLEDESCRIPTION] = _VEHICLES.ColumnNames.LONGVEHICLEDESCRIPTION;
					ht[STATUS] = _VEHICLES.ColumnNames.STATUS;
				}
			
				return (string)ht[propertyName];
			}
			
			static private Hashtable ht = null; 
		}		
		#endregion
		
		#region StringPropertyNames
		
		/// <summary>
		/// Names of the s_ string-form properties. For example, "s_VIN" refers to the string view
		/// of the VIN column.
		/// </summary>
		public class StringPropertyNames
		{ 
		
			public const string VEHICLEID = "s_VEHICLEID";
			public const string MODEL = "s_MODEL";
			public const string VIN = "s_VIN";
			public const string LONGVEHICLEDESCRIPTION = "s_LONGVEHICLEDESCRIPTION";
			public const string STATUS = "s_STATUS";
		}
		#endregion		
	}
}
