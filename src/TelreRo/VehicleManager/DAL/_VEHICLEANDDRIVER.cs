/*
 * Maps one row set of the VEHICLEANDDRIVER table or view onto typed properties, so callers read
 * and write columns by name instead of by raw DataRow access. Each column name appears in five
 * parallel places: a Firebird parameter factory, ColumnNames and PropertyNames constants, a typed
 * property, and a string-formatted property. Where and Aggregate lazily build helper objects, and
 * their properties add conditions to the entity's shared Query. FlushData drops both helpers so
 * the next use starts with empty caches. Adding a column means adding it in every one of these
 * places and in both reset methods.
 */
using System;
using MyGeneration.dOOdads;

namespace TelreRo.VehicleManager.DAL
{
	/// <summary>
	/// Abstract base that binds the dOOdads Firebird entity to the VEHICLEANDDRIVER source. Every
	/// property reads or writes through base-class helpers keyed by a ColumnNames constant, so the
	/// constants must match the database column names exactly. Concrete subclasses inherit all the
	/// accessors, and because the properties are virtual they may override them.
	/// </summary>
	public abstract class _VEHICLEANDDRIVER : FirebirdSqlEntity
	{
		/// <summary>
		/// Runs before any load, so Query and mapping calls made afterwards already point at
		/// VEHICLEANDDRIVER.
		/// </summary>
		public _VEHICLEANDDRIVER()
		{
			// QuerySource is the name the base query reads from. MappingName is set to the same
			// string, so both name one source and must be kept in step if either is renamed.
			this.QuerySource = "VEHICLEANDDRIVER";
			this.MappingName = "VEHICLEANDDRIVER";
		}

		/// <summary>
		/// Passes the result of the entity Query's Load straight back to the caller. No where or
		/// aggregate parameters are added here; whatever the Query already holds stays as it is.
		/// </summary>
		public bool LoadAll()
		{
			return base.Query.Load();
		}

		/// <summary>
		/// Clears the two lazily built helpers before the base class flushes its own data.
		/// </summary>
		public override void FlushData()
		{
			// Nulling the cached WhereClause means the next Where access builds a fresh one whose
			// per-column caches all start at null. The old clause's cached WhereParameter objects
			// are not reused.
			this._whereClause = null;
			// Dropped for the same reason as the where clause, so the next Aggregate access builds
			// a new AggregateClause.
			this._aggregateClause = null;
			// The base flush runs last, after the local helper references are already gone.
			base.FlushData();
		}

		#region Parameters

		/// <summary>
		/// Factories for typed Firebird parameters, one per column. Each getter builds a new
		/// FbParameter on every call, so no parameter object is shared between two WhereParameter
		/// or AggregateParameter instances. The "@" names, the FbDbType values and the sizes must
		/// match the column definitions.
		/// </summary>
		protected class Parameters
		{
			/// <summary>
			/// Integer column. The size argument is 0 because an integer has a fixed width.
			/// </summary>
			public static FirebirdSql.Data.FirebirdClient.FbParameter VEHICLEID
			{
				get
				{
					return new FirebirdSql.Data.FirebirdClient.FbParameter("@VEHICLEID", FirebirdSql.Data.FirebirdClient.FbDbType.Integer, 0);
				}
			}

			/// <summary>
			/// The 25 passed here is the VarChar length. Most short text columns in this class use
			/// the same 25.
			/// </summary>
			public static FirebirdSql.Data.FirebirdClient.FbParameter MODEL
			{
				get
				{
					return new FirebirdSql.Data.FirebirdClient.FbParameter("@MODEL", FirebirdSql.Data.FirebirdClient.FbDbType.VarChar, 25);
				}
			}

			/// <summary>
			/// Same VarChar 25 shape as MODEL. A length change in the table needs a matching change
			/// here.
			/// </summary>
			public static FirebirdSql.Data.FirebirdClient.FbParameter VIN
			{
				get
				{
					return new FirebirdSql.Data.FirebirdClient.FbParameter("@VIN", FirebirdSql.Data.FirebirdClient.FbDbType.VarChar, 25);
				}
			}

			public static FirebirdSql.Data.FirebirdClient.FbParameter MAKE
			{
				get
				{
					return new FirebirdSql.Data.FirebirdClient.FbParameter("@MAKE", FirebirdSql.Data.FirebirdClient.FbDbType.VarChar, 25);
				}
			}

			public static FirebirdSql.Data.FirebirdClient.FbParameter EXTERIORCOLOR
			{
				get
				{
					return new FirebirdSql.Data.FirebirdClient.FbParameter("@EXTERIORCOLOR", FirebirdSql.Data.FirebirdClient.FbDbType.VarChar, 25);
				}
			}

			public static FirebirdSql.Data.FirebirdClient.FbParameter LICENSENUMBER
			{
				get
				{
					return new FirebirdSql.Data.FirebirdClient.FbParameter("@LICENSENUMBER", FirebirdSql.Data.FirebirdClient.FbDbType.VarChar, 25);
				}
			}

			public static FirebirdSql.Data.FirebirdClient.FbParameter MODELYEAR
			{
				get
				{
					return new FirebirdSql.Data.FirebirdClient.FbParameter("@MODELYEAR", FirebirdSql.Data.FirebirdClient.FbDbType.Integer, 0);
				}
			}

			/// <summary>
			/// Text column with a longer VarChar length of 255, unlike the 25 used by most text
			/// columns.
			/// </summary>
			public static FirebirdSql.Data.FirebirdClient.FbParameter PICTUREFILEPATH
			{
				get
				{
					return new FirebirdSql.Data.FirebirdClient.FbParameter("@PICTUREFILEPATH", FirebirdSql.Data.FirebirdClient.FbDbType.VarChar, 255);
				}
			}

			/// <summary>
			/// Float with size 0. The matching property is a C# float, read through Getfloat.
			/// </summary>
			public static FirebirdSql.Data.FirebirdClient.FbParameter ODOMETERREADING
			{
				get
				{
					return new FirebirdSql.Data.FirebirdClient.FbParameter("@ODOMETERREADING", FirebirdSql.Data.FirebirdClient.FbDbType.Float, 0);
				}
			}

			/// <summary>
			/// VarChar 25, stored separately from the Float reading it accompanies.
			/// </summary>
			public static FirebirdSql.Data.FirebirdClient.FbParameter ODOMETERUNIT
			{
				get
				{
					return new FirebirdSql.Data.FirebirdClient.FbParameter("@ODOMETERUNIT", FirebirdSql.Data.FirebirdClient.FbDbType.VarChar, 25);
				}
			}

			/// <summary>
			/// Binary with size 0. It pairs with the byte[] PICTURE property.
			/// </summary>
			public static FirebirdSql.Data.FirebirdClient.FbParameter PICTURE
			{
				get
				{
					return new FirebirdSql.Data.FirebirdClient.FbParameter("@PICTURE", FirebirdSql.Data.FirebirdClient.FbDbType.Binary, 0);
				}
			}

			/// <summary>
			/// Date type with size 0. The property for it exposes System.DateTime.
			/// </summary>
			public static FirebirdSql.Data.FirebirdClient.FbParameter LICENSERENEWAL
			{
				get
				{
					return new FirebirdSql.Data.FirebirdClient.FbParameter("@LICENSERENEWAL", FirebirdSql.Data.FirebirdClient.FbDbType.Date, 0);
				}
			}

			public static FirebirdSql.Data.FirebirdClient.FbParameter INSURANCECOMPANY
			{
				get
				{
					return new FirebirdSql.Data.FirebirdClient.FbParameter("@INSURANCECOMPANY", FirebirdSql.Data.FirebirdClient.FbDbType.VarChar, 25);
				}
			}

			public static FirebirdSql.Data.FirebirdClient.FbParameter INSURANCEACCOUNT
			{
				get
				{
					return new FirebirdSql.Data.FirebirdClient.FbParameter("@INSURANCEACCOUNT", FirebirdSql.Data.FirebirdClient.FbDbType.VarChar, 25);
				}
			}

			/// <summary>
			/// Float, like ODOMETERREADING, and surfaced as a C# float property.
			/// </summary>
			public static FirebirdSql.Data.FirebirdClient.FbParameter INSURANCEPREMIUM
			{
				get
				{
					return new FirebirdSql.Data.FirebirdClient.FbParameter("@INSURANCEPREMIUM", FirebirdSql.Data.FirebirdClient.FbDbType.Float, 0);
				}
			}

			/// <summary>
			/// Second Date column, built the same way as LICENSERENEWAL.
			/// </summary>
			public static FirebirdSql.Data.FirebirdClient.FbParameter INSURANCEDUEDATE
			{
				get
				{
					return new FirebirdSql.Data.FirebirdClient.FbParameter("@INSURANCEDUEDATE", FirebirdSql.Data.FirebirdClient.FbDbType.Date, 0);
				}
			}

			public static FirebirdSql.Data.FirebirdClient.FbParameter ENGINE
			{
				get
				{
					return new FirebirdSql.Data.FirebirdClient.FbParameter("@ENGINE", FirebirdSql.Data.FirebirdClient.FbDbType.VarChar, 25);
				}
			}

			public static FirebirdSql.Data.FirebirdClient.FbParameter TRANSMISSION
			{
				get
				{
					return new FirebirdSql.Data.FirebirdClient.FbParameter("@TRANSMISSION", FirebirdSql.Data.FirebirdClient.FbDbType.VarChar, 25);
				}
			}

			/// <summary>
			/// The largest VarChar in the class, with length 4096.
			/// </summary>
			public static FirebirdSql.Data.FirebirdClient.FbParameter NOTES
			{
				get
				{
					return new FirebirdSql.Data.FirebirdClient.FbParameter("@NOTES", FirebirdSql.Data.FirebirdClient.FbDbType.VarChar, 4096);
				}
			}

			public static FirebirdSql.Data.FirebirdClient.FbParameter VEHICLENUMBER
			{
				get
				{
					return new FirebirdSql.Data.FirebirdClient.FbParameter("@VEHICLENUMBER", FirebirdSql.Data.FirebirdClient.FbDbType.VarChar, 25);
				}
			}

			/// <summary>
			/// Integer, like VEHICLEID, with size 0.
			/// </summary>
			public static FirebirdSql.Data.FirebirdClient.FbParameter PERSONNEL_ID
			{
				get
				{
					return new FirebirdSql.Data.FirebirdClient.FbParameter("@PERSONNEL_ID", FirebirdSql.Data.FirebirdClient.FbDbType.Integer, 0);
				}
			}

			/// <summary>
			/// VarChar with length 52, a value used by no other column here.
			/// </summary>
			public static FirebirdSql.Data.FirebirdClient.FbParameter DISPLAYNAME
			{
				get
				{
					return new FirebirdSql.Data.FirebirdClient.FbParameter("@DISPLAYNAME", FirebirdSql.Data.FirebirdClient.FbDbType.VarChar, 52);
				}
			}

			/// <summary>
			/// VarChar 50. VEHICLETYPE and DEPARTMENT below also use 50.
			/// </summary>
			public static FirebirdSql.Data.FirebirdClient.FbParameter TIRESIZE
			{
				get
				{
					return new FirebirdSql.Data.FirebirdClient.FbParameter("@TIRESIZE", FirebirdSql.Data.FirebirdClient.FbDbType.VarChar, 50);
				}
			}

			public static FirebirdSql.Data.FirebirdClient.FbParameter VEHICLETYPE
			{
				get
				{
					return new FirebirdSql.Data.FirebirdClient.FbParameter("@VEHICLETYPE", FirebirdSql.Data.FirebirdClient.FbDbType.VarChar, 50);
				}
			}

			public static FirebirdSql.Data.FirebirdClient.FbParameter DEPARTMENT
			{
				get
				{
					return new FirebirdSql.Data.FirebirdClient.FbParameter("@DEPARTMENT", FirebirdSql.Data.FirebirdClient.FbDbType.VarChar, 50);
				}
			}

			/// <summary>
			/// The only fixed-length Char parameter, with length 8. The STATUS property still
			/// exposes it as a plain string.
			/// </summary>
			public static FirebirdSql.Data.FirebirdClient.FbParameter STATUS
			{
				get
				{
					return new FirebirdSql.Data.FirebirdClient.FbParameter("@STATUS", FirebirdSql.Data.FirebirdClient.FbDbType.Char, 8);
				}
			}

		}
		#endregion

		#region ColumnNames

		/// <summary>
		/// Database column names, used as the keys for every Get and Set call and for every where
		/// and aggregate parameter.
		/// </summary>
		public class ColumnNames
		{ 
            /// <summary>
            /// Each constant's value equals its own identifier. Renaming a database column means
            /// changing the string value here, not the identifier.
            /// </summary>
            public const string VEHICLEID = "VEHICLEID";
            public const string MODEL = "MODEL";
            public const string VIN = "VIN";
            public const string MAKE = "MAKE";
            public const string EXTERIORCOLOR = "EXTERIORCOLOR";
            public const string LICENSENUMBER = "LICENSENUMBER";
            public const string MODELYEAR = "MODELYEAR";
            public const string PICTUREFILEPATH = "PICTUREFILEPATH";
            public const string ODOMETERREADING = "ODOMETERREADING";
            public const string ODOMETERUNIT = "ODOMETERUNIT";
            public const string PICTURE = "PICTURE";
            public const string LICENSERENEWAL = "LICENSERENEWAL";
            public const string INSURANCECOMPANY = "INSURANCECOMPANY";
            public const string INSURANCEACCOUNT = "INSURANCEACCOUNT";
            public const string INSURANCEPREMIUM = "INSURANCEPREMIUM";
            public const string INSURANCEDUEDATE = "INSURANCEDUEDATE";
            public const string ENGINE = "ENGINE";
            public const string TRANSMISSION = "TRANSMISSION";
            public const string NOTES = "NOTES";
            public const string VEHICLENUMBER = "VEHICLENUMBER";
            public const string PERSONNEL_ID = "PERSONNEL_ID";
            public const string DISPLAYNAME = "DISPLAYNAME";
            public const string TIRESIZE = "TIRESIZE";
            public const string VEHICLETYPE = "VEHICLETYPE";
            public const string DEPARTMENT = "DEPARTMENT";
            public const string STATUS = "STATUS";

			/// <summary>
			/// Translates a database column name to the matching PropertyNames constant. For
			/// example, ToPropertyName("VIN") returns "VIN", because both constant sets hold
			/// identical strings. ToPropertyName("vin") returns null, since a default Hashtable
			/// compares keys case-sensitively and a missing key yields null. A null argument makes
			/// the Hashtable indexer throw ArgumentNullException.
			/// </summary>
			static public string ToPropertyName(string columnName)
			{
				// The table is built on first use and kept for the life of the process, in a
				// static shared by every instance.
				if(ht == null)
				{
					ht = new System.Collections.Hashtable();
					
					// Keys come from ColumnNames and values from PropertyNames. One entry per
					// column, 26 in all, matching the constant list above.
					ht[VEHICLEID] = _VEHICLEANDDRIVER.PropertyNames.VEHICLEID;
					ht[MODEL] = _VEHICLEANDDRIVER.PropertyNames.MODEL;
					ht[VIN] = _VEHICLEANDDRIVER.PropertyNames.VIN;
					ht[MAKE] = _VEHICLEANDDRIVER.PropertyNames.MAKE;
					ht[EXTERIORCOLOR] = _VEHICLEANDDRIVER.PropertyNames.EXTERIORCOLOR;
					ht[LICENSENUMBER] = _VEHICLEANDDRIVER.PropertyNames.LICENSENUMBER;
					ht[MODELYEAR] = _VEHICLEANDDRIVER.PropertyNames.MODELYEAR;
					ht[PICTUREFILEPATH] = _VEHICLEANDDRIVER.PropertyNames.PICTUREFILEPATH;
					ht[ODOMETERREADING] = _VEHICLEANDDRIVER.PropertyNames.ODOMETERREADING;
					ht[ODOMETERUNIT] = _VEHICLEANDDRIVER.PropertyNames.ODOMETERUNIT;
					ht[PICTURE] = _VEHICLEANDDRIVER.PropertyNames.PICTURE;
					ht[LICENSERENEWAL] = _VEHICLEANDDRIVER.PropertyNames.LICENSERENEWAL;
					ht[INSURANCECOMPANY] = _VEHICLEANDDRIVER.PropertyNames.INSURANCECOMPANY;
					ht[INSURANCEACCOUNT] = _VEHICLEANDDRIVER.PropertyNames.INSURANCEACCOUNT;
					ht[INSURANCEPREMIUM] = _VEHICLEANDDRIVER.PropertyNames.INSURANCEPREMIUM;
					ht[INSURANCEDUEDATE] = _VEHICLEANDDRIVER.PropertyNames.INSURANCEDUEDATE;
					ht[ENGINE] = _VEHICLEANDDRIVER.PropertyNames.ENGINE;
					ht[TRANSMISSION] = _VEHICLEANDDRIVER.PropertyNames.TRANSMISSION;
					ht[NOTES] = _VEHICLEANDDRIVER.PropertyNames.NOTES;
					ht[VEHICLENUMBER] = _VEHICLEANDDRIVER.PropertyNames.VEHICLENUMBER;
					ht[PERSONNEL_ID] = _VEHICLEANDDRIVER.PropertyNames.PERSONNEL_ID;
					ht[DISPLAYNAME] = _VEHICLEANDDRIVER.PropertyNames.DISPLAYNAME;
					ht[TIRESIZE] = _VEHICLEANDDRIVER.PropertyNames.TIRESIZE;
					ht[VEHICLETYPE] = _VEHICLEANDDRIVER.PropertyNames.VEHICLETYPE;
					ht[DEPARTMENT] = _VEHICLEANDDRIVER.PropertyNames.DEPARTMENT;
					ht[STATUS] = _VEHICLEANDDRIVER.PropertyNames.STATUS;

				}
				// The cast is safe for every stored value, because all of them are strings. An
				// unknown key gives null, which casts to a null string.
				return (string)ht[columnName];
			}

			/// <summary>
			/// Static cache read by ToPropertyName. It stays null until the first call.
			/// </summary>
			static private System.Collections.Hashtable ht = null;
		}
		#endregion

		#region PropertyNames

		/// <summary>
		/// Property names as seen by callers. Here each one is spelled the same as its column, but
		/// code should translate through ToColumnName instead of assuming that.
		/// </summary>
		public class PropertyNames
		{ 
            public const string VEHICLEID = "VEHICLEID";
            public const string MODEL = "MODEL";
            public const string VIN = "VIN";
            public const string MAKE = "MAKE";
            public const string EXTERIORCOLOR = "EXTERIORCOLOR";
            public const string LICENSENUMBER = "LICENSENUMBER";
            public const string MODELYEAR = "MODELYEAR";
            public const string PICTUREFILEPATH = "PICTUREFILEPATH";
            public const string ODOMETERREADING = "ODOMETERREADING";
            public const string ODOMETERUNIT = "ODOMETERUNIT";
            public const string PICTURE = "PICTURE";
            public const string LICENSERENEWAL = "LICENSERENEWAL";
            public const string INSURANCECOMPANY = "INSURANCECOMPANY";
            public const string INSURANCEACCOUNT = "INSURANCEACCOUNT";
            public const string INSURANCEPREMIUM = "INSURANCEPREMIUM";
            public const string INSURANCEDUEDATE = "INSURANCEDUEDATE";
            public const string ENGINE = "ENGINE";
            public const string TRANSMISSION = "TRANSMISSION";
            public const string NOTES = "NOTES";
            public const string VEHICLENUMBER = "VEHICLENUMBER";
            public const string PERSONNEL_ID = "PERSONNEL_ID";
            public const string DISPLAYNAME = "DISPLAYNAME";
            public const string TIRESIZE = "TIRESIZE";
            public const string VEHICLETYPE = "VEHICLETYPE";
            public const string DEPARTMENT = "DEPARTMENT";
            public const string STATUS = "STATUS";

			/// <summary>
			/// The reverse of ColumnNames.ToPropertyName, mapping a property name to its column
			/// name. ToColumnName("STATUS") returns "STATUS". An unlisted name such as "s_STATUS"
			/// returns null, because string property names are not keys in this table.
			/// </summary>
			static public string ToColumnName(string propertyName)
			{
				// Builds its own separate Hashtable on first call. It does not share the one in
				// ColumnNames, so each direction is filled independently.
				if(ht == null)
				{
					ht = new System.Collections.Hashtable();
					
					// Keys are PropertyNames constants and values are ColumnNames constants, the
					// mirror image of the ColumnNames table.
					ht[VEHICLEID] = _VEHICLEANDDRIVER.ColumnNames.VEHICLEID;
					ht[MODEL] = _VEHICLEANDDRIVER.ColumnNames.MODEL;
					ht[VIN] = _VEHICLEANDDRIVER.ColumnNames.VIN;
					ht[MAKE] = _VEHICLEANDDRIVER.ColumnNames.MAKE;
					ht[EXTERIORCOLOR] = _VEHICLEANDDRIVER.ColumnNames.EXTERIORCOLOR;
					ht[LICENSENUMBER] = _VEHICLEANDDRIVER.ColumnNames.LICENSENUMBER;
					ht[MODELYEAR] = _VEHICLEANDDRIVER.ColumnNames.MODELYEAR;
					ht[PICTUREFILEPATH] = _VEHICLEANDDRIVER.ColumnNames.PICTUREFILEPATH;
					ht[ODOMETERREADING] = _VEHICLEANDDRIVER.ColumnNames.ODOMETERREADING;
					ht[ODOMETERUNIT] = _VEHICLEANDDRIVER.ColumnNames.ODOMETERUNIT;
					ht[PICTURE] = _VEHICLEANDDRIVER.ColumnNames.PICTURE;
					ht[LICENSERENEWAL] = _VEHICLEANDDRIVER.ColumnNames.LICENSERENEWAL;
					ht[INSURANCECOMPANY] = _VEHICLEANDDRIVER.ColumnNames.INSURANCECOMPANY;
					ht[INSURANCEACCOUNT] = _VEHICLEANDDRIVER.ColumnNames.INSURANCEACCOUNT;
					ht[INSURANCEPREMIUM] = _VEHICLEANDDRIVER.ColumnNames.INSURANCEPREMIUM;
					ht[INSURANCEDUEDATE] = _VEHICLEANDDRIVER.ColumnNames.INSURANCEDUEDATE;
					ht[ENGINE] = _VEHICLEANDDRIVER.ColumnNames.ENGINE;
					ht[TRANSMISSION] = _VEHICLEANDDRIVER.ColumnNames.TRANSMISSION;
					ht[NOTES] = _VEHICLEANDDRIVER.ColumnNames.NOTES;
					ht[VEHICLENUMBER] = _VEHICLEANDDRIVER.ColumnNames.VEHICLENUMBER;
					ht[PERSONNEL_ID] = _VEHICLEANDDRIVER.ColumnNames.PERSONNEL_ID;
					ht[DISPLAYNAME] = _VEHICLEANDDRIVER.ColumnNames.DISPLAYNAME;
					ht[TIRESIZE] = _VEHICLEANDDRIVER.ColumnNames.TIRESIZE;
					ht[VEHICLETYPE] = _VEHICLEANDDRIVER.ColumnNames.VEHICLETYPE;
					ht[DEPARTMENT] = _VEHICLEANDDRIVER.ColumnNames.DEPARTMENT;
					ht[STATUS] = _VEHICLEANDDRIVER.ColumnNames.STATUS;

				}
				// Returns null for any name that is not present, with case-sensitive matching.
				return (string)ht[propertyName];
			}

			/// <summary>
			/// Separate static cache for this direction, filled by the first ToColumnName call.
			/// </summary>
			static private System.Collections.Hashtable ht = null;
		}
		#endregion
		
		#region StringPropertyNames

		/// <summary>
		/// Names of the s_-prefixed string properties, formed as "s_" plus the column name, for
		/// callers that bind or look up by name.
		/// </summary>
		public class StringPropertyNames
		{ 
            /// <summary>
            /// For example, StringPropertyNames.VEHICLEID is "s_VEHICLEID", which names the
            /// s_VEHICLEID property below.
            /// </summary>
            public const string VEHICLEID = "s_VEHICLEID";
            public const string MODEL = "s_MODEL";
            public const string VIN = "s_VIN";
            public const string MAKE = "s_MAKE";
            public const string EXTERIORCOLOR = "s_EXTERIORCOLOR";
            public const string LICENSENUMBER = "s_LICENSENUMBER";
            public const string MODELYEAR = "s_MODELYEAR";
            public const string PICTUREFILEPATH = "s_PICTUREFILEPATH";
            public const string ODOMETERREADING = "s_ODOMETERREADING";
            public const string ODOMETERUNIT = "s_ODOMETERUNIT";
            public const string PICTURE = "s_PICTURE";
            public const string LICENSERENEWAL = "s_LICENSERENEWAL";
            public const string INSURANCECOMPANY = "s_INSURANCECOMPANY";
            public const string INSURANCEACCOUNT = "s_INSURANCEACCOUNT";
            public const string INSURANCEPREMIUM = "s_INSURANCEPREMIUM";
            public const string INSURANCEDUEDATE = "s_INSURANCEDUEDATE";
            public const string ENGINE = "s_ENGINE";
            public const string TRANSMISSION = "s_TRANSMISSION";
            public const string NOTES = "s_NOTES";
            public const string VEHICLENUMBER = "s_VEHICLENUMBER";
            public const string PERSONNEL_ID = "s_PERSONNEL_ID";
            public const string DISPLAYNAME = "s_DISPLAYNAME";
            public const string TIRESIZE = "s_TIRESIZE";
            public const string VEHICLETYPE = "s_VEHICLETYPE";
            public const string DEPARTMENT = "s_DEPARTMENT";
            public const string STATUS = "s_STATUS";
		}
		#endregion
		
		#region Properties
		/// <summary>
		/// Typed accessor: the getter reads through Getint and the setter writes through Setint,
		/// both keyed by the column constant. How a database null is surfaced is left to the base
		/// Getint. The s_VEHICLEID property is the one that checks IsColumnNull explicitly.
		/// </summary>
		public virtual int VEHICLEID
		{
			get { return base.Getint(ColumnNames.VEHICLEID); }
			set { base.Setint(ColumnNames.VEHICLEID, value); }
		}
		
		/// <summary>
		/// String columns go through Getstring and Setstring with the same column key. The
		/// parameter length in Parameters is not enforced at this level.
		/// </summary>
		public virtual string MODEL
		{
			get { return base.Getstring(ColumnNames.MODEL); }
			set { base.Setstring(ColumnNames.MODEL, value); }
		}
		
		public virtual string VIN
		{
			get { return base.Getstring(ColumnNames.VIN); }
			set { base.Setstring(ColumnNames.VIN, value); }
		}
		
		public virtual string MAKE
		{
			get { return base.Getstring(ColumnNames.MAKE); }
			set { base.Setstring(ColumnNames.MAKE, value); }
		}
		
		public virtual string EXTERIORCOLOR
		{
			get { return base.Getstring(ColumnNames.EXTERIORCOLOR); }
			set { base.Setstring(ColumnNames.EXTERIORCOLOR, value); }
		}
		
		public virtual string LICENSENUMBER
		{
			get { return base.Getstring(ColumnNames.LICENSENUMBER); }
			set { base.Setstring(ColumnNames.LICENSENUMBER, value); }
		}
		
		/// <summary>
		/// Integer column, handled like VEHICLEID.
		/// </summary>
		public virtual int MODELYEAR
		{
			get { return base.Getint(ColumnNames.MODELYEAR); }
			set { base.Setint(ColumnNames.MODELYEAR, value); }
		}
		
		public virtual string PICTUREFILEPATH
		{
			get { return base.Getstring(ColumnNames.PICTUREFILEPATH); }
			set { base.Setstring(ColumnNames.PICTUREFILEPATH, value); }
		}
		
		/// <summary>
		/// Read and written as a C# float through Getfloat and Setfloat, matching the Float
		/// parameter type.
		/// </summary>
		public virtual float ODOMETERREADING
		{
			get { return base.Getfloat(ColumnNames.ODOMETERREADING); }
			set { base.Setfloat(ColumnNames.ODOMETERREADING, value); }
		}
		
		public virtual string ODOMETERUNIT
		{
			get { return base.Getstring(ColumnNames.ODOMETERUNIT); }
			set { base.Setstring(ColumnNames.ODOMETERUNIT, value); }
		}
		
		/// <summary>
		/// The picture bytes pass through GetByteArray and SetByteArray as a whole array.
		/// </summary>
		public virtual byte[] PICTURE
		{
			get { return base.GetByteArray(ColumnNames.PICTURE); }
			set { base.SetByteArray(ColumnNames.PICTURE, value); }
		}
		
		/// <summary>
		/// Date column surfaced as System.DateTime through GetDateTime and SetDateTime.
		/// </summary>
		public virtual System.DateTime LICENSERENEWAL
		{
			get { return base.GetDateTime(ColumnNames.LICENSERENEWAL); }
			set { base.SetDateTime(ColumnNames.LICENSERENEWAL, value); }
		}
		
		public virtual string INSURANCECOMPANY
		{
			get { return base.Getstring(ColumnNames.INSURANCECOMPANY); }
			set { base.Setstring(ColumnNames.INSURANCECOMPANY, value); }
		}
		
		public virtual string INSURANCEACCOUNT
		{
			get { return base.Getstring(ColumnNames.INSURANCEACCOUNT); }
			set { base.Setstring(ColumnNames.INSURANCEACCOUNT, value); }
		}
		
		/// <summary>
		/// Float column, handled the same way as ODOMETERREADING.
		/// </summary>
		public virtual float INSURANCEPREMIUM
		{
			get { return base.Getfloat(ColumnNames.INSURANCEPREMIUM); }
			set { base.Setfloat(ColumnNames.INSURANCEPREMIUM, value); }
		}
		
		public virtual System.DateTime INSURANCEDUEDATE
		{
			get { return base.GetDateTime(ColumnNames.INSURANCEDUEDATE); }
			set { base.SetDateTime(ColumnNames.INSURANCEDUEDATE, value); }
		}
		
		public virtual string ENGINE
		{
			get { return base.Getstring(ColumnNames.ENGINE); }
			set { base.Setstring(ColumnNames.ENGINE, value); }
		}
		
		public virtual string TRANSMISSION
		{
			get { return base.Getstring(ColumnNames.TRANSMISSION); }
			set { base.Setstring(ColumnNames.TRANSMISSION, value); }
		}
		
		public virtual string NOTES
		{
			get { return base.Getstring(ColumnNames.NOTES); }
			set { base.Setstring(ColumnNames.NOTES, value); }
		}
		
		public virtual string VEHICLENUMBER
		{
			get { return base.Getstring(ColumnNames.VEHICLENUMBER); }
			set { base.Setstring(ColumnNames.VEHICLENUMBER, value); }
		}
		
		/// <summary>
		/// Integer column whose value also feeds the PERSONNEL_ID where parameter.
		/// </summary>
		public virtual int PERSONNEL_ID
		{
			get { return base.Getint(ColumnNames.PERSONNEL_ID); }
			set { base.Setint(ColumnNames.PERSONNEL_ID, value); }
		}
		
		public virtual string DISPLAYNAME
		{
			get { return base.Getstring(ColumnNames.DISPLAYNAME); }
			set { base.Setstring(ColumnNames.DISPLAYNAME, value); }
		}
		
		public virtual string TIRESIZE
		{
			get { return base.Getstring(ColumnNames.TIRESIZE); }
			set { base.Setstring(ColumnNames.TIRESIZE, value); }
		}
		
		public virtual string VEHICLETYPE
		{
			get { return base.Getstring(ColumnNames.VEHICLETYPE); }
			set { base.Setstring(ColumnNames.VEHICLETYPE, value); }
		}
		
		public virtual string DEPARTMENT
		{
			get { return base.Getstring(ColumnNames.DEPARTMENT); }
			set { base.Setstring(ColumnNames.DEPARTMENT, value); }
		}
		
		/// <summary>
		/// The column is fixed-length Char, but it is handled like any other string here. Any
		/// padding in stored values is whatever the base Getstring returns.
		/// </summary>
		public virtual string STATUS
		{
			get { return base.Getstring(ColumnNames.STATUS); }
			set { base.Setstring(ColumnNames.STATUS, value); }
		}
		
		#endregion

		#region String Properties

        /// <summary>
        /// Text view of the column for UI binding. A database null reads as string.Empty, and any
        /// other value is formatted by GetintAsString.
        /// </summary>
        public virtual string s_VEHICLEID
        {
            get
            {
                // IsColumnNull is checked first, so the formatting helper is reached only when the
                // column has a value.
                return IsColumnNull(ColumnNames.VEHICLEID) ? string.Empty : GetintAsString(ColumnNames.VEHICLEID);
            }
            set
            {
				// Assigning exactly string.Empty writes a database null rather than a value. A
				// null string is not equal to string.Empty, so it takes the else branch and is
				// passed to SetintAsString.
				if(string.Empty == value)
					SetColumnNull(ColumnNames.VEHICLEID);
				else
					this.VEHICLEID = SetintAsString(ColumnNames.VEHICLEID, value);
            }
        }
		
        /// <summary>
        /// Same pattern for a text column. Reading and writing "" stands for a database null, so an
        /// empty but non-null MODEL string cannot be stored through s_MODEL.
        /// </summary>
        public virtual string s_MODEL
        {
            get
            {
                return IsColumnNull(ColumnNames.MODEL) ? string.Empty : GetstringAsString(ColumnNames.MODEL);
            }
            set
            {
				// The typed property is assigned from the return value of SetstringAsString, so
				// the final write goes through the MODEL setter and any override of it.
				if(string.Empty == value)
					SetColumnNull(ColumnNames.MODEL);
				else
					this.MODEL = SetstringAsString(ColumnNames.MODEL, value);
            }
        }
		
        public virtual string s_VIN
        {
            get
            {
                return IsColumnNull(ColumnNames.VIN) ? string.Empty : GetstringAsString(ColumnNames.VIN);
            }
            set
            {
				if(string.Empty == value)
					SetColumnNull(ColumnNames.VIN);
				else
					this.VIN = SetstringAsString(ColumnNames.VIN, value);
            }
        }
		
        public virtual string s_MAKE
        {
            get
            {
                return IsColumnNull(ColumnNames.MAKE) ? string.Empty : GetstringAsString(ColumnNames.MAKE);
            }
            set
            {
				if(string.Empty == value)
					SetColumnNull(ColumnNames.MAKE);
				else
					this.MAKE = SetstringAsString(ColumnNames.MAKE, value);
            }
        }
		
        public virtual string s_EXTERIORCOLOR
        {
            get
            {
                return IsColumnNull(ColumnNames.EXTERIORCOLOR) ? string.Empty : GetstringAsString(ColumnNames.EXTERIORCOLOR);
            }
            set
            {
				if(string.Empty == value)
					SetColumnNull(ColumnNames.EXTERIORCOLOR);
				else
					this.EXTERIORCOLOR = SetstringAsString(ColumnNames.EXTERIORCOLOR, value);
            }
        }
		
        public virtual string s_LICENSENUMBER
        {
            get
            {
                return IsColumnNull(ColumnNames.LICENSENUMBER) ? string.Empty : GetstringAsString(ColumnNames.LICENSENUMBER);
            }
            set
            {
				if(string.Empty == value)
					SetColumnNull(ColumnNames.LICENSENUMBER);
				else
					this.LICENSENUMBER = SetstringAsString(ColumnNames.LICENSENUMBER, value);
            }
        }
		
        /// <summary>
        /// Integer column with the same null-as-empty rule as s_VEHICLEID.
        /// </summary>
        public virtual string s_MODELYEAR
        {
            get
            {
                return IsColumnNull(ColumnNames.MODELYEAR) ? string.Empty : GetintAsString(ColumnNames.MODELYEAR);
            }
            set
            {
				if(string.Empty == value)
					SetColumnNull(ColumnNames.MODELYEAR);
				else
					this.MODELYEAR = SetintAsString(ColumnNames.MODELYEAR, value);
            }
        }
		
        public virtual string s_PICTUREFILEPATH
        {
            get
            {
                return IsColumnNull(ColumnNames.PICTUREFILEPATH) ? string.Empty : GetstringAsString(ColumnNames.PICTUREFILEPATH);
            }
            set
            {
				if(string.Empty == value)
					SetColumnNull(ColumnNames.PICTUREFILEPATH);
				else
					this.PICTUREFILEPATH = SetstringAsString(ColumnNames.PICTUREFILEPATH, value);
            }
        }
		
        /// <summary>
        /// Float formatting and parsing are done by GetfloatAsString and SetfloatAsString. The
        /// setter passes on whatever float those return to the ODOMETERREADING property.
        /// </summary>
        public virtual string s_ODOMETERREADING
        {
            get
            {
                return IsColumnNull(ColumnNames.ODOMETERREADING) ? string.Empty : GetfloatAsString(ColumnNames.ODOMETERREADING);
            }
            set
            {
				if(string.Empty == value)
					SetColumnNull(ColumnNames.ODOMETERREADING);
				else
					this.ODOMETERREADING = SetfloatAsString(ColumnNames.ODOMETERREADING, value);
            }
        }
		
        public virtual string s_ODOMETERUNIT
        {
            get
            {
                return IsColumnNull(ColumnNames.ODOMETERUNIT) ? string.Empty : GetstringAsString(ColumnNames.ODOMETERUNIT);
            }
            set
            {
				if(string.Empty == value)
					SetColumnNull(ColumnNames.ODOMETERUNIT);
				else
					this.ODOMETERUNIT = SetstringAsString(ColumnNames.ODOMETERUNIT, value);
            }
        }
		
        /// <summary>
        /// Date column: the getter formats through GetDateTimeAsString and the setter parses
        /// through SetDateTimeAsString before the DateTime property is assigned.
        /// </summary>
        public virtual string s_LICENSERENEWAL
        {
            get
            {
                return IsColumnNull(ColumnNames.LICENSERENEWAL) ? string.Empty : GetDateTimeAsString(ColumnNames.LICENSERENEWAL);
            }
            set
            {
				if(string.Empty == value)
					SetColumnNull(ColumnNames.LICENSERENEWAL);
				else
					this.LICENSERENEWAL = SetDateTimeAsString(ColumnNames.LICENSERENEWAL, value);
            }
        }
		
        public virtual string s_INSURANCECOMPANY
        {
            get
            {
                return IsColumnNull(ColumnNames.INSURANCECOMPANY) ? string.Empty : GetstringAsString(ColumnNames.INSURANCECOMPANY);
            }
            set
            {
				if(string.Empty == value)
					SetColumnNull(ColumnNames.INSURANCECOMPANY);
				else
					this.INSURANCECOMPANY = SetstringAsString(ColumnNames.INSURANCECOMPANY, value);
            }
        }
		
        public virtual string s_INSURANCEACCOUNT
        {
            get
            {
                return IsColumnNull(ColumnNames.INSURANCEACCOUNT) ? string.Empty : GetstringAsString(ColumnNames.INSURANCEACCOUNT);
            }
            set
            {
				if(string.Empty == value)
					SetColumnNull(ColumnNames.INSURANCEACCOUNT);
				else
					this.INSURANCEACCOUNT = SetstringAsString(ColumnNames.INSURANCEACCOUNT, value);
            }
        }
		
        /// <summary>
        /// Float column with the same shape as s_ODOMETERREADING.
        /// </summary>
        public virtual string s_INSURANCEPREMIUM
        {
            get
            {
                return IsColumnNull(ColumnNames.INSURANCEPREMIUM) ? string.Empty : GetfloatAsString(ColumnNames.INSURANCEPREMIUM);
            }
            set
            {
				if(string.Empty == value)
					SetColumnNull(ColumnNames.INSURANCEPREMIUM);
				else
					this.INSURANCEPREMIUM = SetfloatAsString(ColumnNames.INSURANCEPREMIUM, value);
            }
        }
		
        /// <summary>
        /// Second date column, with the same shape as s_LICENSERENEWAL.
        /// </summary>
        public virtual string s_INSURANCEDUEDATE
        {
            get
            {
                return IsColumnNull(ColumnNames.INSURANCEDUEDATE) ? string.Empty : GetDateTimeAsString(ColumnNames.INSURANCEDUEDATE);
            }
            set
            {
				if(string.Empty == value)
					SetColumnNull(ColumnNames.INSURANCEDUEDATE);
				else
					this.INSURANCEDUEDATE = SetDateTimeAsString(ColumnNames.INSURANCEDUEDATE, value);
            }
        }
		
        public virtual string s_ENGINE
        {
            get
            {
                return IsColumnNull(ColumnNames.ENGINE) ? string.Empty : GetstringAsString(ColumnNames.ENGINE);
            }
            set
            {
				if(string.Empty == value)
					SetColumnNull(ColumnNames.ENGINE);
				else
					this.ENGINE = SetstringAsString(ColumnNames.ENGINE, value);
            }
        }
		
        public virtual string s_TRANSMISSION
        {
            get
            {
                return IsColumnNull(ColumnNames.TRANSMISSION) ? string.Empty : GetstringAsString(ColumnNames.TRANSMISSION);
            }
            set
            {
				if(string.Empty == value)
					SetColumnNull(ColumnNames.TRANSMISSION);
				else
					this.TRANSMISSION = SetstringAsString(ColumnNames.TRANSMISSION, value);
            }
        }
		
        /// <summary>
        /// Text column. Reads return "" for a database null.
        /// </summary>
        public virtual string s_NOTES
        {
            get
            {
                return IsColumnNull(ColumnNames.NOTES) ? string.Empty : GetstringAsString(ColumnNames.NOTES);
            }
            set
            {
				if(string.Empty == value)
					SetColumnNull(ColumnNames.NOTES);
				else
					this.NOTES = SetstringAsString(ColumnNames.NOTES, value);
            }
        }
		
        public virtual string s_VEHICLENUMBER
        {
            get
            {
                return IsColumnNull(ColumnNames.VEHICLENUMBER) ? string.Empty : GetstringAsString(ColumnNames.VEHICLENUMBER);
            }
            set
            {
				if(string.Empty == value)
					SetColumnNull(ColumnNames.VEHICLENUMBER);
				else
					this.VEHICLENUMBER = SetstringAsString(ColumnNames.VEHICLENUMBER, value);
            }
        }
		
        /// <summary>
        /// Integer column, with the same "" to null rule as the other integer string properties.
        /// </summary>
        public virtual string s_PERSONNEL_ID
        {
            get
            {
                return IsColumnNull(ColumnNames.PERSONNEL_ID) ? string.Empty : GetintAsString(ColumnNames.PERSONNEL_ID);
            }
            set
            {
				if(string.Empty == value)
					SetColumnNull(ColumnNames.PERSONNEL_ID);
				else
					this.PERSONNEL_ID = SetintAsString(ColumnNames.PERSONNEL_ID, value);
            }
        }
		
        public virtual string s_DISPLAYNAME
        {
            get
            {
                return IsColumnNull(ColumnNames.DISPLAYNAME) ? string.Empty : GetstringAsString(ColumnNames.DISPLAYNAME);
            }
            set
            {
				if(string.Empty == value)
					SetColumnNull(ColumnNames.DISPLAYNAME);
				else
					this.DISPLAYNAME = SetstringAsString(ColumnNames.DISPLAYNAME, value);
            }
        }
		
        public virtual string s_TIRESIZE
        {
            get
            {
                return IsColumnNull(ColumnNames.TIRESIZE) ? string.Empty : GetstringAsString(ColumnNames.TIRESIZE);
            }
            set
            {
				if(string.Empty == value)
					SetColumnNull(ColumnNames.TIRESIZE);
				else
					this.TIRESIZE = SetstringAsString(ColumnNames.TIRESIZE, value);
            }
        }
		
        public virtual string s_VEHICLETYPE
        {
            get
            {
                return IsColumnNull(ColumnNames.VEHICLETYPE) ? string.Empty : GetstringAsString(ColumnNames.VEHICLETYPE);
            }
            set
            {
				if(string.Empty == value)
					SetColumnNull(ColumnNames.VEHICLETYPE);
				else
					this.VEHICLETYPE = SetstringAsString(ColumnNames.VEHICLETYPE, value);
            }
        }
		
        public virtual string s_DEPARTMENT
        {
            get
            {
                return IsColumnNull(ColumnNames.DEPARTMENT) ? string.Empty : GetstringAsString(ColumnNames.DEPARTMENT);
            }
            set
            {
				if(string.Empty == value)
					SetColumnNull(ColumnNames.DEPARTMENT);
				else
					this.DEPARTMENT = SetstringAsString(ColumnNames.DEPARTMENT, value);
            }
        }
		
        /// <summary>
        /// Last string property. Like the others, it treats "" and a database null as the same
        /// thing.
        /// </summary>
        public virtual string s_STATUS
        {
            get
            {
                return IsColumnNull(ColumnNames.STATUS) ? string.Empty : GetstringAsString(ColumnNames.STATUS);
            }
            set
            {
				if(string.Empty == value)
					SetColumnNull(ColumnNames.STATUS);
				else
					this.STATUS = SetstringAsString(ColumnNames.STATUS, value);
            }
        }
		
		#endregion

		#region Where Clause
		/// <summary>
		/// Builds filter conditions on the owning entity's Query. Every condition goes through a
		/// TearOff getter, which adds a new WhereParameter to the Query. The column-named
		/// properties on this class cache one parameter per column, so repeated access reuses it
		/// instead of adding duplicates.
		/// </summary>
		public class WhereClause
		{
			/// <summary>
			/// The entity is kept so that every TearOff getter and WhereClauseReset act on that
			/// entity's Query.
			/// </summary>
			public WhereClause(BusinessEntity entity)
			{
				this._entity = entity;
			}
			
			/// <summary>
			/// Lazily creates a single TearOffWhereParameter tied to this clause and returns the
			/// same instance on each later access.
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
			/// Non-caching factory: every property get creates a WhereParameter, adds it to the
			/// Query and returns it. Reading TearOff.VIN twice therefore adds two separate VIN
			/// conditions, which is how to put two conditions on one column.
			/// </summary>
			public class TearOffWhereParameter
			{
				public TearOffWhereParameter(WhereClause clause)
				{
					this._clause = clause;
				}
				
			
				/// <summary>
				/// Pairs the VEHICLEID column name with a freshly built integer FbParameter from
				/// Parameters.
				/// </summary>
				public WhereParameter VEHICLEID
				{
					get
					{
						// The parameter is built per access from the Parameters factory, so each
						// condition has its own FbParameter.
						WhereParameter where = new WhereParameter(_VEHICLEANDDRIVER.ColumnNames.VEHICLEID, _VEHICLEANDDRIVER.Parameters.VEHICLEID);
						// The add happens inside the getter, so even a read whose result is thrown
						// away leaves a condition on the Query.
						this._clause._entity.Query.AddWhereParameter(where);
						// The caller receives the same object that was just added, so values set
						// on it afterwards affect the registered condition.
						return where;
					}
				}
			
				public WhereParameter MODEL
				{
					get
					{
						WhereParameter where = new WhereParameter(_VEHICLEANDDRIVER.ColumnNames.MODEL, _VEHICLEANDDRIVER.Parameters.MODEL);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
			
				public WhereParameter VIN
				{
					get
					{
						WhereParameter where = new WhereParameter(_VEHICLEANDDRIVER.ColumnNames.VIN, _VEHICLEANDDRIVER.Parameters.VIN);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
			
				public WhereParameter MAKE
				{
					get
					{
						WhereParameter where = new WhereParameter(_VEHICLEANDDRIVER.ColumnNames.MAKE, _VEHICLEANDDRIVER.Parameters.MAKE);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
			
				public WhereParameter EXTERIORCOLOR
				{
					get
					{
						WhereParameter where = new WhereParameter(_VEHICLEANDDRIVER.ColumnNames.EXTERIORCOLOR, _VEHICLEANDDRIVER.Parameters.EXTERIORCOLOR);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
			
				public WhereParameter LICENSENUMBER
				{
					get
					{
						WhereParameter where = new WhereParameter(_VEHICLEANDDRIVER.ColumnNames.LICENSENUMBER, _VEHICLEANDDRIVER.Parameters.LICENSENUMBER);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
			
				public WhereParameter MODELYEAR
				{
					get
					{
						WhereParameter where = new WhereParameter(_VEHICLEANDDRIVER.ColumnNames.MODELYEAR, _VEHICLEANDDRIVER.Parameters.MODELYEAR);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
			
				public WhereParameter PICTUREFILEPATH
				{
					get
					{
						WhereParameter where = new WhereParameter(_VEHICLEANDDRIVER.ColumnNames.PICTUREFILEPATH, _VEHICLEANDDRIVER.Parameters.PICTUREFILEPATH);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
			
				public WhereParameter ODOMETERREADING
				{
					get
					{
						WhereParameter where = new WhereParameter(_VEHICLEANDDRIVER.ColumnNames.ODOMETERREADING, _VEHICLEANDDRIVER.Parameters.ODOMETERREADING);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
			
				public WhereParameter ODOMETERUNIT
				{
					get
					{
						WhereParameter where = new WhereParameter(_VEHICLEANDDRIVER.ColumnNames.ODOMETERUNIT, _VEHICLEANDDRIVER.Parameters.ODOMETERUNIT);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
			
				/// <summary>
				/// Wraps the Binary PICTURE parameter like any other column. Nothing here stops it
				/// from being used as a condition.
				/// </summary>
				public WhereParameter PICTURE
				{
					get
					{
						WhereParameter where = new WhereParameter(_VEHICLEANDDRIVER.ColumnNames.PICTURE, _VEHICLEANDDRIVER.Parameters.PICTURE);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
			
				public WhereParameter LICENSERENEWAL
				{
					get
					{
						WhereParameter where = new WhereParameter(_VEHICLEANDDRIVER.ColumnNames.LICENSERENEWAL, _VEHICLEANDDRIVER.Parameters.LICENSERENEWAL);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
			
				public WhereParameter INSURANCECOMPANY
				{
					get
					{
						WhereParameter where = new WhereParameter(_VEHICLEANDDRIVER.ColumnNames.INSURANCECOMPANY, _VEHICLEANDDRIVER.Parameters.INSURANCECOMPANY);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
			
				public WhereParameter INSURANCEACCOUNT
				{
					get
					{
						WhereParameter where = new WhereParameter(_VEHICLEANDDRIVER.ColumnNames.INSURANCEACCOUNT, _VEHICLEANDDRIVER.Parameters.INSURANCEACCOUNT);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
			
				public WhereParameter INSURANCEPREMIUM
				{
					get
					{
						WhereParameter where = new WhereParameter(_VEHICLEANDDRIVER.ColumnNames.INSURANCEPREMIUM, _VEHICLEANDDRIVER.Parameters.INSURANCEPREMIUM);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
			
				public WhereParameter INSURANCEDUEDATE
				{
					get
					{
						WhereParameter where = new WhereParameter(_VEHICLEANDDRIVER.ColumnNames.INSURANCEDUEDATE, _VEHICLEANDDRIVER.Parameters.INSURANCEDUEDATE);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
			
				public WhereParameter ENGINE
				{
					get
					{
						WhereParameter where = new WhereParameter(_VEHICLEANDDRIVER.ColumnNames.ENGINE, _VEHICLEANDDRIVER.Parameters.ENGINE);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
			
				public WhereParameter TRANSMISSION
				{
					get
					{
						WhereParameter where = new WhereParameter(_VEHICLEANDDRIVER.ColumnNames.TRANSMISSION, _VEHICLEANDDRIVER.Parameters.TRANSMISSION);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
			
				public WhereParameter NOTES
				{
					get
					{
						WhereParameter where = new WhereParameter(_VEHICLEANDDRIVER.ColumnNames.NOTES, _VEHICLEANDDRIVER.Parameters.NOTES);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
			
				public WhereParameter VEHICLENUMBER
				{
					get
					{
						WhereParameter where = new WhereParameter(_VEHICLEANDDRIVER.ColumnNames.VEHICLENUMBER, _VEHICLEANDDRIVER.Parameters.VEHICLENUMBER);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
			
				public WhereParameter PERSONNEL_ID
				{
					get
					{
						WhereParameter where = new WhereParameter(_VEHICLEANDDRIVER.ColumnNames.PERSONNEL_ID, _VEHICLEANDDRIVER.Parameters.PERSONNEL_ID);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
			
				public WhereParameter DISPLAYNAME
				{
					get
					{
						WhereParameter where = new WhereParameter(_VEHICLEANDDRIVER.ColumnNames.DISPLAYNAME, _VEHICLEANDDRIVER.Parameters.DISPLAYNAME);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
			
				public WhereParameter TIRESIZE
				{
					get
					{
						WhereParameter where = new WhereParameter(_VEHICLEANDDRIVER.ColumnNames.TIRESIZE, _VEHICLEANDDRIVER.Parameters.TIRESIZE);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
			
				public WhereParameter VEHICLETYPE
				{
					get
					{
						WhereParameter where = new WhereParameter(_VEHICLEANDDRIVER.ColumnNames.VEHICLETYPE, _VEHICLEANDDRIVER.Parameters.VEHICLETYPE);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
			
				public WhereParameter DEPARTMENT
				{
					get
					{
						WhereParameter where = new WhereParameter(_VEHICLEANDDRIVER.ColumnNames.DEPARTMENT, _VEHICLEANDDRIVER.Parameters.DEPARTMENT);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
			
				/// <summary>
				/// The STATUS condition carries the Char 8 parameter from Parameters.STATUS.
				/// </summary>
				public WhereParameter STATUS
				{
					get
					{
						WhereParameter where = new WhereParameter(_VEHICLEANDDRIVER.ColumnNames.STATUS, _VEHICLEANDDRIVER.Parameters.STATUS);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
			
				/// <summary>
				/// Back reference used to reach the clause's private _entity field, which a nested
				/// class can access.
				/// </summary>
				private WhereClause _clause;
			}
			#endregion
		
			/// <summary>
			/// Caching accessor. The first read calls TearOff.VEHICLEID, which adds one condition,
			/// and stores it. Later reads return that stored condition without adding another.
			/// Reading Where.VEHICLEID three times therefore leaves exactly one VEHICLEID condition
			/// on the Query.
			/// </summary>
			public WhereParameter VEHICLEID
			{
				get
				{
					// A null cache means no VEHICLEID condition has been created since
					// construction or the last WhereClauseReset.
					if(_VEHICLEID_W == null)
					{
						// Creating through TearOff is what registers the parameter with the Query.
						// The cache field only remembers it.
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
		
			public WhereParameter EXTERIORCOLOR
			{
				get
				{
					if(_EXTERIORCOLOR_W == null)
					{
						_EXTERIORCOLOR_W = TearOff.EXTERIORCOLOR;
					}

					return _EXTERIORCOLOR_W;
				}
			}
		
			public WhereParameter LICENSENUMBER
			{
				get
				{
					if(_LICENSENUMBER_W == null)
					{
						_LICENSENUMBER_W = TearOff.LICENSENUMBER;
					}

					return _LICENSENUMBER_W;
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
		
			public WhereParameter PICTUREFILEPATH
			{
				get
				{
					if(_PICTUREFILEPATH_W == null)
					{
						_PICTUREFILEPATH_W = TearOff.PICTUREFILEPATH;
					}

					return _PICTUREFILEPATH_W;
				}
			}
		
			public WhereParameter ODOMETERREADING
			{
				get
				{
					if(_ODOMETERREADING_W == null)
					{
						_ODOMETERREADING_W = TearOff.ODOMETERREADING;
					}

					return _ODOMETERREADING_W;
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
		
			/// <summary>
			/// Same caching pattern for the binary PICTURE column.
			/// </summary>
			public WhereParameter PICTURE
			{
				get
				{
					if(_PICTURE_W == null)
					{
						_PICTURE_W = TearOff.PICTURE;
					}

					return _PICTURE_W;
				}
			}
		
			public WhereParameter LICENSERENEWAL
			{
				get
				{
					if(_LICENSERENEWAL_W == null)
					{
						_LICENSERENEWAL_W = TearOff.LICENSERENEWAL;
					}

					return _LICENSERENEWAL_W;
				}
			}
		
			public WhereParameter INSURANCECOMPANY
			{
				get
				{
					if(_INSURANCECOMPANY_W == null)
					{
						_INSURANCECOMPANY_W = TearOff.INSURANCECOMPANY;
					}

					return _INSURANCECOMPANY_W;
				}
			}
		
			public WhereParameter INSURANCEACCOUNT
			{
				get
				{
					if(_INSURANCEACCOUNT_W == null)
					{
						_INSURANCEACCOUNT_W = TearOff.INSURANCEACCOUNT;
					}

					return _INSURANCEACCOUNT_W;
				}
			}
		
			public WhereParameter INSURANCEPREMIUM
			{
				get
				{
					if(_INSURANCEPREMIUM_W == null)
					{
						_INSURANCEPREMIUM_W = TearOff.INSURANCEPREMIUM;
					}

					return _INSURANCEPREMIUM_W;
				}
			}
		
			public WhereParameter INSURANCEDUEDATE
			{
				get
				{
					if(_INSURANCEDUEDATE_W == null)
					{
						_INSURANCEDUEDATE_W = TearOff.INSURANCEDUEDATE;
					}

					return _INSURANCEDUEDATE_W;
				}
			}
		
			public WhereParameter ENGINE
			{
				get
				{
					if(_ENGINE_W == null)
					{
						_ENGINE_W = TearOff.ENGINE;
					}

					return _ENGINE_W;
				}
			}
		
			public WhereParameter TRANSMISSION
			{
				get
				{
					if(_TRANSMISSION_W == null)
					{
						_TRANSMISSION_W = TearOff.TRANSMISSION;
					}

					return _TRANSMISSION_W;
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
		
			public WhereParameter PERSONNEL_ID
			{
				get
				{
					if(_PERSONNEL_ID_W == null)
					{
						_PERSONNEL_ID_W = TearOff.PERSONNEL_ID;
					}

					return _PERSONNEL_ID_W;
				}
			}
		
			public WhereParameter DISPLAYNAME
			{
				get
				{
					if(_DISPLAYNAME_W == null)
					{
						_DISPLAYNAME_W = TearOff.DISPLAYNAME;
					}

					return _DISPLAYNAME_W;
				}
			}
		
			public WhereParameter TIRESIZE
			{
				get
				{
					if(_TIRESIZE_W == null)
					{
						_TIRESIZE_W = TearOff.TIRESIZE;
					}

					return _TIRESIZE_W;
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
		
			public WhereParameter DEPARTMENT
			{
				get
				{
					if(_DEPARTMENT_W == null)
					{
						_DEPARTMENT_W = TearOff.DEPARTMENT;
					}

					return _DEPARTMENT_W;
				}
			}
		
			/// <summary>
			/// Last caching accessor. Each of the 26 cached properties follows the same null-check,
			/// create and store steps.
			/// </summary>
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
			/// Clears every cached condition and then flushes the Query's where parameters. Both
			/// halves are needed. Without the flush, the old conditions stay on the Query. Without
			/// nulling the caches, the next cached read would return a parameter that is no longer
			/// registered, and no condition would be added.
			/// </summary>
			public void WhereClauseReset()
			{
				
				// Each cache is cleared by hand. A column added later must also be cleared here,
				// or its stale parameter survives a reset.
				_VEHICLEID_W = null;
				_MODEL_W = null;
				_VIN_W = null;
				_MAKE_W = null;
				_EXTERIORCOLOR_W = null;
				_LICENSENUMBER_W = null;
				_MODELYEAR_W = null;
				_PICTUREFILEPATH_W = null;
				_ODOMETERREADING_W = null;
				_ODOMETERUNIT_W = null;
				_PICTURE_W = null;
				_LICENSERENEWAL_W = null;
				_INSURANCECOMPANY_W = null;
				_INSURANCEACCOUNT_W = null;
				_INSURANCEPREMIUM_W = null;
				_INSURANCEDUEDATE_W = null;
				_ENGINE_W = null;
				_TRANSMISSION_W = null;
				_NOTES_W = null;
				_VEHICLENUMBER_W = null;
				_PERSONNEL_ID_W = null;
				_DISPLAYNAME_W = null;
				_TIRESIZE_W = null;
				_VEHICLETYPE_W = null;
				_DEPARTMENT_W = null;
				_STATUS_W = null;
				// The Query flush runs after the caches are cleared, so the Query and the caches
				// are both empty when the method returns.
				this._entity.Query.FlushWhereParameters();
			}
			
			/// <summary>
			/// One cache slot per column. Each holds the parameter created by the first read of the
			/// matching property.
			/// </summary>
			private WhereParameter _VEHICLEID_W = null;
			private WhereParameter _MODEL_W = null;
			private WhereParameter _VIN_W = null;
			private WhereParameter _MAKE_W = null;
			private WhereParameter _EXTERIORCOLOR_W = null;
			private WhereParameter _LICENSENUMBER_W = null;
			private WhereParameter _MODELYEAR_W = null;
			private WhereParameter _PICTUREFILEPATH_W = null;
			private WhereParameter _ODOMETERREADING_W = null;
			private WhereParameter _ODOMETERUNIT_W = null;
			private WhereParameter _PICTURE_W = null;
			private WhereParameter _LICENSERENEWAL_W = null;
			private WhereParameter _INSURANCECOMPANY_W = null;
			private WhereParameter _INSURANCEACCOUNT_W = null;
			private WhereParameter _INSURANCEPREMIUM_W = null;
			private WhereParameter _INSURANCEDUEDATE_W = null;
			private WhereParameter _ENGINE_W = null;
			private WhereParameter _TRANSMISSION_W = null;
			private WhereParameter _NOTES_W = null;
			private WhereParameter _VEHICLENUMBER_W = null;
			private WhereParameter _PERSONNEL_ID_W = null;
			private WhereParameter _DISPLAYNAME_W = null;
			private WhereParameter _TIRESIZE_W = null;
			private WhereParameter _VEHICLETYPE_W = null;
			private WhereParameter _DEPARTMENT_W = null;
			private WhereParameter _STATUS_W = null;

			/// <summary>
			/// Owner whose Query receives every condition made through this clause.
			/// </summary>
			private BusinessEntity _entity;
			/// <summary>
			/// Lazily created by the TearOff property and kept until the clause itself is dropped.
			/// </summary>
			private TearOffWhereParameter _tearOff;
		}

		/// <summary>
		/// Returns a single WhereClause per entity until FlushData nulls it, so cached conditions
		/// persist across calls in between.
		/// </summary>
		public WhereClause Where
		{
			get
			{
				// Passes this entity, so the conditions go to this entity's own Query.
				if(_whereClause == null)
				{
					_whereClause = new WhereClause(this);
				}

				return _whereClause;
			}
		}

		/// <summary>
		/// Cleared by FlushData, which forces a fresh clause on the next Where access.
		/// </summary>
		private WhereClause _whereClause = null;
		#endregion

		#region Aggregate Clause
		/// <summary>
		/// Counterpart of WhereClause for aggregate parameters. It has the same lazy TearOff,
		/// per-column caches and reset, but calls AddAggregateParameter and
		/// FlushAggregateParameters on the entity's Query.
		/// </summary>
		public class AggregateClause
		{
			/// <summary>
			/// Stores the entity whose Query collects the aggregate parameters.
			/// </summary>
			public AggregateClause(BusinessEntity entity)
			{
				this._entity = entity;
			}
			
			/// <summary>
			/// Lazily created once per clause, like WhereClause.TearOff.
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
			/// Every property get builds a new AggregateParameter and adds it to the Query.
			/// Repeated reads add repeated aggregates.
			/// </summary>
			public class TearOffAggregateParameter
			{
				public TearOffAggregateParameter(AggregateClause clause)
				{
					this._clause = clause;
				}
				
			
				/// <summary>
				/// Uses the same Parameters factory as the where side, so each aggregate gets its
				/// own new FbParameter.
				/// </summary>
				public AggregateParameter VEHICLEID
				{
					get
					{
						AggregateParameter aggregate = new AggregateParameter(_VEHICLEANDDRIVER.ColumnNames.VEHICLEID, _VEHICLEANDDRIVER.Parameters.VEHICLEID);
						// Adding inside the getter means that merely reading the property changes
						// the Query.
						this._clause._entity.Query.AddAggregateParameter(aggregate);
						return aggregate;
					}
				}

				public AggregateParameter MODEL
				{
					get
					{
						AggregateParameter aggregate = new AggregateParameter(_VEHICLEANDDRIVER.ColumnNames.MODEL, _VEHICLEANDDRIVER.Parameters.MODEL);
						this._clause._entity.Query.AddAggregateParameter(aggregate);
						return aggregate;
					}
				}

				public AggregateParameter VIN
				{
					get
					{
						AggregateParameter aggregate = new AggregateParameter(_VEHICLEANDDRIVER.ColumnNames.VIN, _VEHICLEANDDRIVER.Parameters.VIN);
						this._clause._entity.Query.AddAggregateParameter(aggregate);
						return aggregate;
					}
				}

				public AggregateParameter MAKE
				{
					get
					{
						AggregateParameter aggregate = new AggregateParameter(_VEHICLEANDDRIVER.ColumnNames.MAKE, _VEHICLEANDDRIVER.Parameters.MAKE);
						this._clause._entity.Query.AddAggregateParameter(aggregate);
						return aggregate;
					}
				}

				public AggregateParameter EXTERIORCOLOR
				{
					get
					{
						AggregateParameter aggregate = new AggregateParameter(_VEHICLEANDDRIVER.ColumnNames.EXTERIORCOLOR, _VEHICLEANDDRIVER.Parameters.EXTERIORCOLOR);
						this._clause._entity.Query.AddAggregateParameter(aggregate);
						return aggregate;
					}
				}

				public AggregateParameter LICENSENUMBER
				{
					get
					{
						AggregateParameter aggregate = new AggregateParameter(_VEHICLEANDDRIVER.ColumnNames.LICENSENUMBER, _VEHICLEANDDRIVER.Parameters.LICENSENUMBER);
						this._clause._entity.Query.AddAggregateParameter(aggregate);
						return aggregate;
					}
				}

				public AggregateParameter MODELYEAR
				{
					get
					{
						AggregateParameter aggregate = new AggregateParameter(_VEHICLEANDDRIVER.ColumnNames.MODELYEAR, _VEHICLEANDDRIVER.Parameters.MODELYEAR);
						this._clause._entity.Query.AddAggregateParameter(aggregate);
						return aggregate;
					}
				}

				public AggregateParameter PICTUREFILEPATH
				{
					get
					{
						AggregateParameter aggregate = new AggregateParameter(_VEHICLEANDDRIVER.ColumnNames.PICTUREFILEPATH, _VEHICLEANDDRIVER.Parameters.PICTUREFILEPATH);
						this._clause._entity.Query.AddAggregateParameter(aggregate);
						return aggregate;
					}
				}

				public AggregateParameter ODOMETERREADING
				{
					get
					{
						AggregateParameter aggregate = new AggregateParameter(_VEHICLEANDDRIVER.ColumnNames.ODOMETERREADING, _VEHICLEANDDRIVER.Parameters.ODOMETERREADING);
						this._clause._entity.Query.AddAggregateParameter(aggregate);
						return aggregate;
					}
				}

				public AggregateParameter ODOMETERUNIT
				{
					get
					{
						AggregateParameter aggregate = new AggregateParameter(_VEHICLEANDDRIVER.ColumnNames.ODOMETERUNIT, _VEHICLEANDDRIVER.Parameters.ODOMETERUNIT);
						this._clause._entity.Query.AddAggregateParameter(aggregate);
						return aggregate;
					}
				}

				public AggregateParameter PICTURE
				{
					get
					{
						AggregateParameter aggregate = new AggregateParameter(_VEHICLEANDDRIVER.ColumnNames.PICTURE, _VEHICLEANDDRIVER.Parameters.PICTURE);
						this._clause._entity.Query.AddAggregateParameter(aggregate);
						return aggregate;
					}
				}

				public AggregateParameter LICENSERENEWAL
				{
					get
					{
						AggregateParameter aggregate = new AggregateParameter(_VEHICLEANDDRIVER.ColumnNames.LICENSERENEWAL, _VEHICLEANDDRIVER.Parameters.LICENSERENEWAL);
						this._clause._entity.Query.AddAggregateParameter(aggregate);
						return aggregate;
					}
				}

				public AggregateParameter INSURANCECOMPANY
				{
					get
					{
						AggregateParameter aggregate = new AggregateParameter(_VEHICLEANDDRIVER.ColumnNames.INSURANCECOMPANY, _VEHICLEANDDRIVER.Parameters.INSURANCECOMPANY);
						this._clause._entity.Query.AddAggregateParameter(aggregate);
						return aggregate;
					}
				}

				public AggregateParameter INSURANCEACCOUNT
				{
					get
					{
						AggregateParameter aggregate = new AggregateParameter(_VEHICLEANDDRIVER.ColumnNames.INSURANCEACCOUNT, _VEHICLEANDDRIVER.Parameters.INSURANCEACCOUNT);
						this._clause._entity.Query.AddAggregateParameter(aggregate);
						return aggregate;
					}
				}

				public AggregateParameter INSURANCEPREMIUM
				{
					get
					{
						AggregateParameter aggregate = new AggregateParameter(_VEHICLEANDDRIVER.ColumnNames.INSURANCEPREMIUM, _VEHICLEANDDRIVER.Parameters.INSURANCEPREMIUM);
						this._clause._entity.Query.AddAggregateParameter(aggregate);
						return aggregate;
					}
				}

				public AggregateParameter INSURANCEDUEDATE
				{
					get
					{
						AggregateParameter aggregate = new AggregateParameter(_VEHICLEANDDRIVER.ColumnNames.INSURANCEDUEDATE, _VEHICLEANDDRIVER.Parameters.INSURANCEDUEDATE);
						this._clause._entity.Query.AddAggregateParameter(aggregate);
						return aggregate;
					}
				}

				public AggregateParameter ENGINE
				{
					get
					{
						AggregateParameter aggregate = new AggregateParameter(_VEHICLEANDDRIVER.ColumnNames.ENGINE, _VEHICLEANDDRIVER.Parameters.ENGINE);
						this._clause._entity.Query.AddAggregateParameter(aggregate);
						return aggregate;
					}
				}

				public AggregateParameter TRANSMISSION
				{
					get
					{
						AggregateParameter aggregate = new AggregateParameter(_VEHICLEANDDRIVER.ColumnNames.TRANSMISSION, _VEHICLEANDDRIVER.Parameters.TRANSMISSION);
						this._clause._entity.Query.AddAggregateParameter(aggregate);
						return aggregate;
					}
				}

				public AggregateParameter NOTES
				{
					get
					{
						AggregateParameter aggregate = new AggregateParameter(_VEHICLEANDDRIVER.ColumnNames.NOTES, _VEHICLEANDDRIVER.Parameters.NOTES);
						this._clause._entity.Query.AddAggregateParameter(aggregate);
						return aggregate;
					}
				}

				public AggregateParameter VEHICLENUMBER
				{
					get
					{
						AggregateParameter aggregate = new AggregateParameter(_VEHICLEANDDRIVER.ColumnNames.VEHICLENUMBER, _VEHICLEANDDRIVER.Parameters.VEHICLENUMBER);
						this._clause._entity.Query.AddAggregateParameter(aggregate);
						return aggregate;
					}
				}

				public AggregateParameter PERSONNEL_ID
				{
					get
					{
						AggregateParameter aggregate = new AggregateParameter(_VEHICLEANDDRIVER.ColumnNames.PERSONNEL_ID, _VEHICLEANDDRIVER.Parameters.PERSONNEL_ID);
						this._clause._entity.Query.AddAggregateParameter(aggregate);
						return aggregate;
					}
				}

				public AggregateParameter DISPLAYNAME
				{
					get
					{
						AggregateParameter aggregate = new AggregateParameter(_VEHICLEANDDRIVER.ColumnNames.DISPLAYNAME, _VEHICLEANDDRIVER.Parameters.DISPLAYNAME);
						this._clause._entity.Query.AddAggregateParameter(aggregate);
						return aggregate;
					}
				}

				public AggregateParameter TIRESIZE
				{
					get
					{
						AggregateParameter aggregate = new AggregateParameter(_VEHICLEANDDRIVER.ColumnNames.TIRESIZE, _VEHICLEANDDRIVER.Parameters.TIRESIZE);
						this._clause._entity.Query.AddAggregateParameter(aggregate);
						return aggregate;
					}
				}

				public AggregateParameter VEHICLETYPE
				{
					get
					{
						AggregateParameter aggregate = new AggregateParameter(_VEHICLEANDDRIVER.ColumnNames.VEHICLETYPE, _VEHICLEANDDRIVER.Parameters.VEHICLETYPE);
						this._clause._entity.Query.AddAggregateParameter(aggregate);
						return aggregate;
					}
				}

				public AggregateParameter DEPARTMENT
				{
					get
					{
						AggregateParameter aggregate = new AggregateParameter(_VEHICLEANDDRIVER.ColumnNames.DEPARTMENT, _VEHICLEANDDRIVER.Parameters.DEPARTMENT);
						this._clause._entity.Query.AddAggregateParameter(aggregate);
						return aggregate;
					}
				}

				public AggregateParameter STATUS
				{
					get
					{
						AggregateParameter aggregate = new AggregateParameter(_VEHICLEANDDRIVER.ColumnNames.STATUS, _VEHICLEANDDRIVER.Parameters.STATUS);
						this._clause._entity.Query.AddAggregateParameter(aggregate);
						return aggregate;
					}
				}

				/// <summary>
				/// Back reference used to reach the aggregate clause's private entity.
				/// </summary>
				private AggregateClause _clause;
			}
			#endregion
			
			/// <summary>
			/// Caching accessor. The first read adds one VEHICLEID aggregate through TearOff and
			/// stores it, and later reads return the stored one. The cache fields keep the _W
			/// suffix used on the where side, but they hold AggregateParameter values.
			/// </summary>
			public AggregateParameter VEHICLEID
			{
				get
				{
					// A null cache means no aggregate for this column since construction or the
					// last AggregateClauseReset.
					if(_VEHICLEID_W == null)
					{
						_VEHICLEID_W = TearOff.VEHICLEID;
					}

					return _VEHICLEID_W;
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

			public AggregateParameter EXTERIORCOLOR
			{
				get
				{
					if(_EXTERIORCOLOR_W == null)
					{
						_EXTERIORCOLOR_W = TearOff.EXTERIORCOLOR;
					}

					return _EXTERIORCOLOR_W;
				}
			}

			public AggregateParameter LICENSENUMBER
			{
				get
				{
					if(_LICENSENUMBER_W == null)
					{
						_LICENSENUMBER_W = TearOff.LICENSENUMBER;
					}

					return _LICENSENUMBER_W;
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

			public AggregateParameter PICTUREFILEPATH
			{
				get
				{
					if(_PICTUREFILEPATH_W == null)
					{
						_PICTUREFILEPATH_W = TearOff.PICTUREFILEPATH;
					}

					return _PICTUREFILEPATH_W;
				}
			}

			public AggregateParameter ODOMETERREADING
			{
				get
				{
					if(_ODOMETERREADING_W == null)
					{
						_ODOMETERREADING_W = TearOff.ODOMETERREADING;
					}

					return _ODOMETERREADING_W;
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

			/// <summary>
			/// Aggregate over the binary PICTURE column, created the same way as the others.
			/// </summary>
			public AggregateParameter PICTURE
			{
				get
				{
					if(_PICTURE_W == null)
					{
						_PICTURE_W = TearOff.PICTURE;
					}

					return _PICTURE_W;
				}
			}

			public AggregateParameter LICENSERENEWAL
			{
				get
				{
					if(_LICENSERENEWAL_W == null)
					{
						_LICENSERENEWAL_W = TearOff.LICENSERENEWAL;
					}

					return _LICENSERENEWAL_W;
				}
			}

			public AggregateParameter INSURANCECOMPANY
			{
				get
				{
					if(_INSURANCECOMPANY_W == null)
					{
						_INSURANCECOMPANY_W = TearOff.INSURANCECOMPANY;
					}

					return _INSURANCECOMPANY_W;
				}
			}

			public AggregateParameter INSURANCEACCOUNT
			{
				get
				{
					if(_INSURANCEACCOUNT_W == null)
					{
						_INSURANCEACCOUNT_W = TearOff.INSURANCEACCOUNT;
					}

					return _INSURANCEACCOUNT_W;
				}
			}

			public AggregateParameter INSURANCEPREMIUM
			{
				get
				{
					if(_INSURANCEPREMIUM_W == null)
					{
						_INSURANCEPREMIUM_W = TearOff.INSURANCEPREMIUM;
					}

					return _INSURANCEPREMIUM_W;
				}
			}

			public AggregateParameter INSURANCEDUEDATE
			{
				get
				{
					if(_INSURANCEDUEDATE_W == null)
					{
						_INSURANCEDUEDATE_W = TearOff.INSURANCEDUEDATE;
					}

					return _INSURANCEDUEDATE_W;
				}
			}

			public AggregateParameter ENGINE
			{
				get
				{
					if(_ENGINE_W == null)
					{
						_ENGINE_W = TearOff.ENGINE;
					}

					return _ENGINE_W;
				}
			}

			public AggregateParameter TRANSMISSION
			{
				get
				{
					if(_TRANSMISSION_W == null)
					{
						_TRANSMISSION_W = TearOff.TRANSMISSION;
					}

					return _TRANSMISSION_W;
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

			public AggregateParameter PERSONNEL_ID
			{
				get
				{
					if(_PERSONNEL_ID_W == null)
					{
						_PERSONNEL_ID_W = TearOff.PERSONNEL_ID;
					}

					return _PERSONNEL_ID_W;
				}
			}

			public AggregateParameter DISPLAYNAME
			{
				get
				{
					if(_DISPLAYNAME_W == null)
					{
						_DISPLAYNAME_W = TearOff.DISPLAYNAME;
					}

					return _DISPLAYNAME_W;
				}
			}

			public AggregateParameter TIRESIZE
			{
				get
				{
					if(_TIRESIZE_W == null)
					{
						_TIRESIZE_W = TearOff.TIRESIZE;
					}

					return _TIRESIZE_W;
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

			public AggregateParameter DEPARTMENT
			{
				get
				{
					if(_DEPARTMENT_W == null)
					{
						_DEPARTMENT_W = TearOff.DEPARTMENT;
					}

					return _DEPARTMENT_W;
				}
			}

			public AggregateParameter STATUS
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
			/// Nulls every cached aggregate and then flushes the Query's aggregate parameters, so
			/// the clause and the Query agree. It does not touch where parameters.
			/// </summary>
			public void AggregateClauseReset()
			{
				
				// A column added later must be cleared here too, or its old aggregate would be
				// returned after a reset.
				_VEHICLEID_W = null;
				_MODEL_W = null;
				_VIN_W = null;
				_MAKE_W = null;
				_EXTERIORCOLOR_W = null;
				_LICENSENUMBER_W = null;
				_MODELYEAR_W = null;
				_PICTUREFILEPATH_W = null;
				_ODOMETERREADING_W = null;
				_ODOMETERUNIT_W = null;
				_PICTURE_W = null;
				_LICENSERENEWAL_W = null;
				_INSURANCECOMPANY_W = null;
				_INSURANCEACCOUNT_W = null;
				_INSURANCEPREMIUM_W = null;
				_INSURANCEDUEDATE_W = null;
				_ENGINE_W = null;
				_TRANSMISSION_W = null;
				_NOTES_W = null;
				_VEHICLENUMBER_W = null;
				_PERSONNEL_ID_W = null;
				_DISPLAYNAME_W = null;
				_TIRESIZE_W = null;
				_VEHICLETYPE_W = null;
				_DEPARTMENT_W = null;
				_STATUS_W = null;
				// The flush runs last, after all caches are cleared.
				this._entity.Query.FlushAggregateParameters();
			}
			
			/// <summary>
			/// One cache per column, filled by the first read of the matching aggregate property.
			/// </summary>
			private AggregateParameter _VEHICLEID_W = null;
			private AggregateParameter _MODEL_W = null;
			private AggregateParameter _VIN_W = null;
			private AggregateParameter _MAKE_W = null;
			private AggregateParameter _EXTERIORCOLOR_W = null;
			private AggregateParameter _LICENSENUMBER_W = null;
			private AggregateParameter _MODELYEAR_W = null;
			private AggregateParameter _PICTUREFILEPATH_W = null;
			private AggregateParameter _ODOMETERREADING_W = null;
			private AggregateParameter _ODOMETERUNIT_W = null;
			private AggregateParameter _PICTURE_W = null;
			private AggregateParameter _LICENSERENEWAL_W = null;
			private AggregateParameter _INSURANCECOMPANY_W = null;
			private AggregateParameter _INSURANCEACCOUNT_W = null;
			private AggregateParameter _INSURANCEPREMIUM_W = null;
			private AggregateParameter _INSURANCEDUEDATE_W = null;
			private AggregateParameter _ENGINE_W = null;
			private AggregateParameter _TRANSMISSION_W = null;
			private AggregateParameter _NOTES_W = null;
			private AggregateParameter _VEHICLENUMBER_W = null;
			private AggregateParameter _PERSONNEL_ID_W = null;
			private AggregateParameter _DISPLAYNAME_W = null;
			private AggregateParameter _TIRESIZE_W = null;
			private AggregateParameter _VEHICLETYPE_W = null;
			private AggregateParameter _DEPARTMENT_W = null;
			private AggregateParameter _STATUS_W = null;

			/// <summary>
			/// Entity whose Query receives every aggregate built here.
			/// </summary>
			private BusinessEntity _entity;
			private TearOffAggregateParameter _tearOff;
		}

		/// <summary>
		/// One AggregateClause per entity until FlushData clears _aggregateClause.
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
		/// Set lazily by Aggregate and reset to null by FlushData.
		/// </summary>
		private AggregateClause _aggregateClause = null;
		#endregion	

		#region ISearchable Interface

		protected override System.Data.IDbCommand GetInsertCommand()
		{
			System.Data.IDbCommand cmd = null;
			return cmd;
		}

		protected override System.Data.IDbCommand GetUpdateCommand()
		{
			System.Data.IDbCommand cmd = null;
			return cmd;
		}

		protected override System.Data.IDbCommand GetDeleteCommand()
		{
			System.Data.IDbCommand cmd = null;
			return cmd;
		}	
		#endregion
		
	}
}
