/*
 * Reads rows of PARTSBYVEHICLEVIEW through a Firebird-backed dOOdads entity. Each of its fifteen
 * columns appears twice: as a typed property, and as an s_ string property that maps empty text to
 * a database null. Filters and aggregates are built by reading column properties on the Where and
 * Aggregate clause objects, which register WhereParameter or AggregateParameter objects on the
 * entity's single Query. LoadAll then calls Load on that same Query. Both clause objects are
 * created lazily and cached on the entity, FlushData drops both caches, and the class supplies no
 * insert, update or delete command.
 */
using System.Data;
using System.Collections;
using MyGeneration.dOOdads;
using FirebirdSql.Data.FirebirdClient;

namespace TelreRo.VehicleManager.DAL
{
	/// <summary>
	/// Abstract, so callers work through a derived class. The query source and the mapping name
	/// both point at PARTSBYVEHICLEVIEW, and every column access goes through the base entity's
	/// Get/Set helpers, keyed by column name.
	/// </summary>
	public abstract class _PARTSBYVEHICLEVIEW : FirebirdSqlEntity
	{
		/// <summary>
		/// Cached filter builder. It stays null until Where is first read, and FlushData sets it
		/// back to null.
		/// </summary>
		private _PARTSBYVEHICLEVIEW.WhereClause _whereClause;
		/// <summary>
		/// Cached aggregate builder, with the same lifetime rules as _whereClause: created on the
		/// first Aggregate read and cleared by FlushData.
		/// </summary>
		private _PARTSBYVEHICLEVIEW.AggregateClause _aggregateClause;
	
		/// <summary>
		/// Points both the query source and the mapping name at the same view name. Nothing else is
		/// set up here, so the where and aggregate clauses stay null until first use.
		/// </summary>
		public _PARTSBYVEHICLEVIEW()
		{
			this.QuerySource = "PARTSBYVEHICLEVIEW";
			this.MappingName = "PARTSBYVEHICLEVIEW";
		}
		
		/// <summary>
		/// Delegates to the entity's Query. Any where or aggregate parameters already registered
		/// through Where or Aggregate are held by that same Query object, and the bool is whatever
		/// Query.Load returns.
		/// </summary>
		public bool LoadAll()
		{
			return base.Query.Load();
		}
	
		/// <summary>
		/// Clears the cached clause objects first, so the next Where or Aggregate read builds a new
		/// clause bound to this entity, then lets the base class flush its own data. These lines do
		/// not remove parameters already registered on the Query; WhereClauseReset and
		/// AggregateClauseReset do that.
		/// </summary>
		public override void FlushData()
		{
			_whereClause = null;
			_aggregateClause = null;
			// The base flush runs last, after the local clause caches are already null.
			base.FlushData();
		}
		
	
		#region ColumnNames
		/// <summary>
		/// Database column names used as the keys for every Get/Set call and every where or
		/// aggregate parameter. Here each column name is spelled exactly like its property name.
		/// </summary>
		public class ColumnNames
		{
			public const string COMPANYNAME = "COMPANYNAME";
			public const string PARTNAME = "PARTNAME";
			public const string PARTNUMBER = "PARTNUMBER";
			public const string PRICE = "PRICE";
			public const string MANUFACTURER = "MANUFACTURER";
			public const string PARTTYPE = "PARTTYPE";
			public const string NOTES = "NOTES";
			public const string QUANTITY = "QUANTITY";
			public const string MAKE = "MAKE";
			public const string MODEL = "MODEL";
			public const string MODELYEAR = "MODELYEAR";
			public const string COLOR = "COLOR";
			public const string VEHICLEID = "VEHICLEID";
			public const string STATUS = "STATUS";
			public const string VEHICLEDESCRIPTION = "VEHICLEDESCRIPTION";

			/// <summary>
			/// Lookup from column name to property name. It is built on the first ToPropertyName
			/// call and, being static, is shared by every instance afterwards.
			/// </summary>
			private static Hashtable ht;

			/// <summary>
			/// Fills the table on first use, then looks the name up. An unknown name is not a key,
			/// so the Hashtable indexer yields null and the cast returns null rather than throwing.
			/// Example: ToPropertyName("MAKE") returns "MAKE", while ToPropertyName("make") returns
			/// null because the string keys compare case-sensitively.
			/// </summary>
			public static string ToPropertyName(string columnName)
			{
				// The null check is the only thing that triggers the build. Once filled, the table
				// is not changed again by this code.
				if(ht == null)
				{
					ht = new Hashtable();
					ht[COMPANYNAME] = PropertyNames.COMPANYNAME;
					ht[PARTNAME] = PropertyNames.PARTNAME;
					ht[PARTNUMBER] = PropertyNames.PARTNUMBER;
					ht[PRICE] = PropertyNames.PRICE;
					ht[MANUFACTURER] = PropertyNames.MANUFACTURER;
					ht[PARTTYPE] = PropertyNames.PARTTYPE;
					ht[NOTES] = PropertyNames.NOTES;
					ht[QUANTITY] = PropertyNames.QUANTITY;
					ht[MAKE] = PropertyNames.MAKE;
					ht[MODEL] = PropertyNames.MODEL;
					ht[MODELYEAR] = PropertyNames.MODELYEAR;
					ht[COLOR] = PropertyNames.COLOR;
					ht[VEHICLEID] = PropertyNames.VEHICLEID;
					ht[STATUS] = PropertyNames.STATUS;
					ht[VEHICLEDESCRIPTION] = PropertyNames.VEHICLEDESCRIPTION;

				}
				return (string)ht[columnName];
			}

		}
		#endregion
		
		#region PropertyNames
		/// <summary>
		/// Property names for the other direction of the mapping. The values match ColumnNames one
		/// for one.
		/// </summary>
		public class PropertyNames
		{
			public const string COMPANYNAME = "COMPANYNAME";
			public const string PARTNAME = "PARTNAME";
			public const string PARTNUMBER = "PARTNUMBER";
			public const string PRICE = "PRICE";
			public const string MANUFACTURER = "MANUFACTURER";
			public const string PARTTYPE = "PARTTYPE";
			public const string NOTES = "NOTES";
			public const string QUANTITY = "QUANTITY";
			public const string MAKE = "MAKE";
			public const string MODEL = "MODEL";
			public const string MODELYEAR = "MODELYEAR";
			public const string COLOR = "COLOR";
			public const string VEHICLEID = "VEHICLEID";
			public const string STATUS = "STATUS";
			public const string VEHICLEDESCRIPTION = "VEHICLEDESCRIPTION";

			private static Hashtable ht;

			/// <summary>
			/// Mirror of ToPropertyName with its own static table and the same null result for
			/// unknown names. When a column is added, both tables need the new entry, or one
			/// direction of the mapping returns null for it.
			/// </summary>
			public static string ToColumnName(string propertyName)
			{
				if(ht == null)
				{
					ht = new Hashtable();
					ht[COMPANYNAME] = ColumnNames.COMPANYNAME;
					ht[PARTNAME] = ColumnNames.PARTNAME;
					ht[PARTNUMBER] = ColumnNames.PARTNUMBER;
					ht[PRICE] = ColumnNames.PRICE;
					ht[MANUFACTURER] = ColumnNames.MANUFACTURER;
					ht[PARTTYPE] = ColumnNames.PARTTYPE;
					ht[NOTES] = ColumnNames.NOTES;
					ht[QUANTITY] = ColumnNames.QUANTITY;
					ht[MAKE] = ColumnNames.MAKE;
					ht[MODEL] = ColumnNames.MODEL;
					ht[MODELYEAR] = ColumnNames.MODELYEAR;
					ht[COLOR] = ColumnNames.COLOR;
					ht[VEHICLEID] = ColumnNames.VEHICLEID;
					ht[STATUS] = ColumnNames.STATUS;
					ht[VEHICLEDESCRIPTION] = ColumnNames.VEHICLEDESCRIPTION;

				}
				return (string)ht[propertyName];
			}

		}
		#endregion
		
		#region StringPropertyNames
		/// <summary>
		/// Names of the s_ string properties below. Each value is the matching property name with
		/// an s_ prefix; for example, MODELYEAR becomes s_MODELYEAR.
		/// </summary>
		public class StringPropertyNames
		{
			public const string COMPANYNAME = "s_COMPANYNAME";
			public const string PARTNAME = "s_PARTNAME";
			public const string PARTNUMBER = "s_PARTNUMBER";
			public const string PRICE = "s_PRICE";
			public const string MANUFACTURER = "s_MANUFACTURER";
			public const string PARTTYPE = "s_PARTTYPE";
			public const string NOTES = "s_NOTES";
			public const string QUANTITY = "s_QUANTITY";
			public const string MAKE = "s_MAKE";
			public const string MODEL = "s_MODEL";
			public const string MODELYEAR = "s_MODELYEAR";
			public const string COLOR = "s_COLOR";
			public const string VEHICLEID = "s_VEHICLEID";
			public const string STATUS = "s_STATUS";
			public const string VEHICLEDESCRIPTION = "s_VEHICLEDESCRIPTION";
		}
		#endregion
		
		#region Properties

		/// <summary>
		/// The typed accessors read and write the current row through the base entity, keyed by
		/// column name. The Get/Set helper chosen fixes the property type, so COMPANYNAME uses
		/// Getstring and Setstring.
		/// </summary>
		public virtual string COMPANYNAME
		{
			get
			{
				return base.Getstring(ColumnNames.COMPANYNAME);
			}
			set
			{
				// Writes into the current row by column name. No length check against the size of
				// 50 in Parameters.COMPANYNAME happens here.
				base.Setstring(ColumnNames.COMPANYNAME, value);
			}
		}
		
		public virtual string PARTNAME
		{
			get
			{
				return base.Getstring(ColumnNames.PARTNAME);
			}
			set
			{
				base.Setstring(ColumnNames.PARTNAME, value);
			}
		}
		
		public virtual string PARTNUMBER
		{
			get
			{
				return base.Getstring(ColumnNames.PARTNUMBER);
			}
			set
			{
				base.Setstring(ColumnNames.PARTNUMBER, value);
			}
		}
		
		/// <summary>
		/// PRICE is a C# float and its parameter is FbDbType.Float, so values pass through single
		/// precision. Changing its type means changing the Get/Set helpers, the s_PRICE pair and
		/// Parameters.PRICE together.
		/// </summary>
		public virtual float PRICE
		{
			get
			{
				return base.Getfloat(ColumnNames.PRICE);
			}
			set
			{
				base.Setfloat(ColumnNames.PRICE, value);
			}
		}
		
		public virtual string MANUFACTURER
		{
			get
			{
				return base.Getstring(ColumnNames.MANUFACTURER);
			}
			set
			{
				base.Setstring(ColumnNames.MANUFACTURER, value);
			}
		}
		
		public virtual string PARTTYPE
		{
			get
			{
				return base.Getstring(ColumnNames.PARTTYPE);
			}
			set
			{
				base.Setstring(ColumnNames.PARTTYPE, value);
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
		/// QUANTITY is also a float rather than an int, so fractional quantities pass through this
		/// property unchanged in kind.
		/// </summary>
		public virtual float QUANTITY
		{
			get
			{
				return base.Getfloat(ColumnNames.QUANTITY);
			}
			set
			{
				base.Setfloat(ColumnNames.QUANTITY, value);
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
		
		/// <summary>
		/// MODELYEAR, VEHICLEID and STATUS are the int columns. Each reads through Getint and
		/// writes through Setint, with Integer parameters further down.
		/// </summary>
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
		
		public virtual string COLOR
		{
			get
			{
				return base.Getstring(ColumnNames.COLOR);
			}
			set
			{
				base.Setstring(ColumnNames.COLOR, value);
			}
		}
		
		public virtual int VEHICLEID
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
		
		public virtual int STATUS
		{
			get
			{
				return base.Getint(ColumnNames.STATUS);
			}
			set
			{
				base.Setint(ColumnNames.STATUS, value);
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
		
		/// <summary>
		/// These are string views of the columns. A null column reads as string.Empty, and writing
		/// string.Empty stores a null, so a value read as empty and written back stays null.
		/// </summary>
		public virtual string s_COMPANYNAME
		{
			get
			{
				// IsColumnNull is checked first, so GetstringAsString is only reached for a
				// non-null column.
				return this.IsColumnNull(ColumnNames.COMPANYNAME) ? string.Empty : base.GetstringAsString(ColumnNames.COMPANYNAME);
			}
			set
			{
				// Only the exact empty string takes the null branch. A null reference is not equal
				// to string.Empty, so it goes to SetstringAsString instead.
				if(string.Empty == value)
					this.SetColumnNull(ColumnNames.COMPANYNAME);
				else
					this.COMPANYNAME = base.SetstringAsString(ColumnNames.COMPANYNAME, value);
			}
		}
		
		public virtual string s_PARTNAME
		{
			get
			{
				return this.IsColumnNull(ColumnNames.PARTNAME) ? string.Empty : base.GetstringAsString(ColumnNames.PARTNAME);
			}
			set
			{
				if(string.Empty == value)
					this.SetColumnNull(ColumnNames.PARTNAME);
				else
					this.PARTNAME = base.SetstringAsString(ColumnNames.PARTNAME, value);
			}
		}
		
		public virtual string s_PARTNUMBER
		{
			get
			{
				return this.IsColumnNull(ColumnNames.PARTNUMBER) ? string.Empty : base.GetstringAsString(ColumnNames.PARTNUMBER);
			}
			set
			{
				if(string.Empty == value)
					this.SetColumnNull(ColumnNames.PARTNUMBER);
				else
					this.PARTNUMBER = base.SetstringAsString(ColumnNames.PARTNUMBER, value);
			}
		}
		
		/// <summary>
		/// Example: reading s_PRICE on a null column gives an empty string, and writing an empty
		/// string sets the column null. Any other text goes to SetfloatAsString, and the float it
		/// returns is stored through PRICE.
		/// </summary>
		public virtual string s_PRICE
		{
			get
			{
				return this.IsColumnNull(ColumnNames.PRICE) ? string.Empty : base.GetfloatAsString(ColumnNames.PRICE);
			}
			set
			{
				if(string.Empty == value)
					this.SetColumnNull(ColumnNames.PRICE);
				else
					this.PRICE = base.SetfloatAsString(ColumnNames.PRICE, value);
			}
		}
		
		public virtual string s_MANUFACTURER
		{
			get
			{
				return this.IsColumnNull(ColumnNames.MANUFACTURER) ? string.Empty : base.GetstringAsString(ColumnNames.MANUFACTURER);
			}
			set
			{
				if(string.Empty == value)
					this.SetColumnNull(ColumnNames.MANUFACTURER);
				else
					this.MANUFACTURER = base.SetstringAsString(ColumnNames.MANUFACTURER, value);
			}
		}
		
		public virtual string s_PARTTYPE
		{
			get
			{
				return this.IsColumnNull(ColumnNames.PARTTYPE) ? string.Empty : base.GetstringAsString(ColumnNames.PARTTYPE);
			}
			set
			{
				if(string.Empty == value)
					this.SetColumnNull(ColumnNames.PARTTYPE);
				else
					this.PARTTYPE = base.SetstringAsString(ColumnNames.PARTTYPE, value);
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
					this.SetColumnNull(ColumnNames.NOTES);
				else
					this.NOTES = base.SetstringAsString(ColumnNames.NOTES, value);
			}
		}
		
		public virtual string s_QUANTITY
		{
			get
			{
				return this.IsColumnNull(ColumnNames.QUANTITY) ? string.Empty : base.GetfloatAsString(ColumnNames.QUANTITY);
			}
			set
			{
				if(string.Empty == value)
					this.SetColumnNull(ColumnNames.QUANTITY);
				else
					this.QUANTITY = base.SetfloatAsString(ColumnNames.QUANTITY, value);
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
		
		/// <summary>
		/// Example: s_MODELYEAR = "2004" passes the text to SetintAsString, and the int it returns
		/// is stored through MODELYEAR. s_MODELYEAR = "" nulls the column instead and never calls
		/// the int setter.
		/// </summary>
		public virtual string s_MODELYEAR
		{
			get
			{
				return this.IsColumnNull(ColumnNames.MODELYEAR) ? string.Empty : base.GetintAsString(ColumnNames.MODELYEAR);
			}
			set
			{
				if(string.Empty == value)
					this.SetColumnNull(ColumnNames.MODELYEAR);
				else
					this.MODELYEAR = base.SetintAsString(ColumnNames.MODELYEAR, value);
			}
		}
		
		public virtual string s_COLOR
		{
			get
			{
				return this.IsColumnNull(ColumnNames.COLOR) ? string.Empty : base.GetstringAsString(ColumnNames.COLOR);
			}
			set
			{
				if(string.Empty == value)
					this.SetColumnNull(ColumnNames.COLOR);
				else
					this.COLOR = base.SetstringAsString(ColumnNames.COLOR, value);
			}
		}
		
		/// <summary>
		/// Same int path as s_MODELYEAR, through GetintAsString and SetintAsString.
		/// </summary>
		public virtual string s_VEHICLEID
		{
			get
			{
				return this.IsColumnNull(ColumnNames.VEHICLEID) ? string.Empty : base.GetintAsString(ColumnNames.VEHICLEID);
			}
			set
			{
				if(string.Empty == value)
					this.SetColumnNull(ColumnNames.VEHICLEID);
				else
					this.VEHICLEID = base.SetintAsString(ColumnNames.VEHICLEID, value);
			}
		}
		
		public virtual string s_STATUS
		{
			get
			{
				return this.IsColumnNull(ColumnNames.STATUS) ? string.Empty : base.GetintAsString(ColumnNames.STATUS);
			}
			set
			{
				if(string.Empty == value)
					this.SetColumnNull(ColumnNames.STATUS);
				else
					this.STATUS = base.SetintAsString(ColumnNames.STATUS, value);
			}
		}
		
		/// <summary>
		/// Last of the fifteen s_ properties. Each one repeats this pattern, so a new column needs
		/// its own copy with the matching typed helper.
		/// </summary>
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
		#endregion
		
		#region WhereClause
		/// <summary>
		/// Creates one WhereClause bound to this entity and reuses it until FlushData clears the
		/// field. All filters read through Where therefore collect on the same clause and the same
		/// Query.
		/// </summary>
		public _PARTSBYVEHICLEVIEW.WhereClause Where
		{
			get
			{
				if(_whereClause == null)
				{
					_whereClause = new _PARTSBYVEHICLEVIEW.WhereClause(this);
				}
				
				return _whereClause;
			}
		}
		
		

		/// <summary>
		/// Holds one cached WhereParameter per column plus a tear-off factory. The first read of a
		/// column property adds a parameter to the entity's Query; later reads return that same
		/// parameter, so each column gets one condition unless TearOff is used.
		/// </summary>
		public class WhereClause
		{
			/// <summary>
			/// Takes the owning entity as a BusinessEntity; only its Query is used by the code
			/// here.
			/// </summary>
			public WhereClause(BusinessEntity entity)
			{
				this._entity = entity;
			}
			
			/// <summary>
			/// The factory is created once per clause. It holds no per-column state, so
			/// WhereClauseReset leaves it in place.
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
			/// Each property here builds a brand-new WhereParameter and registers it, with no
			/// caching. Example: reading TearOff.PRICE twice adds two PRICE parameters to the
			/// Query, which is how more than one condition can be placed on one column.
			/// </summary>
			public class TearOffWhereParameter
			{
				public TearOffWhereParameter(_PARTSBYVEHICLEVIEW.WhereClause clause)
				{
					this._clause = clause;
				}
				
		
				public WhereParameter COMPANYNAME
				{
					get
					{
					    // The column name says which column the parameter compares. The object
					    // from Parameters supplies the @ name, Firebird type and size, and since
					    // every Parameters read builds a new FbParameter, no two WhereParameters
					    // share one.
					    WhereParameter parm = new WhereParameter(_PARTSBYVEHICLEVIEW.ColumnNames.COMPANYNAME, _PARTSBYVEHICLEVIEW.Parameters.COMPANYNAME);
						// Registration happens inside the getter, before the caller sets any value
						// or operator on the returned parameter, so merely reading the property
						// adds it to the Query.
						this._clause._entity.Query.AddWhereParameter(parm);
						return parm;
					}
				}
		
				public WhereParameter PARTNAME
				{
					get
					{
					    WhereParameter parm = new WhereParameter(_PARTSBYVEHICLEVIEW.ColumnNames.PARTNAME, _PARTSBYVEHICLEVIEW.Parameters.PARTNAME);
						this._clause._entity.Query.AddWhereParameter(parm);
						return parm;
					}
				}
		
				public WhereParameter PARTNUMBER
				{
					get
					{
					    WhereParameter parm = new WhereParameter(_PARTSBYVEHICLEVIEW.ColumnNames.PARTNUMBER, _PARTSBYVEHICLEVIEW.Parameters.PARTNUMBER);
						this._clause._entity.Query.AddWhereParameter(parm);
						return parm;
					}
				}
		
				public WhereParameter PRICE
				{
					get
					{
					    WhereParameter parm = new WhereParameter(_PARTSBYVEHICLEVIEW.ColumnNames.PRICE, _PARTSBYVEHICLEVIEW.Parameters.PRICE);
						this._clause._entity.Query.AddWhereParameter(parm);
						return parm;
					}
				}
		
				public WhereParameter MANUFACTURER
				{
					get
					{
					    WhereParameter parm = new WhereParameter(_PARTSBYVEHICLEVIEW.ColumnNames.MANUFACTURER, _PARTSBYVEHICLEVIEW.Parameters.MANUFACTURER);
						this._clause._entity.Query.AddWhereParameter(parm);
						return parm;
					}
				}
		
				public WhereParameter PARTTYPE
				{
					get
					{
					    WhereParameter parm = new WhereParameter(_PARTSBYVEHICLEVIEW.ColumnNames.PARTTYPE, _PARTSBYVEHICLEVIEW.Parameters.PARTTYPE);
						this._clause._entity.Query.AddWhereParameter(parm);
						return parm;
					}
				}
		
				public WhereParameter NOTES
				{
					get
					{
					    WhereParameter parm = new WhereParameter(_PARTSBYVEHICLEVIEW.ColumnNames.NOTES, _PARTSBYVEHICLEVIEW.Parameters.NOTES);
						this._clause._entity.Query.AddWhereParameter(parm);
						return parm;
					}
				}
		
				public WhereParameter QUANTITY
				{
					get
					{
					    WhereParameter parm = new WhereParameter(_PARTSBYVEHICLEVIEW.ColumnNames.QUANTITY, _PARTSBYVEHICLEVIEW.Parameters.QUANTITY);
						this._clause._entity.Query.AddWhereParameter(parm);
						return parm;
					}
				}
		
				public WhereParameter MAKE
				{
					get
					{
					    WhereParameter parm = new WhereParameter(_PARTSBYVEHICLEVIEW.ColumnNames.MAKE, _PARTSBYVEHICLEVIEW.Parameters.MAKE);
						this._clause._entity.Query.AddWhereParameter(parm);
						return parm;
					}
				}
		
				public WhereParameter MODEL
				{
					get
					{
					    WhereParameter parm = new WhereParameter(_PARTSBYVEHICLEVIEW.ColumnNames.MODEL, _PARTSBYVEHICLEVIEW.Parameters.MODEL);
						this._clause._entity.Query.AddWhereParameter(parm);
						return parm;
					}
				}
		
				public WhereParameter MODELYEAR
				{
					get
					{
					    WhereParameter parm = new WhereParameter(_PARTSBYVEHICLEVIEW.ColumnNames.MODELYEAR, _PARTSBYVEHICLEVIEW.Parameters.MODELYEAR);
						this._clause._entity.Query.AddWhereParameter(parm);
						return parm;
					}
				}
		
				public WhereParameter COLOR
				{
					get
					{
					    WhereParameter parm = new WhereParameter(_PARTSBYVEHICLEVIEW.ColumnNames.COLOR, _PARTSBYVEHICLEVIEW.Parameters.COLOR);
						this._clause._entity.Query.AddWhereParameter(parm);
						return parm;
					}
				}
		
				public WhereParameter VEHICLEID
				{
					get
					{
					    WhereParameter parm = new WhereParameter(_PARTSBYVEHICLEVIEW.ColumnNames.VEHICLEID, _PARTSBYVEHICLEVIEW.Parameters.VEHICLEID);
						this._clause._entity.Query.AddWhereParameter(parm);
						return parm;
					}
				}
		
				public WhereParameter STATUS
				{
					get
					{
					    WhereParameter parm = new WhereParameter(_PARTSBYVEHICLEVIEW.ColumnNames.STATUS, _PARTSBYVEHICLEVIEW.Parameters.STATUS);
						this._clause._entity.Query.AddWhereParameter(parm);
						return parm;
					}
				}
		
				public WhereParameter VEHICLEDESCRIPTION
				{
					get
					{
					    WhereParameter parm = new WhereParameter(_PARTSBYVEHICLEVIEW.ColumnNames.VEHICLEDESCRIPTION, _PARTSBYVEHICLEVIEW.Parameters.VEHICLEDESCRIPTION);
						this._clause._entity.Query.AddWhereParameter(parm);
						return parm;
					}
				}
		
				/// <summary>
				/// Back-reference used to reach the clause's private _entity field, which is
				/// allowed because this type is nested inside WhereClause.
				/// </summary>
				private _PARTSBYVEHICLEVIEW.WhereClause _clause;
			}
			#endregion
		
			/// <summary>
			/// Cached accessor. The first read pulls a parameter from TearOff, which registers it,
			/// and stores it; later reads return the stored one without registering again.
			/// </summary>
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
		
			public WhereParameter PARTNAME
			{
				get
				{
					if(_PARTNAME_W == null)
					{
						_PARTNAME_W = TearOff.PARTNAME;
					}
					
					return _PARTNAME_W;
				}
			}
		
			public WhereParameter PARTNUMBER
			{
				get
				{
					if(_PARTNUMBER_W == null)
					{
						_PARTNUMBER_W = TearOff.PARTNUMBER;
					}
					
					return _PARTNUMBER_W;
				}
			}
		
			public WhereParameter PRICE
			{
				get
				{
					if(_PRICE_W == null)
					{
						_PRICE_W = TearOff.PRICE;
					}
					
					return _PRICE_W;
				}
			}
		
			public WhereParameter MANUFACTURER
			{
				get
				{
					if(_MANUFACTURER_W == null)
					{
						_MANUFACTURER_W = TearOff.MANUFACTURER;
					}
					
					return _MANUFACTURER_W;
				}
			}
		
			public WhereParameter PARTTYPE
			{
				get
				{
					if(_PARTTYPE_W == null)
					{
						_PARTTYPE_W = TearOff.PARTTYPE;
					}
					
					return _PARTTYPE_W;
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
		
			public WhereParameter QUANTITY
			{
				get
				{
					if(_QUANTITY_W == null)
					{
						_QUANTITY_W = TearOff.QUANTITY;
					}
					
					return _QUANTITY_W;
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
		
			public WhereParameter COLOR
			{
				get
				{
					if(_COLOR_W == null)
					{
						_COLOR_W = TearOff.COLOR;
					}
					
					return _COLOR_W;
				}
			}
		
			public WhereParameter VEHICLEID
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
	
			/// <summary>
			/// Clears every cached parameter and then flushes the Query's where parameters, keeping
			/// the two sides in step; the next read of a column property then registers a new
			/// parameter. Clearing only the caches would leave old conditions on the Query, and
			/// flushing only the Query would leave properties returning parameters no longer
			/// registered.
			/// </summary>
			public void WhereClauseReset()
			{
				_COMPANYNAME_W = null;
				_PARTNAME_W = null;
				_PARTNUMBER_W = null;
				_PRICE_W = null;
				_MANUFACTURER_W = null;
				_PARTTYPE_W = null;
				_NOTES_W = null;
				_QUANTITY_W = null;
				_MAKE_W = null;
				_MODEL_W = null;
				_MODELYEAR_W = null;
				_COLOR_W = null;
				_VEHICLEID_W = null;
				_STATUS_W = null;
				_VEHICLEDESCRIPTION_W = null;
				
				// Only where parameters are flushed here; aggregate parameters on the same Query
				// are left alone.
				this._entity.Query.FlushWhereParameters();
			}
			
			private WhereParameter _COMPANYNAME_W;
			private WhereParameter _PARTNAME_W;
			private WhereParameter _PARTNUMBER_W;
			private WhereParameter _PRICE_W;
			private WhereParameter _MANUFACTURER_W;
			private WhereParameter _PARTTYPE_W;
			private WhereParameter _NOTES_W;
			private WhereParameter _QUANTITY_W;
			private WhereParameter _MAKE_W;
			private WhereParameter _MODEL_W;
			private WhereParameter _MODELYEAR_W;
			private WhereParameter _COLOR_W;
			private WhereParameter _VEHICLEID_W;
			private WhereParameter _STATUS_W;
			private WhereParameter _VEHICLEDESCRIPTION_W;

			/// <summary>
			/// Entity whose Query receives every parameter from this clause. It is set once in the
			/// constructor.
			/// </summary>
			private BusinessEntity _entity;
			/// <summary>
			/// Lazily created by TearOff and kept for the life of the clause.
			/// </summary>
			private _PARTSBYVEHICLEVIEW.WhereClause.TearOffWhereParameter _tearOff;
		}
		#endregion
		
		#region AggregateClause
		/// <summary>
		/// Same lazy, cached pattern as Where, for aggregate parameters, and FlushData clears it
		/// the same way.
		/// </summary>
		public _PARTSBYVEHICLEVIEW.AggregateClause Aggregate
		{
			get
			{
				if(_aggregateClause == null)
				{
					_aggregateClause = new _PARTSBYVEHICLEVIEW.AggregateClause(this);
				}
				
				return _aggregateClause;
			}
		}
		

		/// <summary>
		/// Mirrors WhereClause but registers AggregateParameter objects through
		/// AddAggregateParameter. Its cache fields keep the same _W suffix as in WhereClause.
		/// </summary>
		public class AggregateClause
		{
			public AggregateClause(BusinessEntity entity)
			{
				this._entity = entity;
			}
			
			/// <summary>
			/// Created once per clause like the where TearOff, and kept across
			/// AggregateClauseReset.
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
			/// Uncached: every read of a property here adds another AggregateParameter for that
			/// column to the Query.
			/// </summary>
			public class TearOffAggregateParameter
			{
				public TearOffAggregateParameter(_PARTSBYVEHICLEVIEW.AggregateClause clause)
				{
					this._clause = clause;
				}
				
		
				public AggregateParameter COMPANYNAME
				{
					get
					{
						// Pairs the column name with a fresh typed FbParameter, exactly as the
						// where tear-off does.
						AggregateParameter parm = new AggregateParameter(_PARTSBYVEHICLEVIEW.ColumnNames.COMPANYNAME, _PARTSBYVEHICLEVIEW.Parameters.COMPANYNAME);
						// Registration happens on read, so each property access adds one aggregate
						// entry.
						this._clause._entity.Query.AddAggregateParameter(parm);
						return parm;
					}
				}
		
				public AggregateParameter PARTNAME
				{
					get
					{
						AggregateParameter parm = new AggregateParameter(_PARTSBYVEHICLEVIEW.ColumnNames.PARTNAME, _PARTSBYVEHICLEVIEW.Parameters.PARTNAME);
						this._clause._entity.Query.AddAggregateParameter(parm);
						return parm;
					}
				}
		
				public AggregateParameter PARTNUMBER
				{
					get
					{
						AggregateParameter parm = new AggregateParameter(_PARTSBYVEHICLEVIEW.ColumnNames.PARTNUMBER, _PARTSBYVEHICLEVIEW.Parameters.PARTNUMBER);
						this._clause._entity.Query.AddAggregateParameter(parm);
						return parm;
					}
				}
		
				public AggregateParameter PRICE
				{
					get
					{
						AggregateParameter parm = new AggregateParameter(_PARTSBYVEHICLEVIEW.ColumnNames.PRICE, _PARTSBYVEHICLEVIEW.Parameters.PRICE);
						this._clause._entity.Query.AddAggregateParameter(parm);
						return parm;
					}
				}
		
				public AggregateParameter MANUFACTURER
				{
					get
					{
						AggregateParameter parm = new AggregateParameter(_PARTSBYVEHICLEVIEW.ColumnNames.MANUFACTURER, _PARTSBYVEHICLEVIEW.Parameters.MANUFACTURER);
						this._clause._entity.Query.AddAggregateParameter(parm);
						return parm;
					}
				}
		
				public AggregateParameter PARTTYPE
				{
					get
					{
						AggregateParameter parm = new AggregateParameter(_PARTSBYVEHICLEVIEW.ColumnNames.PARTTYPE, _PARTSBYVEHICLEVIEW.Parameters.PARTTYPE);
						this._clause._entity.Query.AddAggregateParameter(parm);
						return parm;
					}
				}
		
				public AggregateParameter NOTES
				{
					get
					{
						AggregateParameter parm = new AggregateParameter(_PARTSBYVEHICLEVIEW.ColumnNames.NOTES, _PARTSBYVEHICLEVIEW.Parameters.NOTES);
						this._clause._entity.Query.AddAggregateParameter(parm);
						return parm;
					}
				}
		
				public AggregateParameter QUANTITY
				{
					get
					{
						AggregateParameter parm = new AggregateParameter(_PARTSBYVEHICLEVIEW.ColumnNames.QUANTITY, _PARTSBYVEHICLEVIEW.Parameters.QUANTITY);
						this._clause._entity.Query.AddAggregateParameter(parm);
						return parm;
					}
				}
		
				public AggregateParameter MAKE
				{
					get
					{
						AggregateParameter parm = new AggregateParameter(_PARTSBYVEHICLEVIEW.ColumnNames.MAKE, _PARTSBYVEHICLEVIEW.Parameters.MAKE);
						this._clause._entity.Query.AddAggregateParameter(parm);
						return parm;
					}
				}
		
				public AggregateParameter MODEL
				{
					get
					{
						AggregateParameter parm = new AggregateParameter(_PARTSBYVEHICLEVIEW.ColumnNames.MODEL, _PARTSBYVEHICLEVIEW.Parameters.MODEL);
						this._clause._entity.Query.AddAggregateParameter(parm);
						return parm;
					}
				}
		
				public AggregateParameter MODELYEAR
				{
					get
					{
						AggregateParameter parm = new AggregateParameter(_PARTSBYVEHICLEVIEW.ColumnNames.MODELYEAR, _PARTSBYVEHICLEVIEW.Parameters.MODELYEAR);
						this._clause._entity.Query.AddAggregateParameter(parm);
						return parm;
					}
				}
		
				public AggregateParameter COLOR
				{
					get
					{
						AggregateParameter parm = new AggregateParameter(_PARTSBYVEHICLEVIEW.ColumnNames.COLOR, _PARTSBYVEHICLEVIEW.Parameters.COLOR);
						this._clause._entity.Query.AddAggregateParameter(parm);
						return parm;
					}
				}
		
				public AggregateParameter VEHICLEID
				{
					get
					{
						AggregateParameter parm = new AggregateParameter(_PARTSBYVEHICLEVIEW.ColumnNames.VEHICLEID, _PARTSBYVEHICLEVIEW.Parameters.VEHICLEID);
						this._clause._entity.Query.AddAggregateParameter(parm);
						return parm;
					}
				}
		
				public AggregateParameter STATUS
				{
					get
					{
						AggregateParameter parm = new AggregateParameter(_PARTSBYVEHICLEVIEW.ColumnNames.STATUS, _PARTSBYVEHICLEVIEW.Parameters.STATUS);
						this._clause._entity.Query.AddAggregateParameter(parm);
						return parm;
					}
				}
		
				public AggregateParameter VEHICLEDESCRIPTION
				{
					get
					{
						AggregateParameter parm = new AggregateParameter(_PARTSBYVEHICLEVIEW.ColumnNames.VEHICLEDESCRIPTION, _PARTSBYVEHICLEVIEW.Parameters.VEHICLEDESCRIPTION);
						this._clause._entity.Query.AddAggregateParameter(parm);
						return parm;
					}
				}
		
				private _PARTSBYVEHICLEVIEW.AggregateClause _clause;
			}
			#endregion
		
			/// <summary>
			/// The first read registers a parameter through TearOff and caches it; repeated reads
			/// return that same AggregateParameter.
			/// </summary>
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
		
			public AggregateParameter PARTNAME
			{
				get
				{
					if(_PARTNAME_W == null)
					{
						_PARTNAME_W = TearOff.PARTNAME;
					}
					
					return _PARTNAME_W;
				}
			}
		
			public AggregateParameter PARTNUMBER
			{
				get
				{
					if(_PARTNUMBER_W == null)
					{
						_PARTNUMBER_W = TearOff.PARTNUMBER;
					}
					
					return _PARTNUMBER_W;
				}
			}
		
			public AggregateParameter PRICE
			{
				get
				{
					if(_PRICE_W == null)
					{
						_PRICE_W = TearOff.PRICE;
					}
					
					return _PRICE_W;
				}
			}
		
			public AggregateParameter MANUFACTURER
			{
				get
				{
					if(_MANUFACTURER_W == null)
					{
						_MANUFACTURER_W = TearOff.MANUFACTURER;
					}
					
					return _MANUFACTURER_W;
				}
			}
		
			public AggregateParameter PARTTYPE
			{
				get
				{
					if(_PARTTYPE_W == null)
					{
						_PARTTYPE_W = TearOff.PARTTYPE;
					}
					
					return _PARTTYPE_W;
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
		
			public AggregateParameter QUANTITY
			{
				get
				{
					if(_QUANTITY_W == null)
					{
						_QUANTITY_W = TearOff.QUANTITY;
					}
					
					return _QUANTITY_W;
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
		
			public AggregateParameter COLOR
			{
				get
				{
					if(_COLOR_W == null)
					{
						_COLOR_W = TearOff.COLOR;
					}
					
					return _COLOR_W;
				}
			}
		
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

			/// <summary>
			/// Drops all fifteen cached aggregate parameters and flushes the Query's aggregate
			/// list, keeping the cache and the Query consistent. Where parameters are untouched.
			/// </summary>
			public void AggregateClauseReset()
			{
				_COMPANYNAME_W = null;
				_PARTNAME_W = null;
				_PARTNUMBER_W = null;
				_PRICE_W = null;
				_MANUFACTURER_W = null;
				_PARTTYPE_W = null;
				_NOTES_W = null;
				_QUANTITY_W = null;
				_MAKE_W = null;
				_MODEL_W = null;
				_MODELYEAR_W = null;
				_COLOR_W = null;
				_VEHICLEID_W = null;
				_STATUS_W = null;
				_VEHICLEDESCRIPTION_W = null;
				
				this._entity.Query.FlushAggregateParameters();
			}
			
			private AggregateParameter _COMPANYNAME_W;
			private AggregateParameter _PARTNAME_W;
			private AggregateParameter _PARTNUMBER_W;
			private AggregateParameter _PRICE_W;
			private AggregateParameter _MANUFACTURER_W;
			private AggregateParameter _PARTTYPE_W;
			private AggregateParameter _NOTES_W;
			private AggregateParameter _QUANTITY_W;
			private AggregateParameter _MAKE_W;
			private AggregateParameter _MODEL_W;
			private AggregateParameter _MODELYEAR_W;
			private AggregateParameter _COLOR_W;
			private AggregateParameter _VEHICLEID_W;
			private AggregateParameter _STATUS_W;
			private AggregateParameter _VEHICLEDESCRIPTION_W;

			private BusinessEntity _entity;
			private _PARTSBYVEHICLEVIEW.AggregateClause.TearOffAggregateParameter _tearOff;
		}
		#endregion
		
		/// <summary>
		/// Returns no command. The update and delete overrides below do the same, so this class
		/// builds none of the three commands itself.
		/// </summary>
		protected override IDbCommand GetInsertCommand()
		{
			return null;
		}

		protected override IDbCommand GetUpdateCommand()
		{	
			return null;
		}

		/// <summary>
		/// Null as well; none of the three write commands is supplied by this class.
		/// </summary>
		protected override IDbCommand GetDeleteCommand()
		{
			return null;
		}
		
		#region Parameters
		/// <summary>
		/// Factory for Firebird parameters, one per column. Each property returns a new FbParameter
		/// on every read, named with an @ prefix, typed with FbDbType and sized for the column. It
		/// is protected, yet the nested clause types can use it because nested types may use their
		/// container's members.
		/// </summary>
		protected class Parameters
		{
			public static FbParameter COMPANYNAME
			{
				get
				{
					// Size 50 for COMPANYNAME. The Float and Integer parameters further down pass
					// 0 as their size, since those types have a fixed width.
					return new FbParameter("@COMPANYNAME", FbDbType.VarChar, 50);
				}
			}
			
			public static FbParameter PARTNAME
			{
				get
				{
					return new FbParameter("@PARTNAME", FbDbType.VarChar, 255);
				}
			}
			
			public static FbParameter PARTNUMBER
			{
				get
				{
					return new FbParameter("@PARTNUMBER", FbDbType.VarChar, 100);
				}
			}
			
			public static FbParameter PRICE
			{
				get
				{
					return new FbParameter("@PRICE", FbDbType.Float, 0);
				}
			}
			
			public static FbParameter MANUFACTURER
			{
				get
				{
					return new FbParameter("@MANUFACTURER", FbDbType.VarChar, 100);
				}
			}
			
			public static FbParameter PARTTYPE
			{
				get
				{
					return new FbParameter("@PARTTYPE", FbDbType.VarChar, 25);
				}
			}
			
			public static FbParameter NOTES
			{
				get
				{
					// NOTES has the largest declared size, 1024; every other VarChar parameter
					// here lies between 25 and 255.
					return new FbParameter("@NOTES", FbDbType.VarChar, 1024);
				}
			}
			
			public static FbParameter QUANTITY
			{
				get
				{
					return new FbParameter("@QUANTITY", FbDbType.Float, 0);
				}
			}
			
			public static FbParameter MAKE
			{
				get
				{
					return new FbParameter("@MAKE", FbDbType.VarChar, 25);
				}
			}
			
			public static FbParameter MODEL
			{
				get
				{
					return new FbParameter("@MODEL", FbDbType.VarChar, 25);
				}
			}
			
			public static FbParameter MODELYEAR
			{
				get
				{
					return new FbParameter("@MODELYEAR", FbDbType.Integer, 0);
				}
			}
			
			public static FbParameter COLOR
			{
				get
				{
					return new FbParameter("@COLOR", FbDbType.VarChar, 25);
				}
			}
			
			public static FbParameter VEHICLEID
			{
				get
				{
					return new FbParameter("@VEHICLEID", FbDbType.Integer, 0);
				}
			}
			
			public static FbParameter STATUS
			{
				get
				{
					return new FbParameter("@STATUS", FbDbType.Integer, 0);
				}
			}
			
			public static FbParameter VEHICLEDESCRIPTION
			{
				get
				{
					// VEHICLEDESCRIPTION is sized 118. Nothing in this class checks these sizes
					// against the actual view columns, so they need to change along with the view.
					return new FbParameter("@VEHICLEDESCRIPTION", FbDbType.VarChar, 118);
				}
			}
			
		}
		#endregion
		
		
	}
}
