/*
 * Maps the VEHICLEPARTSVIEW Firebird view onto a dOOdads entity with twelve columns. Each column
 * has a typed property, a string property that treats empty text as NULL, an FbParameter factory
 * and name constants. Queries are built by reading properties of Where or Aggregate, which create
 * parameter objects and register them on the entity's Query. Both clause objects are created
 * lazily and cached on the entity. FlushData drops both, and each clause's reset method clears its
 * own cached parameters and flushes the matching list on the Query. Insert, update and delete
 * commands come back as null.
 */
using System;
using System.Collections;
using MyGeneration.dOOdads;
using FirebirdSql;
using FirebirdSql.Data.FirebirdClient;
using System.Data;
namespace TelreRo.VehicleManager.DAL
{
	/// <summary>
	/// Abstract, so only a concrete subclass can be instantiated. Every column read and write goes
	/// through the base Get/Set helpers, keyed by the column-name string.
	/// </summary>
	public abstract class _VEHICLEPARTSVIEW : FirebirdSqlEntity
	{
		/// <summary>
		/// The query source and the mapping name are the same view name, so querying and row
		/// mapping both target VEHICLEPARTSVIEW.
		/// </summary>
		public _VEHICLEPARTSVIEW()
		{
			this.QuerySource = "VEHICLEPARTSVIEW";
			this.MappingName = "VEHICLEPARTSVIEW";
		}	
		#region Convenience Methods
		
		/// <summary>
		/// Delegates to the base Query's Load and hands its bool result back unchanged; nothing is
		/// filtered or adjusted here.
		/// </summary>
		public bool LoadAll() 
		{
			return base.Query.Load();
		}
		#endregion
		
		#region Overrides 
		/// <summary>
		/// The two cached clause objects are dropped before the base flush, which discards their
		/// cached parameters. The next read of Where or Aggregate then builds a fresh clause whose
		/// caches all start empty.
		/// </summary>
		public override void FlushData()
		{ 
			_whereClause = null;
			_aggregateClause = null;
			base.FlushData();
		}
		#endregion
		
		#region Predefined Properties
		/// <summary>
		/// Typed accessors read and write the current row's column through the base helpers by
		/// name. Each is virtual so a subclass can override it; use the s_ counterparts when a
		/// column may be NULL or the value arrives as text.
		/// </summary>
		public virtual int VEHICLE_ID
		{
			get { return base.Getint("VEHICLE_ID"); }
			set { base.Setint("VEHICLE_ID", value); }
		}
		public virtual int PARTID
		{
			get { return base.Getint("PARTID"); }
			set { base.Setint("PARTID", value); }
		}
		public virtual string PARTNAME
		{
			get { return base.Getstring("PARTNAME"); }
			set { base.Setstring("PARTNAME", value); }
		}
		public virtual string PARTNUMBER
		{
			get { return base.Getstring("PARTNUMBER"); }
			set { base.Setstring("PARTNUMBER", value); }
		}
		public virtual string PARTNAMEANDNUMBER
		{
			get { return base.Getstring("PARTNAMEANDNUMBER"); }
			set { base.Setstring("PARTNAMEANDNUMBER", value); }
		}
		/// <summary>
		/// PRICE is a single-precision float both here and in its FbParameter, so values are held
		/// at float precision on read and on write.
		/// </summary>
		public virtual float PRICE
		{
			get { return base.Getfloat("PRICE"); }
			set { base.Setfloat("PRICE", value); }
		}
		public virtual string MANUFACTURER
		{
			get { return base.Getstring("MANUFACTURER"); }
			set { base.Setstring("MANUFACTURER", value); }
		}
		public virtual string PARTTYPE
		{
			get { return base.Getstring("PARTTYPE"); }
			set { base.Setstring("PARTTYPE", value); }
		}
		public virtual string NOTES
		{
			get { return base.Getstring("NOTES"); }
			set { base.Setstring("NOTES", value); }
		}
		public virtual int QUANTITY
		{
			get { return base.Getint("QUANTITY"); }
			set { base.Setint("QUANTITY", value); }
		}
		public virtual string VENDORNAME
		{
			get { return base.Getstring("VENDORNAME"); }
			set { base.Setstring("VENDORNAME", value); }
		}
		public virtual int VENDORID
		{
			get { return base.Getint("VENDORID"); }
			set { base.Setint("VENDORID", value); }
		}
		#endregion
	
		#region String Properties
		
		/// <summary>
		/// String accessors share one pattern: a NULL column reads as string.Empty without calling
		/// the typed conversion. Writing string.Empty sets the column back to NULL, so a NULL read
		/// and written back stays NULL.
		/// </summary>
		public virtual string s_VEHICLE_ID
		{
			get
			{
				return this.IsColumnNull("VEHICLE_ID") ? string.Empty : base.GetintAsString("VEHICLE_ID");
			}
			set
			{
				// Only an exact empty string maps to NULL. A null reference fails this equality
				// test and is passed to SetintAsString like any other text.
				if(string.Empty == value)	
					this.SetColumnNull("VEHICLE_ID");
				else
					this.VEHICLE_ID = base.SetintAsString("VEHICLE_ID", value);
			}
		}
		/// <summary>
		/// Same pattern as s_VEHICLE_ID, using the int conversion helpers for PARTID.
		/// </summary>
		public virtual string s_PARTID
		{
			get
			{
				return this.IsColumnNull("PARTID") ? string.Empty : base.GetintAsString("PARTID");
			}
			set
			{
				if(string.Empty == value)	
					this.SetColumnNull("PARTID");
				else
					this.PARTID = base.SetintAsString("PARTID", value);
			}
		}
		/// <summary>
		/// String columns also go through the AsString helpers rather than being returned directly,
		/// so empty-versus-NULL handling matches the numeric columns.
		/// </summary>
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
		/// The float conversion helpers decide which text formats are accepted for PRICE; this
		/// property only adds the empty-means-NULL rule.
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
		/// QUANTITY follows the int pattern: "" on a NULL column, and "" written back clears it to
		/// NULL.
		/// </summary>
		public virtual string s_QUANTITY
		{
			get
			{
				return this.IsColumnNull("QUANTITY") ? string.Empty : base.GetintAsString("QUANTITY");
			}
			set
			{
				if(string.Empty == value)	
					this.SetColumnNull("QUANTITY");
				else
					this.QUANTITY = base.SetintAsString("QUANTITY", value);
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
		/// VENDORID is the last string accessor; it follows the same int pattern as VEHICLE_ID and
		/// PARTID.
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
		/// Built on first read and then reused, so all conditions added through Where during one
		/// query share one clause and its caches until FlushData clears the field.
		/// </summary>
		public _VEHICLEPARTSVIEW.WhereClause Where
		{
			get
			{
				// The null check makes creation lazy; FlushData resets the field to null so the
				// next read starts over.
				if(_whereClause == null)
					_whereClause = new _VEHICLEPARTSVIEW.WhereClause(this);
					
				return _whereClause;
			}
		}
		
		/// <summary>
		/// Holds the lazily created where clause; null means not yet built or flushed.
		/// </summary>
		private _VEHICLEPARTSVIEW.WhereClause _whereClause = null;
		#endregion
		
		#region Aggregate Clause
		/// <summary>
		/// Mirrors Where: built on first read, reused afterwards, and discarded by FlushData.
		/// </summary>
		public _VEHICLEPARTSVIEW.AggregateClause Aggregate
		{
			get
			{
				if(_aggregateClause == null)
					_aggregateClause = new _VEHICLEPARTSVIEW.AggregateClause(this);
					
				return _aggregateClause;
			}
		}
		
		/// <summary>
		/// Holds the lazily created aggregate clause; null means not yet built or flushed.
		/// </summary>
		private _VEHICLEPARTSVIEW.AggregateClause _aggregateClause = null;
		#endregion
		
		#region IDbCommand Interfaces
		
		/// <summary>
		/// No insert command is built for this view; the method returns null.
		/// </summary>
		protected override IDbCommand GetInsertCommand()
		{
			return null;
		}
		
		/// <summary>
		/// No update command is built; the method returns null.
		/// </summary>
		protected override IDbCommand GetUpdateCommand()
		{
			return null;
		}
		
		/// <summary>
		/// No delete command is built; the method returns null.
		/// </summary>
		protected override IDbCommand GetDeleteCommand()
		{
			return null;
		}
		#endregion
		
		#region Parameters
		
		/// <summary>
		/// Each getter constructs a new FbParameter on every call, so no two where or aggregate
		/// parameters share one parameter instance. Names carry an @ prefix, and the third argument
		/// is the declared size.
		/// </summary>
		protected class Parameters 
		{
			
			/// <summary>
			/// Integer parameters pass size 0; only the VarChar parameters carry a width.
			/// </summary>
			public static FbParameter VEHICLE_ID
			{
				get
				{
					return new FbParameter("@VEHICLE_ID", FbDbType.Integer, 0);
				}
			}
			
			public static FbParameter PARTID
			{
				get
				{
					return new FbParameter("@PARTID", FbDbType.Integer, 0);
				}
			}			
			public static FbParameter PARTNAME
			{
				get
				{
					// VarChar widths: 255 here, 100 for PARTNUMBER and MANUFACTURER, 358 for
					// PARTNAMEANDNUMBER, 25 for PARTTYPE, 1024 for NOTES and 50 for VENDORNAME.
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
					// Float parameter with size 0, matching the float PRICE property.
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
					return new FbParameter("@QUANTITY", FbDbType.Integer, 0);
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
		/// Database column names. Every constant has the same string as its PropertyNames
		/// counterpart, so translating between the two is an identity mapping for these twelve
		/// names.
		/// </summary>
		public class ColumnNames
		{ 
			public const string VEHICLE_ID = "VEHICLE_ID";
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
			/// Translates a column name to a property name through a lookup table built on first
			/// use. For example, "PRICE" returns "PRICE". An unknown name returns null because the
			/// Hashtable indexer yields null for a missing key, and a null argument throws
			/// ArgumentNullException. The lookup is case-sensitive, so "price" also returns null.
			/// </summary>
			static public string ToPropertyName(string columnName)
			{
				// The table is filled only on the first call; later calls go straight to the
				// lookup.
				if(ht == null)
				{
					ht = new Hashtable();
					
					ht[VEHICLE_ID] = _VEHICLEPARTSVIEW.PropertyNames.VEHICLE_ID;
					ht[PARTID] = _VEHICLEPARTSVIEW.PropertyNames.PARTID;
					ht[PARTNAME] = _VEHICLEPARTSVIEW.PropertyNames.PARTNAME;
					ht[PARTNUMBER] = _VEHICLEPARTSVIEW.PropertyNames.PARTNUMBER;
					ht[PARTNAMEANDNUMBER] = _VEHICLEPARTSVIEW.PropertyNames.PARTNAMEANDNUMBER;
					ht[PRICE] = _VEHICLEPARTSVIEW.PropertyNames.PRICE;
					ht[MANUFACTURER] = _VEHICLEPARTSVIEW.PropertyNames.MANUFACTURER;
					ht[PARTTYPE] = _VEHICLEPARTSVIEW.PropertyNames.PARTTYPE;
					ht[NOTES] = _VEHICLEPARTSVIEW.PropertyNames.NOTES;
					ht[QUANTITY] = _VEHICLEPARTSVIEW.PropertyNames.QUANTITY;
					ht[VENDORNAME] = _VEHICLEPARTSVIEW.PropertyNames.VENDORNAME;
					ht[VENDORID] = _VEHICLEPARTSVIEW.PropertyNames.VENDORID;

				}
				// The cast to string passes a null result through unchanged.
				return (string)ht[columnName];
			}
			
			/// <summary>
			/// Static, so one table is shared by all entities of this type for the life of the
			/// application domain.
			/// </summary>
			static private Hashtable ht = null;			 
		}
		#endregion	
		
		#region PropertyNames
		
		/// <summary>
		/// Property names for the typed accessors; each equals the column name it maps to.
		/// </summary>
		public class PropertyNames
		{ 
			public const string VEHICLE_ID = "VEHICLE_ID";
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
			/// Reverse of ToPropertyName with the same lazy table: a known name maps to itself, an
			/// unknown name gives null, and a null argument throws.
			/// </summary>
			static public string ToColumnName(string propertyName)
			{
				if(ht == null)
				{
					ht = new Hashtable();
					
					ht[VEHICLE_ID] = _VEHICLEPARTSVIEW.ColumnNames.VEHICLE_ID;
					ht[PARTID] = _VEHICLEPARTSVIEW.ColumnNames.PARTID;
					ht[PARTNAME] = _VEHICLEPARTSVIEW.ColumnNames.PARTNAME;
					ht[PARTNUMBER] = _VEHICLEPARTSVIEW.ColumnNames.PARTNUMBER;
					ht[PARTNAMEANDNUMBER] = _VEHICLEPARTSVIEW.ColumnNames.PARTNAMEANDNUMBER;
					ht[PRICE] = _VEHICLEPARTSVIEW.ColumnNames.PRICE;
					ht[MANUFACTURER] = _VEHICLEPARTSVIEW.ColumnNames.MANUFACTURER;
					ht[PARTTYPE] = _VEHICLEPARTSVIEW.ColumnNames.PARTTYPE;
					ht[NOTES] = _VEHICLEPARTSVIEW.ColumnNames.NOTES;
					ht[QUANTITY] = _VEHICLEPARTSVIEW.ColumnNames.QUANTITY;
					ht[VENDORNAME] = _VEHICLEPARTSVIEW.ColumnNames.VENDORNAME;
					ht[VENDORID] = _VEHICLEPARTSVIEW.ColumnNames.VENDORID;

				}
				// The cast to string passes a null result through unchanged.
				return (string)ht[propertyName];
			}
			
			/// <summary>
			/// Separate from the table in ColumnNames; this one maps property names to column
			/// names.
			/// </summary>
			static private Hashtable ht = null;			 
		}
		#endregion
		
		#region StringPropertyNames
		
		/// <summary>
		/// Names of the s_ string accessors; for example, PRICE here is "s_PRICE". This type has no
		/// lookup method, only constants.
		/// </summary>
		public class StringPropertyNames
		{ 
			public const string VEHICLE_ID = "s_VEHICLE_ID";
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

		#region WhereClause
		/// <summary>
		/// Offers each column two ways to add a condition. The cached properties create and
		/// register one WhereParameter per column and return that same object afterwards. TearOff
		/// creates and registers a new one on every read.
		/// </summary>
		public class WhereClause
		{
			/// <summary>
			/// Only the entity is kept; every parameter is registered on its Query.
			/// </summary>
			public WhereClause(BusinessEntity entity)
			{
				this._entity = entity;
			}
			
			/// <summary>
			/// One TearOff object per clause, created on first read. It holds no cached parameters,
			/// so sharing it has no effect on how many parameters get added.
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
			/// Each getter creates a WhereParameter and registers it on the entity's Query on every
			/// read. Reading TearOff.PRICE twice adds two separate conditions on PRICE, which is
			/// how one column can be constrained more than once.
			/// </summary>
			public class TearOffWhereParameter
			{
				public TearOffWhereParameter(WhereClause clause)
				{
					this._clause = clause;
				}
				
		
				public WhereParameter VEHICLE_ID
				{
					get
					{
						// The column name plus a fresh FbParameter from Parameters make up the
						// condition.
						WhereParameter parameter = new WhereParameter("VEHICLE_ID", _VEHICLEPARTSVIEW.Parameters.VEHICLE_ID);
						// Registration happens inside the getter, so merely reading the property
						// adds the condition to the query, even if the caller discards the
						// returned object.
						this._clause._entity.Query.AddWhereParameter(parameter);
						return parameter;
					}
				}
		
				public WhereParameter PARTID
				{
					get
					{
						WhereParameter parameter = new WhereParameter("PARTID", _VEHICLEPARTSVIEW.Parameters.PARTID);
						this._clause._entity.Query.AddWhereParameter(parameter);
						return parameter;
					}
				}
		
				public WhereParameter PARTNAME
				{
					get
					{
						WhereParameter parameter = new WhereParameter("PARTNAME", _VEHICLEPARTSVIEW.Parameters.PARTNAME);
						this._clause._entity.Query.AddWhereParameter(parameter);
						return parameter;
					}
				}
		
				public WhereParameter PARTNUMBER
				{
					get
					{
						WhereParameter parameter = new WhereParameter("PARTNUMBER", _VEHICLEPARTSVIEW.Parameters.PARTNUMBER);
						this._clause._entity.Query.AddWhereParameter(parameter);
						return parameter;
					}
				}
		
				public WhereParameter PARTNAMEANDNUMBER
				{
					get
					{
						WhereParameter parameter = new WhereParameter("PARTNAMEANDNUMBER", _VEHICLEPARTSVIEW.Parameters.PARTNAMEANDNUMBER);
						this._clause._entity.Query.AddWhereParameter(parameter);
						return parameter;
					}
				}
		
				public WhereParameter PRICE
				{
					get
					{
						WhereParameter parameter = new WhereParameter("PRICE", _VEHICLEPARTSVIEW.Parameters.PRICE);
						this._clause._entity.Query.AddWhereParameter(parameter);
						return parameter;
					}
				}
		
				public WhereParameter MANUFACTURER
				{
					get
					{
						WhereParameter parameter = new WhereParameter("MANUFACTURER", _VEHICLEPARTSVIEW.Parameters.MANUFACTURER);
						this._clause._entity.Query.AddWhereParameter(parameter);
						return parameter;
					}
				}
		
				public WhereParameter PARTTYPE
				{
					get
					{
						WhereParameter parameter = new WhereParameter("PARTTYPE", _VEHICLEPARTSVIEW.Parameters.PARTTYPE);
						this._clause._entity.Query.AddWhereParameter(parameter);
						return parameter;
					}
				}
		
				public WhereParameter NOTES
				{
					get
					{
						WhereParameter parameter = new WhereParameter("NOTES", _VEHICLEPARTSVIEW.Parameters.NOTES);
						this._clause._entity.Query.AddWhereParameter(parameter);
						return parameter;
					}
				}
		
				public WhereParameter QUANTITY
				{
					get
					{
						WhereParameter parameter = new WhereParameter("QUANTITY", _VEHICLEPARTSVIEW.Parameters.QUANTITY);
						this._clause._entity.Query.AddWhereParameter(parameter);
						return parameter;
					}
				}
		
				public WhereParameter VENDORNAME
				{
					get
					{
						WhereParameter parameter = new WhereParameter("VENDORNAME", _VEHICLEPARTSVIEW.Parameters.VENDORNAME);
						this._clause._entity.Query.AddWhereParameter(parameter);
						return parameter;
					}
				}
		
				public WhereParameter VENDORID
				{
					get
					{
						WhereParameter parameter = new WhereParameter("VENDORID", _VEHICLEPARTSVIEW.Parameters.VENDORID);
						this._clause._entity.Query.AddWhereParameter(parameter);
						return parameter;
					}
				}
				/// <summary>
				/// A nested class may read the outer class's private members, which is how these
				/// getters reach _clause._entity.
				/// </summary>
				private WhereClause _clause;
			}
			#endregion
		
			/// <summary>
			/// The first read creates the parameter through TearOff, which also registers it. Later
			/// reads return the same object without registering again, so two uses of
			/// Where.VEHICLE_ID describe one condition.
			/// </summary>
			public WhereParameter VEHICLE_ID
			{
				get
				{
					// A null cache means the parameter has not been created since construction or
					// the last WhereClauseReset.
					if(_VEHICLE_ID_W == null)
					{
						_VEHICLE_ID_W = TearOff.VEHICLE_ID;
					}
					return _VEHICLE_ID_W;
				}
			}		
			
			public WhereParameter PARTID
			{
				get
				{
					if(_PARTID_W == null)
					{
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
			/// One cache slot per column; each stays null until its property is first read and
			/// returns to null on WhereClauseReset.
			/// </summary>
			private WhereParameter _VEHICLE_ID_W = null;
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
			/// Both steps are needed. Clearing only the caches would leave the old conditions on
			/// the Query. Flushing only the Query would leave caches that return parameters without
			/// re-registering them, so new conditions set through them would never reach the query.
			/// </summary>
			public void WhereClauseReset()
			{
				_VEHICLE_ID_W = null;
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
				// Removes every where parameter from the Query, including any added through
				// TearOff that these caches never held.
				this._entity.Query.FlushWhereParameters();
			}
			
			/// <summary>
			/// The entity whose Query receives every parameter this clause creates.
			/// </summary>
			private BusinessEntity _entity;
			/// <summary>
			/// Created on the first read of TearOff and kept for the clause's lifetime.
			/// </summary>
			private TearOffWhereParameter _tearOff;
			
		}
		#endregion
		
		#region AggregateClause
		/// <summary>
		/// Counterpart of WhereClause for aggregate parameters, with the same split between cached
		/// per-column properties and a TearOff that registers a new parameter on each read.
		/// </summary>
		public class AggregateClause
		{
			public AggregateClause(BusinessEntity entity)
			{
				this._entity = entity;
			}
			
			/// <summary>
			/// One TearOffAggregateParameter per clause, created lazily; it holds no parameters of
			/// its own.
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
			/// Each getter creates an AggregateParameter with a fresh FbParameter and adds it to
			/// the entity's Query on every read. Two reads of TearOff.QUANTITY therefore register
			/// two aggregates on QUANTITY.
			/// </summary>
			public class TearOffAggregateParameter
			{
				public TearOffAggregateParameter(AggregateClause clause)
				{
					this._clause = clause;
				}
				
		
				public AggregateParameter VEHICLE_ID
				{
					get
					{
						AggregateParameter parameter = new AggregateParameter("VEHICLE_ID", _VEHICLEPARTSVIEW.Parameters.VEHICLE_ID);
						// Registration happens as a side effect of reading the property, even if
						// the result is unused.
						this._clause._entity.Query.AddAggregateParameter(parameter);
						return parameter;
					}
				}
		
				public AggregateParameter PARTID
				{
					get
					{
						AggregateParameter parameter = new AggregateParameter("PARTID", _VEHICLEPARTSVIEW.Parameters.PARTID);
						this._clause._entity.Query.AddAggregateParameter(parameter);
						return parameter;
					}
				}
		
				public AggregateParameter PARTNAME
				{
					get
					{
						AggregateParameter parameter = new AggregateParameter("PARTNAME", _VEHICLEPARTSVIEW.Parameters.PARTNAME);
						this._clause._entity.Query.AddAggregateParameter(parameter);
						return parameter;
					}
				}
		
				public AggregateParameter PARTNUMBER
				{
					get
					{
						AggregateParameter parameter = new AggregateParameter("PARTNUMBER", _VEHICLEPARTSVIEW.Parameters.PARTNUMBER);
						this._clause._entity.Query.AddAggregateParameter(parameter);
						return parameter;
					}
				}
		
				public AggregateParameter PARTNAMEANDNUMBER
				{
					get
					{
						AggregateParameter parameter = new AggregateParameter("PARTNAMEANDNUMBER", _VEHICLEPARTSVIEW.Parameters.PARTNAMEANDNUMBER);
						this._clause._entity.Query.AddAggregateParameter(parameter);
						return parameter;
					}
				}
		
				public AggregateParameter PRICE
				{
					get
					{
						AggregateParameter parameter = new AggregateParameter("PRICE", _VEHICLEPARTSVIEW.Parameters.PRICE);
						this._clause._entity.Query.AddAggregateParameter(parameter);
						return parameter;
					}
				}
		
				public AggregateParameter MANUFACTURER
				{
					get
					{
						AggregateParameter parameter = new AggregateParameter("MANUFACTURER", _VEHICLEPARTSVIEW.Parameters.MANUFACTURER);
						this._clause._entity.Query.AddAggregateParameter(parameter);
						return parameter;
					}
				}
		
				public AggregateParameter PARTTYPE
				{
					get
					{
						AggregateParameter parameter = new AggregateParameter("PARTTYPE", _VEHICLEPARTSVIEW.Parameters.PARTTYPE);
						this._clause._entity.Query.AddAggregateParameter(parameter);
						return parameter;
					}
				}
		
				public AggregateParameter NOTES
				{
					get
					{
						AggregateParameter parameter = new AggregateParameter("NOTES", _VEHICLEPARTSVIEW.Parameters.NOTES);
						this._clause._entity.Query.AddAggregateParameter(parameter);
						return parameter;
					}
				}
		
				public AggregateParameter QUANTITY
				{
					get
					{
						AggregateParameter parameter = new AggregateParameter("QUANTITY", _VEHICLEPARTSVIEW.Parameters.QUANTITY);
						this._clause._entity.Query.AddAggregateParameter(parameter);
						return parameter;
					}
				}
		
				public AggregateParameter VENDORNAME
				{
					get
					{
						AggregateParameter parameter = new AggregateParameter("VENDORNAME", _VEHICLEPARTSVIEW.Parameters.VENDORNAME);
						this._clause._entity.Query.AddAggregateParameter(parameter);
						return parameter;
					}
				}
		
				public AggregateParameter VENDORID
				{
					get
					{
						AggregateParameter parameter = new AggregateParameter("VENDORID", _VEHICLEPARTSVIEW.Parameters.VENDORID);
						this._clause._entity.Query.AddAggregateParameter(parameter);
						return parameter;
					}
				}

				
				/// <summary>
				/// Gives the getters access to the outer clause's private _entity.
				/// </summary>
				private AggregateClause _clause;
			}
			#endregion
		
			/// <summary>
			/// Cached like the where properties: the first read registers through TearOff, and
			/// later reads return the same object without adding it again.
			/// </summary>
			public AggregateParameter VEHICLE_ID
			{
				get
				{
					// A null cache means no aggregate exists for this column since construction or
					// the last AggregateClauseReset.
					if(_VEHICLE_ID_W == null)
					{
						_VEHICLE_ID_W = TearOff.VEHICLE_ID;
					}
					return _VEHICLE_ID_W;
				}
			}		
			
			public AggregateParameter PARTID
			{
				get
				{
					if(_PARTID_W == null)
					{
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
			/// One cache slot per column; each stays null until its property is first read and
			/// returns to null on reset.
			/// </summary>
			private AggregateParameter _VEHICLE_ID_W = null;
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
			/// Clears the caches and then flushes the Query's aggregate list. Doing only one of the
			/// two would leave either stale aggregates on the query or cached objects that are no
			/// longer registered.
			/// </summary>
			public void AggregateClauseReset()
			{
				_VEHICLE_ID_W = null;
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
				// Removes every aggregate parameter from the Query, including any added through
				// TearOff.
				this._entity.Query.FlushAggregateParameters();
			}
			
			/// <summary>
			/// The entity whose Query receives the aggregate parameters; it is set once in the
			/// constructor.
			/// </summary>
			private BusinessEntity _entity;
			private TearOffAggregateParameter _tearOff;
			
		}
		#endregion		
	
	}
}
