/*
 * Presents rows of the FUELLOGDATAVIEW query source as a dOOdads FirebirdSqlEntity, reading and
 * writing each column through typed properties and through s_ string properties that map database
 * nulls to empty strings. Matching column and property name constants, with two lazily built
 * lookup tables, tie those accessors to the row. Where and Aggregate hand out parameters that are
 * added to the entity's Query at the moment they are handed out, and LoadAll then loads through
 * that same Query. The insert, update and delete builders return null, and FlushData drops both
 * clause objects so later reads start with empty caches.
 */
using System;
using System.Collections;
using MyGeneration.dOOdads;
using FirebirdSql.Data.FirebirdClient;
using System.Data;

namespace TelreRo.VehicleManager.DAL
{
	/// <summary>
	/// Abstract, so callers instantiate a concrete subclass. Every typed property here reads and
	/// writes the base entity's current row by column name. The nested classes supply the names,
	/// the parameter definitions and the query clauses that those properties and LoadAll depend on.
	/// </summary>
	public abstract class _FUELLOGDATAVIEW : FirebirdSqlEntity
	{
		/// <summary>
		/// Runs before any subclass constructor, so a subclass can still replace either value after
		/// this one sets them.
		/// </summary>
		public _FUELLOGDATAVIEW()
		{
			// QuerySource names what Query selects from when LoadAll runs. MappingName is given
			// the same string, so both refer to FUELLOGDATAVIEW unless a subclass changes one of
			// them.
			this.QuerySource = "FUELLOGDATAVIEW";
			this.MappingName = "FUELLOGDATAVIEW";
		}

	#region LoadAll Methods
		/// <summary>
		/// Delegates to Query.Load on the same Query object that the Where and Aggregate parameters
		/// are added to. Any filters or aggregates registered before this call and not flushed
		/// therefore take part in the load. The boolean from Load is returned unchanged.
		/// </summary>
		public bool LoadAll()
		{
			return base.Query.Load();
		}
	#endregion

		#region Parameters
		/// <summary>
		/// Protected and nested, so only this entity and its subclasses can reach it. Each static
		/// property builds a new FbParameter on every read, so no two where or aggregate parameters
		/// ever share one parameter instance.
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

			/// <summary>
			/// VarChar parameters carry a declared length, which here is 91. That is wider than the
			/// 25 used for MODEL, VIN, MAKE, VEHICLENUMBER and ODOMETERUNIT.
			/// </summary>
			public static FbParameter VEHICLEDESCRIPTION
			{
				get
				{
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
					// An Integer like VEHICLEID, so the MODELYEAR property and its string form go
					// through the int helpers of the base class.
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

			/// <summary>
			/// Declared as FbDbType.Date, while the FILLUPDATE property exposes a System.DateTime.
			/// A filter on this column therefore binds a DateTime value to a Date-typed parameter.
			/// </summary>
			public static FbParameter FILLUPDATE
			{
				get
				{
					return new FbParameter("@FILLUPDATE", FbDbType.Date, 0);
				}
			}

			public static FbParameter ODOMETERCHANGE
			{
				get
				{
					// ODOMETERCHANGE, VOLUME, ENDODOMETER and TOTAL all use FbDbType.Float, and
					// their properties are System.Single.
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
					// Double here, unlike the Float used for ENDODOMETER. The typed properties
					// follow the same split: STARTODOMETER, ODOMETERPERVOLUME and
					// VOLUMEPERHUNDREDODOMETER are Double, and the other numeric columns other
					// than the integers are Single.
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
					// VarChar of 52, a width no other parameter in this class shares.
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
					// The only fixed-length Char in the class, with size 3; the ISBUSINESSEXPENSE
					// property still exposes it as a plain string with no conversion.
					return new FbParameter("@ISBUSINESSEXPENSE", FbDbType.Char, 3);
				}
			}

			public static FbParameter NOTES
			{
				get
				{
					// At 1024 this is the widest declared parameter here; the next widest is
					// VEHICLEDESCRIPTION at 91.
					return new FbParameter("@NOTES", FbDbType.VarChar, 1024);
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

			public static FbParameter ISCOMPLETEFILLUP
			{
				get
				{
					// Integer rather than a boolean type, so the ISCOMPLETEFILLUP property is an
					// Int32 and filters on it bind an integer value.
					return new FbParameter("@ISCOMPLETEFILLUP", FbDbType.Integer, 0);
				}
			}

		}
		#endregion

		#region ColumnNames
		/// <summary>
		/// Database column names used as keys into the current row. Every typed property, every s_
		/// property and every where or aggregate parameter takes its column name from these
		/// constants, so a changed column name needs to be changed in just one place.
		/// </summary>
		public class ColumnNames
		{ 
            /// <summary>
            /// Each constant's value equals its own identifier and equals the matching
            /// PropertyNames value, so both lookup methods map every known name to itself.
            /// </summary>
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
            public const string ODOMETERUNIT = "ODOMETERUNIT";
            public const string VEHICLESTATUS = "VEHICLESTATUS";
            public const string ISCOMPLETEFILLUP = "ISCOMPLETEFILLUP";

			/// <summary>
			/// Builds the Hashtable on the first call and reuses it afterwards. Lookups are
			/// case-sensitive, and a key that is not in the table returns null through the
			/// Hashtable indexer. For example, ToPropertyName("VOLUME") returns "VOLUME" while
			/// ToPropertyName("volume") returns null. A null argument makes the Hashtable indexer
			/// throw ArgumentNullException.
			/// </summary>
			static public string ToPropertyName(string columnName)
			{
				// The null test is the only guard, so the table is filled on first use and then
				// kept for as long as the type is loaded.
				if(ht == null)
				{
					ht = new Hashtable();
					
					// Keys are column names and values are property names. The indexer setter is
					// used rather than Add, so a repeated key would overwrite its entry instead of
					// throwing.
					ht[VEHICLEID] = _FUELLOGDATAVIEW.PropertyNames.VEHICLEID;
					ht[VEHICLEDESCRIPTION] = _FUELLOGDATAVIEW.PropertyNames.VEHICLEDESCRIPTION;
					ht[MODEL] = _FUELLOGDATAVIEW.PropertyNames.MODEL;
					ht[VIN] = _FUELLOGDATAVIEW.PropertyNames.VIN;
					ht[MAKE] = _FUELLOGDATAVIEW.PropertyNames.MAKE;
					ht[MODELYEAR] = _FUELLOGDATAVIEW.PropertyNames.MODELYEAR;
					ht[VEHICLENUMBER] = _FUELLOGDATAVIEW.PropertyNames.VEHICLENUMBER;
					ht[FUELLOGID] = _FUELLOGDATAVIEW.PropertyNames.FUELLOGID;
					ht[FILLUPDATE] = _FUELLOGDATAVIEW.PropertyNames.FILLUPDATE;
					ht[ODOMETERCHANGE] = _FUELLOGDATAVIEW.PropertyNames.ODOMETERCHANGE;
					ht[VOLUME] = _FUELLOGDATAVIEW.PropertyNames.VOLUME;
					ht[ENDODOMETER] = _FUELLOGDATAVIEW.PropertyNames.ENDODOMETER;
					ht[STARTODOMETER] = _FUELLOGDATAVIEW.PropertyNames.STARTODOMETER;
					ht[TOTAL] = _FUELLOGDATAVIEW.PropertyNames.TOTAL;
					ht[ODOMETERPERVOLUME] = _FUELLOGDATAVIEW.PropertyNames.ODOMETERPERVOLUME;
					ht[VOLUMEPERHUNDREDODOMETER] = _FUELLOGDATAVIEW.PropertyNames.VOLUMEPERHUNDREDODOMETER;
					ht[DRIVERNAME] = _FUELLOGDATAVIEW.PropertyNames.DRIVERNAME;
					ht[FUELBRAND] = _FUELLOGDATAVIEW.PropertyNames.FUELBRAND;
					ht[FUELGRADE] = _FUELLOGDATAVIEW.PropertyNames.FUELGRADE;
					ht[STATEPROVINCE] = _FUELLOGDATAVIEW.PropertyNames.STATEPROVINCE;
					ht[ISBUSINESSEXPENSE] = _FUELLOGDATAVIEW.PropertyNames.ISBUSINESSEXPENSE;
					ht[NOTES] = _FUELLOGDATAVIEW.PropertyNames.NOTES;
					ht[ODOMETERUNIT] = _FUELLOGDATAVIEW.PropertyNames.ODOMETERUNIT;
					ht[VEHICLESTATUS] = _FUELLOGDATAVIEW.PropertyNames.VEHICLESTATUS;
					ht[ISCOMPLETEFILLUP] = _FUELLOGDATAVIEW.PropertyNames.ISCOMPLETEFILLUP;

				}
				// The cast succeeds for a missing key as well, because a null object reference
				// casts to a null string.
				return (string)ht[columnName];
			}

			/// <summary>
			/// Static, so one table serves all instances and subclasses; it stays null until
			/// ToPropertyName first runs.
			/// </summary>
			static private Hashtable ht = null; 
		}
		#endregion
		
		#region PropertyNames
		/// <summary>
		/// Names of this entity's typed properties as strings, the reverse side of ColumnNames.
		/// Each value here matches a property identifier declared in this class, for example
		/// "TOTAL" matches the TOTAL property.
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
			public const string ODOMETERUNIT = "ODOMETERUNIT";
			public const string VEHICLESTATUS = "VEHICLESTATUS";
			public const string ISCOMPLETEFILLUP = "ISCOMPLETEFILLUP";

			/// <summary>
			/// Mirror of ToPropertyName with keys and values swapped, and the same rules apply.
			/// ToColumnName("FILLUPDATE") yields "FILLUPDATE", a wrongly cased or unknown name
			/// yields null, and a null argument throws from the Hashtable indexer.
			/// </summary>
			static public string ToColumnName(string propertyName)
			{
				if(ht == null)
				{
					ht = new Hashtable();
					
					// Here the keys are property names and the values come from ColumnNames, the
					// opposite direction to the table in ToPropertyName.
					ht[VEHICLEID] = _FUELLOGDATAVIEW.ColumnNames.VEHICLEID;
					ht[VEHICLEDESCRIPTION] = _FUELLOGDATAVIEW.ColumnNames.VEHICLEDESCRIPTION;
					ht[MODEL] = _FUELLOGDATAVIEW.ColumnNames.MODEL;
					ht[VIN] = _FUELLOGDATAVIEW.ColumnNames.VIN;
					ht[MAKE] = _FUELLOGDATAVIEW.ColumnNames.MAKE;
					ht[MODELYEAR] = _FUELLOGDATAVIEW.ColumnNames.MODELYEAR;
					ht[VEHICLENUMBER] = _FUELLOGDATAVIEW.ColumnNames.VEHICLENUMBER;
					ht[FUELLOGID] = _FUELLOGDATAVIEW.ColumnNames.FUELLOGID;
					ht[FILLUPDATE] = _FUELLOGDATAVIEW.ColumnNames.FILLUPDATE;
					ht[ODOMETERCHANGE] = _FUELLOGDATAVIEW.ColumnNames.ODOMETERCHANGE;
					ht[VOLUME] = _FUELLOGDATAVIEW.ColumnNames.VOLUME;
					ht[ENDODOMETER] = _FUELLOGDATAVIEW.ColumnNames.ENDODOMETER;
					ht[STARTODOMETER] = _FUELLOGDATAVIEW.ColumnNames.STARTODOMETER;
					ht[TOTAL] = _FUELLOGDATAVIEW.ColumnNames.TOTAL;
					ht[ODOMETERPERVOLUME] = _FUELLOGDATAVIEW.ColumnNames.ODOMETERPERVOLUME;
					ht[VOLUMEPERHUNDREDODOMETER] = _FUELLOGDATAVIEW.ColumnNames.VOLUMEPERHUNDREDODOMETER;
					ht[DRIVERNAME] = _FUELLOGDATAVIEW.ColumnNames.DRIVERNAME;
					ht[FUELBRAND] = _FUELLOGDATAVIEW.ColumnNames.FUELBRAND;
					ht[FUELGRADE] = _FUELLOGDATAVIEW.ColumnNames.FUELGRADE;
					ht[STATEPROVINCE] = _FUELLOGDATAVIEW.ColumnNames.STATEPROVINCE;
					ht[ISBUSINESSEXPENSE] = _FUELLOGDATAVIEW.ColumnNames.ISBUSINESSEXPENSE;
					ht[NOTES] = _FUELLOGDATAVIEW.ColumnNames.NOTES;
					ht[ODOMETERUNIT] = _FUELLOGDATAVIEW.ColumnNames.ODOMETERUNIT;
					ht[VEHICLESTATUS] = _FUELLOGDATAVIEW.ColumnNames.VEHICLESTATUS;
					ht[ISCOMPLETEFILLUP] = _FUELLOGDATAVIEW.ColumnNames.ISCOMPLETEFILLUP;

				}
				return (string)ht[propertyName];
			}

			/// <summary>
			/// A separate static field from the one in ColumnNames despite the same name. Calling
			/// one lookup method never fills the other method's table.
			/// </summary>
			static private Hashtable ht = null; 
		}
		#endregion	
		
		#region StringPropertyNames
		/// <summary>
		/// Names of the s_ string properties, each being the plain property name with an s_ prefix,
		/// for example VOLUME becomes s_VOLUME. Unlike the other two name classes, it has no lookup
		/// method.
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
			public const string ODOMETERUNIT = "s_ODOMETERUNIT";
			public const string VEHICLESTATUS = "s_VEHICLESTATUS";
			public const string ISCOMPLETEFILLUP = "s_ISCOMPLETEFILLUP";

		}
		#endregion	
		
		#region Properties

		/// <summary>
		/// Reads and writes the current row through the base class's Getint and Setint, keyed by
		/// the column name. The null handling of Getint belongs to the base class, so use
		/// s_VEHICLEID or IsColumnNull when a database null must be told apart from a real value.
		/// </summary>
		public virtual System.Int32 VEHICLEID
		{
			get
			{
				return base.Getint(ColumnNames.VEHICLEID);
			}
			
			set
			{
				base.Setint(ColumnNames.VEHICLEID, value);
			}
		}
		
		/// <summary>
		/// String columns go through Getstring and Setstring. The declared lengths live only in
		/// Parameters, so nothing on this property limits the length of the text that is set.
		/// </summary>
		public virtual System.String VEHICLEDESCRIPTION
		{
			get
			{
				return base.Getstring(ColumnNames.VEHICLEDESCRIPTION);
			}
			
			set
			{
				base.Setstring(ColumnNames.VEHICLEDESCRIPTION, value);
			}
		}
		
		public virtual System.String MODEL
		{
			get
			{
				return base.Getstring(ColumnNames.MODEL);
			}
			
			set
			{
				base.Setstring(ColumnNames.MODEL, value);
			}
		}
		
		public virtual System.String VIN
		{
			get
			{
				return base.Getstring(ColumnNames.VIN);
			}
			
			set
			{
				base.Setstring(ColumnNames.VIN, value);
			}
		}
		
		public virtual System.String MAKE
		{
			get
			{
				return base.Getstring(ColumnNames.MAKE);
			}
			
			set
			{
				base.Setstring(ColumnNames.MAKE, value);
			}
		}
		
		public virtual System.Int32 MODELYEAR
		{
			get
			{
				return base.Getint(ColumnNames.MODELYEAR);
			}
			
			set
			{
				base.Setint(ColumnNames.MODELYEAR, value);
			}
		}
		
		public virtual System.String VEHICLENUMBER
		{
			get
			{
				return base.Getstring(ColumnNames.VEHICLENUMBER);
			}
			
			set
			{
				base.Setstring(ColumnNames.VEHICLENUMBER, value);
			}
		}
		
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
		/// Uses the DateTime helpers of the base class; the Parameters entry for this column is
		/// typed Date, not a timestamp.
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
		
		/// <summary>
		/// Stored as Single, which holds about seven significant digits. For example, a reading of
		/// 1234567.8 is kept as 1234567.75, because Single values near that size are spaced 0.125
		/// apart.
		/// </summary>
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
		/// Double, read through Getdouble, while ENDODOMETER and ODOMETERCHANGE are Single.
		/// Arithmetic that mixes this property with them promotes the Single operand to Double.
		/// </summary>
		public virtual System.Double STARTODOMETER
		{
			get
			{
				return base.Getdouble(ColumnNames.STARTODOMETER);
			}
			
			set
			{
				base.Setdouble(ColumnNames.STARTODOMETER, value);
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
		
		public virtual System.Double ODOMETERPERVOLUME
		{
			get
			{
				return base.Getdouble(ColumnNames.ODOMETERPERVOLUME);
			}
			
			set
			{
				base.Setdouble(ColumnNames.ODOMETERPERVOLUME, value);
			}
		}
		
		public virtual System.Double VOLUMEPERHUNDREDODOMETER
		{
			get
			{
				return base.Getdouble(ColumnNames.VOLUMEPERHUNDREDODOMETER);
			}
			
			set
			{
				base.Setdouble(ColumnNames.VOLUMEPERHUNDREDODOMETER, value);
			}
		}
		
		public virtual System.String DRIVERNAME
		{
			get
			{
				return base.Getstring(ColumnNames.DRIVERNAME);
			}
			
			set
			{
				base.Setstring(ColumnNames.DRIVERNAME, value);
			}
		}
		
		public virtual System.String FUELBRAND
		{
			get
			{
				return base.Getstring(ColumnNames.FUELBRAND);
			}
			
			set
			{
				base.Setstring(ColumnNames.FUELBRAND, value);
			}
		}
		
		public virtual System.String FUELGRADE
		{
			get
			{
				return base.Getstring(ColumnNames.FUELGRADE);
			}
			
			set
			{
				base.Setstring(ColumnNames.FUELGRADE, value);
			}
		}
		
		public virtual System.String STATEPROVINCE
		{
			get
			{
				return base.Getstring(ColumnNames.STATEPROVINCE);
			}
			
			set
			{
				base.Setstring(ColumnNames.STATEPROVINCE, value);
			}
		}
		
		/// <summary>
		/// Exposed as a string over a Char parameter of size 3; this class does no conversion of
		/// the value to a boolean.
		/// </summary>
		public virtual System.String ISBUSINESSEXPENSE
		{
			get
			{
				return base.Getstring(ColumnNames.ISBUSINESSEXPENSE);
			}
			
			set
			{
				base.Setstring(ColumnNames.ISBUSINESSEXPENSE, value);
			}
		}
		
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
		
		public virtual System.String ODOMETERUNIT
		{
			get
			{
				return base.Getstring(ColumnNames.ODOMETERUNIT);
			}
			
			set
			{
				base.Setstring(ColumnNames.ODOMETERUNIT, value);
			}
		}
		
		public virtual System.Int32 VEHICLESTATUS
		{
			get
			{
				return base.Getint(ColumnNames.VEHICLESTATUS);
			}
			
			set
			{
				base.Setint(ColumnNames.VEHICLESTATUS, value);
			}
		}
		
		/// <summary>
		/// An Int32, not a bool, so callers compare it as a number; the string form goes through
		/// the int helpers.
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
		
		#endregion
		
		#region String Properties		

		/// <summary>
		/// String view of VEHICLEID. A database null reads as String.Empty and any other value is
		/// formatted by GetintAsString, so a null column and an empty string read back the same.
		/// </summary>
		public virtual System.String s_VEHICLEID
		{
			get
			{
				// The null check comes first, so the formatting helper is only asked to format a
				// column that holds a value.
				if(this.IsColumnNull(ColumnNames.VEHICLEID))
					return String.Empty;
				else
					return base.GetintAsString(ColumnNames.VEHICLEID);
			}
			
			// The parsed value is assigned through the virtual VEHICLEID property rather than a
			// base setter, so a subclass override of VEHICLEID also sees values that are set as
			// strings.
			set
			{
				// Only the exact empty string clears the column. A null reference is not equal to
				// String.Empty and is passed on to SetintAsString, and so is whitespace such as "
				// ".
				if(String.Empty == value)
					this.SetColumnNull(ColumnNames.VEHICLEID);
				else
					this.VEHICLEID = base.SetintAsString(ColumnNames.VEHICLEID, value);
			}
		}

		/// <summary>
		/// For string columns, the empty-string rule means an empty description cannot be stored
		/// through this property. Setting "" stores a database null, and reading that null back
		/// returns "" again.
		/// </summary>
		public virtual System.String s_VEHICLEDESCRIPTION
		{
			get
			{
				if(this.IsColumnNull(ColumnNames.VEHICLEDESCRIPTION))
					return String.Empty;
				else
					return base.GetstringAsString(ColumnNames.VEHICLEDESCRIPTION);
			}
			
			set
			{
				if(String.Empty == value)
					this.SetColumnNull(ColumnNames.VEHICLEDESCRIPTION);
				else
					this.VEHICLEDESCRIPTION = base.SetstringAsString(ColumnNames.VEHICLEDESCRIPTION, value);
			}
		}

		public virtual System.String s_MODEL
		{
			get
			{
				if(this.IsColumnNull(ColumnNames.MODEL))
					return String.Empty;
				else
					return base.GetstringAsString(ColumnNames.MODEL);
			}
			
			set
			{
				if(String.Empty == value)
					this.SetColumnNull(ColumnNames.MODEL);
				else
					this.MODEL = base.SetstringAsString(ColumnNames.MODEL, value);
			}
		}

		public virtual System.String s_VIN
		{
			get
			{
				if(this.IsColumnNull(ColumnNames.VIN))
					return String.Empty;
				else
					return base.GetstringAsString(ColumnNames.VIN);
			}
			
			set
			{
				if(String.Empty == value)
					this.SetColumnNull(ColumnNames.VIN);
				else
					this.VIN = base.SetstringAsString(ColumnNames.VIN, value);
			}
		}

		public virtual System.String s_MAKE
		{
			get
			{
				if(this.IsColumnNull(ColumnNames.MAKE))
					return String.Empty;
				else
					return base.GetstringAsString(ColumnNames.MAKE);
			}
			
			set
			{
				if(String.Empty == value)
					this.SetColumnNull(ColumnNames.MAKE);
				else
					this.MAKE = base.SetstringAsString(ColumnNames.MAKE, value);
			}
		}

		public virtual System.String s_MODELYEAR
		{
			get
			{
				if(this.IsColumnNull(ColumnNames.MODELYEAR))
					return String.Empty;
				else
					return base.GetintAsString(ColumnNames.MODELYEAR);
			}
			
			set
			{
				if(String.Empty == value)
					this.SetColumnNull(ColumnNames.MODELYEAR);
				else
					this.MODELYEAR = base.SetintAsString(ColumnNames.MODELYEAR, value);
			}
		}

		public virtual System.String s_VEHICLENUMBER
		{
			get
			{
				if(this.IsColumnNull(ColumnNames.VEHICLENUMBER))
					return String.Empty;
				else
					return base.GetstringAsString(ColumnNames.VEHICLENUMBER);
			}
			
			set
			{
				if(String.Empty == value)
					this.SetColumnNull(ColumnNames.VEHICLENUMBER);
				else
					this.VEHICLENUMBER = base.SetstringAsString(ColumnNames.VEHICLENUMBER, value);
			}
		}

		public virtual System.String s_FUELLOGID
		{
			get
			{
				if(this.IsColumnNull(ColumnNames.FUELLOGID))
					return String.Empty;
				else
					return base.GetintAsString(ColumnNames.FUELLOGID);
			}
			
			set
			{
				if(String.Empty == value)
					this.SetColumnNull(ColumnNames.FUELLOGID);
				else
					this.FUELLOGID = base.SetintAsString(ColumnNames.FUELLOGID, value);
			}
		}

		/// <summary>
		/// The text is produced and parsed by GetDateTimeAsString and SetDateTimeAsString. The
		/// format depends on those base-class helpers, not on this property.
		/// </summary>
		public virtual System.String s_FILLUPDATE
		{
			get
			{
				if(this.IsColumnNull(ColumnNames.FILLUPDATE))
					return String.Empty;
				else
					return base.GetDateTimeAsString(ColumnNames.FILLUPDATE);
			}
			
			set
			{
				if(String.Empty == value)
					this.SetColumnNull(ColumnNames.FILLUPDATE);
				else
					this.FILLUPDATE = base.SetDateTimeAsString(ColumnNames.FILLUPDATE, value);
			}
		}

		public virtual System.String s_ODOMETERCHANGE
		{
			get
			{
				if(this.IsColumnNull(ColumnNames.ODOMETERCHANGE))
					return String.Empty;
				else
					return base.GetfloatAsString(ColumnNames.ODOMETERCHANGE);
			}
			
			set
			{
				if(String.Empty == value)
					this.SetColumnNull(ColumnNames.ODOMETERCHANGE);
				else
					this.ODOMETERCHANGE = base.SetfloatAsString(ColumnNames.ODOMETERCHANGE, value);
			}
		}

		public virtual System.String s_VOLUME
		{
			get
			{
				if(this.IsColumnNull(ColumnNames.VOLUME))
					return String.Empty;
				else
					return base.GetfloatAsString(ColumnNames.VOLUME);
			}
			
			set
			{
				if(String.Empty == value)
					this.SetColumnNull(ColumnNames.VOLUME);
				else
					this.VOLUME = base.SetfloatAsString(ColumnNames.VOLUME, value);
			}
		}

		public virtual System.String s_ENDODOMETER
		{
			get
			{
				if(this.IsColumnNull(ColumnNames.ENDODOMETER))
					return String.Empty;
				else
					return base.GetfloatAsString(ColumnNames.ENDODOMETER);
			}
			
			set
			{
				if(String.Empty == value)
					this.SetColumnNull(ColumnNames.ENDODOMETER);
				else
					this.ENDODOMETER = base.SetfloatAsString(ColumnNames.ENDODOMETER, value);
			}
		}

		/// <summary>
		/// Uses the double helpers to match the Double property, while s_ENDODOMETER and
		/// s_ODOMETERCHANGE use the float helpers.
		/// </summary>
		public virtual System.String s_STARTODOMETER
		{
			get
			{
				if(this.IsColumnNull(ColumnNames.STARTODOMETER))
					return String.Empty;
				else
					return base.GetdoubleAsString(ColumnNames.STARTODOMETER);
			}
			
			set
			{
				if(String.Empty == value)
					this.SetColumnNull(ColumnNames.STARTODOMETER);
				else
					this.STARTODOMETER = base.SetdoubleAsString(ColumnNames.STARTODOMETER, value);
			}
		}

		public virtual System.String s_TOTAL
		{
			get
			{
				if(this.IsColumnNull(ColumnNames.TOTAL))
					return String.Empty;
				else
					return base.GetfloatAsString(ColumnNames.TOTAL);
			}
			
			set
			{
				if(String.Empty == value)
					this.SetColumnNull(ColumnNames.TOTAL);
				else
					this.TOTAL = base.SetfloatAsString(ColumnNames.TOTAL, value);
			}
		}

		public virtual System.String s_ODOMETERPERVOLUME
		{
			get
			{
				if(this.IsColumnNull(ColumnNames.ODOMETERPERVOLUME))
					return String.Empty;
				else
					return base.GetdoubleAsString(ColumnNames.ODOMETERPERVOLUME);
			}
			
			set
			{
				if(String.Empty == value)
					this.SetColumnNull(ColumnNames.ODOMETERPERVOLUME);
				else
					this.ODOMETERPERVOLUME = base.SetdoubleAsString(ColumnNames.ODOMETERPERVOLUME, value);
			}
		}

		public virtual System.String s_VOLUMEPERHUNDREDODOMETER
		{
			get
			{
				if(this.IsColumnNull(ColumnNames.VOLUMEPERHUNDREDODOMETER))
					return String.Empty;
				else
					return base.GetdoubleAsString(ColumnNames.VOLUMEPERHUNDREDODOMETER);
			}
			
			set
			{
				if(String.Empty == value)
					this.SetColumnNull(ColumnNames.VOLUMEPERHUNDREDODOMETER);
				else
					this.VOLUMEPERHUNDREDODOMETER = base.SetdoubleAsString(ColumnNames.VOLUMEPERHUNDREDODOMETER, value);
			}
		}

		public virtual System.String s_DRIVERNAME
		{
			get
			{
				if(this.IsColumnNull(ColumnNames.DRIVERNAME))
					return String.Empty;
				else
					return base.GetstringAsString(ColumnNames.DRIVERNAME);
			}
			
			set
			{
				if(String.Empty == value)
					this.SetColumnNull(ColumnNames.DRIVERNAME);
				else
					this.DRIVERNAME = base.SetstringAsString(ColumnNames.DRIVERNAME, value);
			}
		}

		public virtual System.String s_FUELBRAND
		{
			get
			{
				if(this.IsColumnNull(ColumnNames.FUELBRAND))
					return String.Empty;
				else
					return base.GetstringAsString(ColumnNames.FUELBRAND);
			}
			
			set
			{
				if(String.Empty == value)
					this.SetColumnNull(ColumnNames.FUELBRAND);
				else
					this.FUELBRAND = base.SetstringAsString(ColumnNames.FUELBRAND, value);
			}
		}

		public virtual System.String s_FUELGRADE
		{
			get
			{
				if(this.IsColumnNull(ColumnNames.FUELGRADE))
					return String.Empty;
				else
					return base.GetstringAsString(ColumnNames.FUELGRADE);
			}
			
			set
			{
				if(String.Empty == value)
					this.SetColumnNull(ColumnNames.FUELGRADE);
				else
					this.FUELGRADE = base.SetstringAsString(ColumnNames.FUELGRADE, value);
			}
		}

		public virtual System.String s_STATEPROVINCE
		{
			get
			{
				if(this.IsColumnNull(ColumnNames.STATEPROVINCE))
					return String.Empty;
				else
					return base.GetstringAsString(ColumnNames.STATEPROVINCE);
			}
			
			set
			{
				if(String.Empty == value)
					this.SetColumnNull(ColumnNames.STATEPROVINCE);
				else
					this.STATEPROVINCE = base.SetstringAsString(ColumnNames.STATEPROVINCE, value);
			}
		}

		public virtual System.String s_ISBUSINESSEXPENSE
		{
			get
			{
				if(this.IsColumnNull(ColumnNames.ISBUSINESSEXPENSE))
					return String.Empty;
				else
					return base.GetstringAsString(ColumnNames.ISBUSINESSEXPENSE);
			}
			
			set
			{
				if(String.Empty == value)
					this.SetColumnNull(ColumnNames.ISBUSINESSEXPENSE);
				else
					this.ISBUSINESSEXPENSE = base.SetstringAsString(ColumnNames.ISBUSINESSEXPENSE, value);
			}
		}

		public virtual System.String s_NOTES
		{
			get
			{
				if(this.IsColumnNull(ColumnNames.NOTES))
					return String.Empty;
				else
					return base.GetstringAsString(ColumnNames.NOTES);
			}
			
			set
			{
				if(String.Empty == value)
					this.SetColumnNull(ColumnNames.NOTES);
				else
					this.NOTES = base.SetstringAsString(ColumnNames.NOTES, value);
			}
		}

		public virtual System.String s_ODOMETERUNIT
		{
			get
			{
				if(this.IsColumnNull(ColumnNames.ODOMETERUNIT))
					return String.Empty;
				else
					return base.GetstringAsString(ColumnNames.ODOMETERUNIT);
			}
			
			set
			{
				if(String.Empty == value)
					this.SetColumnNull(ColumnNames.ODOMETERUNIT);
				else
					this.ODOMETERUNIT = base.SetstringAsString(ColumnNames.ODOMETERUNIT, value);
			}
		}

		public virtual System.String s_VEHICLESTATUS
		{
			get
			{
				if(this.IsColumnNull(ColumnNames.VEHICLESTATUS))
					return String.Empty;
				else
					return base.GetintAsString(ColumnNames.VEHICLESTATUS);
			}
			
			set
			{
				if(String.Empty == value)
					this.SetColumnNull(ColumnNames.VEHICLESTATUS);
				else
					this.VEHICLESTATUS = base.SetintAsString(ColumnNames.VEHICLESTATUS, value);
			}
		}

		/// <summary>
		/// Setting "" stores a database null, which is kept apart from every integer value in the
		/// column. Reading that null back returns "" rather than a number.
		/// </summary>
		public virtual System.String s_ISCOMPLETEFILLUP
		{
			get
			{
				if(this.IsColumnNull(ColumnNames.ISCOMPLETEFILLUP))
					return String.Empty;
				else
					return base.GetintAsString(ColumnNames.ISCOMPLETEFILLUP);
			}
			
			set
			{
				if(String.Empty == value)
					this.SetColumnNull(ColumnNames.ISCOMPLETEFILLUP);
				else
					this.ISCOMPLETEFILLUP = base.SetintAsString(ColumnNames.ISCOMPLETEFILLUP, value);
			}
		}

		#endregion	
	
		#region Where Clause
		/// <summary>
		/// Collects filter conditions for one entity. Each property hands back a WhereParameter
		/// that has already been added to the entity's Query, so a caller only configures the
		/// returned object before calling LoadAll.
		/// </summary>
		public class WhereClause
		{
			/// <summary>
			/// Typed as BusinessEntity rather than this class, so the clause needs nothing from the
			/// entity except its Query.
			/// </summary>
			public WhereClause(BusinessEntity entity)
			{
				this._entity = entity;
			}
			
			/// <summary>
			/// Created once per clause and then reused. Unlike the clause's own cached properties,
			/// each property on the tear-off adds a new parameter every time it is read.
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
			/// For a column that needs more than one condition, such as a FILLUPDATE range. Reading
			/// TearOff.FILLUPDATE twice adds two separate parameters to Query, whereas reading
			/// Where.FILLUPDATE twice returns the one cached parameter.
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
						// A new WhereParameter is built from the column name and a new FbParameter
						// from Parameters on every read.
						WhereParameter where = new WhereParameter(_FUELLOGDATAVIEW.ColumnNames.VEHICLEID, Parameters.VEHICLEID);
						// The parameter is added to Query before it is returned, so reading this
						// property is enough to register it with the query.
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
		
				public WhereParameter VEHICLEDESCRIPTION
				{
					get
					{
						WhereParameter where = new WhereParameter(_FUELLOGDATAVIEW.ColumnNames.VEHICLEDESCRIPTION, Parameters.VEHICLEDESCRIPTION);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
		
				public WhereParameter MODEL
				{
					get
					{
						WhereParameter where = new WhereParameter(_FUELLOGDATAVIEW.ColumnNames.MODEL, Parameters.MODEL);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
		
				public WhereParameter VIN
				{
					get
					{
						WhereParameter where = new WhereParameter(_FUELLOGDATAVIEW.ColumnNames.VIN, Parameters.VIN);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
		
				public WhereParameter MAKE
				{
					get
					{
						WhereParameter where = new WhereParameter(_FUELLOGDATAVIEW.ColumnNames.MAKE, Parameters.MAKE);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
		
				public WhereParameter MODELYEAR
				{
					get
					{
						WhereParameter where = new WhereParameter(_FUELLOGDATAVIEW.ColumnNames.MODELYEAR, Parameters.MODELYEAR);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
		
				public WhereParameter VEHICLENUMBER
				{
					get
					{
						WhereParameter where = new WhereParameter(_FUELLOGDATAVIEW.ColumnNames.VEHICLENUMBER, Parameters.VEHICLENUMBER);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
		
				public WhereParameter FUELLOGID
				{
					get
					{
						WhereParameter where = new WhereParameter(_FUELLOGDATAVIEW.ColumnNames.FUELLOGID, Parameters.FUELLOGID);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
		
				public WhereParameter FILLUPDATE
				{
					get
					{
						WhereParameter where = new WhereParameter(_FUELLOGDATAVIEW.ColumnNames.FILLUPDATE, Parameters.FILLUPDATE);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
		
				public WhereParameter ODOMETERCHANGE
				{
					get
					{
						WhereParameter where = new WhereParameter(_FUELLOGDATAVIEW.ColumnNames.ODOMETERCHANGE, Parameters.ODOMETERCHANGE);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
		
				public WhereParameter VOLUME
				{
					get
					{
						WhereParameter where = new WhereParameter(_FUELLOGDATAVIEW.ColumnNames.VOLUME, Parameters.VOLUME);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
		
				public WhereParameter ENDODOMETER
				{
					get
					{
						WhereParameter where = new WhereParameter(_FUELLOGDATAVIEW.ColumnNames.ENDODOMETER, Parameters.ENDODOMETER);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
		
				public WhereParameter STARTODOMETER
				{
					get
					{
						WhereParameter where = new WhereParameter(_FUELLOGDATAVIEW.ColumnNames.STARTODOMETER, Parameters.STARTODOMETER);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
		
				public WhereParameter TOTAL
				{
					get
					{
						WhereParameter where = new WhereParameter(_FUELLOGDATAVIEW.ColumnNames.TOTAL, Parameters.TOTAL);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
		
				public WhereParameter ODOMETERPERVOLUME
				{
					get
					{
						WhereParameter where = new WhereParameter(_FUELLOGDATAVIEW.ColumnNames.ODOMETERPERVOLUME, Parameters.ODOMETERPERVOLUME);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
		
				public WhereParameter VOLUMEPERHUNDREDODOMETER
				{
					get
					{
						WhereParameter where = new WhereParameter(_FUELLOGDATAVIEW.ColumnNames.VOLUMEPERHUNDREDODOMETER, Parameters.VOLUMEPERHUNDREDODOMETER);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
		
				public WhereParameter DRIVERNAME
				{
					get
					{
						WhereParameter where = new WhereParameter(_FUELLOGDATAVIEW.ColumnNames.DRIVERNAME, Parameters.DRIVERNAME);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
		
				public WhereParameter FUELBRAND
				{
					get
					{
						WhereParameter where = new WhereParameter(_FUELLOGDATAVIEW.ColumnNames.FUELBRAND, Parameters.FUELBRAND);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
		
				public WhereParameter FUELGRADE
				{
					get
					{
						WhereParameter where = new WhereParameter(_FUELLOGDATAVIEW.ColumnNames.FUELGRADE, Parameters.FUELGRADE);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
		
				public WhereParameter STATEPROVINCE
				{
					get
					{
						WhereParameter where = new WhereParameter(_FUELLOGDATAVIEW.ColumnNames.STATEPROVINCE, Parameters.STATEPROVINCE);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
		
				public WhereParameter ISBUSINESSEXPENSE
				{
					get
					{
						WhereParameter where = new WhereParameter(_FUELLOGDATAVIEW.ColumnNames.ISBUSINESSEXPENSE, Parameters.ISBUSINESSEXPENSE);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
		
				public WhereParameter NOTES
				{
					get
					{
						WhereParameter where = new WhereParameter(_FUELLOGDATAVIEW.ColumnNames.NOTES, Parameters.NOTES);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
		
				public WhereParameter ODOMETERUNIT
				{
					get
					{
						WhereParameter where = new WhereParameter(_FUELLOGDATAVIEW.ColumnNames.ODOMETERUNIT, Parameters.ODOMETERUNIT);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
		
				public WhereParameter VEHICLESTATUS
				{
					get
					{
						WhereParameter where = new WhereParameter(_FUELLOGDATAVIEW.ColumnNames.VEHICLESTATUS, Parameters.VEHICLESTATUS);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
		
				public WhereParameter ISCOMPLETEFILLUP
				{
					get
					{
						WhereParameter where = new WhereParameter(_FUELLOGDATAVIEW.ColumnNames.ISCOMPLETEFILLUP, Parameters.ISCOMPLETEFILLUP);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
		
				/// <summary>
				/// The back-reference through which every tear-off property reaches the clause's
				/// entity and its Query.
				/// </summary>
				private WhereClause _clause;
			}
			#endregion
		
			/// <summary>
			/// Cached per clause. The first read goes through TearOff and adds one parameter to
			/// Query; later reads return that same object without adding another, until
			/// WhereClauseReset clears the cache.
			/// </summary>
			public WhereParameter VEHICLEID
			{
				get
				{
					// The null test decides whether a new parameter is registered. A cleared field
					// makes the next read add a fresh parameter to Query.
					if(_VEHICLEID_W == null)
					{
						_VEHICLEID_W = TearOff.VEHICLEID;
					}

					return _VEHICLEID_W;
				}
			}
		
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
		
			/// <summary>
			/// Clears every cached where parameter, then flushes the where parameters from the
			/// entity's Query. Both steps are needed: clearing only the cache would leave old
			/// conditions in Query, and flushing only Query would leave cached properties returning
			/// parameters that are no longer part of it.
			/// </summary>
			public void WhereClauseReset()
			{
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
				_ODOMETERUNIT_W = null;
				_VEHICLESTATUS_W = null;
				_ISCOMPLETEFILLUP_W = null;

				// Only the where list is flushed here. Aggregate parameters stay in Query until
				// AggregateClauseReset runs.
				_entity.Query.FlushWhereParameters();
			}
			
			/// <summary>
			/// One cache field per column, matching the properties above. Each stays null until its
			/// property is first read and goes back to null in WhereClauseReset.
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
			private WhereParameter _ODOMETERUNIT_W = null;
			private WhereParameter _VEHICLESTATUS_W = null;
			private WhereParameter _ISCOMPLETEFILLUP_W = null;

			/// <summary>
			/// The entity whose Query receives every parameter; it is set once, in the constructor.
			/// </summary>
			private BusinessEntity _entity;
			/// <summary>
			/// Created on first use of TearOff. WhereClauseReset leaves it in place, and the
			/// tear-off holds only its back-reference, so there is no per-column state in it to
			/// clear.
			/// </summary>
			private TearOffWhereParameter _tearOff;
		}

		/// <summary>
		/// Created on first read with this entity as its target and kept until FlushData discards
		/// it. LoadAll in this class does not touch it, so cached where parameters remain across
		/// loads.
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
		/// Null until Where is first read, and again after FlushData.
		/// </summary>
		private WhereClause _whereClause = null;
		#endregion

		#region Aggregate Clause
		/// <summary>
		/// Built like WhereClause, but it creates AggregateParameter objects and registers them
		/// through AddAggregateParameter. Aggregates and filters therefore sit in separate lists of
		/// the same Query.
		/// </summary>
		public class AggregateClause
		{
			public AggregateClause(BusinessEntity entity)
			{
				this._entity = entity;
			}
			
			/// <summary>
			/// Cached like the where tear-off. Its properties add a new aggregate parameter on
			/// every read, so the same column can be registered more than once.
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
			/// Counterpart of TearOffWhereParameter. Reading TearOff.VOLUME twice adds two VOLUME
			/// aggregates, where Aggregate.VOLUME read twice adds one.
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
						// Reuses the Parameters definitions from the where side, so the
						// FbParameter type of an aggregate follows the column's type, for example
						// Double for ODOMETERPERVOLUME.
						AggregateParameter aggregate = new AggregateParameter(_FUELLOGDATAVIEW.ColumnNames.VEHICLEID, Parameters.VEHICLEID);
						// Registered at once, as in the where tear-off, so reading the property
						// alone adds the column to the aggregate list.
						this._clause._entity.Query.AddAggregateParameter(aggregate);
						return aggregate;
					}
				}
		
				public AggregateParameter VEHICLEDESCRIPTION
				{
					get
					{
						AggregateParameter aggregate = new AggregateParameter(_FUELLOGDATAVIEW.ColumnNames.VEHICLEDESCRIPTION, Parameters.VEHICLEDESCRIPTION);
						this._clause._entity.Query.AddAggregateParameter(aggregate);
						return aggregate;
					}
				}
		
				public AggregateParameter MODEL
				{
					get
					{
						AggregateParameter aggregate = new AggregateParameter(_FUELLOGDATAVIEW.ColumnNames.MODEL, Parameters.MODEL);
						this._clause._entity.Query.AddAggregateParameter(aggregate);
						return aggregate;
					}
				}
		
				public AggregateParameter VIN
				{
					get
					{
						AggregateParameter aggregate = new AggregateParameter(_FUELLOGDATAVIEW.ColumnNames.VIN, Parameters.VIN);
						this._clause._entity.Query.AddAggregateParameter(aggregate);
						return aggregate;
					}
				}
		
				public AggregateParameter MAKE
				{
					get
					{
						AggregateParameter aggregate = new AggregateParameter(_FUELLOGDATAVIEW.ColumnNames.MAKE, Parameters.MAKE);
						this._clause._entity.Query.AddAggregateParameter(aggregate);
						return aggregate;
					}
				}
		
				public AggregateParameter MODELYEAR
				{
					get
					{
						AggregateParameter aggregate = new AggregateParameter(_FUELLOGDATAVIEW.ColumnNames.MODELYEAR, Parameters.MODELYEAR);
						this._clause._entity.Query.AddAggregateParameter(aggregate);
						return aggregate;
					}
				}
		
				public AggregateParameter VEHICLENUMBER
				{
					get
					{
						AggregateParameter aggregate = new AggregateParameter(_FUELLOGDATAVIEW.ColumnNames.VEHICLENUMBER, Parameters.VEHICLENUMBER);
						this._clause._entity.Query.AddAggregateParameter(aggregate);
						return aggregate;
					}
				}
		
				public AggregateParameter FUELLOGID
				{
					get
					{
						AggregateParameter aggregate = new AggregateParameter(_FUELLOGDATAVIEW.ColumnNames.FUELLOGID, Parameters.FUELLOGID);
						this._clause._entity.Query.AddAggregateParameter(aggregate);
						return aggregate;
					}
				}
		
				public AggregateParameter FILLUPDATE
				{
					get
					{
						AggregateParameter aggregate = new AggregateParameter(_FUELLOGDATAVIEW.ColumnNames.FILLUPDATE, Parameters.FILLUPDATE);
						this._clause._entity.Query.AddAggregateParameter(aggregate);
						return aggregate;
					}
				}
		
				public AggregateParameter ODOMETERCHANGE
				{
					get
					{
						AggregateParameter aggregate = new AggregateParameter(_FUELLOGDATAVIEW.ColumnNames.ODOMETERCHANGE, Parameters.ODOMETERCHANGE);
						this._clause._entity.Query.AddAggregateParameter(aggregate);
						return aggregate;
					}
				}
		
				public AggregateParameter VOLUME
				{
					get
					{
						AggregateParameter aggregate = new AggregateParameter(_FUELLOGDATAVIEW.ColumnNames.VOLUME, Parameters.VOLUME);
						this._clause._entity.Query.AddAggregateParameter(aggregate);
						return aggregate;
					}
				}
		
				public AggregateParameter ENDODOMETER
				{
					get
					{
						AggregateParameter aggregate = new AggregateParameter(_FUELLOGDATAVIEW.ColumnNames.ENDODOMETER, Parameters.ENDODOMETER);
						this._clause._entity.Query.AddAggregateParameter(aggregate);
						return aggregate;
					}
				}
		
				public AggregateParameter STARTODOMETER
				{
					get
					{
						AggregateParameter aggregate = new AggregateParameter(_FUELLOGDATAVIEW.ColumnNames.STARTODOMETER, Parameters.STARTODOMETER);
						this._clause._entity.Query.AddAggregateParameter(aggregate);
						return aggregate;
					}
				}
		
				public AggregateParameter TOTAL
				{
					get
					{
						AggregateParameter aggregate = new AggregateParameter(_FUELLOGDATAVIEW.ColumnNames.TOTAL, Parameters.TOTAL);
						this._clause._entity.Query.AddAggregateParameter(aggregate);
						return aggregate;
					}
				}
		
				public AggregateParameter ODOMETERPERVOLUME
				{
					get
					{
						AggregateParameter aggregate = new AggregateParameter(_FUELLOGDATAVIEW.ColumnNames.ODOMETERPERVOLUME, Parameters.ODOMETERPERVOLUME);
						this._clause._entity.Query.AddAggregateParameter(aggregate);
						return aggregate;
					}
				}
		
				public AggregateParameter VOLUMEPERHUNDREDODOMETER
				{
					get
					{
						AggregateParameter aggregate = new AggregateParameter(_FUELLOGDATAVIEW.ColumnNames.VOLUMEPERHUNDREDODOMETER, Parameters.VOLUMEPERHUNDREDODOMETER);
						this._clause._entity.Query.AddAggregateParameter(aggregate);
						return aggregate;
					}
				}
		
				public AggregateParameter DRIVERNAME
				{
					get
					{
						AggregateParameter aggregate = new AggregateParameter(_FUELLOGDATAVIEW.ColumnNames.DRIVERNAME, Parameters.DRIVERNAME);
						this._clause._entity.Query.AddAggregateParameter(aggregate);
						return aggregate;
					}
				}
		
				public AggregateParameter FUELBRAND
				{
					get
					{
						AggregateParameter aggregate = new AggregateParameter(_FUELLOGDATAVIEW.ColumnNames.FUELBRAND, Parameters.FUELBRAND);
						this._clause._entity.Query.AddAggregateParameter(aggregate);
						return aggregate;
					}
				}
		
				public AggregateParameter FUELGRADE
				{
					get
					{
						AggregateParameter aggregate = new AggregateParameter(_FUELLOGDATAVIEW.ColumnNames.FUELGRADE, Parameters.FUELGRADE);
						this._clause._entity.Query.AddAggregateParameter(aggregate);
						return aggregate;
					}
				}
		
				public AggregateParameter STATEPROVINCE
				{
					get
					{
						AggregateParameter aggregate = new AggregateParameter(_FUELLOGDATAVIEW.ColumnNames.STATEPROVINCE, Parameters.STATEPROVINCE);
						this._clause._entity.Query.AddAggregateParameter(aggregate);
						return aggregate;
					}
				}
		
				public AggregateParameter ISBUSINESSEXPENSE
				{
					get
					{
						AggregateParameter aggregate = new AggregateParameter(_FUELLOGDATAVIEW.ColumnNames.ISBUSINESSEXPENSE, Parameters.ISBUSINESSEXPENSE);
						this._clause._entity.Query.AddAggregateParameter(aggregate);
						return aggregate;
					}
				}
		
				public AggregateParameter NOTES
				{
					get
					{
						AggregateParameter aggregate = new AggregateParameter(_FUELLOGDATAVIEW.ColumnNames.NOTES, Parameters.NOTES);
						this._clause._entity.Query.AddAggregateParameter(aggregate);
						return aggregate;
					}
				}
		
				public AggregateParameter ODOMETERUNIT
				{
					get
					{
						AggregateParameter aggregate = new AggregateParameter(_FUELLOGDATAVIEW.ColumnNames.ODOMETERUNIT, Parameters.ODOMETERUNIT);
						this._clause._entity.Query.AddAggregateParameter(aggregate);
						return aggregate;
					}
				}
		
				public AggregateParameter VEHICLESTATUS
				{
					get
					{
						AggregateParameter aggregate = new AggregateParameter(_FUELLOGDATAVIEW.ColumnNames.VEHICLESTATUS, Parameters.VEHICLESTATUS);
						this._clause._entity.Query.AddAggregateParameter(aggregate);
						return aggregate;
					}
				}
		
				public AggregateParameter ISCOMPLETEFILLUP
				{
					get
					{
						AggregateParameter aggregate = new AggregateParameter(_FUELLOGDATAVIEW.ColumnNames.ISCOMPLETEFILLUP, Parameters.ISCOMPLETEFILLUP);
						this._clause._entity.Query.AddAggregateParameter(aggregate);
						return aggregate;
					}
				}
		
				/// <summary>
				/// The back-reference that lets each property reach the clause's entity and Query.
				/// </summary>
				private AggregateClause _clause;
			}
			#endregion
		
			/// <summary>
			/// The first read goes through TearOff and adds one aggregate to Query. Later reads
			/// return the same object until AggregateClauseReset clears the cache.
			/// </summary>
			public AggregateParameter VEHICLEID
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
		
			/// <summary>
			/// Clears each cached aggregate and flushes Query's aggregate parameters, leaving the
			/// where parameters untouched. For a query with neither filters nor aggregates, call
			/// WhereClauseReset as well.
			/// </summary>
			public void AggregateClauseReset()
			{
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
				_ODOMETERUNIT_W = null;
				_VEHICLESTATUS_W = null;
				_ISCOMPLETEFILLUP_W = null;

				// Without this flush, aggregates added before the reset would stay in Query even
				// though the cleared properties would register new ones on their next read.
				_entity.Query.FlushAggregateParameters();
			}
			
			/// <summary>
			/// One cache field per column, null until first read and set back to null by
			/// AggregateClauseReset.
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
			private AggregateParameter _ODOMETERUNIT_W = null;
			private AggregateParameter _VEHICLESTATUS_W = null;
			private AggregateParameter _ISCOMPLETEFILLUP_W = null;

			/// <summary>
			/// Set once from the constructor; its Query receives every aggregate parameter.
			/// </summary>
			private BusinessEntity _entity;
			private TearOffAggregateParameter _tearOff;
		}

		/// <summary>
		/// Created on first read and kept until FlushData sets the field back to null, like Where.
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

		/// <summary>
		/// Returns null instead of building a command, so this entity supplies no insert command to
		/// the base class.
		/// </summary>
		protected override IDbCommand GetInsertCommand()
		{
			return null;
		}
		
		/// <summary>
		/// Returns null, so no update command is supplied either.
		/// </summary>
		protected override IDbCommand GetUpdateCommand()
		{
			return null;
		}
		
		/// <summary>
		/// Returns null, so no delete command is supplied.
		/// </summary>
		protected override IDbCommand GetDeleteCommand()
		{
			return null;
		}
		
		/// <summary>
		/// Drops both clause objects before calling the base FlushData. The next read of Where or
		/// Aggregate then builds a new clause with empty caches, rather than returning parameters
		/// cached before the flush.
		/// </summary>
		public override void FlushData()
		{
			// Setting the fields to null is enough, because Where and Aggregate rebuild on their
			// next read; each old clause's tear-off goes with it.
			this._whereClause = null;
			this._aggregateClause = null;
			base.FlushData();
		}	
	}
}
