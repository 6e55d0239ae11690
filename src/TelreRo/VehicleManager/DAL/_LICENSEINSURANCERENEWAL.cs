/*
 * Maps the LICENSEINSURANCERENEWAL database object onto an abstract dOOdads entity for Firebird,
 * exposing each of its thirteen columns as a typed property and as an s_ string property. Typed
 * properties read and write values through the base entity's accessors, keyed by column name, and
 * the string properties layer an empty-string-means-null convention over them. Queries are built
 * by reading properties of Where and Aggregate, which create WhereParameter or AggregateParameter
 * objects and register them on the base Query; LoadAll then calls Load on that same Query. Both
 * clause objects are created lazily, cache the parameters they hand out, and are dropped by
 * FlushData. Their reset methods clear those caches and the matching parameter list on the Query
 * together.
 */
using System;
using System.Collections;
using System.Data;
using FirebirdSql.Data.FirebirdClient;
using MyGeneration.dOOdads;

namespace TelreRo.VehicleManager.DAL
{
	/// <summary>
	/// Abstract entity over FirebirdSqlEntity, so it is used through a subclass; all column access,
	/// query building and loading go through members inherited from that base.
	/// </summary>
	public abstract class _LICENSEINSURANCERENEWAL : FirebirdSqlEntity
	{
		/// <summary>
		/// Where creates this on first access and FlushData sets it back to null. Keeping one
		/// instance lets the clause's cached WhereParameter objects persist between reads until a
		/// flush or reset.
		/// </summary>
		private _LICENSEINSURANCERENEWAL.WhereClause _whereClause;

		/// <summary>
		/// Sets both the query source and the mapping name to the same database object name, so the
		/// inherited Query and mapping logic work against LICENSEINSURANCERENEWAL. Every subclass
		/// instance starts with these two values.
		/// </summary>
		public _LICENSEINSURANCERENEWAL()
		{
			this.QuerySource = "LICENSEINSURANCERENEWAL";
			this.MappingName = "LICENSEINSURANCERENEWAL";

		}

		/// <summary>
		/// LoadAll
		/// </summary>
		/// <returns></returns>
		public bool LoadAll()
		{
			// Returns the bool result of Load on the shared Query object. That is the same object
			// the Where and Aggregate clauses add their parameters to, so parameters registered
			// before this call stay on that Query.
			return base.Query.Load();
		}

		/// <summary>
		/// FlushData
		/// </summary>
		public override void FlushData()
		{
			// Drops both clause objects before the base flush, so the next read of Where or
			// Aggregate builds a fresh clause with an empty cache. Without this, a cached
			// parameter object could outlive the data it was built for and be returned again after
			// the flush.
			this._whereClause = null;
			this._aggregateClause = null;
			// The base flush runs last, once this class has released its own clause references.
			base.FlushData();
		}

		#region Parameters

		/// <summary>
		/// Parameter factory used only by the nested tear-off classes when they build where and
		/// aggregate parameters. Each getter constructs a new FbParameter on every read, so a
		/// parameter changed for one condition is never shared with another.
		/// </summary>
		protected class Parameters
		{
			public static FbParameter VEHICLEID
			{
				get
				{
					// Integer parameters are created with size 0; only the VarChar parameters here
					// carry a non-zero size.
					return new FbParameter("@VEHICLEID", FbDbType.Integer, 0);
				}
			}

			public static FbParameter VEHICLEDESCRIPTION
			{
				get
				{
					// Declared VarChar with size 91, the only VarChar parameter in this class
					// whose size is not 25.
					return new FbParameter("@VEHICLEDESCRIPTION", FbDbType.VarChar, 91);
				}
			}

			public static FbParameter MODEL
			{
				get
				{
					// Same VarChar size of 25 as VIN, MAKE, VEHICLENUMBER, LICENSENUMBER,
					// INSURANCECOMPANY and INSURANCEACCOUNT.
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

			public static FbParameter LICENSENUMBER
			{
				get
				{
					return new FbParameter("@LICENSENUMBER", FbDbType.VarChar, 25);
				}
			}

			public static FbParameter LICENSERENEWALDATE
			{
				get
				{
					// Date parameters, like the Integer ones, use size 0. The three date columns
					// here (LICENSERENEWALDATE, INSURANCEDUEDATE, EARLIESTRENEWAL) all follow this
					// pattern.
					return new FbParameter("@LICENSERENEWALDATE", FbDbType.Date, 0);
				}
			}

			public static FbParameter INSURANCECOMPANY
			{
				get
				{
					return new FbParameter("@INSURANCECOMPANY", FbDbType.VarChar, 25);
				}
			}

			public static FbParameter INSURANCEACCOUNT
			{
				get
				{
					return new FbParameter("@INSURANCEACCOUNT", FbDbType.VarChar, 25);
				}
			}

			public static FbParameter INSURANCEDUEDATE
			{
				get
				{
					return new FbParameter("@INSURANCEDUEDATE", FbDbType.Date, 0);
				}
			}

			public static FbParameter EARLIESTRENEWAL
			{
				get
				{
					return new FbParameter("@EARLIESTRENEWAL", FbDbType.Date, 0);
				}
			}

		}
		#endregion

		#region ColumnNames

		/// <summary>
		/// Database column names used as keys by the typed and string properties and by the where
		/// and aggregate parameters. Each constant here has the same text as its PropertyNames
		/// counterpart, so the two maps below are identity maps for these thirteen names.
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
			public const string LICENSENUMBER = "LICENSENUMBER";
			public const string LICENSERENEWALDATE = "LICENSERENEWALDATE";
			public const string INSURANCECOMPANY = "INSURANCECOMPANY";
			public const string INSURANCEACCOUNT = "INSURANCEACCOUNT";
			public const string INSURANCEDUEDATE = "INSURANCEDUEDATE";
			public const string EARLIESTRENEWAL = "EARLIESTRENEWAL";

			/// <summary>
			/// Translates a column name into a property name through a static Hashtable. For
			/// example, ToPropertyName("VIN") returns "VIN". The Hashtable compares string keys
			/// case-sensitively, so ToPropertyName("vin") returns null.
			/// </summary>
			static public string ToPropertyName(string columnName)
			{
				// The table is filled on the first call only and then reused by every later call
				// from any instance, since ht is static.
				if(ht == null)
				{
					ht = new Hashtable();
					
					ht[VEHICLEID] = _LICENSEINSURANCERENEWAL.PropertyNames.VEHICLEID;
					ht[VEHICLEDESCRIPTION] = _LICENSEINSURANCERENEWAL.PropertyNames.VEHICLEDESCRIPTION;
					ht[MODEL] = _LICENSEINSURANCERENEWAL.PropertyNames.MODEL;
					ht[VIN] = _LICENSEINSURANCERENEWAL.PropertyNames.VIN;
					ht[MAKE] = _LICENSEINSURANCERENEWAL.PropertyNames.MAKE;
					ht[MODELYEAR] = _LICENSEINSURANCERENEWAL.PropertyNames.MODELYEAR;
					ht[VEHICLENUMBER] = _LICENSEINSURANCERENEWAL.PropertyNames.VEHICLENUMBER;
					ht[LICENSENUMBER] = _LICENSEINSURANCERENEWAL.PropertyNames.LICENSENUMBER;
					ht[LICENSERENEWALDATE] = _LICENSEINSURANCERENEWAL.PropertyNames.LICENSERENEWALDATE;
					ht[INSURANCECOMPANY] = _LICENSEINSURANCERENEWAL.PropertyNames.INSURANCECOMPANY;
					ht[INSURANCEACCOUNT] = _LICENSEINSURANCERENEWAL.PropertyNames.INSURANCEACCOUNT;
					ht[INSURANCEDUEDATE] = _LICENSEINSURANCERENEWAL.PropertyNames.INSURANCEDUEDATE;
					ht[EARLIESTRENEWAL] = _LICENSEINSURANCERENEWAL.PropertyNames.EARLIESTRENEWAL;

				}
				// A name not in the table makes the Hashtable indexer return null, and the cast to
				// string passes that null back to the caller. A null columnName makes the
				// Hashtable indexer throw ArgumentNullException.
				return (string)ht[columnName];
			}

			/// <summary>
			/// Static, so it is shared by all instances. It stays null until the first
			/// ToPropertyName call.
			/// </summary>
			static private Hashtable ht = null;
		}
		#endregion

		#region PropertyNames

		/// <summary>
		/// Property names of the typed properties. ToColumnName is the inverse of
		/// ColumnNames.ToPropertyName.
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
			public const string LICENSENUMBER = "LICENSENUMBER";
			public const string LICENSERENEWALDATE = "LICENSERENEWALDATE";
			public const string INSURANCECOMPANY = "INSURANCECOMPANY";
			public const string INSURANCEACCOUNT = "INSURANCEACCOUNT";
			public const string INSURANCEDUEDATE = "INSURANCEDUEDATE";
			public const string EARLIESTRENEWAL = "EARLIESTRENEWAL";

			/// <summary>
			/// Looks up the column name for a property name in its own lazily built static
			/// Hashtable, separate from the one in ColumnNames. For example,
			/// ToColumnName("MODELYEAR") returns "MODELYEAR".
			/// </summary>
			static public string ToColumnName(string propertyName)
			{
				if(ht == null)
				{
					ht = new Hashtable();
					
					ht[VEHICLEID] = _LICENSEINSURANCERENEWAL.ColumnNames.VEHICLEID;
					ht[VEHICLEDESCRIPTION] = _LICENSEINSURANCERENEWAL.ColumnNames.VEHICLEDESCRIPTION;
					ht[MODEL] = _LICENSEINSURANCERENEWAL.ColumnNames.MODEL;
					ht[VIN] = _LICENSEINSURANCERENEWAL.ColumnNames.VIN;
					ht[MAKE] = _LICENSEINSURANCERENEWAL.ColumnNames.MAKE;
					ht[MODELYEAR] = _LICENSEINSURANCERENEWAL.ColumnNames.MODELYEAR;
					ht[VEHICLENUMBER] = _LICENSEINSURANCERENEWAL.ColumnNames.VEHICLENUMBER;
					ht[LICENSENUMBER] = _LICENSEINSURANCERENEWAL.ColumnNames.LICENSENUMBER;
					ht[LICENSERENEWALDATE] = _LICENSEINSURANCERENEWAL.ColumnNames.LICENSERENEWALDATE;
					ht[INSURANCECOMPANY] = _LICENSEINSURANCERENEWAL.ColumnNames.INSURANCECOMPANY;
					ht[INSURANCEACCOUNT] = _LICENSEINSURANCERENEWAL.ColumnNames.INSURANCEACCOUNT;
					ht[INSURANCEDUEDATE] = _LICENSEINSURANCERENEWAL.ColumnNames.INSURANCEDUEDATE;
					ht[EARLIESTRENEWAL] = _LICENSEINSURANCERENEWAL.ColumnNames.EARLIESTRENEWAL;

				}
				// As with ToPropertyName, an unknown or differently cased name yields null, and a
				// null argument throws ArgumentNullException from the Hashtable.
				return (string)ht[propertyName];
			}

			/// <summary>
			/// Independent of ColumnNames.ht. Each map is built on first use of its own lookup
			/// method.
			/// </summary>
			static private Hashtable ht = null;
		}
		#endregion

		#region StringPropertyNames

		/// <summary>
		/// Names of the s_ string properties: each one is the matching property name with an "s_"
		/// prefix. No lookup method is defined for these.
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
			public const string LICENSENUMBER = "s_LICENSENUMBER";
			public const string LICENSERENEWALDATE = "s_LICENSERENEWALDATE";
			public const string INSURANCECOMPANY = "s_INSURANCECOMPANY";
			public const string INSURANCEACCOUNT = "s_INSURANCEACCOUNT";
			public const string INSURANCEDUEDATE = "s_INSURANCEDUEDATE";
			public const string EARLIESTRENEWAL = "s_EARLIESTRENEWAL";
		}
		#endregion
		
		#region Properties
		/// <summary>
		/// Typed column properties are virtual and hold no state of their own. Every get and set
		/// goes straight to the base entity's accessor for the named column in the current row.
		/// </summary>
		public virtual int VEHICLEID
		{
			get
			{
				// The column name, not the property name, is what the base accessor receives. The
				// two are equal here, so changing one constant without the other would break the
				// ToPropertyName and ToColumnName round trip.
				return base.Getint(ColumnNames.VEHICLEID);
			}
			set
			{
				base.Setint(ColumnNames.VEHICLEID, value);
			}
		}

		public virtual string VEHICLEDESCRIPTION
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

		public virtual string MODEL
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

		public virtual string VIN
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

		public virtual string MAKE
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

		public virtual int MODELYEAR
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

		public virtual string VEHICLENUMBER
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

		public virtual string LICENSENUMBER
		{
			get
			{
				return base.Getstring(ColumnNames.LICENSENUMBER);
			}
			set
			{
				base.Setstring(ColumnNames.LICENSENUMBER, value);
			}
		}

		/// <summary>
		/// DateTime properties use the base GetDateTime and SetDateTime accessors. The s_ variant
		/// further down is the one that exposes the column's null state as an empty string.
		/// </summary>
		public virtual DateTime LICENSERENEWALDATE
		{
			get
			{
				return base.GetDateTime(ColumnNames.LICENSERENEWALDATE);
			}
			set
			{
				base.SetDateTime(ColumnNames.LICENSERENEWALDATE, value);
			}
		}

		public virtual string INSURANCECOMPANY
		{
			get
			{
				return base.Getstring(ColumnNames.INSURANCECOMPANY);
			}
			set
			{
				base.Setstring(ColumnNames.INSURANCECOMPANY, value);
			}
		}

		public virtual string INSURANCEACCOUNT
		{
			get
			{
				return base.Getstring(ColumnNames.INSURANCEACCOUNT);
			}
			set
			{
				base.Setstring(ColumnNames.INSURANCEACCOUNT, value);
			}
		}

		public virtual DateTime INSURANCEDUEDATE
		{
			get
			{
				return base.GetDateTime(ColumnNames.INSURANCEDUEDATE);
			}
			set
			{
				base.SetDateTime(ColumnNames.INSURANCEDUEDATE, value);
			}
		}

		public virtual DateTime EARLIESTRENEWAL
		{
			get
			{
				return base.GetDateTime(ColumnNames.EARLIESTRENEWAL);
			}
			set
			{
				base.SetDateTime(ColumnNames.EARLIESTRENEWAL, value);
			}
		}

		#endregion

		#region String Properties

		/// <summary>
		/// String view of VEHICLEID. It maps a null column to string.Empty and back, so callers
		/// such as text-bound UI can clear a value without handling a null int.
		/// </summary>
		public virtual string s_VEHICLEID
		{
			get
			{
				// The null check runs before formatting, so the base GetintAsString is called only
				// when the column holds a value.
				return this.IsColumnNull(ColumnNames.VEHICLEID) ? string.Empty : base.GetintAsString(ColumnNames.VEHICLEID);
			}
			set
			{
				// Only string.Empty clears the column. A null value is not equal to string.Empty,
				// so it takes the conversion branch instead. A non-empty value is converted by
				// SetintAsString, and the result is assigned through the virtual typed property,
				// so any override of VEHICLEID's setter also runs.
				if(string.Empty == value)
					this.SetColumnNull(ColumnNames.VEHICLEID);
				else
					this.VEHICLEID = base.SetintAsString(ColumnNames.VEHICLEID, value);
			}
		}

		public virtual string s_VEHICLEDESCRIPTION
		{
			get
			{
				return this.IsColumnNull(ColumnNames.VEHICLEDESCRIPTION) ? string.Empty : base.GetstringAsString(ColumnNames.VEHICLEDESCRIPTION);
			}
			set
			{
				if(string.Empty == value)
					this.SetColumnNull(ColumnNames.VEHICLEDESCRIPTION);
				else
					this.VEHICLEDESCRIPTION = base.SetstringAsString(ColumnNames.VEHICLEDESCRIPTION, value);
			}
		}

		public virtual string s_MODEL
		{
			get
			{
				return this.IsColumnNull(ColumnNames.MODEL) ? string.Empty : base.GetstringAsString(ColumnNames.MODEL);
			}
			set
			{
				if(string.Empty == value)
					this.SetColumnNull(ColumnNames.MODEL);
				else
					this.MODEL = base.SetstringAsString(ColumnNames.MODEL, value);
			}
		}

		public virtual string s_VIN
		{
			get
			{
				return this.IsColumnNull(ColumnNames.VIN) ? string.Empty : base.GetstringAsString(ColumnNames.VIN);
			}
			set
			{
				if(string.Empty == value)
					this.SetColumnNull(ColumnNames.VIN);
				else
					this.VIN = base.SetstringAsString(ColumnNames.VIN, value);
			}
		}

		public virtual string s_MAKE
		{
			get
			{
				return this.IsColumnNull(ColumnNames.MAKE) ? string.Empty : base.GetstringAsString(ColumnNames.MAKE);
			}
			set
			{
				if(string.Empty == value)
					this.SetColumnNull(ColumnNames.MAKE);
				else
					this.MAKE = base.SetstringAsString(ColumnNames.MAKE, value);
			}
		}

		public virtual string s_MODELYEAR
		{
			get
			{
				// Example: after s_MODELYEAR = "", IsColumnNull is true and this getter returns
				// "". After s_MODELYEAR is set to a year string, the getter returns the base's
				// formatted text for the stored int.
				return this.IsColumnNull(ColumnNames.MODELYEAR) ? string.Empty : base.GetintAsString(ColumnNames.MODELYEAR);
			}
			set
			{
				// The empty-string test is an exact comparison, so a string of spaces is not
				// treated as empty and goes to the conversion branch.
				if(string.Empty == value)
					this.SetColumnNull(ColumnNames.MODELYEAR);
				else
					this.MODELYEAR = base.SetintAsString(ColumnNames.MODELYEAR, value);
			}
		}

		public virtual string s_VEHICLENUMBER
		{
			get
			{
				return this.IsColumnNull(ColumnNames.VEHICLENUMBER) ? string.Empty : base.GetstringAsString(ColumnNames.VEHICLENUMBER);
			}
			set
			{
				if(string.Empty == value)
					this.SetColumnNull(ColumnNames.VEHICLENUMBER);
				else
					this.VEHICLENUMBER = base.SetstringAsString(ColumnNames.VEHICLENUMBER, value);
			}
		}

		public virtual string s_LICENSENUMBER
		{
			get
			{
				return this.IsColumnNull(ColumnNames.LICENSENUMBER) ? string.Empty : base.GetstringAsString(ColumnNames.LICENSENUMBER);
			}
			set
			{
				if(string.Empty == value)
					this.SetColumnNull(ColumnNames.LICENSENUMBER);
				else
					this.LICENSENUMBER = base.SetstringAsString(ColumnNames.LICENSENUMBER, value);
			}
		}

		public virtual string s_LICENSERENEWALDATE
		{
			get
			{
				// Date columns are formatted by GetDateTimeAsString. The text format comes from
				// the base entity, not from this class.
				return this.IsColumnNull(ColumnNames.LICENSERENEWALDATE) ? string.Empty : base.GetDateTimeAsString(ColumnNames.LICENSERENEWALDATE);
			}
			set
			{
				// Parsing of the incoming text is left to SetDateTimeAsString; this property only
				// decides between setting the column to null and converting the value.
				if(string.Empty == value)
					this.SetColumnNull(ColumnNames.LICENSERENEWALDATE);
				else
					this.LICENSERENEWALDATE = base.SetDateTimeAsString(ColumnNames.LICENSERENEWALDATE, value);
			}
		}

		public virtual string s_INSURANCECOMPANY
		{
			get
			{
				return this.IsColumnNull(ColumnNames.INSURANCECOMPANY) ? string.Empty : base.GetstringAsString(ColumnNames.INSURANCECOMPANY);
			}
			set
			{
				if(string.Empty == value)
					this.SetColumnNull(ColumnNames.INSURANCECOMPANY);
				else
					this.INSURANCECOMPANY = base.SetstringAsString(ColumnNames.INSURANCECOMPANY, value);
			}
		}

		public virtual string s_INSURANCEACCOUNT
		{
			get
			{
				return this.IsColumnNull(ColumnNames.INSURANCEACCOUNT) ? string.Empty : base.GetstringAsString(ColumnNames.INSURANCEACCOUNT);
			}
			set
			{
				if(string.Empty == value)
					this.SetColumnNull(ColumnNames.INSURANCEACCOUNT);
				else
					this.INSURANCEACCOUNT = base.SetstringAsString(ColumnNames.INSURANCEACCOUNT, value);
			}
		}

		public virtual string s_INSURANCEDUEDATE
		{
			get
			{
				return this.IsColumnNull(ColumnNames.INSURANCEDUEDATE) ? string.Empty : base.GetDateTimeAsString(ColumnNames.INSURANCEDUEDATE);
			}
			set
			{
				if(string.Empty == value)
					this.SetColumnNull(ColumnNames.INSURANCEDUEDATE);
				else
					this.INSURANCEDUEDATE = base.SetDateTimeAsString(ColumnNames.INSURANCEDUEDATE, value);
			}
		}

		public virtual string s_EARLIESTRENEWAL
		{
			get
			{
				return this.IsColumnNull(ColumnNames.EARLIESTRENEWAL) ? string.Empty : base.GetDateTimeAsString(ColumnNames.EARLIESTRENEWAL);
			}
			set
			{
				// Same pattern as the other s_ setters: string.Empty sets the column to null, and
				// anything else is converted by the base and written back through the virtual
				// typed EARLIESTRENEWAL setter.
				if(string.Empty == value)
					this.SetColumnNull(ColumnNames.EARLIESTRENEWAL);
				else
					this.EARLIESTRENEWAL = base.SetDateTimeAsString(ColumnNames.EARLIESTRENEWAL, value);
			}
		}

		#endregion
		
		#region WhereParameter TearOff's
		/// <summary>
		/// Query filter builder bound to one entity. Its per-column properties each hand out one
		/// cached WhereParameter, while TearOff hands out a new one on every read.
		/// </summary>
		public class WhereClause
		{
			public WhereClause(BusinessEntity entity)
			{
				this._entity = entity;
			}
			
			/// <summary>
			/// Created once per WhereClause and reused after that. It holds only a back reference
			/// to this clause, so the extra instance is cheap.
			/// </summary>
			public _LICENSEINSURANCERENEWAL.WhereClause.TearOffWhereParameter TearOff
			{
				get
				{
					if(_tearOff == null)
					{
						_tearOff = new _LICENSEINSURANCERENEWAL.WhereClause.TearOffWhereParameter(this);
					}

					return _tearOff;
				}
			}

			#region WhereParameter TearOff's
			/// <summary>
			/// Builds a fresh WhereParameter for a column on every property read. It uses this to
			/// place several conditions on the same column, for example a lower and an upper bound
			/// on LICENSERENEWALDATE.
			/// </summary>
			public class TearOffWhereParameter
			{
				public TearOffWhereParameter(_LICENSEINSURANCERENEWAL.WhereClause clause)
				{
					this._clause = clause;
				}
				
				
				public WhereParameter VEHICLEID
				{
					get
					{
						// Pairs the column name with a new FbParameter from Parameters. Because
						// Parameters builds a new object on each read, every WhereParameter gets
						// its own FbParameter.
						WhereParameter where = new WhereParameter(_LICENSEINSURANCERENEWAL.ColumnNames.VEHICLEID, Parameters.VEHICLEID);
						// Registration happens as a side effect of reading the property. Reading
						// TearOff.VIN twice therefore adds two VIN conditions to the entity's
						// Query.
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
				
				public WhereParameter VEHICLEDESCRIPTION
				{
					get
					{
						WhereParameter where = new WhereParameter(_LICENSEINSURANCERENEWAL.ColumnNames.VEHICLEDESCRIPTION, Parameters.VEHICLEDESCRIPTION);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
				
				public WhereParameter MODEL
				{
					get
					{
						WhereParameter where = new WhereParameter(_LICENSEINSURANCERENEWAL.ColumnNames.MODEL, Parameters.MODEL);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
				
				public WhereParameter VIN
				{
					get
					{
						WhereParameter where = new WhereParameter(_LICENSEINSURANCERENEWAL.ColumnNames.VIN, Parameters.VIN);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
				
				public WhereParameter MAKE
				{
					get
					{
						WhereParameter where = new WhereParameter(_LICENSEINSURANCERENEWAL.ColumnNames.MAKE, Parameters.MAKE);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
				
				public WhereParameter MODELYEAR
				{
					get
					{
						WhereParameter where = new WhereParameter(_LICENSEINSURANCERENEWAL.ColumnNames.MODELYEAR, Parameters.MODELYEAR);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
				
				public WhereParameter VEHICLENUMBER
				{
					get
					{
						WhereParameter where = new WhereParameter(_LICENSEINSURANCERENEWAL.ColumnNames.VEHICLENUMBER, Parameters.VEHICLENUMBER);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
				
				public WhereParameter LICENSENUMBER
				{
					get
					{
						WhereParameter where = new WhereParameter(_LICENSEINSURANCERENEWAL.ColumnNames.LICENSENUMBER, Parameters.LICENSENUMBER);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
				
				public WhereParameter LICENSERENEWALDATE
				{
					get
					{
						WhereParameter where = new WhereParameter(_LICENSEINSURANCERENEWAL.ColumnNames.LICENSERENEWALDATE, Parameters.LICENSERENEWALDATE);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
				
				public WhereParameter INSURANCECOMPANY
				{
					get
					{
						WhereParameter where = new WhereParameter(_LICENSEINSURANCERENEWAL.ColumnNames.INSURANCECOMPANY, Parameters.INSURANCECOMPANY);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
				
				public WhereParameter INSURANCEACCOUNT
				{
					get
					{
						WhereParameter where = new WhereParameter(_LICENSEINSURANCERENEWAL.ColumnNames.INSURANCEACCOUNT, Parameters.INSURANCEACCOUNT);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
				
				public WhereParameter INSURANCEDUEDATE
				{
					get
					{
						WhereParameter where = new WhereParameter(_LICENSEINSURANCERENEWAL.ColumnNames.INSURANCEDUEDATE, Parameters.INSURANCEDUEDATE);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
				
				public WhereParameter EARLIESTRENEWAL
				{
					get
					{
						WhereParameter where = new WhereParameter(_LICENSEINSURANCERENEWAL.ColumnNames.EARLIESTRENEWAL, Parameters.EARLIESTRENEWAL);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
				
				/// <summary>
				/// Back reference used to reach the owning clause's entity and its Query. It is
				/// accessible here because nested classes can read private members of their
				/// enclosing class.
				/// </summary>
				private _LICENSEINSURANCERENEWAL.WhereClause _clause;
			}
			#endregion

			/// <summary>
			/// The first read registers a parameter through TearOff and caches it. Later reads
			/// return the same object and add nothing to the Query, so Where.VEHICLEID used twice
			/// produces one condition.
			/// </summary>
			public WhereParameter VEHICLEID
			{
				get
				{
					// A null cache is the only trigger for creating and registering a parameter,
					// and WhereClauseReset is what sets the cache back to null.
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

			public WhereParameter LICENSERENEWALDATE
			{
				get
				{
					if(_LICENSERENEWALDATE_W == null)
					{
						_LICENSERENEWALDATE_W = TearOff.LICENSERENEWALDATE;
					}
					return _LICENSERENEWALDATE_W;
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

			public WhereParameter EARLIESTRENEWAL
			{
				get
				{
					if(_EARLIESTRENEWAL_W == null)
					{
						_EARLIESTRENEWAL_W = TearOff.EARLIESTRENEWAL;
					}
					return _EARLIESTRENEWAL_W;
				}
			}

			/// <summary>
			/// Clears all thirteen cached WhereParameter references and then flushes the Query's
			/// where parameters. Doing both keeps the caches and the Query in step: after a reset,
			/// the next Where.VIN creates and registers a new parameter instead of returning one
			/// the Query no longer holds.
			/// </summary>
			public void WhereClauseReset()
			{
				this._VEHICLEID_W = null;
				this._VEHICLEDESCRIPTION_W = null;
				this._MODEL_W = null;
				this._VIN_W = null;
				this._MAKE_W = null;
				this._MODELYEAR_W = null;
				this._VEHICLENUMBER_W = null;
				this._LICENSENUMBER_W = null;
				this._LICENSERENEWALDATE_W = null;
				this._INSURANCECOMPANY_W = null;
				this._INSURANCEACCOUNT_W = null;
				this._INSURANCEDUEDATE_W = null;
				this._EARLIESTRENEWAL_W = null;
				// Clearing only the cache fields without this flush would leave the old conditions
				// on the Query, so later reads would register duplicates next to them.
				this._entity.Query.FlushWhereParameters();
			}

			/// <summary>
			/// One cache slot per column. Each is filled by the matching property's first read and
			/// cleared only by WhereClauseReset or by the whole clause being dropped.
			/// </summary>
			private WhereParameter _VEHICLEID_W = null;
			private WhereParameter _VEHICLEDESCRIPTION_W = null;
			private WhereParameter _MODEL_W = null;
			private WhereParameter _VIN_W = null;
			private WhereParameter _MAKE_W = null;
			private WhereParameter _MODELYEAR_W = null;
			private WhereParameter _VEHICLENUMBER_W = null;
			private WhereParameter _LICENSENUMBER_W = null;
			private WhereParameter _LICENSERENEWALDATE_W = null;
			private WhereParameter _INSURANCECOMPANY_W = null;
			private WhereParameter _INSURANCEACCOUNT_W = null;
			private WhereParameter _INSURANCEDUEDATE_W = null;
			private WhereParameter _EARLIESTRENEWAL_W = null;

			/// <summary>
			/// Typed as BusinessEntity, so the clause reaches the Query only through that base
			/// type.
			/// </summary>
			private BusinessEntity _entity;
			private TearOffWhereParameter _tearOff;
			
		}

		/// <summary>
		/// Lazily creates the entity's single WhereClause, passing this entity so that registered
		/// parameters land on this instance's Query.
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

		#region AggregateParameter TearOff's
		/// <summary>
		/// Counterpart of WhereClause for aggregate columns. It follows the same caching and
		/// tear-off pattern but registers AggregateParameter objects through AddAggregateParameter.
		/// </summary>
		public class AggregateClause
		{
			public AggregateClause(BusinessEntity entity)
			{
				this._entity = entity;
			}
			
			/// <summary>
			/// Created on first read and reused afterwards, like WhereClause.TearOff.
			/// </summary>
			public _LICENSEINSURANCERENEWAL.AggregateClause.TearOffAggregateParameter TearOff
			{
				get
				{
					if(_tearOff == null)
					{
						_tearOff = new _LICENSEINSURANCERENEWAL.AggregateClause.TearOffAggregateParameter(this);
					}

					return _tearOff;
				}
			}

			#region AggregateParameter TearOff's
			/// <summary>
			/// Every property read builds and registers a new AggregateParameter. This allows more
			/// than one aggregate over the same column, which the cached properties below cannot
			/// produce.
			/// </summary>
			public class TearOffAggregateParameter
			{
				public TearOffAggregateParameter(_LICENSEINSURANCERENEWAL.AggregateClause clause)
				{
					this._clause = clause;
				}
				
				public AggregateParameter VEHICLEID
				{
					get
					{
						// The aggregate parameter reuses the same Parameters factory as the where
						// parameters, so it gets the same FbDbType and size for each column.
						AggregateParameter aggregate = new AggregateParameter(_LICENSEINSURANCERENEWAL.ColumnNames.VEHICLEID, Parameters.VEHICLEID);
						// As with the where tear-off, the parameter is added to the Query as soon
						// as the property is read.
						this._clause._entity.Query.AddAggregateParameter(aggregate);
						return aggregate;
					}
				}
				
				public AggregateParameter VEHICLEDESCRIPTION
				{
					get
					{
						AggregateParameter aggregate = new AggregateParameter(_LICENSEINSURANCERENEWAL.ColumnNames.VEHICLEDESCRIPTION, Parameters.VEHICLEDESCRIPTION);
						this._clause._entity.Query.AddAggregateParameter(aggregate);
						return aggregate;
					}
				}
				
				public AggregateParameter MODEL
				{
					get
					{
						AggregateParameter aggregate = new AggregateParameter(_LICENSEINSURANCERENEWAL.ColumnNames.MODEL, Parameters.MODEL);
						this._clause._entity.Query.AddAggregateParameter(aggregate);
						return aggregate;
					}
				}
				
				public AggregateParameter VIN
				{
					get
					{
						AggregateParameter aggregate = new AggregateParameter(_LICENSEINSURANCERENEWAL.ColumnNames.VIN, Parameters.VIN);
						this._clause._entity.Query.AddAggregateParameter(aggregate);
						return aggregate;
					}
				}
				
				public AggregateParameter MAKE
				{
					get
					{
						AggregateParameter aggregate = new AggregateParameter(_LICENSEINSURANCERENEWAL.ColumnNames.MAKE, Parameters.MAKE);
						this._clause._entity.Query.AddAggregateParameter(aggregate);
						return aggregate;
					}
				}
				
				public AggregateParameter MODELYEAR
				{
					get
					{
						AggregateParameter aggregate = new AggregateParameter(_LICENSEINSURANCERENEWAL.ColumnNames.MODELYEAR, Parameters.MODELYEAR);
						this._clause._entity.Query.AddAggregateParameter(aggregate);
						return aggregate;
					}
				}
				
				public AggregateParameter VEHICLENUMBER
				{
					get
					{
						AggregateParameter aggregate = new AggregateParameter(_LICENSEINSURANCERENEWAL.ColumnNames.VEHICLENUMBER, Parameters.VEHICLENUMBER);
						this._clause._entity.Query.AddAggregateParameter(aggregate);
						return aggregate;
					}
				}
				
				public AggregateParameter LICENSENUMBER
				{
					get
					{
						AggregateParameter aggregate = new AggregateParameter(_LICENSEINSURANCERENEWAL.ColumnNames.LICENSENUMBER, Parameters.LICENSENUMBER);
						this._clause._entity.Query.AddAggregateParameter(aggregate);
						return aggregate;
					}
				}
				
				public AggregateParameter LICENSERENEWALDATE
				{
					get
					{
						AggregateParameter aggregate = new AggregateParameter(_LICENSEINSURANCERENEWAL.ColumnNames.LICENSERENEWALDATE, Parameters.LICENSERENEWALDATE);
						this._clause._entity.Query.AddAggregateParameter(aggregate);
						return aggregate;
					}
				}
				
				public AggregateParameter INSURANCECOMPANY
				{
					get
					{
						AggregateParameter aggregate = new AggregateParameter(_LICENSEINSURANCERENEWAL.ColumnNames.INSURANCECOMPANY, Parameters.INSURANCECOMPANY);
						this._clause._entity.Query.AddAggregateParameter(aggregate);
						return aggregate;
					}
				}
				
				public AggregateParameter INSURANCEACCOUNT
				{
					get
					{
						AggregateParameter aggregate = new AggregateParameter(_LICENSEINSURANCERENEWAL.ColumnNames.INSURANCEACCOUNT, Parameters.INSURANCEACCOUNT);
						this._clause._entity.Query.AddAggregateParameter(aggregate);
						return aggregate;
					}
				}
				
				public AggregateParameter INSURANCEDUEDATE
				{
					get
					{
						AggregateParameter aggregate = new AggregateParameter(_LICENSEINSURANCERENEWAL.ColumnNames.INSURANCEDUEDATE, Parameters.INSURANCEDUEDATE);
						this._clause._entity.Query.AddAggregateParameter(aggregate);
						return aggregate;
					}
				}
				
				public AggregateParameter EARLIESTRENEWAL
				{
					get
					{
						AggregateParameter aggregate = new AggregateParameter(_LICENSEINSURANCERENEWAL.ColumnNames.EARLIESTRENEWAL, Parameters.EARLIESTRENEWAL);
						this._clause._entity.Query.AddAggregateParameter(aggregate);
						return aggregate;
					}
				}
				
				private _LICENSEINSURANCERENEWAL.AggregateClause _clause;
			}
			#endregion

			/// <summary>
			/// Cached aggregate for VEHICLEID. Repeated reads return one AggregateParameter and
			/// register it only once.
			/// </summary>
			public AggregateParameter VEHICLEID
			{
				get
				{
					// A null check is the only trigger for creation, and AggregateClauseReset
					// restores it to null.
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

			public AggregateParameter LICENSERENEWALDATE
			{
				get
				{
					if(_LICENSERENEWALDATE_W == null)
					{
						_LICENSERENEWALDATE_W = TearOff.LICENSERENEWALDATE;
					}
					return _LICENSERENEWALDATE_W;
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

			public AggregateParameter EARLIESTRENEWAL
			{
				get
				{
					if(_EARLIESTRENEWAL_W == null)
					{
						_EARLIESTRENEWAL_W = TearOff.EARLIESTRENEWAL;
					}
					return _EARLIESTRENEWAL_W;
				}
			}

			/// <summary>
			/// Clears the thirteen cached aggregate references and flushes the Query's aggregate
			/// parameters. This mirrors WhereClauseReset, so the next read of a cached property
			/// registers a new aggregate.
			/// </summary>
			public void AggregateClauseReset()
			{
				this._VEHICLEID_W = null;
				this._VEHICLEDESCRIPTION_W = null;
				this._MODEL_W = null;
				this._VIN_W = null;
				this._MAKE_W = null;
				this._MODELYEAR_W = null;
				this._VEHICLENUMBER_W = null;
				this._LICENSENUMBER_W = null;
				this._LICENSERENEWALDATE_W = null;
				this._INSURANCECOMPANY_W = null;
				this._INSURANCEACCOUNT_W = null;
				this._INSURANCEDUEDATE_W = null;
				this._EARLIESTRENEWAL_W = null;
				// Without this flush, the old aggregates would stay on the Query even though the
				// cache no longer refers to them.
				this._entity.Query.FlushAggregateParameters();
			}

			private AggregateParameter _VEHICLEID_W = null;
			private AggregateParameter _VEHICLEDESCRIPTION_W = null;
			private AggregateParameter _MODEL_W = null;
			private AggregateParameter _VIN_W = null;
			private AggregateParameter _MAKE_W = null;
			private AggregateParameter _MODELYEAR_W = null;
			private AggregateParameter _VEHICLENUMBER_W = null;
			private AggregateParameter _LICENSENUMBER_W = null;
			private AggregateParameter _LICENSERENEWALDATE_W = null;
			private AggregateParameter _INSURANCECOMPANY_W = null;
			private AggregateParameter _INSURANCEACCOUNT_W = null;
			private AggregateParameter _INSURANCEDUEDATE_W = null;
			private AggregateParameter _EARLIESTRENEWAL_W = null;

			/// <summary>
			/// Entity whose Query receives the aggregate parameters. It is set once by the
			/// constructor.
			/// </summary>
			private BusinessEntity _entity;
			private TearOffAggregateParameter _tearOff;
			
		}

		/// <summary>
		/// Lazily creates this entity's AggregateClause. FlushData sets the backing field to null,
		/// so the next read builds a new one.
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
		/// Declared next to the Aggregate property, while _whereClause is declared at the top of
		/// the class. Both are cleared by FlushData.
		/// </summary>
		private AggregateClause _aggregateClause = null;
		#endregion

		/// <summary>
		/// Returns null instead of building an insert command for this database object.
		/// </summary>
		protected override IDbCommand GetInsertCommand()
		{
			return null;
		}

		/// <summary>
		/// Returns null instead of building an update command.
		/// </summary>
		protected override IDbCommand GetUpdateCommand()
		{
			return null;
		}

		/// <summary>
		/// Returns null instead of building a delete command.
		/// </summary>
		protected override IDbCommand GetDeleteCommand()
		{
			return null;
		}
	}
}
