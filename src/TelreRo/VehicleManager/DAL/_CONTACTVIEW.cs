/*
 * Maps rows of the CONTACTVIEW source onto a typed entity built on FirebirdSqlEntity, giving each
 * of its 19 columns a typed property, a text property, a parameter template and name constants.
 * Queries are put together by reading column properties of Where and Aggregate, which add
 * WhereParameter or AggregateParameter objects to the entity's Query before LoadAll or another
 * load runs it. Where and Aggregate are created on first use and dropped by FlushData, so the
 * clause objects live only as long as the loaded data. ColumnNames and PropertyNames translate
 * between column and property names through lazily built lookup tables, and StringPropertyNames
 * names the s_ properties that read and write every column as text. The three command builders at
 * the end return null, so this class builds no insert, update or delete command.
 */
using System;
using System.Collections;
using System.Data;
using FirebirdSql.Data.FirebirdClient;

using MyGeneration.dOOdads;

namespace TelreRo.VehicleManager.DAL
{
	/// <summary>
	/// Abstract, so only a subclass can be instantiated. Every member below reaches a column
	/// through a ColumnNames constant, so renaming or adding a column means changing ColumnNames,
	/// Parameters, PropertyNames, StringPropertyNames, both lookup tables and both clause classes
	/// together.
	/// </summary>
	public abstract class _CONTACTVIEW : FirebirdSqlEntity
	{
		public _CONTACTVIEW()
		{
			// QuerySource is the name queries read from and MappingName the name used for mapping;
			// both are set to the same view name here, before any load can run.
			this.QuerySource = "CONTACTVIEW";
			this.MappingName = "CONTACTVIEW";
		}

	#region LoadAll
	
		/// <summary>
		/// Loads with whatever where and aggregate parameters are attached to base.Query at the
		/// time of the call and returns Query.Load's result unchanged; if nothing was added through
		/// Where or Aggregate, this class adds no filter of its own.
		/// </summary>
		public bool LoadAll()
		{
			// base.Query is the same object that WhereClause and AggregateClause reach through
			// _entity.Query, so filters set through Where shape this load.
			return base.Query.Load();
		}
	#endregion
		

	 	#region FlushData
		/// <summary>
		/// Drops the cached Where and Aggregate clause objects before the base class clears its
		/// data, so the next read of Where or Aggregate builds a new clause bound to this entity
		/// instead of returning one whose cached parameters belong to the earlier query.
		/// </summary>
		public override void FlushData() 
		{
			// The old clause objects are not reset, only dropped; their cached fields go with
			// them, and WhereClauseReset and AggregateClauseReset are not called here.
			_whereClause = null;
			_aggregateClause = null;		
			// The base call comes last, so the clause fields are already null even if
			// base.FlushData throws.
			base.FlushData();
		}
		#endregion
	
		#region Parameters
		
		/// <summary>
		/// Each property builds a new FbParameter on every read, so no parameter object is shared
		/// between two where or aggregate entries. The size is the column width handed to the
		/// provider: 25 for names, phones, city and state, 50 for EMAIL, COMPANYNAME and the street
		/// lines, 10 for POSTALCODE, 255 for WEBSITE, 1024 for both notes columns.
		/// </summary>
		protected class Parameters 
		{							
			public static FbParameter CONTACTID
			{
				get
				{
					// Integer parameters carry size 0; the width argument only matters for the
					// VarChar entries below.
					return new FbParameter("@CONTACTID", FbDbType.Integer, 0);
				}
			}
			public static FbParameter FIRSTNAME
			{
				get
				{
					return new FbParameter("@FIRSTNAME", FbDbType.VarChar, 25);
				}
			}
			public static FbParameter MIDDLENAME
			{
				get
				{
					return new FbParameter("@MIDDLENAME", FbDbType.VarChar, 25);
				}
			}
			public static FbParameter LASTNAME
			{
				get
				{
					return new FbParameter("@LASTNAME", FbDbType.VarChar, 25);
				}
			}
			public static FbParameter VENDOR_ID
			{
				get
				{
					// VENDOR_ID is the second Integer parameter, built the same way as CONTACTID
					// with size 0.
					return new FbParameter("@VENDOR_ID", FbDbType.Integer, 0);
				}
			}
			public static FbParameter BUSINESSPHONE
			{
				get
				{
					return new FbParameter("@BUSINESSPHONE", FbDbType.VarChar, 25);
				}
			}
			public static FbParameter MOBILEPHONE
			{
				get
				{
					return new FbParameter("@MOBILEPHONE", FbDbType.VarChar, 25);
				}
			}
			public static FbParameter HOMEPHONE
			{
				get
				{
					return new FbParameter("@HOMEPHONE", FbDbType.VarChar, 25);
				}
			}
			public static FbParameter EMAIL
			{
				get
				{
					return new FbParameter("@EMAIL", FbDbType.VarChar, 50);
				}
			}
			public static FbParameter NOTES
			{
				get
				{
					// NOTES and NOTES1 share the largest width here, 1024, and differ only in
					// name.
					return new FbParameter("@NOTES", FbDbType.VarChar, 1024);
				}
			}
			public static FbParameter COMPANYNAME
			{
				get
				{
					return new FbParameter("@COMPANYNAME", FbDbType.VarChar, 50);
				}
			}
			public static FbParameter STREETADDRESS1
			{
				get
				{
					return new FbParameter("@STREETADDRESS1", FbDbType.VarChar, 50);
				}
			}
			public static FbParameter STREETADDRESS2
			{
				get
				{
					return new FbParameter("@STREETADDRESS2", FbDbType.VarChar, 50);
				}
			}
			public static FbParameter CITY
			{
				get
				{
					return new FbParameter("@CITY", FbDbType.VarChar, 25);
				}
			}
			public static FbParameter STATE
			{
				get
				{
					return new FbParameter("@STATE", FbDbType.VarChar, 25);
				}
			}
			public static FbParameter POSTALCODE
			{
				get
				{
					// POSTALCODE has the narrowest text width, 10.
					return new FbParameter("@POSTALCODE", FbDbType.VarChar, 10);
				}
			}
			public static FbParameter PHONENUMBER
			{
				get
				{
					return new FbParameter("@PHONENUMBER", FbDbType.VarChar, 25);
				}
			}
			public static FbParameter WEBSITE
			{
				get
				{
					return new FbParameter("@WEBSITE", FbDbType.VarChar, 255);
				}
			}
			public static FbParameter NOTES1
			{
				get
				{
					// Each name here starts with @ followed by the matching ColumnNames value,
					// e.g. @NOTES1 for NOTES1.
					return new FbParameter("@NOTES1", FbDbType.VarChar, 1024);
				}
			}
		}		
		#endregion
		
		#region ColumnNames
		
		/// <summary>
		/// Column name constants as they appear in the view; typed properties, string properties
		/// and parameters all look columns up through these, so each value must match the view's
		/// column exactly.
		/// </summary>
		public class ColumnNames
		{ 			
			public const string CONTACTID = "CONTACTID";
			public const string FIRSTNAME = "FIRSTNAME";
			public const string MIDDLENAME = "MIDDLENAME";
			public const string LASTNAME = "LASTNAME";
			public const string VENDOR_ID = "VENDOR_ID";
			public const string BUSINESSPHONE = "BUSINESSPHONE";
			public const string MOBILEPHONE = "MOBILEPHONE";
			public const string HOMEPHONE = "HOMEPHONE";
			public const string EMAIL = "EMAIL";
			public const string NOTES = "NOTES";
			public const string COMPANYNAME = "COMPANYNAME";
			public const string STREETADDRESS1 = "STREETADDRESS1";
			public const string STREETADDRESS2 = "STREETADDRESS2";
			public const string CITY = "CITY";
			public const string STATE = "STATE";
			public const string POSTALCODE = "POSTALCODE";
			public const string PHONENUMBER = "PHONENUMBER";
			public const string WEBSITE = "WEBSITE";
			public const string NOTES1 = "NOTES1";

			/// <summary>
			/// Builds the lookup table on the first call only and reuses it after that. Keys
			/// compare with the Hashtable's default string comparison, so case matters: "CITY"
			/// finds "CITY", but "city" finds no entry, and a missing key returns null because the
			/// Hashtable indexer yields null and the string cast keeps it.
			/// </summary>
			static public string ToPropertyName(string columnName)
			{
				// ht stays null until the first call; this test is what triggers the one-time fill
				// below.
				if(ht == null)
				{
					// The table gets one entry per column constant, 19 in all; a column added
					// above but not here makes ToPropertyName return null for it.
					ht = new Hashtable();
					
					ht[CONTACTID] = _CONTACTVIEW.PropertyNames.CONTACTID;
					ht[FIRSTNAME] = _CONTACTVIEW.PropertyNames.FIRSTNAME;
					ht[MIDDLENAME] = _CONTACTVIEW.PropertyNames.MIDDLENAME;
					ht[LASTNAME] = _CONTACTVIEW.PropertyNames.LASTNAME;
					ht[VENDOR_ID] = _CONTACTVIEW.PropertyNames.VENDOR_ID;
					ht[BUSINESSPHONE] = _CONTACTVIEW.PropertyNames.BUSINESSPHONE;
					ht[MOBILEPHONE] = _CONTACTVIEW.PropertyNames.MOBILEPHONE;
					ht[HOMEPHONE] = _CONTACTVIEW.PropertyNames.HOMEPHONE;
					ht[EMAIL] = _CONTACTVIEW.PropertyNames.EMAIL;
					ht[NOTES] = _CONTACTVIEW.PropertyNames.NOTES;
					ht[COMPANYNAME] = _CONTACTVIEW.PropertyNames.COMPANYNAME;
					ht[STREETADDRESS1] = _CONTACTVIEW.PropertyNames.STREETADDRESS1;
					ht[STREETADDRESS2] = _CONTACTVIEW.PropertyNames.STREETADDRESS2;
					ht[CITY] = _CONTACTVIEW.PropertyNames.CITY;
					ht[STATE] = _CONTACTVIEW.PropertyNames.STATE;
					ht[POSTALCODE] = _CONTACTVIEW.PropertyNames.POSTALCODE;
					ht[PHONENUMBER] = _CONTACTVIEW.PropertyNames.PHONENUMBER;
					ht[WEBSITE] = _CONTACTVIEW.PropertyNames.WEBSITE;
					ht[NOTES1] = _CONTACTVIEW.PropertyNames.NOTES1;

				}

				// Since each column constant equals its property constant, every mapped lookup
				// returns its own input, e.g. "VENDOR_ID" maps to "VENDOR_ID".
				return (string)ht[columnName];
			}

			/// <summary>
			/// Static, so one table serves every instance and every caller once filled.
			/// </summary>
			static private Hashtable ht = null; 		
		}
		#endregion	

		#region PropertyNames
		
		/// <summary>
		/// Property name constants, equal in value to the column constants; ToColumnName is the
		/// reverse of ColumnNames.ToPropertyName.
		/// </summary>
		public class PropertyNames
		{ 			
			public const string CONTACTID = "CONTACTID";
			public const string FIRSTNAME = "FIRSTNAME";
			public const string MIDDLENAME = "MIDDLENAME";
			public const string LASTNAME = "LASTNAME";
			public const string VENDOR_ID = "VENDOR_ID";
			public const string BUSINESSPHONE = "BUSINESSPHONE";
			public const string MOBILEPHONE = "MOBILEPHONE";
			public const string HOMEPHONE = "HOMEPHONE";
			public const string EMAIL = "EMAIL";
			public const string NOTES = "NOTES";
			public const string COMPANYNAME = "COMPANYNAME";
			public const string STREETADDRESS1 = "STREETADDRESS1";
			public const string STREETADDRESS2 = "STREETADDRESS2";
			public const string CITY = "CITY";
			public const string STATE = "STATE";
			public const string POSTALCODE = "POSTALCODE";
			public const string PHONENUMBER = "PHONENUMBER";
			public const string WEBSITE = "WEBSITE";
			public const string NOTES1 = "NOTES1";
		
			/// <summary>
			/// Same lazy pattern as ToPropertyName but with its own static table; an unknown or
			/// differently cased name returns null.
			/// </summary>
			static public string ToColumnName(string propertyName)
			{
				if(ht == null)
				{
					ht = new Hashtable();
					
					ht[CONTACTID] = _CONTACTVIEW.ColumnNames.CONTACTID;
					ht[FIRSTNAME] = _CONTACTVIEW.ColumnNames.FIRSTNAME;
					ht[MIDDLENAME] = _CONTACTVIEW.ColumnNames.MIDDLENAME;
					ht[LASTNAME] = _CONTACTVIEW.ColumnNames.LASTNAME;
					ht[VENDOR_ID] = _CONTACTVIEW.ColumnNames.VENDOR_ID;
					ht[BUSINESSPHONE] = _CONTACTVIEW.ColumnNames.BUSINESSPHONE;
					ht[MOBILEPHONE] = _CONTACTVIEW.ColumnNames.MOBILEPHONE;
					ht[HOMEPHONE] = _CONTACTVIEW.ColumnNames.HOMEPHONE;
					ht[EMAIL] = _CONTACTVIEW.ColumnNames.EMAIL;
					ht[NOTES] = _CONTACTVIEW.ColumnNames.NOTES;
					ht[COMPANYNAME] = _CONTACTVIEW.ColumnNames.COMPANYNAME;
					ht[STREETADDRESS1] = _CONTACTVIEW.ColumnNames.STREETADDRESS1;
					ht[STREETADDRESS2] = _CONTACTVIEW.ColumnNames.STREETADDRESS2;
					ht[CITY] = _CONTACTVIEW.ColumnNames.CITY;
					ht[STATE] = _CONTACTVIEW.ColumnNames.STATE;
					ht[POSTALCODE] = _CONTACTVIEW.ColumnNames.POSTALCODE;
					ht[PHONENUMBER] = _CONTACTVIEW.ColumnNames.PHONENUMBER;
					ht[WEBSITE] = _CONTACTVIEW.ColumnNames.WEBSITE;
					ht[NOTES1] = _CONTACTVIEW.ColumnNames.NOTES1;

				}

				// For a known name the result equals the input, e.g. "EMAIL" maps to "EMAIL"; for
				// anything else it is null, so callers must check before using it as a column
				// name.
				return (string)ht[propertyName];
			}

			/// <summary>
			/// Separate from the table in ColumnNames; each direction is filled on its own first
			/// call.
			/// </summary>
			static private Hashtable ht = null; 			
		}
		#endregion
		
		#region StringPropertyNames
		
		/// <summary>
		/// Names of the s_ text properties below, each the property name with an s_ prefix, e.g.
		/// "s_CITY" for CITY; these values must match the property names exactly.
		/// </summary>
		public class StringPropertyNames
		{ 		
			public const string CONTACTID = "s_CONTACTID";
			public const string FIRSTNAME = "s_FIRSTNAME";
			public const string MIDDLENAME = "s_MIDDLENAME";
			public const string LASTNAME = "s_LASTNAME";
			public const string VENDOR_ID = "s_VENDOR_ID";
			public const string BUSINESSPHONE = "s_BUSINESSPHONE";
			public const string MOBILEPHONE = "s_MOBILEPHONE";
			public const string HOMEPHONE = "s_HOMEPHONE";
			public const string EMAIL = "s_EMAIL";
			public const string NOTES = "s_NOTES";
			public const string COMPANYNAME = "s_COMPANYNAME";
			public const string STREETADDRESS1 = "s_STREETADDRESS1";
			public const string STREETADDRESS2 = "s_STREETADDRESS2";
			public const string CITY = "s_CITY";
			public const string STATE = "s_STATE";
			public const string POSTALCODE = "s_POSTALCODE";
			public const string PHONENUMBER = "s_PHONENUMBER";
			public const string WEBSITE = "s_WEBSITE";
			public const string NOTES1 = "s_NOTES1";
		}
		#endregion		
		
		#region Properties

		/// <summary>
		/// Typed properties read and write the current row's column through the base
		/// Getint/Getstring and Setint/Setstring helpers, keyed by the ColumnNames constant; all
		/// are virtual, so a subclass can intercept them.
		/// </summary>
		public virtual int CONTACTID
		{
			get
			{
				// How a null CONTACTID comes back is decided by base.Getint; callers that must
				// tell null from a value can use s_CONTACTID, which checks IsColumnNull first.
				return base.Getint(ColumnNames.CONTACTID);
			}
			
			set
			{
				// Writes straight to the row through Setint; no range or uniqueness check happens
				// in this class.
				base.Setint(ColumnNames.CONTACTID, value);
			}
		}
		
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
		
		public virtual string MIDDLENAME
		{
			get
			{
				return base.Getstring(ColumnNames.MIDDLENAME);
			}
			
			set
			{
				base.Setstring(ColumnNames.MIDDLENAME, value);
			}
		}
		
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
		/// CONTACTID and VENDOR_ID are the only Integer columns; they use the int helpers and all
		/// other columns use the string helpers.
		/// </summary>
		public virtual int VENDOR_ID
		{
			get
			{
				// Like CONTACTID, a null VENDOR_ID is handled by Getint; use s_VENDOR_ID to see
				// null as string.Empty.
				return base.Getint(ColumnNames.VENDOR_ID);
			}
			
			set
			{
				base.Setint(ColumnNames.VENDOR_ID, value);
			}
		}
		
		public virtual string BUSINESSPHONE
		{
			get
			{
				return base.Getstring(ColumnNames.BUSINESSPHONE);
			}
			
			set
			{
				base.Setstring(ColumnNames.BUSINESSPHONE, value);
			}
		}
		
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
		
		public virtual string HOMEPHONE
		{
			get
			{
				return base.Getstring(ColumnNames.HOMEPHONE);
			}
			
			set
			{
				base.Setstring(ColumnNames.HOMEPHONE, value);
			}
		}
		
		public virtual string EMAIL
		{
			get
			{
				return base.Getstring(ColumnNames.EMAIL);
			}
			
			set
			{
				base.Setstring(ColumnNames.EMAIL, value);
			}
		}
		
		/// <summary>
		/// NOTES and NOTES1 are two distinct columns; writing one never touches the other.
		/// </summary>
		public virtual string NOTES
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
		
		public virtual string COMPANYNAME
		{
			get
			{
				return base.Getstring(ColumnNames.COMPANYNAME);
			}
			
			set
			{
				base.Setstring(ColumnNames.COMPANYNAME, value);
			}
		}
		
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
		
		public virtual string STATE
		{
			get
			{
				return base.Getstring(ColumnNames.STATE);
			}
			
			set
			{
				base.Setstring(ColumnNames.STATE, value);
			}
		}
		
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
		
		public virtual string PHONENUMBER
		{
			get
			{
				return base.Getstring(ColumnNames.PHONENUMBER);
			}
			
			set
			{
				base.Setstring(ColumnNames.PHONENUMBER, value);
			}
		}
		
		public virtual string WEBSITE
		{
			get
			{
				return base.Getstring(ColumnNames.WEBSITE);
			}
			
			set
			{
				base.Setstring(ColumnNames.WEBSITE, value);
			}
		}
		
		public virtual string NOTES1
		{
			get
			{
				return base.Getstring(ColumnNames.NOTES1);
			}
			
			set
			{
				base.Setstring(ColumnNames.NOTES1, value);
			}
		}
		
		#endregion
		
		#region String Properties

		/// <summary>
		/// Text form of CONTACTID. A null column reads as string.Empty, and writing string.Empty
		/// makes the column null. Any other value, null included because null does not equal
		/// string.Empty, goes to SetintAsString, and the int it returns is stored through
		/// CONTACTID, so parsing and any error for non-numeric text come from that helper.
		/// </summary>
		public virtual string s_CONTACTID
		{
			get
			{
				// The null check runs first, so GetintAsString is reached only for a row that
				// holds a value.
				return this.IsColumnNull(ColumnNames.CONTACTID) ? string.Empty : base.GetintAsString(ColumnNames.CONTACTID);
			}
			
			set
			{
				// The test is an exact match with string.Empty, so whitespace such as " " is not
				// treated as empty and goes on to the conversion.
				if(string.Empty == value)
				{
					this.SetColumnNull(ColumnNames.CONTACTID);
				}
				else
				{
					// The assignment goes through the virtual CONTACTID property, so a subclass
					// override of CONTACTID also sees values set as text.
					this.CONTACTID = base.SetintAsString(ColumnNames.CONTACTID, value);
				}
			}
		}
		
		/// <summary>
		/// Same pattern for a text column. An empty string cannot be stored as a value through this
		/// property: writing string.Empty always makes FIRSTNAME null, and a null FIRSTNAME always
		/// reads back as string.Empty.
		/// </summary>
		public virtual string s_FIRSTNAME
		{
			get
			{
				return this.IsColumnNull(ColumnNames.FIRSTNAME) ? string.Empty : base.GetstringAsString(ColumnNames.FIRSTNAME);
			}
			
			set
			{
				if(string.Empty == value)
				{
					this.SetColumnNull(ColumnNames.FIRSTNAME);
				}
				else
				{
					// The converted value is stored through the virtual FIRSTNAME property rather
					// than Setstring directly, so overrides of FIRSTNAME apply here too.
					this.FIRSTNAME = base.SetstringAsString(ColumnNames.FIRSTNAME, value);
				}
			}
		}
		
		public virtual string s_MIDDLENAME
		{
			get
			{
				return this.IsColumnNull(ColumnNames.MIDDLENAME) ? string.Empty : base.GetstringAsString(ColumnNames.MIDDLENAME);
			}
			
			set
			{
				if(string.Empty == value)
				{
					this.SetColumnNull(ColumnNames.MIDDLENAME);
				}
				else
				{
					this.MIDDLENAME = base.SetstringAsString(ColumnNames.MIDDLENAME, value);
				}
			}
		}
		
		public virtual string s_LASTNAME
		{
			get
			{
				return this.IsColumnNull(ColumnNames.LASTNAME) ? string.Empty : base.GetstringAsString(ColumnNames.LASTNAME);
			}
			
			set
			{
				if(string.Empty == value)
				{
					this.SetColumnNull(ColumnNames.LASTNAME);
				}
				else
				{
					this.LASTNAME = base.SetstringAsString(ColumnNames.LASTNAME, value);
				}
			}
		}
		
		/// <summary>
		/// Integer text property like s_CONTACTID: empty text clears VENDOR_ID to null, and other
		/// text is converted by SetintAsString before being stored through VENDOR_ID.
		/// </summary>
		public virtual string s_VENDOR_ID
		{
			get
			{
				return this.IsColumnNull(ColumnNames.VENDOR_ID) ? string.Empty : base.GetintAsString(ColumnNames.VENDOR_ID);
			}
			
			set
			{
				if(string.Empty == value)
				{
					this.SetColumnNull(ColumnNames.VENDOR_ID);
				}
				else
				{
					this.VENDOR_ID = base.SetintAsString(ColumnNames.VENDOR_ID, value);
				}
			}
		}
		
		public virtual string s_BUSINESSPHONE
		{
			get
			{
				return this.IsColumnNull(ColumnNames.BUSINESSPHONE) ? string.Empty : base.GetstringAsString(ColumnNames.BUSINESSPHONE);
			}
			
			set
			{
				if(string.Empty == value)
				{
					this.SetColumnNull(ColumnNames.BUSINESSPHONE);
				}
				else
				{
					this.BUSINESSPHONE = base.SetstringAsString(ColumnNames.BUSINESSPHONE, value);
				}
			}
		}
		
		public virtual string s_MOBILEPHONE
		{
			get
			{
				return this.IsColumnNull(ColumnNames.MOBILEPHONE) ? string.Empty : base.GetstringAsString(ColumnNames.MOBILEPHONE);
			}
			
			set
			{
				if(string.Empty == value)
				{
					this.SetColumnNull(ColumnNames.MOBILEPHONE);
				}
				else
				{
					this.MOBILEPHONE = base.SetstringAsString(ColumnNames.MOBILEPHONE, value);
				}
			}
		}
		
		public virtual string s_HOMEPHONE
		{
			get
			{
				return this.IsColumnNull(ColumnNames.HOMEPHONE) ? string.Empty : base.GetstringAsString(ColumnNames.HOMEPHONE);
			}
			
			set
			{
				if(string.Empty == value)
				{
					this.SetColumnNull(ColumnNames.HOMEPHONE);
				}
				else
				{
					this.HOMEPHONE = base.SetstringAsString(ColumnNames.HOMEPHONE, value);
				}
			}
		}
		
		/// <summary>
		/// As with every text column here, reading after writing string.Empty gives string.Empty,
		/// but the row then holds null, not an empty value.
		/// </summary>
		public virtual string s_EMAIL
		{
			get
			{
				return this.IsColumnNull(ColumnNames.EMAIL) ? string.Empty : base.GetstringAsString(ColumnNames.EMAIL);
			}
			
			set
			{
				if(string.Empty == value)
				{
					this.SetColumnNull(ColumnNames.EMAIL);
				}
				else
				{
					this.EMAIL = base.SetstringAsString(ColumnNames.EMAIL, value);
				}
			}
		}
		
		public virtual string s_NOTES
		{
			get
			{
				return this.IsColumnNull(ColumnNames.NOTES) ? string.Empty : base.GetstringAsString(ColumnNames.NOTES);
			}
			
			set
			{
				if(string.Empty == value)
				{
					this.SetColumnNull(ColumnNames.NOTES);
				}
				else
				{
					this.NOTES = base.SetstringAsString(ColumnNames.NOTES, value);
				}
			}
		}
		
		public virtual string s_COMPANYNAME
		{
			get
			{
				return this.IsColumnNull(ColumnNames.COMPANYNAME) ? string.Empty : base.GetstringAsString(ColumnNames.COMPANYNAME);
			}
			
			set
			{
				if(string.Empty == value)
				{
					this.SetColumnNull(ColumnNames.COMPANYNAME);
				}
				else
				{
					this.COMPANYNAME = base.SetstringAsString(ColumnNames.COMPANYNAME, value);
				}
			}
		}
		
		public virtual string s_STREETADDRESS1
		{
			get
			{
				return this.IsColumnNull(ColumnNames.STREETADDRESS1) ? string.Empty : base.GetstringAsString(ColumnNames.STREETADDRESS1);
			}
			
			set
			{
				if(string.Empty == value)
				{
					this.SetColumnNull(ColumnNames.STREETADDRESS1);
				}
				else
				{
					this.STREETADDRESS1 = base.SetstringAsString(ColumnNames.STREETADDRESS1, value);
				}
			}
		}
		
		public virtual string s_STREETADDRESS2
		{
			get
			{
				return this.IsColumnNull(ColumnNames.STREETADDRESS2) ? string.Empty : base.GetstringAsString(ColumnNames.STREETADDRESS2);
			}
			
			set
			{
				if(string.Empty == value)
				{
					this.SetColumnNull(ColumnNames.STREETADDRESS2);
				}
				else
				{
					this.STREETADDRESS2 = base.SetstringAsString(ColumnNames.STREETADDRESS2, value);
				}
			}
		}
		
		public virtual string s_CITY
		{
			get
			{
				return this.IsColumnNull(ColumnNames.CITY) ? string.Empty : base.GetstringAsString(ColumnNames.CITY);
			}
			
			set
			{
				if(string.Empty == value)
				{
					this.SetColumnNull(ColumnNames.CITY);
				}
				else
				{
					this.CITY = base.SetstringAsString(ColumnNames.CITY, value);
				}
			}
		}
		
		public virtual string s_STATE
		{
			get
			{
				return this.IsColumnNull(ColumnNames.STATE) ? string.Empty : base.GetstringAsString(ColumnNames.STATE);
			}
			
			set
			{
				if(string.Empty == value)
				{
					this.SetColumnNull(ColumnNames.STATE);
				}
				else
				{
					this.STATE = base.SetstringAsString(ColumnNames.STATE, value);
				}
			}
		}
		
		public virtual string s_POSTALCODE
		{
			get
			{
				return this.IsColumnNull(ColumnNames.POSTALCODE) ? string.Empty : base.GetstringAsString(ColumnNames.POSTALCODE);
			}
			
			set
			{
				if(string.Empty == value)
				{
					this.SetColumnNull(ColumnNames.POSTALCODE);
				}
				else
				{
					this.POSTALCODE = base.SetstringAsString(ColumnNames.POSTALCODE, value);
				}
			}
		}
		
		public virtual string s_PHONENUMBER
		{
			get
			{
				return this.IsColumnNull(ColumnNames.PHONENUMBER) ? string.Empty : base.GetstringAsString(ColumnNames.PHONENUMBER);
			}
			
			set
			{
				if(string.Empty == value)
				{
					this.SetColumnNull(ColumnNames.PHONENUMBER);
				}
				else
				{
					this.PHONENUMBER = base.SetstringAsString(ColumnNames.PHONENUMBER, value);
				}
			}
		}
		
		public virtual string s_WEBSITE
		{
			get
			{
				return this.IsColumnNull(ColumnNames.WEBSITE) ? string.Empty : base.GetstringAsString(ColumnNames.WEBSITE);
			}
			
			set
			{
				if(string.Empty == value)
				{
					this.SetColumnNull(ColumnNames.WEBSITE);
				}
				else
				{
					this.WEBSITE = base.SetstringAsString(ColumnNames.WEBSITE, value);
				}
			}
		}
		
		/// <summary>
		/// Last text property; its getter and setter follow s_FIRSTNAME, keyed to NOTES1 rather
		/// than NOTES.
		/// </summary>
		public virtual string s_NOTES1
		{
			get
			{
				return this.IsColumnNull(ColumnNames.NOTES1) ? string.Empty : base.GetstringAsString(ColumnNames.NOTES1);
			}
			
			set
			{
				if(string.Empty == value)
				{
					this.SetColumnNull(ColumnNames.NOTES1);
				}
				else
				{
					this.NOTES1 = base.SetstringAsString(ColumnNames.NOTES1, value);
				}
			}
		}
		
		#endregion

		#region Where Clause
		/// <summary>
		/// Collects filters on the entity's Query. Each column property returns a cached
		/// WhereParameter, created and registered on first read, so repeated reads within one query
		/// change the same filter; TearOff instead hands out a new, uncached parameter on every
		/// read for when one column needs more than one filter.
		/// </summary>
		public class WhereClause
		{
			/// <summary>
			/// The entity passed in owns the Query that receives every parameter; Where passes the
			/// entity itself.
			/// </summary>
			public WhereClause(BusinessEntity entity)
			{
				this._entity = entity;
			}
			
			public TearOffWhereParameter TearOff
			{
				get
				{
					// The tear-off holder is made once per clause and reused; it keeps no
					// parameters of its own.
					if(_tearOff == null)
					{
						_tearOff = new TearOffWhereParameter(this);
					}

					return _tearOff;
				}
			}

			#region WhereParameter TearOff's
			/// <summary>
			/// Every property read builds a new WhereParameter and adds it to the entity's Query at
			/// once, so reading CITY twice adds two CITY filters. Nothing here is cached, so
			/// WhereClauseReset has no field to clear for these; only the query flush it calls
			/// reaches them.
			/// </summary>
			public class TearOffWhereParameter
			{
				public TearOffWhereParameter(WhereClause clause)
				{
					this._clause = clause;
				}

				public WhereParameter CONTACTID
				{
					get
					{
						// Pairs the column name with a fresh FbParameter from Parameters, so each
						// filter has its own parameter object.
						WhereParameter where = new WhereParameter(ColumnNames.CONTACTID, Parameters.CONTACTID);
						// Registration happens on read, before the caller sets any value or
						// operator on the returned object, so a read that is never configured
						// still leaves an entry on the query.
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}

				public WhereParameter FIRSTNAME
				{
					get
					{
						WhereParameter where = new WhereParameter(ColumnNames.FIRSTNAME, Parameters.FIRSTNAME);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}

				public WhereParameter MIDDLENAME
				{
					get
					{
						WhereParameter where = new WhereParameter(ColumnNames.MIDDLENAME, Parameters.MIDDLENAME);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}

				public WhereParameter LASTNAME
				{
					get
					{
						WhereParameter where = new WhereParameter(ColumnNames.LASTNAME, Parameters.LASTNAME);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}

				public WhereParameter VENDOR_ID
				{
					get
					{
						// The VENDOR_ID filter uses the Integer template with size 0, unlike the
						// VarChar columns around it.
						WhereParameter where = new WhereParameter(ColumnNames.VENDOR_ID, Parameters.VENDOR_ID);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}

				public WhereParameter BUSINESSPHONE
				{
					get
					{
						WhereParameter where = new WhereParameter(ColumnNames.BUSINESSPHONE, Parameters.BUSINESSPHONE);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}

				public WhereParameter MOBILEPHONE
				{
					get
					{
						WhereParameter where = new WhereParameter(ColumnNames.MOBILEPHONE, Parameters.MOBILEPHONE);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}

				public WhereParameter HOMEPHONE
				{
					get
					{
						WhereParameter where = new WhereParameter(ColumnNames.HOMEPHONE, Parameters.HOMEPHONE);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}

				public WhereParameter EMAIL
				{
					get
					{
						WhereParameter where = new WhereParameter(ColumnNames.EMAIL, Parameters.EMAIL);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}

				public WhereParameter NOTES
				{
					get
					{
						WhereParameter where = new WhereParameter(ColumnNames.NOTES, Parameters.NOTES);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}

				public WhereParameter COMPANYNAME
				{
					get
					{
						WhereParameter where = new WhereParameter(ColumnNames.COMPANYNAME, Parameters.COMPANYNAME);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}

				public WhereParameter STREETADDRESS1
				{
					get
					{
						WhereParameter where = new WhereParameter(ColumnNames.STREETADDRESS1, Parameters.STREETADDRESS1);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}

				public WhereParameter STREETADDRESS2
				{
					get
					{
						WhereParameter where = new WhereParameter(ColumnNames.STREETADDRESS2, Parameters.STREETADDRESS2);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}

				public WhereParameter CITY
				{
					get
					{
						WhereParameter where = new WhereParameter(ColumnNames.CITY, Parameters.CITY);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}

				public WhereParameter STATE
				{
					get
					{
						WhereParameter where = new WhereParameter(ColumnNames.STATE, Parameters.STATE);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}

				public WhereParameter POSTALCODE
				{
					get
					{
						WhereParameter where = new WhereParameter(ColumnNames.POSTALCODE, Parameters.POSTALCODE);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}

				public WhereParameter PHONENUMBER
				{
					get
					{
						WhereParameter where = new WhereParameter(ColumnNames.PHONENUMBER, Parameters.PHONENUMBER);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}

				public WhereParameter WEBSITE
				{
					get
					{
						WhereParameter where = new WhereParameter(ColumnNames.WEBSITE, Parameters.WEBSITE);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}

				public WhereParameter NOTES1
				{
					get
					{
						WhereParameter where = new WhereParameter(ColumnNames.NOTES1, Parameters.NOTES1);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}

				/// <summary>
				/// Through _clause this class reads WhereClause's private _entity, which C# allows
				/// for a nested class.
				/// </summary>
				private WhereClause _clause;
			}
			#endregion

			/// <summary>
			/// Cached per clause: the first read takes one parameter from TearOff, which registers
			/// it, and later reads return that same object without adding another.
			/// </summary>
			public WhereParameter CONTACTID
			{ 
				get
				{
					if(_CONTACTID_W == null)
					{
						// Reading TearOff.CONTACTID both builds the parameter and adds it to the
						// query; the cache only stores what that call already registered.
						_CONTACTID_W = TearOff.CONTACTID;
					}

					return _CONTACTID_W;
				}
			}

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

			public WhereParameter MIDDLENAME
			{ 
				get
				{
					if(_MIDDLENAME_W == null)
					{
						_MIDDLENAME_W = TearOff.MIDDLENAME;
					}

					return _MIDDLENAME_W;
				}
			}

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
			/// The first read of VENDOR_ID registers its filter even if the caller only meant to
			/// inspect it.
			/// </summary>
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

			public WhereParameter BUSINESSPHONE
			{ 
				get
				{
					if(_BUSINESSPHONE_W == null)
					{
						_BUSINESSPHONE_W = TearOff.BUSINESSPHONE;
					}

					return _BUSINESSPHONE_W;
				}
			}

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

			public WhereParameter HOMEPHONE
			{ 
				get
				{
					if(_HOMEPHONE_W == null)
					{
						_HOMEPHONE_W = TearOff.HOMEPHONE;
					}

					return _HOMEPHONE_W;
				}
			}

			public WhereParameter EMAIL
			{ 
				get
				{
					if(_EMAIL_W == null)
					{
						_EMAIL_W = TearOff.EMAIL;
					}

					return _EMAIL_W;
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

			public WhereParameter COMPANYNAME
			{ 
				get
				{
					if(_COMPANYNAME_W == null)
					{
						_COMPANYNAME_W = TearOff.COMPANYNAME;
					}

					return _COMPANYNAME_W;
				}
			}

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

			public WhereParameter STATE
			{ 
				get
				{
					if(_STATE_W == null)
					{
						_STATE_W = TearOff.STATE;
					}

					return _STATE_W;
				}
			}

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

			public WhereParameter PHONENUMBER
			{ 
				get
				{
					if(_PHONENUMBER_W == null)
					{
						_PHONENUMBER_W = TearOff.PHONENUMBER;
					}

					return _PHONENUMBER_W;
				}
			}

			public WhereParameter WEBSITE
			{ 
				get
				{
					if(_WEBSITE_W == null)
					{
						_WEBSITE_W = TearOff.WEBSITE;
					}

					return _WEBSITE_W;
				}
			}

			public WhereParameter NOTES1
			{ 
				get
				{
					if(_NOTES1_W == null)
					{
						_NOTES1_W = TearOff.NOTES1;
					}

					return _NOTES1_W;
				}
			}

			/// <summary>
			/// One cache field per column; null means that column's filter has not been created
			/// since the clause was made or last reset.
			/// </summary>
			private WhereParameter _CONTACTID_W = null;
			private WhereParameter _FIRSTNAME_W = null;
			private WhereParameter _MIDDLENAME_W = null;
			private WhereParameter _LASTNAME_W = null;
			private WhereParameter _VENDOR_ID_W = null;
			private WhereParameter _BUSINESSPHONE_W = null;
			private WhereParameter _MOBILEPHONE_W = null;
			private WhereParameter _HOMEPHONE_W = null;
			private WhereParameter _EMAIL_W = null;
			private WhereParameter _NOTES_W = null;
			private WhereParameter _COMPANYNAME_W = null;
			private WhereParameter _STREETADDRESS1_W = null;
			private WhereParameter _STREETADDRESS2_W = null;
			private WhereParameter _CITY_W = null;
			private WhereParameter _STATE_W = null;
			private WhereParameter _POSTALCODE_W = null;
			private WhereParameter _PHONENUMBER_W = null;
			private WhereParameter _WEBSITE_W = null;
			private WhereParameter _NOTES1_W = null;

			/// <summary>
			/// Clears the caches and the query's where parameters together. Clearing only the
			/// caches would leave the old filters on the query; flushing only the query would leave
			/// cached parameters that later reads hand back although they are no longer on the
			/// query.
			/// </summary>
			public void WhereClauseReset()
			{
				
				_CONTACTID_W = null;
				_FIRSTNAME_W = null;
				_MIDDLENAME_W = null;
				_LASTNAME_W = null;
				_VENDOR_ID_W = null;
				_BUSINESSPHONE_W = null;
				_MOBILEPHONE_W = null;
				_HOMEPHONE_W = null;
				_EMAIL_W = null;
				_NOTES_W = null;
				_COMPANYNAME_W = null;
				_STREETADDRESS1_W = null;
				_STREETADDRESS2_W = null;
				_CITY_W = null;
				_STATE_W = null;
				_POSTALCODE_W = null;
				_PHONENUMBER_W = null;
				_WEBSITE_W = null;
				_NOTES1_W = null;
				
				// The flush runs after the fields are nulled, so the next read of any column
				// creates and registers a new parameter.
				_entity.Query.FlushWhereParameters();
				
			}
			
			/// <summary>
			/// Shared with the tear-off so both add to the same entity's Query.
			/// </summary>
			private BusinessEntity _entity;
			private TearOffWhereParameter _tearOff;
			
		}

		/// <summary>
		/// Created on first access and kept until FlushData sets _whereClause back to null; this is
		/// passed in, so filters land on this entity's own Query.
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
		#endregion
		
		#region Aggregate Clause
		/// <summary>
		/// Mirrors WhereClause for aggregate parameters: cached per-column properties, a TearOff
		/// that registers a new AggregateParameter on each read, and a reset that clears the caches
		/// and flushes the query's aggregate parameters.
		/// </summary>
		public class AggregateClause
		{
			public AggregateClause(BusinessEntity entity)
			{
				this._entity = entity;
			}
			
			/// <summary>
			/// Made once per clause and reused, like WhereClause.TearOff.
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
			/// Each read builds an AggregateParameter from the column name and a new Parameters
			/// template and adds it to the entity's Query at once, so two reads of the same column
			/// add two aggregate entries.
			/// </summary>
			public class TearOffAggregateParameter
			{
				public TearOffAggregateParameter(AggregateClause clause)
				{
					this._clause = clause;
				}

				public AggregateParameter CONTACTID
				{
					get
					{
						AggregateParameter aggregate = new AggregateParameter(ColumnNames.CONTACTID, Parameters.CONTACTID);
						// Added on read, before the caller configures the returned parameter.
						this._clause._entity.Query.AddAggregateParameter(aggregate);
						return aggregate;
					}
				}

				public AggregateParameter FIRSTNAME
				{
					get
					{
						AggregateParameter aggregate = new AggregateParameter(ColumnNames.FIRSTNAME, Parameters.FIRSTNAME);
						this._clause._entity.Query.AddAggregateParameter(aggregate);
						return aggregate;
					}
				}

				public AggregateParameter MIDDLENAME
				{
					get
					{
						AggregateParameter aggregate = new AggregateParameter(ColumnNames.MIDDLENAME, Parameters.MIDDLENAME);
						this._clause._entity.Query.AddAggregateParameter(aggregate);
						return aggregate;
					}
				}

				public AggregateParameter LASTNAME
				{
					get
					{
						AggregateParameter aggregate = new AggregateParameter(ColumnNames.LASTNAME, Parameters.LASTNAME);
						this._clause._entity.Query.AddAggregateParameter(aggregate);
						return aggregate;
					}
				}

				public AggregateParameter VENDOR_ID
				{
					get
					{
						AggregateParameter aggregate = new AggregateParameter(ColumnNames.VENDOR_ID, Parameters.VENDOR_ID);
						this._clause._entity.Query.AddAggregateParameter(aggregate);
						return aggregate;
					}
				}

				public AggregateParameter BUSINESSPHONE
				{
					get
					{
						AggregateParameter aggregate = new AggregateParameter(ColumnNames.BUSINESSPHONE, Parameters.BUSINESSPHONE);
						this._clause._entity.Query.AddAggregateParameter(aggregate);
						return aggregate;
					}
				}

				public AggregateParameter MOBILEPHONE
				{
					get
					{
						AggregateParameter aggregate = new AggregateParameter(ColumnNames.MOBILEPHONE, Parameters.MOBILEPHONE);
						this._clause._entity.Query.AddAggregateParameter(aggregate);
						return aggregate;
					}
				}

				public AggregateParameter HOMEPHONE
				{
					get
					{
						AggregateParameter aggregate = new AggregateParameter(ColumnNames.HOMEPHONE, Parameters.HOMEPHONE);
						this._clause._entity.Query.AddAggregateParameter(aggregate);
						return aggregate;
					}
				}

				public AggregateParameter EMAIL
				{
					get
					{
						AggregateParameter aggregate = new AggregateParameter(ColumnNames.EMAIL, Parameters.EMAIL);
						this._clause._entity.Query.AddAggregateParameter(aggregate);
						return aggregate;
					}
				}

				public AggregateParameter NOTES
				{
					get
					{
						AggregateParameter aggregate = new AggregateParameter(ColumnNames.NOTES, Parameters.NOTES);
						this._clause._entity.Query.AddAggregateParameter(aggregate);
						return aggregate;
					}
				}

				public AggregateParameter COMPANYNAME
				{
					get
					{
						AggregateParameter aggregate = new AggregateParameter(ColumnNames.COMPANYNAME, Parameters.COMPANYNAME);
						this._clause._entity.Query.AddAggregateParameter(aggregate);
						return aggregate;
					}
				}

				public AggregateParameter STREETADDRESS1
				{
					get
					{
						AggregateParameter aggregate = new AggregateParameter(ColumnNames.STREETADDRESS1, Parameters.STREETADDRESS1);
						this._clause._entity.Query.AddAggregateParameter(aggregate);
						return aggregate;
					}
				}

				public AggregateParameter STREETADDRESS2
				{
					get
					{
						AggregateParameter aggregate = new AggregateParameter(ColumnNames.STREETADDRESS2, Parameters.STREETADDRESS2);
						this._clause._entity.Query.AddAggregateParameter(aggregate);
						return aggregate;
					}
				}

				public AggregateParameter CITY
				{
					get
					{
						AggregateParameter aggregate = new AggregateParameter(ColumnNames.CITY, Parameters.CITY);
						this._clause._entity.Query.AddAggregateParameter(aggregate);
						return aggregate;
					}
				}

				public AggregateParameter STATE
				{
					get
					{
						AggregateParameter aggregate = new AggregateParameter(ColumnNames.STATE, Parameters.STATE);
						this._clause._entity.Query.AddAggregateParameter(aggregate);
						return aggregate;
					}
				}

				public AggregateParameter POSTALCODE
				{
					get
					{
						AggregateParameter aggregate = new AggregateParameter(ColumnNames.POSTALCODE, Parameters.POSTALCODE);
						this._clause._entity.Query.AddAggregateParameter(aggregate);
						return aggregate;
					}
				}

				public AggregateParameter PHONENUMBER
				{
					get
					{
						AggregateParameter aggregate = new AggregateParameter(ColumnNames.PHONENUMBER, Parameters.PHONENUMBER);
						this._clause._entity.Query.AddAggregateParameter(aggregate);
						return aggregate;
					}
				}

				public AggregateParameter WEBSITE
				{
					get
					{
						AggregateParameter aggregate = new AggregateParameter(ColumnNames.WEBSITE, Parameters.WEBSITE);
						this._clause._entity.Query.AddAggregateParameter(aggregate);
						return aggregate;
					}
				}

				public AggregateParameter NOTES1
				{
					get
					{
						AggregateParameter aggregate = new AggregateParameter(ColumnNames.NOTES1, Parameters.NOTES1);
						this._clause._entity.Query.AddAggregateParameter(aggregate);
						return aggregate;
					}
				}

				private AggregateClause _clause;
			}
			#endregion

			/// <summary>
			/// The first read registers through TearOff and caches the result; later reads reuse it
			/// and add nothing more.
			/// </summary>
			public AggregateParameter CONTACTID
			{ 
				get
				{
					if(_CONTACTID_W == null)
					{
						_CONTACTID_W = TearOff.CONTACTID;
					}

					return _CONTACTID_W;
				}
			}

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

			public AggregateParameter MIDDLENAME
			{ 
				get
				{
					if(_MIDDLENAME_W == null)
					{
						_MIDDLENAME_W = TearOff.MIDDLENAME;
					}

					return _MIDDLENAME_W;
				}
			}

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

			public AggregateParameter BUSINESSPHONE
			{ 
				get
				{
					if(_BUSINESSPHONE_W == null)
					{
						_BUSINESSPHONE_W = TearOff.BUSINESSPHONE;
					}

					return _BUSINESSPHONE_W;
				}
			}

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

			public AggregateParameter HOMEPHONE
			{ 
				get
				{
					if(_HOMEPHONE_W == null)
					{
						_HOMEPHONE_W = TearOff.HOMEPHONE;
					}

					return _HOMEPHONE_W;
				}
			}

			public AggregateParameter EMAIL
			{ 
				get
				{
					if(_EMAIL_W == null)
					{
						_EMAIL_W = TearOff.EMAIL;
					}

					return _EMAIL_W;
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

			public AggregateParameter COMPANYNAME
			{ 
				get
				{
					if(_COMPANYNAME_W == null)
					{
						_COMPANYNAME_W = TearOff.COMPANYNAME;
					}

					return _COMPANYNAME_W;
				}
			}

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

			public AggregateParameter STATE
			{ 
				get
				{
					if(_STATE_W == null)
					{
						_STATE_W = TearOff.STATE;
					}

					return _STATE_W;
				}
			}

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

			public AggregateParameter PHONENUMBER
			{ 
				get
				{
					if(_PHONENUMBER_W == null)
					{
						_PHONENUMBER_W = TearOff.PHONENUMBER;
					}

					return _PHONENUMBER_W;
				}
			}

			public AggregateParameter WEBSITE
			{ 
				get
				{
					if(_WEBSITE_W == null)
					{
						_WEBSITE_W = TearOff.WEBSITE;
					}

					return _WEBSITE_W;
				}
			}

			public AggregateParameter NOTES1
			{ 
				get
				{
					if(_NOTES1_W == null)
					{
						_NOTES1_W = TearOff.NOTES1;
					}

					return _NOTES1_W;
				}
			}

			/// <summary>
			/// These share their _W names with WhereClause's fields but are separate fields of this
			/// class holding aggregate parameters.
			/// </summary>
			private AggregateParameter _CONTACTID_W = null;
			private AggregateParameter _FIRSTNAME_W = null;
			private AggregateParameter _MIDDLENAME_W = null;
			private AggregateParameter _LASTNAME_W = null;
			private AggregateParameter _VENDOR_ID_W = null;
			private AggregateParameter _BUSINESSPHONE_W = null;
			private AggregateParameter _MOBILEPHONE_W = null;
			private AggregateParameter _HOMEPHONE_W = null;
			private AggregateParameter _EMAIL_W = null;
			private AggregateParameter _NOTES_W = null;
			private AggregateParameter _COMPANYNAME_W = null;
			private AggregateParameter _STREETADDRESS1_W = null;
			private AggregateParameter _STREETADDRESS2_W = null;
			private AggregateParameter _CITY_W = null;
			private AggregateParameter _STATE_W = null;
			private AggregateParameter _POSTALCODE_W = null;
			private AggregateParameter _PHONENUMBER_W = null;
			private AggregateParameter _WEBSITE_W = null;
			private AggregateParameter _NOTES1_W = null;

			/// <summary>
			/// Clears both the cached fields and the query's aggregate parameters for the same
			/// reason as WhereClauseReset; the where parameters are left as they are.
			/// </summary>
			public void AggregateClauseReset()
			{
				
				_CONTACTID_W = null;
				_FIRSTNAME_W = null;
				_MIDDLENAME_W = null;
				_LASTNAME_W = null;
				_VENDOR_ID_W = null;
				_BUSINESSPHONE_W = null;
				_MOBILEPHONE_W = null;
				_HOMEPHONE_W = null;
				_EMAIL_W = null;
				_NOTES_W = null;
				_COMPANYNAME_W = null;
				_STREETADDRESS1_W = null;
				_STREETADDRESS2_W = null;
				_CITY_W = null;
				_STATE_W = null;
				_POSTALCODE_W = null;
				_PHONENUMBER_W = null;
				_WEBSITE_W = null;
				_NOTES1_W = null;
				
				// Only aggregate parameters are flushed here; filters added through Where stay on
				// the query.
				_entity.Query.FlushAggregateParameters();
				
			}
			
			/// <summary>
			/// The entity whose Query receives the aggregate parameters, also used by the tear-off
			/// through _clause.
			/// </summary>
			private BusinessEntity _entity;
			private TearOffAggregateParameter _tearOff;			
		}

		/// <summary>
		/// Built on first access and kept until FlushData sets _aggregateClause back to null.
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
		#endregion	
		
		#region Protected/Private Methods
		/// <summary>
		/// Returns null, so this class supplies no insert command.
		/// </summary>
		protected override IDbCommand GetInsertCommand()
		{
			return null;
		}
				
		/// <summary>
		/// Returns null, so this class supplies no update command.
		/// </summary>
		protected override IDbCommand GetUpdateCommand()
		{			
			return null;
		}
		
		/// <summary>
		/// Returns null, so this class supplies no delete command.
		/// </summary>
		protected override IDbCommand GetDeleteCommand()
		{
			return null;
		}
		#endregion

		/// <summary>
		/// Per-entity clause holders, null until Where or Aggregate is first read and set back to
		/// null by FlushData.
		/// </summary>
		private WhereClause _whereClause = null;
		private AggregateClause _aggregateClause = null;
	}
}
