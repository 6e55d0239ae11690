/*
 * Defines a read-side data-access entity over the Firebird object named
 * VEHICLESERVICEWITHTOTALEXP, built on the dOOdads FirebirdSqlEntity base. Typed properties read
 * and write columns of the entity's current row through the base Get/Set helpers. The s_ string
 * properties do the same as text, with the empty string standing for a database null. Where and
 * Aggregate lazily create clause objects whose per-column properties, through a TearOff helper,
 * add parameters to the entity's shared Query object, so any filters and aggregates set up before
 * a load live on that one Query. The insert, update and delete command overrides return null, so
 * no write command is supplied here.
 */
using System;
using System.Collections;
using System.Data;
using MyGeneration.dOOdads;
using FirebirdSql.Data.FirebirdClient;

namespace TelreRo.VehicleManager.DAL
{
	/// <summary>
	/// Abstract, so it is used through a subclass; it holds the column accessors, the name lookup
	/// tables, the Firebird parameter factory and the query-building clause types for one result
	/// shape.
	/// </summary>
	public abstract class _VEHICLESERVICEWITHTOTALEXP : FirebirdSqlEntity
	{
		/// <summary>
		/// Both the query source and the mapping name are set to the same object name, so loads
		/// select from it and the loaded data is mapped under that name.
		/// </summary>
		public _VEHICLESERVICEWITHTOTALEXP()
		{
			this.QuerySource = "VEHICLESERVICEWITHTOTALEXP";
			this.MappingName = "VEHICLESERVICEWITHTOTALEXP";
		}

		/// <summary>
		/// Returns the result of Query.Load on the same Query object that the Where and Aggregate
		/// helpers add parameters to, so parameters added earlier are still on that Query here;
		/// reset them first if they should not apply.
		/// </summary>
		public bool LoadAll()
		{
	       		return base.Query.Load();
		}

        /// <summary>
        /// The cached clause wrappers are dropped before the base flush, so the next read of Where
        /// or Aggregate builds a new wrapper with empty per-column caches instead of handing back
        /// parameter objects from the earlier state.
        /// </summary>
        public override void FlushData()
        {
            _whereClause = null;
            _aggregateClause = null;
            base.FlushData();
        }

       	/// <summary>
       	/// Typed accessor for the current row's SERVICEID column; to read or write a null value use
       	/// s_SERVICEID, which checks IsColumnNull first.
       	/// </summary>
       	public virtual int SERVICEID
		{
			get 
			{
				return base.Getint("SERVICEID");
			}
			set
			{
				base.Setint("SERVICEID", value);
			}
		}
		
		/// <summary>
		/// Date column, matched by an FbDbType.Date parameter in Parameters.
		/// </summary>
		public virtual System.DateTime COMPLETION_DATE
		{
			get 
			{
				return base.GetDateTime("COMPLETION_DATE");
			}
			set
			{
				base.SetDateTime("COMPLETION_DATE", value);
			}
		}
		
		/// <summary>
		/// Stored as a float here, and FbDbType.Float in Parameters, unlike TOTAL_EXPENSE, which
		/// uses double on both sides.
		/// </summary>
		public virtual float ODOMETER_READING
		{
			get 
			{
				return base.Getfloat("ODOMETER_READING");
			}
			set
			{
				base.Setfloat("ODOMETER_READING", value);
			}
		}
		
		public virtual int MODEL_YEAR
		{
			get 
			{
				return base.Getint("MODEL_YEAR");
			}
			set
			{
				base.Setint("MODEL_YEAR", value);
			}
		}
		
		/// <summary>
		/// The string columns MODEL, MAKE, VIN, VEHICLE_NUMBER and VEHICLETYPE share this same
		/// get/set pattern; their VarChar parameter sizes are set in Parameters.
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
		
		public virtual string MAKE
		{
			get 
			{
				return base.Getstring("MAKE");
			}
			set
			{
				base.Setstring("MAKE", value);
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
		
		public virtual string VEHICLE_NUMBER
		{
			get 
			{
				return base.Getstring("VEHICLE_NUMBER");
			}
			set
			{
				base.Setstring("VEHICLE_NUMBER", value);
			}
		}
		
		public virtual string VEHICLETYPE
		{
			get 
			{
				return base.Getstring("VEHICLETYPE");
			}
			set
			{
				base.Setstring("VEHICLETYPE", value);
			}
		}
		
		public virtual string SERVICE_DESCRIPTION
		{
			get 
			{
				return base.Getstring("SERVICE_DESCRIPTION");
			}
			set
			{
				base.Setstring("SERVICE_DESCRIPTION", value);
			}
		}
		
		/// <summary>
		/// Double-precision amount, matching the FbDbType.Double parameter for this column.
		/// </summary>
		public virtual double TOTAL_EXPENSE
		{
			get 
			{
				return base.Getdouble("TOTAL_EXPENSE");
			}
			set
			{
				base.Setdouble("TOTAL_EXPENSE", value);
			}
		}
		
		public virtual string SERVICE_NOTES
		{
			get 
			{
				return base.Getstring("SERVICE_NOTES");
			}
			set
			{
				base.Setstring("SERVICE_NOTES", value);
			}
		}
		
		/// <summary>
		/// String view of SERVICEID. A null column reads as "", and otherwise the base formats the
		/// int, for example 42 reads as "42".
		/// </summary>
		public virtual string s_SERVICEID
		{
			get 
			{
				if (base.IsColumnNull("SERVICEID"))
					return string.Empty;

 				return base.GetintAsString("SERVICEID");
			}
			set
			{
				// Only the exact empty string sets the column to null. A null reference is not
				// equal to string.Empty, so it goes to the conversion branch. Any other text, such
				// as "42", is converted by SetintAsString and assigned through the virtual
				// SERVICEID property, so an override of that property also runs.
				if (string.Empty == value)
					this.SetColumnNull("SERVICEID");
				else
					this.SERVICEID = base.SetintAsString("SERVICEID", value);
			}
		}
		
		/// <summary>
		/// Same null handling as s_SERVICEID. The text form of the date comes from the base
		/// GetDateTimeAsString and SetDateTimeAsString helpers.
		/// </summary>
		public virtual string s_COMPLETION_DATE
		{
			get 
			{
				if (base.IsColumnNull("COMPLETION_DATE"))
					return string.Empty;

 				return base.GetDateTimeAsString("COMPLETION_DATE");
			}
			set
			{
				if (string.Empty == value)
					this.SetColumnNull("COMPLETION_DATE");
				else
					this.COMPLETION_DATE = base.SetDateTimeAsString("COMPLETION_DATE", value);
			}
		}
		
		/// <summary>
		/// The float is formatted and parsed by the base helpers. An empty string on set stores
		/// null, not 0.
		/// </summary>
		public virtual string s_ODOMETER_READING
		{
			get 
			{
				if (base.IsColumnNull("ODOMETER_READING"))
					return string.Empty;

 				return base.GetfloatAsString("ODOMETER_READING");
			}
			set
			{
				if (string.Empty == value)
					this.SetColumnNull("ODOMETER_READING");
				else
					this.ODOMETER_READING = base.SetfloatAsString("ODOMETER_READING", value);
			}
		}
		
		public virtual string s_MODEL_YEAR
		{
			get 
			{
				if (base.IsColumnNull("MODEL_YEAR"))
					return string.Empty;

 				return base.GetintAsString("MODEL_YEAR");
			}
			set
			{
				if (string.Empty == value)
					this.SetColumnNull("MODEL_YEAR");
				else
					this.MODEL_YEAR = base.SetintAsString("MODEL_YEAR", value);
			}
		}
		
		/// <summary>
		/// For string columns a null column and an empty value both read as "", and setting ""
		/// stores null, so an empty string does not survive a round trip as empty text.
		/// </summary>
		public virtual string s_MODEL
		{
			get 
			{
				if (base.IsColumnNull("MODEL"))
					return string.Empty;

 				return base.GetstringAsString("MODEL");
			}
			set
			{
				if (string.Empty == value)
					this.SetColumnNull("MODEL");
				else
					this.MODEL = base.SetstringAsString("MODEL", value);
			}
		}
		
		public virtual string s_MAKE
		{
			get 
			{
				if (base.IsColumnNull("MAKE"))
					return string.Empty;

 				return base.GetstringAsString("MAKE");
			}
			set
			{
				if (string.Empty == value)
					this.SetColumnNull("MAKE");
				else
					this.MAKE = base.SetstringAsString("MAKE", value);
			}
		}
		
		public virtual string s_VIN
		{
			get 
			{
				if (base.IsColumnNull("VIN"))
					return string.Empty;

 				return base.GetstringAsString("VIN");
			}
			set
			{
				if (string.Empty == value)
					this.SetColumnNull("VIN");
				else
					this.VIN = base.SetstringAsString("VIN", value);
			}
		}
		
		public virtual string s_VEHICLE_NUMBER
		{
			get 
			{
				if (base.IsColumnNull("VEHICLE_NUMBER"))
					return string.Empty;

 				return base.GetstringAsString("VEHICLE_NUMBER");
			}
			set
			{
				if (string.Empty == value)
					this.SetColumnNull("VEHICLE_NUMBER");
				else
					this.VEHICLE_NUMBER = base.SetstringAsString("VEHICLE_NUMBER", value);
			}
		}
		
		public virtual string s_VEHICLETYPE
		{
			get 
			{
				if (base.IsColumnNull("VEHICLETYPE"))
					return string.Empty;

 				return base.GetstringAsString("VEHICLETYPE");
			}
			set
			{
				if (string.Empty == value)
					this.SetColumnNull("VEHICLETYPE");
				else
					this.VEHICLETYPE = base.SetstringAsString("VEHICLETYPE", value);
			}
		}
		
		public virtual string s_SERVICE_DESCRIPTION
		{
			get 
			{
				if (base.IsColumnNull("SERVICE_DESCRIPTION"))
					return string.Empty;

 				return base.GetstringAsString("SERVICE_DESCRIPTION");
			}
			set
			{
				if (string.Empty == value)
					this.SetColumnNull("SERVICE_DESCRIPTION");
				else
					this.SERVICE_DESCRIPTION = base.SetstringAsString("SERVICE_DESCRIPTION", value);
			}
		}
		
		/// <summary>
		/// Setting "" clears the expense to null rather than storing 0. Any other text is converted
		/// by SetdoubleAsString and assigned through TOTAL_EXPENSE.
		/// </summary>
		public virtual string s_TOTAL_EXPENSE
		{
			get 
			{
				if (base.IsColumnNull("TOTAL_EXPENSE"))
					return string.Empty;

 				return base.GetdoubleAsString("TOTAL_EXPENSE");
			}
			set
			{
				if (string.Empty == value)
					this.SetColumnNull("TOTAL_EXPENSE");
				else
					this.TOTAL_EXPENSE = base.SetdoubleAsString("TOTAL_EXPENSE", value);
			}
		}
		
		/// <summary>
		/// Same empty-means-null rule for the notes column, whose parameter allows up to 4096
		/// characters.
		/// </summary>
		public virtual string s_SERVICE_NOTES
		{
			get 
			{
				if (base.IsColumnNull("SERVICE_NOTES"))
					return string.Empty;

 				return base.GetstringAsString("SERVICE_NOTES");
			}
			set
			{
				if (string.Empty == value)
					this.SetColumnNull("SERVICE_NOTES");
				else
					this.SERVICE_NOTES = base.SetstringAsString("SERVICE_NOTES", value);
			}
		}
		
		/// <summary>
		/// Factory for Firebird parameters, one per column. Each getter builds a new FbParameter on
		/// every call, so two where or aggregate entries never share one parameter object. The
		/// third argument is the size: 0 for fixed-width types and the VarChar length for text.
		/// </summary>
		protected class Parameters 
		{
			public static FbParameter SERVICEID
			{
				get
				{
					// The "@" name, Integer type and size 0 describe SERVICEID for the generated
					// query.
					return new FbParameter("@SERVICEID", FbDbType.Integer, 0);
				}
			}
			
			public static FbParameter COMPLETION_DATE
			{
				get
				{
					return new FbParameter("@COMPLETION_DATE", FbDbType.Date, 0);
				}
			}
			
			public static FbParameter ODOMETER_READING
			{
				get
				{
					return new FbParameter("@ODOMETER_READING", FbDbType.Float, 0);
				}
			}
			
			public static FbParameter MODEL_YEAR
			{
				get
				{
					return new FbParameter("@MODEL_YEAR", FbDbType.Integer, 0);
				}
			}
			
			public static FbParameter MODEL
			{
				get
				{
					// VarChar of 25, shared by MODEL, MAKE, VIN, VEHICLE_NUMBER and VEHICLETYPE.
					return new FbParameter("@MODEL", FbDbType.VarChar, 25);
				}
			}
			
			public static FbParameter MAKE
			{
				get
				{
					return new FbParameter("@MAKE", FbDbType.VarChar, 25);
				}
			}
			
			public static FbParameter VIN
			{
				get
				{
					return new FbParameter("@VIN", FbDbType.VarChar, 25);
				}
			}
			
			public static FbParameter VEHICLE_NUMBER
			{
				get
				{
					return new FbParameter("@VEHICLE_NUMBER", FbDbType.VarChar, 25);
				}
			}
			
			public static FbParameter VEHICLETYPE
			{
				get
				{
					return new FbParameter("@VEHICLETYPE", FbDbType.VarChar, 25);
				}
			}
			
			public static FbParameter SERVICE_DESCRIPTION
			{
				get
				{
					// The description parameter is wider than the other short text columns, at 100
					// characters.
					return new FbParameter("@SERVICE_DESCRIPTION", FbDbType.VarChar, 100);
				}
			}
			
			public static FbParameter TOTAL_EXPENSE
			{
				get
				{
					return new FbParameter("@TOTAL_EXPENSE", FbDbType.Double, 0);
				}
			}
			
			public static FbParameter SERVICE_NOTES
			{
				get
				{
					// Largest text parameter, at 4096 characters.
					return new FbParameter("@SERVICE_NOTES", FbDbType.VarChar, 4096);
				}
			}
			
		}
		
		/// <summary>
		/// Database column names as constants, with a lookup to the matching property name.
		/// </summary>
		public class ColumnNames
		{
			public const string SERVICEID = "SERVICEID";
			public const string COMPLETION_DATE = "COMPLETION_DATE";
			public const string ODOMETER_READING = "ODOMETER_READING";
			public const string MODEL_YEAR = "MODEL_YEAR";
			public const string MODEL = "MODEL";
			public const string MAKE = "MAKE";
			public const string VIN = "VIN";
			public const string VEHICLE_NUMBER = "VEHICLE_NUMBER";
			public const string VEHICLETYPE = "VEHICLETYPE";
			public const string SERVICE_DESCRIPTION = "SERVICE_DESCRIPTION";
			public const string TOTAL_EXPENSE = "TOTAL_EXPENSE";
			public const string SERVICE_NOTES = "SERVICE_NOTES";
	
			/// <summary>
			/// Builds the shared table on the first call and reuses it afterwards. The Hashtable
			/// indexer returns null for a key it lacks, so an unknown or differently cased column
			/// name yields null rather than an exception.
			/// </summary>
			static public string ToPropertyName(string columnName)
			{
				if(ht == null)
				{
					ht = new Hashtable();
					ht[SERVICEID] = _VEHICLESERVICEWITHTOTALEXP.PropertyNames.SERVICEID;
					ht[COMPLETION_DATE] = _VEHICLESERVICEWITHTOTALEXP.PropertyNames.COMPLETION_DATE;
					ht[ODOMETER_READING] = _VEHICLESERVICEWITHTOTALEXP.PropertyNames.ODOMETER_READING;
					ht[MODEL_YEAR] = _VEHICLESERVICEWITHTOTALEXP.PropertyNames.MODEL_YEAR;
					ht[MODEL] = _VEHICLESERVICEWITHTOTALEXP.PropertyNames.MODEL;
					ht[MAKE] = _VEHICLESERVICEWITHTOTALEXP.PropertyNames.MAKE;
					ht[VIN] = _VEHICLESERVICEWITHTOTALEXP.PropertyNames.VIN;
					ht[VEHICLE_NUMBER] = _VEHICLESERVICEWITHTOTALEXP.PropertyNames.VEHICLE_NUMBER;
					ht[VEHICLETYPE] = _VEHICLESERVICEWITHTOTALEXP.PropertyNames.VEHICLETYPE;
					ht[SERVICE_DESCRIPTION] = _VEHICLESERVICEWITHTOTALEXP.PropertyNames.SERVICE_DESCRIPTION;
					ht[TOTAL_EXPENSE] = _VEHICLESERVICEWITHTOTALEXP.PropertyNames.TOTAL_EXPENSE;
					ht[SERVICE_NOTES] = _VEHICLESERVICEWITHTOTALEXP.PropertyNames.SERVICE_NOTES;
				}
				// The cast is safe for missing keys because casting null to string gives null.
				return (string)ht[columnName];
			}

			/// <summary>
			/// Static, so one table serves every instance of this entity type once it is built.
			/// </summary>
			static private Hashtable ht = null; 			
		}
		
		/// <summary>
		/// Property names as constants, with the reverse lookup to column names. Every property
		/// name equals its column name here, so the mapping is one-to-one text, but names outside
		/// the table still map to null.
		/// </summary>
		public class PropertyNames
		{
			public const string SERVICEID = "SERVICEID";
			public const string COMPLETION_DATE = "COMPLETION_DATE";
			public const string ODOMETER_READING = "ODOMETER_READING";
			public const string MODEL_YEAR = "MODEL_YEAR";
			public const string MODEL = "MODEL";
			public const string MAKE = "MAKE";
			public const string VIN = "VIN";
			public const string VEHICLE_NUMBER = "VEHICLE_NUMBER";
			public const string VEHICLETYPE = "VEHICLETYPE";
			public const string SERVICE_DESCRIPTION = "SERVICE_DESCRIPTION";
			public const string TOTAL_EXPENSE = "TOTAL_EXPENSE";
			public const string SERVICE_NOTES = "SERVICE_NOTES";
	
			/// <summary>
			/// Lazily fills its own static table on the first call, the mirror of
			/// ColumnNames.ToPropertyName. An unknown property name returns null.
			/// </summary>
			static public string ToColumnName(string propertyName)
			{
				if(ht == null)
				{
					ht = new Hashtable();
					ht[SERVICEID] = _VEHICLESERVICEWITHTOTALEXP.ColumnNames.SERVICEID;
					ht[COMPLETION_DATE] = _VEHICLESERVICEWITHTOTALEXP.ColumnNames.COMPLETION_DATE;
					ht[ODOMETER_READING] = _VEHICLESERVICEWITHTOTALEXP.ColumnNames.ODOMETER_READING;
					ht[MODEL_YEAR] = _VEHICLESERVICEWITHTOTALEXP.ColumnNames.MODEL_YEAR;
					ht[MODEL] = _VEHICLESERVICEWITHTOTALEXP.ColumnNames.MODEL;
					ht[MAKE] = _VEHICLESERVICEWITHTOTALEXP.ColumnNames.MAKE;
					ht[VIN] = _VEHICLESERVICEWITHTOTALEXP.ColumnNames.VIN;
					ht[VEHICLE_NUMBER] = _VEHICLESERVICEWITHTOTALEXP.ColumnNames.VEHICLE_NUMBER;
					ht[VEHICLETYPE] = _VEHICLESERVICEWITHTOTALEXP.ColumnNames.VEHICLETYPE;
					ht[SERVICE_DESCRIPTION] = _VEHICLESERVICEWITHTOTALEXP.ColumnNames.SERVICE_DESCRIPTION;
					ht[TOTAL_EXPENSE] = _VEHICLESERVICEWITHTOTALEXP.ColumnNames.TOTAL_EXPENSE;
					ht[SERVICE_NOTES] = _VEHICLESERVICEWITHTOTALEXP.ColumnNames.SERVICE_NOTES;
				}
				return (string)ht[propertyName];
			}

			static private Hashtable ht = null; 			
		}
		
		/// <summary>
		/// Names of the s_ text properties for each column, for example StringPropertyNames.VIN is
		/// "s_VIN", for code that refers to them by name.
		/// </summary>
		public class StringPropertyNames
		{
			public const string SERVICEID = "s_SERVICEID";
			public const string COMPLETION_DATE = "s_COMPLETION_DATE";
			public const string ODOMETER_READING = "s_ODOMETER_READING";
			public const string MODEL_YEAR = "s_MODEL_YEAR";
			public const string MODEL = "s_MODEL";
			public const string MAKE = "s_MAKE";
			public const string VIN = "s_VIN";
			public const string VEHICLE_NUMBER = "s_VEHICLE_NUMBER";
			public const string VEHICLETYPE = "s_VEHICLETYPE";
			public const string SERVICE_DESCRIPTION = "s_SERVICE_DESCRIPTION";
			public const string TOTAL_EXPENSE = "s_TOTAL_EXPENSE";
			public const string SERVICE_NOTES = "s_SERVICE_NOTES";
		}
		
		/// <summary>
		/// Returns null, as do the update and delete overrides below, so this entity supplies no
		/// command for writing rows back.
		/// </summary>
		override protected IDbCommand GetInsertCommand() 
		{
			return null;
		}
		
		override protected IDbCommand GetUpdateCommand()
		{
			return null;
		}
		
		override protected IDbCommand GetDeleteCommand()
		{
			return null;
		}
		
        /// <summary>
        /// Created on first read and then cached in _whereClause until FlushData clears it, so
        /// repeated Where reads return one wrapper tied to this entity.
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
		
        /// <summary>
        /// Lazily created and cached the same way as Where, and also cleared by FlushData.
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
        /// <summary>
        /// Both caches start null and are filled only by the Where and Aggregate getters.
        /// </summary>
        private WhereClause _whereClause = null;
        private AggregateClause _aggregateClause = null;
		
		#region WhereClause
		
		/// <summary>
		/// Per-column where helpers. Reading a named property, such as Where.VIN, adds one
		/// parameter to the entity's Query on first access and returns that cached object
		/// afterwards. Reading Where.TearOff.VIN adds a fresh parameter on every read, which allows
		/// more than one condition on the same column.
		/// </summary>
		public class WhereClause
		{
			/// <summary>
			/// Only the Query of the given entity is used, to add and flush where parameters.
			/// </summary>
			public WhereClause(BusinessEntity entity)
			{
				_entity = entity;
			}
			
			/// <summary>
			/// Built once per clause and reused. It keeps a back-reference so its getters can reach
			/// this clause's entity.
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
		
			/// <summary>
			/// First read calls TearOff.SERVICEID, which adds a parameter to Query. Later reads
			/// return the cached one and add nothing, so touching Where.SERVICEID twice still adds
			/// only one condition.
			/// </summary>
			public WhereParameter SERVICEID 
			{
				get
				{
				    if(_SERVICEID_W == null)
				    {
						_SERVICEID_W = TearOff.SERVICEID;
					}
					return _SERVICEID_W;
				}
			}

			/// <summary>
			/// Same cache-on-first-read rule as SERVICEID, applied to the date column. Every named
			/// property below follows this rule for its own column.
			/// </summary>
			public WhereParameter COMPLETION_DATE 
			{
				get
				{
				    if(_COMPLETION_DATE_W == null)
				    {
						_COMPLETION_DATE_W = TearOff.COMPLETION_DATE;
					}
					return _COMPLETION_DATE_W;
				}
			}

			public WhereParameter ODOMETER_READING 
			{
				get
				{
				    if(_ODOMETER_READING_W == null)
				    {
						_ODOMETER_READING_W = TearOff.ODOMETER_READING;
					}
					return _ODOMETER_READING_W;
				}
			}

			public WhereParameter MODEL_YEAR 
			{
				get
				{
				    if(_MODEL_YEAR_W == null)
				    {
						_MODEL_YEAR_W = TearOff.MODEL_YEAR;
					}
					return _MODEL_YEAR_W;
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

			public WhereParameter MAKE 
			{
				get
				{
				    if(_MAKE_W == null)
				    {
						_MAKE_W = TearOff.MAKE;
					}
					return _MAKE_W;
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

			public WhereParameter VEHICLE_NUMBER 
			{
				get
				{
				    if(_VEHICLE_NUMBER_W == null)
				    {
						_VEHICLE_NUMBER_W = TearOff.VEHICLE_NUMBER;
					}
					return _VEHICLE_NUMBER_W;
				}
			}

			public WhereParameter VEHICLETYPE 
			{
				get
				{
				    if(_VEHICLETYPE_W == null)
				    {
						_VEHICLETYPE_W = TearOff.VEHICLETYPE;
					}
					return _VEHICLETYPE_W;
				}
			}

			public WhereParameter SERVICE_DESCRIPTION 
			{
				get
				{
				    if(_SERVICE_DESCRIPTION_W == null)
				    {
						_SERVICE_DESCRIPTION_W = TearOff.SERVICE_DESCRIPTION;
					}
					return _SERVICE_DESCRIPTION_W;
				}
			}

			public WhereParameter TOTAL_EXPENSE 
			{
				get
				{
				    if(_TOTAL_EXPENSE_W == null)
				    {
						_TOTAL_EXPENSE_W = TearOff.TOTAL_EXPENSE;
					}
					return _TOTAL_EXPENSE_W;
				}
			}

			public WhereParameter SERVICE_NOTES 
			{
				get
				{
				    if(_SERVICE_NOTES_W == null)
				    {
						_SERVICE_NOTES_W = TearOff.SERVICE_NOTES;
					}
					return _SERVICE_NOTES_W;
				}
			}

			/// <summary>
			/// Clears every cached per-column parameter and then flushes Query's where list. Both
			/// halves are needed: clearing only the caches would leave the old parameters in Query,
			/// and flushing only Query would leave cached objects that are no longer in Query's
			/// list.
			/// </summary>
			public void WhereClauseReset()
			{
				_SERVICEID_W = null;
				_COMPLETION_DATE_W = null;
				_ODOMETER_READING_W = null;
				_MODEL_YEAR_W = null;
				_MODEL_W = null;
				_MAKE_W = null;
				_VIN_W = null;
				_VEHICLE_NUMBER_W = null;
				_VEHICLETYPE_W = null;
				_SERVICE_DESCRIPTION_W = null;
				_TOTAL_EXPENSE_W = null;
				_SERVICE_NOTES_W = null;
				// Runs after the caches are cleared, so the next named property read adds a new
				// parameter to the now empty list.
				_entity.Query.FlushWhereParameters();
			}
			
			#region TearOff's
			/// <summary>
			/// Uncached factory. Each getter creates a new WhereParameter for its column, with a
			/// new FbParameter from Parameters, adds it to the entity's Query, and returns it for
			/// the caller to set its value and operator.
			/// </summary>
			public class TearOffWhereParameter 
			{
				public TearOffWhereParameter(WhereClause clause)
				{
					_clause = clause;
				}
				
				
				public WhereParameter SERVICEID
				{
					get
					{
						// The column name literal must match ColumnNames.SERVICEID. The parameter
						// is added to Query before it is returned, so it is already in Query's
						// list when the caller configures it.
						WhereParameter where = new WhereParameter("SERVICEID", _VEHICLESERVICEWITHTOTALEXP.Parameters.SERVICEID);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
				
				public WhereParameter COMPLETION_DATE
				{
					get
					{
						WhereParameter where = new WhereParameter("COMPLETION_DATE", _VEHICLESERVICEWITHTOTALEXP.Parameters.COMPLETION_DATE);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
				
				public WhereParameter ODOMETER_READING
				{
					get
					{
						WhereParameter where = new WhereParameter("ODOMETER_READING", _VEHICLESERVICEWITHTOTALEXP.Parameters.ODOMETER_READING);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
				
				public WhereParameter MODEL_YEAR
				{
					get
					{
						WhereParameter where = new WhereParameter("MODEL_YEAR", _VEHICLESERVICEWITHTOTALEXP.Parameters.MODEL_YEAR);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
				
				public WhereParameter MODEL
				{
					get
					{
						WhereParameter where = new WhereParameter("MODEL", _VEHICLESERVICEWITHTOTALEXP.Parameters.MODEL);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
				
				public WhereParameter MAKE
				{
					get
					{
						WhereParameter where = new WhereParameter("MAKE", _VEHICLESERVICEWITHTOTALEXP.Parameters.MAKE);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
				
				public WhereParameter VIN
				{
					get
					{
						WhereParameter where = new WhereParameter("VIN", _VEHICLESERVICEWITHTOTALEXP.Parameters.VIN);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
				
				public WhereParameter VEHICLE_NUMBER
				{
					get
					{
						WhereParameter where = new WhereParameter("VEHICLE_NUMBER", _VEHICLESERVICEWITHTOTALEXP.Parameters.VEHICLE_NUMBER);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
				
				public WhereParameter VEHICLETYPE
				{
					get
					{
						WhereParameter where = new WhereParameter("VEHICLETYPE", _VEHICLESERVICEWITHTOTALEXP.Parameters.VEHICLETYPE);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
				
				public WhereParameter SERVICE_DESCRIPTION
				{
					get
					{
						WhereParameter where = new WhereParameter("SERVICE_DESCRIPTION", _VEHICLESERVICEWITHTOTALEXP.Parameters.SERVICE_DESCRIPTION);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
				
				public WhereParameter TOTAL_EXPENSE
				{
					get
					{
						WhereParameter where = new WhereParameter("TOTAL_EXPENSE", _VEHICLESERVICEWITHTOTALEXP.Parameters.TOTAL_EXPENSE);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
				
				public WhereParameter SERVICE_NOTES
				{
					get
					{
						WhereParameter where = new WhereParameter("SERVICE_NOTES", _VEHICLESERVICEWITHTOTALEXP.Parameters.SERVICE_NOTES);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
				/// <summary>
				/// The back-reference lets the getters reach _clause._entity, a private field of
				/// the enclosing WhereClause that a nested type may access.
				/// </summary>
				private WhereClause _clause;
			}
			#endregion
			
			/// <summary>
			/// Null until TearOff is first read.
			/// </summary>
			private TearOffWhereParameter _tearOff;
			
			/// <summary>
			/// One cache slot per column, filled by the matching named property and cleared by
			/// WhereClauseReset.
			/// </summary>
			private WhereParameter _SERVICEID_W = null;
			private WhereParameter _COMPLETION_DATE_W = null;
			private WhereParameter _ODOMETER_READING_W = null;
			private WhereParameter _MODEL_YEAR_W = null;
			private WhereParameter _MODEL_W = null;
			private WhereParameter _MAKE_W = null;
			private WhereParameter _VIN_W = null;
			private WhereParameter _VEHICLE_NUMBER_W = null;
			private WhereParameter _VEHICLETYPE_W = null;
			private WhereParameter _SERVICE_DESCRIPTION_W = null;
			private WhereParameter _TOTAL_EXPENSE_W = null;
			private WhereParameter _SERVICE_NOTES_W = null;
			/// <summary>
			/// Held as BusinessEntity because only its Query member is used here.
			/// </summary>
			private BusinessEntity _entity;
		}
		#endregion
		
		#region AggregateClause
		/// <summary>
		/// Mirror of WhereClause for aggregates. Named properties add one AggregateParameter per
		/// column to Query on first read and cache it. The TearOff properties add a new one on
		/// every read, for example to apply two aggregates to the same column.
		/// </summary>
		public class AggregateClause
		{
			public AggregateClause(BusinessEntity entity)
			{
				_entity = entity;
			}
			
			/// <summary>
			/// Created once per clause and reused, with a back-reference so its getters can reach
			/// this clause's entity.
			/// </summary>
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
		
			/// <summary>
			/// First read adds an aggregate on SERVICEID through TearOff. Later reads return the
			/// same object without adding another.
			/// </summary>
			public AggregateParameter SERVICEID 
			{
				get
				{
				    if(_SERVICEID_W == null)
				    {
						_SERVICEID_W = TearOff.SERVICEID;
					}
					return _SERVICEID_W;
				}
			}

			public AggregateParameter COMPLETION_DATE 
			{
				get
				{
				    if(_COMPLETION_DATE_W == null)
				    {
						_COMPLETION_DATE_W = TearOff.COMPLETION_DATE;
					}
					return _COMPLETION_DATE_W;
				}
			}

			public AggregateParameter ODOMETER_READING 
			{
				get
				{
				    if(_ODOMETER_READING_W == null)
				    {
						_ODOMETER_READING_W = TearOff.ODOMETER_READING;
					}
					return _ODOMETER_READING_W;
				}
			}

			public AggregateParameter MODEL_YEAR 
			{
				get
				{
				    if(_MODEL_YEAR_W == null)
				    {
						_MODEL_YEAR_W = TearOff.MODEL_YEAR;
					}
					return _MODEL_YEAR_W;
				}
			}

			public AggregateParameter MODEL 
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

			public AggregateParameter MAKE 
			{
				get
				{
				    if(_MAKE_W == null)
				    {
						_MAKE_W = TearOff.MAKE;
					}
					return _MAKE_W;
				}
			}

			public AggregateParameter VIN 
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

			public AggregateParameter VEHICLE_NUMBER 
			{
				get
				{
				    if(_VEHICLE_NUMBER_W == null)
				    {
						_VEHICLE_NUMBER_W = TearOff.VEHICLE_NUMBER;
					}
					return _VEHICLE_NUMBER_W;
				}
			}

			public AggregateParameter VEHICLETYPE 
			{
				get
				{
				    if(_VEHICLETYPE_W == null)
				    {
						_VEHICLETYPE_W = TearOff.VEHICLETYPE;
					}
					return _VEHICLETYPE_W;
				}
			}

			public AggregateParameter SERVICE_DESCRIPTION 
			{
				get
				{
				    if(_SERVICE_DESCRIPTION_W == null)
				    {
						_SERVICE_DESCRIPTION_W = TearOff.SERVICE_DESCRIPTION;
					}
					return _SERVICE_DESCRIPTION_W;
				}
			}

			/// <summary>
			/// Same cache rule, so requesting Aggregate.TOTAL_EXPENSE more than once adds only one
			/// aggregate for the expense column.
			/// </summary>
			public AggregateParameter TOTAL_EXPENSE 
			{
				get
				{
				    if(_TOTAL_EXPENSE_W == null)
				    {
						_TOTAL_EXPENSE_W = TearOff.TOTAL_EXPENSE;
					}
					return _TOTAL_EXPENSE_W;
				}
			}

			public AggregateParameter SERVICE_NOTES 
			{
				get
				{
				    if(_SERVICE_NOTES_W == null)
				    {
						_SERVICE_NOTES_W = TearOff.SERVICE_NOTES;
					}
					return _SERVICE_NOTES_W;
				}
			}

			/// <summary>
			/// Clears the per-column aggregate caches and flushes Query's aggregate list together,
			/// so that cached objects and Query's list stay in step, as in WhereClauseReset.
			/// </summary>
			public void AggregateClauseReset()
			{
				_SERVICEID_W = null;
				_COMPLETION_DATE_W = null;
				_ODOMETER_READING_W = null;
				_MODEL_YEAR_W = null;
				_MODEL_W = null;
				_MAKE_W = null;
				_VIN_W = null;
				_VEHICLE_NUMBER_W = null;
				_VEHICLETYPE_W = null;
				_SERVICE_DESCRIPTION_W = null;
				_TOTAL_EXPENSE_W = null;
				_SERVICE_NOTES_W = null;
				_entity.Query.FlushAggregateParameters();
			}
			
			#region Nested Class TearOff
			
			/// <summary>
			/// Uncached aggregate factory. Each getter adds a new AggregateParameter, bound to a
			/// fresh FbParameter, to the entity's Query and returns it.
			/// </summary>
			public class TearOffAggregateParameter 
			{
				public TearOffAggregateParameter(AggregateClause clause)
				{
					_clause = clause;
				}
				
				
				public AggregateParameter SERVICEID
				{
					get
					{
						// The column name literal pairs with the parameter definition of the same
						// column, and the object is added to Query before the caller configures
						// it.
						AggregateParameter aggregate = new AggregateParameter("SERVICEID", _VEHICLESERVICEWITHTOTALEXP.Parameters.SERVICEID);
						this._clause._entity.Query.AddAggregateParameter(aggregate);
						return aggregate;
					}
				}
				
				public AggregateParameter COMPLETION_DATE
				{
					get
					{
						AggregateParameter aggregate = new AggregateParameter("COMPLETION_DATE", _VEHICLESERVICEWITHTOTALEXP.Parameters.COMPLETION_DATE);
						this._clause._entity.Query.AddAggregateParameter(aggregate);
						return aggregate;
					}
				}
				
				public AggregateParameter ODOMETER_READING
				{
					get
					{
						AggregateParameter aggregate = new AggregateParameter("ODOMETER_READING", _VEHICLESERVICEWITHTOTALEXP.Parameters.ODOMETER_READING);
						this._clause._entity.Query.AddAggregateParameter(aggregate);
						return aggregate;
					}
				}
				
				public AggregateParameter MODEL_YEAR
				{
					get
					{
						AggregateParameter aggregate = new AggregateParameter("MODEL_YEAR", _VEHICLESERVICEWITHTOTALEXP.Parameters.MODEL_YEAR);
						this._clause._entity.Query.AddAggregateParameter(aggregate);
						return aggregate;
					}
				}
				
				public AggregateParameter MODEL
				{
					get
					{
						AggregateParameter aggregate = new AggregateParameter("MODEL", _VEHICLESERVICEWITHTOTALEXP.Parameters.MODEL);
						this._clause._entity.Query.AddAggregateParameter(aggregate);
						return aggregate;
					}
				}
				
				public AggregateParameter MAKE
				{
					get
					{
						AggregateParameter aggregate = new AggregateParameter("MAKE", _VEHICLESERVICEWITHTOTALEXP.Parameters.MAKE);
						this._clause._entity.Query.AddAggregateParameter(aggregate);
						return aggregate;
					}
				}
				
				public AggregateParameter VIN
				{
					get
					{
						AggregateParameter aggregate = new AggregateParameter("VIN", _VEHICLESERVICEWITHTOTALEXP.Parameters.VIN);
						this._clause._entity.Query.AddAggregateParameter(aggregate);
						return aggregate;
					}
				}
				
				public AggregateParameter VEHICLE_NUMBER
				{
					get
					{
						AggregateParameter aggregate = new AggregateParameter("VEHICLE_NUMBER", _VEHICLESERVICEWITHTOTALEXP.Parameters.VEHICLE_NUMBER);
						this._clause._entity.Query.AddAggregateParameter(aggregate);
						return aggregate;
					}
				}
				
				public AggregateParameter VEHICLETYPE
				{
					get
					{
						AggregateParameter aggregate = new AggregateParameter("VEHICLETYPE", _VEHICLESERVICEWITHTOTALEXP.Parameters.VEHICLETYPE);
						this._clause._entity.Query.AddAggregateParameter(aggregate);
						return aggregate;
					}
				}
				
				public AggregateParameter SERVICE_DESCRIPTION
				{
					get
					{
						AggregateParameter aggregate = new AggregateParameter("SERVICE_DESCRIPTION", _VEHICLESERVICEWITHTOTALEXP.Parameters.SERVICE_DESCRIPTION);
						this._clause._entity.Query.AddAggregateParameter(aggregate);
						return aggregate;
					}
				}
				
				public AggregateParameter TOTAL_EXPENSE
				{
					get
					{
						AggregateParameter aggregate = new AggregateParameter("TOTAL_EXPENSE", _VEHICLESERVICEWITHTOTALEXP.Parameters.TOTAL_EXPENSE);
						this._clause._entity.Query.AddAggregateParameter(aggregate);
						return aggregate;
					}
				}
				
				public AggregateParameter SERVICE_NOTES
				{
					get
					{
						AggregateParameter aggregate = new AggregateParameter("SERVICE_NOTES", _VEHICLESERVICEWITHTOTALEXP.Parameters.SERVICE_NOTES);
						this._clause._entity.Query.AddAggregateParameter(aggregate);
						return aggregate;
					}
				}
				/// <summary>
				/// Used to reach the enclosing clause's private _entity.
				/// </summary>
				private AggregateClause _clause;
			}
			#endregion
			
			/// <summary>
			/// Null until the TearOff property is first read.
			/// </summary>
			private TearOffAggregateParameter _tearOff;
			
			/// <summary>
			/// The cache slots reuse the _W suffix of the where clause but hold aggregate
			/// parameters, one per column.
			/// </summary>
			private AggregateParameter _SERVICEID_W = null;
			private AggregateParameter _COMPLETION_DATE_W = null;
			private AggregateParameter _ODOMETER_READING_W = null;
			private AggregateParameter _MODEL_YEAR_W = null;
			private AggregateParameter _MODEL_W = null;
			private AggregateParameter _MAKE_W = null;
			private AggregateParameter _VIN_W = null;
			private AggregateParameter _VEHICLE_NUMBER_W = null;
			private AggregateParameter _VEHICLETYPE_W = null;
			private AggregateParameter _SERVICE_DESCRIPTION_W = null;
			private AggregateParameter _TOTAL_EXPENSE_W = null;
			private AggregateParameter _SERVICE_NOTES_W = null;
			/// <summary>
			/// Only this entity's Query is used, for adding and flushing aggregate parameters.
			/// </summary>
			private BusinessEntity _entity;
		}
		#endregion
		
	}
}
