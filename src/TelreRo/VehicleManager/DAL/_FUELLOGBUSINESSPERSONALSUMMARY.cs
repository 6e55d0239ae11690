/*
 * Maps one row shape of the FUELLOGBUSINESSPERSONALSUMMARY query source onto a dOOdads entity for
 * the Firebird client, so callers can read and filter fuel-log summary rows through typed and
 * string properties. Column values live in the base entity's row storage and are reached by column
 * name through the base Get/Set helpers. Filters and aggregates are built lazily. The Where and
 * Aggregate clause objects create WhereParameter or AggregateParameter instances and register them
 * on the entity's Query. LoadAll then runs that Query. Insert, update and delete commands are all
 * returned as null, so the entity supplies no write SQL of its own.
 */
using System;
using System.Collections;
using System.Data;
using FirebirdSql.Data.FirebirdClient;
using MyGeneration.dOOdads;

namespace TelreRo.VehicleManager.DAL
{
	/// <summary>
	/// Abstract, so it is only used through a concrete subclass. It inherits the row storage, Query
	/// object and Get/Set helpers from FirebirdSqlEntity, and every member below reaches data
	/// through those inherited helpers.
	/// </summary>
	public abstract class _FUELLOGBUSINESSPERSONALSUMMARY : FirebirdSqlEntity
	{
		/// <summary>
		/// Cached Where builder, created on first access to Where and dropped by FlushData. Because
		/// it is cached, criteria added through it accumulate on the same Query until flushed or
		/// reset.
		/// </summary>
		private _FUELLOGBUSINESSPERSONALSUMMARY.WhereClause _whereClause;
		/// <summary>
		/// Cached Aggregate builder, handled the same way as _whereClause: built on first access to
		/// Aggregate and nulled again in FlushData.
		/// </summary>
		private _FUELLOGBUSINESSPERSONALSUMMARY.AggregateClause _aggregateClause;
		
		/// <summary>
		/// Sets the table or view name used for SELECT generation and the name used to map loaded
		/// columns. No query runs here; rows arrive only when LoadAll or another base load method
		/// is called.
		/// </summary>
		public _FUELLOGBUSINESSPERSONALSUMMARY()
		{
			// Query.Load reads from this source, so changing it changes which database object
			// every load selects from.
			this.QuerySource = "FUELLOGBUSINESSPERSONALSUMMARY";
			// Kept equal to QuerySource so the loaded table is tied to the same name the queries
			// read from.
			this.MappingName = "FUELLOGBUSINESSPERSONALSUMMARY";
		}
		
		/// <summary>
		/// Runs the entity's Query and returns its bool result. Any where or aggregate parameters
		/// registered beforehand through Where, Aggregate or their TearOff objects are on that
		/// Query, so they must be set up before this call to take effect.
		/// </summary>
		public bool LoadAll()
		{
			return base.Query.Load();
		}
		
		/// <summary>
		/// Clears the cached clause builders before the base flush, so the next access to Where or
		/// Aggregate builds a fresh builder with empty per-column caches. Without this, a later
		/// Where.VEHICLEID would hand back the WhereParameter from the earlier query instead of
		/// registering a new one.
		/// </summary>
		public override void FlushData()
		{
			// Dropping the reference is enough here; the next Where getter sees null and
			// constructs a new WhereClause bound to this entity.
			_whereClause = null;
			_aggregateClause = null;
			// Called last, after the local caches are gone, so the base class can clear its own
			// data.
			base.FlushData();
		}
		
		/// <summary>
		/// Typed accessor pattern used by every column property from here to VEHICLESTATUS. The
		/// getter reads the named column through the base helper for its CLR type and the setter
		/// writes through the matching one. The string passed must match a column name in
		/// ColumnNames exactly. Properties are virtual so the concrete subclass can override them.
		/// </summary>
		public virtual int VEHICLEID
		{
			get { return base.Getint("VEHICLEID"); }			
			set { base.Setint("VEHICLEID", value); }			
		}

		public virtual String VEHICLEDESCRIPTION
		{
			get { return base.Getstring("VEHICLEDESCRIPTION"); }			
			set { base.Setstring("VEHICLEDESCRIPTION", value); }			
		}
 
 		public virtual String MODEL
		{
			get { return base.Getstring("MODEL"); }			
			set { base.Setstring("MODEL", value); }			
		}
 
 		public virtual String VIN
		{
			get { return base.Getstring("VIN"); }			
			set { base.Setstring("VIN", value); }			
		}
 
 		public virtual String MAKE
		{
			get { return base.Getstring("MAKE"); }			
			set { base.Setstring("MAKE", value); }			
		}
 
 		public virtual int MODELYEAR
		{
			get { return base.Getint("MODELYEAR"); }			
			set { base.Setint("MODELYEAR", value); }			
		}

		public virtual String VEHICLENUMBER
		{
			get { return base.Getstring("VEHICLENUMBER"); }			
			set { base.Setstring("VEHICLENUMBER", value); }			
		}
 
 		public virtual int FUELLOGID
		{
			get { return base.Getint("FUELLOGID"); }			
			set { base.Setint("FUELLOGID", value); }			
		}

		/// <summary>
		/// DateTime accessor; its string twin s_FILLUPDATE converts through GetDateTimeAsString and
		/// SetDateTimeAsString, and the Parameters entry for this column is typed FbDbType.Date.
		/// </summary>
		public virtual DateTime FILLUPDATE
		{
			get { return base.GetDateTime("FILLUPDATE"); }			
			set { base.SetDateTime("FILLUPDATE", value); }			
		}
 
 		/// <summary>
 		/// Float accessor. ENDODOMETER, TOTAL and the business and personal change columns are
 		/// float as well, while STARTODOMETER and the two ratio columns below use double.
 		/// Arithmetic that mixes them widens to double.
 		/// </summary>
 		public virtual float ODOMETERCHANGE
		{
			get { return base.Getfloat("ODOMETERCHANGE"); }			
			set { base.Setfloat("ODOMETERCHANGE", value); }			
		}
 
 		public virtual float VOLUME
		{
			get { return base.Getfloat("VOLUME"); }			
			set { base.Setfloat("VOLUME", value); }			
		}
 
 		public virtual float ENDODOMETER
		{
			get { return base.Getfloat("ENDODOMETER"); }			
			set { base.Setfloat("ENDODOMETER", value); }			
		}
 
 		/// <summary>
 		/// Declared double, unlike ENDODOMETER just above, and its Parameters entry is
 		/// FbDbType.Double to match.
 		/// </summary>
 		public virtual double STARTODOMETER
		{
			get { return base.Getdouble("STARTODOMETER"); }			
			set { base.Setdouble("STARTODOMETER", value); }			
		}
 
 		public virtual float TOTAL
		{
			get { return base.Getfloat("TOTAL"); }			
			set { base.Setfloat("TOTAL", value); }			
		}
 
 		/// <summary>
 		/// Double accessor; the value is read as stored in the query source and is not computed
 		/// anywhere in this class.
 		/// </summary>
 		public virtual double ODOMETERPERVOLUME
		{
			get { return base.Getdouble("ODOMETERPERVOLUME"); }			
			set { base.Setdouble("ODOMETERPERVOLUME", value); }			
		}
 
 		public virtual double VOLUMEPERHUNDREDODOMETER
		{
			get { return base.Getdouble("VOLUMEPERHUNDREDODOMETER"); }			
			set { base.Setdouble("VOLUMEPERHUNDREDODOMETER", value); }			
		}
 
 		public virtual String DRIVERNAME
		{
			get { return base.Getstring("DRIVERNAME"); }			
			set { base.Setstring("DRIVERNAME", value); }			
		}
 
 		public virtual String FUELBRAND
		{
			get { return base.Getstring("FUELBRAND"); }			
			set { base.Setstring("FUELBRAND", value); }			
		}
 
 		public virtual String FUELGRADE
		{
			get { return base.Getstring("FUELGRADE"); }			
			set { base.Setstring("FUELGRADE", value); }			
		}
 
 		public virtual String STATEPROVINCE
		{
			get { return base.Getstring("STATEPROVINCE"); }			
			set { base.Setstring("STATEPROVINCE", value); }			
		}
 
 		/// <summary>
 		/// Exposed as a plain string, not a bool. Its Parameters entry is FbDbType.Char with size
 		/// 3, so callers compare against whatever text the column holds.
 		/// </summary>
 		public virtual String ISBUSINESSEXPENSE
		{
			get { return base.Getstring("ISBUSINESSEXPENSE"); }			
			set { base.Setstring("ISBUSINESSEXPENSE", value); }			
		}
 
 		public virtual String NOTES
		{
			get { return base.Getstring("NOTES"); }			
			set { base.Setstring("NOTES", value); }			
		}
 
 		public virtual float BUSINESSODOMETERCHANGE
		{
			get { return base.Getfloat("BUSINESSODOMETERCHANGE"); }			
			set { base.Setfloat("BUSINESSODOMETERCHANGE", value); }			
		}
 
 		public virtual float PERSONALODOMETERCHANGE
		{
			get { return base.Getfloat("PERSONALODOMETERCHANGE"); }			
			set { base.Setfloat("PERSONALODOMETERCHANGE", value); }			
		}
 
 		public virtual String ODOMETERUNIT
		{
			get { return base.Getstring("ODOMETERUNIT"); }			
			set { base.Setstring("ODOMETERUNIT", value); }			
		}
 
 		/// <summary>
 		/// Int accessor for the last column; it is also the last entry in every name table and
 		/// clause class below, which all list the same 26 columns.
 		/// </summary>
 		public virtual int VEHICLESTATUS
		{
			get { return base.Getint("VEHICLESTATUS"); }			
			set { base.Setint("VEHICLESTATUS", value); }			
		}

		/// <summary>
		/// String twin pattern repeated for all 26 columns. Null in the row reads as string.Empty.
		/// Writing string.Empty stores null, and any other text is converted by the base AsString
		/// helper and written through the typed property. For example, setting "42" calls
		/// SetintAsString("VEHICLEID", "42") and assigns the returned int to VEHICLEID.
		/// </summary>
		public virtual string s_VEHICLEID
		{
			get
			{
				// IsColumnNull is checked first so a database null becomes string.Empty instead of
				// going through the int conversion helper.
				return (this.IsColumnNull("VEHICLEID")) ? string.Empty : base.GetintAsString("VEHICLEID");
			}
			
			set
			{
				// Only the exact empty string maps to null. A null value fails this comparison and
				// is passed on to SetintAsString, so callers should pass string.Empty to clear the
				// column.
				if(string.Empty == value)
					this.SetColumnNull("VEHICLEID");
				else
					this.VEHICLEID = base.SetintAsString("VEHICLEID", value);
			}
		}
		
		public virtual string s_VEHICLEDESCRIPTION
		{
			get
			{
				// For string columns the AsString helpers still run, keeping the null-to-empty
				// rule the same as for numeric columns.
				return (this.IsColumnNull("VEHICLEDESCRIPTION")) ? string.Empty : base.GetstringAsString("VEHICLEDESCRIPTION");
			}
			
			set
			{
				// A string column cannot hold an empty string through this property: string.Empty
				// always becomes null in the row.
				if(string.Empty == value)
					this.SetColumnNull("VEHICLEDESCRIPTION");
				else
					this.VEHICLEDESCRIPTION = base.SetstringAsString("VEHICLEDESCRIPTION", value);
			}
		}
		
		public virtual string s_MODEL
		{
			get
			{
				return (this.IsColumnNull("MODEL")) ? string.Empty : base.GetstringAsString("MODEL");
			}
			
			set
			{
				if(string.Empty == value)
					this.SetColumnNull("MODEL");
				else
					this.MODEL = base.SetstringAsString("MODEL", value);
			}
		}
		
		public virtual string s_VIN
		{
			get
			{
				return (this.IsColumnNull("VIN")) ? string.Empty : base.GetstringAsString("VIN");
			}
			
			set
			{
				if(string.Empty == value)
					this.SetColumnNull("VIN");
				else
					this.VIN = base.SetstringAsString("VIN", value);
			}
		}
		
		public virtual string s_MAKE
		{
			get
			{
				return (this.IsColumnNull("MAKE")) ? string.Empty : base.GetstringAsString("MAKE");
			}
			
			set
			{
				if(string.Empty == value)
					this.SetColumnNull("MAKE");
				else
					this.MAKE = base.SetstringAsString("MAKE", value);
			}
		}
		
		public virtual string s_MODELYEAR
		{
			get
			{
				// Example: a row with MODELYEAR null reads as string.Empty here; a row holding
				// 2004 reads as the text produced by GetintAsString.
				return (this.IsColumnNull("MODELYEAR")) ? string.Empty : base.GetintAsString("MODELYEAR");
			}
			
			set
			{
				if(string.Empty == value)
					this.SetColumnNull("MODELYEAR");
				else
					this.MODELYEAR = base.SetintAsString("MODELYEAR", value);
			}
		}
		
		public virtual string s_VEHICLENUMBER
		{
			get
			{
				return (this.IsColumnNull("VEHICLENUMBER")) ? string.Empty : base.GetstringAsString("VEHICLENUMBER");
			}
			
			set
			{
				if(string.Empty == value)
					this.SetColumnNull("VEHICLENUMBER");
				else
					this.VEHICLENUMBER = base.SetstringAsString("VEHICLENUMBER", value);
			}
		}
		
		public virtual string s_FUELLOGID
		{
			get
			{
				return (this.IsColumnNull("FUELLOGID")) ? string.Empty : base.GetintAsString("FUELLOGID");
			}
			
			set
			{
				if(string.Empty == value)
					this.SetColumnNull("FUELLOGID");
				else
					this.FUELLOGID = base.SetintAsString("FUELLOGID", value);
			}
		}
		
		/// <summary>
		/// Date text passes through the base DateTime conversion in both directions, so the
		/// accepted and produced formats are those of GetDateTimeAsString and SetDateTimeAsString.
		/// </summary>
		public virtual string s_FILLUPDATE
		{
			get
			{
				return (this.IsColumnNull("FILLUPDATE")) ? string.Empty : base.GetDateTimeAsString("FILLUPDATE");
			}
			
			set
			{
				// Setting string.Empty nulls the date column; any other text is converted by
				// SetDateTimeAsString before the typed FILLUPDATE setter stores it.
				if(string.Empty == value)
					this.SetColumnNull("FILLUPDATE");
				else
					this.FILLUPDATE = base.SetDateTimeAsString("FILLUPDATE", value);
			}
		}
		
		public virtual string s_ODOMETERCHANGE
		{
			get
			{
				// Float columns are formatted by GetfloatAsString, the same helper used by
				// s_VOLUME, s_ENDODOMETER, s_TOTAL and the business and personal change columns.
				return (this.IsColumnNull("ODOMETERCHANGE")) ? string.Empty : base.GetfloatAsString("ODOMETERCHANGE");
			}
			
			set
			{
				if(string.Empty == value)
					this.SetColumnNull("ODOMETERCHANGE");
				else
					this.ODOMETERCHANGE = base.SetfloatAsString("ODOMETERCHANGE", value);
			}
		}
		
		public virtual string s_VOLUME
		{
			get
			{
				return (this.IsColumnNull("VOLUME")) ? string.Empty : base.GetfloatAsString("VOLUME");
			}
			
			set
			{
				if(string.Empty == value)
					this.SetColumnNull("VOLUME");
				else
					this.VOLUME = base.SetfloatAsString("VOLUME", value);
			}
		}
		
		public virtual string s_ENDODOMETER
		{
			get
			{
				return (this.IsColumnNull("ENDODOMETER")) ? string.Empty : base.GetfloatAsString("ENDODOMETER");
			}
			
			set
			{
				if(string.Empty == value)
					this.SetColumnNull("ENDODOMETER");
				else
					this.ENDODOMETER = base.SetfloatAsString("ENDODOMETER", value);
			}
		}
		
		public virtual string s_STARTODOMETER
		{
			get
			{
				// Uses the double helpers to match the double type of STARTODOMETER; pairing it
				// with the float helpers would read the column through the wrong type.
				return (this.IsColumnNull("STARTODOMETER")) ? string.Empty : base.GetdoubleAsString("STARTODOMETER");
			}
			
			set
			{
				if(string.Empty == value)
					this.SetColumnNull("STARTODOMETER");
				else
					this.STARTODOMETER = base.SetdoubleAsString("STARTODOMETER", value);
			}
		}
		
		public virtual string s_TOTAL
		{
			get
			{
				return (this.IsColumnNull("TOTAL")) ? string.Empty : base.GetfloatAsString("TOTAL");
			}
			
			set
			{
				if(string.Empty == value)
					this.SetColumnNull("TOTAL");
				else
					this.TOTAL = base.SetfloatAsString("TOTAL", value);
			}
		}
		
		public virtual string s_ODOMETERPERVOLUME
		{
			get
			{
				// Like s_STARTODOMETER, this goes through the double helpers because
				// ODOMETERPERVOLUME is declared double.
				return (this.IsColumnNull("ODOMETERPERVOLUME")) ? string.Empty : base.GetdoubleAsString("ODOMETERPERVOLUME");
			}
			
			set
			{
				if(string.Empty == value)
					this.SetColumnNull("ODOMETERPERVOLUME");
				else
					this.ODOMETERPERVOLUME = base.SetdoubleAsString("ODOMETERPERVOLUME", value);
			}
		}
		
		public virtual string s_VOLUMEPERHUNDREDODOMETER
		{
			get
			{
				return (this.IsColumnNull("VOLUMEPERHUNDREDODOMETER")) ? string.Empty : base.GetdoubleAsString("VOLUMEPERHUNDREDODOMETER");
			}
			
			set
			{
				if(string.Empty == value)
					this.SetColumnNull("VOLUMEPERHUNDREDODOMETER");
				else
					this.VOLUMEPERHUNDREDODOMETER = base.SetdoubleAsString("VOLUMEPERHUNDREDODOMETER", value);
			}
		}
		
		public virtual string s_DRIVERNAME
		{
			get
			{
				return (this.IsColumnNull("DRIVERNAME")) ? string.Empty : base.GetstringAsString("DRIVERNAME");
			}
			
			set
			{
				if(string.Empty == value)
					this.SetColumnNull("DRIVERNAME");
				else
					this.DRIVERNAME = base.SetstringAsString("DRIVERNAME", value);
			}
		}
		
		public virtual string s_FUELBRAND
		{
			get
			{
				return (this.IsColumnNull("FUELBRAND")) ? string.Empty : base.GetstringAsString("FUELBRAND");
			}
			
			set
			{
				if(string.Empty == value)
					this.SetColumnNull("FUELBRAND");
				else
					this.FUELBRAND = base.SetstringAsString("FUELBRAND", value);
			}
		}
		
		public virtual string s_FUELGRADE
		{
			get
			{
				return (this.IsColumnNull("FUELGRADE")) ? string.Empty : base.GetstringAsString("FUELGRADE");
			}
			
			set
			{
				if(string.Empty == value)
					this.SetColumnNull("FUELGRADE");
				else
					this.FUELGRADE = base.SetstringAsString("FUELGRADE", value);
			}
		}
		
		public virtual string s_STATEPROVINCE
		{
			get
			{
				return (this.IsColumnNull("STATEPROVINCE")) ? string.Empty : base.GetstringAsString("STATEPROVINCE");
			}
			
			set
			{
				if(string.Empty == value)
					this.SetColumnNull("STATEPROVINCE");
				else
					this.STATEPROVINCE = base.SetstringAsString("STATEPROVINCE", value);
			}
		}
		
		public virtual string s_ISBUSINESSEXPENSE
		{
			get
			{
				// The flag column round-trips as raw text, with the same empty-means-null rule as
				// the other string columns.
				return (this.IsColumnNull("ISBUSINESSEXPENSE")) ? string.Empty : base.GetstringAsString("ISBUSINESSEXPENSE");
			}
			
			set
			{
				if(string.Empty == value)
					this.SetColumnNull("ISBUSINESSEXPENSE");
				else
					this.ISBUSINESSEXPENSE = base.SetstringAsString("ISBUSINESSEXPENSE", value);
			}
		}
		
		public virtual string s_NOTES
		{
			get
			{
				// Writing string.Empty stores null rather than an empty note.
				return (this.IsColumnNull("NOTES")) ? string.Empty : base.GetstringAsString("NOTES");
			}
			
			set
			{
				if(string.Empty == value)
					this.SetColumnNull("NOTES");
				else
					this.NOTES = base.SetstringAsString("NOTES", value);
			}
		}
		
		public virtual string s_BUSINESSODOMETERCHANGE
		{
			get
			{
				return (this.IsColumnNull("BUSINESSODOMETERCHANGE")) ? string.Empty : base.GetfloatAsString("BUSINESSODOMETERCHANGE");
			}
			
			set
			{
				if(string.Empty == value)
					this.SetColumnNull("BUSINESSODOMETERCHANGE");
				else
					this.BUSINESSODOMETERCHANGE = base.SetfloatAsString("BUSINESSODOMETERCHANGE", value);
			}
		}
		
		public virtual string s_PERSONALODOMETERCHANGE
		{
			get
			{
				return (this.IsColumnNull("PERSONALODOMETERCHANGE")) ? string.Empty : base.GetfloatAsString("PERSONALODOMETERCHANGE");
			}
			
			set
			{
				if(string.Empty == value)
					this.SetColumnNull("PERSONALODOMETERCHANGE");
				else
					this.PERSONALODOMETERCHANGE = base.SetfloatAsString("PERSONALODOMETERCHANGE", value);
			}
		}
		
		public virtual string s_ODOMETERUNIT
		{
			get
			{
				return (this.IsColumnNull("ODOMETERUNIT")) ? string.Empty : base.GetstringAsString("ODOMETERUNIT");
			}
			
			set
			{
				if(string.Empty == value)
					this.SetColumnNull("ODOMETERUNIT");
				else
					this.ODOMETERUNIT = base.SetstringAsString("ODOMETERUNIT", value);
			}
		}
		
		public virtual string s_VEHICLESTATUS
		{
			get
			{
				// Last string twin; its StringPropertyNames entry is "s_VEHICLESTATUS".
				return (this.IsColumnNull("VEHICLESTATUS")) ? string.Empty : base.GetintAsString("VEHICLESTATUS");
			}
			
			set
			{
				if(string.Empty == value)
					this.SetColumnNull("VEHICLESTATUS");
				else
					this.VEHICLESTATUS = base.SetintAsString("VEHICLESTATUS", value);
			}
		}
				
		/// <summary>
		/// Lazily builds one WhereClause per entity and returns the same instance until FlushData
		/// clears it. Criteria added through it go onto this entity's Query, which LoadAll later
		/// runs.
		/// </summary>
		public _FUELLOGBUSINESSPERSONALSUMMARY.WhereClause Where
		{
			get
			{		
				if(_whereClause == null)
				{
					// The clause keeps a reference to this entity so its parameters register on
					// this entity's Query rather than on any other instance.
					_whereClause = new _FUELLOGBUSINESSPERSONALSUMMARY.WhereClause(this);
				}
		
				return _whereClause;
			}
		}
	
		/// <summary>
		/// Same lazy, cached pattern as Where, but for aggregate parameters added with
		/// AddAggregateParameter.
		/// </summary>
		public _FUELLOGBUSINESSPERSONALSUMMARY.AggregateClause Aggregate
		{
			get
			{	
				if(_aggregateClause == null)
				{
					// Bound to this entity, so the aggregates apply to this entity's Query only.
					_aggregateClause = new _FUELLOGBUSINESSPERSONALSUMMARY.AggregateClause(this);
				}
				
				return _aggregateClause;
			}
		}
		
		/// <summary>
		/// Returns no command. An insert request through the base class gets null from this
		/// override instead of a command built for this query source.
		/// </summary>
		protected override IDbCommand GetInsertCommand()
		{
			return null;
		}
		
		/// <summary>
		/// Also returns null, so this entity supplies no update command.
		/// </summary>
		protected override IDbCommand GetUpdateCommand()
		{
			return null;
		}
		
		/// <summary>
		/// Also returns null, so this entity supplies no delete command; the entity is only loaded
		/// and filtered here.
		/// </summary>
		protected override IDbCommand GetDeleteCommand()
		{
			return null;
		}
	
		/// <summary>
		/// Factory for Firebird parameters, one per column, used by both clause classes. Each
		/// getter builds a new FbParameter on every call, so two where or aggregate parameters
		/// never share one parameter object.
		/// </summary>
		protected class Parameters 
		{
			
			/// <summary>
			/// The arguments are parameter name, FbDbType and size; fixed-width types such as
			/// Integer pass size 0.
			/// </summary>
			public static FbParameter VEHICLEID
			{
				get
				{
					return new FbParameter("@VEHICLEID", FbDbType.Integer, 0);
				}
			}
			
			public static FbParameter VEHICLEDESCRIPTION
			{
				get
				{
					// VarChar parameters carry an explicit size as the third argument; the string
					// columns below each pass their own size in the same way.
					return new FbParameter("@VEHICLEDESCRIPTION", FbDbType.VarChar, 91);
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
			
			public static FbParameter MAKE
			{
				get
				{
					return new FbParameter("@MAKE", FbDbType.VarChar, 25);
				}
			}
			
			public static FbParameter MODELYEAR
			{
				get
				{
					return new FbParameter("@MODELYEAR", FbDbType.Integer, 0);
				}
			}
			
			public static FbParameter VEHICLENUMBER
			{
				get
				{
					return new FbParameter("@VEHICLENUMBER", FbDbType.VarChar, 25);
				}
			}
			
			public static FbParameter FUELLOGID
			{
				get
				{
					return new FbParameter("@FUELLOGID", FbDbType.Integer, 0);
				}
			}
			
			public static FbParameter FILLUPDATE
			{
				get
				{
					// Typed Date to line up with the DateTime property FILLUPDATE.
					return new FbParameter("@FILLUPDATE", FbDbType.Date, 0);
				}
			}
			
			public static FbParameter ODOMETERCHANGE
			{
				get
				{
					// Float here and for the other float properties, matching their Getfloat and
					// Setfloat accessors.
					return new FbParameter("@ODOMETERCHANGE", FbDbType.Float, 0);
				}
			}
			
			public static FbParameter VOLUME
			{
				get
				{
					return new FbParameter("@VOLUME", FbDbType.Float, 0);
				}
			}
			
			public static FbParameter ENDODOMETER
			{
				get
				{
					return new FbParameter("@ENDODOMETER", FbDbType.Float, 0);
				}
			}
			
			public static FbParameter STARTODOMETER
			{
				get
				{
					// Double, matching the double accessor STARTODOMETER, unlike the Float
					// parameters around it.
					return new FbParameter("@STARTODOMETER", FbDbType.Double, 0);
				}
			}
			
			public static FbParameter TOTAL
			{
				get
				{
					return new FbParameter("@TOTAL", FbDbType.Float, 0);
				}
			}
			
			public static FbParameter ODOMETERPERVOLUME
			{
				get
				{
					return new FbParameter("@ODOMETERPERVOLUME", FbDbType.Double, 0);
				}
			}
			
			public static FbParameter VOLUMEPERHUNDREDODOMETER
			{
				get
				{
					return new FbParameter("@VOLUMEPERHUNDREDODOMETER", FbDbType.Double, 0);
				}
			}
			
			public static FbParameter DRIVERNAME
			{
				get
				{
					return new FbParameter("@DRIVERNAME", FbDbType.VarChar, 52);
				}
			}
			
			public static FbParameter FUELBRAND
			{
				get
				{
					return new FbParameter("@FUELBRAND", FbDbType.VarChar, 50);
				}
			}
			
			public static FbParameter FUELGRADE
			{
				get
				{
					return new FbParameter("@FUELGRADE", FbDbType.VarChar, 50);
				}
			}
			
			public static FbParameter STATEPROVINCE
			{
				get
				{
					return new FbParameter("@STATEPROVINCE", FbDbType.VarChar, 50);
				}
			}
			
			public static FbParameter ISBUSINESSEXPENSE
			{
				get
				{
					// The only Char parameter; the flag column is matched as fixed-length text of
					// size 3.
					return new FbParameter("@ISBUSINESSEXPENSE", FbDbType.Char, 3);
				}
			}
			
			public static FbParameter NOTES
			{
				get
				{
					// The largest declared size among these parameters.
					return new FbParameter("@NOTES", FbDbType.VarChar, 1024);
				}
			}
			
			public static FbParameter BUSINESSODOMETERCHANGE
			{
				get
				{
					return new FbParameter("@BUSINESSODOMETERCHANGE", FbDbType.Float, 0);
				}
			}
			
			public static FbParameter PERSONALODOMETERCHANGE
			{
				get
				{
					return new FbParameter("@PERSONALODOMETERCHANGE", FbDbType.Float, 0);
				}
			}
			
			public static FbParameter ODOMETERUNIT
			{
				get
				{
					return new FbParameter("@ODOMETERUNIT", FbDbType.VarChar, 25);
				}
			}
			
			public static FbParameter VEHICLESTATUS
			{
				get
				{
					return new FbParameter("@VEHICLESTATUS", FbDbType.Integer, 0);
				}
			}
						
		}
		#region ColumnNames
		
		/// <summary>
		/// Constant column names, each identical to its property name, so callers can refer to
		/// columns without string literals.
		/// </summary>
		public class ColumnNames
		{ 
			
			public const string VEHICLEID = "VEHICLEID";
			public const string VEHICLEDESCRIPTION = "VEHICLEDESCRIPTION";
			public const string MODEL = "MODEL";
			public const string VIN = "VIN";
			public const string MAKE = "MAKE";
			public const string MODELYEAR = "MODELYEAR";
			public const string VEHICLENUMBER = "VEHICLENUMBER";
			public const string FUELLOGID = "FUELLOGID";
			public const string FILLUPDATE = "FILLUPDATE";
			public const string ODOMETERCHANGE = "ODOMETERCHANGE";
			public const string VOLUME = "VOLUME";
			public const string ENDODOMETER = "ENDODOMETER";
			public const string STARTODOMETER = "STARTODOMETER";
			public const string TOTAL = "TOTAL";
			public const string ODOMETERPERVOLUME = "ODOMETERPERVOLUME";
			public const string VOLUMEPERHUNDREDODOMETER = "VOLUMEPERHUNDREDODOMETER";
			public const string DRIVERNAME = "DRIVERNAME";
			public const string FUELBRAND = "FUELBRAND";
			public const string FUELGRADE = "FUELGRADE";
			public const string STATEPROVINCE = "STATEPROVINCE";
			public const string ISBUSINESSEXPENSE = "ISBUSINESSEXPENSE";
			public const string NOTES = "NOTES";
			public const string BUSINESSODOMETERCHANGE = "BUSINESSODOMETERCHANGE";
			public const string PERSONALODOMETERCHANGE = "PERSONALODOMETERCHANGE";
			public const string ODOMETERUNIT = "ODOMETERUNIT";
			public const string VEHICLESTATUS = "VEHICLESTATUS";

			/// <summary>
			/// Maps a column name to the property name. Here every key equals its value, so "VIN"
			/// returns "VIN". A name not in the table returns null, and a null argument makes the
			/// Hashtable indexer throw ArgumentNullException.
			/// </summary>
			static public string ToPropertyName(string columnName)
			{
				// The table is built once, on first call, and then reused for the life of the
				// process through the static field.
				if(ht == null)
				{
					// All 26 column constants are added as both key and value, so the lookup is
					// the identity for known names.
					ht = new Hashtable();
					
					ht[VEHICLEID] = VEHICLEID;
					ht[VEHICLEDESCRIPTION] = VEHICLEDESCRIPTION;
					ht[MODEL] = MODEL;
					ht[VIN] = VIN;
					ht[MAKE] = MAKE;
					ht[MODELYEAR] = MODELYEAR;
					ht[VEHICLENUMBER] = VEHICLENUMBER;
					ht[FUELLOGID] = FUELLOGID;
					ht[FILLUPDATE] = FILLUPDATE;
					ht[ODOMETERCHANGE] = ODOMETERCHANGE;
					ht[VOLUME] = VOLUME;
					ht[ENDODOMETER] = ENDODOMETER;
					ht[STARTODOMETER] = STARTODOMETER;
					ht[TOTAL] = TOTAL;
					ht[ODOMETERPERVOLUME] = ODOMETERPERVOLUME;
					ht[VOLUMEPERHUNDREDODOMETER] = VOLUMEPERHUNDREDODOMETER;
					ht[DRIVERNAME] = DRIVERNAME;
					ht[FUELBRAND] = FUELBRAND;
					ht[FUELGRADE] = FUELGRADE;
					ht[STATEPROVINCE] = STATEPROVINCE;
					ht[ISBUSINESSEXPENSE] = ISBUSINESSEXPENSE;
					ht[NOTES] = NOTES;
					ht[BUSINESSODOMETERCHANGE] = BUSINESSODOMETERCHANGE;
					ht[PERSONALODOMETERCHANGE] = PERSONALODOMETERCHANGE;
					ht[ODOMETERUNIT] = ODOMETERUNIT;
					ht[VEHICLESTATUS] = VEHICLESTATUS;
				}
				// The Hashtable indexer yields null for a missing key, and the cast then gives a
				// null string rather than throwing.
				return (string)ht[columnName];
			}

			/// <summary>
			/// Static, so one table is shared by every instance and every call of ToPropertyName.
			/// </summary>
			static private Hashtable ht = null;
		}
		#endregion
		#region PropertyNames
		/// <summary>
		/// Property-name constants, mirroring ColumnNames one for one, since every property is
		/// named after its column.
		/// </summary>
		public class PropertyNames
		{ 
			
			public const string VEHICLEID = "VEHICLEID";
			public const string VEHICLEDESCRIPTION = "VEHICLEDESCRIPTION";
			public const string MODEL = "MODEL";
			public const string VIN = "VIN";
			public const string MAKE = "MAKE";
			public const string MODELYEAR = "MODELYEAR";
			public const string VEHICLENUMBER = "VEHICLENUMBER";
			public const string FUELLOGID = "FUELLOGID";
			public const string FILLUPDATE = "FILLUPDATE";
			public const string ODOMETERCHANGE = "ODOMETERCHANGE";
			public const string VOLUME = "VOLUME";
			public const string ENDODOMETER = "ENDODOMETER";
			public const string STARTODOMETER = "STARTODOMETER";
			public const string TOTAL = "TOTAL";
			public const string ODOMETERPERVOLUME = "ODOMETERPERVOLUME";
			public const string VOLUMEPERHUNDREDODOMETER = "VOLUMEPERHUNDREDODOMETER";
			public const string DRIVERNAME = "DRIVERNAME";
			public const string FUELBRAND = "FUELBRAND";
			public const string FUELGRADE = "FUELGRADE";
			public const string STATEPROVINCE = "STATEPROVINCE";
			public const string ISBUSINESSEXPENSE = "ISBUSINESSEXPENSE";
			public const string NOTES = "NOTES";
			public const string BUSINESSODOMETERCHANGE = "BUSINESSODOMETERCHANGE";
			public const string PERSONALODOMETERCHANGE = "PERSONALODOMETERCHANGE";
			public const string ODOMETERUNIT = "ODOMETERUNIT";
			public const string VEHICLESTATUS = "VEHICLESTATUS";

			/// <summary>
			/// Reverse of ColumnNames.ToPropertyName. Known names map to themselves, unknown names
			/// give null, and null throws from the Hashtable indexer.
			/// </summary>
			static public string ToColumnName(string propertyName)
			{
				if(ht == null)
				{
					// Built on first use like the ColumnNames table, but held in this class's own
					// static field.
					ht = new Hashtable();
					
					ht[VEHICLEID] = VEHICLEID;
					ht[VEHICLEDESCRIPTION] = VEHICLEDESCRIPTION;
					ht[MODEL] = MODEL;
					ht[VIN] = VIN;
					ht[MAKE] = MAKE;
					ht[MODELYEAR] = MODELYEAR;
					ht[VEHICLENUMBER] = VEHICLENUMBER;
					ht[FUELLOGID] = FUELLOGID;
					ht[FILLUPDATE] = FILLUPDATE;
					ht[ODOMETERCHANGE] = ODOMETERCHANGE;
					ht[VOLUME] = VOLUME;
					ht[ENDODOMETER] = ENDODOMETER;
					ht[STARTODOMETER] = STARTODOMETER;
					ht[TOTAL] = TOTAL;
					ht[ODOMETERPERVOLUME] = ODOMETERPERVOLUME;
					ht[VOLUMEPERHUNDREDODOMETER] = VOLUMEPERHUNDREDODOMETER;
					ht[DRIVERNAME] = DRIVERNAME;
					ht[FUELBRAND] = FUELBRAND;
					ht[FUELGRADE] = FUELGRADE;
					ht[STATEPROVINCE] = STATEPROVINCE;
					ht[ISBUSINESSEXPENSE] = ISBUSINESSEXPENSE;
					ht[NOTES] = NOTES;
					ht[BUSINESSODOMETERCHANGE] = BUSINESSODOMETERCHANGE;
					ht[PERSONALODOMETERCHANGE] = PERSONALODOMETERCHANGE;
					ht[ODOMETERUNIT] = ODOMETERUNIT;
					ht[VEHICLESTATUS] = VEHICLESTATUS;
				}
				// Example: ToColumnName("TOTAL") returns "TOTAL"; ToColumnName("s_TOTAL") returns
				// null because the string twins are not in this table.
				return (string)ht[propertyName];
			}

			/// <summary>
			/// Separate static table from the one in ColumnNames, filled with the same 26 names.
			/// </summary>
			static private Hashtable ht = null;
		}
		#endregion
		
		#region StringPropertyNames
		/// <summary>
		/// Names of the string twin properties, each the column name with the s_ prefix, for code
		/// that refers to the s_ accessors by name.
		/// </summary>
		public class StringPropertyNames
		{ 
			
			public const string VEHICLEID = "s_VEHICLEID";
			public const string VEHICLEDESCRIPTION = "s_VEHICLEDESCRIPTION";
			public const string MODEL = "s_MODEL";
			public const string VIN = "s_VIN";
			public const string MAKE = "s_MAKE";
			public const string MODELYEAR = "s_MODELYEAR";
			public const string VEHICLENUMBER = "s_VEHICLENUMBER";
			public const string FUELLOGID = "s_FUELLOGID";
			public const string FILLUPDATE = "s_FILLUPDATE";
			public const string ODOMETERCHANGE = "s_ODOMETERCHANGE";
			public const string VOLUME = "s_VOLUME";
			public const string ENDODOMETER = "s_ENDODOMETER";
			public const string STARTODOMETER = "s_STARTODOMETER";
			public const string TOTAL = "s_TOTAL";
			public const string ODOMETERPERVOLUME = "s_ODOMETERPERVOLUME";
			public const string VOLUMEPERHUNDREDODOMETER = "s_VOLUMEPERHUNDREDODOMETER";
			public const string DRIVERNAME = "s_DRIVERNAME";
			public const string FUELBRAND = "s_FUELBRAND";
			public const string FUELGRADE = "s_FUELGRADE";
			public const string STATEPROVINCE = "s_STATEPROVINCE";
			public const string ISBUSINESSEXPENSE = "s_ISBUSINESSEXPENSE";
			public const string NOTES = "s_NOTES";
			public const string BUSINESSODOMETERCHANGE = "s_BUSINESSODOMETERCHANGE";
			public const string PERSONALODOMETERCHANGE = "s_PERSONALODOMETERCHANGE";
			public const string ODOMETERUNIT = "s_ODOMETERUNIT";
			public const string VEHICLESTATUS = "s_VEHICLESTATUS";
	
		}
		#endregion
		
		#region WhereClause
		/// <summary>
		/// Builds WHERE criteria for the owning entity. Each column property returns a
		/// WhereParameter that is created and added to the entity's Query only on first access and
		/// then cached, so repeated access to Where.MAKE edits one criterion. Use TearOff instead
		/// when a column needs more than one criterion.
		/// </summary>
		public class WhereClause
		{
			/// <summary>
			/// Takes the owning entity; every parameter this clause creates is added to that
			/// entity's Query.
			/// </summary>
			public WhereClause(BusinessEntity entity)
			{
				this._entity = entity;
			}
			
			/// <summary>
			/// One TearOffWhereParameter per clause, created on first use. The tear-off itself
			/// caches nothing, so each of its column getters adds a new parameter.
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
			/// Uncached parameter factory. Every read of a column property here constructs a new
			/// WhereParameter and appends it to the Query. For example, reading TearOff.FILLUPDATE
			/// twice yields two independent FILLUPDATE criteria, which is how one column gets two
			/// conditions.
			/// </summary>
			public class TearOffWhereParameter
			{
				/// <summary>
				/// Holds the parent clause only to reach its private _entity field, which a nested
				/// class is allowed to read.
				/// </summary>
				public TearOffWhereParameter(WhereClause clause)
				{
					this._clause = clause;
				}
				
		
				/// <summary>
				/// Reading this property changes the query: a getter here has the side effect of
				/// adding a criterion, so even a stray read, for example in a debugger watch, adds
				/// another parameter.
				/// </summary>
				public WhereParameter VEHICLEID
				{
					get
					{
						// The column name string ties the criterion to the column, and the
						// FbParameter from Parameters supplies the Firebird type and size.
						WhereParameter parm = new WhereParameter("VEHICLEID", _FUELLOGBUSINESSPERSONALSUMMARY.Parameters.VEHICLEID);
						// Registration happens before the parameter is returned, so the criterion
						// is already part of the Query when the caller receives it.
						this._clause._entity.Query.AddWhereParameter(parm);
						return parm;
					}
				}
				
				public WhereParameter VEHICLEDESCRIPTION
				{
					get
					{
						// Same three steps as VEHICLEID: build with the column name and a fresh
						// FbParameter, register on the Query, return.
						WhereParameter parm = new WhereParameter("VEHICLEDESCRIPTION", _FUELLOGBUSINESSPERSONALSUMMARY.Parameters.VEHICLEDESCRIPTION);
						this._clause._entity.Query.AddWhereParameter(parm);
						return parm;
					}
				}
				
				public WhereParameter MODEL
				{
					get
					{
						WhereParameter parm = new WhereParameter("MODEL", _FUELLOGBUSINESSPERSONALSUMMARY.Parameters.MODEL);
						this._clause._entity.Query.AddWhereParameter(parm);
						return parm;
					}
				}
				
				public WhereParameter VIN
				{
					get
					{
						WhereParameter parm = new WhereParameter("VIN", _FUELLOGBUSINESSPERSONALSUMMARY.Parameters.VIN);
						this._clause._entity.Query.AddWhereParameter(parm);
						return parm;
					}
				}
				
				public WhereParameter MAKE
				{
					get
					{
						WhereParameter parm = new WhereParameter("MAKE", _FUELLOGBUSINESSPERSONALSUMMARY.Parameters.MAKE);
						this._clause._entity.Query.AddWhereParameter(parm);
						return parm;
					}
				}
				
				public WhereParameter MODELYEAR
				{
					get
					{
						WhereParameter parm = new WhereParameter("MODELYEAR", _FUELLOGBUSINESSPERSONALSUMMARY.Parameters.MODELYEAR);
						this._clause._entity.Query.AddWhereParameter(parm);
						return parm;
					}
				}
				
				public WhereParameter VEHICLENUMBER
				{
					get
					{
						WhereParameter parm = new WhereParameter("VEHICLENUMBER", _FUELLOGBUSINESSPERSONALSUMMARY.Parameters.VEHICLENUMBER);
						this._clause._entity.Query.AddWhereParameter(parm);
						return parm;
					}
				}
				
				public WhereParameter FUELLOGID
				{
					get
					{
						WhereParameter parm = new WhereParameter("FUELLOGID", _FUELLOGBUSINESSPERSONALSUMMARY.Parameters.FUELLOGID);
						this._clause._entity.Query.AddWhereParameter(parm);
						return parm;
					}
				}
				
				public WhereParameter FILLUPDATE
				{
					get
					{
						// The Date-typed FbParameter is attached here, so criteria on this column
						// are bound as dates.
						WhereParameter parm = new WhereParameter("FILLUPDATE", _FUELLOGBUSINESSPERSONALSUMMARY.Parameters.FILLUPDATE);
						this._clause._entity.Query.AddWhereParameter(parm);
						return parm;
					}
				}
				
				public WhereParameter ODOMETERCHANGE
				{
					get
					{
						WhereParameter parm = new WhereParameter("ODOMETERCHANGE", _FUELLOGBUSINESSPERSONALSUMMARY.Parameters.ODOMETERCHANGE);
						this._clause._entity.Query.AddWhereParameter(parm);
						return parm;
					}
				}
				
				public WhereParameter VOLUME
				{
					get
					{
						WhereParameter parm = new WhereParameter("VOLUME", _FUELLOGBUSINESSPERSONALSUMMARY.Parameters.VOLUME);
						this._clause._entity.Query.AddWhereParameter(parm);
						return parm;
					}
				}
				
				public WhereParameter ENDODOMETER
				{
					get
					{
						WhereParameter parm = new WhereParameter("ENDODOMETER", _FUELLOGBUSINESSPERSONALSUMMARY.Parameters.ENDODOMETER);
						this._clause._entity.Query.AddWhereParameter(parm);
						return parm;
					}
				}
				
				public WhereParameter STARTODOMETER
				{
					get
					{
						WhereParameter parm = new WhereParameter("STARTODOMETER", _FUELLOGBUSINESSPERSONALSUMMARY.Parameters.STARTODOMETER);
						this._clause._entity.Query.AddWhereParameter(parm);
						return parm;
					}
				}
				
				public WhereParameter TOTAL
				{
					get
					{
						WhereParameter parm = new WhereParameter("TOTAL", _FUELLOGBUSINESSPERSONALSUMMARY.Parameters.TOTAL);
						this._clause._entity.Query.AddWhereParameter(parm);
						return parm;
					}
				}
				
				public WhereParameter ODOMETERPERVOLUME
				{
					get
					{
						WhereParameter parm = new WhereParameter("ODOMETERPERVOLUME", _FUELLOGBUSINESSPERSONALSUMMARY.Parameters.ODOMETERPERVOLUME);
						this._clause._entity.Query.AddWhereParameter(parm);
						return parm;
					}
				}
				
				public WhereParameter VOLUMEPERHUNDREDODOMETER
				{
					get
					{
						WhereParameter parm = new WhereParameter("VOLUMEPERHUNDREDODOMETER", _FUELLOGBUSINESSPERSONALSUMMARY.Parameters.VOLUMEPERHUNDREDODOMETER);
						this._clause._entity.Query.AddWhereParameter(parm);
						return parm;
					}
				}
				
				public WhereParameter DRIVERNAME
				{
					get
					{
						WhereParameter parm = new WhereParameter("DRIVERNAME", _FUELLOGBUSINESSPERSONALSUMMARY.Parameters.DRIVERNAME);
						this._clause._entity.Query.AddWhereParameter(parm);
						return parm;
					}
				}
				
				public WhereParameter FUELBRAND
				{
					get
					{
						WhereParameter parm = new WhereParameter("FUELBRAND", _FUELLOGBUSINESSPERSONALSUMMARY.Parameters.FUELBRAND);
						this._clause._entity.Query.AddWhereParameter(parm);
						return parm;
					}
				}
				
				public WhereParameter FUELGRADE
				{
					get
					{
						WhereParameter parm = new WhereParameter("FUELGRADE", _FUELLOGBUSINESSPERSONALSUMMARY.Parameters.FUELGRADE);
						this._clause._entity.Query.AddWhereParameter(parm);
						return parm;
					}
				}
				
				public WhereParameter STATEPROVINCE
				{
					get
					{
						WhereParameter parm = new WhereParameter("STATEPROVINCE", _FUELLOGBUSINESSPERSONALSUMMARY.Parameters.STATEPROVINCE);
						this._clause._entity.Query.AddWhereParameter(parm);
						return parm;
					}
				}
				
				public WhereParameter ISBUSINESSEXPENSE
				{
					get
					{
						// Bound with the Char parameter of size 3 from Parameters.
						WhereParameter parm = new WhereParameter("ISBUSINESSEXPENSE", _FUELLOGBUSINESSPERSONALSUMMARY.Parameters.ISBUSINESSEXPENSE);
						this._clause._entity.Query.AddWhereParameter(parm);
						return parm;
					}
				}
				
				public WhereParameter NOTES
				{
					get
					{
						WhereParameter parm = new WhereParameter("NOTES", _FUELLOGBUSINESSPERSONALSUMMARY.Parameters.NOTES);
						this._clause._entity.Query.AddWhereParameter(parm);
						return parm;
					}
				}
				
				public WhereParameter BUSINESSODOMETERCHANGE
				{
					get
					{
						WhereParameter parm = new WhereParameter("BUSINESSODOMETERCHANGE", _FUELLOGBUSINESSPERSONALSUMMARY.Parameters.BUSINESSODOMETERCHANGE);
						this._clause._entity.Query.AddWhereParameter(parm);
						return parm;
					}
				}
				
				public WhereParameter PERSONALODOMETERCHANGE
				{
					get
					{
						WhereParameter parm = new WhereParameter("PERSONALODOMETERCHANGE", _FUELLOGBUSINESSPERSONALSUMMARY.Parameters.PERSONALODOMETERCHANGE);
						this._clause._entity.Query.AddWhereParameter(parm);
						return parm;
					}
				}
				
				public WhereParameter ODOMETERUNIT
				{
					get
					{
						WhereParameter parm = new WhereParameter("ODOMETERUNIT", _FUELLOGBUSINESSPERSONALSUMMARY.Parameters.ODOMETERUNIT);
						this._clause._entity.Query.AddWhereParameter(parm);
						return parm;
					}
				}
				
				public WhereParameter VEHICLESTATUS
				{
					get
					{
						WhereParameter parm = new WhereParameter("VEHICLESTATUS", _FUELLOGBUSINESSPERSONALSUMMARY.Parameters.VEHICLESTATUS);
						this._clause._entity.Query.AddWhereParameter(parm);
						return parm;
					}
				}
						
				/// <summary>
				/// Back-reference to the owning WhereClause, used only to reach its entity's Query.
				/// </summary>
				private WhereClause _clause;
			}
			#endregion
		
			/// <summary>
			/// Cached accessor: the first read adds one VEHICLEID criterion through TearOff, and
			/// later reads return that same object. Because the cache lives in this clause, it
			/// lasts until WhereClauseReset or FlushData discards it.
			/// </summary>
			public WhereParameter VEHICLEID
			{
				get
				{
					// The null check is what keeps the per-column criterion single; without it
					// every read would register another parameter on the Query.
					if(_VEHICLEID_W == null)
					{
						// Delegates creation and registration to TearOff so the add-to-Query logic
						// exists in one place per column.
						_VEHICLEID_W = TearOff.VEHICLEID;
					}
					
					return _VEHICLEID_W;
				}
			}
		
			/// <summary>
			/// Same cache-or-create pattern as VEHICLEID, using _VEHICLEDESCRIPTION_W; the
			/// remaining column properties in this class repeat it with their own fields.
			/// </summary>
			public WhereParameter VEHICLEDESCRIPTION
			{
				get
				{
					if(_VEHICLEDESCRIPTION_W == null)
					{
						_VEHICLEDESCRIPTION_W = TearOff.VEHICLEDESCRIPTION;
					}
					
					return _VEHICLEDESCRIPTION_W;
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
		
			public WhereParameter MODELYEAR
			{
				get
				{
					if(_MODELYEAR_W == null)
					{
						_MODELYEAR_W = TearOff.MODELYEAR;
					}
					
					return _MODELYEAR_W;
				}
			}
		
			public WhereParameter VEHICLENUMBER
			{
				get
				{
					if(_VEHICLENUMBER_W == null)
					{
						_VEHICLENUMBER_W = TearOff.VEHICLENUMBER;
					}
					
					return _VEHICLENUMBER_W;
				}
			}
		
			public WhereParameter FUELLOGID
			{
				get
				{
					if(_FUELLOGID_W == null)
					{
						_FUELLOGID_W = TearOff.FUELLOGID;
					}
					
					return _FUELLOGID_W;
				}
			}
		
			/// <summary>
			/// Cached FILLUPDATE criterion. A second condition on this column has to come from
			/// TearOff.FILLUPDATE, since this property keeps returning the first one.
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
		
			public WhereParameter ODOMETERCHANGE
			{
				get
				{
					if(_ODOMETERCHANGE_W == null)
					{
						_ODOMETERCHANGE_W = TearOff.ODOMETERCHANGE;
					}
					
					return _ODOMETERCHANGE_W;
				}
			}
		
			public WhereParameter VOLUME
			{
				get
				{
					if(_VOLUME_W == null)
					{
						_VOLUME_W = TearOff.VOLUME;
					}
					
					return _VOLUME_W;
				}
			}
		
			public WhereParameter ENDODOMETER
			{
				get
				{
					if(_ENDODOMETER_W == null)
					{
						_ENDODOMETER_W = TearOff.ENDODOMETER;
					}
					
					return _ENDODOMETER_W;
				}
			}
		
			public WhereParameter STARTODOMETER
			{
				get
				{
					if(_STARTODOMETER_W == null)
					{
						_STARTODOMETER_W = TearOff.STARTODOMETER;
					}
					
					return _STARTODOMETER_W;
				}
			}
		
			public WhereParameter TOTAL
			{
				get
				{
					if(_TOTAL_W == null)
					{
						_TOTAL_W = TearOff.TOTAL;
					}
					
					return _TOTAL_W;
				}
			}
		
			public WhereParameter ODOMETERPERVOLUME
			{
				get
				{
					if(_ODOMETERPERVOLUME_W == null)
					{
						_ODOMETERPERVOLUME_W = TearOff.ODOMETERPERVOLUME;
					}
					
					return _ODOMETERPERVOLUME_W;
				}
			}
		
			public WhereParameter VOLUMEPERHUNDREDODOMETER
			{
				get
				{
					if(_VOLUMEPERHUNDREDODOMETER_W == null)
					{
						_VOLUMEPERHUNDREDODOMETER_W = TearOff.VOLUMEPERHUNDREDODOMETER;
					}
					
					return _VOLUMEPERHUNDREDODOMETER_W;
				}
			}
		
			public WhereParameter DRIVERNAME
			{
				get
				{
					if(_DRIVERNAME_W == null)
					{
						_DRIVERNAME_W = TearOff.DRIVERNAME;
					}
					
					return _DRIVERNAME_W;
				}
			}
		
			public WhereParameter FUELBRAND
			{
				get
				{
					if(_FUELBRAND_W == null)
					{
						_FUELBRAND_W = TearOff.FUELBRAND;
					}
					
					return _FUELBRAND_W;
				}
			}
		
			public WhereParameter FUELGRADE
			{
				get
				{
					if(_FUELGRADE_W == null)
					{
						_FUELGRADE_W = TearOff.FUELGRADE;
					}
					
					return _FUELGRADE_W;
				}
			}
		
			public WhereParameter STATEPROVINCE
			{
				get
				{
					if(_STATEPROVINCE_W == null)
					{
						_STATEPROVINCE_W = TearOff.STATEPROVINCE;
					}
					
					return _STATEPROVINCE_W;
				}
			}
		
			/// <summary>
			/// Cached criterion for the flag column; it returns the same object on every read, as
			/// the other cached properties do.
			/// </summary>
			public WhereParameter ISBUSINESSEXPENSE
			{
				get
				{
					if(_ISBUSINESSEXPENSE_W == null)
					{
						_ISBUSINESSEXPENSE_W = TearOff.ISBUSINESSEXPENSE;
					}
					
					return _ISBUSINESSEXPENSE_W;
				}
			}
		
			public WhereParameter NOTES
			{
				get
				{
					if(_NOTES_W == null)
					{
						_NOTES_W = TearOff.NOTES;
					}
					
					return _NOTES_W;
				}
			}
		
			public WhereParameter BUSINESSODOMETERCHANGE
			{
				get
				{
					if(_BUSINESSODOMETERCHANGE_W == null)
					{
						_BUSINESSODOMETERCHANGE_W = TearOff.BUSINESSODOMETERCHANGE;
					}
					
					return _BUSINESSODOMETERCHANGE_W;
				}
			}
		
			public WhereParameter PERSONALODOMETERCHANGE
			{
				get
				{
					if(_PERSONALODOMETERCHANGE_W == null)
					{
						_PERSONALODOMETERCHANGE_W = TearOff.PERSONALODOMETERCHANGE;
					}
					
					return _PERSONALODOMETERCHANGE_W;
				}
			}
		
			public WhereParameter ODOMETERUNIT
			{
				get
				{
					if(_ODOMETERUNIT_W == null)
					{
						_ODOMETERUNIT_W = TearOff.ODOMETERUNIT;
					}
					
					return _ODOMETERUNIT_W;
				}
			}
		
			public WhereParameter VEHICLESTATUS
			{
				get
				{
					if(_VEHICLESTATUS_W == null)
					{
						_VEHICLESTATUS_W = TearOff.VEHICLESTATUS;
					}
					
					return _VEHICLESTATUS_W;
				}
			}
		
			/// <summary>
			/// Clears every cached WhereParameter and then flushes all where parameters from the
			/// Query. Both halves are needed: clearing only the fields would leave old criteria in
			/// the Query, and flushing only the Query would leave cached objects that later reads
			/// would return without re-registering them.
			/// </summary>
			public void WhereClauseReset()
			{
				
				// After this, the next read of a column property goes through TearOff again and
				// registers a new parameter.
				_VEHICLEID_W = null;
				_VEHICLEDESCRIPTION_W = null;
				_MODEL_W = null;
				_VIN_W = null;
				_MAKE_W = null;
				_MODELYEAR_W = null;
				_VEHICLENUMBER_W = null;
				_FUELLOGID_W = null;
				_FILLUPDATE_W = null;
				_ODOMETERCHANGE_W = null;
				_VOLUME_W = null;
				_ENDODOMETER_W = null;
				_STARTODOMETER_W = null;
				_TOTAL_W = null;
				_ODOMETERPERVOLUME_W = null;
				_VOLUMEPERHUNDREDODOMETER_W = null;
				_DRIVERNAME_W = null;
				_FUELBRAND_W = null;
				_FUELGRADE_W = null;
				_STATEPROVINCE_W = null;
				_ISBUSINESSEXPENSE_W = null;
				_NOTES_W = null;
				_BUSINESSODOMETERCHANGE_W = null;
				_PERSONALODOMETERCHANGE_W = null;
				_ODOMETERUNIT_W = null;
				_VEHICLESTATUS_W = null;
	
				// Also removes criteria that were added directly through TearOff, since those were
				// never cached in these fields.
				this._entity.Query.FlushWhereParameters();
			}
			
			/// <summary>
			/// Per-column caches for the properties above, one field per column, all null until
			/// first access.
			/// </summary>
			private WhereParameter _VEHICLEID_W = null;
			private WhereParameter _VEHICLEDESCRIPTION_W = null;
			private WhereParameter _MODEL_W = null;
			private WhereParameter _VIN_W = null;
			private WhereParameter _MAKE_W = null;
			private WhereParameter _MODELYEAR_W = null;
			private WhereParameter _VEHICLENUMBER_W = null;
			private WhereParameter _FUELLOGID_W = null;
			private WhereParameter _FILLUPDATE_W = null;
			private WhereParameter _ODOMETERCHANGE_W = null;
			private WhereParameter _VOLUME_W = null;
			private WhereParameter _ENDODOMETER_W = null;
			private WhereParameter _STARTODOMETER_W = null;
			private WhereParameter _TOTAL_W = null;
			private WhereParameter _ODOMETERPERVOLUME_W = null;
			private WhereParameter _VOLUMEPERHUNDREDODOMETER_W = null;
			private WhereParameter _DRIVERNAME_W = null;
			private WhereParameter _FUELBRAND_W = null;
			private WhereParameter _FUELGRADE_W = null;
			private WhereParameter _STATEPROVINCE_W = null;
			private WhereParameter _ISBUSINESSEXPENSE_W = null;
			private WhereParameter _NOTES_W = null;
			private WhereParameter _BUSINESSODOMETERCHANGE_W = null;
			private WhereParameter _PERSONALODOMETERCHANGE_W = null;
			private WhereParameter _ODOMETERUNIT_W = null;
			private WhereParameter _VEHICLESTATUS_W = null;
	
			/// <summary>
			/// The owning entity whose Query receives the parameters; it is set once in the
			/// constructor.
			/// </summary>
			private BusinessEntity _entity = null;
			/// <summary>
			/// Lazily created by the TearOff property and never reset, since it holds no per-query
			/// state of its own.
			/// </summary>
			private TearOffWhereParameter _tearOff = null;
		}
		#endregion
		
		#region AggregateClause
		/// <summary>
		/// Counterpart of WhereClause for aggregates. Column properties add an AggregateParameter
		/// to the entity's Query on first access and cache it, and TearOff adds a new one on every
		/// read.
		/// </summary>
		public class AggregateClause
		{
			/// <summary>
			/// Takes the owning entity; aggregates built here are added to its Query with
			/// AddAggregateParameter.
			/// </summary>
			public AggregateClause(BusinessEntity entity)
			{
				this._entity = entity;
			}
			
			/// <summary>
			/// Created once per clause on first use, like the where tear-off.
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

			#region AggregateParameter TearOff's
			/// <summary>
			/// Uncached aggregate factory. Each read of a column property appends another
			/// AggregateParameter, so reading TearOff.VOLUME twice puts two VOLUME aggregates on
			/// the Query.
			/// </summary>
			public class TearOffAggregateParameter
			{
				public TearOffAggregateParameter(AggregateClause clause)
				{
					this._clause = clause;
				}
				
		
				/// <summary>
				/// Reading this property has the side effect of registering an aggregate; it
				/// returns the parameter after it is added.
				/// </summary>
				public AggregateParameter VEHICLEID
				{
					get
					{
						// Uses the same Parameters factory as the where side, so aggregates and
						// criteria on a column share its Firebird type and size.
						AggregateParameter aggregate = new AggregateParameter("VEHICLEID", _FUELLOGBUSINESSPERSONALSUMMARY.Parameters.VEHICLEID);
						// Added to the aggregate list of the Query rather than its where list.
						this._clause._entity.Query.AddAggregateParameter(aggregate);
						return aggregate;
					}
				}
				
				public AggregateParameter VEHICLEDESCRIPTION
				{
					get
					{
						AggregateParameter aggregate = new AggregateParameter("VEHICLEDESCRIPTION", _FUELLOGBUSINESSPERSONALSUMMARY.Parameters.VEHICLEDESCRIPTION);
						this._clause._entity.Query.AddAggregateParameter(aggregate);
						return aggregate;
					}
				}
				
				public AggregateParameter MODEL
				{
					get
					{
						AggregateParameter aggregate = new AggregateParameter("MODEL", _FUELLOGBUSINESSPERSONALSUMMARY.Parameters.MODEL);
						this._clause._entity.Query.AddAggregateParameter(aggregate);
						return aggregate;
					}
				}
				
				public AggregateParameter VIN
				{
					get
					{
						AggregateParameter aggregate = new AggregateParameter("VIN", _FUELLOGBUSINESSPERSONALSUMMARY.Parameters.VIN);
						this._clause._entity.Query.AddAggregateParameter(aggregate);
						return aggregate;
					}
				}
				
				public AggregateParameter MAKE
				{
					get
					{
						AggregateParameter aggregate = new AggregateParameter("MAKE", _FUELLOGBUSINESSPERSONALSUMMARY.Parameters.MAKE);
						this._clause._entity.Query.AddAggregateParameter(aggregate);
						return aggregate;
					}
				}
				
				public AggregateParameter MODELYEAR
				{
					get
					{
						AggregateParameter aggregate = new AggregateParameter("MODELYEAR", _FUELLOGBUSINESSPERSONALSUMMARY.Parameters.MODELYEAR);
						this._clause._entity.Query.AddAggregateParameter(aggregate);
						return aggregate;
					}
				}
				
				public AggregateParameter VEHICLENUMBER
				{
					get
					{
						AggregateParameter aggregate = new AggregateParameter("VEHICLENUMBER", _FUELLOGBUSINESSPERSONALSUMMARY.Parameters.VEHICLENUMBER);
						this._clause._entity.Query.AddAggregateParameter(aggregate);
						return aggregate;
					}
				}
				
				public AggregateParameter FUELLOGID
				{
					get
					{
						AggregateParameter aggregate = new AggregateParameter("FUELLOGID", _FUELLOGBUSINESSPERSONALSUMMARY.Parameters.FUELLOGID);
						this._clause._entity.Query.AddAggregateParameter(aggregate);
						return aggregate;
					}
				}
				
				public AggregateParameter FILLUPDATE
				{
					get
					{
						AggregateParameter aggregate = new AggregateParameter("FILLUPDATE", _FUELLOGBUSINESSPERSONALSUMMARY.Parameters.FILLUPDATE);
						this._clause._entity.Query.AddAggregateParameter(aggregate);
						return aggregate;
					}
				}
				
				public AggregateParameter ODOMETERCHANGE
				{
					get
					{
						AggregateParameter aggregate = new AggregateParameter("ODOMETERCHANGE", _FUELLOGBUSINESSPERSONALSUMMARY.Parameters.ODOMETERCHANGE);
						this._clause._entity.Query.AddAggregateParameter(aggregate);
						return aggregate;
					}
				}
				
				public AggregateParameter VOLUME
				{
					get
					{
						// Same build, register and return sequence, here for the float VOLUME
						// column.
						AggregateParameter aggregate = new AggregateParameter("VOLUME", _FUELLOGBUSINESSPERSONALSUMMARY.Parameters.VOLUME);
						this._clause._entity.Query.AddAggregateParameter(aggregate);
						return aggregate;
					}
				}
				
				public AggregateParameter ENDODOMETER
				{
					get
					{
						AggregateParameter aggregate = new AggregateParameter("ENDODOMETER", _FUELLOGBUSINESSPERSONALSUMMARY.Parameters.ENDODOMETER);
						this._clause._entity.Query.AddAggregateParameter(aggregate);
						return aggregate;
					}
				}
				
				public AggregateParameter STARTODOMETER
				{
					get
					{
						AggregateParameter aggregate = new AggregateParameter("STARTODOMETER", _FUELLOGBUSINESSPERSONALSUMMARY.Parameters.STARTODOMETER);
						this._clause._entity.Query.AddAggregateParameter(aggregate);
						return aggregate;
					}
				}
				
				public AggregateParameter TOTAL
				{
					get
					{
						AggregateParameter aggregate = new AggregateParameter("TOTAL", _FUELLOGBUSINESSPERSONALSUMMARY.Parameters.TOTAL);
						this._clause._entity.Query.AddAggregateParameter(aggregate);
						return aggregate;
					}
				}
				
				public AggregateParameter ODOMETERPERVOLUME
				{
					get
					{
						AggregateParameter aggregate = new AggregateParameter("ODOMETERPERVOLUME", _FUELLOGBUSINESSPERSONALSUMMARY.Parameters.ODOMETERPERVOLUME);
						this._clause._entity.Query.AddAggregateParameter(aggregate);
						return aggregate;
					}
				}
				
				public AggregateParameter VOLUMEPERHUNDREDODOMETER
				{
					get
					{
						AggregateParameter aggregate = new AggregateParameter("VOLUMEPERHUNDREDODOMETER", _FUELLOGBUSINESSPERSONALSUMMARY.Parameters.VOLUMEPERHUNDREDODOMETER);
						this._clause._entity.Query.AddAggregateParameter(aggregate);
						return aggregate;
					}
				}
				
				public AggregateParameter DRIVERNAME
				{
					get
					{
						AggregateParameter aggregate = new AggregateParameter("DRIVERNAME", _FUELLOGBUSINESSPERSONALSUMMARY.Parameters.DRIVERNAME);
						this._clause._entity.Query.AddAggregateParameter(aggregate);
						return aggregate;
					}
				}
				
				public AggregateParameter FUELBRAND
				{
					get
					{
						AggregateParameter aggregate = new AggregateParameter("FUELBRAND", _FUELLOGBUSINESSPERSONALSUMMARY.Parameters.FUELBRAND);
						this._clause._entity.Query.AddAggregateParameter(aggregate);
						return aggregate;
					}
				}
				
				public AggregateParameter FUELGRADE
				{
					get
					{
						AggregateParameter aggregate = new AggregateParameter("FUELGRADE", _FUELLOGBUSINESSPERSONALSUMMARY.Parameters.FUELGRADE);
						this._clause._entity.Query.AddAggregateParameter(aggregate);
						return aggregate;
					}
				}
				
				public AggregateParameter STATEPROVINCE
				{
					get
					{
						AggregateParameter aggregate = new AggregateParameter("STATEPROVINCE", _FUELLOGBUSINESSPERSONALSUMMARY.Parameters.STATEPROVINCE);
						this._clause._entity.Query.AddAggregateParameter(aggregate);
						return aggregate;
					}
				}
				
				public AggregateParameter ISBUSINESSEXPENSE
				{
					get
					{
						AggregateParameter aggregate = new AggregateParameter("ISBUSINESSEXPENSE", _FUELLOGBUSINESSPERSONALSUMMARY.Parameters.ISBUSINESSEXPENSE);
						this._clause._entity.Query.AddAggregateParameter(aggregate);
						return aggregate;
					}
				}
				
				public AggregateParameter NOTES
				{
					get
					{
						AggregateParameter aggregate = new AggregateParameter("NOTES", _FUELLOGBUSINESSPERSONALSUMMARY.Parameters.NOTES);
						this._clause._entity.Query.AddAggregateParameter(aggregate);
						return aggregate;
					}
				}
				
				public AggregateParameter BUSINESSODOMETERCHANGE
				{
					get
					{
						AggregateParameter aggregate = new AggregateParameter("BUSINESSODOMETERCHANGE", _FUELLOGBUSINESSPERSONALSUMMARY.Parameters.BUSINESSODOMETERCHANGE);
						this._clause._entity.Query.AddAggregateParameter(aggregate);
						return aggregate;
					}
				}
				
				public AggregateParameter PERSONALODOMETERCHANGE
				{
					get
					{
						AggregateParameter aggregate = new AggregateParameter("PERSONALODOMETERCHANGE", _FUELLOGBUSINESSPERSONALSUMMARY.Parameters.PERSONALODOMETERCHANGE);
						this._clause._entity.Query.AddAggregateParameter(aggregate);
						return aggregate;
					}
				}
				
				public AggregateParameter ODOMETERUNIT
				{
					get
					{
						AggregateParameter aggregate = new AggregateParameter("ODOMETERUNIT", _FUELLOGBUSINESSPERSONALSUMMARY.Parameters.ODOMETERUNIT);
						this._clause._entity.Query.AddAggregateParameter(aggregate);
						return aggregate;
					}
				}
				
				public AggregateParameter VEHICLESTATUS
				{
					get
					{
						AggregateParameter aggregate = new AggregateParameter("VEHICLESTATUS", _FUELLOGBUSINESSPERSONALSUMMARY.Parameters.VEHICLESTATUS);
						this._clause._entity.Query.AddAggregateParameter(aggregate);
						return aggregate;
					}
				}
						
				/// <summary>
				/// Back-reference used to reach the owning clause's entity.
				/// </summary>
				private AggregateClause _clause;
			}
			#endregion
		
			/// <summary>
			/// Cached aggregate accessor. The first read registers one VEHICLEID aggregate through
			/// TearOff and later reads return it until AggregateClauseReset or FlushData. The
			/// backing field is named with a _W suffix like the where caches but holds an
			/// AggregateParameter.
			/// </summary>
			public AggregateParameter VEHICLEID
			{
				get
				{
					// The null check keeps one cached aggregate per column instead of one per
					// read.
					if(_VEHICLEID_W == null)
					{
						_VEHICLEID_W = TearOff.VEHICLEID;
					}
					
					return _VEHICLEID_W;
				}
			}
		
			/// <summary>
			/// Same cache-or-create pattern; each remaining column property here repeats it with
			/// its own field.
			/// </summary>
			public AggregateParameter VEHICLEDESCRIPTION
			{
				get
				{
					if(_VEHICLEDESCRIPTION_W == null)
					{
						_VEHICLEDESCRIPTION_W = TearOff.VEHICLEDESCRIPTION;
					}
					
					return _VEHICLEDESCRIPTION_W;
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
		
			public AggregateParameter MODELYEAR
			{
				get
				{
					if(_MODELYEAR_W == null)
					{
						_MODELYEAR_W = TearOff.MODELYEAR;
					}
					
					return _MODELYEAR_W;
				}
			}
		
			public AggregateParameter VEHICLENUMBER
			{
				get
				{
					if(_VEHICLENUMBER_W == null)
					{
						_VEHICLENUMBER_W = TearOff.VEHICLENUMBER;
					}
					
					return _VEHICLENUMBER_W;
				}
			}
		
			public AggregateParameter FUELLOGID
			{
				get
				{
					if(_FUELLOGID_W == null)
					{
						_FUELLOGID_W = TearOff.FUELLOGID;
					}
					
					return _FUELLOGID_W;
				}
			}
		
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
		
			public AggregateParameter ODOMETERCHANGE
			{
				get
				{
					if(_ODOMETERCHANGE_W == null)
					{
						_ODOMETERCHANGE_W = TearOff.ODOMETERCHANGE;
					}
					
					return _ODOMETERCHANGE_W;
				}
			}
		
			public AggregateParameter VOLUME
			{
				get
				{
					if(_VOLUME_W == null)
					{
						_VOLUME_W = TearOff.VOLUME;
					}
					
					return _VOLUME_W;
				}
			}
		
			public AggregateParameter ENDODOMETER
			{
				get
				{
					if(_ENDODOMETER_W == null)
					{
						_ENDODOMETER_W = TearOff.ENDODOMETER;
					}
					
					return _ENDODOMETER_W;
				}
			}
		
			/// <summary>
			/// Cached STARTODOMETER aggregate, bound through the Double parameter from Parameters.
			/// </summary>
			public AggregateParameter STARTODOMETER
			{
				get
				{
					if(_STARTODOMETER_W == null)
					{
						_STARTODOMETER_W = TearOff.STARTODOMETER;
					}
					
					return _STARTODOMETER_W;
				}
			}
		
			public AggregateParameter TOTAL
			{
				get
				{
					if(_TOTAL_W == null)
					{
						_TOTAL_W = TearOff.TOTAL;
					}
					
					return _TOTAL_W;
				}
			}
		
			public AggregateParameter ODOMETERPERVOLUME
			{
				get
				{
					if(_ODOMETERPERVOLUME_W == null)
					{
						_ODOMETERPERVOLUME_W = TearOff.ODOMETERPERVOLUME;
					}
					
					return _ODOMETERPERVOLUME_W;
				}
			}
		
			public AggregateParameter VOLUMEPERHUNDREDODOMETER
			{
				get
				{
					if(_VOLUMEPERHUNDREDODOMETER_W == null)
					{
						_VOLUMEPERHUNDREDODOMETER_W = TearOff.VOLUMEPERHUNDREDODOMETER;
					}
					
					return _VOLUMEPERHUNDREDODOMETER_W;
				}
			}
		
			public AggregateParameter DRIVERNAME
			{
				get
				{
					if(_DRIVERNAME_W == null)
					{
						_DRIVERNAME_W = TearOff.DRIVERNAME;
					}
					
					return _DRIVERNAME_W;
				}
			}
		
			public AggregateParameter FUELBRAND
			{
				get
				{
					if(_FUELBRAND_W == null)
					{
						_FUELBRAND_W = TearOff.FUELBRAND;
					}
					
					return _FUELBRAND_W;
				}
			}
		
			public AggregateParameter FUELGRADE
			{
				get
				{
					if(_FUELGRADE_W == null)
					{
						_FUELGRADE_W = TearOff.FUELGRADE;
					}
					
					return _FUELGRADE_W;
				}
			}
		
			public AggregateParameter STATEPROVINCE
			{
				get
				{
					if(_STATEPROVINCE_W == null)
					{
						_STATEPROVINCE_W = TearOff.STATEPROVINCE;
					}
					
					return _STATEPROVINCE_W;
				}
			}
		
			public AggregateParameter ISBUSINESSEXPENSE
			{
				get
				{
					if(_ISBUSINESSEXPENSE_W == null)
					{
						_ISBUSINESSEXPENSE_W = TearOff.ISBUSINESSEXPENSE;
					}
					
					return _ISBUSINESSEXPENSE_W;
				}
			}
		
			public AggregateParameter NOTES
			{
				get
				{
					if(_NOTES_W == null)
					{
						_NOTES_W = TearOff.NOTES;
					}
					
					return _NOTES_W;
				}
			}
		
			public AggregateParameter BUSINESSODOMETERCHANGE
			{
				get
				{
					if(_BUSINESSODOMETERCHANGE_W == null)
					{
						_BUSINESSODOMETERCHANGE_W = TearOff.BUSINESSODOMETERCHANGE;
					}
					
					return _BUSINESSODOMETERCHANGE_W;
				}
			}
		
			public AggregateParameter PERSONALODOMETERCHANGE
			{
				get
				{
					if(_PERSONALODOMETERCHANGE_W == null)
					{
						_PERSONALODOMETERCHANGE_W = TearOff.PERSONALODOMETERCHANGE;
					}
					
					return _PERSONALODOMETERCHANGE_W;
				}
			}
		
			public AggregateParameter ODOMETERUNIT
			{
				get
				{
					if(_ODOMETERUNIT_W == null)
					{
						_ODOMETERUNIT_W = TearOff.ODOMETERUNIT;
					}
					
					return _ODOMETERUNIT_W;
				}
			}
		
			public AggregateParameter VEHICLESTATUS
			{
				get
				{
					if(_VEHICLESTATUS_W == null)
					{
						_VEHICLESTATUS_W = TearOff.VEHICLESTATUS;
					}
					
					return _VEHICLESTATUS_W;
				}
			}
		
			/// <summary>
			/// Clears each cached AggregateParameter and then flushes all aggregates from the
			/// Query, keeping the caches and the Query in step as WhereClauseReset does for
			/// criteria. Where criteria are left untouched.
			/// </summary>
			public void AggregateClauseReset()
			{
				
				// After this, the next read of an aggregate property registers a new parameter
				// through TearOff.
				_VEHICLEID_W = null;
				_VEHICLEDESCRIPTION_W = null;
				_MODEL_W = null;
				_VIN_W = null;
				_MAKE_W = null;
				_MODELYEAR_W = null;
				_VEHICLENUMBER_W = null;
				_FUELLOGID_W = null;
				_FILLUPDATE_W = null;
				_ODOMETERCHANGE_W = null;
				_VOLUME_W = null;
				_ENDODOMETER_W = null;
				_STARTODOMETER_W = null;
				_TOTAL_W = null;
				_ODOMETERPERVOLUME_W = null;
				_VOLUMEPERHUNDREDODOMETER_W = null;
				_DRIVERNAME_W = null;
				_FUELBRAND_W = null;
				_FUELGRADE_W = null;
				_STATEPROVINCE_W = null;
				_ISBUSINESSEXPENSE_W = null;
				_NOTES_W = null;
				_BUSINESSODOMETERCHANGE_W = null;
				_PERSONALODOMETERCHANGE_W = null;
				_ODOMETERUNIT_W = null;
				_VEHICLESTATUS_W = null;
	
				// Also drops aggregates added directly through TearOff, which these cache fields
				// never held.
				this._entity.Query.FlushAggregateParameters();
			}
			
			/// <summary>
			/// Per-column aggregate caches, all null until first access or after a reset.
			/// </summary>
			private AggregateParameter _VEHICLEID_W = null;
			private AggregateParameter _VEHICLEDESCRIPTION_W = null;
			private AggregateParameter _MODEL_W = null;
			private AggregateParameter _VIN_W = null;
			private AggregateParameter _MAKE_W = null;
			private AggregateParameter _MODELYEAR_W = null;
			private AggregateParameter _VEHICLENUMBER_W = null;
			private AggregateParameter _FUELLOGID_W = null;
			private AggregateParameter _FILLUPDATE_W = null;
			private AggregateParameter _ODOMETERCHANGE_W = null;
			private AggregateParameter _VOLUME_W = null;
			private AggregateParameter _ENDODOMETER_W = null;
			private AggregateParameter _STARTODOMETER_W = null;
			private AggregateParameter _TOTAL_W = null;
			private AggregateParameter _ODOMETERPERVOLUME_W = null;
			private AggregateParameter _VOLUMEPERHUNDREDODOMETER_W = null;
			private AggregateParameter _DRIVERNAME_W = null;
			private AggregateParameter _FUELBRAND_W = null;
			private AggregateParameter _FUELGRADE_W = null;
			private AggregateParameter _STATEPROVINCE_W = null;
			private AggregateParameter _ISBUSINESSEXPENSE_W = null;
			private AggregateParameter _NOTES_W = null;
			private AggregateParameter _BUSINESSODOMETERCHANGE_W = null;
			private AggregateParameter _PERSONALODOMETERCHANGE_W = null;
			private AggregateParameter _ODOMETERUNIT_W = null;
			private AggregateParameter _VEHICLESTATUS_W = null;
	
			/// <summary>
			/// The owning entity, set once by the constructor; its Query receives every aggregate
			/// built here.
			/// </summary>
			private BusinessEntity _entity = null;
			/// <summary>
			/// Created lazily by TearOff and kept across AggregateClauseReset, since it caches no
			/// parameters itself.
			/// </summary>
			private TearOffAggregateParameter _tearOff = null;
		}
		#endregion
	}
}
