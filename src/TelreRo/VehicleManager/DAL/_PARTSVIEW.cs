/*
 * Maps the PARTSVIEW source onto a Firebird-backed dOOdads entity, with typed properties, string
 * properties, Firebird parameter templates and column/property name tables for its eleven columns.
 * Callers load rows through the query object, then read or write each column through the typed
 * properties or through their s_ counterparts, which carry a null column as an empty string.
 * Filters and aggregates are built by reaching through Where or Aggregate to a column, which
 * registers a parameter on the shared query as a side effect. FlushData drops both clause objects,
 * so the next access to Where or Aggregate starts from a fresh, empty cache.
 */
using System;
using System.Data;
using System.Data.Common;
using System.Collections;
using MyGeneration.dOOdads;
using FirebirdSql.Data.FirebirdClient;

namespace TelreRo.VehicleManager.DAL
{
	/// <summary>
	/// Abstract, so it is used through a derived type; every column accessor here passes a literal
	/// column name to the base entity, and those literals must stay equal to the ColumnNames
	/// constants.
	/// </summary>
	public abstract class _PARTSVIEW : FirebirdSqlEntity
	{
		/// <summary>
		/// QuerySource and MappingName both point at PARTSVIEW, so loads through Query read from
		/// that source and the loaded rows are mapped under that name.
		/// </summary>
		public _PARTSVIEW()
		{
			this.QuerySource = "PARTSVIEW";
			this.MappingName = "PARTSVIEW";
		}

		/// <summary>
		/// Loads with whatever where and aggregate parameters are currently registered on Query and
		/// returns the base loader's success flag unchanged.
		/// </summary>
		public bool LoadAll()
		{
			return base.Query.Load();
		}
	
		/// <summary>
		/// Both clause fields are cleared before the base flush, so a later Where or Aggregate
		/// access builds a new clause object instead of handing back cached parameters from the
		/// previous query.
		/// </summary>
		public override void FlushData()
		{
			_whereClause = null;
			_aggregateClause = null;		
			base.FlushData();
		}
		
		#region Parameters

		/// <summary>
		/// Parameter templates for the where and aggregate builders; each getter constructs a new
		/// FbParameter on every access, so two callers never share or overwrite one instance.
		/// </summary>
		protected class Parameters 
		{
			public static FbParameter PARTID
			{
				get
				{
					// Size 0 is passed for the Integer and Float columns, where the type alone
					// fixes the width.
					return new FbParameter("@PARTID", FbDbType.Integer, 0);
				}
			}

			public static FbParameter PARTNAME
			{
				get
				{
					// For VarChar parameters the third argument is the declared size, so values
					// longer than this figure are outside the column's declared width.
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

			public static FbParameter PARTNAMEANDNUMBER
			{
				get
				{
					return new FbParameter("@PARTNAMEANDNUMBER", FbDbType.VarChar, 358);
				}
			}

			public static FbParameter PRICE
			{
				get
				{
					// PRICE and QUANTITY use FbDbType.Float, matching the float typed properties
					// and the Getfloat/Setfloat calls further down.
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

			public static FbParameter VENDORNAME
			{
				get
				{
					return new FbParameter("@VENDORNAME", FbDbType.VarChar, 50);
				}
			}

			public static FbParameter VENDORID
			{
				get
				{
					return new FbParameter("@VENDORID", FbDbType.Integer, 0);
				}
			}

		}
		#endregion
	
		#region ColumnNames
		
		/// <summary>
		/// Database column names; every constant here is spelled the same as its PropertyNames
		/// counterpart, so the two lookup tables below act as identity maps.
		/// </summary>
		public class ColumnNames
		{ 
			public const string PARTID = "PARTID";
			public const string PARTNAME = "PARTNAME";
			public const string PARTNUMBER = "PARTNUMBER";
			public const string PARTNAMEANDNUMBER = "PARTNAMEANDNUMBER";
			public const string PRICE = "PRICE";
			public const string MANUFACTURER = "MANUFACTURER";
			public const string PARTTYPE = "PARTTYPE";
			public const string NOTES = "NOTES";
			public const string QUANTITY = "QUANTITY";
			public const string VENDORNAME = "VENDORNAME";
			public const string VENDORID = "VENDORID";		
 
			/// <summary>
			/// Translates a column name to its property name by lookup; for example
			/// ToPropertyName("PRICE") finds the PRICE entry and returns "PRICE".
			/// </summary>
			static public string ToPropertyName(string columnName)
			{
				// The table is filled on the first call only and kept in the static field for
				// every later call.
				if(ht == null)
				{
					ht = new Hashtable();
					
					ht[PARTID] = PropertyNames.PARTID;
					ht[PARTNAME] = PropertyNames.PARTNAME;
					ht[PARTNUMBER] = PropertyNames.PARTNUMBER;
					ht[PARTNAMEANDNUMBER] = PropertyNames.PARTNAMEANDNUMBER;
					ht[PRICE] = PropertyNames.PRICE;
					ht[MANUFACTURER] = PropertyNames.MANUFACTURER;
					ht[PARTTYPE] = PropertyNames.PARTTYPE;
					ht[NOTES] = PropertyNames.NOTES;
					ht[QUANTITY] = PropertyNames.QUANTITY;
					ht[VENDORNAME] = PropertyNames.VENDORNAME;
					ht[VENDORID] = PropertyNames.VENDORID;

				}
				// A Hashtable indexer returns null for a key it does not hold, so an unknown or
				// wrongly cased name such as "price" yields null rather than an exception.
				return (string)ht[columnName];
			}

			/// <summary>
			/// Shared by all instances and threads; it starts null, which is what triggers the
			/// one-time fill in ToPropertyName.
			/// </summary>
			private static Hashtable ht = null;			 
		}		
		#endregion

		#region PropertyNames
		
		/// <summary>
		/// Property names used by callers; mirrors ColumnNames entry for entry.
		/// </summary>
		public class PropertyNames
		{ 
			public const string PARTID = "PARTID";
			public const string PARTNAME = "PARTNAME";
			public const string PARTNUMBER = "PARTNUMBER";
			public const string PARTNAMEANDNUMBER = "PARTNAMEANDNUMBER";
			public const string PRICE = "PRICE";
			public const string MANUFACTURER = "MANUFACTURER";
			public const string PARTTYPE = "PARTTYPE";
			public const string NOTES = "NOTES";
			public const string QUANTITY = "QUANTITY";
			public const string VENDORNAME = "VENDORNAME";
			public const string VENDORID = "VENDORID";		
 
			/// <summary>
			/// Reverse of ColumnNames.ToPropertyName with the same lazy fill; an unmatched name
			/// likewise comes back as null.
			/// </summary>
			static public string ToColumnName(string propertyName)
			{
				if(ht == null)
				{
					ht = new Hashtable();
					
					ht[PARTID] = ColumnNames.PARTID;
					ht[PARTNAME] = ColumnNames.PARTNAME;
					ht[PARTNUMBER] = ColumnNames.PARTNUMBER;
					ht[PARTNAMEANDNUMBER] = ColumnNames.PARTNAMEANDNUMBER;
					ht[PRICE] = ColumnNames.PRICE;
					ht[MANUFACTURER] = ColumnNames.MANUFACTURER;
					ht[PARTTYPE] = ColumnNames.PARTTYPE;
					ht[NOTES] = ColumnNames.NOTES;
					ht[QUANTITY] = ColumnNames.QUANTITY;
					ht[VENDORNAME] = ColumnNames.VENDORNAME;
					ht[VENDORID] = ColumnNames.VENDORID;

				}
				return (string)ht[propertyName];
			}

			/// <summary>
			/// Separate from the ColumnNames table even though both hold identical pairs, so each
			/// class fills its own table on its own first call.
			/// </summary>
			private static Hashtable ht = null;			 
		}		
		#endregion
		
		#region StringPropertyNames
		
		/// <summary>
		/// Names of the s_ string properties, each being the typed property name with an s_ prefix,
		/// for code that binds by property name to the string forms.
		/// </summary>
		public class StringPropertyNames
		{ 
			public const string PARTID = "s_PARTID";
			public const string PARTNAME = "s_PARTNAME";
			public const string PARTNUMBER = "s_PARTNUMBER";
			public const string PARTNAMEANDNUMBER = "s_PARTNAMEANDNUMBER";
			public const string PRICE = "s_PRICE";
			public const string MANUFACTURER = "s_MANUFACTURER";
			public const string PARTTYPE = "s_PARTTYPE";
			public const string NOTES = "s_NOTES";
			public const string QUANTITY = "s_QUANTITY";
			public const string VENDORNAME = "s_VENDORNAME";
			public const string VENDORID = "s_VENDORID";		
		}		
		#endregion
		
		#region Properties

		/// <summary>
		/// Reads and writes go through the base entity's typed accessors keyed by the column name;
		/// the other typed properties below follow the same pattern with their own column and type.
		/// </summary>
		public virtual int PARTID
		{
			get
			{
				return base.Getint("PARTID");
			}
			set
			{
				base.Setint("PARTID", value);
			}
		}
	
		public virtual string PARTNAME
		{
			get
			{
				return base.Getstring("PARTNAME");
			}
			set
			{
				base.Setstring("PARTNAME", value);
			}
		}
	
		public virtual string PARTNUMBER
		{
			get
			{
				return base.Getstring("PARTNUMBER");
			}
			set
			{
				base.Setstring("PARTNUMBER", value);
			}
		}
	
		public virtual string PARTNAMEANDNUMBER
		{
			get
			{
				return base.Getstring("PARTNAMEANDNUMBER");
			}
			set
			{
				base.Setstring("PARTNAMEANDNUMBER", value);
			}
		}
	
		/// <summary>
		/// Stored and exposed as float, so fractional prices pass through with single-precision
		/// rounding.
		/// </summary>
		public virtual float PRICE
		{
			get
			{
				return base.Getfloat("PRICE");
			}
			set
			{
				base.Setfloat("PRICE", value);
			}
		}
	
		public virtual string MANUFACTURER
		{
			get
			{
				return base.Getstring("MANUFACTURER");
			}
			set
			{
				base.Setstring("MANUFACTURER", value);
			}
		}
	
		public virtual string PARTTYPE
		{
			get
			{
				return base.Getstring("PARTTYPE");
			}
			set
			{
				base.Setstring("PARTTYPE", value);
			}
		}
	
		public virtual string NOTES
		{
			get
			{
				return base.Getstring("NOTES");
			}
			set
			{
				base.Setstring("NOTES", value);
			}
		}
	
		/// <summary>
		/// Quantity is a float like PRICE, so fractional quantities are accepted by this property.
		/// </summary>
		public virtual float QUANTITY
		{
			get
			{
				return base.Getfloat("QUANTITY");
			}
			set
			{
				base.Setfloat("QUANTITY", value);
			}
		}
	
		public virtual string VENDORNAME
		{
			get
			{
				return base.Getstring("VENDORNAME");
			}
			set
			{
				base.Setstring("VENDORNAME", value);
			}
		}
	
		public virtual int VENDORID
		{
			get
			{
				return base.Getint("VENDORID");
			}
			set
			{
				base.Setint("VENDORID", value);
			}
		}
	
		#endregion
		
		#region String Properties

		/// <summary>
		/// A null column reads as an empty string, and writing an empty string back sets the column
		/// null again, so an unedited value round-trips unchanged.
		/// </summary>
		public virtual string s_PARTID
		{
			get
			{
				return this.IsColumnNull("PARTID") ? string.Empty : base.GetintAsString("PARTID");
			}
			set
			{
				// Only string.Empty takes this branch; a null value is not equal to it and goes to
				// the conversion call instead.
				if(string.Empty == value)
					this.SetColumnNull("PARTID");
				else
					this.PARTID = base.SetintAsString("PARTID", value);
			}
		}
		
		public virtual string s_PARTNAME
		{
			get
			{
				return this.IsColumnNull("PARTNAME") ? string.Empty : base.GetstringAsString("PARTNAME");
			}
			set
			{
				if(string.Empty == value)
					this.SetColumnNull("PARTNAME");
				else
					this.PARTNAME = base.SetstringAsString("PARTNAME", value);
			}
		}
		
		public virtual string s_PARTNUMBER
		{
			get
			{
				return this.IsColumnNull("PARTNUMBER") ? string.Empty : base.GetstringAsString("PARTNUMBER");
			}
			set
			{
				if(string.Empty == value)
					this.SetColumnNull("PARTNUMBER");
				else
					this.PARTNUMBER = base.SetstringAsString("PARTNUMBER", value);
			}
		}
		
		public virtual string s_PARTNAMEANDNUMBER
		{
			get
			{
				return this.IsColumnNull("PARTNAMEANDNUMBER") ? string.Empty : base.GetstringAsString("PARTNAMEANDNUMBER");
			}
			set
			{
				if(string.Empty == value)
					this.SetColumnNull("PARTNAMEANDNUMBER");
				else
					this.PARTNAMEANDNUMBER = base.SetstringAsString("PARTNAMEANDNUMBER", value);
			}
		}
		
		/// <summary>
		/// A value such as "12.5" is converted by SetfloatAsString and stored through PRICE, while
		/// "" clears the column to null.
		/// </summary>
		public virtual string s_PRICE
		{
			get
			{
				return this.IsColumnNull("PRICE") ? string.Empty : base.GetfloatAsString("PRICE");
			}
			set
			{
				if(string.Empty == value)
					this.SetColumnNull("PRICE");
				else
					this.PRICE = base.SetfloatAsString("PRICE", value);
			}
		}
		
		public virtual string s_MANUFACTURER
		{
			get
			{
				return this.IsColumnNull("MANUFACTURER") ? string.Empty : base.GetstringAsString("MANUFACTURER");
			}
			set
			{
				if(string.Empty == value)
					this.SetColumnNull("MANUFACTURER");
				else
					this.MANUFACTURER = base.SetstringAsString("MANUFACTURER", value);
			}
		}
		
		public virtual string s_PARTTYPE
		{
			get
			{
				return this.IsColumnNull("PARTTYPE") ? string.Empty : base.GetstringAsString("PARTTYPE");
			}
			set
			{
				if(string.Empty == value)
					this.SetColumnNull("PARTTYPE");
				else
					this.PARTTYPE = base.SetstringAsString("PARTTYPE", value);
			}
		}
		
		public virtual string s_NOTES
		{
			get
			{
				return this.IsColumnNull("NOTES") ? string.Empty : base.GetstringAsString("NOTES");
			}
			set
			{
				if(string.Empty == value)
					this.SetColumnNull("NOTES");
				else
					this.NOTES = base.SetstringAsString("NOTES", value);
			}
		}
		
		/// <summary>
		/// Same empty-string-to-null rule as the other string properties, applied to the float
		/// QUANTITY column.
		/// </summary>
		public virtual string s_QUANTITY
		{
			get
			{
				return this.IsColumnNull("QUANTITY") ? string.Empty : base.GetfloatAsString("QUANTITY");
			}
			set
			{
				if(string.Empty == value)
					this.SetColumnNull("QUANTITY");
				else
					this.QUANTITY = base.SetfloatAsString("QUANTITY", value);
			}
		}
		
		public virtual string s_VENDORNAME
		{
			get
			{
				return this.IsColumnNull("VENDORNAME") ? string.Empty : base.GetstringAsString("VENDORNAME");
			}
			set
			{
				if(string.Empty == value)
					this.SetColumnNull("VENDORNAME");
				else
					this.VENDORNAME = base.SetstringAsString("VENDORNAME", value);
			}
		}
		
		/// <summary>
		/// VENDORID follows the integer conversion path used by s_PARTID.
		/// </summary>
		public virtual string s_VENDORID
		{
			get
			{
				return this.IsColumnNull("VENDORID") ? string.Empty : base.GetintAsString("VENDORID");
			}
			set
			{
				if(string.Empty == value)
					this.SetColumnNull("VENDORID");
				else
					this.VENDORID = base.SetintAsString("VENDORID", value);
			}
		}
		
		#endregion

		#region Where Clause
		/// <summary>
		/// Builds filter conditions on the owning entity's Query; every parameter this clause
		/// creates is added to that query at the moment it is first reached.
		/// </summary>
		public class WhereClause
		{
			/// <summary>
			/// Typed as BusinessEntity so the clause only needs access to the entity's Query
			/// object.
			/// </summary>
			public WhereClause(BusinessEntity entity)
			{
				this._entity = entity;
			}
			
			/// <summary>
			/// Created lazily once per clause and then reused; it holds no per-column state of its
			/// own.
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
			/// Each property here creates a new WhereParameter and adds it to the query on every
			/// access, so reading one column twice yields two separate conditions, for example a
			/// lower and an upper bound on PRICE.
			/// </summary>
			public class TearOffWhereParameter
			{
				public TearOffWhereParameter(WhereClause clause)
				{
					this._clause = clause;
				}
				
				
				public WhereParameter PARTID
				{
					get
					{
						// The column name and the matching template from Parameters together
						// define the condition; the caller sets its value and operator on the
						// returned object.
						WhereParameter where = new WhereParameter("PARTID", Parameters.PARTID);
						// Registration happens inside the getter, so merely reading the property
						// adds a condition to the next load.
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
			
				public WhereParameter PARTNAME
				{
					get
					{
						WhereParameter where = new WhereParameter("PARTNAME", Parameters.PARTNAME);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
			
				public WhereParameter PARTNUMBER
				{
					get
					{
						WhereParameter where = new WhereParameter("PARTNUMBER", Parameters.PARTNUMBER);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
			
				public WhereParameter PARTNAMEANDNUMBER
				{
					get
					{
						WhereParameter where = new WhereParameter("PARTNAMEANDNUMBER", Parameters.PARTNAMEANDNUMBER);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
			
				public WhereParameter PRICE
				{
					get
					{
						WhereParameter where = new WhereParameter("PRICE", Parameters.PRICE);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
			
				public WhereParameter MANUFACTURER
				{
					get
					{
						WhereParameter where = new WhereParameter("MANUFACTURER", Parameters.MANUFACTURER);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
			
				public WhereParameter PARTTYPE
				{
					get
					{
						WhereParameter where = new WhereParameter("PARTTYPE", Parameters.PARTTYPE);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
			
				public WhereParameter NOTES
				{
					get
					{
						WhereParameter where = new WhereParameter("NOTES", Parameters.NOTES);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
			
				public WhereParameter QUANTITY
				{
					get
					{
						WhereParameter where = new WhereParameter("QUANTITY", Parameters.QUANTITY);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
			
				public WhereParameter VENDORNAME
				{
					get
					{
						WhereParameter where = new WhereParameter("VENDORNAME", Parameters.VENDORNAME);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
			
				public WhereParameter VENDORID
				{
					get
					{
						WhereParameter where = new WhereParameter("VENDORID", Parameters.VENDORID);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
			
				/// <summary>
				/// Back-reference used to reach the entity's Query from each tear-off property.
				/// </summary>
				private WhereClause _clause;
			}
			#endregion
		
			/// <summary>
			/// Unlike TearOff.PARTID, this caches the first parameter, so repeated access returns
			/// the same condition and adds it to the query only once; the other cached column
			/// properties work the same way.
			/// </summary>
			public WhereParameter PARTID
			{
				get
				{ 
					if(_PARTID_W == null)
					{
						// Goes through TearOff, so the cached parameter is also the one registered
						// on the query.
						_PARTID_W = TearOff.PARTID;
					}
					return _PARTID_W;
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

			public WhereParameter PARTNAMEANDNUMBER
			{
				get
				{ 
					if(_PARTNAMEANDNUMBER_W == null)
					{
						_PARTNAMEANDNUMBER_W = TearOff.PARTNAMEANDNUMBER;
					}
					return _PARTNAMEANDNUMBER_W;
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

			public WhereParameter VENDORNAME
			{
				get
				{ 
					if(_VENDORNAME_W == null)
					{
						_VENDORNAME_W = TearOff.VENDORNAME;
					}
					return _VENDORNAME_W;
				}
			}

			public WhereParameter VENDORID
			{
				get
				{ 
					if(_VENDORID_W == null)
					{
						_VENDORID_W = TearOff.VENDORID;
					}
					return _VENDORID_W;
				}
			}

			/// <summary>
			/// Clears every cached parameter and then the query's where list, so the next access to
			/// any column adds a fresh condition instead of returning a stale one.
			/// </summary>
			public void WhereClauseReset()
			{
				_PARTID_W = null;
				_PARTNAME_W = null;
				_PARTNUMBER_W = null;
				_PARTNAMEANDNUMBER_W = null;
				_PRICE_W = null;
				_MANUFACTURER_W = null;
				_PARTTYPE_W = null;
				_NOTES_W = null;
				_QUANTITY_W = null;
				_VENDORNAME_W = null;
				_VENDORID_W = null;

				// The query's list is flushed as well; clearing only the fields would leave
				// earlier conditions applied to the next load.
				this._entity.Query.FlushWhereParameters();
			}
			
			private WhereParameter _PARTID_W = null;
			private WhereParameter _PARTNAME_W = null;
			private WhereParameter _PARTNUMBER_W = null;
			private WhereParameter _PARTNAMEANDNUMBER_W = null;
			private WhereParameter _PRICE_W = null;
			private WhereParameter _MANUFACTURER_W = null;
			private WhereParameter _PARTTYPE_W = null;
			private WhereParameter _NOTES_W = null;
			private WhereParameter _QUANTITY_W = null;
			private WhereParameter _VENDORNAME_W = null;
			private WhereParameter _VENDORID_W = null;
		
			/// <summary>
			/// The entity whose Query receives every parameter this clause creates.
			/// </summary>
			private BusinessEntity _entity;
			private TearOffWhereParameter _tearOff;
			
		}

		/// <summary>
		/// Created on first access and kept until FlushData sets the field back to null.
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
		
		private WhereClause _whereClause = null;
		#endregion
		
		#region Aggregate Clause
		/// <summary>
		/// Same caching and tear-off scheme as WhereClause, but the parameters are added to the
		/// query's aggregate list instead of its where list.
		/// </summary>
		public class AggregateClause
		{
			public AggregateClause(BusinessEntity entity)
			{
				this._entity = entity;
			}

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
			/// Every access creates and registers a new AggregateParameter, so one column can carry
			/// more than one aggregate.
			/// </summary>
			public class TearOffAggregateParameter
			{
				
				public TearOffAggregateParameter(AggregateClause clause)
				{
					this._clause = clause;
				}
				
				public AggregateParameter PARTID
				{
					get
					{
						// Uses the same Parameters templates as the where builder, so each
						// aggregate carries the column's Firebird type and size.
						AggregateParameter aggregate = new AggregateParameter("PARTID", Parameters.PARTID);
						// Like the where tear-off, registration is a side effect of reading the
						// property.
						this._clause._entity.Query.AddAggregateParameter(aggregate);
						return aggregate;
					}
				}
			
				public AggregateParameter PARTNAME
				{
					get
					{
						AggregateParameter aggregate = new AggregateParameter("PARTNAME", Parameters.PARTNAME);
						this._clause._entity.Query.AddAggregateParameter(aggregate);
						return aggregate;
					}
				}
			
				public AggregateParameter PARTNUMBER
				{
					get
					{
						AggregateParameter aggregate = new AggregateParameter("PARTNUMBER", Parameters.PARTNUMBER);
						this._clause._entity.Query.AddAggregateParameter(aggregate);
						return aggregate;
					}
				}
			
				public AggregateParameter PARTNAMEANDNUMBER
				{
					get
					{
						AggregateParameter aggregate = new AggregateParameter("PARTNAMEANDNUMBER", Parameters.PARTNAMEANDNUMBER);
						this._clause._entity.Query.AddAggregateParameter(aggregate);
						return aggregate;
					}
				}
			
				public AggregateParameter PRICE
				{
					get
					{
						AggregateParameter aggregate = new AggregateParameter("PRICE", Parameters.PRICE);
						this._clause._entity.Query.AddAggregateParameter(aggregate);
						return aggregate;
					}
				}
			
				public AggregateParameter MANUFACTURER
				{
					get
					{
						AggregateParameter aggregate = new AggregateParameter("MANUFACTURER", Parameters.MANUFACTURER);
						this._clause._entity.Query.AddAggregateParameter(aggregate);
						return aggregate;
					}
				}
			
				public AggregateParameter PARTTYPE
				{
					get
					{
						AggregateParameter aggregate = new AggregateParameter("PARTTYPE", Parameters.PARTTYPE);
						this._clause._entity.Query.AddAggregateParameter(aggregate);
						return aggregate;
					}
				}
			
				public AggregateParameter NOTES
				{
					get
					{
						AggregateParameter aggregate = new AggregateParameter("NOTES", Parameters.NOTES);
						this._clause._entity.Query.AddAggregateParameter(aggregate);
						return aggregate;
					}
				}
			
				public AggregateParameter QUANTITY
				{
					get
					{
						AggregateParameter aggregate = new AggregateParameter("QUANTITY", Parameters.QUANTITY);
						this._clause._entity.Query.AddAggregateParameter(aggregate);
						return aggregate;
					}
				}
			
				public AggregateParameter VENDORNAME
				{
					get
					{
						AggregateParameter aggregate = new AggregateParameter("VENDORNAME", Parameters.VENDORNAME);
						this._clause._entity.Query.AddAggregateParameter(aggregate);
						return aggregate;
					}
				}
			
				public AggregateParameter VENDORID
				{
					get
					{
						AggregateParameter aggregate = new AggregateParameter("VENDORID", Parameters.VENDORID);
						this._clause._entity.Query.AddAggregateParameter(aggregate);
						return aggregate;
					}
				}
			
				private AggregateClause _clause;
			}
			#endregion

			/// <summary>
			/// Caches the first aggregate parameter for the column; the fields keep the _W suffix
			/// used by the where clause.
			/// </summary>
			public AggregateParameter PARTID
			{
				get
				{
					if(_PARTID_W == null)
					{
						// Reached only on first access or after AggregateClauseReset has cleared
						// the cache.
						_PARTID_W = TearOff.PARTID;
					}

					return _PARTID_W;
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

			public AggregateParameter PARTNAMEANDNUMBER
			{
				get
				{
					if(_PARTNAMEANDNUMBER_W == null)
					{
						_PARTNAMEANDNUMBER_W = TearOff.PARTNAMEANDNUMBER;
					}

					return _PARTNAMEANDNUMBER_W;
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

			public AggregateParameter VENDORNAME
			{
				get
				{
					if(_VENDORNAME_W == null)
					{
						_VENDORNAME_W = TearOff.VENDORNAME;
					}

					return _VENDORNAME_W;
				}
			}

			public AggregateParameter VENDORID
			{
				get
				{
					if(_VENDORID_W == null)
					{
						_VENDORID_W = TearOff.VENDORID;
					}

					return _VENDORID_W;
				}
			}

			/// <summary>
			/// Clears the cached aggregate parameters, then the query's aggregate list, mirroring
			/// WhereClauseReset.
			/// </summary>
			public void AggregateClauseReset()
			{
				_PARTID_W = null;
				_PARTNAME_W = null;
				_PARTNUMBER_W = null;
				_PARTNAMEANDNUMBER_W = null;
				_PRICE_W = null;
				_MANUFACTURER_W = null;
				_PARTTYPE_W = null;
				_NOTES_W = null;
				_QUANTITY_W = null;
				_VENDORNAME_W = null;
				_VENDORID_W = null;

				// Without this flush, aggregates registered earlier would still apply to the next
				// load even though the cache fields are empty.
				this._entity.Query.FlushAggregateParameters();
			}
			
			private AggregateParameter _PARTID_W = null;
			private AggregateParameter _PARTNAME_W = null;
			private AggregateParameter _PARTNUMBER_W = null;
			private AggregateParameter _PARTNAMEANDNUMBER_W = null;
			private AggregateParameter _PRICE_W = null;
			private AggregateParameter _MANUFACTURER_W = null;
			private AggregateParameter _PARTTYPE_W = null;
			private AggregateParameter _NOTES_W = null;
			private AggregateParameter _QUANTITY_W = null;
			private AggregateParameter _VENDORNAME_W = null;
			private AggregateParameter _VENDORID_W = null;
		
			/// <summary>
			/// The entity whose Query receives every aggregate parameter this clause creates.
			/// </summary>
			private BusinessEntity _entity;
			private TearOffAggregateParameter _tearOff;
			
		}

		/// <summary>
		/// Lazily created and dropped by FlushData, like Where.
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
		/// Returns no command object, so this entity supplies no insert statement; the update and
		/// delete overrides below likewise return null.
		/// </summary>
		protected override IDbCommand GetInsertCommand()
		{
			return null;
		}
		
		protected override IDbCommand GetUpdateCommand()
		{
			return null;
		}
		
		protected override IDbCommand GetDeleteCommand()
		{
			return null;
		}

	}
}
