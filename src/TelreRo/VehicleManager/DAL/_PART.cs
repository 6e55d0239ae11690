/*
 * Gives the PART table a typed entity on top of the dOOdads FirebirdSqlEntity base. Loads call
 * named procedures with a ListDictionary of parameters. Typed and string properties then read and
 * write the loaded columns by name. Where and Aggregate build filter and aggregate parameters
 * lazily and register them on the entity's Query. The insert, update and delete commands bind each
 * FbParameter to a source column, so the base can send row changes through positional procedure
 * calls. FlushData drops both cached clause objects, so the next access builds fresh ones bound to
 * the same entity.
 */
using System;
using System.Data;
using System.Collections;
using System.Collections.Specialized;
using FirebirdSql.Data.FirebirdClient;
using MyGeneration.dOOdads;

namespace TelreRo.VehicleManager.DAL
{
	/// <summary>
	/// Abstract, so a subclass must exist before a PART entity can be created; most members are
	/// virtual so a subclass can change single columns.
	/// </summary>
	public abstract class _PART : FirebirdSqlEntity
	{
		/// <summary>
		/// Created on first read of Where and reset to null by FlushData; holds the cached
		/// per-column filter parameters for this entity.
		/// </summary>
		private _PART.WhereClause _whereClause = null;
		/// <summary>
		/// Created on first read of Aggregate and reset to null by FlushData, the same way as the
		/// where clause.
		/// </summary>
		private _PART.AggregateClause _aggregateClause = null;

		#region Constructor
		
		/// <summary>
		/// Sets the query source, mapping name and dialect before any load or save, so the base's
		/// later commands use these values.
		/// </summary>
		public _PART()
		{
			QuerySource = "PART";
			MappingName = "PART";
			Dialect = 3;
		}

		#endregion
	
		#region AddNew Methods
	
		/// <summary>
		/// Adds nothing beyond the base call.
		/// </summary>
		public override void AddNew()
		{
			base.AddNew();
		}
		
		#endregion
	
		#region Flush Methodss
	
		/// <summary>
		/// Both clause objects are dropped before the base flush, so the next Where or Aggregate
		/// read starts with empty caches rather than returning parameter objects from before the
		/// flush.
		/// </summary>
		public override void FlushData()
		{
			this._whereClause = null;
			this._aggregateClause = null;
			base.FlushData();
		}
		
		#endregion
	
		#region Find Methods

		/// <summary>
		/// Passes a null dictionary, so "PL_PART" is called with no input values; the bool comes
		/// straight from the base load.
		/// </summary>
		public bool LoadAll()
		{
			ListDictionary parameters = null;
			return base.LoadFromSql("PL_PART", parameters);
		}

		public virtual bool LoadByPrimaryKey(int PARTID)
		{
			ListDictionary parameters = new ListDictionary();
			
			parameters.Add(_PART.Parameters.PARTID, PARTID);
			
			return base.LoadFromSql("PK_PART", parameters);
		}
		#endregion
		
		#region Properties

		#region Properties.PARTID

		/// <summary>
		/// Each typed property reads and writes its column by name through the base Get/Set
		/// helpers, so the string must match a column of the loaded table.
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
		#endregion
		
		#region Properties.PARTNAME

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
		#endregion
		
		#region Properties.PARTNUMBER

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
		#endregion

        #region Properties.PRICE

        /// <summary>
        /// Held as float here and sent as FbDbType.Float by Parameters.PRICE, so the property type
        /// and the parameter type must change together.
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
		#endregion

        #region Properties.MANUFACTURER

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
		#endregion
		
		#region Properties.PARTTYPE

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
		#endregion
		
		#region Properties.NOTES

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
		#endregion

        #region Properties.QUANTITY

        /// <summary>
        /// Float like PRICE, so fractional quantities round-trip through the Float parameter.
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
		#endregion

        #region Properties.VENDOR_ID

        /// <summary>
        /// Integer column, sent as FbDbType.Integer by Parameters.VENDOR_ID.
        /// </summary>
        public virtual int VENDOR_ID
		{
			get
			{
				return base.Getint("VENDOR_ID");
			}
			
			set
			{
				base.Setint("VENDOR_ID", value);
			}
		}
		#endregion
		#region String Properties

		/// <summary>
		/// String form of PARTID for text binding: the getter returns "" for a null column. The
		/// setter sets the column null on "" and otherwise parses the text. Example: "" makes
		/// PARTID null, while "17" is parsed by SetintAsString and stored as 17 through the virtual
		/// PARTID setter.
		/// </summary>
		public virtual string s_PARTID
        {
            get
            {
				return this.IsColumnNull("PARTID") ? string.Empty : base.GetintAsString("PARTID");
            }
			
            set
            {
				// Only the empty string means null; a null reference is not equal to string.Empty
				// and goes on to the parse path.
				if(string.Empty == value)
				{
					this.SetColumnNull("PARTID");
				}
				else
				{
					// Assigning through the property rather than writing the column directly means
					// any subclass override of PARTID also runs.
					this.PARTID = base.SetintAsString("PARTID", value);
				}
			}
		}
		
		/// <summary>
		/// Same null/empty rule as s_PARTID: a null column reads as "", and writing "" stores null
		/// rather than an empty string.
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
				{
					this.SetColumnNull("PARTNAME");
				}
				else
				{
					this.PARTNAME = base.SetstringAsString("PARTNAME", value);
				}
			}
		}
		
		/// <summary>
		/// A part number of "" cannot be stored through this property; it always becomes a null
		/// column.
		/// </summary>
		public virtual string s_PARTNUMBER
        {
            get
            {
				return this.IsColumnNull("PARTNUMBER") ? string.Empty : base.GetstringAsString("PARTNUMBER");
            }
			
            set
            {
				if(string.Empty == value)
				{
					this.SetColumnNull("PARTNUMBER");
				}
				else
				{
					this.PARTNUMBER = base.SetstringAsString("PARTNUMBER", value);
				}
			}
		}

        /// <summary>
        /// The text is parsed by SetfloatAsString before assignment, so "12.5" stores 12.5 and ""
        /// clears the price to null.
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
				{
					this.SetColumnNull("PRICE");
				}
				else
				{
					this.PRICE = base.SetfloatAsString("PRICE", value);
				}
			}
		}

        /// <summary>
        /// Writing "" stores null, so an empty manufacturer and a missing one look the same when
        /// read back (both "").
        /// </summary>
        public virtual string s_MANUFACTURER
        {
            get
            {
				return this.IsColumnNull("MANUFACTURER") ? string.Empty : base.GetstringAsString("MANUFACTURER");
            }
			
            set
            {
				if(string.Empty == value)
				{
					this.SetColumnNull("MANUFACTURER");
				}
				else
				{
					this.MANUFACTURER = base.SetstringAsString("MANUFACTURER", value);
				}
			}
		}
		
		/// <summary>
		/// The same empty-to-null mapping holds for the part type.
		/// </summary>
		public virtual string s_PARTTYPE
        {
            get
            {
				return this.IsColumnNull("PARTTYPE") ? string.Empty : base.GetstringAsString("PARTTYPE");
            }
			
            set
            {
				if(string.Empty == value)
				{
					this.SetColumnNull("PARTTYPE");
				}
				else
				{
					this.PARTTYPE = base.SetstringAsString("PARTTYPE", value);
				}
			}
		}
		
		/// <summary>
		/// Writing "" clears the notes column to null instead of keeping an empty string.
		/// </summary>
		public virtual string s_NOTES
        {
            get
            {
				return this.IsColumnNull("NOTES") ? string.Empty : base.GetstringAsString("NOTES");
            }
			
            set
            {
				if(string.Empty == value)
				{
					this.SetColumnNull("NOTES");
				}
				else
				{
					this.NOTES = base.SetstringAsString("NOTES", value);
				}
			}
		}

        /// <summary>
        /// The float is parsed from text as in s_PRICE; "" makes the quantity null rather than
        /// zero.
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
				{
					this.SetColumnNull("QUANTITY");
				}
				else
				{
					this.QUANTITY = base.SetfloatAsString("QUANTITY", value);
				}
			}
		}

        /// <summary>
        /// Integer parse as in s_PARTID; "" nulls the vendor reference instead of storing 0.
        /// </summary>
        public virtual string s_VENDOR_ID
        {
            get
            {
				return this.IsColumnNull("VENDOR_ID") ? string.Empty : base.GetintAsString("VENDOR_ID");
            }
			
            set
            {
				if(string.Empty == value)
				{
					this.SetColumnNull("VENDOR_ID");
				}
				else
				{
					this.VENDOR_ID = base.SetintAsString("VENDOR_ID", value);
				}
			}
		}
		#endregion
		#endregion

		#region Where Clause
		/// <summary>
		/// One WhereClause per entity, created on first read and kept until FlushData, so its
		/// cached parameters survive across reads.
		/// </summary>
		public _PART.WhereClause Where
		{
			get
			{
				if(_whereClause == null)
				{
					_whereClause = new _PART.WhereClause(this);
				}
		
				return _whereClause;
			}
		}

		#region WhereClause Nested Class

		/// <summary>
		/// Offers two ways to filter. The cached column properties return the same WhereParameter
		/// on each read, so a column is added only once. TearOff returns a new parameter on every
		/// read, so one column can carry several conditions, such as both ends of a range.
		/// </summary>
		public class WhereClause
		{
			public WhereClause(BusinessEntity entity)
			{
				this._entity = entity;
			}
			
			/// <summary>
			/// Created once per clause and reused; the cached properties below also go through it
			/// on their first read.
			/// </summary>
			public _PART.WhereClause.TearOffWhereParameter TearOff
			{
				get
				{
					if(_tearOff == null)
					{
						_tearOff = new _PART.WhereClause.TearOffWhereParameter(this);
					}

					return _tearOff;
				}
			}

			#region WhereParameter TearOff's
			/// <summary>
			/// Each getter builds a new WhereParameter from the column name and a fresh
			/// FbParameter, registers it on the entity's Query, and returns it, so reading a
			/// property twice adds two conditions.
			/// </summary>
			public class TearOffWhereParameter
			{
				public TearOffWhereParameter(_PART.WhereClause clause)
				{
					this._clause = clause;
				}
				
			
				public WhereParameter PARTID
				{
					get
					{
						// Parameters.PARTID returns a new FbParameter on each read, so this
						// condition does not share its parameter with the loaded row, the
						// commands, or other conditions.
						WhereParameter parameter = new WhereParameter("PARTID", _PART.Parameters.PARTID);
						// Registration happens inside the getter, so simply reading the property
						// puts the condition into the query; the caller then fills in its value on
						// the returned object.
						this._clause._entity.Query.AddWhereParameter(parameter);
						return parameter;
					}
				}

				public WhereParameter PARTNAME
				{
					get
					{
						WhereParameter parameter = new WhereParameter("PARTNAME", _PART.Parameters.PARTNAME);
						this._clause._entity.Query.AddWhereParameter(parameter);
						return parameter;
					}
				}

				public WhereParameter PARTNUMBER
				{
					get
					{
						WhereParameter parameter = new WhereParameter("PARTNUMBER", _PART.Parameters.PARTNUMBER);
						this._clause._entity.Query.AddWhereParameter(parameter);
						return parameter;
					}
				}

				public WhereParameter PRICE
				{
					get
					{
						WhereParameter parameter = new WhereParameter("PRICE", _PART.Parameters.PRICE);
						this._clause._entity.Query.AddWhereParameter(parameter);
						return parameter;
					}
				}

				public WhereParameter MANUFACTURER
				{
					get
					{
						WhereParameter parameter = new WhereParameter("MANUFACTURER", _PART.Parameters.MANUFACTURER);
						this._clause._entity.Query.AddWhereParameter(parameter);
						return parameter;
					}
				}

				public WhereParameter PARTTYPE
				{
					get
					{
						WhereParameter parameter = new WhereParameter("PARTTYPE", _PART.Parameters.PARTTYPE);
						this._clause._entity.Query.AddWhereParameter(parameter);
						return parameter;
					}
				}

				public WhereParameter NOTES
				{
					get
					{
						WhereParameter parameter = new WhereParameter("NOTES", _PART.Parameters.NOTES);
						this._clause._entity.Query.AddWhereParameter(parameter);
						return parameter;
					}
				}

				public WhereParameter QUANTITY
				{
					get
					{
						WhereParameter parameter = new WhereParameter("QUANTITY", _PART.Parameters.QUANTITY);
						this._clause._entity.Query.AddWhereParameter(parameter);
						return parameter;
					}
				}

				public WhereParameter VENDOR_ID
				{
					get
					{
						WhereParameter parameter = new WhereParameter("VENDOR_ID", _PART.Parameters.VENDOR_ID);
						this._clause._entity.Query.AddWhereParameter(parameter);
						return parameter;
					}
				}

				/// <summary>
				/// Gives access to the entity through the clause's private _entity, which a nested
				/// class may read.
				/// </summary>
				private _PART.WhereClause _clause;
			}
			#endregion
		
			/// <summary>
			/// The first read goes through TearOff, which registers the parameter. Later reads
			/// return the cached object and add nothing, so setting its value twice changes one
			/// condition rather than adding two.
			/// </summary>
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
			
			/// <summary>
			/// The caches are cleared first, and then the Query's where parameters are flushed.
			/// Both steps are needed. If only the caches were cleared, the old conditions would
			/// stay in the query. If only the query were flushed, the cached objects would be
			/// handed back without being registered again.
			/// </summary>
			public void WhereClauseReset()
			{
				_PARTID_W = null;
				_PARTNAME_W = null;
				_PARTNUMBER_W = null;
				_PRICE_W = null;
				_MANUFACTURER_W = null;
				_PARTTYPE_W = null;
				_NOTES_W = null;
				_QUANTITY_W = null;
				_VENDOR_ID_W = null;

				this._entity.Query.FlushWhereParameters();
			}
	
			/// <summary>
			/// One cache per column, filled on first read of the matching property and emptied by
			/// WhereClauseReset.
			/// </summary>
			private WhereParameter _PARTID_W = null;
			private WhereParameter _PARTNAME_W = null;
			private WhereParameter _PARTNUMBER_W = null;
			private WhereParameter _PRICE_W = null;
			private WhereParameter _MANUFACTURER_W = null;
			private WhereParameter _PARTTYPE_W = null;
			private WhereParameter _NOTES_W = null;
			private WhereParameter _QUANTITY_W = null;
			private WhereParameter _VENDOR_ID_W = null;
			
			private _PART.WhereClause.TearOffWhereParameter _tearOff;
			/// <summary>
			/// Typed as BusinessEntity, so only its Query is used here.
			/// </summary>
			private BusinessEntity _entity;
		}
		#endregion

		#endregion

		#region Aggregate Clause
		/// <summary>
		/// Lazily built and cached like Where, and cleared by FlushData in the same way.
		/// </summary>
		public _PART.AggregateClause Aggregate
		{
			get
			{
				if(_aggregateClause == null)
				{
					_aggregateClause = new _PART.AggregateClause(this);
				}
		
				return _aggregateClause;
			}
		}

		#region AggregateClause Nested Class

		/// <summary>
		/// Mirrors WhereClause for aggregate parameters: the cached properties add each column
		/// once, while TearOff adds a new aggregate on every read.
		/// </summary>
		public class AggregateClause
		{
			public AggregateClause(BusinessEntity entity)
			{
				this._entity = entity;
			}
			
			public _PART.AggregateClause.TearOffAggregateParameter TearOff
			{
				get
				{
					if(_tearOff == null)
					{
						_tearOff = new _PART.AggregateClause.TearOffAggregateParameter(this);
					}

					return _tearOff;
				}
			}

			#region AggregateParameter TearOff's
			/// <summary>
			/// Each getter creates an AggregateParameter with a fresh FbParameter and adds it to
			/// the entity's Query before returning it.
			/// </summary>
			public class TearOffAggregateParameter
			{
				public TearOffAggregateParameter(_PART.AggregateClause clause)
				{
					this._clause = clause;
				}
				
			
				public AggregateParameter PARTID
				{
					get
					{
						AggregateParameter parameter = new AggregateParameter("PARTID", _PART.Parameters.PARTID);
						// As with the where tear-offs, reading the property is enough to add the
						// aggregate to the query.
						this._clause._entity.Query.AddAggregateParameter(parameter);
						return parameter;
					}
				}

				public AggregateParameter PARTNAME
				{
					get
					{
						AggregateParameter parameter = new AggregateParameter("PARTNAME", _PART.Parameters.PARTNAME);
						this._clause._entity.Query.AddAggregateParameter(parameter);
						return parameter;
					}
				}

				public AggregateParameter PARTNUMBER
				{
					get
					{
						AggregateParameter parameter = new AggregateParameter("PARTNUMBER", _PART.Parameters.PARTNUMBER);
						this._clause._entity.Query.AddAggregateParameter(parameter);
						return parameter;
					}
				}

				public AggregateParameter PRICE
				{
					get
					{
						AggregateParameter parameter = new AggregateParameter("PRICE", _PART.Parameters.PRICE);
						this._clause._entity.Query.AddAggregateParameter(parameter);
						return parameter;
					}
				}

				public AggregateParameter MANUFACTURER
				{
					get
					{
						AggregateParameter parameter = new AggregateParameter("MANUFACTURER", _PART.Parameters.MANUFACTURER);
						this._clause._entity.Query.AddAggregateParameter(parameter);
						return parameter;
					}
				}

				public AggregateParameter PARTTYPE
				{
					get
					{
						AggregateParameter parameter = new AggregateParameter("PARTTYPE", _PART.Parameters.PARTTYPE);
						this._clause._entity.Query.AddAggregateParameter(parameter);
						return parameter;
					}
				}

				public AggregateParameter NOTES
				{
					get
					{
						AggregateParameter parameter = new AggregateParameter("NOTES", _PART.Parameters.NOTES);
						this._clause._entity.Query.AddAggregateParameter(parameter);
						return parameter;
					}
				}

				public AggregateParameter QUANTITY
				{
					get
					{
						AggregateParameter parameter = new AggregateParameter("QUANTITY", _PART.Parameters.QUANTITY);
						this._clause._entity.Query.AddAggregateParameter(parameter);
						return parameter;
					}
				}

				public AggregateParameter VENDOR_ID
				{
					get
					{
						AggregateParameter parameter = new AggregateParameter("VENDOR_ID", _PART.Parameters.VENDOR_ID);
						this._clause._entity.Query.AddAggregateParameter(parameter);
						return parameter;
					}
				}

				/// <summary>
				/// Gives access to the owning clause's entity through its private field.
				/// </summary>
				private _PART.AggregateClause _clause;
			}
			#endregion
		
			/// <summary>
			/// The first read registers through TearOff and later reads return the same object. The
			/// fields keep the _W suffix even though they hold aggregate parameters.
			/// </summary>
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
			
			/// <summary>
			/// Clears the caches and then the Query's aggregate parameters, for the same reason as
			/// WhereClauseReset: both sides must be emptied together.
			/// </summary>
			public void AggregateClauseReset()
			{
				_PARTID_W = null;
				_PARTNAME_W = null;
				_PARTNUMBER_W = null;
				_PRICE_W = null;
				_MANUFACTURER_W = null;
				_PARTTYPE_W = null;
				_NOTES_W = null;
				_QUANTITY_W = null;
				_VENDOR_ID_W = null;

				this._entity.Query.FlushAggregateParameters();
			}
	
			/// <summary>
			/// One cache per column, emptied by AggregateClauseReset.
			/// </summary>
			private AggregateParameter _PARTID_W = null;
			private AggregateParameter _PARTNAME_W = null;
			private AggregateParameter _PARTNUMBER_W = null;
			private AggregateParameter _PRICE_W = null;
			private AggregateParameter _MANUFACTURER_W = null;
			private AggregateParameter _PARTTYPE_W = null;
			private AggregateParameter _NOTES_W = null;
			private AggregateParameter _QUANTITY_W = null;
			private AggregateParameter _VENDOR_ID_W = null;
			
			private _PART.AggregateClause.TearOffAggregateParameter _tearOff;
			private BusinessEntity _entity;
		}
		#endregion

		#endregion
			
		#region Parameters

		/// <summary>
		/// Each property builds a new FbParameter on every read, so the load dictionary, the where
		/// and aggregate parameters, and each command get their own instance.
		/// </summary>
		protected class Parameters
		{
			public static FbParameter PARTID
			{
				get
				{
					// A size of 0 is passed for the fixed-width Integer and Float types; only the
					// VarChar parameters carry a length.
					return new FbParameter("@PARTID", FbDbType.Integer, 0);
				}
			}

			public static FbParameter PARTNAME
			{
				get
				{
					// VarChar lengths here (255, 100, 25, 1024) are the sizes given to the
					// parameters of the matching text columns.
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

			public static FbParameter VENDOR_ID
			{
				get
				{
					return new FbParameter("@VENDOR_ID", FbDbType.Integer, 0);
				}
			}

		}
		#endregion
		
		#region ColumnNames

		/// <summary>
		/// Column names as used in the loaded table; for this table each one is spelled the same as
		/// its property name.
		/// </summary>
		public class ColumnNames
		{ 
			public const string PARTID = "PARTID";
			public const string PARTNAME = "PARTNAME";
			public const string PARTNUMBER = "PARTNUMBER";
			public const string PRICE = "PRICE";
			public const string MANUFACTURER = "MANUFACTURER";
			public const string PARTTYPE = "PARTTYPE";
			public const string NOTES = "NOTES";
			public const string QUANTITY = "QUANTITY";
			public const string VENDOR_ID = "VENDOR_ID";

			/// <summary>
			/// Builds its table on the first call and reuses it. For these nine names the result
			/// equals the input; any other name, including a different letter case such as "price",
			/// returns null because Hashtable lookups use the default case-sensitive comparer.
			/// </summary>
			static public string ToPropertyName(string columnName)
			{
				if(ht == null)
				{
					ht = new Hashtable();
					
					ht[PARTID] = _PART.PropertyNames.PARTID;
					ht[PARTNAME] = _PART.PropertyNames.PARTNAME;
					ht[PARTNUMBER] = _PART.PropertyNames.PARTNUMBER;
					ht[PRICE] = _PART.PropertyNames.PRICE;
					ht[MANUFACTURER] = _PART.PropertyNames.MANUFACTURER;
					ht[PARTTYPE] = _PART.PropertyNames.PARTTYPE;
					ht[NOTES] = _PART.PropertyNames.NOTES;
					ht[QUANTITY] = _PART.PropertyNames.QUANTITY;
					ht[VENDOR_ID] = _PART.PropertyNames.VENDOR_ID;

				}
				
				return (string)ht[columnName];
			}

			/// <summary>
			/// Shared by every caller through the static ToPropertyName; it stays null until that
			/// method's first call.
			/// </summary>
			static private Hashtable ht = null; 
		}
		#endregion
		
		#region PropertyNames

		public class PropertyNames
		{ 
			public const string PARTID = "PARTID";
			public const string PARTNAME = "PARTNAME";
			public const string PARTNUMBER = "PARTNUMBER";
			public const string PRICE = "PRICE";
			public const string MANUFACTURER = "MANUFACTURER";
			public const string PARTTYPE = "PARTTYPE";
			public const string NOTES = "NOTES";
			public const string QUANTITY = "QUANTITY";
			public const string VENDOR_ID = "VENDOR_ID";

			/// <summary>
			/// The reverse of ToPropertyName with the same lazy build; an unknown property name
			/// returns null.
			/// </summary>
			static public string ToColumnName(string propertyName)
			{
				if(ht == null)
				{
					ht = new Hashtable();
					
					ht[PARTID] = _PART.ColumnNames.PARTID;
					ht[PARTNAME] = _PART.ColumnNames.PARTNAME;
					ht[PARTNUMBER] = _PART.ColumnNames.PARTNUMBER;
					ht[PRICE] = _PART.ColumnNames.PRICE;
					ht[MANUFACTURER] = _PART.ColumnNames.MANUFACTURER;
					ht[PARTTYPE] = _PART.ColumnNames.PARTTYPE;
					ht[NOTES] = _PART.ColumnNames.NOTES;
					ht[QUANTITY] = _PART.ColumnNames.QUANTITY;
					ht[VENDOR_ID] = _PART.ColumnNames.VENDOR_ID;

				}
				
				return (string)ht[propertyName];
			}

			static private Hashtable ht = null; 
		}
		#endregion
		
		#region StringPropertyNames

		/// <summary>
		/// Names of the s_ string properties, which differ from the column names by their "s_"
		/// prefix.
		/// </summary>
		public class StringPropertyNames
		{ 
			public const string PARTID = "s_PARTID";
			public const string PARTNAME = "s_PARTNAME";
			public const string PARTNUMBER = "s_PARTNUMBER";
			public const string PRICE = "s_PRICE";
			public const string MANUFACTURER = "s_MANUFACTURER";
			public const string PARTTYPE = "s_PARTTYPE";
			public const string NOTES = "s_NOTES";
			public const string QUANTITY = "s_QUANTITY";
			public const string VENDOR_ID = "s_VENDOR_ID";

		}
		#endregion
		
		#region Stored Procedure Methods
		
		/// <summary>
		/// The nine positional placeholders are filled in the order CreateParameters adds
		/// parameters, so that order must match the argument order of "PI_PART".
		/// </summary>
		override protected IDbCommand GetInsertCommand()
		{
			FbCommand cmd = new FbCommand();
			cmd.CommandType = CommandType.StoredProcedure;
			cmd.CommandText = "EXECUTE PROCEDURE PI_PART (?,?,?,?,?,?,?,?,?)";
			this.CreateParameters(cmd);
			
			// override DataAdapter behavior for autogenerated keys
			FbParameter p = cmd.Parameters[_PART.Parameters.PARTID.ParameterName];
			// The parameter is found by its "@PARTID" name from a fresh instance. Making it
			// InputOutput lets the value the procedure gives back be written into the row's
			// PARTID.
			p.Direction = ParameterDirection.InputOutput;
				
			return cmd;
		}
		
		/// <summary>
		/// Uses the same nine parameters in the same order as the insert, all left as input and
		/// taken from each row's current values.
		/// </summary>
		override protected IDbCommand GetUpdateCommand()
		{
			FbCommand cmd = new FbCommand();
			cmd.CommandType = CommandType.StoredProcedure;
			cmd.CommandText = "EXECUTE PROCEDURE PU_PART (?,?,?,?,?,?,?,?,?)";
			this.CreateParameters(cmd);
			return cmd;
		}
		
		/// <summary>
		/// Binds only PARTID, taken from the row's current version, to fill the single placeholder
		/// of "PD_PART".
		/// </summary>
		override protected IDbCommand GetDeleteCommand()
		{
			FbCommand cmd = new FbCommand();
			cmd.CommandType = CommandType.StoredProcedure;
			cmd.CommandText = "EXECUTE PROCEDURE PD_PART (?)";
			FbParameter p;
			p = cmd.Parameters.Add(_PART.Parameters.PARTID);
			p.SourceColumn = "PARTID";
			p.SourceVersion = DataRowVersion.Current;
			return cmd;
		}
		
		/// <summary>
		/// Binds each parameter to its DataTable column through SourceColumn, so the values are
		/// filled from every changed row. SourceVersion Current sends the edited values rather than
		/// the originals. The callers here ignore the returned command.
		/// </summary>
		private IDbCommand CreateParameters(FbCommand cmd)
		{
			FbParameter p;
			p = cmd.Parameters.Add(_PART.Parameters.PARTID);
			p.SourceColumn = "PARTID";
			p.SourceVersion = DataRowVersion.Current;
	
			p = cmd.Parameters.Add(_PART.Parameters.PARTNAME);
			p.SourceColumn = "PARTNAME";
			p.SourceVersion = DataRowVersion.Current;
	
			p = cmd.Parameters.Add(_PART.Parameters.PARTNUMBER);
			p.SourceColumn = "PARTNUMBER";
			p.SourceVersion = DataRowVersion.Current;
	
			p = cmd.Parameters.Add(_PART.Parameters.PRICE);
			p.SourceColumn = "PRICE";
			p.SourceVersion = DataRowVersion.Current;
	
			p = cmd.Parameters.Add(_PART.Parameters.MANUFACTURER);
			p.SourceColumn = "MANUFACTURER";
			p.SourceVersion = DataRowVersion.Current;
	
			p = cmd.Parameters.Add(_PART.Parameters.PARTTYPE);
			p.SourceColumn = "PARTTYPE";
			p.SourceVersion = DataRowVersion.Current;
	
			p = cmd.Parameters.Add(_PART.Parameters.NOTES);
			p.SourceColumn = "NOTES";
			p.SourceVersion = DataRowVersion.Current;
	
			p = cmd.Parameters.Add(_PART.Parameters.QUANTITY);
			p.SourceColumn = "QUANTITY";
			p.SourceVersion = DataRowVersion.Current;
	
			p = cmd.Parameters.Add(_PART.Parameters.VENDOR_ID);
			p.SourceColumn = "VENDOR_ID";
			p.SourceVersion = DataRowVersion.Current;
			
			// Returns the same command it was given, now holding nine parameters in placeholder
			// order.
			return cmd;
		}
	
		#endregion		

}
}
