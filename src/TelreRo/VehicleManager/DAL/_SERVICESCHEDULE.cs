/*
 * Maps one row of the SERVICESCHEDULE table onto a Firebird-backed entity, exposing each of its
 * twelve columns as a typed property and as a string property that treats an empty string as SQL
 * NULL. Loading goes through named stored procedures via the base LoadFromSql. Saving goes through
 * the insert, update and delete commands built at the end, which bind parameters to row columns.
 * The Where and Aggregate objects are created lazily and shared per entity. They add filter or
 * aggregate parameters to the entity's Query as their properties are read, so their reset methods
 * must run before building a new query.
 */
using System;
using System.Data;
using FirebirdSql.Data.FirebirdClient;
using MyGeneration.dOOdads;
using System.Collections;
using System.Collections.Specialized;


namespace TelreRo.VehicleManager.DAL
{
	/// <summary>
	/// Abstract, so callers use a derived class; all column access here goes through the
	/// FirebirdSqlEntity accessors keyed by the ColumnNames constants.
	/// </summary>
	public abstract class _SERVICESCHEDULE : FirebirdSqlEntity
	{
		/// <summary>
		/// QuerySource and MappingName both name the SERVICESCHEDULE table, which the base uses for
		/// dynamic queries and column mapping.
		/// </summary>
		public _SERVICESCHEDULE()
		{
			this.QuerySource = "SERVICESCHEDULE";
			this.MappingName = "SERVICESCHEDULE";
			// Selects Firebird SQL dialect 3 for the commands this entity issues.
			this.Dialect = 3;
		}
		
		/// <summary>
		/// Adds no behaviour of its own; an override in a derived class can still reach the base
		/// AddNew through this method.
		/// </summary>
		public override void AddNew()
		{
			base.AddNew();
		}
		
		/// <summary>
		/// Drops the cached Where and Aggregate objects before the base flush, so the next read of
		/// either property builds a fresh one bound to the current Query.
		/// </summary>
		public override void FlushData()
		{
			// Without these two resets, the old clause objects would keep their cached parameters
			// even though the data has been flushed.
			this._whereClause = null;
      this._aggregateClause = null;
			base.FlushData();
		}
		
		/// <summary>
		/// Reads every row through the PL_SERVICESCHEDULE procedure and returns the base
		/// LoadFromSql result.
		/// </summary>
		public bool LoadAll()
		{
      // Null rather than an empty list, because the procedure takes no arguments.
      ListDictionary parameters = null;

			return base.LoadFromSql("PL_SERVICESCHEDULE", parameters);
		}
		
		/// <summary>
		/// Fetches the row whose key equals the given id through the PK_SERVICESCHEDULE procedure.
		/// It is virtual so a derived class can add steps around the load.
		/// </summary>
		public virtual bool LoadByPrimaryKey(int SERVICESCHEDULEID)
		{
			ListDictionary parameters = new ListDictionary();
			// The key is a freshly built FbParameter named @SERVICESCHEDULEID and the value is the
			// int id; for example, id 7 sends @SERVICESCHEDULEID = 7.
			parameters.Add(_SERVICESCHEDULE.Parameters.SERVICESCHEDULEID, SERVICESCHEDULEID);
			return base.LoadFromSql("PK_SERVICESCHEDULE", parameters);
		}
		#region Parameters

		/// <summary>
		/// Each getter here returns a new FbParameter on every read, so a command, where clause or
		/// aggregate never shares a parameter object with another. The names match the procedure
		/// argument names and the column names prefixed with @.
		/// </summary>
		protected class Parameters 
		{
			public static FbParameter SERVICESCHEDULEID
			{
				get
				{
					// A size of 0 is used for the fixed-width types (Integer, BigInt, Date), where
					// the provider takes the width from the type.
					return new FbParameter("@SERVICESCHEDULEID", FbDbType.Integer, 0);
				}
			}
			public static FbParameter SERVICEITEM_ID
			{
				get
				{
					return new FbParameter("@SERVICEITEM_ID", FbDbType.Integer, 0);
				}
			}
			public static FbParameter VEHICLE_ID
			{
				get
				{
					return new FbParameter("@VEHICLE_ID", FbDbType.Integer, 0);
				}
			}
			public static FbParameter CALENDARFREQUENCY
			{
				get
				{
					// The 25 caps the text sent for the calendar frequency. The same limit applies
					// to CALENDARREMINDERFREQUENCY below.
					return new FbParameter("@CALENDARFREQUENCY", FbDbType.VarChar, 25);
				}
			}
			public static FbParameter ODOMETERFREQUENCY
			{
				get
				{
					// BigInt pairs with the long properties and the Getlong/Setlong accessors used
					// for every odometer column.
					return new FbParameter("@ODOMETERFREQUENCY", FbDbType.BigInt, 0);
				}
			}
			public static FbParameter NEXTDUEDATE
			{
				get
				{
					// Date columns map to the DateTime properties NEXTDUEDATE and
					// NEXTREMINDERDATE.
					return new FbParameter("@NEXTDUEDATE", FbDbType.Date, 0);
				}
			}
			public static FbParameter NEXTDUEODOMETER
			{
				get
				{
					return new FbParameter("@NEXTDUEODOMETER", FbDbType.BigInt, 0);
				}
			}
			public static FbParameter NEXTREMINDERDATE
			{
				get
				{
					return new FbParameter("@NEXTREMINDERDATE", FbDbType.Date, 0);
				}
			}
			public static FbParameter NEXTREMINDERODOMETER
			{
				get
				{
					return new FbParameter("@NEXTREMINDERODOMETER", FbDbType.BigInt, 0);
				}
			}
			public static FbParameter CALENDARREMINDERFREQUENCY
			{
				get
				{
					return new FbParameter("@CALENDARREMINDERFREQUENCY", FbDbType.VarChar, 25);
				}
			}
			public static FbParameter ODOMETERREMINDERFREQUENCY
			{
				get
				{
					return new FbParameter("@ODOMETERREMINDERFREQUENCY", FbDbType.BigInt, 0);
				}
			}
			public static FbParameter NOTES
			{
				get
				{
					// NOTES is the only wide text parameter, sized to 2048.
					return new FbParameter("@NOTES", FbDbType.VarChar, 2048);
				}
			}		
		}
		#endregion
		
		#region ColumnNames
		/// <summary>
		/// The constants are the exact column names in the DataTable and database. Every typed and
		/// string property uses them as the key into the base accessors.
		/// </summary>
		public class ColumnNames
		{
			public const string SERVICESCHEDULEID = "SERVICESCHEDULEID";
			public const string SERVICEITEM_ID = "SERVICEITEM_ID";
			public const string VEHICLE_ID = "VEHICLE_ID";
			public const string CALENDARFREQUENCY = "CALENDARFREQUENCY";
			public const string ODOMETERFREQUENCY = "ODOMETERFREQUENCY";
			public const string NEXTDUEDATE = "NEXTDUEDATE";
			public const string NEXTDUEODOMETER = "NEXTDUEODOMETER";
			public const string NEXTREMINDERDATE = "NEXTREMINDERDATE";
			public const string NEXTREMINDERODOMETER = "NEXTREMINDERODOMETER";
			public const string CALENDARREMINDERFREQUENCY = "CALENDARREMINDERFREQUENCY";
			public const string ODOMETERREMINDERFREQUENCY = "ODOMETERREMINDERFREQUENCY";
			public const string NOTES = "NOTES";

			/// <summary>
			/// Converts a column name to the matching property name through a lookup table filled
			/// on first call. Here each pair is identical text, so "NOTES" maps to "NOTES".
			/// </summary>
			static public string ToPropertyName(string columnName)
			{
				// The table is built once per process and then reused by later calls, so the
				// twelve assignments below run only on the first lookup.
				if(ht == null)
				{
					ht = new Hashtable();
					
					ht[SERVICESCHEDULEID] = _SERVICESCHEDULE.PropertyNames.SERVICESCHEDULEID;
					ht[SERVICEITEM_ID] = _SERVICESCHEDULE.PropertyNames.SERVICEITEM_ID;
					ht[VEHICLE_ID] = _SERVICESCHEDULE.PropertyNames.VEHICLE_ID;
					ht[CALENDARFREQUENCY] = _SERVICESCHEDULE.PropertyNames.CALENDARFREQUENCY;
					ht[ODOMETERFREQUENCY] = _SERVICESCHEDULE.PropertyNames.ODOMETERFREQUENCY;
					ht[NEXTDUEDATE] = _SERVICESCHEDULE.PropertyNames.NEXTDUEDATE;
					ht[NEXTDUEODOMETER] = _SERVICESCHEDULE.PropertyNames.NEXTDUEODOMETER;
					ht[NEXTREMINDERDATE] = _SERVICESCHEDULE.PropertyNames.NEXTREMINDERDATE;
					ht[NEXTREMINDERODOMETER] = _SERVICESCHEDULE.PropertyNames.NEXTREMINDERODOMETER;
					ht[CALENDARREMINDERFREQUENCY] = _SERVICESCHEDULE.PropertyNames.CALENDARREMINDERFREQUENCY;
					ht[ODOMETERREMINDERFREQUENCY] = _SERVICESCHEDULE.PropertyNames.ODOMETERREMINDERFREQUENCY;
					ht[NOTES] = _SERVICESCHEDULE.PropertyNames.NOTES;
				
				}
				// A Hashtable returns null for a missing key, so an unknown name such as "FOO"
				// yields null rather than throwing.
				return (string)ht[columnName];
			}

			/// <summary>
			/// Static, so one table is shared by every instance and is separate from the table in
			/// PropertyNames.
			/// </summary>
			static private Hashtable ht = null;
		}
		#endregion	

		#region PropertyNames
		/// <summary>
		/// Property-name constants for the typed properties, paired through ToColumnName with
		/// ColumnNames.
		/// </summary>
		public class PropertyNames
		{
			public const string SERVICESCHEDULEID = "SERVICESCHEDULEID";
			public const string SERVICEITEM_ID = "SERVICEITEM_ID";
			public const string VEHICLE_ID = "VEHICLE_ID";
			public const string CALENDARFREQUENCY = "CALENDARFREQUENCY";
			public const string ODOMETERFREQUENCY = "ODOMETERFREQUENCY";
			public const string NEXTDUEDATE = "NEXTDUEDATE";
			public const string NEXTDUEODOMETER = "NEXTDUEODOMETER";
			public const string NEXTREMINDERDATE = "NEXTREMINDERDATE";
			public const string NEXTREMINDERODOMETER = "NEXTREMINDERODOMETER";
			public const string CALENDARREMINDERFREQUENCY = "CALENDARREMINDERFREQUENCY";
			public const string ODOMETERREMINDERFREQUENCY = "ODOMETERREMINDERFREQUENCY";
			public const string NOTES = "NOTES";

			/// <summary>
			/// Reverse of ColumnNames.ToPropertyName, built lazily the same way with its own static
			/// table.
			/// </summary>
			static public string ToColumnName(string propertyName)
			{
				if(ht == null)
				{
					ht = new Hashtable();
					
					ht[SERVICESCHEDULEID] = _SERVICESCHEDULE.ColumnNames.SERVICESCHEDULEID;
					ht[SERVICEITEM_ID] = _SERVICESCHEDULE.ColumnNames.SERVICEITEM_ID;
					ht[VEHICLE_ID] = _SERVICESCHEDULE.ColumnNames.VEHICLE_ID;
					ht[CALENDARFREQUENCY] = _SERVICESCHEDULE.ColumnNames.CALENDARFREQUENCY;
					ht[ODOMETERFREQUENCY] = _SERVICESCHEDULE.ColumnNames.ODOMETERFREQUENCY;
					ht[NEXTDUEDATE] = _SERVICESCHEDULE.ColumnNames.NEXTDUEDATE;
					ht[NEXTDUEODOMETER] = _SERVICESCHEDULE.ColumnNames.NEXTDUEODOMETER;
					ht[NEXTREMINDERDATE] = _SERVICESCHEDULE.ColumnNames.NEXTREMINDERDATE;
					ht[NEXTREMINDERODOMETER] = _SERVICESCHEDULE.ColumnNames.NEXTREMINDERODOMETER;
					ht[CALENDARREMINDERFREQUENCY] = _SERVICESCHEDULE.ColumnNames.CALENDARREMINDERFREQUENCY;
					ht[ODOMETERREMINDERFREQUENCY] = _SERVICESCHEDULE.ColumnNames.ODOMETERREMINDERFREQUENCY;
					ht[NOTES] = _SERVICESCHEDULE.ColumnNames.NOTES;

				}
				// An unknown property name yields null, as in ToPropertyName.
				return (string)ht[propertyName];
			}

			static private Hashtable ht = null;
		}
		#endregion		
		
		#region StringPropertyNames
		/// <summary>
		/// Names of the s_ string properties, each being the typed property name with an s_ prefix,
		/// for example s_NOTES for NOTES.
		/// </summary>
		public class StringPropertyNames
		{
			public const string SERVICESCHEDULEID = "s_SERVICESCHEDULEID";
			public const string SERVICEITEM_ID = "s_SERVICEITEM_ID";
			public const string VEHICLE_ID = "s_VEHICLE_ID";
			public const string CALENDARFREQUENCY = "s_CALENDARFREQUENCY";
			public const string ODOMETERFREQUENCY = "s_ODOMETERFREQUENCY";
			public const string NEXTDUEDATE = "s_NEXTDUEDATE";
			public const string NEXTDUEODOMETER = "s_NEXTDUEODOMETER";
			public const string NEXTREMINDERDATE = "s_NEXTREMINDERDATE";
			public const string NEXTREMINDERODOMETER = "s_NEXTREMINDERODOMETER";
			public const string CALENDARREMINDERFREQUENCY = "s_CALENDARREMINDERFREQUENCY";
			public const string ODOMETERREMINDERFREQUENCY = "s_ODOMETERREMINDERFREQUENCY";
			public const string NOTES = "s_NOTES";

		}
		#endregion		
		
		#region Properties
		
		/// <summary>
		/// The typed properties read and write the current row through the base Get/Set accessors
		/// named after the C# type. How a null column reads back is decided by those accessors, not
		/// here; the s_ properties below check IsColumnNull first.
		/// </summary>
		public virtual int SERVICESCHEDULEID
		{
			get
			{
				return base.Getint(ColumnNames.SERVICESCHEDULEID);
			}
			
			set
			{
    			base.Setint(ColumnNames.SERVICESCHEDULEID, value);
			}
		}
		
		public virtual int SERVICEITEM_ID
		{
			get
			{
				return base.Getint(ColumnNames.SERVICEITEM_ID);
			}
			
			set
			{
    			base.Setint(ColumnNames.SERVICEITEM_ID, value);
			}
		}
		
		public virtual int VEHICLE_ID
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
		
		/// <summary>
		/// String columns go through Getstring/Setstring; the parameter definitions limit the
		/// frequency fields to 25 characters when saved.
		/// </summary>
		public virtual string CALENDARFREQUENCY
		{
			get
			{
				return base.Getstring(ColumnNames.CALENDARFREQUENCY);
			}
			
			set
			{
    			base.Setstring(ColumnNames.CALENDARFREQUENCY, value);
			}
		}
		
		public virtual long ODOMETERFREQUENCY
		{
			get
			{
				return base.Getlong(ColumnNames.ODOMETERFREQUENCY);
			}
			
			set
			{
    			base.Setlong(ColumnNames.ODOMETERFREQUENCY, value);
			}
		}
		
		/// <summary>
		/// The date columns use the DateTime accessors and bind to Date parameters on save.
		/// </summary>
		public virtual System.DateTime NEXTDUEDATE
		{
			get
			{
				return base.GetDateTime(ColumnNames.NEXTDUEDATE);
			}
			
			set
			{
    			base.SetDateTime(ColumnNames.NEXTDUEDATE, value);
			}
		}
		
		public virtual long NEXTDUEODOMETER
		{
			get
			{
				return base.Getlong(ColumnNames.NEXTDUEODOMETER);
			}
			
			set
			{
    			base.Setlong(ColumnNames.NEXTDUEODOMETER, value);
			}
		}
		
		public virtual System.DateTime NEXTREMINDERDATE
		{
			get
			{
				return base.GetDateTime(ColumnNames.NEXTREMINDERDATE);
			}
			
			set
			{
    			base.SetDateTime(ColumnNames.NEXTREMINDERDATE, value);
			}
		}
		
		public virtual long NEXTREMINDERODOMETER
		{
			get
			{
				return base.Getlong(ColumnNames.NEXTREMINDERODOMETER);
			}
			
			set
			{
    			base.Setlong(ColumnNames.NEXTREMINDERODOMETER, value);
			}
		}
		
		public virtual string CALENDARREMINDERFREQUENCY
		{
			get
			{
				return base.Getstring(ColumnNames.CALENDARREMINDERFREQUENCY);
			}
			
			set
			{
    			base.Setstring(ColumnNames.CALENDARREMINDERFREQUENCY, value);
			}
		}
		
		public virtual long ODOMETERREMINDERFREQUENCY
		{
			get
			{
				return base.Getlong(ColumnNames.ODOMETERREMINDERFREQUENCY);
			}
			
			set
			{
    			base.Setlong(ColumnNames.ODOMETERREMINDERFREQUENCY, value);
			}
		}
		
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
		
		
		/// <summary>
		/// Each s_ property is a text view of one column. The getter returns string.Empty when the
		/// column is NULL, and otherwise the base text form of the value.
		/// </summary>
		public virtual string s_SERVICESCHEDULEID
		{
			get
			{
				// Checking IsColumnNull first means a NULL key reads as "" and never reaches the
				// int conversion.
				return IsColumnNull(ColumnNames.SERVICESCHEDULEID) ? string.Empty : base.GetintAsString(ColumnNames.SERVICESCHEDULEID);
			}
			
			set
			{
    			// Only string.Empty sets the column to NULL. Null is not equal to string.Empty
    			// here, so null goes to the conversion branch. Any other text is converted by
    			// SetintAsString and assigned through the typed SERVICESCHEDULEID setter; for
    			// example, "42" stores the int 42.
    			if(string.Empty == value)
    				this.SetColumnNull(ColumnNames.SERVICESCHEDULEID);
    			else
    				this.SERVICESCHEDULEID = base.SetintAsString(ColumnNames.SERVICESCHEDULEID, value);
			}
		}
		
		public virtual string s_SERVICEITEM_ID
		{
			get
			{
				return IsColumnNull(ColumnNames.SERVICEITEM_ID) ? string.Empty : base.GetintAsString(ColumnNames.SERVICEITEM_ID);
			}
			
			set
			{
    			if(string.Empty == value)
    				this.SetColumnNull(ColumnNames.SERVICEITEM_ID);
    			else
    				this.SERVICEITEM_ID = base.SetintAsString(ColumnNames.SERVICEITEM_ID, value);
			}
		}
		
		public virtual string s_VEHICLE_ID
		{
			get
			{
				return IsColumnNull(ColumnNames.VEHICLE_ID) ? string.Empty : base.GetintAsString(ColumnNames.VEHICLE_ID);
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
		/// For text columns the conversion is string to string, but the empty-string rule still
		/// applies: assigning "" stores NULL, not an empty value.
		/// </summary>
		public virtual string s_CALENDARFREQUENCY
		{
			get
			{
				return IsColumnNull(ColumnNames.CALENDARFREQUENCY) ? string.Empty : base.GetstringAsString(ColumnNames.CALENDARFREQUENCY);
			}
			
			set
			{
    			if(string.Empty == value)
    				this.SetColumnNull(ColumnNames.CALENDARFREQUENCY);
    			else
    				this.CALENDARFREQUENCY = base.SetstringAsString(ColumnNames.CALENDARFREQUENCY, value);
			}
		}
		
		/// <summary>
		/// Example: assigning "10000" passes through SetlongAsString and the long result is stored
		/// by the ODOMETERFREQUENCY setter. Assigning "" stores NULL, and the getter then returns
		/// "".
		/// </summary>
		public virtual string s_ODOMETERFREQUENCY
		{
			get
			{
				return IsColumnNull(ColumnNames.ODOMETERFREQUENCY) ? string.Empty : base.GetlongAsString(ColumnNames.ODOMETERFREQUENCY);
			}
			
			set
			{
    			if(string.Empty == value)
    				this.SetColumnNull(ColumnNames.ODOMETERFREQUENCY);
    			else
    				this.ODOMETERFREQUENCY = base.SetlongAsString(ColumnNames.ODOMETERFREQUENCY, value);
			}
		}
		
		/// <summary>
		/// The text form of the date and its parsing are handled by GetDateTimeAsString and
		/// SetDateTimeAsString, so the accepted formats follow those base methods.
		/// </summary>
		public virtual string s_NEXTDUEDATE
		{
			get
			{
				return IsColumnNull(ColumnNames.NEXTDUEDATE) ? string.Empty : base.GetDateTimeAsString(ColumnNames.NEXTDUEDATE);
			}
			
			set
			{
    			if(string.Empty == value)
    				this.SetColumnNull(ColumnNames.NEXTDUEDATE);
    			else
    				this.NEXTDUEDATE = base.SetDateTimeAsString(ColumnNames.NEXTDUEDATE, value);
			}
		}
		
		public virtual string s_NEXTDUEODOMETER
		{
			get
			{
				return IsColumnNull(ColumnNames.NEXTDUEODOMETER) ? string.Empty : base.GetlongAsString(ColumnNames.NEXTDUEODOMETER);
			}
			
			set
			{
    			if(string.Empty == value)
    				this.SetColumnNull(ColumnNames.NEXTDUEODOMETER);
    			else
    				this.NEXTDUEODOMETER = base.SetlongAsString(ColumnNames.NEXTDUEODOMETER, value);
			}
		}
		
		public virtual string s_NEXTREMINDERDATE
		{
			get
			{
				return IsColumnNull(ColumnNames.NEXTREMINDERDATE) ? string.Empty : base.GetDateTimeAsString(ColumnNames.NEXTREMINDERDATE);
			}
			
			set
			{
    			if(string.Empty == value)
    				this.SetColumnNull(ColumnNames.NEXTREMINDERDATE);
    			else
    				this.NEXTREMINDERDATE = base.SetDateTimeAsString(ColumnNames.NEXTREMINDERDATE, value);
			}
		}
		
		public virtual string s_NEXTREMINDERODOMETER
		{
			get
			{
				return IsColumnNull(ColumnNames.NEXTREMINDERODOMETER) ? string.Empty : base.GetlongAsString(ColumnNames.NEXTREMINDERODOMETER);
			}
			
			set
			{
    			if(string.Empty == value)
    				this.SetColumnNull(ColumnNames.NEXTREMINDERODOMETER);
    			else
    				this.NEXTREMINDERODOMETER = base.SetlongAsString(ColumnNames.NEXTREMINDERODOMETER, value);
			}
		}
		
		public virtual string s_CALENDARREMINDERFREQUENCY
		{
			get
			{
				return IsColumnNull(ColumnNames.CALENDARREMINDERFREQUENCY) ? string.Empty : base.GetstringAsString(ColumnNames.CALENDARREMINDERFREQUENCY);
			}
			
			set
			{
    			if(string.Empty == value)
    				this.SetColumnNull(ColumnNames.CALENDARREMINDERFREQUENCY);
    			else
    				this.CALENDARREMINDERFREQUENCY = base.SetstringAsString(ColumnNames.CALENDARREMINDERFREQUENCY, value);
			}
		}
		
		public virtual string s_ODOMETERREMINDERFREQUENCY
		{
			get
			{
				return IsColumnNull(ColumnNames.ODOMETERREMINDERFREQUENCY) ? string.Empty : base.GetlongAsString(ColumnNames.ODOMETERREMINDERFREQUENCY);
			}
			
			set
			{
    			if(string.Empty == value)
    				this.SetColumnNull(ColumnNames.ODOMETERREMINDERFREQUENCY);
    			else
    				this.ODOMETERREMINDERFREQUENCY = base.SetlongAsString(ColumnNames.ODOMETERREMINDERFREQUENCY, value);
			}
		}
		
		/// <summary>
		/// The last s_ property follows the same rule; a round trip of "" through setter and getter
		/// keeps the column NULL.
		/// </summary>
		public virtual string s_NOTES
		{
			get
			{
				return IsColumnNull(ColumnNames.NOTES) ? string.Empty : base.GetstringAsString(ColumnNames.NOTES);
			}
			
			set
			{
    			if(string.Empty == value)
    				this.SetColumnNull(ColumnNames.NOTES);
    			else
    				this.NOTES = base.SetstringAsString(ColumnNames.NOTES, value);
			}
		}
		

		#endregion
		
		#region Where Clause
    /// <summary>
    /// Lazily creates one WhereClause per entity and returns the same object until FlushData clears
    /// it.
    /// </summary>
    public _SERVICESCHEDULE.WhereClause Where
    {
      get
			{
        // Passing this binds the clause to this entity's Query, where every filter parameter it
        // hands out is registered.
        if(_whereClause == null)
        {
          _whereClause = new _SERVICESCHEDULE.WhereClause(this);
        }
		
				return _whereClause;
      }
    }
		
		/// <summary>
		/// Cleared by FlushData so a flushed entity starts with no cached filter parameters.
		/// </summary>
		private _SERVICESCHEDULE.WhereClause _whereClause = null;
		#endregion
		
		#region Aggregate Clause
    /// <summary>
    /// Same lazy pattern as Where, for aggregate parameters registered on the same Query.
    /// </summary>
    public _SERVICESCHEDULE.AggregateClause Aggregate
    {
      get
			{
        if(_aggregateClause == null)
        {
          _aggregateClause = new _SERVICESCHEDULE.AggregateClause(this);
        }
		
				return _aggregateClause;
      }
    }
		
		/// <summary>
		/// Cleared by FlushData for the same reason as _whereClause.
		/// </summary>
		private _SERVICESCHEDULE.AggregateClause _aggregateClause = null;
		#endregion	

		#region WhereClause Class
			
		/// <summary>
		/// Gives one cached WhereParameter per column. The first read of a column property creates
		/// the parameter and adds it to the entity's Query; later reads return the same object
		/// without adding it again.
		/// </summary>
		public class WhereClause
		{
			/// <summary>
			/// Takes any BusinessEntity; only its Query is used, by the tear-off properties and by
			/// WhereClauseReset.
			/// </summary>
			public WhereClause(BusinessEntity entity)
			{
				this._entity = entity;
			}
			
			/// <summary>
			/// One tear-off object is created on first use and reused, and it keeps a reference
			/// back to this clause.
			/// </summary>
			public _SERVICESCHEDULE.WhereClause.TearOffWhereParameter TearOff
			{
				get
				{
					if(_tearOff == null)
					{
						_tearOff = new _SERVICESCHEDULE.WhereClause.TearOffWhereParameter(this);
					}
				
					return _tearOff;
				}
			}

		
		#region WhereParameter TearOff's
			/// <summary>
			/// Unlike the cached properties of WhereClause, each getter here builds and registers a
			/// new WhereParameter on every read. Reading TearOff.VEHICLE_ID twice adds two
			/// VEHICLE_ID conditions to the Query, while reading Where.VEHICLE_ID twice adds one.
			/// </summary>
			public class TearOffWhereParameter
			{
				public TearOffWhereParameter(_SERVICESCHEDULE.WhereClause clause)
				{
					this._clause = clause;
				}
				
		
				public WhereParameter SERVICESCHEDULEID
				{
					get
					{
						// The parameter pairs the column name with a freshly built FbParameter of
						// the matching type and size.
						WhereParameter param = new WhereParameter(_SERVICESCHEDULE.ColumnNames.SERVICESCHEDULEID, _SERVICESCHEDULE.Parameters.SERVICESCHEDULEID);
						// Registering here, inside the getter, is what puts the condition into the
						// query. A nested class may read the private _entity field of its
						// containing WhereClause.
						this._clause._entity.Query.AddWhereParameter(param);
						return param;
					}
				}
		
				public WhereParameter SERVICEITEM_ID
				{
					get
					{
						WhereParameter param = new WhereParameter(_SERVICESCHEDULE.ColumnNames.SERVICEITEM_ID, _SERVICESCHEDULE.Parameters.SERVICEITEM_ID);
						this._clause._entity.Query.AddWhereParameter(param);
						return param;
					}
				}
		
				public WhereParameter VEHICLE_ID
				{
					get
					{
						WhereParameter param = new WhereParameter(_SERVICESCHEDULE.ColumnNames.VEHICLE_ID, _SERVICESCHEDULE.Parameters.VEHICLE_ID);
						this._clause._entity.Query.AddWhereParameter(param);
						return param;
					}
				}
		
				public WhereParameter CALENDARFREQUENCY
				{
					get
					{
						WhereParameter param = new WhereParameter(_SERVICESCHEDULE.ColumnNames.CALENDARFREQUENCY, _SERVICESCHEDULE.Parameters.CALENDARFREQUENCY);
						this._clause._entity.Query.AddWhereParameter(param);
						return param;
					}
				}
		
				public WhereParameter ODOMETERFREQUENCY
				{
					get
					{
						WhereParameter param = new WhereParameter(_SERVICESCHEDULE.ColumnNames.ODOMETERFREQUENCY, _SERVICESCHEDULE.Parameters.ODOMETERFREQUENCY);
						this._clause._entity.Query.AddWhereParameter(param);
						return param;
					}
				}
		
				public WhereParameter NEXTDUEDATE
				{
					get
					{
						WhereParameter param = new WhereParameter(_SERVICESCHEDULE.ColumnNames.NEXTDUEDATE, _SERVICESCHEDULE.Parameters.NEXTDUEDATE);
						this._clause._entity.Query.AddWhereParameter(param);
						return param;
					}
				}
		
				public WhereParameter NEXTDUEODOMETER
				{
					get
					{
						WhereParameter param = new WhereParameter(_SERVICESCHEDULE.ColumnNames.NEXTDUEODOMETER, _SERVICESCHEDULE.Parameters.NEXTDUEODOMETER);
						this._clause._entity.Query.AddWhereParameter(param);
						return param;
					}
				}
		
				public WhereParameter NEXTREMINDERDATE
				{
					get
					{
						WhereParameter param = new WhereParameter(_SERVICESCHEDULE.ColumnNames.NEXTREMINDERDATE, _SERVICESCHEDULE.Parameters.NEXTREMINDERDATE);
						this._clause._entity.Query.AddWhereParameter(param);
						return param;
					}
				}
		
				public WhereParameter NEXTREMINDERODOMETER
				{
					get
					{
						WhereParameter param = new WhereParameter(_SERVICESCHEDULE.ColumnNames.NEXTREMINDERODOMETER, _SERVICESCHEDULE.Parameters.NEXTREMINDERODOMETER);
						this._clause._entity.Query.AddWhereParameter(param);
						return param;
					}
				}
		
				public WhereParameter CALENDARREMINDERFREQUENCY
				{
					get
					{
						WhereParameter param = new WhereParameter(_SERVICESCHEDULE.ColumnNames.CALENDARREMINDERFREQUENCY, _SERVICESCHEDULE.Parameters.CALENDARREMINDERFREQUENCY);
						this._clause._entity.Query.AddWhereParameter(param);
						return param;
					}
				}
		
				public WhereParameter ODOMETERREMINDERFREQUENCY
				{
					get
					{
						WhereParameter param = new WhereParameter(_SERVICESCHEDULE.ColumnNames.ODOMETERREMINDERFREQUENCY, _SERVICESCHEDULE.Parameters.ODOMETERREMINDERFREQUENCY);
						this._clause._entity.Query.AddWhereParameter(param);
						return param;
					}
				}
		
				public WhereParameter NOTES
				{
					get
					{
						WhereParameter param = new WhereParameter(_SERVICESCHEDULE.ColumnNames.NOTES, _SERVICESCHEDULE.Parameters.NOTES);
						this._clause._entity.Query.AddWhereParameter(param);
						return param;
					}
				} 

				private _SERVICESCHEDULE.WhereClause _clause;
			}
			#endregion
		
			/// <summary>
			/// Caches the first tear-off parameter for this column, so setting its value and
			/// operator on repeated reads all affect the one registered condition.
			/// </summary>
			public WhereParameter SERVICESCHEDULEID
			{
				get
				{
					// A null cache means either first use or a call to WhereClauseReset since the
					// last use.
					if(_SERVICESCHEDULEID_W == null)
					{
						_SERVICESCHEDULEID_W = TearOff.SERVICESCHEDULEID;
					}
					
					return _SERVICESCHEDULEID_W;
				}
			}
		
			public WhereParameter SERVICEITEM_ID
			{
				get
				{
					if(_SERVICEITEM_ID_W == null)
					{
						_SERVICEITEM_ID_W = TearOff.SERVICEITEM_ID;
					}
					
					return _SERVICEITEM_ID_W;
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
		
			public WhereParameter CALENDARFREQUENCY
			{
				get
				{
					if(_CALENDARFREQUENCY_W == null)
					{
						_CALENDARFREQUENCY_W = TearOff.CALENDARFREQUENCY;
					}
					
					return _CALENDARFREQUENCY_W;
				}
			}
		
			public WhereParameter ODOMETERFREQUENCY
			{
				get
				{
					if(_ODOMETERFREQUENCY_W == null)
					{
						_ODOMETERFREQUENCY_W = TearOff.ODOMETERFREQUENCY;
					}
					
					return _ODOMETERFREQUENCY_W;
				}
			}
		
			public WhereParameter NEXTDUEDATE
			{
				get
				{
					if(_NEXTDUEDATE_W == null)
					{
						_NEXTDUEDATE_W = TearOff.NEXTDUEDATE;
					}
					
					return _NEXTDUEDATE_W;
				}
			}
		
			public WhereParameter NEXTDUEODOMETER
			{
				get
				{
					if(_NEXTDUEODOMETER_W == null)
					{
						_NEXTDUEODOMETER_W = TearOff.NEXTDUEODOMETER;
					}
					
					return _NEXTDUEODOMETER_W;
				}
			}
		
			public WhereParameter NEXTREMINDERDATE
			{
				get
				{
					if(_NEXTREMINDERDATE_W == null)
					{
						_NEXTREMINDERDATE_W = TearOff.NEXTREMINDERDATE;
					}
					
					return _NEXTREMINDERDATE_W;
				}
			}
		
			public WhereParameter NEXTREMINDERODOMETER
			{
				get
				{
					if(_NEXTREMINDERODOMETER_W == null)
					{
						_NEXTREMINDERODOMETER_W = TearOff.NEXTREMINDERODOMETER;
					}
					
					return _NEXTREMINDERODOMETER_W;
				}
			}
		
			public WhereParameter CALENDARREMINDERFREQUENCY
			{
				get
				{
					if(_CALENDARREMINDERFREQUENCY_W == null)
					{
						_CALENDARREMINDERFREQUENCY_W = TearOff.CALENDARREMINDERFREQUENCY;
					}
					
					return _CALENDARREMINDERFREQUENCY_W;
				}
			}
		
			public WhereParameter ODOMETERREMINDERFREQUENCY
			{
				get
				{
					if(_ODOMETERREMINDERFREQUENCY_W == null)
					{
						_ODOMETERREMINDERFREQUENCY_W = TearOff.ODOMETERREMINDERFREQUENCY;
					}
					
					return _ODOMETERREMINDERFREQUENCY_W;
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
			
			/// <summary>
			/// Clearing only the caches would leave the old parameters registered on the Query.
			/// Flushing only the Query would leave the caches pointing at parameters no longer in
			/// it, so later reads would return unregistered objects. Both steps are needed.
			/// </summary>
			public void WhereClauseReset()
			{
				
				// Call this before requerying the object
				// otherwise previous Where Clause values will be prepended
				// to the new query. 
				
				
				_SERVICESCHEDULEID_W = null;
				_SERVICEITEM_ID_W = null;
				_VEHICLE_ID_W = null;
				_CALENDARFREQUENCY_W = null;
				_ODOMETERFREQUENCY_W = null;
				_NEXTDUEDATE_W = null;
				_NEXTDUEODOMETER_W = null;
				_NEXTREMINDERDATE_W = null;
				_NEXTREMINDERODOMETER_W = null;
				_CALENDARREMINDERFREQUENCY_W = null;
				_ODOMETERREMINDERFREQUENCY_W = null;
				_NOTES_W = null;
				
				// Removes every where parameter from the entity's Query, including ones added
				// directly through TearOff.
				this._entity.Query.FlushWhereParameters();
				
			}

			/// <summary>
			/// One cache per column; null means no parameter has been registered for that column
			/// through this clause since the last reset.
			/// </summary>
			private WhereParameter _SERVICESCHEDULEID_W = null;
			private WhereParameter _SERVICEITEM_ID_W = null;
			private WhereParameter _VEHICLE_ID_W = null;
			private WhereParameter _CALENDARFREQUENCY_W = null;
			private WhereParameter _ODOMETERFREQUENCY_W = null;
			private WhereParameter _NEXTDUEDATE_W = null;
			private WhereParameter _NEXTDUEODOMETER_W = null;
			private WhereParameter _NEXTREMINDERDATE_W = null;
			private WhereParameter _NEXTREMINDERODOMETER_W = null;
			private WhereParameter _CALENDARREMINDERFREQUENCY_W = null;
			private WhereParameter _ODOMETERREMINDERFREQUENCY_W = null;
			private WhereParameter _NOTES_W = null;
			
			/// <summary>
			/// Kept as BusinessEntity, the type that declares the Query used to register and flush
			/// parameters.
			/// </summary>
			private BusinessEntity _entity;
			private _SERVICESCHEDULE.WhereClause.TearOffWhereParameter _tearOff;
		}
		#endregion

		#region AggregateClause Class

		/// <summary>
		/// Mirrors WhereClause for aggregate parameters: column properties cache one registered
		/// parameter, and TearOff registers a new one on every read.
		/// </summary>
		public class AggregateClause
		{
			public AggregateClause(BusinessEntity entity)
			{
				this._entity = entity;
			}
			
			public _SERVICESCHEDULE.AggregateClause.TearOffAggregateParameter TearOff
			{
				get
				{
					if(_tearOff == null)
					{
						_tearOff = new _SERVICESCHEDULE.AggregateClause.TearOffAggregateParameter(this);
					}
				
					return _tearOff;
				}
			}

		
		#region AggregateParameter TearOff's
			/// <summary>
			/// Each getter here adds a new AggregateParameter to the Query on every read, so
			/// repeated reads add repeated aggregates for the same column.
			/// </summary>
			public class TearOffAggregateParameter
			{
				public TearOffAggregateParameter(_SERVICESCHEDULE.AggregateClause clause)
				{
					this._clause = clause;
				}
				
		
				public AggregateParameter SERVICESCHEDULEID
				{
					get
					{
						// The aggregate carries the same column name and FbParameter definition
						// that the where parameter for that column uses.
						AggregateParameter param = new AggregateParameter(_SERVICESCHEDULE.ColumnNames.SERVICESCHEDULEID, _SERVICESCHEDULE.Parameters.SERVICESCHEDULEID);
						// Registration happens on read, as in the where tear-off, through the
						// private _entity of the containing AggregateClause.
						this._clause._entity.Query.AddAggregateParameter(param);
						return param;
					}
				}
		
				public AggregateParameter SERVICEITEM_ID
				{
					get
					{
						AggregateParameter param = new AggregateParameter(_SERVICESCHEDULE.ColumnNames.SERVICEITEM_ID, _SERVICESCHEDULE.Parameters.SERVICEITEM_ID);
						this._clause._entity.Query.AddAggregateParameter(param);
						return param;
					}
				}
		
				public AggregateParameter VEHICLE_ID
				{
					get
					{
						AggregateParameter param = new AggregateParameter(_SERVICESCHEDULE.ColumnNames.VEHICLE_ID, _SERVICESCHEDULE.Parameters.VEHICLE_ID);
						this._clause._entity.Query.AddAggregateParameter(param);
						return param;
					}
				}
		
				public AggregateParameter CALENDARFREQUENCY
				{
					get
					{
						AggregateParameter param = new AggregateParameter(_SERVICESCHEDULE.ColumnNames.CALENDARFREQUENCY, _SERVICESCHEDULE.Parameters.CALENDARFREQUENCY);
						this._clause._entity.Query.AddAggregateParameter(param);
						return param;
					}
				}
		
				public AggregateParameter ODOMETERFREQUENCY
				{
					get
					{
						AggregateParameter param = new AggregateParameter(_SERVICESCHEDULE.ColumnNames.ODOMETERFREQUENCY, _SERVICESCHEDULE.Parameters.ODOMETERFREQUENCY);
						this._clause._entity.Query.AddAggregateParameter(param);
						return param;
					}
				}
		
				public AggregateParameter NEXTDUEDATE
				{
					get
					{
						AggregateParameter param = new AggregateParameter(_SERVICESCHEDULE.ColumnNames.NEXTDUEDATE, _SERVICESCHEDULE.Parameters.NEXTDUEDATE);
						this._clause._entity.Query.AddAggregateParameter(param);
						return param;
					}
				}
		
				public AggregateParameter NEXTDUEODOMETER
				{
					get
					{
						AggregateParameter param = new AggregateParameter(_SERVICESCHEDULE.ColumnNames.NEXTDUEODOMETER, _SERVICESCHEDULE.Parameters.NEXTDUEODOMETER);
						this._clause._entity.Query.AddAggregateParameter(param);
						return param;
					}
				}
		
				public AggregateParameter NEXTREMINDERDATE
				{
					get
					{
						AggregateParameter param = new AggregateParameter(_SERVICESCHEDULE.ColumnNames.NEXTREMINDERDATE, _SERVICESCHEDULE.Parameters.NEXTREMINDERDATE);
						this._clause._entity.Query.AddAggregateParameter(param);
						return param;
					}
				}
		
				public AggregateParameter NEXTREMINDERODOMETER
				{
					get
					{
						AggregateParameter param = new AggregateParameter(_SERVICESCHEDULE.ColumnNames.NEXTREMINDERODOMETER, _SERVICESCHEDULE.Parameters.NEXTREMINDERODOMETER);
						this._clause._entity.Query.AddAggregateParameter(param);
						return param;
					}
				}
		
				public AggregateParameter CALENDARREMINDERFREQUENCY
				{
					get
					{
						AggregateParameter param = new AggregateParameter(_SERVICESCHEDULE.ColumnNames.CALENDARREMINDERFREQUENCY, _SERVICESCHEDULE.Parameters.CALENDARREMINDERFREQUENCY);
						this._clause._entity.Query.AddAggregateParameter(param);
						return param;
					}
				}
		
				public AggregateParameter ODOMETERREMINDERFREQUENCY
				{
					get
					{
						AggregateParameter param = new AggregateParameter(_SERVICESCHEDULE.ColumnNames.ODOMETERREMINDERFREQUENCY, _SERVICESCHEDULE.Parameters.ODOMETERREMINDERFREQUENCY);
						this._clause._entity.Query.AddAggregateParameter(param);
						return param;
					}
				}
		
				public AggregateParameter NOTES
				{
					get
					{
						AggregateParameter param = new AggregateParameter(_SERVICESCHEDULE.ColumnNames.NOTES, _SERVICESCHEDULE.Parameters.NOTES);
						this._clause._entity.Query.AddAggregateParameter(param);
						return param;
					}
				} 

				private _SERVICESCHEDULE.AggregateClause _clause;
			}
			#endregion	
		
			/// <summary>
			/// Returns the one cached aggregate for this column, creating and registering it on
			/// first read or after AggregateClauseReset.
			/// </summary>
			public AggregateParameter SERVICESCHEDULEID
			{
				get
				{
					if(_SERVICESCHEDULEID_W == null)
					{
						_SERVICESCHEDULEID_W = TearOff.SERVICESCHEDULEID;
					}
					
					return _SERVICESCHEDULEID_W;
				}
			}
		
			public AggregateParameter SERVICEITEM_ID
			{
				get
				{
					if(_SERVICEITEM_ID_W == null)
					{
						_SERVICEITEM_ID_W = TearOff.SERVICEITEM_ID;
					}
					
					return _SERVICEITEM_ID_W;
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
		
			public AggregateParameter CALENDARFREQUENCY
			{
				get
				{
					if(_CALENDARFREQUENCY_W == null)
					{
						_CALENDARFREQUENCY_W = TearOff.CALENDARFREQUENCY;
					}
					
					return _CALENDARFREQUENCY_W;
				}
			}
		
			public AggregateParameter ODOMETERFREQUENCY
			{
				get
				{
					if(_ODOMETERFREQUENCY_W == null)
					{
						_ODOMETERFREQUENCY_W = TearOff.ODOMETERFREQUENCY;
					}
					
					return _ODOMETERFREQUENCY_W;
				}
			}
		
			public AggregateParameter NEXTDUEDATE
			{
				get
				{
					if(_NEXTDUEDATE_W == null)
					{
						_NEXTDUEDATE_W = TearOff.NEXTDUEDATE;
					}
					
					return _NEXTDUEDATE_W;
				}
			}
		
			public AggregateParameter NEXTDUEODOMETER
			{
				get
				{
					if(_NEXTDUEODOMETER_W == null)
					{
						_NEXTDUEODOMETER_W = TearOff.NEXTDUEODOMETER;
					}
					
					return _NEXTDUEODOMETER_W;
				}
			}
		
			public AggregateParameter NEXTREMINDERDATE
			{
				get
				{
					if(_NEXTREMINDERDATE_W == null)
					{
						_NEXTREMINDERDATE_W = TearOff.NEXTREMINDERDATE;
					}
					
					return _NEXTREMINDERDATE_W;
				}
			}
		
			public AggregateParameter NEXTREMINDERODOMETER
			{
				get
				{
					if(_NEXTREMINDERODOMETER_W == null)
					{
						_NEXTREMINDERODOMETER_W = TearOff.NEXTREMINDERODOMETER;
					}
					
					return _NEXTREMINDERODOMETER_W;
				}
			}
		
			public AggregateParameter CALENDARREMINDERFREQUENCY
			{
				get
				{
					if(_CALENDARREMINDERFREQUENCY_W == null)
					{
						_CALENDARREMINDERFREQUENCY_W = TearOff.CALENDARREMINDERFREQUENCY;
					}
					
					return _CALENDARREMINDERFREQUENCY_W;
				}
			}
		
			public AggregateParameter ODOMETERREMINDERFREQUENCY
			{
				get
				{
					if(_ODOMETERREMINDERFREQUENCY_W == null)
					{
						_ODOMETERREMINDERFREQUENCY_W = TearOff.ODOMETERREMINDERFREQUENCY;
					}
					
					return _ODOMETERREMINDERFREQUENCY_W;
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
			
			/// <summary>
			/// Resets the caches and the Query's aggregate list together, for the same reason as
			/// WhereClauseReset. Where parameters are left untouched.
			/// </summary>
			public void AggregateClauseReset()
			{
				
				// Call this before requerying the object
				// otherwise previous Aggregate Clause values will be prepended
				// to the new query. 
				
				
				_SERVICESCHEDULEID_W = null;
				_SERVICEITEM_ID_W = null;
				_VEHICLE_ID_W = null;
				_CALENDARFREQUENCY_W = null;
				_ODOMETERFREQUENCY_W = null;
				_NEXTDUEDATE_W = null;
				_NEXTDUEODOMETER_W = null;
				_NEXTREMINDERDATE_W = null;
				_NEXTREMINDERODOMETER_W = null;
				_CALENDARREMINDERFREQUENCY_W = null;
				_ODOMETERREMINDERFREQUENCY_W = null;
				_NOTES_W = null;
				
				// Removes every aggregate parameter from the Query, including ones added through
				// TearOff.
				this._entity.Query.FlushAggregateParameters();
				
			}

			/// <summary>
			/// The caches reuse the _W suffix of the where clause fields but hold
			/// AggregateParameter objects.
			/// </summary>
			private AggregateParameter _SERVICESCHEDULEID_W = null;
			private AggregateParameter _SERVICEITEM_ID_W = null;
			private AggregateParameter _VEHICLE_ID_W = null;
			private AggregateParameter _CALENDARFREQUENCY_W = null;
			private AggregateParameter _ODOMETERFREQUENCY_W = null;
			private AggregateParameter _NEXTDUEDATE_W = null;
			private AggregateParameter _NEXTDUEODOMETER_W = null;
			private AggregateParameter _NEXTREMINDERDATE_W = null;
			private AggregateParameter _NEXTREMINDERODOMETER_W = null;
			private AggregateParameter _CALENDARREMINDERFREQUENCY_W = null;
			private AggregateParameter _ODOMETERREMINDERFREQUENCY_W = null;
			private AggregateParameter _NOTES_W = null;
			
			private BusinessEntity _entity;
			private _SERVICESCHEDULE.AggregateClause.TearOffAggregateParameter _tearOff;
		}
		#endregion	
		
		/// <summary>
		/// Builds the insert command that the base runs for added rows. It calls the
		/// PI_SERVICESCHEDULE procedure with all twelve columns bound to the row.
		/// </summary>
		protected override IDbCommand GetInsertCommand()
		{
			FbCommand cmd = new FbCommand();
      cmd.CommandType = CommandType.StoredProcedure;
      // The twelve positional placeholders line up, in order, with the twelve parameters added by
      // CreateParameters.
      cmd.CommandText = "EXECUTE PROCEDURE PI_SERVICESCHEDULE (?,?,?,?,?,?,?,?,?,?,?,?)";
			CreateParameters(cmd);
			// The lookup uses the parameter name "@SERVICESCHEDULEID". A fresh FbParameter from
			// the Parameters getter carries that same name, which lets it find the instance
			// already added to this command.
			FbParameter p = cmd.Parameters[_SERVICESCHEDULE.Parameters.SERVICESCHEDULEID.ParameterName];
			// InputOutput lets a key value the procedure returns flow back through this parameter
			// into the row's SERVICESCHEDULEID column, which it is bound to as its source.
			p.Direction = ParameterDirection.InputOutput;

			return cmd;
		}
		
		/// <summary>
		/// Builds the update command for changed rows: the PU_SERVICESCHEDULE procedure with the
		/// same twelve parameters in the same order as the insert.
		/// </summary>
		protected override IDbCommand GetUpdateCommand()
		{
			FbCommand cmd = new FbCommand();
      cmd.CommandType = CommandType.StoredProcedure;
      cmd.CommandText = "EXECUTE PROCEDURE PU_SERVICESCHEDULE (?,?,?,?,?,?,?,?,?,?,?,?)";

			// All parameters stay input-only here, so the key is sent from the row's current value
			// and nothing is read back.
			CreateParameters(cmd);

			return cmd;
		}
		
		/// <summary>
		/// Builds the delete command: the PD_SERVICESCHEDULE procedure with a single key parameter.
		/// </summary>
		protected override IDbCommand GetDeleteCommand()
		{
			FbCommand cmd = new FbCommand();
      cmd.CommandType = CommandType.StoredProcedure;
      cmd.CommandText = "EXECUTE PROCEDURE PD_SERVICESCHEDULE (?)";

			FbParameter param;

			// Only the key is bound, so the procedure gets just the id of the row being removed.
			param = cmd.Parameters.Add(_SERVICESCHEDULE.Parameters.SERVICESCHEDULEID);
			param.SourceColumn = ColumnNames.SERVICESCHEDULEID;
			// Reads the key from the row's current version.
			param.SourceVersion = DataRowVersion.Current;

			return cmd;
		}
		
		/// <summary>
		/// Adds one parameter per column in a fixed order. The placeholders are positional, so this
		/// order must match the argument order of the insert and update procedures. Moving or
		/// adding a column here requires the same change in both command texts.
		/// </summary>
		private IDbCommand CreateParameters(FbCommand cmd)
		{
		
			FbParameter param;
			// Each parameter is bound to its column through SourceColumn, so the base fills it
			// from the row being saved rather than from a value set here.
			param = cmd.Parameters.Add(_SERVICESCHEDULE.Parameters.SERVICESCHEDULEID);
			param.SourceColumn = ColumnNames.SERVICESCHEDULEID;
			// DataRowVersion.Current sends the edited values; for an update this also sends the
			// key's current value.
			param.SourceVersion = DataRowVersion.Current;

			param = cmd.Parameters.Add(_SERVICESCHEDULE.Parameters.SERVICEITEM_ID);
			param.SourceColumn = ColumnNames.SERVICEITEM_ID;
			param.SourceVersion = DataRowVersion.Current;

			param = cmd.Parameters.Add(_SERVICESCHEDULE.Parameters.VEHICLE_ID);
			param.SourceColumn = ColumnNames.VEHICLE_ID;
			param.SourceVersion = DataRowVersion.Current;

			param = cmd.Parameters.Add(_SERVICESCHEDULE.Parameters.CALENDARFREQUENCY);
			param.SourceColumn = ColumnNames.CALENDARFREQUENCY;
			param.SourceVersion = DataRowVersion.Current;

			param = cmd.Parameters.Add(_SERVICESCHEDULE.Parameters.ODOMETERFREQUENCY);
			param.SourceColumn = ColumnNames.ODOMETERFREQUENCY;
			param.SourceVersion = DataRowVersion.Current;

			param = cmd.Parameters.Add(_SERVICESCHEDULE.Parameters.NEXTDUEDATE);
			param.SourceColumn = ColumnNames.NEXTDUEDATE;
			param.SourceVersion = DataRowVersion.Current;

			param = cmd.Parameters.Add(_SERVICESCHEDULE.Parameters.NEXTDUEODOMETER);
			param.SourceColumn = ColumnNames.NEXTDUEODOMETER;
			param.SourceVersion = DataRowVersion.Current;

			param = cmd.Parameters.Add(_SERVICESCHEDULE.Parameters.NEXTREMINDERDATE);
			param.SourceColumn = ColumnNames.NEXTREMINDERDATE;
			param.SourceVersion = DataRowVersion.Current;

			param = cmd.Parameters.Add(_SERVICESCHEDULE.Parameters.NEXTREMINDERODOMETER);
			param.SourceColumn = ColumnNames.NEXTREMINDERODOMETER;
			param.SourceVersion = DataRowVersion.Current;

			param = cmd.Parameters.Add(_SERVICESCHEDULE.Parameters.CALENDARREMINDERFREQUENCY);
			param.SourceColumn = ColumnNames.CALENDARREMINDERFREQUENCY;
			param.SourceVersion = DataRowVersion.Current;

			param = cmd.Parameters.Add(_SERVICESCHEDULE.Parameters.ODOMETERREMINDERFREQUENCY);
			param.SourceColumn = ColumnNames.ODOMETERREMINDERFREQUENCY;
			param.SourceVersion = DataRowVersion.Current;

			param = cmd.Parameters.Add(_SERVICESCHEDULE.Parameters.NOTES);
			param.SourceColumn = ColumnNames.NOTES;
			param.SourceVersion = DataRowVersion.Current;

			// Returns the same command it was given, with its twelve parameters added.
			return cmd;
		}
	}
}
