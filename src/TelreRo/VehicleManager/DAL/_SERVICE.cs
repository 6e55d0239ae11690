/*
 * Maps the SERVICE table of a Firebird database onto a row-based entity derived from
 * FirebirdSqlEntity. Reads go through stored procedures passed to LoadFromSql. Inserts, updates
 * and deletes go through commands built here, whose parameters bind to row columns by
 * SourceColumn. Typed properties and their s_ string twins read and write the current row through
 * base getters and setters keyed by the ColumnNames constants. Where and Aggregate hand out lazily
 * created clause objects that register parameters on the entity's Query, and FlushData drops both
 * so the next access builds fresh ones.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Data.SqlTypes;
using System.Collections;
using System.Collections.Specialized;
using MyGeneration.dOOdads;
using FirebirdSql.Data.FirebirdClient;

namespace TelreRo.VehicleManager.DAL
{
	public abstract class _SERVICE : FirebirdSqlEntity
	{
		/// <summary>
		/// Query and mapping target are both the SERVICE table, and Dialect 3 selects Firebird SQL
		/// dialect 3 for this entity's commands.
		/// </summary>
		public _SERVICE()
		{
			this.QuerySource = "SERVICE";
			this.MappingName = "SERVICE";
			this.Dialect = 3;
		}

		/// <summary>
		/// Adds nothing beyond the base call, so a new row starts exactly as the base class
		/// prepares it.
		/// </summary>
		public override void AddNew()
		{
			base.AddNew();
		}
		
		/// <summary>
		/// Nulling both cached clauses makes the next Where or Aggregate access build a new clause
		/// with empty per-column caches, instead of handing back parameter objects created before
		/// the flush; the base flush runs afterwards.
		/// </summary>
		public override void FlushData()
		{
			this._whereClause = null;
			this._aggregateClause = null;
			base.FlushData();
		}
		
		/// <summary>
		/// The procedure takes no arguments, so a null parameter list is passed; the bool result is
		/// whatever LoadFromSql reports.
		/// </summary>
		public bool LoadAll() 
		{
			ListDictionary parameters = null;

			return base.LoadFromSql("PL_SERVICE", parameters);
		}

		public virtual bool LoadByPrimaryKey(int SERVICEID)
		{
			ListDictionary parameters = new ListDictionary();
			parameters.Add(_SERVICE.Parameters.SERVICEID, SERVICEID);
			return base.LoadFromSql("PK_SERVICE", parameters);
		}
		
		#region Parameters
		
		
		/// <summary>
		/// Every getter builds a new FbParameter on each read, so commands and queries that add one
		/// never share an instance; each name is the column name prefixed with "@".
		/// </summary>
		protected class Parameters 
		{
		
	        public static FbParameter SERVICEID
	        {
				get
				{
					return new FbParameter("@SERVICEID", FbDbType.Integer, 0);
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
	        public static FbParameter COMPLETIONDATE
	        {
				get
				{
					// Typed as a date, matching the DateTime property that stores this column.
					return new FbParameter("@COMPLETIONDATE", FbDbType.Date, 0);
				}
			}
	        public static FbParameter ODOMETERREADING
	        {
				get
				{
					// Float matches the float type of the ODOMETERREADING property;
					// COMPLETIONODOMETERREADING below uses the same type.
					return new FbParameter("@ODOMETERREADING", FbDbType.Float, 0);
				}
			}
	        public static FbParameter COMPLETIONODOMETERREADING
	        {
				get
				{
					return new FbParameter("@COMPLETIONODOMETERREADING", FbDbType.Float, 0);
				}
			}
	        public static FbParameter NOTES
	        {
				get
				{
					// Only NOTES carries a size, 4096, the largest text length this parameter
					// declares; the numeric and date parameters pass 0.
					return new FbParameter("@NOTES", FbDbType.VarChar, 4096);
				}
			}
		}		
		#endregion
	
		#region ColumnNames
		
		/// <summary>
		/// Database column names, used as the keys for every row read and write in this class; here
		/// each equals the matching property name.
		/// </summary>
		public class ColumnNames
		{ 
			public const string SERVICEID = "SERVICEID";
			public const string SERVICEITEM_ID = "SERVICEITEM_ID";
			public const string VEHICLE_ID = "VEHICLE_ID";
			public const string COMPLETIONDATE = "COMPLETIONDATE";
			public const string ODOMETERREADING = "ODOMETERREADING";
			public const string COMPLETIONODOMETERREADING = "COMPLETIONODOMETERREADING";
			public const string NOTES = "NOTES";
		

			/// <summary>
			/// Builds the lookup table on first call and reuses it afterwards; for example
			/// ToPropertyName("VEHICLE_ID") returns "VEHICLE_ID", while a name not in the table
			/// makes the Hashtable indexer return null, so the result is null.
			/// </summary>
			static public string ToPropertyName(string columnName)
			{
				if(ht == null)
				{
					ht = new Hashtable();
					
					ht[SERVICEID] = _SERVICE.PropertyNames.SERVICEID;
					ht[SERVICEITEM_ID] = _SERVICE.PropertyNames.SERVICEITEM_ID;
					ht[VEHICLE_ID] = _SERVICE.PropertyNames.VEHICLE_ID;
					ht[COMPLETIONDATE] = _SERVICE.PropertyNames.COMPLETIONDATE;
					ht[ODOMETERREADING] = _SERVICE.PropertyNames.ODOMETERREADING;
					ht[COMPLETIONODOMETERREADING] = _SERVICE.PropertyNames.COMPLETIONODOMETERREADING;
					ht[NOTES] = _SERVICE.PropertyNames.NOTES;
				}

				return (string)ht[columnName];
			}

			/// <summary>
			/// Static, so the table is shared by all instances and filled once per application
			/// domain.
			/// </summary>
			private static Hashtable ht = null; 
		}
		#endregion
		
		#region PropertyNames
		
		/// <summary>
		/// Property names of this class, the inverse side of ColumnNames.
		/// </summary>
		public class PropertyNames
		{ 
			public const string SERVICEID = "SERVICEID";
			public const string SERVICEITEM_ID = "SERVICEITEM_ID";
			public const string VEHICLE_ID = "VEHICLE_ID";
			public const string COMPLETIONDATE = "COMPLETIONDATE";
			public const string ODOMETERREADING = "ODOMETERREADING";
			public const string COMPLETIONODOMETERREADING = "COMPLETIONODOMETERREADING";
			public const string NOTES = "NOTES";
		

			/// <summary>
			/// Same lazy build as ToPropertyName in the opposite direction; an unknown property
			/// name yields null.
			/// </summary>
			static public string ToColumnName(string propertyName)
			{
				if(ht == null)
				{
					ht = new Hashtable();
					
					ht[SERVICEID] = _SERVICE.ColumnNames.SERVICEID;
					ht[SERVICEITEM_ID] = _SERVICE.ColumnNames.SERVICEITEM_ID;
					ht[VEHICLE_ID] = _SERVICE.ColumnNames.VEHICLE_ID;
					ht[COMPLETIONDATE] = _SERVICE.ColumnNames.COMPLETIONDATE;
					ht[ODOMETERREADING] = _SERVICE.ColumnNames.ODOMETERREADING;
					ht[COMPLETIONODOMETERREADING] = _SERVICE.ColumnNames.COMPLETIONODOMETERREADING;
					ht[NOTES] = _SERVICE.ColumnNames.NOTES;
				}

				return (string)ht[propertyName];
			}

			private static Hashtable ht = null; 
		}
		#endregion
		
		#region StringPropertyNames
		
		/// <summary>
		/// Names of the s_ string properties, each formed by prefixing "s_" to the property name.
		/// </summary>
		public class StringPropertyNames
		{ 
			public const string SERVICEID = "s_SERVICEID";
			public const string SERVICEITEM_ID = "s_SERVICEITEM_ID";
			public const string VEHICLE_ID = "s_VEHICLE_ID";
			public const string COMPLETIONDATE = "s_COMPLETIONDATE";
			public const string ODOMETERREADING = "s_ODOMETERREADING";
			public const string COMPLETIONODOMETERREADING = "s_COMPLETIONODOMETERREADING";
			public const string NOTES = "s_NOTES";
		}
		#endregion
	
		#region Properties
	
		/// <summary>
		/// Typed properties read and write the current row by column name through the base class's
		/// per-type accessors.
		/// </summary>
		public virtual int SERVICEID 
		{
			get
			{
				return base.Getint(_SERVICE.ColumnNames.SERVICEID);
			}
			
			set
			{
				base.Setint(_SERVICE.ColumnNames.SERVICEID, value);
			}
		}
		
		public virtual int SERVICEITEM_ID 
		{
			get
			{
				return base.Getint(_SERVICE.ColumnNames.SERVICEITEM_ID);
			}
			
			set
			{
				base.Setint(_SERVICE.ColumnNames.SERVICEITEM_ID, value);
			}
		}
		
		public virtual int VEHICLE_ID 
		{
			get
			{
				return base.Getint(_SERVICE.ColumnNames.VEHICLE_ID);
			}
			
			set
			{
				base.Setint(_SERVICE.ColumnNames.VEHICLE_ID, value);
			}
		}
		
		public virtual System.DateTime COMPLETIONDATE 
		{
			get
			{
				return base.GetDateTime(_SERVICE.ColumnNames.COMPLETIONDATE);
			}
			
			set
			{
				base.SetDateTime(_SERVICE.ColumnNames.COMPLETIONDATE, value);
			}
		}
		
		public virtual float ODOMETERREADING 
		{
			get
			{
				return base.Getfloat(_SERVICE.ColumnNames.ODOMETERREADING);
			}
			
			set
			{
				base.Setfloat(_SERVICE.ColumnNames.ODOMETERREADING, value);
			}
		}
		
		public virtual float COMPLETIONODOMETERREADING 
		{
			get
			{
				return base.Getfloat(_SERVICE.ColumnNames.COMPLETIONODOMETERREADING);
			}
			
			set
			{
				base.Setfloat(_SERVICE.ColumnNames.COMPLETIONODOMETERREADING, value);
			}
		}
		
		public virtual string NOTES 
		{
			get
			{
				return base.Getstring(_SERVICE.ColumnNames.NOTES);
			}
			
			set
			{
				base.Setstring(_SERVICE.ColumnNames.NOTES, value);
			}
		}
		#endregion
	
		#region String Properties
		
		/// <summary>
		/// The getter returns an empty string when the column is null and the base class's text
		/// form otherwise.
		/// </summary>
		public virtual string s_SERVICEID
		{
			get
			{
				return this.IsColumnNull(_SERVICE.ColumnNames.SERVICEID) ? string.Empty : base.GetintAsString(_SERVICE.ColumnNames.SERVICEID);
			}
			
			// An empty string stores a database null; any other text goes to SetintAsString, and
			// the int it returns is assigned through SERVICEID. A null value is not equal to
			// string.Empty, so it takes the conversion branch rather than nulling the column.
			set
			{
				if(string.Empty == value)
					this.SetColumnNull(_SERVICE.ColumnNames.SERVICEID);
				else
					this.SERVICEID = base.SetintAsString(_SERVICE.ColumnNames.SERVICEID, value);
			}
		}
		
		public virtual string s_SERVICEITEM_ID
		{
			get
			{
				return this.IsColumnNull(_SERVICE.ColumnNames.SERVICEITEM_ID) ? string.Empty : base.GetintAsString(_SERVICE.ColumnNames.SERVICEITEM_ID);
			}
			
			set
			{
				if(string.Empty == value)
					this.SetColumnNull(_SERVICE.ColumnNames.SERVICEITEM_ID);
				else
					this.SERVICEITEM_ID = base.SetintAsString(_SERVICE.ColumnNames.SERVICEITEM_ID, value);
			}
		}
		
		public virtual string s_VEHICLE_ID
		{
			get
			{
				return this.IsColumnNull(_SERVICE.ColumnNames.VEHICLE_ID) ? string.Empty : base.GetintAsString(_SERVICE.ColumnNames.VEHICLE_ID);
			}
			
			set
			{
				if(string.Empty == value)
					this.SetColumnNull(_SERVICE.ColumnNames.VEHICLE_ID);
				else
					this.VEHICLE_ID = base.SetintAsString(_SERVICE.ColumnNames.VEHICLE_ID, value);
			}
		}
		
		public virtual string s_COMPLETIONDATE
		{
			get
			{
				return this.IsColumnNull(_SERVICE.ColumnNames.COMPLETIONDATE) ? string.Empty : base.GetDateTimeAsString(_SERVICE.ColumnNames.COMPLETIONDATE);
			}
			
			set
			{
				if(string.Empty == value)
					this.SetColumnNull(_SERVICE.ColumnNames.COMPLETIONDATE);
				else
					this.COMPLETIONDATE = base.SetDateTimeAsString(_SERVICE.ColumnNames.COMPLETIONDATE, value);
			}
		}
		
		/// <summary>
		/// For example, assigning "" nulls ODOMETERREADING so the getter then returns "", while
		/// assigning "1234.5" hands that text to SetfloatAsString and stores the returned float
		/// through ODOMETERREADING.
		/// </summary>
		public virtual string s_ODOMETERREADING
		{
			get
			{
				return this.IsColumnNull(_SERVICE.ColumnNames.ODOMETERREADING) ? string.Empty : base.GetfloatAsString(_SERVICE.ColumnNames.ODOMETERREADING);
			}
			
			set
			{
				if(string.Empty == value)
					this.SetColumnNull(_SERVICE.ColumnNames.ODOMETERREADING);
				else
					this.ODOMETERREADING = base.SetfloatAsString(_SERVICE.ColumnNames.ODOMETERREADING, value);
			}
		}
		
		public virtual string s_COMPLETIONODOMETERREADING
		{
			get
			{
				return this.IsColumnNull(_SERVICE.ColumnNames.COMPLETIONODOMETERREADING) ? string.Empty : base.GetfloatAsString(_SERVICE.ColumnNames.COMPLETIONODOMETERREADING);
			}
			
			set
			{
				if(string.Empty == value)
					this.SetColumnNull(_SERVICE.ColumnNames.COMPLETIONODOMETERREADING);
				else
					this.COMPLETIONODOMETERREADING = base.SetfloatAsString(_SERVICE.ColumnNames.COMPLETIONODOMETERREADING, value);
			}
		}
		
		/// <summary>
		/// Same pattern for the text column: an empty string stores null, so an empty note can't be
		/// kept as an empty string through this property.
		/// </summary>
		public virtual string s_NOTES
		{
			get
			{
				return this.IsColumnNull(_SERVICE.ColumnNames.NOTES) ? string.Empty : base.GetstringAsString(_SERVICE.ColumnNames.NOTES);
			}
			
			set
			{
				if(string.Empty == value)
					this.SetColumnNull(_SERVICE.ColumnNames.NOTES);
				else
					this.NOTES = base.SetstringAsString(_SERVICE.ColumnNames.NOTES, value);
			}
		}
		#endregion
		

		#region WhereClause
		/// <summary>
		/// Created on first access and reused until FlushData clears it, so conditions built
		/// through it accumulate on the same entity's Query.
		/// </summary>
		public _SERVICE.WhereClause Where
		{
			get
			{
				if(this._whereClause == null)
				{
					this._whereClause = new _SERVICE.WhereClause(this);
				}
		
				return this._whereClause;
			}
		}
		
		private _SERVICE.WhereClause _whereClause = null;
		/// <summary>
		/// Offers two ways to reach a column condition: the cached per-column properties return one
		/// parameter per column, and TearOff creates a new one on every read.
		/// </summary>
		public class WhereClause
		{
			public WhereClause(BusinessEntity entity)
			{
				this._entity = entity;
			}
			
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
			/// Each getter creates a WhereParameter from the column name and a fresh FbParameter
			/// and adds it to the entity's Query before returning it, so reading SERVICEID twice
			/// adds two separate conditions on that column.
			/// </summary>
			public class TearOffWhereParameter
			{
				public TearOffWhereParameter(_SERVICE.WhereClause clause)
				{
					this._clause = clause;
				}
				
		
				public WhereParameter SERVICEID 
				{
					get
					{
					    WhereParameter parameter = new WhereParameter(_SERVICE.ColumnNames.SERVICEID, _SERVICE.Parameters.SERVICEID);
						// _clause._entity is private to WhereClause but reachable here because a
						// nested class can read its containing class's private members.
						this._clause._entity.Query.AddWhereParameter(parameter);
						return parameter;
					}
				}  
				
		
				public WhereParameter SERVICEITEM_ID 
				{
					get
					{
					    WhereParameter parameter = new WhereParameter(_SERVICE.ColumnNames.SERVICEITEM_ID, _SERVICE.Parameters.SERVICEITEM_ID);
						this._clause._entity.Query.AddWhereParameter(parameter);
						return parameter;
					}
				}  
				
		
				public WhereParameter VEHICLE_ID 
				{
					get
					{
					    WhereParameter parameter = new WhereParameter(_SERVICE.ColumnNames.VEHICLE_ID, _SERVICE.Parameters.VEHICLE_ID);
						this._clause._entity.Query.AddWhereParameter(parameter);
						return parameter;
					}
				}  
				
		
				public WhereParameter COMPLETIONDATE 
				{
					get
					{
					    WhereParameter parameter = new WhereParameter(_SERVICE.ColumnNames.COMPLETIONDATE, _SERVICE.Parameters.COMPLETIONDATE);
						this._clause._entity.Query.AddWhereParameter(parameter);
						return parameter;
					}
				}  
				
		
				public WhereParameter ODOMETERREADING 
				{
					get
					{
					    WhereParameter parameter = new WhereParameter(_SERVICE.ColumnNames.ODOMETERREADING, _SERVICE.Parameters.ODOMETERREADING);
						this._clause._entity.Query.AddWhereParameter(parameter);
						return parameter;
					}
				}  
				
		
				public WhereParameter COMPLETIONODOMETERREADING 
				{
					get
					{
					    WhereParameter parameter = new WhereParameter(_SERVICE.ColumnNames.COMPLETIONODOMETERREADING, _SERVICE.Parameters.COMPLETIONODOMETERREADING);
						this._clause._entity.Query.AddWhereParameter(parameter);
						return parameter;
					}
				}  
				
		
				public WhereParameter NOTES 
				{
					get
					{
					    WhereParameter parameter = new WhereParameter(_SERVICE.ColumnNames.NOTES, _SERVICE.Parameters.NOTES);
						this._clause._entity.Query.AddWhereParameter(parameter);
						return parameter;
					}
				}  
				

				private _SERVICE.WhereClause _clause;
			}
			#endregion		
		
			/// <summary>
			/// The first read calls TearOff.SERVICEID, which adds the parameter to Query; later
			/// reads return that same object, so this path adds at most one condition per column
			/// until WhereClauseReset.
			/// </summary>
			public WhereParameter SERVICEID
			{
				get
				{
					if(this._SERVICEID_W == null)
					{
						this._SERVICEID_W = TearOff.SERVICEID;
					}
					
					return this._SERVICEID_W;
				}
			}
			
			public WhereParameter SERVICEITEM_ID
			{
				get
				{
					if(this._SERVICEITEM_ID_W == null)
					{
						this._SERVICEITEM_ID_W = TearOff.SERVICEITEM_ID;
					}
					
					return this._SERVICEITEM_ID_W;
				}
			}
			
			public WhereParameter VEHICLE_ID
			{
				get
				{
					if(this._VEHICLE_ID_W == null)
					{
						this._VEHICLE_ID_W = TearOff.VEHICLE_ID;
					}
					
					return this._VEHICLE_ID_W;
				}
			}
			
			public WhereParameter COMPLETIONDATE
			{
				get
				{
					if(this._COMPLETIONDATE_W == null)
					{
						this._COMPLETIONDATE_W = TearOff.COMPLETIONDATE;
					}
					
					return this._COMPLETIONDATE_W;
				}
			}
			
			public WhereParameter ODOMETERREADING
			{
				get
				{
					if(this._ODOMETERREADING_W == null)
					{
						this._ODOMETERREADING_W = TearOff.ODOMETERREADING;
					}
					
					return this._ODOMETERREADING_W;
				}
			}
			
			public WhereParameter COMPLETIONODOMETERREADING
			{
				get
				{
					if(this._COMPLETIONODOMETERREADING_W == null)
					{
						this._COMPLETIONODOMETERREADING_W = TearOff.COMPLETIONODOMETERREADING;
					}
					
					return this._COMPLETIONODOMETERREADING_W;
				}
			}
			
			public WhereParameter NOTES
			{
				get
				{
					if(this._NOTES_W == null)
					{
						this._NOTES_W = TearOff.NOTES;
					}
					
					return this._NOTES_W;
				}
			}
			
			/// <summary>
			/// Per-column caches filled by the properties above; null means the column has no
			/// cached condition yet.
			/// </summary>
			private WhereParameter _SERVICEID_W = null;
			private WhereParameter _SERVICEITEM_ID_W = null;
			private WhereParameter _VEHICLE_ID_W = null;
			private WhereParameter _COMPLETIONDATE_W = null;
			private WhereParameter _ODOMETERREADING_W = null;
			private WhereParameter _COMPLETIONODOMETERREADING_W = null;
			private WhereParameter _NOTES_W = null;

			/// <summary>
			/// Both halves are needed: clearing only the caches would leave the old parameters in
			/// Query, and flushing only Query would make the properties keep returning parameters
			/// that are no longer in it.
			/// </summary>
			public void WhereClauseReset()
			{
				this._SERVICEID_W = null;
				this._SERVICEITEM_ID_W = null;
				this._VEHICLE_ID_W = null;
				this._COMPLETIONDATE_W = null;
				this._ODOMETERREADING_W = null;
				this._COMPLETIONODOMETERREADING_W = null;
				this._NOTES_W = null;
				this._entity.Query.FlushWhereParameters();
			}				
			
			/// <summary>
			/// Typed as BusinessEntity, so the clause reaches only the Query that the base type
			/// exposes.
			/// </summary>
			private BusinessEntity _entity;
			private _SERVICE.WhereClause.TearOffWhereParameter _tearOff;
		}
		#endregion

		#region AggregateClause
		/// <summary>
		/// Same lazy creation and FlushData reset as Where, but for aggregate parameters.
		/// </summary>
		public _SERVICE.AggregateClause Aggregate
		{
			get
			{
				if(this._aggregateClause == null)
				{
					this._aggregateClause = new _SERVICE.AggregateClause(this);
				}
		
				return this._aggregateClause;
			}
		}
		
		private _SERVICE.AggregateClause _aggregateClause = null;
		/// <summary>
		/// Mirrors WhereClause, but registers each parameter through AddAggregateParameter and
		/// clears with FlushAggregateParameters.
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
			/// Each getter builds a new AggregateParameter and adds it to Query, so repeated reads
			/// add repeated aggregate entries for the same column.
			/// </summary>
			public class TearOffAggregateParameter
			{
				public TearOffAggregateParameter(_SERVICE.AggregateClause clause)
				{
					this._clause = clause;
				}
				
		
				public AggregateParameter SERVICEID 
				{
					get
					{
					    AggregateParameter parameter = new AggregateParameter(_SERVICE.ColumnNames.SERVICEID, _SERVICE.Parameters.SERVICEID);
						this._clause._entity.Query.AddAggregateParameter(parameter);
						return parameter;
					}
				}  
				
		
				public AggregateParameter SERVICEITEM_ID 
				{
					get
					{
					    AggregateParameter parameter = new AggregateParameter(_SERVICE.ColumnNames.SERVICEITEM_ID, _SERVICE.Parameters.SERVICEITEM_ID);
						this._clause._entity.Query.AddAggregateParameter(parameter);
						return parameter;
					}
				}  
				
		
				public AggregateParameter VEHICLE_ID 
				{
					get
					{
					    AggregateParameter parameter = new AggregateParameter(_SERVICE.ColumnNames.VEHICLE_ID, _SERVICE.Parameters.VEHICLE_ID);
						this._clause._entity.Query.AddAggregateParameter(parameter);
						return parameter;
					}
				}  
				
		
				public AggregateParameter COMPLETIONDATE 
				{
					get
					{
					    AggregateParameter parameter = new AggregateParameter(_SERVICE.ColumnNames.COMPLETIONDATE, _SERVICE.Parameters.COMPLETIONDATE);
						this._clause._entity.Query.AddAggregateParameter(parameter);
						return parameter;
					}
				}  
				
		
				public AggregateParameter ODOMETERREADING 
				{
					get
					{
					    AggregateParameter parameter = new AggregateParameter(_SERVICE.ColumnNames.ODOMETERREADING, _SERVICE.Parameters.ODOMETERREADING);
						this._clause._entity.Query.AddAggregateParameter(parameter);
						return parameter;
					}
				}  
				
		
				public AggregateParameter COMPLETIONODOMETERREADING 
				{
					get
					{
					    AggregateParameter parameter = new AggregateParameter(_SERVICE.ColumnNames.COMPLETIONODOMETERREADING, _SERVICE.Parameters.COMPLETIONODOMETERREADING);
						this._clause._entity.Query.AddAggregateParameter(parameter);
						return parameter;
					}
				}  
				
		
				public AggregateParameter NOTES 
				{
					get
					{
					    AggregateParameter parameter = new AggregateParameter(_SERVICE.ColumnNames.NOTES, _SERVICE.Parameters.NOTES);
						this._clause._entity.Query.AddAggregateParameter(parameter);
						return parameter;
					}
				}  
				

				private _SERVICE.AggregateClause _clause;
			}
			#endregion		
		
			/// <summary>
			/// Cached like the where properties: the first read registers one aggregate parameter
			/// and later reads return it. The backing fields reuse the _W suffix of the where
			/// caches.
			/// </summary>
			public AggregateParameter SERVICEID
			{
				get
				{
					if(this._SERVICEID_W == null)
					{
						this._SERVICEID_W = TearOff.SERVICEID;
					}
					
					return this._SERVICEID_W;
				}
			}
			
			public AggregateParameter SERVICEITEM_ID
			{
				get
				{
					if(this._SERVICEITEM_ID_W == null)
					{
						this._SERVICEITEM_ID_W = TearOff.SERVICEITEM_ID;
					}
					
					return this._SERVICEITEM_ID_W;
				}
			}
			
			public AggregateParameter VEHICLE_ID
			{
				get
				{
					if(this._VEHICLE_ID_W == null)
					{
						this._VEHICLE_ID_W = TearOff.VEHICLE_ID;
					}
					
					return this._VEHICLE_ID_W;
				}
			}
			
			public AggregateParameter COMPLETIONDATE
			{
				get
				{
					if(this._COMPLETIONDATE_W == null)
					{
						this._COMPLETIONDATE_W = TearOff.COMPLETIONDATE;
					}
					
					return this._COMPLETIONDATE_W;
				}
			}
			
			public AggregateParameter ODOMETERREADING
			{
				get
				{
					if(this._ODOMETERREADING_W == null)
					{
						this._ODOMETERREADING_W = TearOff.ODOMETERREADING;
					}
					
					return this._ODOMETERREADING_W;
				}
			}
			
			public AggregateParameter COMPLETIONODOMETERREADING
			{
				get
				{
					if(this._COMPLETIONODOMETERREADING_W == null)
					{
						this._COMPLETIONODOMETERREADING_W = TearOff.COMPLETIONODOMETERREADING;
					}
					
					return this._COMPLETIONODOMETERREADING_W;
				}
			}
			
			public AggregateParameter NOTES
			{
				get
				{
					if(this._NOTES_W == null)
					{
						this._NOTES_W = TearOff.NOTES;
					}
					
					return this._NOTES_W;
				}
			}
			
			private AggregateParameter _SERVICEID_W = null;
			private AggregateParameter _SERVICEITEM_ID_W = null;
			private AggregateParameter _VEHICLE_ID_W = null;
			private AggregateParameter _COMPLETIONDATE_W = null;
			private AggregateParameter _ODOMETERREADING_W = null;
			private AggregateParameter _COMPLETIONODOMETERREADING_W = null;
			private AggregateParameter _NOTES_W = null;

			/// <summary>
			/// Clears the cached aggregate parameters and then the ones registered on Query,
			/// keeping the two in step for the same reason as WhereClauseReset.
			/// </summary>
			public void AggregateClauseReset()
			{
				this._SERVICEID_W = null;
				this._SERVICEITEM_ID_W = null;
				this._VEHICLE_ID_W = null;
				this._COMPLETIONDATE_W = null;
				this._ODOMETERREADING_W = null;
				this._COMPLETIONODOMETERREADING_W = null;
				this._NOTES_W = null;
				this._entity.Query.FlushAggregateParameters();
			}				
			
			private BusinessEntity _entity;
			private _SERVICE.AggregateClause.TearOffAggregateParameter _tearOff;
		}
		#endregion	
		
		/// <summary>
		/// The seven positional placeholders line up with the seven parameters CreateParameters
		/// adds, in column order from SERVICEID to NOTES.
		/// </summary>
		protected override IDbCommand GetInsertCommand()
		{
			FbCommand cmd = new FbCommand();
			cmd.CommandType = CommandType.StoredProcedure;
			cmd.CommandText = "EXECUTE PROCEDURE PI_SERVICE (?,?,?,?,?,?,?)";

			CreateParameters(cmd);

			FbParameter p;
			// The FbParameter read from Parameters.SERVICEID only supplies the name @SERVICEID for
			// the lookup; the parameter changed is the one already in the command.
			p =	cmd.Parameters[_SERVICE.Parameters.SERVICEID.ParameterName];
			// InputOutput lets a key value that PI_SERVICE hands back flow into the SERVICEID
			// column of the inserted row, instead of being sent one way like the other six.
			p.Direction = ParameterDirection.InputOutput;
			return (IDbCommand)cmd;
		}
		
		/// <summary>
		/// Passes the same seven values as the insert; here SERVICEID stays input only, since the
		/// row already carries its key.
		/// </summary>
		protected override IDbCommand GetUpdateCommand()
		{
			FbCommand cmd = new FbCommand();
			cmd.CommandType = CommandType.StoredProcedure;
			cmd.CommandText = "EXECUTE PROCEDURE PU_SERVICE (?,?,?,?,?,?,?)";

			CreateParameters(cmd);
			return (IDbCommand)cmd;
		}
		
		/// <summary>
		/// Only the key is needed, so this command gets a single parameter bound to SERVICEID
		/// instead of the full set.
		/// </summary>
		protected override IDbCommand GetDeleteCommand()
		{
			FbCommand cmd = new FbCommand();
			cmd.CommandType = CommandType.StoredProcedure;
			cmd.CommandText = "EXECUTE PROCEDURE PD_SERVICE (?)";

			FbParameter p;
			p = cmd.Parameters.Add(_SERVICE.Parameters.SERVICEID);
			p.SourceColumn = _SERVICE.ColumnNames.SERVICEID;
			p.SourceVersion = DataRowVersion.Current;
			return (IDbCommand)cmd;
		}

		/// <summary>
		/// Order matters because the procedure text uses positional "?" markers: moving a line here
		/// would shift values into the wrong procedure arguments. Each parameter reads the Current
		/// version of its source column and the same command is returned.
		/// </summary>
		private IDbCommand CreateParameters(FbCommand cmd)
		{
			FbParameter p;
			p = cmd.Parameters.Add(_SERVICE.Parameters.SERVICEID);
			p.SourceColumn = _SERVICE.ColumnNames.SERVICEID;
			p.SourceVersion = DataRowVersion.Current;
			p = cmd.Parameters.Add(_SERVICE.Parameters.SERVICEITEM_ID);
			p.SourceColumn = _SERVICE.ColumnNames.SERVICEITEM_ID;
			p.SourceVersion = DataRowVersion.Current;
			p = cmd.Parameters.Add(_SERVICE.Parameters.VEHICLE_ID);
			p.SourceColumn = _SERVICE.ColumnNames.VEHICLE_ID;
			p.SourceVersion = DataRowVersion.Current;
			p = cmd.Parameters.Add(_SERVICE.Parameters.COMPLETIONDATE);
			p.SourceColumn = _SERVICE.ColumnNames.COMPLETIONDATE;
			p.SourceVersion = DataRowVersion.Current;
			p = cmd.Parameters.Add(_SERVICE.Parameters.ODOMETERREADING);
			p.SourceColumn = _SERVICE.ColumnNames.ODOMETERREADING;
			p.SourceVersion = DataRowVersion.Current;
			p = cmd.Parameters.Add(_SERVICE.Parameters.COMPLETIONODOMETERREADING);
			p.SourceColumn = _SERVICE.ColumnNames.COMPLETIONODOMETERREADING;
			p.SourceVersion = DataRowVersion.Current;
			p = cmd.Parameters.Add(_SERVICE.Parameters.NOTES);
			p.SourceColumn = _SERVICE.ColumnNames.NOTES;
			p.SourceVersion = DataRowVersion.Current;
			return cmd;
		}
	}
}
