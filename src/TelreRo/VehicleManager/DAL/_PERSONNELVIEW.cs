/*
 * Maps PERSONNELVIEW onto a MyGeneration dOOdads entity. Each of its 25 columns gets a typed
 * property, an s_ string property, a Firebird parameter definition, and where and aggregate
 * accessors that add entries to the entity's Query. Column and property names are identical, so
 * the two lookup tables map each name to itself, while the s_ names carry a prefix. Callers add
 * conditions through Where or Aggregate and then load through Query. FlushData discards both
 * clause objects, so the next read of Where or Aggregate builds a fresh one. The class is
 * abstract, and it returns null for its insert, update and delete commands.
 */
using System;
using System.Data;
using FirebirdSql.Data.FirebirdClient;
using MyGeneration.dOOdads;

namespace TelreRo.VehicleManager.DAL
{
    /// <summary>
    /// Abstract, so only a derived class can be instantiated. Row storage, the Query object,
    /// IsColumnNull, SetColumnNull and the typed Get/Set helpers all come from FirebirdSqlEntity,
    /// and every accessor below goes through them.
    /// </summary>
    public abstract class _PERSONNELVIEW : FirebirdSqlEntity
    {
        /// <summary>
        /// Runs before any property or clause is used, so every Query this entity builds already
        /// points at PERSONNELVIEW.
        /// </summary>
        public _PERSONNELVIEW()
        {
            // QuerySource and MappingName are both set to the same name; if a maintainer changes
            // one, the other must change with it, or the two base settings stop naming the same
            // object.
            QuerySource = "PERSONNELVIEW";
            MappingName = "PERSONNELVIEW";
        }

        //=================================================================
        //  public Function LoadAll() As Boolean
        //=================================================================
        //  Loads all of the records in the database, and sets the currentRow to the first row
        //=================================================================
        public bool LoadAll()
        {
            // Returns Query.Load's result unchanged. This method clears nothing first: any where
            // or aggregate parameters the accessors below already added to Query are still
            // registered when it runs. Call WhereClauseReset or AggregateClauseReset beforehand to
            // drop earlier conditions.
            return Query.Load();
        }
        
        /// <summary>
        /// Nulls both cached clause objects before the base clears its own data. The next read of
        /// Where or Aggregate then creates a new clause with all 25 caches empty. Without this
        /// step, the old clause would go on handing out parameter objects it cached before the
        /// flush.
        /// </summary>
        public override void FlushData()
        {
            this._whereClause = null;
            this._aggregateClause = null;
            base.FlushData();
        }
        
    	#region Parameters

        /// <summary>
        /// Builds the Firebird parameter definitions, one getter per column. The name is the column
        /// name with an @ prefix. The FbDbType matches the column's C# property type: Integer for
        /// int, SmallInt for short, VarChar for string, and Date or TimeStamp for DateTime. Size is
        /// the VarChar length, or 0 for fixed-size types. Being protected, it is reachable only
        /// from this class, its nested clause classes and derived classes.
        /// </summary>
        protected class Parameters 
        {
        	/// <summary>
        	/// Like every getter in this class, this one returns a new FbParameter on each read and
        	/// caches nothing. Two conditions on the same column therefore never share one
        	/// parameter object.
        	/// </summary>
        	public static FirebirdSql.Data.FirebirdClient.FbParameter PERSONNELID
        	{
        		get
        		{
        			// Integer with size 0, pairing with the int PERSONNELID property and the
        			// GetintAsString conversion in s_PERSONNELID.
        			return new FirebirdSql.Data.FirebirdClient.FbParameter("@PERSONNELID", FirebirdSql.Data.FirebirdClient.FbDbType.Integer, 0);
        		}
        	}
        	
        	public static FirebirdSql.Data.FirebirdClient.FbParameter FIRSTNAME
        	{
        		get
        		{
        			// VarChar sized 25, the same length as LASTNAME, PERSONNELNUMBER,
        			// DRIVERSLICENSENUMBER, POSTALCODE and both phone parameters.
        			return new FirebirdSql.Data.FirebirdClient.FbParameter("@FIRSTNAME", FirebirdSql.Data.FirebirdClient.FbDbType.VarChar, 25);
        		}
        	}
        	
        	public static FirebirdSql.Data.FirebirdClient.FbParameter LASTNAME
        	{
        		get
        		{
        			// VarChar sized 25, matching FIRSTNAME.
        			return new FirebirdSql.Data.FirebirdClient.FbParameter("@LASTNAME", FirebirdSql.Data.FirebirdClient.FbDbType.VarChar, 25);
        		}
        	}
        	
        	public static FirebirdSql.Data.FirebirdClient.FbParameter PERSONNELNUMBER
        	{
        		get
        		{
        			// Stored and bound as text of up to 25 characters, not as a number, so the
        			// string PERSONNELNUMBER property is the matching accessor.
        			return new FirebirdSql.Data.FirebirdClient.FbParameter("@PERSONNELNUMBER", FirebirdSql.Data.FirebirdClient.FbDbType.VarChar, 25);
        		}
        	}
        	
        	public static FirebirdSql.Data.FirebirdClient.FbParameter HIREDATE
        	{
        		get
        		{
        			// FbDbType.Date with size 0. DATECREATED and DATEUPDATED use TimeStamp
        			// instead, even though all three map to DateTime properties.
        			return new FirebirdSql.Data.FirebirdClient.FbParameter("@HIREDATE", FirebirdSql.Data.FirebirdClient.FbDbType.Date, 0);
        		}
        	}
        	
        	public static FirebirdSql.Data.FirebirdClient.FbParameter EMPLOYMENTSTATUS
        	{
        		get
        		{
        			// At 10 characters, this is the shortest VarChar parameter in the class.
        			return new FirebirdSql.Data.FirebirdClient.FbParameter("@EMPLOYMENTSTATUS", FirebirdSql.Data.FirebirdClient.FbDbType.VarChar, 10);
        		}
        	}
        	
        	public static FirebirdSql.Data.FirebirdClient.FbParameter ISDRIVER
        	{
        		get
        		{
        			// SmallInt with size 0, pairing with the short ISDRIVER property rather than a
        			// bool.
        			return new FirebirdSql.Data.FirebirdClient.FbParameter("@ISDRIVER", FirebirdSql.Data.FirebirdClient.FbDbType.SmallInt, 0);
        		}
        	}
        	
        	public static FirebirdSql.Data.FirebirdClient.FbParameter ISTECHNICIAN
        	{
        		get
        		{
        			// SmallInt like ISDRIVER. Both flag columns use the short type on every path:
        			// parameter, property and string conversion.
        			return new FirebirdSql.Data.FirebirdClient.FbParameter("@ISTECHNICIAN", FirebirdSql.Data.FirebirdClient.FbDbType.SmallInt, 0);
        		}
        	}
        	
        	public static FirebirdSql.Data.FirebirdClient.FbParameter DRIVERSLICENSENUMBER
        	{
        		get
        		{
        			// VarChar sized 25, the same as the other identifier-like text columns.
        			return new FirebirdSql.Data.FirebirdClient.FbParameter("@DRIVERSLICENSENUMBER", FirebirdSql.Data.FirebirdClient.FbDbType.VarChar, 25);
        		}
        	}
        	
        	public static FirebirdSql.Data.FirebirdClient.FbParameter DRIVERSLICENSEEXPIRATION
        	{
        		get
        		{
        			// Date with size 0, like HIREDATE.
        			return new FirebirdSql.Data.FirebirdClient.FbParameter("@DRIVERSLICENSEEXPIRATION", FirebirdSql.Data.FirebirdClient.FbDbType.Date, 0);
        		}
        	}
        	
        	public static FirebirdSql.Data.FirebirdClient.FbParameter STREETADDRESS1
        	{
        		get
        		{
        			// VarChar sized 100, the same as STREETADDRESS2. These are the two longest
        			// fixed-width address fields.
        			return new FirebirdSql.Data.FirebirdClient.FbParameter("@STREETADDRESS1", FirebirdSql.Data.FirebirdClient.FbDbType.VarChar, 100);
        		}
        	}
        	
        	public static FirebirdSql.Data.FirebirdClient.FbParameter STREETADDRESS2
        	{
        		get
        		{
        			// VarChar sized 100, matching STREETADDRESS1.
        			return new FirebirdSql.Data.FirebirdClient.FbParameter("@STREETADDRESS2", FirebirdSql.Data.FirebirdClient.FbDbType.VarChar, 100);
        		}
        	}
        	
        	public static FirebirdSql.Data.FirebirdClient.FbParameter CITY
        	{
        		get
        		{
        			// VarChar sized 50, the same as STATEPROVINCE.
        			return new FirebirdSql.Data.FirebirdClient.FbParameter("@CITY", FirebirdSql.Data.FirebirdClient.FbDbType.VarChar, 50);
        		}
        	}
        	
        	public static FirebirdSql.Data.FirebirdClient.FbParameter STATEPROVINCE
        	{
        		get
        		{
        			// VarChar sized 50, matching CITY.
        			return new FirebirdSql.Data.FirebirdClient.FbParameter("@STATEPROVINCE", FirebirdSql.Data.FirebirdClient.FbDbType.VarChar, 50);
        		}
        	}
        	
        	public static FirebirdSql.Data.FirebirdClient.FbParameter POSTALCODE
        	{
        		get
        		{
        			// VarChar sized 25, so it is bound as text and not as a number.
        			return new FirebirdSql.Data.FirebirdClient.FbParameter("@POSTALCODE", FirebirdSql.Data.FirebirdClient.FbDbType.VarChar, 25);
        		}
        	}
        	
        	public static FirebirdSql.Data.FirebirdClient.FbParameter OFFICEPHONE
        	{
        		get
        		{
        			// VarChar sized 25, the same as MOBILEPHONE.
        			return new FirebirdSql.Data.FirebirdClient.FbParameter("@OFFICEPHONE", FirebirdSql.Data.FirebirdClient.FbDbType.VarChar, 25);
        		}
        	}
        	
        	public static FirebirdSql.Data.FirebirdClient.FbParameter MOBILEPHONE
        	{
        		get
        		{
        			// VarChar sized 25, matching OFFICEPHONE.
        			return new FirebirdSql.Data.FirebirdClient.FbParameter("@MOBILEPHONE", FirebirdSql.Data.FirebirdClient.FbDbType.VarChar, 25);
        		}
        	}
        	
        	public static FirebirdSql.Data.FirebirdClient.FbParameter EMERGENCYCONTACTINFORMATION
        	{
        		get
        		{
        			// VarChar sized 2048. This is the largest size used here, and it is shared
        			// with the four notes and certifications parameters.
        			return new FirebirdSql.Data.FirebirdClient.FbParameter("@EMERGENCYCONTACTINFORMATION", FirebirdSql.Data.FirebirdClient.FbDbType.VarChar, 2048);
        		}
        	}
        	
        	public static FirebirdSql.Data.FirebirdClient.FbParameter DRIVERNOTES
        	{
        		get
        		{
        			// VarChar sized 2048, matching the other free-text parameters.
        			return new FirebirdSql.Data.FirebirdClient.FbParameter("@DRIVERNOTES", FirebirdSql.Data.FirebirdClient.FbDbType.VarChar, 2048);
        		}
        	}
        	
        	public static FirebirdSql.Data.FirebirdClient.FbParameter DRIVERCERTIFICATIONS
        	{
        		get
        		{
        			// VarChar sized 2048.
        			return new FirebirdSql.Data.FirebirdClient.FbParameter("@DRIVERCERTIFICATIONS", FirebirdSql.Data.FirebirdClient.FbDbType.VarChar, 2048);
        		}
        	}
        	
        	public static FirebirdSql.Data.FirebirdClient.FbParameter TECHNOTES
        	{
        		get
        		{
        			// VarChar sized 2048, the same as DRIVERNOTES.
        			return new FirebirdSql.Data.FirebirdClient.FbParameter("@TECHNOTES", FirebirdSql.Data.FirebirdClient.FbDbType.VarChar, 2048);
        		}
        	}
        	
        	public static FirebirdSql.Data.FirebirdClient.FbParameter TECHCERTIFICATIONS
        	{
        		get
        		{
        			// VarChar sized 2048, the last of the five free-text parameters of this size.
        			return new FirebirdSql.Data.FirebirdClient.FbParameter("@TECHCERTIFICATIONS", FirebirdSql.Data.FirebirdClient.FbDbType.VarChar, 2048);
        		}
        	}
        	
        	public static FirebirdSql.Data.FirebirdClient.FbParameter DATECREATED
        	{
        		get
        		{
        			// TimeStamp with size 0, unlike the Date type used for HIREDATE and the
        			// licence expiration.
        			return new FirebirdSql.Data.FirebirdClient.FbParameter("@DATECREATED", FirebirdSql.Data.FirebirdClient.FbDbType.TimeStamp, 0);
        		}
        	}
        	
        	public static FirebirdSql.Data.FirebirdClient.FbParameter DATEUPDATED
        	{
        		get
        		{
        			// TimeStamp with size 0, matching DATECREATED.
        			return new FirebirdSql.Data.FirebirdClient.FbParameter("@DATEUPDATED", FirebirdSql.Data.FirebirdClient.FbDbType.TimeStamp, 0);
        		}
        	}
        	
        	public static FirebirdSql.Data.FirebirdClient.FbParameter DISPLAYNAME
        	{
        		get
        		{
        			// VarChar sized 52, a length no other parameter in this class uses.
        			return new FirebirdSql.Data.FirebirdClient.FbParameter("@DISPLAYNAME", FirebirdSql.Data.FirebirdClient.FbDbType.VarChar, 52);
        		}
        	}
        	
        }
        #endregion


        #region ColumnNames
        /// <summary>
        /// Database column names as constants. Typed and string properties use them as keys into
        /// the base row, the tear-offs pass them as the column to filter or aggregate on, and
        /// ToPropertyName uses them as its table keys.
        /// </summary>
        public class ColumnNames
        {
            public const string PERSONNELID = "PERSONNELID";
            public const string FIRSTNAME = "FIRSTNAME";
            public const string LASTNAME = "LASTNAME";
            public const string PERSONNELNUMBER = "PERSONNELNUMBER";
            public const string HIREDATE = "HIREDATE";
            public const string EMPLOYMENTSTATUS = "EMPLOYMENTSTATUS";
            public const string ISDRIVER = "ISDRIVER";
            public const string ISTECHNICIAN = "ISTECHNICIAN";
            public const string DRIVERSLICENSENUMBER = "DRIVERSLICENSENUMBER";
            public const string DRIVERSLICENSEEXPIRATION = "DRIVERSLICENSEEXPIRATION";
            public const string STREETADDRESS1 = "STREETADDRESS1";
            public const string STREETADDRESS2 = "STREETADDRESS2";
            public const string CITY = "CITY";
            public const string STATEPROVINCE = "STATEPROVINCE";
            public const string POSTALCODE = "POSTALCODE";
            public const string OFFICEPHONE = "OFFICEPHONE";
            public const string MOBILEPHONE = "MOBILEPHONE";
            public const string EMERGENCYCONTACTINFORMATION = "EMERGENCYCONTACTINFORMATION";
            public const string DRIVERNOTES = "DRIVERNOTES";
            public const string DRIVERCERTIFICATIONS = "DRIVERCERTIFICATIONS";
            public const string TECHNOTES = "TECHNOTES";
            public const string TECHCERTIFICATIONS = "TECHCERTIFICATIONS";
            public const string DATECREATED = "DATECREATED";
            public const string DATEUPDATED = "DATEUPDATED";
            public const string DISPLAYNAME = "DISPLAYNAME";

            /// <summary>
            /// Fills a static Hashtable on the first call and reuses it afterwards. Every column
            /// name equals its property name, so any of the 25 names comes back unchanged: CITY
            /// returns CITY. A name not in the table returns null, because Hashtable's indexer
            /// returns null for a missing key. That includes a name differing only in case, such as
            /// city, since the default comparison is case-sensitive. A null argument makes the
            /// indexer throw ArgumentNullException.
            /// </summary>
            static public string ToPropertyName(string columnName)
            {
                // ht is null only before the first call. Nothing else in the class writes to it,
                // so after filling it is only read.
                if(ht == null)
                {
                    ht = new System.Collections.Hashtable();
										
                    // Keys are this class's constants and values are PropertyNames constants. If a
                    // property name ever diverged from its column, only the value side here would
                    // change.
                    ht[PERSONNELID] = _PERSONNELVIEW.PropertyNames.PERSONNELID;
                    ht[FIRSTNAME] = _PERSONNELVIEW.PropertyNames.FIRSTNAME;
                    ht[LASTNAME] = _PERSONNELVIEW.PropertyNames.LASTNAME;
                    ht[PERSONNELNUMBER] = _PERSONNELVIEW.PropertyNames.PERSONNELNUMBER;
                    ht[HIREDATE] = _PERSONNELVIEW.PropertyNames.HIREDATE;
                    ht[EMPLOYMENTSTATUS] = _PERSONNELVIEW.PropertyNames.EMPLOYMENTSTATUS;
                    ht[ISDRIVER] = _PERSONNELVIEW.PropertyNames.ISDRIVER;
                    ht[ISTECHNICIAN] = _PERSONNELVIEW.PropertyNames.ISTECHNICIAN;
                    ht[DRIVERSLICENSENUMBER] = _PERSONNELVIEW.PropertyNames.DRIVERSLICENSENUMBER;
                    ht[DRIVERSLICENSEEXPIRATION] = _PERSONNELVIEW.PropertyNames.DRIVERSLICENSEEXPIRATION;
                    ht[STREETADDRESS1] = _PERSONNELVIEW.PropertyNames.STREETADDRESS1;
                    ht[STREETADDRESS2] = _PERSONNELVIEW.PropertyNames.STREETADDRESS2;
                    ht[CITY] = _PERSONNELVIEW.PropertyNames.CITY;
                    ht[STATEPROVINCE] = _PERSONNELVIEW.PropertyNames.STATEPROVINCE;
                    ht[POSTALCODE] = _PERSONNELVIEW.PropertyNames.POSTALCODE;
                    ht[OFFICEPHONE] = _PERSONNELVIEW.PropertyNames.OFFICEPHONE;
                    ht[MOBILEPHONE] = _PERSONNELVIEW.PropertyNames.MOBILEPHONE;
                    ht[EMERGENCYCONTACTINFORMATION] = _PERSONNELVIEW.PropertyNames.EMERGENCYCONTACTINFORMATION;
                    ht[DRIVERNOTES] = _PERSONNELVIEW.PropertyNames.DRIVERNOTES;
                    ht[DRIVERCERTIFICATIONS] = _PERSONNELVIEW.PropertyNames.DRIVERCERTIFICATIONS;
                    ht[TECHNOTES] = _PERSONNELVIEW.PropertyNames.TECHNOTES;
                    ht[TECHCERTIFICATIONS] = _PERSONNELVIEW.PropertyNames.TECHCERTIFICATIONS;
                    ht[DATECREATED] = _PERSONNELVIEW.PropertyNames.DATECREATED;
                    ht[DATEUPDATED] = _PERSONNELVIEW.PropertyNames.DATEUPDATED;
                    ht[DISPLAYNAME] = _PERSONNELVIEW.PropertyNames.DISPLAYNAME;

                }
                // A missing key makes the cast produce null rather than throw, so callers must
                // handle a null result.
                return (string)ht[columnName];
            }

            /// <summary>
            /// Static, so it is shared by all callers. It is a separate table from the field of the
            /// same name in PropertyNames.
            /// </summary>
            static private System.Collections.Hashtable ht = null; 
             }
        #endregion
        
        #region PropertyNames
        /// <summary>
        /// Property names as constants, mirroring ColumnNames. Each value here also equals its
        /// column name, which keeps both lookup tables identity maps.
        /// </summary>
        public class PropertyNames
        {
            public const string PERSONNELID = "PERSONNELID";
            public const string FIRSTNAME = "FIRSTNAME";
            public const string LASTNAME = "LASTNAME";
            public const string PERSONNELNUMBER = "PERSONNELNUMBER";
            public const string HIREDATE = "HIREDATE";
            public const string EMPLOYMENTSTATUS = "EMPLOYMENTSTATUS";
            public const string ISDRIVER = "ISDRIVER";
            public const string ISTECHNICIAN = "ISTECHNICIAN";
            public const string DRIVERSLICENSENUMBER = "DRIVERSLICENSENUMBER";
            public const string DRIVERSLICENSEEXPIRATION = "DRIVERSLICENSEEXPIRATION";
            public const string STREETADDRESS1 = "STREETADDRESS1";
            public const string STREETADDRESS2 = "STREETADDRESS2";
            public const string CITY = "CITY";
            public const string STATEPROVINCE = "STATEPROVINCE";
            public const string POSTALCODE = "POSTALCODE";
            public const string OFFICEPHONE = "OFFICEPHONE";
            public const string MOBILEPHONE = "MOBILEPHONE";
            public const string EMERGENCYCONTACTINFORMATION = "EMERGENCYCONTACTINFORMATION";
            public const string DRIVERNOTES = "DRIVERNOTES";
            public const string DRIVERCERTIFICATIONS = "DRIVERCERTIFICATIONS";
            public const string TECHNOTES = "TECHNOTES";
            public const string TECHCERTIFICATIONS = "TECHCERTIFICATIONS";
            public const string DATECREATED = "DATECREATED";
            public const string DATEUPDATED = "DATEUPDATED";
            public const string DISPLAYNAME = "DISPLAYNAME";

            /// <summary>
            /// Mirrors ToPropertyName with its own lazily filled static table, mapping each
            /// property name to the column name; PERSONNELID returns PERSONNELID. Unknown names
            /// return null, and a null argument throws. The s_ names are not keys, so s_CITY
            /// returns null rather than CITY.
            /// </summary>
            static public string ToColumnName(string propertyName)
            {
                // The table is filled once, on the first call.
                if(ht == null)
                {
                    ht = new System.Collections.Hashtable();
										
                    // Keys are PropertyNames constants and values are ColumnNames constants, the
                    // reverse pairing of the table in ColumnNames.
                    ht[PERSONNELID] = _PERSONNELVIEW.ColumnNames.PERSONNELID;
                    ht[FIRSTNAME] = _PERSONNELVIEW.ColumnNames.FIRSTNAME;
                    ht[LASTNAME] = _PERSONNELVIEW.ColumnNames.LASTNAME;
                    ht[PERSONNELNUMBER] = _PERSONNELVIEW.ColumnNames.PERSONNELNUMBER;
                    ht[HIREDATE] = _PERSONNELVIEW.ColumnNames.HIREDATE;
                    ht[EMPLOYMENTSTATUS] = _PERSONNELVIEW.ColumnNames.EMPLOYMENTSTATUS;
                    ht[ISDRIVER] = _PERSONNELVIEW.ColumnNames.ISDRIVER;
                    ht[ISTECHNICIAN] = _PERSONNELVIEW.ColumnNames.ISTECHNICIAN;
                    ht[DRIVERSLICENSENUMBER] = _PERSONNELVIEW.ColumnNames.DRIVERSLICENSENUMBER;
                    ht[DRIVERSLICENSEEXPIRATION] = _PERSONNELVIEW.ColumnNames.DRIVERSLICENSEEXPIRATION;
                    ht[STREETADDRESS1] = _PERSONNELVIEW.ColumnNames.STREETADDRESS1;
                    ht[STREETADDRESS2] = _PERSONNELVIEW.ColumnNames.STREETADDRESS2;
                    ht[CITY] = _PERSONNELVIEW.ColumnNames.CITY;
                    ht[STATEPROVINCE] = _PERSONNELVIEW.ColumnNames.STATEPROVINCE;
                    ht[POSTALCODE] = _PERSONNELVIEW.ColumnNames.POSTALCODE;
                    ht[OFFICEPHONE] = _PERSONNELVIEW.ColumnNames.OFFICEPHONE;
                    ht[MOBILEPHONE] = _PERSONNELVIEW.ColumnNames.MOBILEPHONE;
                    ht[EMERGENCYCONTACTINFORMATION] = _PERSONNELVIEW.ColumnNames.EMERGENCYCONTACTINFORMATION;
                    ht[DRIVERNOTES] = _PERSONNELVIEW.ColumnNames.DRIVERNOTES;
                    ht[DRIVERCERTIFICATIONS] = _PERSONNELVIEW.ColumnNames.DRIVERCERTIFICATIONS;
                    ht[TECHNOTES] = _PERSONNELVIEW.ColumnNames.TECHNOTES;
                    ht[TECHCERTIFICATIONS] = _PERSONNELVIEW.ColumnNames.TECHCERTIFICATIONS;
                    ht[DATECREATED] = _PERSONNELVIEW.ColumnNames.DATECREATED;
                    ht[DATEUPDATED] = _PERSONNELVIEW.ColumnNames.DATEUPDATED;
                    ht[DISPLAYNAME] = _PERSONNELVIEW.ColumnNames.DISPLAYNAME;

                }
                // As in ToPropertyName, a name that is not found casts to a null string instead of
                // throwing.
                return (string)ht[propertyName];
            }

            /// <summary>
            /// Static and private to PropertyNames. This is a separate table from ColumnNames.ht
            /// even though both hold the same pairs.
            /// </summary>
            static private System.Collections.Hashtable ht = null; 
             }
        #endregion

        #region StringPropertyNames
        /// <summary>
        /// Names of the s_ string properties, each being the column name with an s_ prefix, for
        /// code that addresses a column's text form by name. No lookup method converts these to or
        /// from column names.
        /// </summary>
        public class StringPropertyNames
        {
            public const string PERSONNELID = "s_PERSONNELID";
            public const string FIRSTNAME = "s_FIRSTNAME";
            public const string LASTNAME = "s_LASTNAME";
            public const string PERSONNELNUMBER = "s_PERSONNELNUMBER";
            public const string HIREDATE = "s_HIREDATE";
            public const string EMPLOYMENTSTATUS = "s_EMPLOYMENTSTATUS";
            public const string ISDRIVER = "s_ISDRIVER";
            public const string ISTECHNICIAN = "s_ISTECHNICIAN";
            public const string DRIVERSLICENSENUMBER = "s_DRIVERSLICENSENUMBER";
            public const string DRIVERSLICENSEEXPIRATION = "s_DRIVERSLICENSEEXPIRATION";
            public const string STREETADDRESS1 = "s_STREETADDRESS1";
            public const string STREETADDRESS2 = "s_STREETADDRESS2";
            public const string CITY = "s_CITY";
            public const string STATEPROVINCE = "s_STATEPROVINCE";
            public const string POSTALCODE = "s_POSTALCODE";
            public const string OFFICEPHONE = "s_OFFICEPHONE";
            public const string MOBILEPHONE = "s_MOBILEPHONE";
            public const string EMERGENCYCONTACTINFORMATION = "s_EMERGENCYCONTACTINFORMATION";
            public const string DRIVERNOTES = "s_DRIVERNOTES";
            public const string DRIVERCERTIFICATIONS = "s_DRIVERCERTIFICATIONS";
            public const string TECHNOTES = "s_TECHNOTES";
            public const string TECHCERTIFICATIONS = "s_TECHCERTIFICATIONS";
            public const string DATECREATED = "s_DATECREATED";
            public const string DATEUPDATED = "s_DATEUPDATED";
            public const string DISPLAYNAME = "s_DISPLAYNAME";
        }
        #endregion

        #region Properties
			
        /// <summary>
        /// Reads and writes the current row through the base int helpers, keyed by the column
        /// constant. Like every typed property here it is virtual, so a derived class can override
        /// it; the s_ setter assigns through this property, so such an override also sees writes
        /// made as text.
        /// </summary>
        public virtual int PERSONNELID 
        {
            get
            {
                return base.Getint(ColumnNames.PERSONNELID);
            }

            set
            {
                base.Setint(ColumnNames.PERSONNELID, value);
            }
        }
			
        /// <summary>
        /// String accessor over the base row, using the FIRSTNAME column key. To tell a null column
        /// from text, check IsColumnNull or read s_FIRSTNAME, which returns an empty string for
        /// null.
        /// </summary>
        public virtual string FIRSTNAME 
        {
            get
            {
                return base.Getstring(ColumnNames.FIRSTNAME);
            }

            set
            {
                base.Setstring(ColumnNames.FIRSTNAME, value);
            }
        }
			
        /// <summary>
        /// Same pattern as FIRSTNAME, keyed by LASTNAME.
        /// </summary>
        public virtual string LASTNAME 
        {
            get
            {
                return base.Getstring(ColumnNames.LASTNAME);
            }

            set
            {
                base.Setstring(ColumnNames.LASTNAME, value);
            }
        }
			
        /// <summary>
        /// Typed as string, which matches its VarChar parameter, even though it is a personnel
        /// number.
        /// </summary>
        public virtual string PERSONNELNUMBER 
        {
            get
            {
                return base.Getstring(ColumnNames.PERSONNELNUMBER);
            }

            set
            {
                base.Setstring(ColumnNames.PERSONNELNUMBER, value);
            }
        }
			
        /// <summary>
        /// DateTime through the base DateTime helpers. The column is bound as Date, not TimeStamp,
        /// in Parameters.
        /// </summary>
        public virtual DateTime HIREDATE 
        {
            get
            {
                return base.GetDateTime(ColumnNames.HIREDATE);
            }

            set
            {
                base.SetDateTime(ColumnNames.HIREDATE, value);
            }
        }
			
        /// <summary>
        /// String accessor. Its VarChar parameter is only 10 characters long.
        /// </summary>
        public virtual string EMPLOYMENTSTATUS 
        {
            get
            {
                return base.Getstring(ColumnNames.EMPLOYMENTSTATUS);
            }

            set
            {
                base.Setstring(ColumnNames.EMPLOYMENTSTATUS, value);
            }
        }
			
        /// <summary>
        /// A short, not a bool. The value is whatever the row stores, and this class applies no 0
        /// or 1 check.
        /// </summary>
        public virtual short ISDRIVER 
        {
            get
            {
                return base.Getshort(ColumnNames.ISDRIVER);
            }

            set
            {
                base.Setshort(ColumnNames.ISDRIVER, value);
            }
        }
			
        /// <summary>
        /// Same short representation as ISDRIVER, read and written through Getshort and Setshort.
        /// </summary>
        public virtual short ISTECHNICIAN 
        {
            get
            {
                return base.Getshort(ColumnNames.ISTECHNICIAN);
            }

            set
            {
                base.Setshort(ColumnNames.ISTECHNICIAN, value);
            }
        }
			
        /// <summary>
        /// String accessor keyed by DRIVERSLICENSENUMBER.
        /// </summary>
        public virtual string DRIVERSLICENSENUMBER 
        {
            get
            {
                return base.Getstring(ColumnNames.DRIVERSLICENSENUMBER);
            }

            set
            {
                base.Setstring(ColumnNames.DRIVERSLICENSENUMBER, value);
            }
        }
			
        /// <summary>
        /// DateTime accessor. The column is bound as Date, like HIREDATE.
        /// </summary>
        public virtual DateTime DRIVERSLICENSEEXPIRATION 
        {
            get
            {
                return base.GetDateTime(ColumnNames.DRIVERSLICENSEEXPIRATION);
            }

            set
            {
                base.SetDateTime(ColumnNames.DRIVERSLICENSEEXPIRATION, value);
            }
        }
			
        /// <summary>
        /// String accessor. It is paired with STREETADDRESS2, and both have 100-character
        /// parameters.
        /// </summary>
        public virtual string STREETADDRESS1 
        {
            get
            {
                return base.Getstring(ColumnNames.STREETADDRESS1);
            }

            set
            {
                base.Setstring(ColumnNames.STREETADDRESS1, value);
            }
        }
			
        /// <summary>
        /// String accessor keyed by STREETADDRESS2.
        /// </summary>
        public virtual string STREETADDRESS2 
        {
            get
            {
                return base.Getstring(ColumnNames.STREETADDRESS2);
            }

            set
            {
                base.Setstring(ColumnNames.STREETADDRESS2, value);
            }
        }
			
        /// <summary>
        /// String accessor keyed by CITY.
        /// </summary>
        public virtual string CITY 
        {
            get
            {
                return base.Getstring(ColumnNames.CITY);
            }

            set
            {
                base.Setstring(ColumnNames.CITY, value);
            }
        }
			
        /// <summary>
        /// String accessor keyed by STATEPROVINCE.
        /// </summary>
        public virtual string STATEPROVINCE 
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
        /// Typed as string, so leading zeros or letters in a code are kept as stored.
        /// </summary>
        public virtual string POSTALCODE 
        {
            get
            {
                return base.Getstring(ColumnNames.POSTALCODE);
            }

            set
            {
                base.Setstring(ColumnNames.POSTALCODE, value);
            }
        }
			
        /// <summary>
        /// String accessor keyed by OFFICEPHONE.
        /// </summary>
        public virtual string OFFICEPHONE 
        {
            get
            {
                return base.Getstring(ColumnNames.OFFICEPHONE);
            }

            set
            {
                base.Setstring(ColumnNames.OFFICEPHONE, value);
            }
        }
			
        /// <summary>
        /// String accessor keyed by MOBILEPHONE.
        /// </summary>
        public virtual string MOBILEPHONE 
        {
            get
            {
                return base.Getstring(ColumnNames.MOBILEPHONE);
            }

            set
            {
                base.Setstring(ColumnNames.MOBILEPHONE, value);
            }
        }
			
        /// <summary>
        /// String accessor. Its parameter allows up to 2048 characters.
        /// </summary>
        public virtual string EMERGENCYCONTACTINFORMATION 
        {
            get
            {
                return base.Getstring(ColumnNames.EMERGENCYCONTACTINFORMATION);
            }

            set
            {
                base.Setstring(ColumnNames.EMERGENCYCONTACTINFORMATION, value);
            }
        }
			
        /// <summary>
        /// String accessor for one of the 2048-character text columns.
        /// </summary>
        public virtual string DRIVERNOTES 
        {
            get
            {
                return base.Getstring(ColumnNames.DRIVERNOTES);
            }

            set
            {
                base.Setstring(ColumnNames.DRIVERNOTES, value);
            }
        }
			
        /// <summary>
        /// String accessor keyed by DRIVERCERTIFICATIONS.
        /// </summary>
        public virtual string DRIVERCERTIFICATIONS 
        {
            get
            {
                return base.Getstring(ColumnNames.DRIVERCERTIFICATIONS);
            }

            set
            {
                base.Setstring(ColumnNames.DRIVERCERTIFICATIONS, value);
            }
        }
			
        /// <summary>
        /// String accessor keyed by TECHNOTES.
        /// </summary>
        public virtual string TECHNOTES 
        {
            get
            {
                return base.Getstring(ColumnNames.TECHNOTES);
            }

            set
            {
                base.Setstring(ColumnNames.TECHNOTES, value);
            }
        }
			
        /// <summary>
        /// String accessor keyed by TECHCERTIFICATIONS.
        /// </summary>
        public virtual string TECHCERTIFICATIONS 
        {
            get
            {
                return base.Getstring(ColumnNames.TECHCERTIFICATIONS);
            }

            set
            {
                base.Setstring(ColumnNames.TECHCERTIFICATIONS, value);
            }
        }
			
        /// <summary>
        /// DateTime accessor. It pairs with a TimeStamp parameter rather than Date.
        /// </summary>
        public virtual DateTime DATECREATED 
        {
            get
            {
                return base.GetDateTime(ColumnNames.DATECREATED);
            }

            set
            {
                base.SetDateTime(ColumnNames.DATECREATED, value);
            }
        }
			
        /// <summary>
        /// DateTime accessor with a TimeStamp parameter, like DATECREATED.
        /// </summary>
        public virtual DateTime DATEUPDATED 
        {
            get
            {
                return base.GetDateTime(ColumnNames.DATEUPDATED);
            }

            set
            {
                base.SetDateTime(ColumnNames.DATEUPDATED, value);
            }
        }
			
        /// <summary>
        /// String accessor. Its parameter size of 52 differs from every other column.
        /// </summary>
        public virtual string DISPLAYNAME 
        {
            get
            {
                return base.Getstring(ColumnNames.DISPLAYNAME);
            }

            set
            {
                base.Setstring(ColumnNames.DISPLAYNAME, value);
            }
        }
			
	
        #endregion
    	
		#region String Properties

        /// <summary>
        /// Text form of PERSONNELID. The getter returns an empty string when the column is null,
        /// and otherwise the base's text form of the int. The setter stores null for an empty
        /// string. Any other text goes to SetintAsString, and the int it returns is then assigned
        /// through the PERSONNELID property. For example, setting "42" ends with PERSONNELID
        /// holding the int that SetintAsString gives for "42"; setting "" makes IsColumnNull true,
        /// and reading afterwards gives "".
        /// </summary>
        public virtual string s_PERSONNELID
        {
            get
            {
                // The null check comes first, so the base conversion only ever sees a non-null
                // column.
                return IsColumnNull(ColumnNames.PERSONNELID) ? string.Empty : base.GetintAsString(ColumnNames.PERSONNELID);
            }

            set
            {
				// Only the exact empty string means null. A null value is not equal to
				// string.Empty, so it takes the else branch, as does whitespace such as " ".
				if(string.Empty == value)
					this.SetColumnNull(ColumnNames.PERSONNELID);
				else
					this.PERSONNELID = base.SetintAsString(ColumnNames.PERSONNELID, value);
            }
        }

        /// <summary>
        /// Text form of FIRSTNAME. Because the getter maps null to "", a null column and a stored
        /// empty string both read as "". Writing "" stores null, not an empty string.
        /// </summary>
        public virtual string s_FIRSTNAME
        {
            get
            {
                return IsColumnNull(ColumnNames.FIRSTNAME) ? string.Empty : base.GetstringAsString(ColumnNames.FIRSTNAME);
            }

            set
            {
				// An empty string clears the column to null; any other text is assigned through
				// the FIRSTNAME property.
				if(string.Empty == value)
					this.SetColumnNull(ColumnNames.FIRSTNAME);
				else
					this.FIRSTNAME = base.SetstringAsString(ColumnNames.FIRSTNAME, value);
            }
        }

        /// <summary>
        /// Same null-as-empty rule as s_FIRSTNAME, applied to LASTNAME.
        /// </summary>
        public virtual string s_LASTNAME
        {
            get
            {
                return IsColumnNull(ColumnNames.LASTNAME) ? string.Empty : base.GetstringAsString(ColumnNames.LASTNAME);
            }

            set
            {
				if(string.Empty == value)
					this.SetColumnNull(ColumnNames.LASTNAME);
				else
					this.LASTNAME = base.SetstringAsString(ColumnNames.LASTNAME, value);
            }
        }

        /// <summary>
        /// Text form of PERSONNELNUMBER. An empty string is stored as null rather than as an empty
        /// number.
        /// </summary>
        public virtual string s_PERSONNELNUMBER
        {
            get
            {
                return IsColumnNull(ColumnNames.PERSONNELNUMBER) ? string.Empty : base.GetstringAsString(ColumnNames.PERSONNELNUMBER);
            }

            set
            {
				if(string.Empty == value)
					this.SetColumnNull(ColumnNames.PERSONNELNUMBER);
				else
					this.PERSONNELNUMBER = base.SetstringAsString(ColumnNames.PERSONNELNUMBER, value);
            }
        }

        /// <summary>
        /// Text form of HIREDATE. The getter uses GetDateTimeAsString, so the text format is
        /// decided by the base class. The setter hands other text to SetDateTimeAsString and
        /// assigns the DateTime it returns through HIREDATE.
        /// </summary>
        public virtual string s_HIREDATE
        {
            get
            {
                return IsColumnNull(ColumnNames.HIREDATE) ? string.Empty : base.GetDateTimeAsString(ColumnNames.HIREDATE);
            }

            set
            {
				// An empty string nulls the date instead of being passed to the conversion.
				if(string.Empty == value)
					this.SetColumnNull(ColumnNames.HIREDATE);
				else
					this.HIREDATE = base.SetDateTimeAsString(ColumnNames.HIREDATE, value);
            }
        }

        /// <summary>
        /// Text form of EMPLOYMENTSTATUS. The value is passed to SetstringAsString rather than
        /// straight to Setstring.
        /// </summary>
        public virtual string s_EMPLOYMENTSTATUS
        {
            get
            {
                return IsColumnNull(ColumnNames.EMPLOYMENTSTATUS) ? string.Empty : base.GetstringAsString(ColumnNames.EMPLOYMENTSTATUS);
            }

            set
            {
				if(string.Empty == value)
					this.SetColumnNull(ColumnNames.EMPLOYMENTSTATUS);
				else
					this.EMPLOYMENTSTATUS = base.SetstringAsString(ColumnNames.EMPLOYMENTSTATUS, value);
            }
        }

        /// <summary>
        /// Text form of the short ISDRIVER. Setting "1" assigns the short that SetshortAsString
        /// returns for "1". Setting "" stores null, and a later read gives "" rather than "0".
        /// </summary>
        public virtual string s_ISDRIVER
        {
            get
            {
                return IsColumnNull(ColumnNames.ISDRIVER) ? string.Empty : base.GetshortAsString(ColumnNames.ISDRIVER);
            }

            set
            {
				// Empty text means null, so a caller clearing a form field turns the flag into a
				// null column, not 0.
				if(string.Empty == value)
					this.SetColumnNull(ColumnNames.ISDRIVER);
				else
					this.ISDRIVER = base.SetshortAsString(ColumnNames.ISDRIVER, value);
            }
        }

        /// <summary>
        /// Text form of ISTECHNICIAN. It follows the same rules as s_ISDRIVER, with empty text
        /// becoming null.
        /// </summary>
        public virtual string s_ISTECHNICIAN
        {
            get
            {
                return IsColumnNull(ColumnNames.ISTECHNICIAN) ? string.Empty : base.GetshortAsString(ColumnNames.ISTECHNICIAN);
            }

            set
            {
				if(string.Empty == value)
					this.SetColumnNull(ColumnNames.ISTECHNICIAN);
				else
					this.ISTECHNICIAN = base.SetshortAsString(ColumnNames.ISTECHNICIAN, value);
            }
        }

        /// <summary>
        /// Text form of DRIVERSLICENSENUMBER, with null and empty text mapped to each other.
        /// </summary>
        public virtual string s_DRIVERSLICENSENUMBER
        {
            get
            {
                return IsColumnNull(ColumnNames.DRIVERSLICENSENUMBER) ? string.Empty : base.GetstringAsString(ColumnNames.DRIVERSLICENSENUMBER);
            }

            set
            {
				if(string.Empty == value)
					this.SetColumnNull(ColumnNames.DRIVERSLICENSENUMBER);
				else
					this.DRIVERSLICENSENUMBER = base.SetstringAsString(ColumnNames.DRIVERSLICENSENUMBER, value);
            }
        }

        /// <summary>
        /// Text form of DRIVERSLICENSEEXPIRATION, converted through the base DateTime helpers. An
        /// empty value clears the expiration to null.
        /// </summary>
        public virtual string s_DRIVERSLICENSEEXPIRATION
        {
            get
            {
                return IsColumnNull(ColumnNames.DRIVERSLICENSEEXPIRATION) ? string.Empty : base.GetDateTimeAsString(ColumnNames.DRIVERSLICENSEEXPIRATION);
            }

            set
            {
				// This is the only way shown to null the date through text: the typed DateTime
				// property has no null value of its own.
				if(string.Empty == value)
					this.SetColumnNull(ColumnNames.DRIVERSLICENSEEXPIRATION);
				else
					this.DRIVERSLICENSEEXPIRATION = base.SetDateTimeAsString(ColumnNames.DRIVERSLICENSEEXPIRATION, value);
            }
        }

        /// <summary>
        /// Text form of STREETADDRESS1. Null reads as "", and "" writes null.
        /// </summary>
        public virtual string s_STREETADDRESS1
        {
            get
            {
                return IsColumnNull(ColumnNames.STREETADDRESS1) ? string.Empty : base.GetstringAsString(ColumnNames.STREETADDRESS1);
            }

            set
            {
				if(string.Empty == value)
					this.SetColumnNull(ColumnNames.STREETADDRESS1);
				else
					this.STREETADDRESS1 = base.SetstringAsString(ColumnNames.STREETADDRESS1, value);
            }
        }

        /// <summary>
        /// Text form of STREETADDRESS2, following the same empty-to-null rule.
        /// </summary>
        public virtual string s_STREETADDRESS2
        {
            get
            {
                return IsColumnNull(ColumnNames.STREETADDRESS2) ? string.Empty : base.GetstringAsString(ColumnNames.STREETADDRESS2);
            }

            set
            {
				if(string.Empty == value)
					this.SetColumnNull(ColumnNames.STREETADDRESS2);
				else
					this.STREETADDRESS2 = base.SetstringAsString(ColumnNames.STREETADDRESS2, value);
            }
        }

        /// <summary>
        /// Text form of CITY, following the same empty-to-null rule.
        /// </summary>
        public virtual string s_CITY
        {
            get
            {
                return IsColumnNull(ColumnNames.CITY) ? string.Empty : base.GetstringAsString(ColumnNames.CITY);
            }

            set
            {
				if(string.Empty == value)
					this.SetColumnNull(ColumnNames.CITY);
				else
					this.CITY = base.SetstringAsString(ColumnNames.CITY, value);
            }
        }

        /// <summary>
        /// Text form of STATEPROVINCE, following the same empty-to-null rule.
        /// </summary>
        public virtual string s_STATEPROVINCE
        {
            get
            {
                return IsColumnNull(ColumnNames.STATEPROVINCE) ? string.Empty : base.GetstringAsString(ColumnNames.STATEPROVINCE);
            }

            set
            {
				if(string.Empty == value)
					this.SetColumnNull(ColumnNames.STATEPROVINCE);
				else
					this.STATEPROVINCE = base.SetstringAsString(ColumnNames.STATEPROVINCE, value);
            }
        }

        /// <summary>
        /// Text form of POSTALCODE. Since the column is text, the value passes through
        /// SetstringAsString with no numeric conversion in this class.
        /// </summary>
        public virtual string s_POSTALCODE
        {
            get
            {
                return IsColumnNull(ColumnNames.POSTALCODE) ? string.Empty : base.GetstringAsString(ColumnNames.POSTALCODE);
            }

            set
            {
				if(string.Empty == value)
					this.SetColumnNull(ColumnNames.POSTALCODE);
				else
					this.POSTALCODE = base.SetstringAsString(ColumnNames.POSTALCODE, value);
            }
        }

        /// <summary>
        /// Text form of OFFICEPHONE, with null and empty text mapped to each other.
        /// </summary>
        public virtual string s_OFFICEPHONE
        {
            get
            {
                return IsColumnNull(ColumnNames.OFFICEPHONE) ? string.Empty : base.GetstringAsString(ColumnNames.OFFICEPHONE);
            }

            set
            {
				if(string.Empty == value)
					this.SetColumnNull(ColumnNames.OFFICEPHONE);
				else
					this.OFFICEPHONE = base.SetstringAsString(ColumnNames.OFFICEPHONE, value);
            }
        }

        /// <summary>
        /// Text form of MOBILEPHONE, with null and empty text mapped to each other.
        /// </summary>
        public virtual string s_MOBILEPHONE
        {
            get
            {
                return IsColumnNull(ColumnNames.MOBILEPHONE) ? string.Empty : base.GetstringAsString(ColumnNames.MOBILEPHONE);
            }

            set
            {
				if(string.Empty == value)
					this.SetColumnNull(ColumnNames.MOBILEPHONE);
				else
					this.MOBILEPHONE = base.SetstringAsString(ColumnNames.MOBILEPHONE, value);
            }
        }

        /// <summary>
        /// Text form of EMERGENCYCONTACTINFORMATION. Null reads as "", and "" writes null.
        /// </summary>
        public virtual string s_EMERGENCYCONTACTINFORMATION
        {
            get
            {
                return IsColumnNull(ColumnNames.EMERGENCYCONTACTINFORMATION) ? string.Empty : base.GetstringAsString(ColumnNames.EMERGENCYCONTACTINFORMATION);
            }

            set
            {
				if(string.Empty == value)
					this.SetColumnNull(ColumnNames.EMERGENCYCONTACTINFORMATION);
				else
					this.EMERGENCYCONTACTINFORMATION = base.SetstringAsString(ColumnNames.EMERGENCYCONTACTINFORMATION, value);
            }
        }

        /// <summary>
        /// Text form of DRIVERNOTES, following the same empty-to-null rule.
        /// </summary>
        public virtual string s_DRIVERNOTES
        {
            get
            {
                return IsColumnNull(ColumnNames.DRIVERNOTES) ? string.Empty : base.GetstringAsString(ColumnNames.DRIVERNOTES);
            }

            set
            {
				if(string.Empty == value)
					this.SetColumnNull(ColumnNames.DRIVERNOTES);
				else
					this.DRIVERNOTES = base.SetstringAsString(ColumnNames.DRIVERNOTES, value);
            }
        }

        /// <summary>
        /// Text form of DRIVERCERTIFICATIONS, following the same empty-to-null rule.
        /// </summary>
        public virtual string s_DRIVERCERTIFICATIONS
        {
            get
            {
                return IsColumnNull(ColumnNames.DRIVERCERTIFICATIONS) ? string.Empty : base.GetstringAsString(ColumnNames.DRIVERCERTIFICATIONS);
            }

            set
            {
				if(string.Empty == value)
					this.SetColumnNull(ColumnNames.DRIVERCERTIFICATIONS);
				else
					this.DRIVERCERTIFICATIONS = base.SetstringAsString(ColumnNames.DRIVERCERTIFICATIONS, value);
            }
        }

        /// <summary>
        /// Text form of TECHNOTES, following the same empty-to-null rule.
        /// </summary>
        public virtual string s_TECHNOTES
        {
            get
            {
                return IsColumnNull(ColumnNames.TECHNOTES) ? string.Empty : base.GetstringAsString(ColumnNames.TECHNOTES);
            }

            set
            {
				if(string.Empty == value)
					this.SetColumnNull(ColumnNames.TECHNOTES);
				else
					this.TECHNOTES = base.SetstringAsString(ColumnNames.TECHNOTES, value);
            }
        }

        /// <summary>
        /// Text form of TECHCERTIFICATIONS, following the same empty-to-null rule.
        /// </summary>
        public virtual string s_TECHCERTIFICATIONS
        {
            get
            {
                return IsColumnNull(ColumnNames.TECHCERTIFICATIONS) ? string.Empty : base.GetstringAsString(ColumnNames.TECHCERTIFICATIONS);
            }

            set
            {
				if(string.Empty == value)
					this.SetColumnNull(ColumnNames.TECHCERTIFICATIONS);
				else
					this.TECHCERTIFICATIONS = base.SetstringAsString(ColumnNames.TECHCERTIFICATIONS, value);
            }
        }

        /// <summary>
        /// Text form of DATECREATED, converted by GetDateTimeAsString and SetDateTimeAsString. An
        /// empty string nulls the column.
        /// </summary>
        public virtual string s_DATECREATED
        {
            get
            {
                return IsColumnNull(ColumnNames.DATECREATED) ? string.Empty : base.GetDateTimeAsString(ColumnNames.DATECREATED);
            }

            set
            {
				if(string.Empty == value)
					this.SetColumnNull(ColumnNames.DATECREATED);
				else
					this.DATECREATED = base.SetDateTimeAsString(ColumnNames.DATECREATED, value);
            }
        }

        /// <summary>
        /// Text form of DATEUPDATED, with the same conversion and empty-to-null rules as
        /// s_DATECREATED.
        /// </summary>
        public virtual string s_DATEUPDATED
        {
            get
            {
                return IsColumnNull(ColumnNames.DATEUPDATED) ? string.Empty : base.GetDateTimeAsString(ColumnNames.DATEUPDATED);
            }

            set
            {
				if(string.Empty == value)
					this.SetColumnNull(ColumnNames.DATEUPDATED);
				else
					this.DATEUPDATED = base.SetDateTimeAsString(ColumnNames.DATEUPDATED, value);
            }
        }

        /// <summary>
        /// Text form of DISPLAYNAME. Null reads as "", and "" writes null.
        /// </summary>
        public virtual string s_DISPLAYNAME
        {
            get
            {
                return IsColumnNull(ColumnNames.DISPLAYNAME) ? string.Empty : base.GetstringAsString(ColumnNames.DISPLAYNAME);
            }

            set
            {
				if(string.Empty == value)
					this.SetColumnNull(ColumnNames.DISPLAYNAME);
				else
					this.DISPLAYNAME = base.SetstringAsString(ColumnNames.DISPLAYNAME, value);
            }
        }

		        #endregion	
		
		#region Where Clause
        /// <summary>
        /// Collects filter conditions on the entity's Query. The first read of a column property
        /// takes a WhereParameter from TearOff, which adds it to Query, and caches it. Reading
        /// Where.CITY twice therefore still adds one condition. For a second condition on the same
        /// column, such as both ends of a date range, read through TearOff instead, which adds a
        /// new parameter on every read.
        /// </summary>
        public class WhereClause
        {
            /// <summary>
            /// Holds the entity whose Query receives every parameter; the outer Where property
            /// passes the entity itself.
            /// </summary>
            public WhereClause(BusinessEntity entity)
            {
                _entity = entity;
            }
			
            /// <summary>
            /// Created on first use and reused for the life of this clause. It holds no parameters
            /// itself, only the link back to this clause.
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
            /// Uncached counterpart of the clause properties. Each read builds a new WhereParameter
            /// from the column name and a new FbParameter, adds it to the entity's Query, and
            /// returns it. Reading the same property three times adds three conditions.
            /// </summary>
            public class TearOffWhereParameter
            {
                public TearOffWhereParameter(WhereClause clause)
                {
                    _clause = clause;
                }
				
				
                /// <summary>
                /// Adds a condition on the int PERSONNELID column, bound through an Integer
                /// parameter.
                /// </summary>
                public WhereParameter PERSONNELID
                {
                    get
                    {
                        // Pairs the column name with a fresh parameter from Parameters, so this
                        // condition's value is independent of any other condition on PERSONNELID.
                        WhereParameter where = new WhereParameter(_PERSONNELVIEW.ColumnNames.PERSONNELID, _PERSONNELVIEW.Parameters.PERSONNELID);
                        // Registration happens inside the getter, before the caller sets any value
                        // or operator on the result. Even a read whose result is discarded leaves
                        // a condition on Query.
                        this._clause._entity.Query.AddWhereParameter(where);
                        return where;
                    }
                }
			
                /// <summary>
                /// Adds a FIRSTNAME condition with a 25-character VarChar parameter.
                /// </summary>
                public WhereParameter FIRSTNAME
                {
                    get
                    {
                        WhereParameter where = new WhereParameter(_PERSONNELVIEW.ColumnNames.FIRSTNAME, _PERSONNELVIEW.Parameters.FIRSTNAME);
                        this._clause._entity.Query.AddWhereParameter(where);
                        return where;
                    }
                }
			
                /// <summary>
                /// Adds a LASTNAME condition with a 25-character VarChar parameter.
                /// </summary>
                public WhereParameter LASTNAME
                {
                    get
                    {
                        WhereParameter where = new WhereParameter(_PERSONNELVIEW.ColumnNames.LASTNAME, _PERSONNELVIEW.Parameters.LASTNAME);
                        this._clause._entity.Query.AddWhereParameter(where);
                        return where;
                    }
                }
			
                /// <summary>
                /// Adds a PERSONNELNUMBER condition, bound as VarChar.
                /// </summary>
                public WhereParameter PERSONNELNUMBER
                {
                    get
                    {
                        WhereParameter where = new WhereParameter(_PERSONNELVIEW.ColumnNames.PERSONNELNUMBER, _PERSONNELVIEW.Parameters.PERSONNELNUMBER);
                        this._clause._entity.Query.AddWhereParameter(where);
                        return where;
                    }
                }
			
            /// <summary>
            /// Adds a HIREDATE condition bound as Date. Reading it twice adds two conditions, which
            /// a date range needs.
            /// </summary>
            public WhereParameter HIREDATE
            {
                get
                {
                    WhereParameter where = new WhereParameter(_PERSONNELVIEW.ColumnNames.HIREDATE, _PERSONNELVIEW.Parameters.HIREDATE);
                    this._clause._entity.Query.AddWhereParameter(where);
                    return where;
                }
            }
			
                /// <summary>
                /// Adds an EMPLOYMENTSTATUS condition with a 10-character parameter.
                /// </summary>
                public WhereParameter EMPLOYMENTSTATUS
                {
                    get
                    {
                        WhereParameter where = new WhereParameter(_PERSONNELVIEW.ColumnNames.EMPLOYMENTSTATUS, _PERSONNELVIEW.Parameters.EMPLOYMENTSTATUS);
                        this._clause._entity.Query.AddWhereParameter(where);
                        return where;
                    }
                }
			
                /// <summary>
                /// Adds an ISDRIVER condition bound as SmallInt.
                /// </summary>
                public WhereParameter ISDRIVER
                {
                    get
                    {
                        WhereParameter where = new WhereParameter(_PERSONNELVIEW.ColumnNames.ISDRIVER, _PERSONNELVIEW.Parameters.ISDRIVER);
                        this._clause._entity.Query.AddWhereParameter(where);
                        return where;
                    }
                }
			
                /// <summary>
                /// Adds an ISTECHNICIAN condition bound as SmallInt.
                /// </summary>
                public WhereParameter ISTECHNICIAN
                {
                    get
                    {
                        WhereParameter where = new WhereParameter(_PERSONNELVIEW.ColumnNames.ISTECHNICIAN, _PERSONNELVIEW.Parameters.ISTECHNICIAN);
                        this._clause._entity.Query.AddWhereParameter(where);
                        return where;
                    }
                }
			
                /// <summary>
                /// Adds a DRIVERSLICENSENUMBER condition, bound as VarChar.
                /// </summary>
                public WhereParameter DRIVERSLICENSENUMBER
                {
                    get
                    {
                        WhereParameter where = new WhereParameter(_PERSONNELVIEW.ColumnNames.DRIVERSLICENSENUMBER, _PERSONNELVIEW.Parameters.DRIVERSLICENSENUMBER);
                        this._clause._entity.Query.AddWhereParameter(where);
                        return where;
                    }
                }
			
            /// <summary>
            /// Adds a DRIVERSLICENSEEXPIRATION condition bound as Date. Read it twice for a lower
            /// and an upper bound.
            /// </summary>
            public WhereParameter DRIVERSLICENSEEXPIRATION
            {
                get
                {
                    WhereParameter where = new WhereParameter(_PERSONNELVIEW.ColumnNames.DRIVERSLICENSEEXPIRATION, _PERSONNELVIEW.Parameters.DRIVERSLICENSEEXPIRATION);
                    this._clause._entity.Query.AddWhereParameter(where);
                    return where;
                }
            }
			
                /// <summary>
                /// Adds a STREETADDRESS1 condition with a 100-character parameter.
                /// </summary>
                public WhereParameter STREETADDRESS1
                {
                    get
                    {
                        WhereParameter where = new WhereParameter(_PERSONNELVIEW.ColumnNames.STREETADDRESS1, _PERSONNELVIEW.Parameters.STREETADDRESS1);
                        this._clause._entity.Query.AddWhereParameter(where);
                        return where;
                    }
                }
			
                /// <summary>
                /// Adds a STREETADDRESS2 condition with a 100-character parameter.
                /// </summary>
                public WhereParameter STREETADDRESS2
                {
                    get
                    {
                        WhereParameter where = new WhereParameter(_PERSONNELVIEW.ColumnNames.STREETADDRESS2, _PERSONNELVIEW.Parameters.STREETADDRESS2);
                        this._clause._entity.Query.AddWhereParameter(where);
                        return where;
                    }
                }
			
                /// <summary>
                /// Adds a CITY condition with a 50-character parameter.
                /// </summary>
                public WhereParameter CITY
                {
                    get
                    {
                        WhereParameter where = new WhereParameter(_PERSONNELVIEW.ColumnNames.CITY, _PERSONNELVIEW.Parameters.CITY);
                        this._clause._entity.Query.AddWhereParameter(where);
                        return where;
                    }
                }
			
                /// <summary>
                /// Adds a STATEPROVINCE condition with a 50-character parameter.
                /// </summary>
                public WhereParameter STATEPROVINCE
                {
                    get
                    {
                        WhereParameter where = new WhereParameter(_PERSONNELVIEW.ColumnNames.STATEPROVINCE, _PERSONNELVIEW.Parameters.STATEPROVINCE);
                        this._clause._entity.Query.AddWhereParameter(where);
                        return where;
                    }
                }
			
                /// <summary>
                /// Adds a POSTALCODE condition, bound as text.
                /// </summary>
                public WhereParameter POSTALCODE
                {
                    get
                    {
                        WhereParameter where = new WhereParameter(_PERSONNELVIEW.ColumnNames.POSTALCODE, _PERSONNELVIEW.Parameters.POSTALCODE);
                        this._clause._entity.Query.AddWhereParameter(where);
                        return where;
                    }
                }
			
                /// <summary>
                /// Adds an OFFICEPHONE condition, bound as a 25-character VarChar.
                /// </summary>
                public WhereParameter OFFICEPHONE
                {
                    get
                    {
                        WhereParameter where = new WhereParameter(_PERSONNELVIEW.ColumnNames.OFFICEPHONE, _PERSONNELVIEW.Parameters.OFFICEPHONE);
                        this._clause._entity.Query.AddWhereParameter(where);
                        return where;
                    }
                }
			
                /// <summary>
                /// Adds a MOBILEPHONE condition, bound as a 25-character VarChar.
                /// </summary>
                public WhereParameter MOBILEPHONE
                {
                    get
                    {
                        WhereParameter where = new WhereParameter(_PERSONNELVIEW.ColumnNames.MOBILEPHONE, _PERSONNELVIEW.Parameters.MOBILEPHONE);
                        this._clause._entity.Query.AddWhereParameter(where);
                        return where;
                    }
                }
			
                /// <summary>
                /// Adds an EMERGENCYCONTACTINFORMATION condition with a 2048-character parameter.
                /// </summary>
                public WhereParameter EMERGENCYCONTACTINFORMATION
                {
                    get
                    {
                        WhereParameter where = new WhereParameter(_PERSONNELVIEW.ColumnNames.EMERGENCYCONTACTINFORMATION, _PERSONNELVIEW.Parameters.EMERGENCYCONTACTINFORMATION);
                        this._clause._entity.Query.AddWhereParameter(where);
                        return where;
                    }
                }
			
                /// <summary>
                /// Adds a DRIVERNOTES condition with a 2048-character parameter.
                /// </summary>
                public WhereParameter DRIVERNOTES
                {
                    get
                    {
                        WhereParameter where = new WhereParameter(_PERSONNELVIEW.ColumnNames.DRIVERNOTES, _PERSONNELVIEW.Parameters.DRIVERNOTES);
                        this._clause._entity.Query.AddWhereParameter(where);
                        return where;
                    }
                }
			
                /// <summary>
                /// Adds a DRIVERCERTIFICATIONS condition with a 2048-character parameter.
                /// </summary>
                public WhereParameter DRIVERCERTIFICATIONS
                {
                    get
                    {
                        WhereParameter where = new WhereParameter(_PERSONNELVIEW.ColumnNames.DRIVERCERTIFICATIONS, _PERSONNELVIEW.Parameters.DRIVERCERTIFICATIONS);
                        this._clause._entity.Query.AddWhereParameter(where);
                        return where;
                    }
                }
			
                /// <summary>
                /// Adds a TECHNOTES condition with a 2048-character parameter.
                /// </summary>
                public WhereParameter TECHNOTES
                {
                    get
                    {
                        WhereParameter where = new WhereParameter(_PERSONNELVIEW.ColumnNames.TECHNOTES, _PERSONNELVIEW.Parameters.TECHNOTES);
                        this._clause._entity.Query.AddWhereParameter(where);
                        return where;
                    }
                }
			
                /// <summary>
                /// Adds a TECHCERTIFICATIONS condition with a 2048-character parameter.
                /// </summary>
                public WhereParameter TECHCERTIFICATIONS
                {
                    get
                    {
                        WhereParameter where = new WhereParameter(_PERSONNELVIEW.ColumnNames.TECHCERTIFICATIONS, _PERSONNELVIEW.Parameters.TECHCERTIFICATIONS);
                        this._clause._entity.Query.AddWhereParameter(where);
                        return where;
                    }
                }
			
            /// <summary>
            /// Adds a DATECREATED condition bound as TimeStamp.
            /// </summary>
            public WhereParameter DATECREATED
            {
                get
                {
                    WhereParameter where = new WhereParameter(_PERSONNELVIEW.ColumnNames.DATECREATED, _PERSONNELVIEW.Parameters.DATECREATED);
                    this._clause._entity.Query.AddWhereParameter(where);
                    return where;
                }
            }
			
            /// <summary>
            /// Adds a DATEUPDATED condition bound as TimeStamp.
            /// </summary>
            public WhereParameter DATEUPDATED
            {
                get
                {
                    WhereParameter where = new WhereParameter(_PERSONNELVIEW.ColumnNames.DATEUPDATED, _PERSONNELVIEW.Parameters.DATEUPDATED);
                    this._clause._entity.Query.AddWhereParameter(where);
                    return where;
                }
            }
			
                /// <summary>
                /// Adds a DISPLAYNAME condition with a 52-character parameter.
                /// </summary>
                public WhereParameter DISPLAYNAME
                {
                    get
                    {
                        WhereParameter where = new WhereParameter(_PERSONNELVIEW.ColumnNames.DISPLAYNAME, _PERSONNELVIEW.Parameters.DISPLAYNAME);
                        this._clause._entity.Query.AddWhereParameter(where);
                        return where;
                    }
                }
			
            /// <summary>
            /// Back-reference to the owning clause. Through it, the getters reach the clause's
            /// private _entity, which C# allows from a nested class.
            /// </summary>
            private WhereClause _clause;
            }
            #endregion
		
        	/// <summary>
        	/// The first read takes a parameter from TearOff, which adds it to Query; later reads
        	/// return that same object and add nothing. The cache lasts until WhereClauseReset
        	/// runs, or until FlushData discards this whole clause.
        	/// </summary>
        	public WhereParameter PERSONNELID
        	{
        		get
        		{
        			if(_PERSONNELID_W == null)
        			{
        				_PERSONNELID_W = TearOff.PERSONNELID;
        			}
        			return _PERSONNELID_W;
        		}
        	}
        	
        	/// <summary>
        	/// Cached FIRSTNAME condition. Only the first read adds it to Query.
        	/// </summary>
        	public WhereParameter FIRSTNAME
        	{
        		get
        		{
        			if(_FIRSTNAME_W == null)
        			{
        				_FIRSTNAME_W = TearOff.FIRSTNAME;
        			}
        			return _FIRSTNAME_W;
        		}
        	}
        	
        	/// <summary>
        	/// Cached LASTNAME condition, added once per reset.
        	/// </summary>
        	public WhereParameter LASTNAME
        	{
        		get
        		{
        			if(_LASTNAME_W == null)
        			{
        				_LASTNAME_W = TearOff.LASTNAME;
        			}
        			return _LASTNAME_W;
        		}
        	}
        	
        	/// <summary>
        	/// Cached PERSONNELNUMBER condition, added once per reset.
        	/// </summary>
        	public WhereParameter PERSONNELNUMBER
        	{
        		get
        		{
        			if(_PERSONNELNUMBER_W == null)
        			{
        				_PERSONNELNUMBER_W = TearOff.PERSONNELNUMBER;
        			}
        			return _PERSONNELNUMBER_W;
        		}
        	}
        	
        	/// <summary>
        	/// Cached HIREDATE condition. Because it is cached, a second range bound needs
        	/// TearOff.HIREDATE.
        	/// </summary>
        	public WhereParameter HIREDATE
        	{
        		get
        		{
        			if(_HIREDATE_W == null)
        			{
        				_HIREDATE_W = TearOff.HIREDATE;
        			}
        			return _HIREDATE_W;
        		}
        	}
        	
        	/// <summary>
        	/// Cached EMPLOYMENTSTATUS condition, added once per reset.
        	/// </summary>
        	public WhereParameter EMPLOYMENTSTATUS
        	{
        		get
        		{
        			if(_EMPLOYMENTSTATUS_W == null)
        			{
        				_EMPLOYMENTSTATUS_W = TearOff.EMPLOYMENTSTATUS;
        			}
        			return _EMPLOYMENTSTATUS_W;
        		}
        	}
        	
        	/// <summary>
        	/// Cached ISDRIVER condition, added once per reset.
        	/// </summary>
        	public WhereParameter ISDRIVER
        	{
        		get
        		{
        			if(_ISDRIVER_W == null)
        			{
        				_ISDRIVER_W = TearOff.ISDRIVER;
        			}
        			return _ISDRIVER_W;
        		}
        	}
        	
        	/// <summary>
        	/// Cached ISTECHNICIAN condition, added once per reset.
        	/// </summary>
        	public WhereParameter ISTECHNICIAN
        	{
        		get
        		{
        			if(_ISTECHNICIAN_W == null)
        			{
        				_ISTECHNICIAN_W = TearOff.ISTECHNICIAN;
        			}
        			return _ISTECHNICIAN_W;
        		}
        	}
        	
        	/// <summary>
        	/// Cached DRIVERSLICENSENUMBER condition, added once per reset.
        	/// </summary>
        	public WhereParameter DRIVERSLICENSENUMBER
        	{
        		get
        		{
        			if(_DRIVERSLICENSENUMBER_W == null)
        			{
        				_DRIVERSLICENSENUMBER_W = TearOff.DRIVERSLICENSENUMBER;
        			}
        			return _DRIVERSLICENSENUMBER_W;
        		}
        	}
        	
        	/// <summary>
        	/// Cached DRIVERSLICENSEEXPIRATION condition. Use TearOff for a second bound.
        	/// </summary>
        	public WhereParameter DRIVERSLICENSEEXPIRATION
        	{
        		get
        		{
        			if(_DRIVERSLICENSEEXPIRATION_W == null)
        			{
        				_DRIVERSLICENSEEXPIRATION_W = TearOff.DRIVERSLICENSEEXPIRATION;
        			}
        			return _DRIVERSLICENSEEXPIRATION_W;
        		}
        	}
        	
        	/// <summary>
        	/// Cached STREETADDRESS1 condition, added once per reset.
        	/// </summary>
        	public WhereParameter STREETADDRESS1
        	{
        		get
        		{
        			if(_STREETADDRESS1_W == null)
        			{
        				_STREETADDRESS1_W = TearOff.STREETADDRESS1;
        			}
        			return _STREETADDRESS1_W;
        		}
        	}
        	
        	/// <summary>
        	/// Cached STREETADDRESS2 condition, added once per reset.
        	/// </summary>
        	public WhereParameter STREETADDRESS2
        	{
        		get
        		{
        			if(_STREETADDRESS2_W == null)
        			{
        				_STREETADDRESS2_W = TearOff.STREETADDRESS2;
        			}
        			return _STREETADDRESS2_W;
        		}
        	}
        	
        	/// <summary>
        	/// Cached CITY condition. Reading Where.CITY again returns the same object, not a new
        	/// filter.
        	/// </summary>
        	public WhereParameter CITY
        	{
        		get
        		{
        			if(_CITY_W == null)
        			{
        				_CITY_W = TearOff.CITY;
        			}
        			return _CITY_W;
        		}
        	}
        	
        	/// <summary>
        	/// Cached STATEPROVINCE condition, added once per reset.
        	/// </summary>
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
        	/// Cached POSTALCODE condition, added once per reset.
        	/// </summary>
        	public WhereParameter POSTALCODE
        	{
        		get
        		{
        			if(_POSTALCODE_W == null)
        			{
        				_POSTALCODE_W = TearOff.POSTALCODE;
        			}
        			return _POSTALCODE_W;
        		}
        	}
        	
        	/// <summary>
        	/// Cached OFFICEPHONE condition, added once per reset.
        	/// </summary>
        	public WhereParameter OFFICEPHONE
        	{
        		get
        		{
        			if(_OFFICEPHONE_W == null)
        			{
        				_OFFICEPHONE_W = TearOff.OFFICEPHONE;
        			}
        			return _OFFICEPHONE_W;
        		}
        	}
        	
        	/// <summary>
        	/// Cached MOBILEPHONE condition, added once per reset.
        	/// </summary>
        	public WhereParameter MOBILEPHONE
        	{
        		get
        		{
        			if(_MOBILEPHONE_W == null)
        			{
        				_MOBILEPHONE_W = TearOff.MOBILEPHONE;
        			}
        			return _MOBILEPHONE_W;
        		}
        	}
        	
        	/// <summary>
        	/// Cached EMERGENCYCONTACTINFORMATION condition, added once per reset.
        	/// </summary>
        	public WhereParameter EMERGENCYCONTACTINFORMATION
        	{
        		get
        		{
        			if(_EMERGENCYCONTACTINFORMATION_W == null)
        			{
        				_EMERGENCYCONTACTINFORMATION_W = TearOff.EMERGENCYCONTACTINFORMATION;
        			}
        			return _EMERGENCYCONTACTINFORMATION_W;
        		}
        	}
        	
        	/// <summary>
        	/// Cached DRIVERNOTES condition, added once per reset.
        	/// </summary>
        	public WhereParameter DRIVERNOTES
        	{
        		get
        		{
        			if(_DRIVERNOTES_W == null)
        			{
        				_DRIVERNOTES_W = TearOff.DRIVERNOTES;
        			}
        			return _DRIVERNOTES_W;
        		}
        	}
        	
        	/// <summary>
        	/// Cached DRIVERCERTIFICATIONS condition, added once per reset.
        	/// </summary>
        	public WhereParameter DRIVERCERTIFICATIONS
        	{
        		get
        		{
        			if(_DRIVERCERTIFICATIONS_W == null)
        			{
        				_DRIVERCERTIFICATIONS_W = TearOff.DRIVERCERTIFICATIONS;
        			}
        			return _DRIVERCERTIFICATIONS_W;
        		}
        	}
        	
        	/// <summary>
        	/// Cached TECHNOTES condition, added once per reset.
        	/// </summary>
        	public WhereParameter TECHNOTES
        	{
        		get
        		{
        			if(_TECHNOTES_W == null)
        			{
        				_TECHNOTES_W = TearOff.TECHNOTES;
        			}
        			return _TECHNOTES_W;
        		}
        	}
        	
        	/// <summary>
        	/// Cached TECHCERTIFICATIONS condition, added once per reset.
        	/// </summary>
        	public WhereParameter TECHCERTIFICATIONS
        	{
        		get
        		{
        			if(_TECHCERTIFICATIONS_W == null)
        			{
        				_TECHCERTIFICATIONS_W = TearOff.TECHCERTIFICATIONS;
        			}
        			return _TECHCERTIFICATIONS_W;
        		}
        	}
        	
        	/// <summary>
        	/// Cached DATECREATED condition. A TimeStamp range needs TearOff for its second bound.
        	/// </summary>
        	public WhereParameter DATECREATED
        	{
        		get
        		{
        			if(_DATECREATED_W == null)
        			{
        				_DATECREATED_W = TearOff.DATECREATED;
        			}
        			return _DATECREATED_W;
        		}
        	}
        	
        	/// <summary>
        	/// Cached DATEUPDATED condition, added once per reset.
        	/// </summary>
        	public WhereParameter DATEUPDATED
        	{
        		get
        		{
        			if(_DATEUPDATED_W == null)
        			{
        				_DATEUPDATED_W = TearOff.DATEUPDATED;
        			}
        			return _DATEUPDATED_W;
        		}
        	}
        	
        	/// <summary>
        	/// Cached DISPLAYNAME condition, added once per reset.
        	/// </summary>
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
        	
        	/// <summary>
        	/// One cache per column. Null means this clause has not added a condition for that
        	/// column since it was created or last reset.
        	/// </summary>
        	private WhereParameter _PERSONNELID_W = null;
        	private WhereParameter _FIRSTNAME_W = null;
        	private WhereParameter _LASTNAME_W = null;
        	private WhereParameter _PERSONNELNUMBER_W = null;
        	private WhereParameter _HIREDATE_W = null;
        	private WhereParameter _EMPLOYMENTSTATUS_W = null;
        	private WhereParameter _ISDRIVER_W = null;
        	private WhereParameter _ISTECHNICIAN_W = null;
        	private WhereParameter _DRIVERSLICENSENUMBER_W = null;
        	private WhereParameter _DRIVERSLICENSEEXPIRATION_W = null;
        	private WhereParameter _STREETADDRESS1_W = null;
        	private WhereParameter _STREETADDRESS2_W = null;
        	private WhereParameter _CITY_W = null;
        	private WhereParameter _STATEPROVINCE_W = null;
        	private WhereParameter _POSTALCODE_W = null;
        	private WhereParameter _OFFICEPHONE_W = null;
        	private WhereParameter _MOBILEPHONE_W = null;
        	private WhereParameter _EMERGENCYCONTACTINFORMATION_W = null;
        	private WhereParameter _DRIVERNOTES_W = null;
        	private WhereParameter _DRIVERCERTIFICATIONS_W = null;
        	private WhereParameter _TECHNOTES_W = null;
        	private WhereParameter _TECHCERTIFICATIONS_W = null;
        	private WhereParameter _DATECREATED_W = null;
        	private WhereParameter _DATEUPDATED_W = null;
        	private WhereParameter _DISPLAYNAME_W = null;
        	
			/// <summary>
			/// Clears all 25 caches and then removes the where parameters from Query, and both
			/// halves are needed. Clearing only the caches would leave the old conditions
			/// registered on Query. Flushing only Query would leave cached objects that are no
			/// longer registered, so a later Where.CITY would return one without adding it again.
			/// Parameters added through TearOff are held only by Query and are dropped by the
			/// flush.
			/// </summary>
			public void WhereClauseReset()
			{
				
				this._PERSONNELID_W = null;
				this._FIRSTNAME_W = null;
				this._LASTNAME_W = null;
				this._PERSONNELNUMBER_W = null;
				this._HIREDATE_W = null;
				this._EMPLOYMENTSTATUS_W = null;
				this._ISDRIVER_W = null;
				this._ISTECHNICIAN_W = null;
				this._DRIVERSLICENSENUMBER_W = null;
				this._DRIVERSLICENSEEXPIRATION_W = null;
				this._STREETADDRESS1_W = null;
				this._STREETADDRESS2_W = null;
				this._CITY_W = null;
				this._STATEPROVINCE_W = null;
				this._POSTALCODE_W = null;
				this._OFFICEPHONE_W = null;
				this._MOBILEPHONE_W = null;
				this._EMERGENCYCONTACTINFORMATION_W = null;
				this._DRIVERNOTES_W = null;
				this._DRIVERCERTIFICATIONS_W = null;
				this._TECHNOTES_W = null;
				this._TECHCERTIFICATIONS_W = null;
				this._DATECREATED_W = null;
				this._DATEUPDATED_W = null;
				this._DISPLAYNAME_W = null;
				// This runs after the caches are nulled; the call goes through the same entity
				// that every tear-off added to.
				_entity.Query.FlushWhereParameters();
			}
	
            /// <summary>
            /// The entity whose Query this clause writes to. It is typed as BusinessEntity, and
            /// only its Query is used here.
            /// </summary>
            private BusinessEntity _entity;
            /// <summary>
            /// Backing field for the lazily created TearOff.
            /// </summary>
            private TearOffWhereParameter _tearOff;
        }

        /// <summary>
        /// Created on first read and kept in _whereClause until FlushData nulls it. Every where
        /// parameter added through it goes to this entity's own Query.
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
        /// Null until Where is first read, and set back to null by FlushData.
        /// </summary>
        private WhereClause _whereClause = null;
		#endregion

		#region Aggregate Clause
        /// <summary>
        /// The same design as WhereClause, but for aggregates. The cached properties add one
        /// AggregateParameter per column to the entity's Query, while TearOff adds a new one on
        /// every read. AggregateClauseReset clears both the caches and Query's aggregate list.
        /// </summary>
        public class AggregateClause
        {
            /// <summary>
            /// Keeps the entity whose Query receives the aggregate parameters; the Aggregate
            /// property passes the entity itself.
            /// </summary>
            public AggregateClause(BusinessEntity entity)
            {
                _entity = entity;
            }
			
            /// <summary>
            /// Built once per clause and reused, with the same lazy pattern as WhereClause.TearOff.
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
            /// Uncached aggregate factory. Each read pairs a column name with a new FbParameter,
            /// calls AddAggregateParameter on the entity's Query, and returns the new object.
            /// Repeated reads add repeated aggregates.
            /// </summary>
            public class TearOffAggregateParameter
            {
                public TearOffAggregateParameter(AggregateClause clause)
                {
                    _clause = clause;
                }
				
				
                /// <summary>
                /// Adds an aggregate over PERSONNELID, with an Integer parameter.
                /// </summary>
                public AggregateParameter PERSONNELID
                {
                    get
                    {
                        // A fresh parameter from Parameters, so two aggregates on one column stay
                        // separate objects.
                        AggregateParameter aggregate = new AggregateParameter(_PERSONNELVIEW.ColumnNames.PERSONNELID, _PERSONNELVIEW.Parameters.PERSONNELID);
                        // As with where parameters, the aggregate is added during the read itself,
                        // before the caller configures it.
                        this._clause._entity.Query.AddAggregateParameter(aggregate);
                        return aggregate;
                    }
                }
			
                /// <summary>
                /// Adds an aggregate over FIRSTNAME.
                /// </summary>
                public AggregateParameter FIRSTNAME
                {
                    get
                    {
                        AggregateParameter aggregate = new AggregateParameter(_PERSONNELVIEW.ColumnNames.FIRSTNAME, _PERSONNELVIEW.Parameters.FIRSTNAME);
                        this._clause._entity.Query.AddAggregateParameter(aggregate);
                        return aggregate;
                    }
                }
			
                /// <summary>
                /// Adds an aggregate over LASTNAME.
                /// </summary>
                public AggregateParameter LASTNAME
                {
                    get
                    {
                        AggregateParameter aggregate = new AggregateParameter(_PERSONNELVIEW.ColumnNames.LASTNAME, _PERSONNELVIEW.Parameters.LASTNAME);
                        this._clause._entity.Query.AddAggregateParameter(aggregate);
                        return aggregate;
                    }
                }
			
                /// <summary>
                /// Adds an aggregate over PERSONNELNUMBER.
                /// </summary>
                public AggregateParameter PERSONNELNUMBER
                {
                    get
                    {
                        AggregateParameter aggregate = new AggregateParameter(_PERSONNELVIEW.ColumnNames.PERSONNELNUMBER, _PERSONNELVIEW.Parameters.PERSONNELNUMBER);
                        this._clause._entity.Query.AddAggregateParameter(aggregate);
                        return aggregate;
                    }
                }
			
                /// <summary>
                /// Adds an aggregate over HIREDATE, with a Date parameter.
                /// </summary>
                public AggregateParameter HIREDATE
                {
                    get
                    {
                        AggregateParameter aggregate = new AggregateParameter(_PERSONNELVIEW.ColumnNames.HIREDATE, _PERSONNELVIEW.Parameters.HIREDATE);
                        this._clause._entity.Query.AddAggregateParameter(aggregate);
                        return aggregate;
                    }
                }
			
                /// <summary>
                /// Adds an aggregate over EMPLOYMENTSTATUS.
                /// </summary>
                public AggregateParameter EMPLOYMENTSTATUS
                {
                    get
                    {
                        AggregateParameter aggregate = new AggregateParameter(_PERSONNELVIEW.ColumnNames.EMPLOYMENTSTATUS, _PERSONNELVIEW.Parameters.EMPLOYMENTSTATUS);
                        this._clause._entity.Query.AddAggregateParameter(aggregate);
                        return aggregate;
                    }
                }
			
                /// <summary>
                /// Adds an aggregate over ISDRIVER, with a SmallInt parameter.
                /// </summary>
                public AggregateParameter ISDRIVER
                {
                    get
                    {
                        AggregateParameter aggregate = new AggregateParameter(_PERSONNELVIEW.ColumnNames.ISDRIVER, _PERSONNELVIEW.Parameters.ISDRIVER);
                        this._clause._entity.Query.AddAggregateParameter(aggregate);
                        return aggregate;
                    }
                }
			
                /// <summary>
                /// Adds an aggregate over ISTECHNICIAN, with a SmallInt parameter.
                /// </summary>
                public AggregateParameter ISTECHNICIAN
                {
                    get
                    {
                        AggregateParameter aggregate = new AggregateParameter(_PERSONNELVIEW.ColumnNames.ISTECHNICIAN, _PERSONNELVIEW.Parameters.ISTECHNICIAN);
                        this._clause._entity.Query.AddAggregateParameter(aggregate);
                        return aggregate;
                    }
                }
			
                /// <summary>
                /// Adds an aggregate over DRIVERSLICENSENUMBER.
                /// </summary>
                public AggregateParameter DRIVERSLICENSENUMBER
                {
                    get
                    {
                        AggregateParameter aggregate = new AggregateParameter(_PERSONNELVIEW.ColumnNames.DRIVERSLICENSENUMBER, _PERSONNELVIEW.Parameters.DRIVERSLICENSENUMBER);
                        this._clause._entity.Query.AddAggregateParameter(aggregate);
                        return aggregate;
                    }
                }
			
                /// <summary>
                /// Adds an aggregate over DRIVERSLICENSEEXPIRATION, with a Date parameter.
                /// </summary>
                public AggregateParameter DRIVERSLICENSEEXPIRATION
                {
                    get
                    {
                        AggregateParameter aggregate = new AggregateParameter(_PERSONNELVIEW.ColumnNames.DRIVERSLICENSEEXPIRATION, _PERSONNELVIEW.Parameters.DRIVERSLICENSEEXPIRATION);
                        this._clause._entity.Query.AddAggregateParameter(aggregate);
                        return aggregate;
                    }
                }
			
                /// <summary>
                /// Adds an aggregate over STREETADDRESS1.
                /// </summary>
                public AggregateParameter STREETADDRESS1
                {
                    get
                    {
                        AggregateParameter aggregate = new AggregateParameter(_PERSONNELVIEW.ColumnNames.STREETADDRESS1, _PERSONNELVIEW.Parameters.STREETADDRESS1);
                        this._clause._entity.Query.AddAggregateParameter(aggregate);
                        return aggregate;
                    }
                }
			
                /// <summary>
                /// Adds an aggregate over STREETADDRESS2.
                /// </summary>
                public AggregateParameter STREETADDRESS2
                {
                    get
                    {
                        AggregateParameter aggregate = new AggregateParameter(_PERSONNELVIEW.ColumnNames.STREETADDRESS2, _PERSONNELVIEW.Parameters.STREETADDRESS2);
                        this._clause._entity.Query.AddAggregateParameter(aggregate);
                        return aggregate;
                    }
                }
			
                /// <summary>
                /// Adds an aggregate over CITY.
                /// </summary>
                public AggregateParameter CITY
                {
                    get
                    {
                        AggregateParameter aggregate = new AggregateParameter(_PERSONNELVIEW.ColumnNames.CITY, _PERSONNELVIEW.Parameters.CITY);
                        this._clause._entity.Query.AddAggregateParameter(aggregate);
                        return aggregate;
                    }
                }
			
                /// <summary>
                /// Adds an aggregate over STATEPROVINCE.
                /// </summary>
                public AggregateParameter STATEPROVINCE
                {
                    get
                    {
                        AggregateParameter aggregate = new AggregateParameter(_PERSONNELVIEW.ColumnNames.STATEPROVINCE, _PERSONNELVIEW.Parameters.STATEPROVINCE);
                        this._clause._entity.Query.AddAggregateParameter(aggregate);
                        return aggregate;
                    }
                }
			
                /// <summary>
                /// Adds an aggregate over POSTALCODE.
                /// </summary>
                public AggregateParameter POSTALCODE
                {
                    get
                    {
                        AggregateParameter aggregate = new AggregateParameter(_PERSONNELVIEW.ColumnNames.POSTALCODE, _PERSONNELVIEW.Parameters.POSTALCODE);
                        this._clause._entity.Query.AddAggregateParameter(aggregate);
                        return aggregate;
                    }
                }
			
                /// <summary>
                /// Adds an aggregate over OFFICEPHONE.
                /// </summary>
                public AggregateParameter OFFICEPHONE
                {
                    get
                    {
                        AggregateParameter aggregate = new AggregateParameter(_PERSONNELVIEW.ColumnNames.OFFICEPHONE, _PERSONNELVIEW.Parameters.OFFICEPHONE);
                        this._clause._entity.Query.AddAggregateParameter(aggregate);
                        return aggregate;
                    }
                }
			
                /// <summary>
                /// Adds an aggregate over MOBILEPHONE.
                /// </summary>
                public AggregateParameter MOBILEPHONE
                {
                    get
                    {
                        AggregateParameter aggregate = new AggregateParameter(_PERSONNELVIEW.ColumnNames.MOBILEPHONE, _PERSONNELVIEW.Parameters.MOBILEPHONE);
                        this._clause._entity.Query.AddAggregateParameter(aggregate);
                        return aggregate;
                    }
                }
			
                /// <summary>
                /// Adds an aggregate over EMERGENCYCONTACTINFORMATION.
                /// </summary>
                public AggregateParameter EMERGENCYCONTACTINFORMATION
                {
                    get
                    {
                        AggregateParameter aggregate = new AggregateParameter(_PERSONNELVIEW.ColumnNames.EMERGENCYCONTACTINFORMATION, _PERSONNELVIEW.Parameters.EMERGENCYCONTACTINFORMATION);
                        this._clause._entity.Query.AddAggregateParameter(aggregate);
                        return aggregate;
                    }
                }
			
                /// <summary>
                /// Adds an aggregate over DRIVERNOTES.
                /// </summary>
                public AggregateParameter DRIVERNOTES
                {
                    get
                    {
                        AggregateParameter aggregate = new AggregateParameter(_PERSONNELVIEW.ColumnNames.DRIVERNOTES, _PERSONNELVIEW.Parameters.DRIVERNOTES);
                        this._clause._entity.Query.AddAggregateParameter(aggregate);
                        return aggregate;
                    }
                }
			
                /// <summary>
                /// Adds an aggregate over DRIVERCERTIFICATIONS.
                /// </summary>
                public AggregateParameter DRIVERCERTIFICATIONS
                {
                    get
                    {
                        AggregateParameter aggregate = new AggregateParameter(_PERSONNELVIEW.ColumnNames.DRIVERCERTIFICATIONS, _PERSONNELVIEW.Parameters.DRIVERCERTIFICATIONS);
                        this._clause._entity.Query.AddAggregateParameter(aggregate);
                        return aggregate;
                    }
                }
			
                /// <summary>
                /// Adds an aggregate over TECHNOTES.
                /// </summary>
                public AggregateParameter TECHNOTES
                {
                    get
                    {
                        AggregateParameter aggregate = new AggregateParameter(_PERSONNELVIEW.ColumnNames.TECHNOTES, _PERSONNELVIEW.Parameters.TECHNOTES);
                        this._clause._entity.Query.AddAggregateParameter(aggregate);
                        return aggregate;
                    }
                }
			
                /// <summary>
                /// Adds an aggregate over TECHCERTIFICATIONS.
                /// </summary>
                public AggregateParameter TECHCERTIFICATIONS
                {
                    get
                    {
                        AggregateParameter aggregate = new AggregateParameter(_PERSONNELVIEW.ColumnNames.TECHCERTIFICATIONS, _PERSONNELVIEW.Parameters.TECHCERTIFICATIONS);
                        this._clause._entity.Query.AddAggregateParameter(aggregate);
                        return aggregate;
                    }
                }
			
                /// <summary>
                /// Adds an aggregate over DATECREATED, with a TimeStamp parameter.
                /// </summary>
                public AggregateParameter DATECREATED
                {
                    get
                    {
                        AggregateParameter aggregate = new AggregateParameter(_PERSONNELVIEW.ColumnNames.DATECREATED, _PERSONNELVIEW.Parameters.DATECREATED);
                        this._clause._entity.Query.AddAggregateParameter(aggregate);
                        return aggregate;
                    }
                }
			
                /// <summary>
                /// Adds an aggregate over DATEUPDATED, with a TimeStamp parameter.
                /// </summary>
                public AggregateParameter DATEUPDATED
                {
                    get
                    {
                        AggregateParameter aggregate = new AggregateParameter(_PERSONNELVIEW.ColumnNames.DATEUPDATED, _PERSONNELVIEW.Parameters.DATEUPDATED);
                        this._clause._entity.Query.AddAggregateParameter(aggregate);
                        return aggregate;
                    }
                }
			
                /// <summary>
                /// Adds an aggregate over DISPLAYNAME.
                /// </summary>
                public AggregateParameter DISPLAYNAME
                {
                    get
                    {
                        AggregateParameter aggregate = new AggregateParameter(_PERSONNELVIEW.ColumnNames.DISPLAYNAME, _PERSONNELVIEW.Parameters.DISPLAYNAME);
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
		
		    /// <summary>
		    /// The first read takes an aggregate from TearOff and caches it; later reads return the
		    /// same object without adding another. The backing fields keep the _W suffix even
		    /// though they hold AggregateParameter objects.
		    /// </summary>
		    public AggregateParameter PERSONNELID
		    {
        	    get
        	    {
        		    if(_PERSONNELID_W == null)
        		    {
        			    _PERSONNELID_W = TearOff.PERSONNELID;
        		    }
        		    return _PERSONNELID_W;
        	    }
        	}
		    
        	/// <summary>
        	/// Cached FIRSTNAME aggregate, added once per reset.
        	/// </summary>
        	public AggregateParameter FIRSTNAME
        	{
        		get
        		{
        			if(_FIRSTNAME_W == null)
        			{
        				_FIRSTNAME_W = TearOff.FIRSTNAME;
        			}
        			return _FIRSTNAME_W;
        		}
        	}
        	
        	/// <summary>
        	/// Cached LASTNAME aggregate, added once per reset.
        	/// </summary>
        	public AggregateParameter LASTNAME
        	{
        		get
        		{
        			if(_LASTNAME_W == null)
        			{
        				_LASTNAME_W = TearOff.LASTNAME;
        			}
        			return _LASTNAME_W;
        		}
        	}
        	
        	/// <summary>
        	/// Cached PERSONNELNUMBER aggregate, added once per reset.
        	/// </summary>
        	public AggregateParameter PERSONNELNUMBER
        	{
        		get
        		{
        			if(_PERSONNELNUMBER_W == null)
        			{
        				_PERSONNELNUMBER_W = TearOff.PERSONNELNUMBER;
        			}
        			return _PERSONNELNUMBER_W;
        		}
        	}
        	
        	/// <summary>
        	/// Cached HIREDATE aggregate. A second aggregate on this column needs TearOff.
        	/// </summary>
        	public AggregateParameter HIREDATE
        	{
        		get
        		{
        			if(_HIREDATE_W == null)
        			{
        				_HIREDATE_W = TearOff.HIREDATE;
        			}
        			return _HIREDATE_W;
        		}
        	}
        	
        	/// <summary>
        	/// Cached EMPLOYMENTSTATUS aggregate, added once per reset.
        	/// </summary>
        	public AggregateParameter EMPLOYMENTSTATUS
        	{
        		get
        		{
        			if(_EMPLOYMENTSTATUS_W == null)
        			{
        				_EMPLOYMENTSTATUS_W = TearOff.EMPLOYMENTSTATUS;
        			}
        			return _EMPLOYMENTSTATUS_W;
        		}
        	}
        	
        	/// <summary>
        	/// Cached ISDRIVER aggregate, added once per reset.
        	/// </summary>
        	public AggregateParameter ISDRIVER
        	{
        		get
        		{
        			if(_ISDRIVER_W == null)
        			{
        				_ISDRIVER_W = TearOff.ISDRIVER;
        			}
        			return _ISDRIVER_W;
        		}
        	}
        	
        	/// <summary>
        	/// Cached ISTECHNICIAN aggregate, added once per reset.
        	/// </summary>
        	public AggregateParameter ISTECHNICIAN
        	{
        		get
        		{
        			if(_ISTECHNICIAN_W == null)
        			{
        				_ISTECHNICIAN_W = TearOff.ISTECHNICIAN;
        			}
        			return _ISTECHNICIAN_W;
        		}
        	}
        	
        	/// <summary>
        	/// Cached DRIVERSLICENSENUMBER aggregate, added once per reset.
        	/// </summary>
        	public AggregateParameter DRIVERSLICENSENUMBER
        	{
        		get
        		{
        			if(_DRIVERSLICENSENUMBER_W == null)
        			{
        				_DRIVERSLICENSENUMBER_W = TearOff.DRIVERSLICENSENUMBER;
        			}
        			return _DRIVERSLICENSENUMBER_W;
        		}
        	}
        	
        	/// <summary>
        	/// Cached DRIVERSLICENSEEXPIRATION aggregate, added once per reset.
        	/// </summary>
        	public AggregateParameter DRIVERSLICENSEEXPIRATION
        	{
        		get
        		{
        			if(_DRIVERSLICENSEEXPIRATION_W == null)
        			{
        				_DRIVERSLICENSEEXPIRATION_W = TearOff.DRIVERSLICENSEEXPIRATION;
        			}
        			return _DRIVERSLICENSEEXPIRATION_W;
        		}
        	}
        	
        	/// <summary>
        	/// Cached STREETADDRESS1 aggregate, added once per reset.
        	/// </summary>
        	public AggregateParameter STREETADDRESS1
        	{
        		get
        		{
        			if(_STREETADDRESS1_W == null)
        			{
        				_STREETADDRESS1_W = TearOff.STREETADDRESS1;
        			}
        			return _STREETADDRESS1_W;
        		}
        	}
        	
        	/// <summary>
        	/// Cached STREETADDRESS2 aggregate, added once per reset.
        	/// </summary>
        	public AggregateParameter STREETADDRESS2
        	{
        		get
        		{
        			if(_STREETADDRESS2_W == null)
        			{
        				_STREETADDRESS2_W = TearOff.STREETADDRESS2;
        			}
        			return _STREETADDRESS2_W;
        		}
        	}
        	
        	/// <summary>
        	/// Cached CITY aggregate, added once per reset.
        	/// </summary>
        	public AggregateParameter CITY
        	{
        		get
        		{
        			if(_CITY_W == null)
        			{
        				_CITY_W = TearOff.CITY;
        			}
        			return _CITY_W;
        		}
        	}
        	
        	/// <summary>
        	/// Cached STATEPROVINCE aggregate, added once per reset.
        	/// </summary>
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
        	
        	/// <summary>
        	/// Cached POSTALCODE aggregate, added once per reset.
        	/// </summary>
        	public AggregateParameter POSTALCODE
        	{
        		get
        		{
        			if(_POSTALCODE_W == null)
        			{
        				_POSTALCODE_W = TearOff.POSTALCODE;
        			}
        			return _POSTALCODE_W;
        		}
        	}
        	
        	/// <summary>
        	/// Cached OFFICEPHONE aggregate, added once per reset.
        	/// </summary>
        	public AggregateParameter OFFICEPHONE
        	{
        		get
        		{
        			if(_OFFICEPHONE_W == null)
        			{
        				_OFFICEPHONE_W = TearOff.OFFICEPHONE;
        			}
        			return _OFFICEPHONE_W;
        		}
        	}
        	
        	/// <summary>
        	/// Cached MOBILEPHONE aggregate, added once per reset.
        	/// </summary>
        	public AggregateParameter MOBILEPHONE
        	{
        		get
        		{
        			if(_MOBILEPHONE_W == null)
        			{
        				_MOBILEPHONE_W = TearOff.MOBILEPHONE;
        			}
        			return _MOBILEPHONE_W;
        		}
        	}
        	
        	/// <summary>
        	/// Cached EMERGENCYCONTACTINFORMATION aggregate, added once per reset.
        	/// </summary>
        	public AggregateParameter EMERGENCYCONTACTINFORMATION
        	{
        		get
        		{
        			if(_EMERGENCYCONTACTINFORMATION_W == null)
        			{
        				_EMERGENCYCONTACTINFORMATION_W = TearOff.EMERGENCYCONTACTINFORMATION;
        			}
        			return _EMERGENCYCONTACTINFORMATION_W;
        		}
        	}
        	
        	/// <summary>
        	/// Cached DRIVERNOTES aggregate, added once per reset.
        	/// </summary>
        	public AggregateParameter DRIVERNOTES
        	{
        		get
        		{
        			if(_DRIVERNOTES_W == null)
        			{
        				_DRIVERNOTES_W = TearOff.DRIVERNOTES;
        			}
        			return _DRIVERNOTES_W;
        		}
        	}
        	
        	/// <summary>
        	/// Cached DRIVERCERTIFICATIONS aggregate, added once per reset.
        	/// </summary>
        	public AggregateParameter DRIVERCERTIFICATIONS
        	{
        		get
        		{
        			if(_DRIVERCERTIFICATIONS_W == null)
        			{
        				_DRIVERCERTIFICATIONS_W = TearOff.DRIVERCERTIFICATIONS;
        			}
        			return _DRIVERCERTIFICATIONS_W;
        		}
        	}
        	
        	/// <summary>
        	/// Cached TECHNOTES aggregate, added once per reset.
        	/// </summary>
        	public AggregateParameter TECHNOTES
        	{
        		get
        		{
        			if(_TECHNOTES_W == null)
        			{
        				_TECHNOTES_W = TearOff.TECHNOTES;
        			}
        			return _TECHNOTES_W;
        		}
        	}
        	
        	/// <summary>
        	/// Cached TECHCERTIFICATIONS aggregate, added once per reset.
        	/// </summary>
        	public AggregateParameter TECHCERTIFICATIONS
        	{
        		get
        		{
        			if(_TECHCERTIFICATIONS_W == null)
        			{
        				_TECHCERTIFICATIONS_W = TearOff.TECHCERTIFICATIONS;
        			}
        			return _TECHCERTIFICATIONS_W;
        		}
        	}
        	
        	/// <summary>
        	/// Cached DATECREATED aggregate, added once per reset.
        	/// </summary>
        	public AggregateParameter DATECREATED
        	{
        		get
        		{
        			if(_DATECREATED_W == null)
        			{
        				_DATECREATED_W = TearOff.DATECREATED;
        			}
        			return _DATECREATED_W;
        		}
        	}
        	
        	/// <summary>
        	/// Cached DATEUPDATED aggregate, added once per reset.
        	/// </summary>
        	public AggregateParameter DATEUPDATED
        	{
        		get
        		{
        			if(_DATEUPDATED_W == null)
        			{
        				_DATEUPDATED_W = TearOff.DATEUPDATED;
        			}
        			return _DATEUPDATED_W;
        		}
        	}
        	
        	/// <summary>
        	/// Cached DISPLAYNAME aggregate, added once per reset.
        	/// </summary>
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
        	
        	/// <summary>
        	/// One cache per column. These fields are separate from the WhereClause fields of the
        	/// same names, so resetting one clause leaves the other untouched.
        	/// </summary>
        	private AggregateParameter _PERSONNELID_W = null;
        	private AggregateParameter _FIRSTNAME_W = null;
        	private AggregateParameter _LASTNAME_W = null;
        	private AggregateParameter _PERSONNELNUMBER_W = null;
        	private AggregateParameter _HIREDATE_W = null;
        	private AggregateParameter _EMPLOYMENTSTATUS_W = null;
        	private AggregateParameter _ISDRIVER_W = null;
        	private AggregateParameter _ISTECHNICIAN_W = null;
        	private AggregateParameter _DRIVERSLICENSENUMBER_W = null;
        	private AggregateParameter _DRIVERSLICENSEEXPIRATION_W = null;
        	private AggregateParameter _STREETADDRESS1_W = null;
        	private AggregateParameter _STREETADDRESS2_W = null;
        	private AggregateParameter _CITY_W = null;
        	private AggregateParameter _STATEPROVINCE_W = null;
        	private AggregateParameter _POSTALCODE_W = null;
        	private AggregateParameter _OFFICEPHONE_W = null;
        	private AggregateParameter _MOBILEPHONE_W = null;
        	private AggregateParameter _EMERGENCYCONTACTINFORMATION_W = null;
        	private AggregateParameter _DRIVERNOTES_W = null;
        	private AggregateParameter _DRIVERCERTIFICATIONS_W = null;
        	private AggregateParameter _TECHNOTES_W = null;
        	private AggregateParameter _TECHCERTIFICATIONS_W = null;
        	private AggregateParameter _DATECREATED_W = null;
        	private AggregateParameter _DATEUPDATED_W = null;
        	private AggregateParameter _DISPLAYNAME_W = null;
        	
			/// <summary>
			/// Nulls all 25 aggregate caches and then flushes Query's aggregate parameters,
			/// including any added through TearOff. As with WhereClauseReset, doing only one half
			/// would leave the caches and Query out of step. Where conditions are not affected.
			/// </summary>
			public void AggregateClauseReset()
			{
				
				this._PERSONNELID_W = null;
				this._FIRSTNAME_W = null;
				this._LASTNAME_W = null;
				this._PERSONNELNUMBER_W = null;
				this._HIREDATE_W = null;
				this._EMPLOYMENTSTATUS_W = null;
				this._ISDRIVER_W = null;
				this._ISTECHNICIAN_W = null;
				this._DRIVERSLICENSENUMBER_W = null;
				this._DRIVERSLICENSEEXPIRATION_W = null;
				this._STREETADDRESS1_W = null;
				this._STREETADDRESS2_W = null;
				this._CITY_W = null;
				this._STATEPROVINCE_W = null;
				this._POSTALCODE_W = null;
				this._OFFICEPHONE_W = null;
				this._MOBILEPHONE_W = null;
				this._EMERGENCYCONTACTINFORMATION_W = null;
				this._DRIVERNOTES_W = null;
				this._DRIVERCERTIFICATIONS_W = null;
				this._TECHNOTES_W = null;
				this._TECHCERTIFICATIONS_W = null;
				this._DATECREATED_W = null;
				this._DATEUPDATED_W = null;
				this._DISPLAYNAME_W = null;
				// Runs last, after the caches are cleared, against the same entity every aggregate
				// was added to.
				_entity.Query.FlushAggregateParameters();
			}
	
            /// <summary>
            /// The entity whose Query this clause writes to.
            /// </summary>
            private BusinessEntity _entity;
            /// <summary>
            /// Backing field for the lazily created TearOff.
            /// </summary>
            private TearOffAggregateParameter _tearOff;
		}
		
		/// <summary>
		/// Created on first read and kept in _aggregateClause until FlushData sets it back to null,
		/// after which the next read builds a new clause with empty caches.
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
		/// Null until Aggregate is first read, and reset by FlushData.
		/// </summary>
		private AggregateClause _aggregateClause = null;
		#endregion
		/// <summary>
		/// Returns null rather than a command, so this class supplies no insert statement for
		/// PERSONNELVIEW.
		/// </summary>
		protected override IDbCommand GetInsertCommand()
        {
            return null;
        }
        /// <summary>
        /// Returns null; no update statement is built for this entity.
        /// </summary>
        protected override IDbCommand GetUpdateCommand()
        {
            return null;
        }
        /// <summary>
        /// Returns null, like the insert and update builders, so no delete statement exists here
        /// either.
        /// </summary>
        protected override IDbCommand GetDeleteCommand()
        {
            return null;
        }
	}
}
