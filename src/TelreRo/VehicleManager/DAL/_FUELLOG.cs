/*
 * Maps the FUELLOG table of a Firebird database onto an abstract entity built on the dOOdads
 * FirebirdSqlEntity base. Reads load rows through the stored procedures PL_FUELLOG and PK_FUELLOG.
 * Writes go through insert, update and delete commands whose positional parameters are bound to
 * row columns by SourceColumn. Typed properties read and write through the base's per-type
 * accessors keyed by column name, and their s_ string twins map an empty string to a database
 * null. Dynamic queries are built through the lazily created Where and Aggregate clauses, which
 * register per-column parameters on the entity's Query; FlushData drops both clauses, so the next
 * access starts with empty caches.
 */
using System;
using System.Data;
using System.Data.Common;
using System.Collections;
using System.Collections.Specialized;
using MyGeneration.dOOdads;
using FirebirdSql.Data.FirebirdClient;


namespace TelreRo.VehicleManager.DAL
{
	/// <summary>
	/// Abstract, so a concrete subclass is needed before an instance exists. Every column property
	/// is virtual, so that subclass can override reads and writes. The insert, update and delete
	/// commands below still bind by column name, not through the properties.
	/// </summary>
	public abstract class _FUELLOG : FirebirdSqlEntity
	{
		/// <summary>
		/// The constructor is the only place here that sets the table mapping, so every load, query
		/// and command relies on these three assignments.
		/// </summary>
		public _FUELLOG()
		{
			// QuerySource and MappingName both name the FUELLOG table; any rename of the table
			// must change both strings.
			this.QuerySource = "FUELLOG";
			this.MappingName = "FUELLOG";
			// Sets the Firebird SQL dialect to 3 for this entity.
			this.Dialect= 3;
		}
		
			
	
		/// <summary>
		/// Passes straight to the base, so a new row here gets exactly what the base gives it; it
		/// stays virtual for a subclass to extend.
		/// </summary>
		public override void AddNew()
		{
			base.AddNew();
		}
		
		/// <summary>
		/// Drops the cached Where and Aggregate clauses before the base flush. The next read of
		/// Where or Aggregate then builds a new clause whose per-column caches are all null. The
		/// old clauses are discarded rather than reset: neither WhereClauseReset nor
		/// AggregateClauseReset is called here.
		/// </summary>
		public override void FlushData()
		{
			// Nulling the field is enough to force a rebuild, because the Where getter creates a
			// clause whenever the field is null.
			this._whereClause = null;
			this._aggregateClause = null;
			base.FlushData();
		}
		
		//[ Stored Procedure Functions ]
		
		public bool LoadAll()
		{
			// No arguments are sent, so a null list is passed to the base instead of an empty
			// dictionary.
			ListDictionary parameters = null;
			
			// Loads every row through PL_FUELLOG and returns whatever LoadFromSql reports.
			return base.LoadFromSql("PL_FUELLOG", parameters);
		}
		
		public virtual bool LoadByPrimaryKey(System.Int32 FUELLOGID)
		{
			ListDictionary parameters = new ListDictionary();
			// The key is a new FbParameter from the Parameters getter and the value is the id,
			// pairing the parameter definition with the value to send.
			parameters.Add(_FUELLOG.Parameters.FUELLOGID, FUELLOGID);
			
			return base.LoadFromSql("PK_FUELLOG", parameters);
		}
		
		#region Parameters
	
		/// <summary>
		/// Each getter builds a new FbParameter on every access, so two commands or two where
		/// entries never hold the same parameter object. Names carry the @ prefix. The database
		/// types follow the C# property types: Integer for Int32, Float for Single, SmallInt for
		/// Int16, Date for DateTime and VarChar for String. A change to a column's type must
		/// therefore be made here, in the typed property and in its s_ twin together.
		/// </summary>
		protected class Parameters
		{			
			/// <summary>
			/// Size 0 is passed for every fixed-width type; only NOTES gives a size.
			/// </summary>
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
					// Declared as Date, while the FILLUPDATE property carries a full
					// System.DateTime.
					return new FbParameter("@FILLUPDATE", FbDbType.Date, 0);
				}
			}
			public static FbParameter ODOMETERCHANGE
			{
				get
				{
					// ODOMETERCHANGE, VOLUME, ENDODOMETER and TOTAL all use Float, matching their
					// System.Single properties and the Getfloat and Setfloat accessors.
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
			public static FbParameter REIMBURSEMENTFLAG
			{
				get
				{
					// The only SmallInt parameter, paired with the Int16 REIMBURSEMENTFLAG
					// property and its short accessors.
					return new FbParameter("@REIMBURSEMENTFLAG", FbDbType.SmallInt, 0);
				}
			}
			public static FbParameter VEHICLE_ID
			{
				get
				{
					return new FbParameter("@VEHICLE_ID", FbDbType.Integer, 0);
				}
			}
			public static FbParameter TOTAL
			{
				get
				{
					return new FbParameter("@TOTAL", FbDbType.Float, 0);
				}
			}
			public static FbParameter DRIVER_ID
			{
				get
				{
					return new FbParameter("@DRIVER_ID", FbDbType.Integer, 0);
				}
			}
			public static FbParameter BRAND_ID
			{
				get
				{
					return new FbParameter("@BRAND_ID", FbDbType.Integer, 0);
				}
			}
			public static FbParameter STATEPROVINCE_ID
			{
				get
				{
					return new FbParameter("@STATEPROVINCE_ID", FbDbType.Integer, 0);
				}
			}
			public static FbParameter FUELGRADE_ID
			{
				get
				{
					return new FbParameter("@FUELGRADE_ID", FbDbType.Integer, 0);
				}
			}
			public static FbParameter NOTES
			{
				get
				{
					// NOTES is the only parameter with a size, 1024, matching its VarChar type;
					// every other parameter passes 0.
					return new FbParameter("@NOTES", FbDbType.VarChar, 1024);
				}
			}
			public static FbParameter ISBUSINESSEXPENSE
			{
				get
				{
					// Integer rather than a boolean type, matching the Int32 property that is read
					// with Getint.
					return new FbParameter("@ISBUSINESSEXPENSE", FbDbType.Integer, 0);
				}
			}
			public static FbParameter ISCOMPLETEFILLUP
			{
				get
				{
					return new FbParameter("@ISCOMPLETEFILLUP", FbDbType.Integer, 0);
				}
			}
		}
		#endregion
		
		#region ColumnNames
		
		/// <summary>
		/// Holds the database column names that key every typed property, where parameter,
		/// aggregate parameter and command SourceColumn. The values are the same strings as in
		/// PropertyNames, so both lookup methods map a known name to itself.
		/// </summary>
		public class ColumnNames
		{ 
			public const string FUELLOGID = "FUELLOGID";
			public const string FILLUPDATE = "FILLUPDATE";
			public const string ODOMETERCHANGE = "ODOMETERCHANGE";
			public const string VOLUME = "VOLUME";
			public const string ENDODOMETER = "ENDODOMETER";
			public const string REIMBURSEMENTFLAG = "REIMBURSEMENTFLAG";
			public const string VEHICLE_ID = "VEHICLE_ID";
			public const string TOTAL = "TOTAL";
			public const string DRIVER_ID = "DRIVER_ID";
			public const string BRAND_ID = "BRAND_ID";
			public const string STATEPROVINCE_ID = "STATEPROVINCE_ID";
			public const string FUELGRADE_ID = "FUELGRADE_ID";
			public const string NOTES = "NOTES";
			public const string ISBUSINESSEXPENSE = "ISBUSINESSEXPENSE";
			public const string ISCOMPLETEFILLUP = "ISCOMPLETEFILLUP";
	
			/// <summary>
			/// Looks the column name up in a static table that is filled on the first call finding
			/// it null. ToPropertyName("VOLUME") returns "VOLUME". An unknown name returns null,
			/// because the Hashtable indexer yields null for a missing key. A null argument throws
			/// from that indexer.
			/// </summary>
			static public string ToPropertyName(string columnName)
			{		
				if(ht == null)
				{
					// All fifteen entries are added in this one block, so a new column needs its
					// line here as well as a constant above.
					ht = new Hashtable();
					
					ht[FUELLOGID] = _FUELLOG.PropertyNames.FUELLOGID;
					ht[FILLUPDATE] = _FUELLOG.PropertyNames.FILLUPDATE;
					ht[ODOMETERCHANGE] = _FUELLOG.PropertyNames.ODOMETERCHANGE;
					ht[VOLUME] = _FUELLOG.PropertyNames.VOLUME;
					ht[ENDODOMETER] = _FUELLOG.PropertyNames.ENDODOMETER;
					ht[REIMBURSEMENTFLAG] = _FUELLOG.PropertyNames.REIMBURSEMENTFLAG;
					ht[VEHICLE_ID] = _FUELLOG.PropertyNames.VEHICLE_ID;
					ht[TOTAL] = _FUELLOG.PropertyNames.TOTAL;
					ht[DRIVER_ID] = _FUELLOG.PropertyNames.DRIVER_ID;
					ht[BRAND_ID] = _FUELLOG.PropertyNames.BRAND_ID;
					ht[STATEPROVINCE_ID] = _FUELLOG.PropertyNames.STATEPROVINCE_ID;
					ht[FUELGRADE_ID] = _FUELLOG.PropertyNames.FUELGRADE_ID;
					ht[NOTES] = _FUELLOG.PropertyNames.NOTES;
					ht[ISBUSINESSEXPENSE] = _FUELLOG.PropertyNames.ISBUSINESSEXPENSE;
					ht[ISCOMPLETEFILLUP] = _FUELLOG.PropertyNames.ISCOMPLETEFILLUP;
				}
				// Every stored value is a string constant, so the cast only ever sees a string or
				// null.
				return (string)ht[columnName];
			}
			
			/// <summary>
			/// Static, so one table serves all instances; it stays null until the first
			/// ToPropertyName call.
			/// </summary>
			static private Hashtable ht = null;			 
		}
		#endregion

		#region PropertyNames
		
		/// <summary>
		/// Names of the typed C# properties. ToColumnName maps them back to ColumnNames with its
		/// own lazy table, so a name added to one class needs a matching entry in both tables.
		/// </summary>
		public class PropertyNames
		{ 			
			public const string FUELLOGID = "FUELLOGID";
			public const string FILLUPDATE = "FILLUPDATE";
			public const string ODOMETERCHANGE = "ODOMETERCHANGE";
			public const string VOLUME = "VOLUME";
			public const string ENDODOMETER = "ENDODOMETER";
			public const string REIMBURSEMENTFLAG = "REIMBURSEMENTFLAG";
			public const string VEHICLE_ID = "VEHICLE_ID";
			public const string TOTAL = "TOTAL";
			public const string DRIVER_ID = "DRIVER_ID";
			public const string BRAND_ID = "BRAND_ID";
			public const string STATEPROVINCE_ID = "STATEPROVINCE_ID";
			public const string FUELGRADE_ID = "FUELGRADE_ID";
			public const string NOTES = "NOTES";
			public const string ISBUSINESSEXPENSE = "ISBUSINESSEXPENSE";
			public const string ISCOMPLETEFILLUP = "ISCOMPLETEFILLUP";
	
			/// <summary>
			/// Mirrors ToPropertyName: an unknown name gives null, a null argument throws, and the
			/// table is built by the first call that finds ht null.
			/// </summary>
			static public string ToColumnName(string propertyName)
			{		
				if(ht == null)
				{
					// Keys are property names and values are column names, the reverse of the
					// ColumnNames table.
					ht = new Hashtable();
					
					ht[FUELLOGID] = _FUELLOG.ColumnNames.FUELLOGID;
					ht[FILLUPDATE] = _FUELLOG.ColumnNames.FILLUPDATE;
					ht[ODOMETERCHANGE] = _FUELLOG.ColumnNames.ODOMETERCHANGE;
					ht[VOLUME] = _FUELLOG.ColumnNames.VOLUME;
					ht[ENDODOMETER] = _FUELLOG.ColumnNames.ENDODOMETER;
					ht[REIMBURSEMENTFLAG] = _FUELLOG.ColumnNames.REIMBURSEMENTFLAG;
					ht[VEHICLE_ID] = _FUELLOG.ColumnNames.VEHICLE_ID;
					ht[TOTAL] = _FUELLOG.ColumnNames.TOTAL;
					ht[DRIVER_ID] = _FUELLOG.ColumnNames.DRIVER_ID;
					ht[BRAND_ID] = _FUELLOG.ColumnNames.BRAND_ID;
					ht[STATEPROVINCE_ID] = _FUELLOG.ColumnNames.STATEPROVINCE_ID;
					ht[FUELGRADE_ID] = _FUELLOG.ColumnNames.FUELGRADE_ID;
					ht[NOTES] = _FUELLOG.ColumnNames.NOTES;
					ht[ISBUSINESSEXPENSE] = _FUELLOG.ColumnNames.ISBUSINESSEXPENSE;
					ht[ISCOMPLETEFILLUP] = _FUELLOG.ColumnNames.ISCOMPLETEFILLUP;
				}
				return (string)ht[propertyName];
			}
			
			/// <summary>
			/// Separate from the ColumnNames table; each class keeps its own static map.
			/// </summary>
			static private Hashtable ht = null;			 
		}		
		#endregion
		
		#region StringPropertyNames
		
		/// <summary>
		/// Names of the s_ string properties, each being the typed property name with an s_ prefix.
		/// No method here maps them, so they are plain constants.
		/// </summary>
		public class StringPropertyNames
		{ 
			public const string FUELLOGID = "s_FUELLOGID";
			public const string FILLUPDATE = "s_FILLUPDATE";
			public const string ODOMETERCHANGE = "s_ODOMETERCHANGE";
			public const string VOLUME = "s_VOLUME";
			public const string ENDODOMETER = "s_ENDODOMETER";
			public const string REIMBURSEMENTFLAG = "s_REIMBURSEMENTFLAG";
			public const string VEHICLE_ID = "s_VEHICLE_ID";
			public const string TOTAL = "s_TOTAL";
			public const string DRIVER_ID = "s_DRIVER_ID";
			public const string BRAND_ID = "s_BRAND_ID";
			public const string STATEPROVINCE_ID = "s_STATEPROVINCE_ID";
			public const string FUELGRADE_ID = "s_FUELGRADE_ID";
			public const string NOTES = "s_NOTES";
			public const string ISBUSINESSEXPENSE = "s_ISBUSINESSEXPENSE";
			public const string ISCOMPLETEFILLUP = "s_ISCOMPLETEFILLUP";
		}
		#endregion	
		
	
		#region Properties
	
		/// <summary>
		/// Reads and writes go through the base's int accessors keyed by the column name. The
		/// string twin s_FUELLOGID writes through this setter, so an override here also sees string
		/// writes.
		/// </summary>
		public virtual System.Int32 FUELLOGID
		{
			get
			{
				return base.Getint(ColumnNames.FUELLOGID);
			}
			
			set
			{
				base.Setint(ColumnNames.FUELLOGID, value);
			}
		}
	
		/// <summary>
		/// Getter and setter use the DateTime accessors, while the matching parameter type is Date.
		/// </summary>
		public virtual System.DateTime FILLUPDATE
		{
			get
			{
				return base.GetDateTime(ColumnNames.FILLUPDATE);
			}
			
			set
			{
				base.SetDateTime(ColumnNames.FILLUPDATE, value);
			}
		}
	
		/// <summary>
		/// Single-precision value through Getfloat and Setfloat, the same pair used by VOLUME,
		/// ENDODOMETER and TOTAL.
		/// </summary>
		public virtual System.Single ODOMETERCHANGE
		{
			get
			{
				return base.Getfloat(ColumnNames.ODOMETERCHANGE);
			}
			
			set
			{
				base.Setfloat(ColumnNames.ODOMETERCHANGE, value);
			}
		}
	
		public virtual System.Single VOLUME
		{
			get
			{
				return base.Getfloat(ColumnNames.VOLUME);
			}
			
			set
			{
				base.Setfloat(ColumnNames.VOLUME, value);
			}
		}
	
		public virtual System.Single ENDODOMETER
		{
			get
			{
				return base.Getfloat(ColumnNames.ENDODOMETER);
			}
			
			set
			{
				base.Setfloat(ColumnNames.ENDODOMETER, value);
			}
		}
	
		/// <summary>
		/// The only Int16 column, using Getshort and Setshort.
		/// </summary>
		public virtual System.Int16 REIMBURSEMENTFLAG
		{
			get
			{
				return base.Getshort(ColumnNames.REIMBURSEMENTFLAG);
			}
			
			set
			{
				base.Setshort(ColumnNames.REIMBURSEMENTFLAG, value);
			}
		}
	
		public virtual System.Int32 VEHICLE_ID
		{
			get
			{
				return base.Getint(ColumnNames.VEHICLE_ID);
			}
			
			set
			{
				base.Setint(ColumnNames.VEHICLE_ID, value);
			}
		}
	
		public virtual System.Single TOTAL
		{
			get
			{
				return base.Getfloat(ColumnNames.TOTAL);
			}
			
			set
			{
				base.Setfloat(ColumnNames.TOTAL, value);
			}
		}
	
		public virtual System.Int32 DRIVER_ID
		{
			get
			{
				return base.Getint(ColumnNames.DRIVER_ID);
			}
			
			set
			{
				base.Setint(ColumnNames.DRIVER_ID, value);
			}
		}
	
		public virtual System.Int32 BRAND_ID
		{
			get
			{
				return base.Getint(ColumnNames.BRAND_ID);
			}
			
			set
			{
				base.Setint(ColumnNames.BRAND_ID, value);
			}
		}
	
		public virtual System.Int32 STATEPROVINCE_ID
		{
			get
			{
				return base.Getint(ColumnNames.STATEPROVINCE_ID);
			}
			
			set
			{
				base.Setint(ColumnNames.STATEPROVINCE_ID, value);
			}
		}
	
		public virtual System.Int32 FUELGRADE_ID
		{
			get
			{
				return base.Getint(ColumnNames.FUELGRADE_ID);
			}
			
			set
			{
				base.Setint(ColumnNames.FUELGRADE_ID, value);
			}
		}
	
		/// <summary>
		/// The only string column. Text written here is later sent through the NOTES parameter,
		/// which is sized 1024.
		/// </summary>
		public virtual System.String NOTES
		{
			get
			{
				return base.Getstring(ColumnNames.NOTES);
			}
			
			set
			{
				base.Setstring(ColumnNames.NOTES, value);
			}
		}
	
		/// <summary>
		/// Typed as Int32, not bool, so any integer can be stored; nothing here limits it to 0 or
		/// 1.
		/// </summary>
		public virtual System.Int32 ISBUSINESSEXPENSE
		{
			get
			{
				return base.Getint(ColumnNames.ISBUSINESSEXPENSE);
			}
			
			set
			{
				base.Setint(ColumnNames.ISBUSINESSEXPENSE, value);
			}
		}
	
		/// <summary>
		/// Same Int32 form as ISBUSINESSEXPENSE, with no range check here.
		/// </summary>
		public virtual System.Int32 ISCOMPLETEFILLUP
		{
			get
			{
				return base.Getint(ColumnNames.ISCOMPLETEFILLUP);
			}
			
			set
			{
				base.Setint(ColumnNames.ISCOMPLETEFILLUP, value);
			}
		}
	
		/// <summary>
		/// String twin of FUELLOGID. A read returns an empty string for a database null and
		/// otherwise the base's text form. A write of an empty string sets the column null; any
		/// other text is converted by SetintAsString and stored through the typed setter. Example:
		/// s_FUELLOGID = "" nulls the column, and a later read returns "".
		/// </summary>
		public virtual System.String s_FUELLOGID
		{
			get
			{
				return this.IsColumnNull(ColumnNames.FUELLOGID) ? string.Empty : base.GetintAsString(ColumnNames.FUELLOGID);
			}
			
			set
			{
				// Only the exact empty string nulls the column. A null value is not equal to
				// string.Empty, so it takes the conversion branch instead.
				if(string.Empty == value)
					this.SetColumnNull(ColumnNames.FUELLOGID);
				else
					this.FUELLOGID = base.SetintAsString(ColumnNames.FUELLOGID, value);
			}
		}
		
		/// <summary>
		/// Same null-as-empty rule. Non-empty text is converted by SetDateTimeAsString and written
		/// through FILLUPDATE, so it must be in a form that method accepts.
		/// </summary>
		public virtual System.String s_FILLUPDATE
		{
			get
			{
				return this.IsColumnNull(ColumnNames.FILLUPDATE) ? string.Empty : base.GetDateTimeAsString(ColumnNames.FILLUPDATE);
			}
			
			set
			{
				// Checking for empty text before converting keeps the conversion method from ever
				// seeing an empty string.
				if(string.Empty == value)
					this.SetColumnNull(ColumnNames.FILLUPDATE);
				else
					this.FILLUPDATE = base.SetDateTimeAsString(ColumnNames.FILLUPDATE, value);
			}
		}
		
		/// <summary>
		/// Float conversion both ways. Writes land in ODOMETERCHANGE through its virtual setter, so
		/// typed and string callers share one write path.
		/// </summary>
		public virtual System.String s_ODOMETERCHANGE
		{
			get
			{
				return this.IsColumnNull(ColumnNames.ODOMETERCHANGE) ? string.Empty : base.GetfloatAsString(ColumnNames.ODOMETERCHANGE);
			}
			
			set
			{
				if(string.Empty == value)
					this.SetColumnNull(ColumnNames.ODOMETERCHANGE);
				else
					this.ODOMETERCHANGE = base.SetfloatAsString(ColumnNames.ODOMETERCHANGE, value);
			}
		}
		
		/// <summary>
		/// Same pattern as s_ODOMETERCHANGE, with the result stored through VOLUME.
		/// </summary>
		public virtual System.String s_VOLUME
		{
			get
			{
				return this.IsColumnNull(ColumnNames.VOLUME) ? string.Empty : base.GetfloatAsString(ColumnNames.VOLUME);
			}
			
			set
			{
				if(string.Empty == value)
					this.SetColumnNull(ColumnNames.VOLUME);
				else
					this.VOLUME = base.SetfloatAsString(ColumnNames.VOLUME, value);
			}
		}
		
		/// <summary>
		/// Same pattern, with the result stored through ENDODOMETER.
		/// </summary>
		public virtual System.String s_ENDODOMETER
		{
			get
			{
				return this.IsColumnNull(ColumnNames.ENDODOMETER) ? string.Empty : base.GetfloatAsString(ColumnNames.ENDODOMETER);
			}
			
			set
			{
				if(string.Empty == value)
					this.SetColumnNull(ColumnNames.ENDODOMETER);
				else
					this.ENDODOMETER = base.SetfloatAsString(ColumnNames.ENDODOMETER, value);
			}
		}
		
		/// <summary>
		/// Short conversion. The result of SetshortAsString is assigned to the Int16 property, so
		/// the stored value is a short.
		/// </summary>
		public virtual System.String s_REIMBURSEMENTFLAG
		{
			get
			{
				return this.IsColumnNull(ColumnNames.REIMBURSEMENTFLAG) ? string.Empty : base.GetshortAsString(ColumnNames.REIMBURSEMENTFLAG);
			}
			
			set
			{
				if(string.Empty == value)
					this.SetColumnNull(ColumnNames.REIMBURSEMENTFLAG);
				else
					this.REIMBURSEMENTFLAG = base.SetshortAsString(ColumnNames.REIMBURSEMENTFLAG, value);
			}
		}
		
		/// <summary>
		/// An empty string writes a database null, not 0, so an unset vehicle id stays distinct
		/// from an id of 0.
		/// </summary>
		public virtual System.String s_VEHICLE_ID
		{
			get
			{
				return this.IsColumnNull(ColumnNames.VEHICLE_ID) ? string.Empty : base.GetintAsString(ColumnNames.VEHICLE_ID);
			}
			
			set
			{
				if(string.Empty == value)
					this.SetColumnNull(ColumnNames.VEHICLE_ID);
				else
					this.VEHICLE_ID = base.SetintAsString(ColumnNames.VEHICLE_ID, value);
			}
		}
		
		/// <summary>
		/// Float conversion, with the result stored through TOTAL; empty text nulls the column.
		/// </summary>
		public virtual System.String s_TOTAL
		{
			get
			{
				return this.IsColumnNull(ColumnNames.TOTAL) ? string.Empty : base.GetfloatAsString(ColumnNames.TOTAL);
			}
			
			set
			{
				if(string.Empty == value)
					this.SetColumnNull(ColumnNames.TOTAL);
				else
					this.TOTAL = base.SetfloatAsString(ColumnNames.TOTAL, value);
			}
		}
		
		/// <summary>
		/// Same id rule as s_VEHICLE_ID: empty text writes a null, and any other text is converted
		/// to Int32.
		/// </summary>
		public virtual System.String s_DRIVER_ID
		{
			get
			{
				return this.IsColumnNull(ColumnNames.DRIVER_ID) ? string.Empty : base.GetintAsString(ColumnNames.DRIVER_ID);
			}
			
			set
			{
				if(string.Empty == value)
					this.SetColumnNull(ColumnNames.DRIVER_ID);
				else
					this.DRIVER_ID = base.SetintAsString(ColumnNames.DRIVER_ID, value);
			}
		}
		
		public virtual System.String s_BRAND_ID
		{
			get
			{
				return this.IsColumnNull(ColumnNames.BRAND_ID) ? string.Empty : base.GetintAsString(ColumnNames.BRAND_ID);
			}
			
			set
			{
				if(string.Empty == value)
					this.SetColumnNull(ColumnNames.BRAND_ID);
				else
					this.BRAND_ID = base.SetintAsString(ColumnNames.BRAND_ID, value);
			}
		}
		
		public virtual System.String s_STATEPROVINCE_ID
		{
			get
			{
				return this.IsColumnNull(ColumnNames.STATEPROVINCE_ID) ? string.Empty : base.GetintAsString(ColumnNames.STATEPROVINCE_ID);
			}
			
			set
			{
				if(string.Empty == value)
					this.SetColumnNull(ColumnNames.STATEPROVINCE_ID);
				else
					this.STATEPROVINCE_ID = base.SetintAsString(ColumnNames.STATEPROVINCE_ID, value);
			}
		}
		
		public virtual System.String s_FUELGRADE_ID
		{
			get
			{
				return this.IsColumnNull(ColumnNames.FUELGRADE_ID) ? string.Empty : base.GetintAsString(ColumnNames.FUELGRADE_ID);
			}
			
			set
			{
				if(string.Empty == value)
					this.SetColumnNull(ColumnNames.FUELGRADE_ID);
				else
					this.FUELGRADE_ID = base.SetintAsString(ColumnNames.FUELGRADE_ID, value);
			}
		}
		
		/// <summary>
		/// Empty text cannot be stored as an empty string through this property: it becomes a
		/// database null, and a null column reads back as empty.
		/// </summary>
		public virtual System.String s_NOTES
		{
			get
			{
				return this.IsColumnNull(ColumnNames.NOTES) ? string.Empty : base.GetstringAsString(ColumnNames.NOTES);
			}
			
			set
			{
				if(string.Empty == value)
					this.SetColumnNull(ColumnNames.NOTES);
				else
					this.NOTES = base.SetstringAsString(ColumnNames.NOTES, value);
			}
		}
		
		/// <summary>
		/// Integer conversion; any non-empty text goes through SetintAsString, with no check that
		/// the value is 0 or 1.
		/// </summary>
		public virtual System.String s_ISBUSINESSEXPENSE
		{
			get
			{
				return this.IsColumnNull(ColumnNames.ISBUSINESSEXPENSE) ? string.Empty : base.GetintAsString(ColumnNames.ISBUSINESSEXPENSE);
			}
			
			set
			{
				if(string.Empty == value)
					this.SetColumnNull(ColumnNames.ISBUSINESSEXPENSE);
				else
					this.ISBUSINESSEXPENSE = base.SetintAsString(ColumnNames.ISBUSINESSEXPENSE, value);
			}
		}
		
		/// <summary>
		/// Same as s_ISBUSINESSEXPENSE, storing the result through ISCOMPLETEFILLUP.
		/// </summary>
		public virtual System.String s_ISCOMPLETEFILLUP
		{
			get
			{
				return this.IsColumnNull(ColumnNames.ISCOMPLETEFILLUP) ? string.Empty : base.GetintAsString(ColumnNames.ISCOMPLETEFILLUP);
			}
			
			set
			{
				if(string.Empty == value)
					this.SetColumnNull(ColumnNames.ISCOMPLETEFILLUP);
				else
					this.ISCOMPLETEFILLUP = base.SetintAsString(ColumnNames.ISCOMPLETEFILLUP, value);
			}
		}
		#endregion
		
		#region Where Clause
		/// <summary>
		/// Collects per-column filter parameters for the owning entity, with two routes per column.
		/// A property on this class caches the first WhereParameter it gets from TearOff and
		/// returns it on every later call. TearOff's properties create and register a new parameter
		/// on each access, which allows more than one condition on the same column.
		/// </summary>
		public class WhereClause
		{
			/// <summary>
			/// The entity is kept so the tear-off getters can reach its Query; the Where property
			/// passes the _FUELLOG itself.
			/// </summary>
			public WhereClause(BusinessEntity entity)
			{
				this._entity = entity;
			}
			
			/// <summary>
			/// Created once per clause and reused. It holds no per-column state, only the link back
			/// to this clause.
			/// </summary>
			public _FUELLOG.WhereClause.TearOffWhereParameter TearOff
			{
				get
				{
					if(_tearOff == null)
					{
						_tearOff = new _FUELLOG.WhereClause.TearOffWhereParameter(this);
					}
					
					return _tearOff;
				}
			}
		
			#region WhereParameter TearOff's
			/// <summary>
			/// Every getter has a side effect. Reading TearOff.VEHICLE_ID twice adds two VEHICLE_ID
			/// entries to the query, one per read.
			/// </summary>
			public class TearOffWhereParameter
			{
				public TearOffWhereParameter(WhereClause clause)
				{
					this._clause = clause;
				}
			
				
				public WhereParameter FUELLOGID
				{ 
					get
					{
						WhereParameter where = new WhereParameter(_FUELLOG.ColumnNames.FUELLOGID, _FUELLOG.Parameters.FUELLOGID);
						// Because registration happens inside a getter, merely reading the
						// property adds an entry to the query.
						this._clause._entity.Query.AddWhereParameter(where);
						return where; 
					}
				}
			
				public WhereParameter FILLUPDATE
				{ 
					get
					{
						WhereParameter where = new WhereParameter(_FUELLOG.ColumnNames.FILLUPDATE, _FUELLOG.Parameters.FILLUPDATE);
						this._clause._entity.Query.AddWhereParameter(where);
						return where; 
					}
				}
			
				public WhereParameter ODOMETERCHANGE
				{ 
					get
					{
						WhereParameter where = new WhereParameter(_FUELLOG.ColumnNames.ODOMETERCHANGE, _FUELLOG.Parameters.ODOMETERCHANGE);
						this._clause._entity.Query.AddWhereParameter(where);
						return where; 
					}
				}
			
				public WhereParameter VOLUME
				{ 
					get
					{
						WhereParameter where = new WhereParameter(_FUELLOG.ColumnNames.VOLUME, _FUELLOG.Parameters.VOLUME);
						this._clause._entity.Query.AddWhereParameter(where);
						return where; 
					}
				}
			
				public WhereParameter ENDODOMETER
				{ 
					get
					{
						WhereParameter where = new WhereParameter(_FUELLOG.ColumnNames.ENDODOMETER, _FUELLOG.Parameters.ENDODOMETER);
						this._clause._entity.Query.AddWhereParameter(where);
						return where; 
					}
				}
			
				public WhereParameter REIMBURSEMENTFLAG
				{ 
					get
					{
						WhereParameter where = new WhereParameter(_FUELLOG.ColumnNames.REIMBURSEMENTFLAG, _FUELLOG.Parameters.REIMBURSEMENTFLAG);
						this._clause._entity.Query.AddWhereParameter(where);
						return where; 
					}
				}
			
				public WhereParameter VEHICLE_ID
				{ 
					get
					{
						WhereParameter where = new WhereParameter(_FUELLOG.ColumnNames.VEHICLE_ID, _FUELLOG.Parameters.VEHICLE_ID);
						this._clause._entity.Query.AddWhereParameter(where);
						return where; 
					}
				}
			
				public WhereParameter TOTAL
				{ 
					get
					{
						WhereParameter where = new WhereParameter(_FUELLOG.ColumnNames.TOTAL, _FUELLOG.Parameters.TOTAL);
						this._clause._entity.Query.AddWhereParameter(where);
						return where; 
					}
				}
			
				public WhereParameter DRIVER_ID
				{ 
					get
					{
						WhereParameter where = new WhereParameter(_FUELLOG.ColumnNames.DRIVER_ID, _FUELLOG.Parameters.DRIVER_ID);
						this._clause._entity.Query.AddWhereParameter(where);
						return where; 
					}
				}
			
				public WhereParameter BRAND_ID
				{ 
					get
					{
						WhereParameter where = new WhereParameter(_FUELLOG.ColumnNames.BRAND_ID, _FUELLOG.Parameters.BRAND_ID);
						this._clause._entity.Query.AddWhereParameter(where);
						return where; 
					}
				}
			
				public WhereParameter STATEPROVINCE_ID
				{ 
					get
					{
						WhereParameter where = new WhereParameter(_FUELLOG.ColumnNames.STATEPROVINCE_ID, _FUELLOG.Parameters.STATEPROVINCE_ID);
						this._clause._entity.Query.AddWhereParameter(where);
						return where; 
					}
				}
			
				public WhereParameter FUELGRADE_ID
				{ 
					get
					{
						WhereParameter where = new WhereParameter(_FUELLOG.ColumnNames.FUELGRADE_ID, _FUELLOG.Parameters.FUELGRADE_ID);
						this._clause._entity.Query.AddWhereParameter(where);
						return where; 
					}
				}
			
				public WhereParameter NOTES
				{ 
					get
					{
						WhereParameter where = new WhereParameter(_FUELLOG.ColumnNames.NOTES, _FUELLOG.Parameters.NOTES);
						this._clause._entity.Query.AddWhereParameter(where);
						return where; 
					}
				}
			
				public WhereParameter ISBUSINESSEXPENSE
				{ 
					get
					{
						WhereParameter where = new WhereParameter(_FUELLOG.ColumnNames.ISBUSINESSEXPENSE, _FUELLOG.Parameters.ISBUSINESSEXPENSE);
						this._clause._entity.Query.AddWhereParameter(where);
						return where; 
					}
				}
			
				public WhereParameter ISCOMPLETEFILLUP
				{ 
					get
					{
						WhereParameter where = new WhereParameter(_FUELLOG.ColumnNames.ISCOMPLETEFILLUP, _FUELLOG.Parameters.ISCOMPLETEFILLUP);
						this._clause._entity.Query.AddWhereParameter(where);
						return where; 
					}
				}

				/// <summary>
				/// Back-reference used to reach _entity, a private field of WhereClause that this
				/// nested class is allowed to read.
				/// </summary>
				private WhereClause _clause;
			}
			#endregion
		
			#region WhereParameter Members
		
			/// <summary>
			/// Cached form. The first read calls TearOff.FUELLOGID, which registers one parameter.
			/// Later reads return that same parameter without registering again, until
			/// WhereClauseReset clears the cache or FlushData replaces the clause.
			/// </summary>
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
		
			public WhereParameter REIMBURSEMENTFLAG
			{
				get
				{
					if(_REIMBURSEMENTFLAG_W == null)
					{
						_REIMBURSEMENTFLAG_W = TearOff.REIMBURSEMENTFLAG;
					}
					
					return _REIMBURSEMENTFLAG_W;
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
		
			/// <summary>
			/// Same caching pattern as every member in this region: one registration per column per
			/// clause until a reset.
			/// </summary>
			public WhereParameter DRIVER_ID
			{
				get
				{
					if(_DRIVER_ID_W == null)
					{
						_DRIVER_ID_W = TearOff.DRIVER_ID;
					}
					
					return _DRIVER_ID_W;
				}
			}
		
			public WhereParameter BRAND_ID
			{
				get
				{
					if(_BRAND_ID_W == null)
					{
						_BRAND_ID_W = TearOff.BRAND_ID;
					}
					
					return _BRAND_ID_W;
				}
			}
		
			public WhereParameter STATEPROVINCE_ID
			{
				get
				{
					if(_STATEPROVINCE_ID_W == null)
					{
						_STATEPROVINCE_ID_W = TearOff.STATEPROVINCE_ID;
					}
					
					return _STATEPROVINCE_ID_W;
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
		
			public WhereParameter ISCOMPLETEFILLUP
			{
				get
				{
					if(_ISCOMPLETEFILLUP_W == null)
					{
						_ISCOMPLETEFILLUP_W = TearOff.ISCOMPLETEFILLUP;
					}
					
					return _ISCOMPLETEFILLUP_W;
				}
			}
			#endregion
		
			/// <summary>
			/// Nulls all fifteen cached parameters, then calls FlushWhereParameters on the entity's
			/// Query. With the caches null, the next read of a member goes through TearOff again
			/// and registers a new parameter.
			/// </summary>
			public void WhereClauseReset()
			{
			
				_FUELLOGID_W = null;
				_FILLUPDATE_W = null;
				_ODOMETERCHANGE_W = null;
				_VOLUME_W = null;
				_ENDODOMETER_W = null;
				_REIMBURSEMENTFLAG_W = null;
				_VEHICLE_ID_W = null;
				_TOTAL_W = null;
				_DRIVER_ID_W = null;
				_BRAND_ID_W = null;
				_STATEPROVINCE_ID_W = null;
				_FUELGRADE_ID_W = null;
				_NOTES_W = null;
				_ISBUSINESSEXPENSE_W = null;
				_ISCOMPLETEFILLUP_W = null;
				// Runs after the caches are cleared, so no member can hand out a cached parameter
				// once the flush is done.
				this._entity.Query.FlushWhereParameters();
			}
			
			#region Private Members
					
			/// <summary>
			/// One cache per column. Null means the member has not been read since the clause was
			/// created or last reset.
			/// </summary>
			private WhereParameter _FUELLOGID_W = null;
			private WhereParameter _FILLUPDATE_W = null;
			private WhereParameter _ODOMETERCHANGE_W = null;
			private WhereParameter _VOLUME_W = null;
			private WhereParameter _ENDODOMETER_W = null;
			private WhereParameter _REIMBURSEMENTFLAG_W = null;
			private WhereParameter _VEHICLE_ID_W = null;
			private WhereParameter _TOTAL_W = null;
			private WhereParameter _DRIVER_ID_W = null;
			private WhereParameter _BRAND_ID_W = null;
			private WhereParameter _STATEPROVINCE_ID_W = null;
			private WhereParameter _FUELGRADE_ID_W = null;
			private WhereParameter _NOTES_W = null;
			private WhereParameter _ISBUSINESSEXPENSE_W = null;
			private WhereParameter _ISCOMPLETEFILLUP_W = null;

			/// <summary>
			/// Created on first access through the TearOff property.
			/// </summary>
			private _FUELLOG.WhereClause.TearOffWhereParameter _tearOff;
			private BusinessEntity _entity;
			#endregion
		}

		/// <summary>
		/// Built lazily and reused until FlushData nulls _whereClause. The clause receives this
		/// entity, so its parameters go to this entity's Query.
		/// </summary>
		public _FUELLOG.WhereClause Where
		{
			get
			{
				if(_whereClause == null)
				{
					// Passing this ties the clause to this instance; a clause is never shared
					// between entities here.
					_whereClause = new _FUELLOG.WhereClause(this);
				}
		
				return _whereClause;
			}
		}
		
		/// <summary>
		/// Cleared by FlushData, which makes the Where getter build a new clause.
		/// </summary>
		private _FUELLOG.WhereClause _whereClause = null;
		#endregion
		
		#region Aggregate Clause
		
		/// <summary>
		/// Same structure as WhereClause, but its parameters go to the Query through
		/// AddAggregateParameter. Its cache fields keep the _W suffix used by the where caches.
		/// </summary>
		public class AggregateClause
		{
			public AggregateClause(BusinessEntity entity)
			{
				this._entity = entity;
			}
			
			public _FUELLOG.AggregateClause.TearOffAggregateParameter TearOff
			{
				get
				{
					if(_tearOff == null)
					{
						_tearOff = new _FUELLOG.AggregateClause.TearOffAggregateParameter(this);
					}
					
					return _tearOff;
				}
			}
		
			#region AggregateParameter TearOff's
			
			/// <summary>
			/// As with the where tear-off, every read creates and registers a new
			/// AggregateParameter, so reading the same column twice adds two aggregate entries.
			/// </summary>
			public class TearOffAggregateParameter
			{
				public TearOffAggregateParameter(AggregateClause clause)
				{
					this._clause = clause;
				}
			
				
				public AggregateParameter FUELLOGID
				{
					get
					{
						// Uses the same column name and parameter definition as the where side;
						// only the parameter class and the Query method differ.
						AggregateParameter aggregate = new AggregateParameter(_FUELLOG.ColumnNames.FUELLOGID, _FUELLOG.Parameters.FUELLOGID);
						this._clause._entity.Query.AddAggregateParameter(aggregate);
						return aggregate;
					}
				}
			
				public AggregateParameter FILLUPDATE
				{
					get
					{
						AggregateParameter aggregate = new AggregateParameter(_FUELLOG.ColumnNames.FILLUPDATE, _FUELLOG.Parameters.FILLUPDATE);
						this._clause._entity.Query.AddAggregateParameter(aggregate);
						return aggregate;
					}
				}
			
				public AggregateParameter ODOMETERCHANGE
				{
					get
					{
						AggregateParameter aggregate = new AggregateParameter(_FUELLOG.ColumnNames.ODOMETERCHANGE, _FUELLOG.Parameters.ODOMETERCHANGE);
						this._clause._entity.Query.AddAggregateParameter(aggregate);
						return aggregate;
					}
				}
			
				public AggregateParameter VOLUME
				{
					get
					{
						AggregateParameter aggregate = new AggregateParameter(_FUELLOG.ColumnNames.VOLUME, _FUELLOG.Parameters.VOLUME);
						this._clause._entity.Query.AddAggregateParameter(aggregate);
						return aggregate;
					}
				}
			
				public AggregateParameter ENDODOMETER
				{
					get
					{
						AggregateParameter aggregate = new AggregateParameter(_FUELLOG.ColumnNames.ENDODOMETER, _FUELLOG.Parameters.ENDODOMETER);
						this._clause._entity.Query.AddAggregateParameter(aggregate);
						return aggregate;
					}
				}
			
				public AggregateParameter REIMBURSEMENTFLAG
				{
					get
					{
						AggregateParameter aggregate = new AggregateParameter(_FUELLOG.ColumnNames.REIMBURSEMENTFLAG, _FUELLOG.Parameters.REIMBURSEMENTFLAG);
						this._clause._entity.Query.AddAggregateParameter(aggregate);
						return aggregate;
					}
				}
			
				public AggregateParameter VEHICLE_ID
				{
					get
					{
						AggregateParameter aggregate = new AggregateParameter(_FUELLOG.ColumnNames.VEHICLE_ID, _FUELLOG.Parameters.VEHICLE_ID);
						this._clause._entity.Query.AddAggregateParameter(aggregate);
						return aggregate;
					}
				}
			
				public AggregateParameter TOTAL
				{
					get
					{
						AggregateParameter aggregate = new AggregateParameter(_FUELLOG.ColumnNames.TOTAL, _FUELLOG.Parameters.TOTAL);
						this._clause._entity.Query.AddAggregateParameter(aggregate);
						return aggregate;
					}
				}
			
				public AggregateParameter DRIVER_ID
				{
					get
					{
						AggregateParameter aggregate = new AggregateParameter(_FUELLOG.ColumnNames.DRIVER_ID, _FUELLOG.Parameters.DRIVER_ID);
						this._clause._entity.Query.AddAggregateParameter(aggregate);
						return aggregate;
					}
				}
			
				public AggregateParameter BRAND_ID
				{
					get
					{
						AggregateParameter aggregate = new AggregateParameter(_FUELLOG.ColumnNames.BRAND_ID, _FUELLOG.Parameters.BRAND_ID);
						this._clause._entity.Query.AddAggregateParameter(aggregate);
						return aggregate;
					}
				}
			
				public AggregateParameter STATEPROVINCE_ID
				{
					get
					{
						AggregateParameter aggregate = new AggregateParameter(_FUELLOG.ColumnNames.STATEPROVINCE_ID, _FUELLOG.Parameters.STATEPROVINCE_ID);
						this._clause._entity.Query.AddAggregateParameter(aggregate);
						return aggregate;
					}
				}
			
				public AggregateParameter FUELGRADE_ID
				{
					get
					{
						AggregateParameter aggregate = new AggregateParameter(_FUELLOG.ColumnNames.FUELGRADE_ID, _FUELLOG.Parameters.FUELGRADE_ID);
						this._clause._entity.Query.AddAggregateParameter(aggregate);
						return aggregate;
					}
				}
			
				public AggregateParameter NOTES
				{
					get
					{
						AggregateParameter aggregate = new AggregateParameter(_FUELLOG.ColumnNames.NOTES, _FUELLOG.Parameters.NOTES);
						this._clause._entity.Query.AddAggregateParameter(aggregate);
						return aggregate;
					}
				}
			
				public AggregateParameter ISBUSINESSEXPENSE
				{
					get
					{
						AggregateParameter aggregate = new AggregateParameter(_FUELLOG.ColumnNames.ISBUSINESSEXPENSE, _FUELLOG.Parameters.ISBUSINESSEXPENSE);
						this._clause._entity.Query.AddAggregateParameter(aggregate);
						return aggregate;
					}
				}
			
				public AggregateParameter ISCOMPLETEFILLUP
				{
					get
					{
						AggregateParameter aggregate = new AggregateParameter(_FUELLOG.ColumnNames.ISCOMPLETEFILLUP, _FUELLOG.Parameters.ISCOMPLETEFILLUP);
						this._clause._entity.Query.AddAggregateParameter(aggregate);
						return aggregate;
					}
				}

				/// <summary>
				/// Back-reference used to reach the clause's private _entity.
				/// </summary>
				private AggregateClause _clause;
			}
			#endregion
		
			#region AggregateParameter Members
		
			/// <summary>
			/// Caches the first tear-off result, so repeated reads of Aggregate.FUELLOGID register
			/// it once.
			/// </summary>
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
		
			public AggregateParameter REIMBURSEMENTFLAG
			{
				get
				{
					if(_REIMBURSEMENTFLAG_W == null)
					{
						_REIMBURSEMENTFLAG_W = TearOff.REIMBURSEMENTFLAG;
					}
					
					return _REIMBURSEMENTFLAG_W;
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
		
			public AggregateParameter DRIVER_ID
			{
				get
				{
					if(_DRIVER_ID_W == null)
					{
						_DRIVER_ID_W = TearOff.DRIVER_ID;
					}
					
					return _DRIVER_ID_W;
				}
			}
		
			public AggregateParameter BRAND_ID
			{
				get
				{
					if(_BRAND_ID_W == null)
					{
						_BRAND_ID_W = TearOff.BRAND_ID;
					}
					
					return _BRAND_ID_W;
				}
			}
		
			public AggregateParameter STATEPROVINCE_ID
			{
				get
				{
					if(_STATEPROVINCE_ID_W == null)
					{
						_STATEPROVINCE_ID_W = TearOff.STATEPROVINCE_ID;
					}
					
					return _STATEPROVINCE_ID_W;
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
		
			public AggregateParameter ISCOMPLETEFILLUP
			{
				get
				{
					if(_ISCOMPLETEFILLUP_W == null)
					{
						_ISCOMPLETEFILLUP_W = TearOff.ISCOMPLETEFILLUP;
					}
					
					return _ISCOMPLETEFILLUP_W;
				}
			}
			#endregion
		
			/// <summary>
			/// Nulls all fifteen aggregate caches before calling FlushAggregateParameters, so the
			/// next member read registers anew. It touches neither the where clause nor its
			/// parameters.
			/// </summary>
			public void AggregateClauseReset()
			{
			
				_FUELLOGID_W = null;
				_FILLUPDATE_W = null;
				_ODOMETERCHANGE_W = null;
				_VOLUME_W = null;
				_ENDODOMETER_W = null;
				_REIMBURSEMENTFLAG_W = null;
				_VEHICLE_ID_W = null;
				_TOTAL_W = null;
				_DRIVER_ID_W = null;
				_BRAND_ID_W = null;
				_STATEPROVINCE_ID_W = null;
				_FUELGRADE_ID_W = null;
				_NOTES_W = null;
				_ISBUSINESSEXPENSE_W = null;
				_ISCOMPLETEFILLUP_W = null;
				
				// Comes last, after every cache is null, just like the flush in WhereClauseReset.
				this._entity.Query.FlushAggregateParameters();
			}
			
			#region Private Members
					
			/// <summary>
			/// One cache per column, reset to null by AggregateClauseReset; a new clause after
			/// FlushData starts with all of them null.
			/// </summary>
			private AggregateParameter _FUELLOGID_W = null;
			private AggregateParameter _FILLUPDATE_W = null;
			private AggregateParameter _ODOMETERCHANGE_W = null;
			private AggregateParameter _VOLUME_W = null;
			private AggregateParameter _ENDODOMETER_W = null;
			private AggregateParameter _REIMBURSEMENTFLAG_W = null;
			private AggregateParameter _VEHICLE_ID_W = null;
			private AggregateParameter _TOTAL_W = null;
			private AggregateParameter _DRIVER_ID_W = null;
			private AggregateParameter _BRAND_ID_W = null;
			private AggregateParameter _STATEPROVINCE_ID_W = null;
			private AggregateParameter _FUELGRADE_ID_W = null;
			private AggregateParameter _NOTES_W = null;
			private AggregateParameter _ISBUSINESSEXPENSE_W = null;
			private AggregateParameter _ISCOMPLETEFILLUP_W = null;
	
			private _FUELLOG.AggregateClause.TearOffAggregateParameter _tearOff;
			private BusinessEntity _entity;
			#endregion
		}

		/// <summary>
		/// Built on first read and kept until FlushData sets _aggregateClause to null.
		/// </summary>
		public _FUELLOG.AggregateClause Aggregate
		{
			get
			{
				if(_aggregateClause == null)
				{
					// The clause gets this entity, so aggregate parameters are added to this
					// entity's Query.
					_aggregateClause = new _FUELLOG.AggregateClause(this);
				}
		
				return _aggregateClause;
			}
		}
		
		/// <summary>
		/// Backing field for Aggregate; null means the next read creates a clause.
		/// </summary>
		private _FUELLOG.AggregateClause _aggregateClause = null;
		#endregion
		
		#region Firebird Stored Procedures

		/// <summary>
		/// Builds the insert command for PI_FUELLOG. The placeholders carry no names, so
		/// CreateParameters must add its parameters in the procedure's argument order. Adding or
		/// removing a column means changing the placeholder count here, in the update command and
		/// in CreateParameters together.
		/// </summary>
		protected override IDbCommand GetInsertCommand()
		{
			FbCommand cmd = new FbCommand();
			cmd.CommandType = CommandType.StoredProcedure;
			// Fifteen question marks, one for each parameter CreateParameters adds; the two counts
			// must stay equal.
			cmd.CommandText = "EXECUTE PROCEDURE PI_FUELLOG (?,?,?,?,?,?,?,?,?,?,?,?,?,?,?)";
			CreateParameters(cmd);
			return cmd;
		}

		/// <summary>
		/// Same fifteen parameters as the insert, FUELLOGID included, bound to the row's Current
		/// values; PU_FUELLOG receives FUELLOGID as its first argument.
		/// </summary>
		protected override IDbCommand GetUpdateCommand()
		{
			FbCommand cmd = new FbCommand();
			cmd.CommandType = CommandType.StoredProcedure;
			cmd.CommandText = "EXECUTE PROCEDURE PU_FUELLOG (?,?,?,?,?,?,?,?,?,?,?,?,?,?,?)";
			CreateParameters(cmd);
			return cmd;
		}

		/// <summary>
		/// Sends only FUELLOGID. The single placeholder matches the single parameter added below.
		/// </summary>
		protected override IDbCommand GetDeleteCommand()
		{
			FbCommand cmd = new FbCommand();
			cmd.CommandType = CommandType.StoredProcedure;
			cmd.CommandText = "EXECUTE PROCEDURE PD_FUELLOG (?)";
			FbParameter param;
			// A fresh FbParameter from the Parameters getter, so this command does not share it
			// with the insert or update command.
			param = cmd.Parameters.Add(_FUELLOG.Parameters.FUELLOGID);
			param.SourceColumn = ColumnNames.FUELLOGID;
			// Current means the value comes from the row's current version, not its Original
			// version.
			param.SourceVersion = DataRowVersion.Current;
			return cmd;
		}
		
		/// <summary>
		/// Adds one parameter per column, each from a fresh Parameters getter. SourceColumn names
		/// the DataRow column whose value fills the parameter, and SourceVersion is Current. The
		/// order of the Add calls here is the order of the ? placeholders.
		/// </summary>
		private IDbCommand CreateParameters(FbCommand cmd)
		{
			FbParameter param;
			// FUELLOGID comes first, then the remaining fourteen columns in the same order as
			// ColumnNames.
			param = cmd.Parameters.Add(_FUELLOG.Parameters.FUELLOGID);
			param.SourceColumn = ColumnNames.FUELLOGID;
			param.SourceVersion = DataRowVersion.Current;
			param = cmd.Parameters.Add(_FUELLOG.Parameters.FILLUPDATE);
			param.SourceColumn = ColumnNames.FILLUPDATE;
			param.SourceVersion = DataRowVersion.Current;
			param = cmd.Parameters.Add(_FUELLOG.Parameters.ODOMETERCHANGE);
			param.SourceColumn = ColumnNames.ODOMETERCHANGE;
			param.SourceVersion = DataRowVersion.Current;
			param = cmd.Parameters.Add(_FUELLOG.Parameters.VOLUME);
			param.SourceColumn = ColumnNames.VOLUME;
			param.SourceVersion = DataRowVersion.Current;
			param = cmd.Parameters.Add(_FUELLOG.Parameters.ENDODOMETER);
			param.SourceColumn = ColumnNames.ENDODOMETER;
			param.SourceVersion = DataRowVersion.Current;
			param = cmd.Parameters.Add(_FUELLOG.Parameters.REIMBURSEMENTFLAG);
			param.SourceColumn = ColumnNames.REIMBURSEMENTFLAG;
			param.SourceVersion = DataRowVersion.Current;
			param = cmd.Parameters.Add(_FUELLOG.Parameters.VEHICLE_ID);
			param.SourceColumn = ColumnNames.VEHICLE_ID;
			param.SourceVersion = DataRowVersion.Current;
			param = cmd.Parameters.Add(_FUELLOG.Parameters.TOTAL);
			param.SourceColumn = ColumnNames.TOTAL;
			param.SourceVersion = DataRowVersion.Current;
			param = cmd.Parameters.Add(_FUELLOG.Parameters.DRIVER_ID);
			param.SourceColumn = ColumnNames.DRIVER_ID;
			param.SourceVersion = DataRowVersion.Current;
			param = cmd.Parameters.Add(_FUELLOG.Parameters.BRAND_ID);
			param.SourceColumn = ColumnNames.BRAND_ID;
			param.SourceVersion = DataRowVersion.Current;
			param = cmd.Parameters.Add(_FUELLOG.Parameters.STATEPROVINCE_ID);
			param.SourceColumn = ColumnNames.STATEPROVINCE_ID;
			param.SourceVersion = DataRowVersion.Current;
			param = cmd.Parameters.Add(_FUELLOG.Parameters.FUELGRADE_ID);
			param.SourceColumn = ColumnNames.FUELGRADE_ID;
			param.SourceVersion = DataRowVersion.Current;
			param = cmd.Parameters.Add(_FUELLOG.Parameters.NOTES);
			param.SourceColumn = ColumnNames.NOTES;
			param.SourceVersion = DataRowVersion.Current;
			param = cmd.Parameters.Add(_FUELLOG.Parameters.ISBUSINESSEXPENSE);
			param.SourceColumn = ColumnNames.ISBUSINESSEXPENSE;
			param.SourceVersion = DataRowVersion.Current;
			param = cmd.Parameters.Add(_FUELLOG.Parameters.ISCOMPLETEFILLUP);
			param.SourceColumn = ColumnNames.ISCOMPLETEFILLUP;
			param.SourceVersion = DataRowVersion.Current;
			// Returns the same command it was given; both callers ignore the return value and
			// return their own cmd.
			return cmd;
		}
		#endregion
	}
}
