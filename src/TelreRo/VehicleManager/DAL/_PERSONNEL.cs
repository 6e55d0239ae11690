/*
 * Maps rows of the PERSONNEL table onto a dOOdads business entity for a Firebird database. Typed
 * properties read and write the current row's columns through the FirebirdSqlEntity base, and the
 * s_ properties expose the same columns as text, with a null column shown as an empty string.
 * Nested Where and Aggregate clause objects register per-column parameters on the base Query.
 * LoadAll and LoadByPrimaryKey hand a procedure name and a parameter list to LoadFromSql. The
 * protected Get…Command overrides supply insert, update and delete commands built from the shared
 * ColumnNames and Parameters definitions, and FlushData drops the cached clause objects so later
 * queries start from new ones.
 */
using System;
using System.Data;
using FirebirdSql.Data.FirebirdClient;
using System.Data.Common;
using System.Collections;
using System.Collections.Specialized;
using MyGeneration.dOOdads;

namespace TelreRo.VehicleManager.DAL
{
	/// <summary>
	/// Abstract, so only a subclass is ever instantiated. Most properties and LoadByPrimaryKey are
	/// virtual, which lets that subclass change how a column is read, written or loaded while
	/// keeping the column names and parameter shapes defined here.
	/// </summary>
	public abstract class _PERSONNEL : FirebirdSqlEntity
	{
		/// <summary>
		/// Only sets the inherited table settings. No row, clause or command exists yet: rows
		/// arrive through the Load methods or AddNew, clauses are created on first use of Where or
		/// Aggregate, and commands are built only when the Get…Command overrides are called.
		/// </summary>
		public _PERSONNEL()
		{
			// QuerySource and MappingName both hold the table name PERSONNEL, so a table rename
			// has to change both lines.
			this.QuerySource = "PERSONNEL";
			this.MappingName = "PERSONNEL";
			// Dialect 3 is the Firebird SQL dialect in which DATE holds only a calendar date and
			// TIMESTAMP holds date and time. That is the distinction the Date and TimeStamp
			// parameters at the end of the class depend on.
			this.Dialect = 3;
		}
	
		
		#region LoadAll Methods
	
		/// <summary>
		/// Passes the name PL_PERSONNEL and no arguments to the base LoadFromSql and returns its
		/// bool result unchanged. Nothing in this method reads the Where clause.
		/// </summary>
		public bool LoadAll()
		{
			// The list stays null rather than empty because PL_PERSONNEL is given no arguments.
			ListDictionary parameters = null;
	
			return base.LoadFromSql("PL_PERSONNEL", parameters);
		}
		#endregion
		
		
		
	
		
		#region LoadByPrimaryKey
		
		public virtual bool LoadByPrimaryKey(int PERSONNELID)
		{
			ListDictionary parameters = new ListDictionary();
			// The parameter object is the key and the id is the value. LoadByPrimaryKey(7), for
			// example, produces the single entry @PERSONNELID (Integer) → 7.
			parameters.Add(_PERSONNEL.Parameters.PERSONNELID, PERSONNELID);
			
			return base.LoadFromSql("PK_PERSONNEL", parameters);
		}
		#endregion
		
		
		
		
		#region Object Overrides
		
	    /// <summary>
	    /// Adds no behavior of its own; it only forwards to the base AddNew.
	    /// </summary>
	    public override void AddNew()
	    {
	    	base.AddNew();
	    }
	    
	    /// <summary>
	    /// Clears the cached WhereClause and AggregateClause before base.FlushData runs. The next
	    /// read of Where or Aggregate then builds a new clause object with an empty per-column
	    /// cache. Without these two lines, the old clause objects would keep handing out the
	    /// parameter objects they cached for earlier conditions.
	    /// </summary>
	    public override void FlushData()
	    {
	    	this._whereClause = null;
	    	this._aggregateClause = null;
	    	base.FlushData();
	    }
		#endregion
		
		
		
		
		#region IEnumerable Interface Implementation
	
		#endregion
	
		#region Public Properties
		
		/// <summary>
		/// Integer key column, read through Getint and written through Setint. It is the only
		/// argument of the delete command, it becomes the InputOutput parameter of the insert
		/// command, and LoadByPrimaryKey looks rows up by it.
		/// </summary>
		public virtual System.Int32 PERSONNELID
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
		/// Text column. Its parameter is VarChar of size 25, the same size used for LASTNAME,
		/// PERSONNELNUMBER, DRIVERSLICENSENUMBER, POSTALCODE, OFFICEPHONE and MOBILEPHONE. The
		/// setter itself does not check length.
		/// </summary>
		public virtual System.String FIRSTNAME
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
		/// Same shape as FIRSTNAME: a string read through Getstring and bound as VarChar 25 when
		/// saved.
		/// </summary>
		public virtual System.String LASTNAME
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
		/// Held as text (VarChar 25), not as a number, so leading zeros and letters are kept. It is
		/// a separate column from the integer PERSONNELID key.
		/// </summary>
		public virtual System.String PERSONNELNUMBER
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
		/// Exposed as DateTime but bound as FbDbType.Date. Under dialect 3 the stored column keeps
		/// only the date, so a time-of-day part set here is not kept in the DATE column.
		/// </summary>
		public virtual System.DateTime HIREDATE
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
		/// Free text limited by its VarChar 10 parameter. This class checks no list of allowed
		/// values.
		/// </summary>
		public virtual System.String EMPLOYMENTSTATUS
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
		/// An Int16 read through Getshort and bound as SmallInt. The property accepts any Int16 and
		/// does not limit which numbers may be stored.
		/// </summary>
		public virtual System.Int16 ISDRIVER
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
		/// Same Int16/SmallInt shape as ISDRIVER. The two columns are read and written
		/// independently of each other.
		/// </summary>
		public virtual System.Int16 ISTECHNICIAN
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
		/// Text bound as VarChar 25 when saved.
		/// </summary>
		public virtual System.String DRIVERSLICENSENUMBER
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
		/// DateTime bound as FbDbType.Date, like HIREDATE, so only the date part reaches the DATE
		/// column under dialect 3.
		/// </summary>
		public virtual System.DateTime DRIVERSLICENSEEXPIRATION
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
		/// Text bound as VarChar 100, the same size as STREETADDRESS2.
		/// </summary>
		public virtual System.String STREETADDRESS1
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
		/// Second text line of the address, VarChar 100. It is stored in its own column, separate
		/// from STREETADDRESS1.
		/// </summary>
		public virtual System.String STREETADDRESS2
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
		/// Text bound as VarChar 50, the same size as STATEPROVINCE.
		/// </summary>
		public virtual System.String CITY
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
		/// Text bound as VarChar 50.
		/// </summary>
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
		/// Kept as text (VarChar 25), so values with letters, spaces or leading zeros are stored as
		/// given.
		/// </summary>
		public virtual System.String POSTALCODE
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
		/// Text bound as VarChar 25. This class does not check or format the value.
		/// </summary>
		public virtual System.String OFFICEPHONE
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
		/// Text bound as VarChar 25, the same as OFFICEPHONE.
		/// </summary>
		public virtual System.String MOBILEPHONE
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
		/// One of five long text columns bound as VarChar 2048. The other four are DRIVERNOTES,
		/// DRIVERCERTIFICATIONS, TECHNOTES and TECHCERTIFICATIONS.
		/// </summary>
		public virtual System.String EMERGENCYCONTACTINFORMATION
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
		/// Long text column bound as VarChar 2048.
		/// </summary>
		public virtual System.String DRIVERNOTES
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
		/// Long text column bound as VarChar 2048. It is stored separately from TECHCERTIFICATIONS.
		/// </summary>
		public virtual System.String DRIVERCERTIFICATIONS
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
		/// Long text column bound as VarChar 2048.
		/// </summary>
		public virtual System.String TECHNOTES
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
		/// Long text column bound as VarChar 2048.
		/// </summary>
		public virtual System.String TECHCERTIFICATIONS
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
		/// DateTime bound as FbDbType.TimeStamp, so unlike HIREDATE it keeps the time of day.
		/// Nothing in this class assigns it. The insert and update commands simply pass whatever
		/// value the row holds.
		/// </summary>
		public virtual System.DateTime DATECREATED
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
		/// TimeStamp like DATECREATED. This class never sets it, so its value is whatever the
		/// caller or the database procedures put there.
		/// </summary>
		public virtual System.DateTime DATEUPDATED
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
		/// Raw bytes read through GetByteArray and bound as FbDbType.Binary with size 0. It is the
		/// only column with no s_ text property and no StringPropertyNames entry, so it can be read
		/// and written only through this property.
		/// </summary>
		public virtual System.Byte[] PICTURE
		{
			get
			{
				return base.GetByteArray(ColumnNames.PICTURE);
			}
			
			set
			{
				base.SetByteArray(ColumnNames.PICTURE, value);
			}
		}
		
		#endregion
		
		#region String Properties
	
		#region s_PERSONNELID
		
		/// <summary>
		/// This method handles DBNull but other
		/// data conversion errors (i.e. wrong data type) must be
		/// handled within try-catch block.  
		/// </summary>
		public virtual System.String s_PERSONNELID
		{
			// A null column gives string.Empty. Otherwise the text comes from GetintAsString for
			// the stored int.
			get
			{
				if (this.IsColumnNull(ColumnNames.PERSONNELID))
					return string.Empty;
				else
					return base.GetintAsString(ColumnNames.PERSONNELID);
			}
			
			// Only String.Empty sets the column null. Any other value, including null, goes to
			// SetintAsString, and the result is assigned through PERSONNELID. If that conversion
			// throws, the assignment never happens and PERSONNELID keeps its old value.
			set
			{
				if (System.String.Empty == value)
					this.SetColumnNull(ColumnNames.PERSONNELID);
				else				
					this.PERSONNELID = base.SetintAsString(ColumnNames.PERSONNELID, value);			
			}
		}
		#endregion
		
		#region s_FIRSTNAME
		
		/// <summary>
		/// This method handles DBNull but other
		/// data conversion errors (i.e. wrong data type) must be
		/// handled within try-catch block.  
		/// </summary>
		public virtual System.String s_FIRSTNAME
		{
			// For a text column the getter maps null to "", so a null FIRSTNAME and an empty one
			// read the same here.
			get
			{
				if (this.IsColumnNull(ColumnNames.FIRSTNAME))
					return string.Empty;
				else
					return base.GetstringAsString(ColumnNames.FIRSTNAME);
			}
			
			// An empty string cannot be stored through this setter: "" becomes a null column, and
			// the getter then reports it as "" again. Non-empty text goes through
			// SetstringAsString to FIRSTNAME.
			set
			{
				if (System.String.Empty == value)
					this.SetColumnNull(ColumnNames.FIRSTNAME);
				else				
					this.FIRSTNAME = base.SetstringAsString(ColumnNames.FIRSTNAME, value);			
			}
		}
		#endregion
		
		#region s_LASTNAME
		
		/// <summary>
		/// This method handles DBNull but other
		/// data conversion errors (i.e. wrong data type) must be
		/// handled within try-catch block.  
		/// </summary>
		public virtual System.String s_LASTNAME
		{
			// Null reads as string.Empty; any stored text is returned through GetstringAsString.
			get
			{
				if (this.IsColumnNull(ColumnNames.LASTNAME))
					return string.Empty;
				else
					return base.GetstringAsString(ColumnNames.LASTNAME);
			}
			
			// The test compares with String.Empty by value. A value of only spaces such as "  " is
			// not equal to it, so it is passed on for storage instead of becoming null.
			set
			{
				if (System.String.Empty == value)
					this.SetColumnNull(ColumnNames.LASTNAME);
				else				
					this.LASTNAME = base.SetstringAsString(ColumnNames.LASTNAME, value);			
			}
		}
		#endregion
		
		#region s_PERSONNELNUMBER
		
		/// <summary>
		/// This method handles DBNull but other
		/// data conversion errors (i.e. wrong data type) must be
		/// handled within try-catch block.  
		/// </summary>
		public virtual System.String s_PERSONNELNUMBER
		{
			// Null reads as string.Empty; otherwise the stored text comes through
			// GetstringAsString.
			get
			{
				if (this.IsColumnNull(ColumnNames.PERSONNELNUMBER))
					return string.Empty;
				else
					return base.GetstringAsString(ColumnNames.PERSONNELNUMBER);
			}
			
			// "" nulls the column; other text is routed through SetstringAsString into
			// PERSONNELNUMBER.
			set
			{
				if (System.String.Empty == value)
					this.SetColumnNull(ColumnNames.PERSONNELNUMBER);
				else				
					this.PERSONNELNUMBER = base.SetstringAsString(ColumnNames.PERSONNELNUMBER, value);			
			}
		}
		#endregion
		
		#region s_HIREDATE
		
		/// <summary>
		/// This method handles DBNull but other
		/// data conversion errors (i.e. wrong data type) must be
		/// handled within try-catch block.  
		/// </summary>
		public virtual System.String s_HIREDATE
		{
			// The text form of the date comes from GetDateTimeAsString, so its format is set by
			// the base class, not by this property.
			get
			{
				if (this.IsColumnNull(ColumnNames.HIREDATE))
					return string.Empty;
				else
					return base.GetDateTimeAsString(ColumnNames.HIREDATE);
			}
			
			// There is no try-catch here. Text that SetDateTimeAsString rejects throws before the
			// assignment, so HIREDATE keeps its previous value and the exception reaches the
			// caller.
			set
			{
				if (System.String.Empty == value)
					this.SetColumnNull(ColumnNames.HIREDATE);
				else				
					this.HIREDATE = base.SetDateTimeAsString(ColumnNames.HIREDATE, value);			
			}
		}
		#endregion
		
		#region s_EMPLOYMENTSTATUS
		
		/// <summary>
		/// This method handles DBNull but other
		/// data conversion errors (i.e. wrong data type) must be
		/// handled within try-catch block.  
		/// </summary>
		public virtual System.String s_EMPLOYMENTSTATUS
		{
			// Null reads as "" and stored text is returned unchanged through GetstringAsString.
			get
			{
				if (this.IsColumnNull(ColumnNames.EMPLOYMENTSTATUS))
					return string.Empty;
				else
					return base.GetstringAsString(ColumnNames.EMPLOYMENTSTATUS);
			}
			
			// Setting "" clears the column to null, which differs from storing an empty status.
			set
			{
				if (System.String.Empty == value)
					this.SetColumnNull(ColumnNames.EMPLOYMENTSTATUS);
				else				
					this.EMPLOYMENTSTATUS = base.SetstringAsString(ColumnNames.EMPLOYMENTSTATUS, value);			
			}
		}
		#endregion
		
		#region s_ISDRIVER
		
		/// <summary>
		/// This method handles DBNull but other
		/// data conversion errors (i.e. wrong data type) must be
		/// handled within try-catch block.  
		/// </summary>
		public virtual System.String s_ISDRIVER
		{
			// Null reads as ""; otherwise GetshortAsString gives the Int16 as text.
			get
			{
				if (this.IsColumnNull(ColumnNames.ISDRIVER))
					return string.Empty;
				else
					return base.GetshortAsString(ColumnNames.ISDRIVER);
			}
			
			// The converted value is assigned through the Int16 ISDRIVER property, so whatever
			// SetshortAsString returns has to fit the range -32768 to 32767.
			set
			{
				if (System.String.Empty == value)
					this.SetColumnNull(ColumnNames.ISDRIVER);
				else				
					this.ISDRIVER = base.SetshortAsString(ColumnNames.ISDRIVER, value);			
			}
		}
		#endregion
		
		#region s_ISTECHNICIAN
		
		/// <summary>
		/// This method handles DBNull but other
		/// data conversion errors (i.e. wrong data type) must be
		/// handled within try-catch block.  
		/// </summary>
		public virtual System.String s_ISTECHNICIAN
		{
			// Same null-to-empty rule as s_ISDRIVER; otherwise the Int16 text comes from
			// GetshortAsString.
			get
			{
				if (this.IsColumnNull(ColumnNames.ISTECHNICIAN))
					return string.Empty;
				else
					return base.GetshortAsString(ColumnNames.ISTECHNICIAN);
			}
			
			// "" nulls the column. Other text is converted by SetshortAsString and then stored
			// through ISTECHNICIAN.
			set
			{
				if (System.String.Empty == value)
					this.SetColumnNull(ColumnNames.ISTECHNICIAN);
				else				
					this.ISTECHNICIAN = base.SetshortAsString(ColumnNames.ISTECHNICIAN, value);			
			}
		}
		#endregion
		
		#region s_DRIVERSLICENSENUMBER
		
		/// <summary>
		/// This method handles DBNull but other
		/// data conversion errors (i.e. wrong data type) must be
		/// handled within try-catch block.  
		/// </summary>
		public virtual System.String s_DRIVERSLICENSENUMBER
		{
			// Returns "" for a null column; otherwise the stored text comes from
			// GetstringAsString.
			get
			{
				if (this.IsColumnNull(ColumnNames.DRIVERSLICENSENUMBER))
					return string.Empty;
				else
					return base.GetstringAsString(ColumnNames.DRIVERSLICENSENUMBER);
			}
			
			// "" sets null; any other text is stored through DRIVERSLICENSENUMBER after
			// SetstringAsString.
			set
			{
				if (System.String.Empty == value)
					this.SetColumnNull(ColumnNames.DRIVERSLICENSENUMBER);
				else				
					this.DRIVERSLICENSENUMBER = base.SetstringAsString(ColumnNames.DRIVERSLICENSENUMBER, value);			
			}
		}
		#endregion
		
		#region s_DRIVERSLICENSEEXPIRATION
		
		/// <summary>
		/// This method handles DBNull but other
		/// data conversion errors (i.e. wrong data type) must be
		/// handled within try-catch block.  
		/// </summary>
		public virtual System.String s_DRIVERSLICENSEEXPIRATION
		{
			// The date text comes from GetDateTimeAsString. A null column gives "", which cannot
			// be confused with a real date string.
			get
			{
				if (this.IsColumnNull(ColumnNames.DRIVERSLICENSEEXPIRATION))
					return string.Empty;
				else
					return base.GetDateTimeAsString(ColumnNames.DRIVERSLICENSEEXPIRATION);
			}
			
			// If SetDateTimeAsString cannot convert the text, the exception leaves
			// DRIVERSLICENSEEXPIRATION unchanged. "" sets the column null.
			set
			{
				if (System.String.Empty == value)
					this.SetColumnNull(ColumnNames.DRIVERSLICENSEEXPIRATION);
				else				
					this.DRIVERSLICENSEEXPIRATION = base.SetDateTimeAsString(ColumnNames.DRIVERSLICENSEEXPIRATION, value);			
			}
		}
		#endregion
		
		#region s_STREETADDRESS1
		
		/// <summary>
		/// This method handles DBNull but other
		/// data conversion errors (i.e. wrong data type) must be
		/// handled within try-catch block.  
		/// </summary>
		public virtual System.String s_STREETADDRESS1
		{
			// Null reads as ""; stored text is returned through GetstringAsString.
			get
			{
				if (this.IsColumnNull(ColumnNames.STREETADDRESS1))
					return string.Empty;
				else
					return base.GetstringAsString(ColumnNames.STREETADDRESS1);
			}
			
			// "" becomes null; other text goes to STREETADDRESS1 via SetstringAsString.
			set
			{
				if (System.String.Empty == value)
					this.SetColumnNull(ColumnNames.STREETADDRESS1);
				else				
					this.STREETADDRESS1 = base.SetstringAsString(ColumnNames.STREETADDRESS1, value);			
			}
		}
		#endregion
		
		#region s_STREETADDRESS2
		
		/// <summary>
		/// This method handles DBNull but other
		/// data conversion errors (i.e. wrong data type) must be
		/// handled within try-catch block.  
		/// </summary>
		public virtual System.String s_STREETADDRESS2
		{
			// Null reads as "". Because the getter maps null to "", a blank second address line
			// reads as empty either way.
			get
			{
				if (this.IsColumnNull(ColumnNames.STREETADDRESS2))
					return string.Empty;
				else
					return base.GetstringAsString(ColumnNames.STREETADDRESS2);
			}
			
			// "" clears the column to null, so an optional second line can be removed by assigning
			// an empty string.
			set
			{
				if (System.String.Empty == value)
					this.SetColumnNull(ColumnNames.STREETADDRESS2);
				else				
					this.STREETADDRESS2 = base.SetstringAsString(ColumnNames.STREETADDRESS2, value);			
			}
		}
		#endregion
		
		#region s_CITY
		
		/// <summary>
		/// This method handles DBNull but other
		/// data conversion errors (i.e. wrong data type) must be
		/// handled within try-catch block.  
		/// </summary>
		public virtual System.String s_CITY
		{
			// Null reads as ""; otherwise the stored text comes back through GetstringAsString.
			get
			{
				if (this.IsColumnNull(ColumnNames.CITY))
					return string.Empty;
				else
					return base.GetstringAsString(ColumnNames.CITY);
			}
			
			// "" nulls CITY; other text is stored through SetstringAsString.
			set
			{
				if (System.String.Empty == value)
					this.SetColumnNull(ColumnNames.CITY);
				else				
					this.CITY = base.SetstringAsString(ColumnNames.CITY, value);			
			}
		}
		#endregion
		
		#region s_STATEPROVINCE
		
		/// <summary>
		/// This method handles DBNull but other
		/// data conversion errors (i.e. wrong data type) must be
		/// handled within try-catch block.  
		/// </summary>
		public virtual System.String s_STATEPROVINCE
		{
			// Null reads as ""; otherwise the stored text comes from GetstringAsString.
			get
			{
				if (this.IsColumnNull(ColumnNames.STATEPROVINCE))
					return string.Empty;
				else
					return base.GetstringAsString(ColumnNames.STATEPROVINCE);
			}
			
			// "" nulls the column; other text is stored through STATEPROVINCE.
			set
			{
				if (System.String.Empty == value)
					this.SetColumnNull(ColumnNames.STATEPROVINCE);
				else				
					this.STATEPROVINCE = base.SetstringAsString(ColumnNames.STATEPROVINCE, value);			
			}
		}
		#endregion
		
		#region s_POSTALCODE
		
		/// <summary>
		/// This method handles DBNull but other
		/// data conversion errors (i.e. wrong data type) must be
		/// handled within try-catch block.  
		/// </summary>
		public virtual System.String s_POSTALCODE
		{
			// Null reads as ""; otherwise the stored text comes from GetstringAsString.
			get
			{
				if (this.IsColumnNull(ColumnNames.POSTALCODE))
					return string.Empty;
				else
					return base.GetstringAsString(ColumnNames.POSTALCODE);
			}
			
			// "" nulls the column. A code made only of spaces is not String.Empty and is stored.
			set
			{
				if (System.String.Empty == value)
					this.SetColumnNull(ColumnNames.POSTALCODE);
				else				
					this.POSTALCODE = base.SetstringAsString(ColumnNames.POSTALCODE, value);			
			}
		}
		#endregion
		
		#region s_OFFICEPHONE
		
		/// <summary>
		/// This method handles DBNull but other
		/// data conversion errors (i.e. wrong data type) must be
		/// handled within try-catch block.  
		/// </summary>
		public virtual System.String s_OFFICEPHONE
		{
			// Null reads as ""; otherwise the stored text comes from GetstringAsString.
			get
			{
				if (this.IsColumnNull(ColumnNames.OFFICEPHONE))
					return string.Empty;
				else
					return base.GetstringAsString(ColumnNames.OFFICEPHONE);
			}
			
			// "" nulls OFFICEPHONE; other text goes through SetstringAsString.
			set
			{
				if (System.String.Empty == value)
					this.SetColumnNull(ColumnNames.OFFICEPHONE);
				else				
					this.OFFICEPHONE = base.SetstringAsString(ColumnNames.OFFICEPHONE, value);			
			}
		}
		#endregion
		
		#region s_MOBILEPHONE
		
		/// <summary>
		/// This method handles DBNull but other
		/// data conversion errors (i.e. wrong data type) must be
		/// handled within try-catch block.  
		/// </summary>
		public virtual System.String s_MOBILEPHONE
		{
			// Null reads as ""; otherwise the stored text comes from GetstringAsString.
			get
			{
				if (this.IsColumnNull(ColumnNames.MOBILEPHONE))
					return string.Empty;
				else
					return base.GetstringAsString(ColumnNames.MOBILEPHONE);
			}
			
			// "" nulls MOBILEPHONE; other text goes through SetstringAsString.
			set
			{
				if (System.String.Empty == value)
					this.SetColumnNull(ColumnNames.MOBILEPHONE);
				else				
					this.MOBILEPHONE = base.SetstringAsString(ColumnNames.MOBILEPHONE, value);			
			}
		}
		#endregion
		
		#region s_EMERGENCYCONTACTINFORMATION
		
		/// <summary>
		/// This method handles DBNull but other
		/// data conversion errors (i.e. wrong data type) must be
		/// handled within try-catch block.  
		/// </summary>
		public virtual System.String s_EMERGENCYCONTACTINFORMATION
		{
			// Null reads as ""; the long text is otherwise returned through GetstringAsString.
			get
			{
				if (this.IsColumnNull(ColumnNames.EMERGENCYCONTACTINFORMATION))
					return string.Empty;
				else
					return base.GetstringAsString(ColumnNames.EMERGENCYCONTACTINFORMATION);
			}
			
			// "" sets null. Longer text is passed on unchanged here; nothing in this setter checks
			// it against the 2048 parameter size.
			set
			{
				if (System.String.Empty == value)
					this.SetColumnNull(ColumnNames.EMERGENCYCONTACTINFORMATION);
				else				
					this.EMERGENCYCONTACTINFORMATION = base.SetstringAsString(ColumnNames.EMERGENCYCONTACTINFORMATION, value);			
			}
		}
		#endregion
		
		#region s_DRIVERNOTES
		
		/// <summary>
		/// This method handles DBNull but other
		/// data conversion errors (i.e. wrong data type) must be
		/// handled within try-catch block.  
		/// </summary>
		public virtual System.String s_DRIVERNOTES
		{
			// Null reads as ""; otherwise the stored text comes from GetstringAsString.
			get
			{
				if (this.IsColumnNull(ColumnNames.DRIVERNOTES))
					return string.Empty;
				else
					return base.GetstringAsString(ColumnNames.DRIVERNOTES);
			}
			
			// "" nulls DRIVERNOTES; other text is stored through SetstringAsString.
			set
			{
				if (System.String.Empty == value)
					this.SetColumnNull(ColumnNames.DRIVERNOTES);
				else				
					this.DRIVERNOTES = base.SetstringAsString(ColumnNames.DRIVERNOTES, value);			
			}
		}
		#endregion
		
		#region s_DRIVERCERTIFICATIONS
		
		/// <summary>
		/// This method handles DBNull but other
		/// data conversion errors (i.e. wrong data type) must be
		/// handled within try-catch block.  
		/// </summary>
		public virtual System.String s_DRIVERCERTIFICATIONS
		{
			// Null reads as ""; otherwise the stored text comes from GetstringAsString.
			get
			{
				if (this.IsColumnNull(ColumnNames.DRIVERCERTIFICATIONS))
					return string.Empty;
				else
					return base.GetstringAsString(ColumnNames.DRIVERCERTIFICATIONS);
			}
			
			// "" nulls the column; other text goes to DRIVERCERTIFICATIONS.
			set
			{
				if (System.String.Empty == value)
					this.SetColumnNull(ColumnNames.DRIVERCERTIFICATIONS);
				else				
					this.DRIVERCERTIFICATIONS = base.SetstringAsString(ColumnNames.DRIVERCERTIFICATIONS, value);			
			}
		}
		#endregion
		
		#region s_TECHNOTES
		
		/// <summary>
		/// This method handles DBNull but other
		/// data conversion errors (i.e. wrong data type) must be
		/// handled within try-catch block.  
		/// </summary>
		public virtual System.String s_TECHNOTES
		{
			// Null reads as ""; otherwise the stored text comes from GetstringAsString.
			get
			{
				if (this.IsColumnNull(ColumnNames.TECHNOTES))
					return string.Empty;
				else
					return base.GetstringAsString(ColumnNames.TECHNOTES);
			}
			
			// "" nulls TECHNOTES; other text is stored through SetstringAsString.
			set
			{
				if (System.String.Empty == value)
					this.SetColumnNull(ColumnNames.TECHNOTES);
				else				
					this.TECHNOTES = base.SetstringAsString(ColumnNames.TECHNOTES, value);			
			}
		}
		#endregion
		
		#region s_TECHCERTIFICATIONS
		
		/// <summary>
		/// This method handles DBNull but other
		/// data conversion errors (i.e. wrong data type) must be
		/// handled within try-catch block.  
		/// </summary>
		public virtual System.String s_TECHCERTIFICATIONS
		{
			// Null reads as ""; otherwise the stored text comes from GetstringAsString.
			get
			{
				if (this.IsColumnNull(ColumnNames.TECHCERTIFICATIONS))
					return string.Empty;
				else
					return base.GetstringAsString(ColumnNames.TECHCERTIFICATIONS);
			}
			
			// "" nulls the column; other text goes to TECHCERTIFICATIONS.
			set
			{
				if (System.String.Empty == value)
					this.SetColumnNull(ColumnNames.TECHCERTIFICATIONS);
				else				
					this.TECHCERTIFICATIONS = base.SetstringAsString(ColumnNames.TECHCERTIFICATIONS, value);			
			}
		}
		#endregion
		
		#region s_DATECREATED
		
		/// <summary>
		/// This method handles DBNull but other
		/// data conversion errors (i.e. wrong data type) must be
		/// handled within try-catch block.  
		/// </summary>
		public virtual System.String s_DATECREATED
		{
			// Returns "" for null; otherwise GetDateTimeAsString gives the timestamp as text.
			get
			{
				if (this.IsColumnNull(ColumnNames.DATECREATED))
					return string.Empty;
				else
					return base.GetDateTimeAsString(ColumnNames.DATECREATED);
			}
			
			// "" nulls DATECREATED. Text that cannot be converted throws before the assignment and
			// leaves the old value in place.
			set
			{
				if (System.String.Empty == value)
					this.SetColumnNull(ColumnNames.DATECREATED);
				else				
					this.DATECREATED = base.SetDateTimeAsString(ColumnNames.DATECREATED, value);			
			}
		}
		#endregion
		
		#region s_DATEUPDATED
		
		/// <summary>
		/// This method handles DBNull but other
		/// data conversion errors (i.e. wrong data type) must be
		/// handled within try-catch block.  
		/// </summary>
		public virtual System.String s_DATEUPDATED
		{
			// Returns "" for null; otherwise the timestamp text from GetDateTimeAsString.
			get
			{
				if (this.IsColumnNull(ColumnNames.DATEUPDATED))
					return string.Empty;
				else
					return base.GetDateTimeAsString(ColumnNames.DATEUPDATED);
			}
			
			// "" nulls DATEUPDATED; other text is converted by SetDateTimeAsString and assigned.
			set
			{
				if (System.String.Empty == value)
					this.SetColumnNull(ColumnNames.DATEUPDATED);
				else				
					this.DATEUPDATED = base.SetDateTimeAsString(ColumnNames.DATEUPDATED, value);			
			}
		}
		#endregion
		
		#endregion
		
		#region Where Clause
	    /// <summary>
	    /// Per-entity builder for filter conditions. Each column property hands out one cached
	    /// WhereParameter that is already registered on the owning entity's Query, while TearOff
	    /// hands out a new registered one on every read. The entity creates this object lazily
	    /// through Where and discards it in FlushData.
	    /// </summary>
	    public class WhereClause
        {
            /// <summary>
            /// Keeps the entity so that TearOffWhereParameter can reach entity.Query. No condition
            /// exists until a column property is read.
            /// </summary>
            public WhereClause(BusinessEntity entity)
            {
                this._entity = entity;
            }
            
			/// <summary>
			/// Created on first read and reused afterwards. It holds only a link back to this
			/// clause, so sharing one instance keeps no column state between reads.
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
			/// Every property getter here has a side effect: it builds a new WhereParameter for its
			/// column and adds it to the entity's Query. Reading TearOff.CITY twice therefore adds
			/// two separate CITY conditions, which is how one column can appear in more than one
			/// condition.
			/// </summary>
			public class TearOffWhereParameter
			{
				public TearOffWhereParameter(WhereClause clause)
				{
					this._clause = clause;
				}
				
			
				public WhereParameter PERSONNELID
				{
					get
					{
						// Parameters.PERSONNELID creates a new FbParameter here, so each condition
						// gets its own parameter object.
						WhereParameter where = new WhereParameter(ColumnNames.PERSONNELID, Parameters.PERSONNELID);
						// Registration happens before the caller sees the object. A condition
						// therefore counts as added even if the caller never changes it
						// afterwards.
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
		
				/// <summary>
				/// Same steps as PERSONNELID: new parameter, registered, returned. Each read adds
				/// another FIRSTNAME condition.
				/// </summary>
				public WhereParameter FIRSTNAME
				{
					get
					{
						WhereParameter where = new WhereParameter(ColumnNames.FIRSTNAME, Parameters.FIRSTNAME);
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
		
				public WhereParameter PERSONNELNUMBER
				{
					get
					{
						WhereParameter where = new WhereParameter(ColumnNames.PERSONNELNUMBER, Parameters.PERSONNELNUMBER);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
		
				/// <summary>
				/// Adds a condition on the DATE column HIREDATE. Reading this twice is how two
				/// separate HIREDATE conditions can be built.
				/// </summary>
				public WhereParameter HIREDATE
				{
					get
					{
						WhereParameter where = new WhereParameter(ColumnNames.HIREDATE, Parameters.HIREDATE);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
		
				public WhereParameter EMPLOYMENTSTATUS
				{
					get
					{
						WhereParameter where = new WhereParameter(ColumnNames.EMPLOYMENTSTATUS, Parameters.EMPLOYMENTSTATUS);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
		
				public WhereParameter ISDRIVER
				{
					get
					{
						WhereParameter where = new WhereParameter(ColumnNames.ISDRIVER, Parameters.ISDRIVER);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
		
				public WhereParameter ISTECHNICIAN
				{
					get
					{
						WhereParameter where = new WhereParameter(ColumnNames.ISTECHNICIAN, Parameters.ISTECHNICIAN);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
		
				public WhereParameter DRIVERSLICENSENUMBER
				{
					get
					{
						WhereParameter where = new WhereParameter(ColumnNames.DRIVERSLICENSENUMBER, Parameters.DRIVERSLICENSENUMBER);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
		
				public WhereParameter DRIVERSLICENSEEXPIRATION
				{
					get
					{
						WhereParameter where = new WhereParameter(ColumnNames.DRIVERSLICENSEEXPIRATION, Parameters.DRIVERSLICENSEEXPIRATION);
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
		
				public WhereParameter STATEPROVINCE
				{
					get
					{
						WhereParameter where = new WhereParameter(ColumnNames.STATEPROVINCE, Parameters.STATEPROVINCE);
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
		
				public WhereParameter OFFICEPHONE
				{
					get
					{
						WhereParameter where = new WhereParameter(ColumnNames.OFFICEPHONE, Parameters.OFFICEPHONE);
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
		
				public WhereParameter EMERGENCYCONTACTINFORMATION
				{
					get
					{
						WhereParameter where = new WhereParameter(ColumnNames.EMERGENCYCONTACTINFORMATION, Parameters.EMERGENCYCONTACTINFORMATION);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
		
				public WhereParameter DRIVERNOTES
				{
					get
					{
						WhereParameter where = new WhereParameter(ColumnNames.DRIVERNOTES, Parameters.DRIVERNOTES);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
		
				public WhereParameter DRIVERCERTIFICATIONS
				{
					get
					{
						WhereParameter where = new WhereParameter(ColumnNames.DRIVERCERTIFICATIONS, Parameters.DRIVERCERTIFICATIONS);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
		
				public WhereParameter TECHNOTES
				{
					get
					{
						WhereParameter where = new WhereParameter(ColumnNames.TECHNOTES, Parameters.TECHNOTES);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
		
				/// <summary>
				/// Same register-and-return steps for the long text column TECHCERTIFICATIONS.
				/// </summary>
				public WhereParameter TECHCERTIFICATIONS
				{
					get
					{
						WhereParameter where = new WhereParameter(ColumnNames.TECHCERTIFICATIONS, Parameters.TECHCERTIFICATIONS);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
		
				/// <summary>
				/// New DATECREATED condition with a TimeStamp parameter, registered on every read.
				/// </summary>
				public WhereParameter DATECREATED
				{
					get
					{
						WhereParameter where = new WhereParameter(ColumnNames.DATECREATED, Parameters.DATECREATED);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
		
				public WhereParameter DATEUPDATED
				{
					get
					{
						WhereParameter where = new WhereParameter(ColumnNames.DATEUPDATED, Parameters.DATEUPDATED);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
		
				/// <summary>
				/// Registers a condition on the Binary PICTURE column, built the same way as the
				/// others.
				/// </summary>
				public WhereParameter PICTURE
				{
					get
					{
						WhereParameter where = new WhereParameter(ColumnNames.PICTURE, Parameters.PICTURE);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
		
				/// <summary>
				/// Link back to the owning clause, used only to reach _entity.Query.
				/// </summary>
				private WhereClause _clause;
			}
			#endregion
		
			/// <summary>
			/// The first read goes through TearOff, which registers the parameter on Query. Later
			/// reads return the same object without registering again, so configuring
			/// Where.PERSONNELID twice changes one condition instead of adding a second.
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
			/// Cached like PERSONNELID. The field stays set until WhereClauseReset or FlushData
			/// drops it.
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
			/// Returns the one cached HIREDATE condition. A second HIREDATE condition has to come
			/// from TearOff.HIREDATE.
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
			/// Cached on first read; later reads reuse the registered ISDRIVER parameter.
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
		
			/// <summary>
			/// Cached on first read. Using both Where.CITY and TearOff.CITY gives two independent
			/// CITY conditions.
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
			/// Cached like the other columns, including PICTURE, even though PICTURE has no text
			/// property.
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
		
			/// <summary>
			/// One cache slot per column, 25 in all. Null means no condition for that column has
			/// been handed out since the clause was created or last reset.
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
			private WhereParameter _PICTURE_W = null;
			
			/// <summary>
			/// Clears all 25 cache slots and then flushes the where parameters from Query. Both
			/// halves are needed: clearing only the cache would leave the old conditions in the
			/// query, and flushing only the query would leave the properties returning parameters
			/// the flush has dropped.
			/// </summary>
			public void WhereClauseReset()
			{
				_PERSONNELID_W = null;
				_FIRSTNAME_W = null;
				_LASTNAME_W = null;
				_PERSONNELNUMBER_W = null;
				_HIREDATE_W = null;
				_EMPLOYMENTSTATUS_W = null;
				_ISDRIVER_W = null;
				_ISTECHNICIAN_W = null;
				_DRIVERSLICENSENUMBER_W = null;
				_DRIVERSLICENSEEXPIRATION_W = null;
				_STREETADDRESS1_W = null;
				_STREETADDRESS2_W = null;
				_CITY_W = null;
				_STATEPROVINCE_W = null;
				_POSTALCODE_W = null;
				_OFFICEPHONE_W = null;
				_MOBILEPHONE_W = null;
				_EMERGENCYCONTACTINFORMATION_W = null;
				_DRIVERNOTES_W = null;
				_DRIVERCERTIFICATIONS_W = null;
				_TECHNOTES_W = null;
				_TECHCERTIFICATIONS_W = null;
				_DATECREATED_W = null;
				_DATEUPDATED_W = null;
				_PICTURE_W = null;
				
				// Runs after the slots are cleared. Parameters taken from TearOff are never
				// cached, so this flush is the only step in the reset that reaches them.
				this._entity.Query.FlushWhereParameters();
			}
			
			/// <summary>
			/// The entity whose Query receives every registered condition.
			/// </summary>
			private BusinessEntity _entity;
			/// <summary>
			/// Lazily created tear-off helper, shared by all cached column properties.
			/// </summary>
			private TearOffWhereParameter _tearOff;
		}
		
		/// <summary>
		/// Creates the WhereClause on first read and then returns the same instance, so conditions
		/// added through separate reads of Where all accumulate on one clause.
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
		/// Mirrors WhereClause for aggregate parameters: cached per-column properties plus a
		/// TearOff that creates a new one on every read. Each parameter is registered through
		/// Query.AddAggregateParameter instead of AddWhereParameter.
		/// </summary>
		public class AggregateClause
        {
            /// <summary>
            /// Holds the entity so the tear-off can reach its Query. No aggregate exists until a
            /// column property is read.
            /// </summary>
            public AggregateClause(BusinessEntity entity)
            {
                this._entity = entity;
            }
            
			/// <summary>
			/// Built once per clause on first read and reused afterwards.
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
			/// Each getter creates an AggregateParameter for its column, adds it to the entity's
			/// Query and returns it. Reading one property twice adds two aggregates on that column.
			/// </summary>
			public class TearOffAggregateParameter
			{
				public TearOffAggregateParameter(AggregateClause clause)
				{
					this._clause = clause;
				}
				
			
				public AggregateParameter PERSONNELID
				{
					get
					{
						// Built from the same ColumnNames and Parameters entries that the where
						// clause uses.
						AggregateParameter aggregate = new AggregateParameter(ColumnNames.PERSONNELID, Parameters.PERSONNELID);
						// Registered before it is returned, so the aggregate is part of the query
						// even if the caller changes nothing.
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
		
				public AggregateParameter LASTNAME
				{
					get
					{
						AggregateParameter aggregate = new AggregateParameter(ColumnNames.LASTNAME, Parameters.LASTNAME);
						this._clause._entity.Query.AddAggregateParameter(aggregate);
						return aggregate;
					}
				}
		
				public AggregateParameter PERSONNELNUMBER
				{
					get
					{
						AggregateParameter aggregate = new AggregateParameter(ColumnNames.PERSONNELNUMBER, Parameters.PERSONNELNUMBER);
						this._clause._entity.Query.AddAggregateParameter(aggregate);
						return aggregate;
					}
				}
		
				/// <summary>
				/// Adds an aggregate on the DATE column HIREDATE each time it is read.
				/// </summary>
				public AggregateParameter HIREDATE
				{
					get
					{
						AggregateParameter aggregate = new AggregateParameter(ColumnNames.HIREDATE, Parameters.HIREDATE);
						this._clause._entity.Query.AddAggregateParameter(aggregate);
						return aggregate;
					}
				}
		
				public AggregateParameter EMPLOYMENTSTATUS
				{
					get
					{
						AggregateParameter aggregate = new AggregateParameter(ColumnNames.EMPLOYMENTSTATUS, Parameters.EMPLOYMENTSTATUS);
						this._clause._entity.Query.AddAggregateParameter(aggregate);
						return aggregate;
					}
				}
		
				public AggregateParameter ISDRIVER
				{
					get
					{
						AggregateParameter aggregate = new AggregateParameter(ColumnNames.ISDRIVER, Parameters.ISDRIVER);
						this._clause._entity.Query.AddAggregateParameter(aggregate);
						return aggregate;
					}
				}
		
				public AggregateParameter ISTECHNICIAN
				{
					get
					{
						AggregateParameter aggregate = new AggregateParameter(ColumnNames.ISTECHNICIAN, Parameters.ISTECHNICIAN);
						this._clause._entity.Query.AddAggregateParameter(aggregate);
						return aggregate;
					}
				}
		
				public AggregateParameter DRIVERSLICENSENUMBER
				{
					get
					{
						AggregateParameter aggregate = new AggregateParameter(ColumnNames.DRIVERSLICENSENUMBER, Parameters.DRIVERSLICENSENUMBER);
						this._clause._entity.Query.AddAggregateParameter(aggregate);
						return aggregate;
					}
				}
		
				public AggregateParameter DRIVERSLICENSEEXPIRATION
				{
					get
					{
						AggregateParameter aggregate = new AggregateParameter(ColumnNames.DRIVERSLICENSEEXPIRATION, Parameters.DRIVERSLICENSEEXPIRATION);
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
		
				public AggregateParameter STATEPROVINCE
				{
					get
					{
						AggregateParameter aggregate = new AggregateParameter(ColumnNames.STATEPROVINCE, Parameters.STATEPROVINCE);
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
		
				public AggregateParameter OFFICEPHONE
				{
					get
					{
						AggregateParameter aggregate = new AggregateParameter(ColumnNames.OFFICEPHONE, Parameters.OFFICEPHONE);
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
		
				public AggregateParameter EMERGENCYCONTACTINFORMATION
				{
					get
					{
						AggregateParameter aggregate = new AggregateParameter(ColumnNames.EMERGENCYCONTACTINFORMATION, Parameters.EMERGENCYCONTACTINFORMATION);
						this._clause._entity.Query.AddAggregateParameter(aggregate);
						return aggregate;
					}
				}
		
				public AggregateParameter DRIVERNOTES
				{
					get
					{
						AggregateParameter aggregate = new AggregateParameter(ColumnNames.DRIVERNOTES, Parameters.DRIVERNOTES);
						this._clause._entity.Query.AddAggregateParameter(aggregate);
						return aggregate;
					}
				}
		
				public AggregateParameter DRIVERCERTIFICATIONS
				{
					get
					{
						AggregateParameter aggregate = new AggregateParameter(ColumnNames.DRIVERCERTIFICATIONS, Parameters.DRIVERCERTIFICATIONS);
						this._clause._entity.Query.AddAggregateParameter(aggregate);
						return aggregate;
					}
				}
		
				public AggregateParameter TECHNOTES
				{
					get
					{
						AggregateParameter aggregate = new AggregateParameter(ColumnNames.TECHNOTES, Parameters.TECHNOTES);
						this._clause._entity.Query.AddAggregateParameter(aggregate);
						return aggregate;
					}
				}
		
				public AggregateParameter TECHCERTIFICATIONS
				{
					get
					{
						AggregateParameter aggregate = new AggregateParameter(ColumnNames.TECHCERTIFICATIONS, Parameters.TECHCERTIFICATIONS);
						this._clause._entity.Query.AddAggregateParameter(aggregate);
						return aggregate;
					}
				}
		
				/// <summary>
				/// Adds an aggregate on the TimeStamp column DATECREATED each time it is read.
				/// </summary>
				public AggregateParameter DATECREATED
				{
					get
					{
						AggregateParameter aggregate = new AggregateParameter(ColumnNames.DATECREATED, Parameters.DATECREATED);
						this._clause._entity.Query.AddAggregateParameter(aggregate);
						return aggregate;
					}
				}
		
				public AggregateParameter DATEUPDATED
				{
					get
					{
						AggregateParameter aggregate = new AggregateParameter(ColumnNames.DATEUPDATED, Parameters.DATEUPDATED);
						this._clause._entity.Query.AddAggregateParameter(aggregate);
						return aggregate;
					}
				}
		
				/// <summary>
				/// Adds an aggregate on the Binary PICTURE column, built like the others.
				/// </summary>
				public AggregateParameter PICTURE
				{
					get
					{
						AggregateParameter aggregate = new AggregateParameter(ColumnNames.PICTURE, Parameters.PICTURE);
						this._clause._entity.Query.AddAggregateParameter(aggregate);
						return aggregate;
					}
				}
		
				/// <summary>
				/// Back link used only to reach _entity.Query.
				/// </summary>
				private AggregateClause _clause;
			}
			#endregion
		
			/// <summary>
			/// The first read registers through TearOff; later reads return the same
			/// AggregateParameter, so repeated use of Aggregate.PERSONNELID refers to one
			/// aggregate.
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
			/// Cached like PERSONNELID until AggregateClauseReset or FlushData.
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
			/// Returns the single cached HIREDATE aggregate. Additional ones come from
			/// TearOff.HIREDATE.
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
			/// Cached on first read; reused until a reset.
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
		
			/// <summary>
			/// Cached on first read. Aggregate.CITY and TearOff.CITY give separate aggregates.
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
			/// Cached like the others.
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
		
			/// <summary>
			/// One slot per column holding an AggregateParameter; null means none has been handed
			/// out since creation or the last reset.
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
			private AggregateParameter _PICTURE_W = null;
			
			/// <summary>
			/// Clears every slot, then flushes aggregate parameters from Query. This keeps the
			/// cache and the query in step, in the same order WhereClauseReset uses.
			/// </summary>
			public void AggregateClauseReset()
			{
				_PERSONNELID_W = null;
				_FIRSTNAME_W = null;
				_LASTNAME_W = null;
				_PERSONNELNUMBER_W = null;
				_HIREDATE_W = null;
				_EMPLOYMENTSTATUS_W = null;
				_ISDRIVER_W = null;
				_ISTECHNICIAN_W = null;
				_DRIVERSLICENSENUMBER_W = null;
				_DRIVERSLICENSEEXPIRATION_W = null;
				_STREETADDRESS1_W = null;
				_STREETADDRESS2_W = null;
				_CITY_W = null;
				_STATEPROVINCE_W = null;
				_POSTALCODE_W = null;
				_OFFICEPHONE_W = null;
				_MOBILEPHONE_W = null;
				_EMERGENCYCONTACTINFORMATION_W = null;
				_DRIVERNOTES_W = null;
				_DRIVERCERTIFICATIONS_W = null;
				_TECHNOTES_W = null;
				_TECHCERTIFICATIONS_W = null;
				_DATECREATED_W = null;
				_DATEUPDATED_W = null;
				_PICTURE_W = null;

				
				// Also removes aggregates created through TearOff, which were never cached in the
				// slots above.
				this._entity.Query.FlushAggregateParameters();
			}
			
			/// <summary>
			/// The entity whose Query receives the aggregates.
			/// </summary>
			private BusinessEntity _entity;
			/// <summary>
			/// Lazily created tear-off helper for this clause.
			/// </summary>
			private TearOffAggregateParameter _tearOff;
		}
		
		/// <summary>
		/// Creates the AggregateClause on first read and reuses it until FlushData clears the
		/// field.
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
		/// Null until Aggregate is first read, and reset to null by FlushData.
		/// </summary>
		private AggregateClause _aggregateClause = null;
		#endregion	
		
		#region StringPropertyNames Class
		/// <summary>
		/// Names of the s_ text properties, one for each column except PICTURE, 24 entries in all.
		/// Each is the column name with the prefix s_.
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
		}
		#endregion		

		#region GetInsertCommand Method
		
		/// <summary>
		/// Builds a Firebird command for PI_PERSONNEL, binds all 25 columns through
		/// CreateParameters, then switches the PERSONNELID parameter to InputOutput. With
		/// SourceColumn set, a value the procedure returns for it can flow back into the row's key
		/// column.
		/// </summary>
		override protected IDbCommand GetInsertCommand()
		{
            FbCommand cmd = new FbCommand();
            cmd.CommandType = CommandType.StoredProcedure;
            // The placeholders are positional, so the order in which CreateParameters adds
            // parameters is the order in which the procedure receives them.
            cmd.CommandText = "EXECUTE PROCEDURE PI_PERSONNEL (?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?)";
            // CreateParameters returns the command it was given, so the cast recovers the same
            // FbCommand with its parameters added.
            cmd = (FbCommand)this.CreateParameters(cmd);

            FbParameter p;
            // Finds the key parameter by the name that Parameters.PERSONNELID gives it,
            // @PERSONNELID. The lookup depends on that name staying the same in both places.
            p = (FbParameter)cmd.Parameters[Parameters.PERSONNELID.ParameterName];
            // Only the key is InputOutput. Every other insert parameter stays input-only, so no
            // other column is read back from PI_PERSONNEL.
            p.Direction = ParameterDirection.InputOutput;
			return cmd;
		}
		
		#endregion

		#region GetUpdateCommand Method

		/// <summary>
		/// Same binding as the insert command, but for PU_PERSONNEL, and every parameter stays
		/// input-only. PERSONNELID is sent to the procedure and never read back.
		/// </summary>
		override protected IDbCommand GetUpdateCommand()
		{
            FbCommand cmd = new FbCommand();
            cmd.CommandType = CommandType.StoredProcedure;
            cmd.CommandText = "EXECUTE PROCEDURE PU_PERSONNEL (?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?)";
            // Shares CreateParameters with the insert command, so both procedures receive the same
            // 25 arguments in the same order.
            cmd = (FbCommand)this.CreateParameters(cmd);

			return cmd;
		}
		
		#endregion

		#region GetDeleteCommand Method

		/// <summary>
		/// Binds only the key, without CreateParameters, so PD_PERSONNEL receives a single
		/// positional argument.
		/// </summary>
		override protected IDbCommand GetDeleteCommand()
		{
            FbCommand cmd = new FbCommand();
            cmd.CommandType = CommandType.StoredProcedure;
            cmd.CommandText = "EXECUTE PROCEDURE PD_PERSONNEL (?)";

            FbParameter p;
			// A fresh @PERSONNELID parameter is added and returned for the two settings below.
			p = cmd.Parameters.Add(_PERSONNEL.Parameters.PERSONNELID);
            // SourceColumn ties the parameter to the PERSONNELID column, so each row's key is
            // supplied when the command runs for that row.
            p.SourceColumn = ColumnNames.PERSONNELID;
            p.SourceVersion = DataRowVersion.Current;
			return cmd;

		}

		#endregion	
	
		#region PerformSave
		#endregion
		
		#region CreateParameters Method
		
		/// <summary>
		/// Adds one parameter per column in a fixed order, PERSONNELID first and PICTURE last. Each
		/// parameter is tied to its SourceColumn with DataRowVersion.Current, so its value comes
		/// from the row's current contents. Insert and update both use this list, so a new column
		/// has to be added here at its argument position and in both placeholder lists.
		/// </summary>
		private IDbCommand CreateParameters(FbCommand cmd)
		{
		
			FbParameter p;
			// Add returns the FbParameter it added, a fresh object from Parameters, so p can be
			// configured in place before the next column is added.
			p = cmd.Parameters.Add(_PERSONNEL.Parameters.PERSONNELID);
            // SourceColumn uses the ColumnNames constant. That name has to match a column of the
            // loaded data for the row's value to be picked up.
            p.SourceColumn = ColumnNames.PERSONNELID;
            // Current means the value as edited, not as originally loaded.
            p.SourceVersion = DataRowVersion.Current;			
			p = cmd.Parameters.Add(_PERSONNEL.Parameters.FIRSTNAME);
            p.SourceColumn = ColumnNames.FIRSTNAME;
            p.SourceVersion = DataRowVersion.Current;			
			p = cmd.Parameters.Add(_PERSONNEL.Parameters.LASTNAME);
            p.SourceColumn = ColumnNames.LASTNAME;
            p.SourceVersion = DataRowVersion.Current;			
			p = cmd.Parameters.Add(_PERSONNEL.Parameters.PERSONNELNUMBER);
            p.SourceColumn = ColumnNames.PERSONNELNUMBER;
            p.SourceVersion = DataRowVersion.Current;			
			p = cmd.Parameters.Add(_PERSONNEL.Parameters.HIREDATE);
            p.SourceColumn = ColumnNames.HIREDATE;
            p.SourceVersion = DataRowVersion.Current;			
			p = cmd.Parameters.Add(_PERSONNEL.Parameters.EMPLOYMENTSTATUS);
            p.SourceColumn = ColumnNames.EMPLOYMENTSTATUS;
            p.SourceVersion = DataRowVersion.Current;			
			p = cmd.Parameters.Add(_PERSONNEL.Parameters.ISDRIVER);
            p.SourceColumn = ColumnNames.ISDRIVER;
            p.SourceVersion = DataRowVersion.Current;			
			p = cmd.Parameters.Add(_PERSONNEL.Parameters.ISTECHNICIAN);
            p.SourceColumn = ColumnNames.ISTECHNICIAN;
            p.SourceVersion = DataRowVersion.Current;			
			p = cmd.Parameters.Add(_PERSONNEL.Parameters.DRIVERSLICENSENUMBER);
            p.SourceColumn = ColumnNames.DRIVERSLICENSENUMBER;
            p.SourceVersion = DataRowVersion.Current;			
			p = cmd.Parameters.Add(_PERSONNEL.Parameters.DRIVERSLICENSEEXPIRATION);
            p.SourceColumn = ColumnNames.DRIVERSLICENSEEXPIRATION;
            p.SourceVersion = DataRowVersion.Current;			
			p = cmd.Parameters.Add(_PERSONNEL.Parameters.STREETADDRESS1);
            p.SourceColumn = ColumnNames.STREETADDRESS1;
            p.SourceVersion = DataRowVersion.Current;			
			p = cmd.Parameters.Add(_PERSONNEL.Parameters.STREETADDRESS2);
            p.SourceColumn = ColumnNames.STREETADDRESS2;
            p.SourceVersion = DataRowVersion.Current;			
			p = cmd.Parameters.Add(_PERSONNEL.Parameters.CITY);
            p.SourceColumn = ColumnNames.CITY;
            p.SourceVersion = DataRowVersion.Current;			
			p = cmd.Parameters.Add(_PERSONNEL.Parameters.STATEPROVINCE);
            p.SourceColumn = ColumnNames.STATEPROVINCE;
            p.SourceVersion = DataRowVersion.Current;			
			p = cmd.Parameters.Add(_PERSONNEL.Parameters.POSTALCODE);
            p.SourceColumn = ColumnNames.POSTALCODE;
            p.SourceVersion = DataRowVersion.Current;			
			p = cmd.Parameters.Add(_PERSONNEL.Parameters.OFFICEPHONE);
            p.SourceColumn = ColumnNames.OFFICEPHONE;
            p.SourceVersion = DataRowVersion.Current;			
			p = cmd.Parameters.Add(_PERSONNEL.Parameters.MOBILEPHONE);
            p.SourceColumn = ColumnNames.MOBILEPHONE;
            p.SourceVersion = DataRowVersion.Current;			
			p = cmd.Parameters.Add(_PERSONNEL.Parameters.EMERGENCYCONTACTINFORMATION);
            p.SourceColumn = ColumnNames.EMERGENCYCONTACTINFORMATION;
            p.SourceVersion = DataRowVersion.Current;			
			p = cmd.Parameters.Add(_PERSONNEL.Parameters.DRIVERNOTES);
            p.SourceColumn = ColumnNames.DRIVERNOTES;
            p.SourceVersion = DataRowVersion.Current;			
			p = cmd.Parameters.Add(_PERSONNEL.Parameters.DRIVERCERTIFICATIONS);
            p.SourceColumn = ColumnNames.DRIVERCERTIFICATIONS;
            p.SourceVersion = DataRowVersion.Current;			
			p = cmd.Parameters.Add(_PERSONNEL.Parameters.TECHNOTES);
            p.SourceColumn = ColumnNames.TECHNOTES;
            p.SourceVersion = DataRowVersion.Current;			
			p = cmd.Parameters.Add(_PERSONNEL.Parameters.TECHCERTIFICATIONS);
            p.SourceColumn = ColumnNames.TECHCERTIFICATIONS;
            p.SourceVersion = DataRowVersion.Current;			
			p = cmd.Parameters.Add(_PERSONNEL.Parameters.DATECREATED);
            p.SourceColumn = ColumnNames.DATECREATED;
            p.SourceVersion = DataRowVersion.Current;			
			p = cmd.Parameters.Add(_PERSONNEL.Parameters.DATEUPDATED);
            p.SourceColumn = ColumnNames.DATEUPDATED;
            p.SourceVersion = DataRowVersion.Current;			
			// PICTURE is added last, as the final positional argument of both PI_PERSONNEL and
			// PU_PERSONNEL.
			p = cmd.Parameters.Add(_PERSONNEL.Parameters.PICTURE);
            p.SourceColumn = ColumnNames.PICTURE;
            p.SourceVersion = DataRowVersion.Current;			

				
			// Returns the same command object, now with all parameters attached, which is why both
			// callers can cast the result back to FbCommand.
			return cmd;
		}
		
		#endregion
		
		#region Helper Properties
		
		#endregion

		#region ColumnNames
        /// <summary>
        /// Database column names, one constant per column, 25 in all. They are used by the typed
        /// properties, the clause parameters and the command bindings, and each equals its
        /// PropertyNames counterpart.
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
            public const string PICTURE = "PICTURE";

            /// <summary>
            /// Builds the static column-to-property Hashtable on the first call and reuses it
            /// afterwards. A name that is not a key returns null, because the Hashtable indexer
            /// gives null for a missing key and its default comparer is case-sensitive.
            /// ToPropertyName("CITY") gives "CITY", while ToPropertyName("City") gives null. A null
            /// argument makes the indexer throw ArgumentNullException.
            /// </summary>
            static public string ToPropertyName(string columnName)
            {
                if(ht == null)
                {
                    ht = new Hashtable();
                    
                    ht[PERSONNELID] = _PERSONNEL.PropertyNames.PERSONNELID;
                    ht[FIRSTNAME] = _PERSONNEL.PropertyNames.FIRSTNAME;
                    ht[LASTNAME] = _PERSONNEL.PropertyNames.LASTNAME;
                    ht[PERSONNELNUMBER] = _PERSONNEL.PropertyNames.PERSONNELNUMBER;
                    ht[HIREDATE] = _PERSONNEL.PropertyNames.HIREDATE;
                    ht[EMPLOYMENTSTATUS] = _PERSONNEL.PropertyNames.EMPLOYMENTSTATUS;
                    ht[ISDRIVER] = _PERSONNEL.PropertyNames.ISDRIVER;
                    ht[ISTECHNICIAN] = _PERSONNEL.PropertyNames.ISTECHNICIAN;
                    ht[DRIVERSLICENSENUMBER] = _PERSONNEL.PropertyNames.DRIVERSLICENSENUMBER;
                    ht[DRIVERSLICENSEEXPIRATION] = _PERSONNEL.PropertyNames.DRIVERSLICENSEEXPIRATION;
                    ht[STREETADDRESS1] = _PERSONNEL.PropertyNames.STREETADDRESS1;
                    ht[STREETADDRESS2] = _PERSONNEL.PropertyNames.STREETADDRESS2;
                    ht[CITY] = _PERSONNEL.PropertyNames.CITY;
                    ht[STATEPROVINCE] = _PERSONNEL.PropertyNames.STATEPROVINCE;
                    ht[POSTALCODE] = _PERSONNEL.PropertyNames.POSTALCODE;
                    ht[OFFICEPHONE] = _PERSONNEL.PropertyNames.OFFICEPHONE;
                    ht[MOBILEPHONE] = _PERSONNEL.PropertyNames.MOBILEPHONE;
                    ht[EMERGENCYCONTACTINFORMATION] = _PERSONNEL.PropertyNames.EMERGENCYCONTACTINFORMATION;
                    ht[DRIVERNOTES] = _PERSONNEL.PropertyNames.DRIVERNOTES;
                    ht[DRIVERCERTIFICATIONS] = _PERSONNEL.PropertyNames.DRIVERCERTIFICATIONS;
                    ht[TECHNOTES] = _PERSONNEL.PropertyNames.TECHNOTES;
                    ht[TECHCERTIFICATIONS] = _PERSONNEL.PropertyNames.TECHCERTIFICATIONS;
                    ht[DATECREATED] = _PERSONNEL.PropertyNames.DATECREATED;
                    ht[DATEUPDATED] = _PERSONNEL.PropertyNames.DATEUPDATED;
                    ht[PICTURE] = _PERSONNEL.PropertyNames.PICTURE;
                }
                // The cast to string is valid because every stored value is a string constant from
                // PropertyNames; a missing key stays null through the cast.
                return (string)ht[columnName];
            }

            /// <summary>
            /// Stays null until the first ToPropertyName call, then holds all 25 mappings for the
            /// rest of the process.
            /// </summary>
            static private Hashtable ht = null;
        }
        #endregion

		#region PropertyNames
        /// <summary>
        /// Property names for the typed properties, one per column. Each currently spells the same
        /// as its column name, so both maps give back the name they were asked for.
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
            public const string PICTURE = "PICTURE";

            /// <summary>
            /// Reverse of ToPropertyName, built lazily the same way. ToColumnName("PICTURE") gives
            /// "PICTURE". An unknown or differently cased name gives null, and a null argument
            /// throws ArgumentNullException.
            /// </summary>
            static public string ToColumnName(string propertyName)
            {
                if(ht == null)
                {
                    ht = new Hashtable();
                    
                    ht[PERSONNELID] = _PERSONNEL.ColumnNames.PERSONNELID;
                    ht[FIRSTNAME] = _PERSONNEL.ColumnNames.FIRSTNAME;
                    ht[LASTNAME] = _PERSONNEL.ColumnNames.LASTNAME;
                    ht[PERSONNELNUMBER] = _PERSONNEL.ColumnNames.PERSONNELNUMBER;
                    ht[HIREDATE] = _PERSONNEL.ColumnNames.HIREDATE;
                    ht[EMPLOYMENTSTATUS] = _PERSONNEL.ColumnNames.EMPLOYMENTSTATUS;
                    ht[ISDRIVER] = _PERSONNEL.ColumnNames.ISDRIVER;
                    ht[ISTECHNICIAN] = _PERSONNEL.ColumnNames.ISTECHNICIAN;
                    ht[DRIVERSLICENSENUMBER] = _PERSONNEL.ColumnNames.DRIVERSLICENSENUMBER;
                    ht[DRIVERSLICENSEEXPIRATION] = _PERSONNEL.ColumnNames.DRIVERSLICENSEEXPIRATION;
                    ht[STREETADDRESS1] = _PERSONNEL.ColumnNames.STREETADDRESS1;
                    ht[STREETADDRESS2] = _PERSONNEL.ColumnNames.STREETADDRESS2;
                    ht[CITY] = _PERSONNEL.ColumnNames.CITY;
                    ht[STATEPROVINCE] = _PERSONNEL.ColumnNames.STATEPROVINCE;
                    ht[POSTALCODE] = _PERSONNEL.ColumnNames.POSTALCODE;
                    ht[OFFICEPHONE] = _PERSONNEL.ColumnNames.OFFICEPHONE;
                    ht[MOBILEPHONE] = _PERSONNEL.ColumnNames.MOBILEPHONE;
                    ht[EMERGENCYCONTACTINFORMATION] = _PERSONNEL.ColumnNames.EMERGENCYCONTACTINFORMATION;
                    ht[DRIVERNOTES] = _PERSONNEL.ColumnNames.DRIVERNOTES;
                    ht[DRIVERCERTIFICATIONS] = _PERSONNEL.ColumnNames.DRIVERCERTIFICATIONS;
                    ht[TECHNOTES] = _PERSONNEL.ColumnNames.TECHNOTES;
                    ht[TECHCERTIFICATIONS] = _PERSONNEL.ColumnNames.TECHCERTIFICATIONS;
                    ht[DATECREATED] = _PERSONNEL.ColumnNames.DATECREATED;
                    ht[DATEUPDATED] = _PERSONNEL.ColumnNames.DATEUPDATED;
                    ht[PICTURE] = _PERSONNEL.ColumnNames.PICTURE;
                }
                // The value is a ColumnNames constant, or null when the property name is not a
                // key.
                return (string)ht[propertyName];
            }

            /// <summary>
            /// Separate from the ColumnNames table, so each map is built on its own first use.
            /// </summary>
            static private Hashtable ht = null;
        }
        #endregion
    
        #region Enums
		#endregion
    
		#region Parameters
		/// <summary>
		/// Parameter definitions shared by the Load methods, the clause objects and the command
		/// builders. Each getter returns a new FbParameter on every read, so no two commands or
		/// conditions ever share a parameter object. Size is the declared length for VarChar and 0
		/// for fixed-size types.
		/// </summary>
		protected class Parameters
		{
			public static FbParameter PERSONNELID
			{
				get
				{
					// Integer with size 0, since the type fixes the width. The @PERSONNELID name
					// is also what GetInsertCommand uses to find this parameter.
					return new FbParameter("@PERSONNELID", FbDbType.Integer, 0);
				}
			}
		
			public static FbParameter FIRSTNAME
			{
				get
				{
					// VarChar with size 25, the declared length for FIRSTNAME values.
					return new FbParameter("@FIRSTNAME", FbDbType.VarChar, 25);
				}
			}
		
			public static FbParameter LASTNAME
			{
				get
				{
					return new FbParameter("@LASTNAME", FbDbType.VarChar, 25);
				}
			}
		
			public static FbParameter PERSONNELNUMBER
			{
				get
				{
					return new FbParameter("@PERSONNELNUMBER", FbDbType.VarChar, 25);
				}
			}
		
			public static FbParameter HIREDATE
			{
				get
				{
					// FbDbType.Date, which under dialect 3 carries only the date part of a
					// DateTime.
					return new FbParameter("@HIREDATE", FbDbType.Date, 0);
				}
			}
		
			public static FbParameter EMPLOYMENTSTATUS
			{
				get
				{
					// VarChar 10, the shortest text parameter in this class.
					return new FbParameter("@EMPLOYMENTSTATUS", FbDbType.VarChar, 10);
				}
			}
		
			public static FbParameter ISDRIVER
			{
				get
				{
					// SmallInt, matching the Int16 property, with size 0.
					return new FbParameter("@ISDRIVER", FbDbType.SmallInt, 0);
				}
			}
		
			public static FbParameter ISTECHNICIAN
			{
				get
				{
					return new FbParameter("@ISTECHNICIAN", FbDbType.SmallInt, 0);
				}
			}
		
			public static FbParameter DRIVERSLICENSENUMBER
			{
				get
				{
					return new FbParameter("@DRIVERSLICENSENUMBER", FbDbType.VarChar, 25);
				}
			}
		
			public static FbParameter DRIVERSLICENSEEXPIRATION
			{
				get
				{
					// FbDbType.Date, like HIREDATE.
					return new FbParameter("@DRIVERSLICENSEEXPIRATION", FbDbType.Date, 0);
				}
			}
		
			public static FbParameter STREETADDRESS1
			{
				get
				{
					// VarChar 100, the longest of the address parameters.
					return new FbParameter("@STREETADDRESS1", FbDbType.VarChar, 100);
				}
			}
		
			public static FbParameter STREETADDRESS2
			{
				get
				{
					return new FbParameter("@STREETADDRESS2", FbDbType.VarChar, 100);
				}
			}
		
			public static FbParameter CITY
			{
				get
				{
					// VarChar 50.
					return new FbParameter("@CITY", FbDbType.VarChar, 50);
				}
			}
		
			public static FbParameter STATEPROVINCE
			{
				get
				{
					return new FbParameter("@STATEPROVINCE", FbDbType.VarChar, 50);
				}
			}
		
			public static FbParameter POSTALCODE
			{
				get
				{
					return new FbParameter("@POSTALCODE", FbDbType.VarChar, 25);
				}
			}
		
			public static FbParameter OFFICEPHONE
			{
				get
				{
					return new FbParameter("@OFFICEPHONE", FbDbType.VarChar, 25);
				}
			}
		
			public static FbParameter MOBILEPHONE
			{
				get
				{
					return new FbParameter("@MOBILEPHONE", FbDbType.VarChar, 25);
				}
			}
		
			public static FbParameter EMERGENCYCONTACTINFORMATION
			{
				get
				{
					// VarChar 2048, the largest size used for any text parameter here.
					return new FbParameter("@EMERGENCYCONTACTINFORMATION", FbDbType.VarChar, 2048);
				}
			}
		
			public static FbParameter DRIVERNOTES
			{
				get
				{
					return new FbParameter("@DRIVERNOTES", FbDbType.VarChar, 2048);
				}
			}
		
			public static FbParameter DRIVERCERTIFICATIONS
			{
				get
				{
					return new FbParameter("@DRIVERCERTIFICATIONS", FbDbType.VarChar, 2048);
				}
			}
		
			public static FbParameter TECHNOTES
			{
				get
				{
					return new FbParameter("@TECHNOTES", FbDbType.VarChar, 2048);
				}
			}
		
			public static FbParameter TECHCERTIFICATIONS
			{
				get
				{
					return new FbParameter("@TECHCERTIFICATIONS", FbDbType.VarChar, 2048);
				}
			}
		
			public static FbParameter DATECREATED
			{
				get
				{
					// FbDbType.TimeStamp, so date and time of day are both sent, unlike the Date
					// parameters.
					return new FbParameter("@DATECREATED", FbDbType.TimeStamp, 0);
				}
			}
		
			public static FbParameter DATEUPDATED
			{
				get
				{
					// TimeStamp, the same as DATECREATED.
					return new FbParameter("@DATEUPDATED", FbDbType.TimeStamp, 0);
				}
			}
		
			public static FbParameter PICTURE
			{
				get
				{
					// FbDbType.Binary with size 0, used for the byte array from the PICTURE
					// property.
					return new FbParameter("@PICTURE", FbDbType.Binary, 0);
				}
			}

		}
		#endregion
	}
}
