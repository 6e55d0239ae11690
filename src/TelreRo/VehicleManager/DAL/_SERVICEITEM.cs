/*
 * Maps the SERVICEITEM table of a Firebird database onto a dOOdads entity. Rows are loaded through
 * the PL_SERVICEITEM and PK_SERVICEITEM procedures, then read and written through typed and string
 * properties keyed by column name. Changes are saved through the PI, PU and PD procedures, whose
 * parameters are bound to row columns. Where and Aggregate are clause objects created on first
 * use; they register parameters with the entity's Query. FlushData drops both, so the next access
 * builds fresh ones. The column-name and property-name constants hold identical strings, so each
 * name lookup returns its input for the five known names.
 */
using System;
using System.Data;
using System.Collections;
using System.Collections.Specialized;
using FirebirdSql.Data.FirebirdClient;

namespace TelreRo.VehicleManager.DAL {	
	/// <summary>
	/// Declared abstract, so it is only used through a derived type; every data call below goes
	/// through the FirebirdSqlEntity base.
	/// </summary>
	public abstract class _SERVICEITEM : MyGeneration.dOOdads.FirebirdSqlEntity {
		/// <summary>
		/// Table name and mapping name are both SERVICEITEM; Dialect 3 selects Firebird's SQL
		/// dialect 3 for the base's generated SQL.
		/// </summary>
		public _SERVICEITEM() {
			this.QuerySource = "SERVICEITEM";
			this.MappingName = "SERVICEITEM";
			base.Dialect = 3;
		}

		/// <summary>
		/// Adds nothing beyond the base call; the new row gets its values through the properties
		/// below.
		/// </summary>
		public override void AddNew() {
			base.AddNew();
		}

		public override void FlushData() {
			// The clause objects are dropped before the base flush, so the next Where or Aggregate
			// access creates new ones with empty caches instead of handing back parameters from
			// the earlier query.
			this._whereClause = null;
			this._aggregateClause = null;
			base.FlushData();
		}

		public bool LoadAll() {
			// PL_SERVICEITEM takes no arguments, so a null dictionary is passed rather than an
			// empty one; the base's bool result is returned unchanged.
			System.Collections.Specialized.ListDictionary parameters = null;
			return base.LoadFromSql("PL_SERVICEITEM", parameters);
		}
		
		public virtual bool LoadByPrimaryKey(int SERVICEITEMID) {
			// The dictionary is keyed by a freshly built FbParameter for @SERVICEITEMID, with the
			// requested key as its value, which PK_SERVICEITEM receives as its only argument.
			System.Collections.Specialized.ListDictionary parameters = new System.Collections.Specialized.ListDictionary();
			parameters.Add(_SERVICEITEM.Parameters.SERVICEITEMID, SERVICEITEMID);
			return base.LoadFromSql("PK_SERVICEITEM", parameters);
		}

		#region Parameters
		/// <summary>
		/// Each getter builds a new FbParameter on every access, so commands and where or aggregate
		/// parameters never share one instance.
		/// </summary>
		protected class Parameters {
			public static FbParameter SERVICEITEMID {
				get {
					// Size 0 is given for the integer key; only the VarChar parameters below carry
					// a length.
					return new FbParameter("@SERVICEITEMID", FbDbType.Integer, 0);
				}
			}
			
			public static FbParameter TYPE {
				get {
					return new FbParameter("@TYPE", FbDbType.VarChar, 25);
				}
			}
			
			/// <summary>
			/// DESCRIPTION allows 100 characters, while TYPE and both frequency columns allow 25.
			/// </summary>
			public static FbParameter DESCRIPTION {
				get {
					return new FbParameter("@DESCRIPTION", FbDbType.VarChar, 100);
				}
			}
			
			public static FbParameter FREQUENCYTIME {
				get {
					return new FbParameter("@FREQUENCYTIME", FbDbType.VarChar, 25);
				}
			}
			
			public static FbParameter FREQUENCYODOMETER {
				get {
					return new FbParameter("@FREQUENCYODOMETER", FbDbType.VarChar, 25);
				}
			}			
		}
		#endregion

		#region ColumnNames
		public class ColumnNames {
			public const string SERVICEITEMID = "SERVICEITEMID";
			public const string TYPE = "TYPE";
			public const string DESCRIPTION = "DESCRIPTION";
			public const string FREQUENCYTIME = "FREQUENCYTIME";
			public const string FREQUENCYODOMETER = "FREQUENCYODOMETER";

			/// <summary>
			/// The table is filled on the first call only and reused afterwards. Example:
			/// ToPropertyName("TYPE") returns "TYPE". Both "type" and an unknown name return null,
			/// because the Hashtable compares keys case-sensitively and its indexer yields null for
			/// a missing key.
			/// </summary>
			static public string ToPropertyName(string columnName) {
				if(ht == null) {
					ht = new Hashtable();
					ht[SERVICEITEMID] = _SERVICEITEM.PropertyNames.SERVICEITEMID;
					ht[TYPE] = _SERVICEITEM.PropertyNames.TYPE;
					ht[DESCRIPTION] = _SERVICEITEM.PropertyNames.DESCRIPTION;
					ht[FREQUENCYTIME] = _SERVICEITEM.PropertyNames.FREQUENCYTIME;
					ht[FREQUENCYODOMETER] = _SERVICEITEM.PropertyNames.FREQUENCYODOMETER;
				}
				return (string)ht[columnName];
			} 
            
			/// <summary>
			/// Shared by all instances and filled lazily by ToPropertyName.
			/// </summary>
			static private Hashtable ht = null; 
		}
		#endregion
		
		#region PropertyNames
		public class PropertyNames {
			public const string SERVICEITEMID = "SERVICEITEMID";
			public const string TYPE = "TYPE";
			public const string DESCRIPTION = "DESCRIPTION";
			public const string FREQUENCYTIME = "FREQUENCYTIME";
			public const string FREQUENCYODOMETER = "FREQUENCYODOMETER";

			/// <summary>
			/// Same lazy table as ToPropertyName in the other direction.
			/// ToColumnName("DESCRIPTION") returns "DESCRIPTION", and an unlisted name returns
			/// null.
			/// </summary>
			static public string ToColumnName(string propertyName) {
				if(ht == null) {
					ht = new Hashtable();
					ht[SERVICEITEMID] = _SERVICEITEM.ColumnNames.SERVICEITEMID;
					ht[TYPE] = _SERVICEITEM.ColumnNames.TYPE;
					ht[DESCRIPTION] = _SERVICEITEM.ColumnNames.DESCRIPTION;
					ht[FREQUENCYTIME] = _SERVICEITEM.ColumnNames.FREQUENCYTIME;
					ht[FREQUENCYODOMETER] = _SERVICEITEM.ColumnNames.FREQUENCYODOMETER;
				}
				return (string)ht[propertyName];
			}

			static private Hashtable ht = null; 
		}		
		#endregion
		
		#region StringPropertyNames
        /// <summary>
        /// Names of the s_ string-view properties, each the column name with an s_ prefix.
        /// </summary>
        public class StringPropertyNames {
			public const string SERVICEITEMID = "s_SERVICEITEMID";
			public const string TYPE = "s_TYPE";
			public const string DESCRIPTION = "s_DESCRIPTION";
			public const string FREQUENCYTIME = "s_FREQUENCYTIME";
			public const string FREQUENCYODOMETER = "s_FREQUENCYODOMETER";
		}		
		#endregion

		#region Properties	
			
		/// <summary>
		/// Every typed property reads and writes the current row through the base, keyed by the
		/// ColumnNames constant rather than the property name.
		/// </summary>
		public virtual int SERVICEITEMID {
			get {
				return base.Getint(ColumnNames.SERVICEITEMID);
			}
			
			set {
				base.Setint(ColumnNames.SERVICEITEMID, value);
			}
		}
		
		public virtual string TYPE {
			get {
				return base.Getstring(ColumnNames.TYPE);
			}
			
			set {
				base.Setstring(ColumnNames.TYPE, value);
			}
		}
		
		public virtual string DESCRIPTION {
			get {
				return base.Getstring(ColumnNames.DESCRIPTION);
			}
			
			set {
				base.Setstring(ColumnNames.DESCRIPTION, value);
			}
		}
		
		public virtual string FREQUENCYTIME {
			get {
				return base.Getstring(ColumnNames.FREQUENCYTIME);
			}
			
			set {
				base.Setstring(ColumnNames.FREQUENCYTIME, value);
			}
		}
		
		public virtual string FREQUENCYODOMETER {
			get {
				return base.Getstring(ColumnNames.FREQUENCYODOMETER);
			}
			
			set {
				base.Setstring(ColumnNames.FREQUENCYODOMETER, value);
			}
		}		
		
		#endregion	

		#region String Properties

		/// <summary>
		/// An empty string stands for a null column in both directions: a null SERVICEITEMID reads
		/// as "", and assigning "" stores null.
		/// </summary>
		public virtual string s_SERVICEITEMID {
			get {
				return base.IsColumnNull(ColumnNames.SERVICEITEMID) ? string.Empty : base.GetintAsString(ColumnNames.SERVICEITEMID);
			}
			
			set {
				// Only the exact empty string takes the null branch. A null value is not equal to
				// string.Empty, so it falls to the else branch. In that branch, for example, "42"
				// is passed to SetintAsString and the resulting int is assigned through the typed
				// SERVICEITEMID property.
				if(string.Empty == value)
					this.SetColumnNull(ColumnNames.SERVICEITEMID);
				else
					this.SERVICEITEMID = base.SetintAsString(ColumnNames.SERVICEITEMID, value);
			}
		}

		/// <summary>
		/// Same empty-string-to-null rule as s_SERVICEITEMID. For string columns, the text is
		/// handed to SetstringAsString and stored through the TYPE property.
		/// </summary>
		public virtual string s_TYPE {
			get {
				return base.IsColumnNull(ColumnNames.TYPE) ? string.Empty : base.GetstringAsString(ColumnNames.TYPE);
			}
			
			set {
				if(string.Empty == value)
					this.SetColumnNull(ColumnNames.TYPE);
				else
					this.TYPE = base.SetstringAsString(ColumnNames.TYPE, value);
			}
		}

		/// <summary>
		/// Writing "" sets DESCRIPTION to null rather than storing an empty text; reading a null
		/// DESCRIPTION gives "" back.
		/// </summary>
		public virtual string s_DESCRIPTION {
			get {
				return base.IsColumnNull(ColumnNames.DESCRIPTION) ? string.Empty : base.GetstringAsString(ColumnNames.DESCRIPTION);
			}
			
			set {
				if(string.Empty == value)
					this.SetColumnNull(ColumnNames.DESCRIPTION);
				else
					this.DESCRIPTION = base.SetstringAsString(ColumnNames.DESCRIPTION, value);
			}
		}

		/// <summary>
		/// Same empty-string convention applied to FREQUENCYTIME.
		/// </summary>
		public virtual string s_FREQUENCYTIME {
			get {
				return base.IsColumnNull(ColumnNames.FREQUENCYTIME) ? string.Empty : base.GetstringAsString(ColumnNames.FREQUENCYTIME);
			}
			
			set {
				if(string.Empty == value)
					this.SetColumnNull(ColumnNames.FREQUENCYTIME);
				else
					this.FREQUENCYTIME = base.SetstringAsString(ColumnNames.FREQUENCYTIME, value);
			}
		}

		/// <summary>
		/// Same empty-string convention applied to FREQUENCYODOMETER.
		/// </summary>
		public virtual string s_FREQUENCYODOMETER {
			get {
				return base.IsColumnNull(ColumnNames.FREQUENCYODOMETER) ? string.Empty : base.GetstringAsString(ColumnNames.FREQUENCYODOMETER);
			}
			
			set {
				if(string.Empty == value)
					this.SetColumnNull(ColumnNames.FREQUENCYODOMETER);
				else
					this.FREQUENCYODOMETER = base.SetstringAsString(ColumnNames.FREQUENCYODOMETER, value);
			}
		}

		#endregion

		/// <summary>
		/// Built on first access of Where and cleared by FlushData; it holds this entity so its
		/// parameters reach this entity's Query.
		/// </summary>
		private _SERVICEITEM.WhereClause _whereClause = null;
		public _SERVICEITEM.WhereClause Where {
			get {
				if(_whereClause == null) {
					_whereClause = new _SERVICEITEM.WhereClause(this);
				}
				
				return _whereClause;
			}
		}

		/// <summary>
		/// Built on first access of Aggregate and cleared by FlushData, like the where clause.
		/// </summary>
		private _SERVICEITEM.AggregateClause _aggregateClause = null;
		public _SERVICEITEM.AggregateClause Aggregate {
			get {
				if(_aggregateClause == null) {
					_aggregateClause = new _SERVICEITEM.AggregateClause(this);
				}
				
				return _aggregateClause;
			}
		}
		
		/// <summary>
		/// The five positional placeholders are filled in the order CreateParameters adds them:
		/// key, TYPE, DESCRIPTION, FREQUENCYTIME, FREQUENCYODOMETER. Changing either order would
		/// shift values into the wrong procedure arguments.
		/// </summary>
		protected override IDbCommand GetInsertCommand() {
			FbCommand cmd = new FbCommand();
			cmd.CommandType = CommandType.StoredProcedure;
			cmd.CommandText = "EXECUTE PROCEDURE PI_SERVICEITEM (?,?,?,?,?)";
			this.CreateParameters(cmd);
            FbParameter p;
			// The key parameter is found by its name "@SERVICEITEMID". Making it InputOutput lets
			// a value returned by PI_SERVICEITEM flow back into the row's SERVICEITEMID column
			// through its SourceColumn binding.
			p = cmd.Parameters[_SERVICEITEM.Parameters.SERVICEITEMID.ParameterName];
			p.Direction = ParameterDirection.InputOutput;
			return cmd;
		}
	
		/// <summary>
		/// Uses the same five parameters in the same order as the insert, but the key stays
		/// input-only, since an update only identifies the row by it.
		/// </summary>
		protected override IDbCommand GetUpdateCommand() {
			FbCommand cmd = new FbCommand();
			cmd.CommandType = CommandType.StoredProcedure;
			cmd.CommandText = "EXECUTE PROCEDURE PU_SERVICEITEM (?,?,?,?,?)";
			this.CreateParameters(cmd);
			return cmd;
		}
		
		/// <summary>
		/// The delete sends only the key, so it does not use CreateParameters; the row's current
		/// key value identifies what PD_SERVICEITEM removes.
		/// </summary>
		protected override IDbCommand GetDeleteCommand() {
			FbCommand cmd = new FbCommand();
			cmd.CommandType = CommandType.StoredProcedure;
			cmd.CommandText = "EXECUTE PROCEDURE PD_SERVICEITEM (?)";
			FbParameter p;
			p = cmd.Parameters.Add(_SERVICEITEM.Parameters.SERVICEITEMID);
			p.SourceColumn = ColumnNames.SERVICEITEMID;
			p.SourceVersion = DataRowVersion.Current;
			return cmd;
		}
		
		/// <summary>
		/// Each parameter is bound to a row column through SourceColumn, and SourceVersion Current
		/// makes it take the row's current value when the command runs. The add order must match
		/// the placeholders of the insert and update procedures. The same command is returned so
		/// callers can chain it.
		/// </summary>
		private IDbCommand CreateParameters(FbCommand cmd) {
			FbParameter p;
			p = cmd.Parameters.Add(_SERVICEITEM.Parameters.SERVICEITEMID);
			p.SourceColumn = ColumnNames.SERVICEITEMID;
			p.SourceVersion = DataRowVersion.Current;
			p = cmd.Parameters.Add(_SERVICEITEM.Parameters.TYPE);
			p.SourceColumn = ColumnNames.TYPE;
			p.SourceVersion = DataRowVersion.Current;
			p = cmd.Parameters.Add(_SERVICEITEM.Parameters.DESCRIPTION);
			p.SourceColumn = ColumnNames.DESCRIPTION;
			p.SourceVersion = DataRowVersion.Current;
			p = cmd.Parameters.Add(_SERVICEITEM.Parameters.FREQUENCYTIME);
			p.SourceColumn = ColumnNames.FREQUENCYTIME;
			p.SourceVersion = DataRowVersion.Current;
			p = cmd.Parameters.Add(_SERVICEITEM.Parameters.FREQUENCYODOMETER);
			p.SourceColumn = ColumnNames.FREQUENCYODOMETER;
			p.SourceVersion = DataRowVersion.Current;			
			return cmd;
		}		

		#region WhereClause
		/// <summary>
		/// Holds the entity whose Query receives the conditions, plus one cached WhereParameter per
		/// column.
		/// </summary>
		public class WhereClause {
			public WhereClause(MyGeneration.dOOdads.BusinessEntity entity) {
				this._entity = entity;
			}
	
			public TearOffWhereParameter TearOff {
				get {
					if(_tearOff == null) {
						_tearOff = new TearOffWhereParameter(this);
					}
	
					return _tearOff;
				}
			}
			
			#region WhereParameter TearOff's
			/// <summary>
			/// Every property access here builds a new WhereParameter and registers it with the
			/// entity's Query. Reading TearOff.TYPE twice therefore adds two separate TYPE
			/// conditions, which allows several conditions on one column.
			/// </summary>
			public class TearOffWhereParameter {
				public TearOffWhereParameter(_SERVICEITEM.WhereClause clause) {
					this._clause = clause;
				}
				
		
				public MyGeneration.dOOdads.WhereParameter SERVICEITEMID {
					get {
						MyGeneration.dOOdads.WhereParameter SERVICEITEMID_W = new MyGeneration.dOOdads.WhereParameter(_SERVICEITEM.ColumnNames.SERVICEITEMID, _SERVICEITEM.Parameters.SERVICEITEMID);
						this._clause._entity.Query.AddWhereParameter(SERVICEITEMID_W);
						return SERVICEITEMID_W;
					}
				}
		
				public MyGeneration.dOOdads.WhereParameter TYPE {
					get {
						MyGeneration.dOOdads.WhereParameter TYPE_W = new MyGeneration.dOOdads.WhereParameter(_SERVICEITEM.ColumnNames.TYPE, _SERVICEITEM.Parameters.TYPE);
						this._clause._entity.Query.AddWhereParameter(TYPE_W);
						return TYPE_W;
					}
				}
		
				public MyGeneration.dOOdads.WhereParameter DESCRIPTION {
					get {
						MyGeneration.dOOdads.WhereParameter DESCRIPTION_W = new MyGeneration.dOOdads.WhereParameter(_SERVICEITEM.ColumnNames.DESCRIPTION, _SERVICEITEM.Parameters.DESCRIPTION);
						this._clause._entity.Query.AddWhereParameter(DESCRIPTION_W);
						return DESCRIPTION_W;
					}
				}
		
				public MyGeneration.dOOdads.WhereParameter FREQUENCYTIME {
					get {
						MyGeneration.dOOdads.WhereParameter FREQUENCYTIME_W = new MyGeneration.dOOdads.WhereParameter(_SERVICEITEM.ColumnNames.FREQUENCYTIME, _SERVICEITEM.Parameters.FREQUENCYTIME);
						this._clause._entity.Query.AddWhereParameter(FREQUENCYTIME_W);
						return FREQUENCYTIME_W;
					}
				}
		
				public MyGeneration.dOOdads.WhereParameter FREQUENCYODOMETER {
					get {
						MyGeneration.dOOdads.WhereParameter FREQUENCYODOMETER_W = new MyGeneration.dOOdads.WhereParameter(_SERVICEITEM.ColumnNames.FREQUENCYODOMETER, _SERVICEITEM.Parameters.FREQUENCYODOMETER);
						this._clause._entity.Query.AddWhereParameter(FREQUENCYODOMETER_W);
						return FREQUENCYODOMETER_W;
					}
				}
				private _SERVICEITEM.WhereClause _clause;
			}
		#endregion
		
			/// <summary>
			/// The first access registers a parameter through TearOff and caches it. Later accesses
			/// return the same object, so using Where.SERVICEITEMID repeatedly yields one condition
			/// on that column.
			/// </summary>
			public MyGeneration.dOOdads.WhereParameter SERVICEITEMID {
				get {
					if(_SERVICEITEMID_W == null) {
						_SERVICEITEMID_W = TearOff.SERVICEITEMID;
					}
					return _SERVICEITEMID_W;
				}
			}

			public MyGeneration.dOOdads.WhereParameter TYPE {
				get {
					if(_TYPE_W == null) {
						_TYPE_W = TearOff.TYPE;
					}
					return _TYPE_W;
				}
			}

			public MyGeneration.dOOdads.WhereParameter DESCRIPTION {
				get {
					if(_DESCRIPTION_W == null) {
						_DESCRIPTION_W = TearOff.DESCRIPTION;
					}
					return _DESCRIPTION_W;
				}
			}

			public MyGeneration.dOOdads.WhereParameter FREQUENCYTIME {
				get {
					if(_FREQUENCYTIME_W == null) {
						_FREQUENCYTIME_W = TearOff.FREQUENCYTIME;
					}
					return _FREQUENCYTIME_W;
				}
			}

			public MyGeneration.dOOdads.WhereParameter FREQUENCYODOMETER {
				get {
					if(_FREQUENCYODOMETER_W == null) {
						_FREQUENCYODOMETER_W = TearOff.FREQUENCYODOMETER;
					}
					return _FREQUENCYODOMETER_W;
				}
			}
	
			/// <summary>
			/// Both steps are needed. Clearing only the fields would leave the old conditions in
			/// the Query. Flushing only the Query would keep returning cached objects that are not
			/// registered again.
			/// </summary>
			public void WhereClauseReset() {
				_SERVICEITEMID_W = null;
				_TYPE_W = null;
				_DESCRIPTION_W = null;
				_FREQUENCYTIME_W = null;
				_FREQUENCYODOMETER_W = null;
				this._entity.Query.FlushWhereParameters();
			}
	
			private MyGeneration.dOOdads.WhereParameter _SERVICEITEMID_W = null;
	
			private MyGeneration.dOOdads.WhereParameter _TYPE_W = null;
	
			private MyGeneration.dOOdads.WhereParameter _DESCRIPTION_W = null;
	
			private MyGeneration.dOOdads.WhereParameter _FREQUENCYTIME_W = null;
	
			private MyGeneration.dOOdads.WhereParameter _FREQUENCYODOMETER_W = null;
	
			/// <summary>
			/// Typed as the general BusinessEntity, so the clause reaches only members that type
			/// exposes, such as Query.
			/// </summary>
			private MyGeneration.dOOdads.BusinessEntity _entity = null;
			private TearOffWhereParameter _tearOff;
		}

		#endregion


		#region AggregateClause
		/// <summary>
		/// Mirrors WhereClause, but registers aggregate parameters through AddAggregateParameter.
		/// </summary>
		public class AggregateClause {
			public AggregateClause(MyGeneration.dOOdads.BusinessEntity entity) {
				this._entity = entity;
			}
			
			public TearOffAggregateParameter TearOff {
				get {
					if(_tearOff == null) {
						_tearOff = new TearOffAggregateParameter(this);
					}
	
					return _tearOff;
				}
			}
			
			#region AggregateParameter TearOff's
			/// <summary>
			/// As with the where tear-off, each access creates and registers a new
			/// AggregateParameter. Two reads of TearOff.TYPE add two aggregates over TYPE.
			/// </summary>
			public class TearOffAggregateParameter	{
				public TearOffAggregateParameter(_SERVICEITEM.AggregateClause clause) {
					this._clause = clause;
				}
				
		
				public MyGeneration.dOOdads.AggregateParameter SERVICEITEMID {
					get {
						MyGeneration.dOOdads.AggregateParameter SERVICEITEMID_W = new MyGeneration.dOOdads.AggregateParameter(_SERVICEITEM.ColumnNames.SERVICEITEMID, _SERVICEITEM.Parameters.SERVICEITEMID);
						this._clause._entity.Query.AddAggregateParameter(SERVICEITEMID_W);
						return SERVICEITEMID_W;
					}
				}
		
				public MyGeneration.dOOdads.AggregateParameter TYPE {
					get {
						MyGeneration.dOOdads.AggregateParameter TYPE_W = new MyGeneration.dOOdads.AggregateParameter(_SERVICEITEM.ColumnNames.TYPE, _SERVICEITEM.Parameters.TYPE);
						this._clause._entity.Query.AddAggregateParameter(TYPE_W);
						return TYPE_W;
					}
				}
		
				public MyGeneration.dOOdads.AggregateParameter DESCRIPTION {
					get {
						MyGeneration.dOOdads.AggregateParameter DESCRIPTION_W = new MyGeneration.dOOdads.AggregateParameter(_SERVICEITEM.ColumnNames.DESCRIPTION, _SERVICEITEM.Parameters.DESCRIPTION);
						this._clause._entity.Query.AddAggregateParameter(DESCRIPTION_W);
						return DESCRIPTION_W;
					}
				}
		
				public MyGeneration.dOOdads.AggregateParameter FREQUENCYTIME {
					get {
						MyGeneration.dOOdads.AggregateParameter FREQUENCYTIME_W = new MyGeneration.dOOdads.AggregateParameter(_SERVICEITEM.ColumnNames.FREQUENCYTIME, _SERVICEITEM.Parameters.FREQUENCYTIME);
						this._clause._entity.Query.AddAggregateParameter(FREQUENCYTIME_W);
						return FREQUENCYTIME_W;
					}
				}
		
				public MyGeneration.dOOdads.AggregateParameter FREQUENCYODOMETER {
					get {
						MyGeneration.dOOdads.AggregateParameter FREQUENCYODOMETER_W = new MyGeneration.dOOdads.AggregateParameter(_SERVICEITEM.ColumnNames.FREQUENCYODOMETER, _SERVICEITEM.Parameters.FREQUENCYODOMETER);
						this._clause._entity.Query.AddAggregateParameter(FREQUENCYODOMETER_W);
						return FREQUENCYODOMETER_W;
					}
				}
				
				private _SERVICEITEM.AggregateClause _clause;
			}
		#endregion			
	
			/// <summary>
			/// Cached after the first access, so repeated use of Aggregate.SERVICEITEMID refers to
			/// one registered aggregate.
			/// </summary>
			public MyGeneration.dOOdads.AggregateParameter SERVICEITEMID {
				get {
					if(_SERVICEITEMID_W == null) {
						_SERVICEITEMID_W = TearOff.SERVICEITEMID;
					}
					return _SERVICEITEMID_W;
				}
			}

			public MyGeneration.dOOdads.AggregateParameter TYPE {
				get {
					if(_TYPE_W == null) {
						_TYPE_W = TearOff.TYPE;
					}
					return _TYPE_W;
				}
			}

			public MyGeneration.dOOdads.AggregateParameter DESCRIPTION {
				get {
					if(_DESCRIPTION_W == null) {
						_DESCRIPTION_W = TearOff.DESCRIPTION;
					}
					return _DESCRIPTION_W;
				}
			}

			public MyGeneration.dOOdads.AggregateParameter FREQUENCYTIME {
				get {
					if(_FREQUENCYTIME_W == null) {
						_FREQUENCYTIME_W = TearOff.FREQUENCYTIME;
					}
					return _FREQUENCYTIME_W;
				}
			}

			public MyGeneration.dOOdads.AggregateParameter FREQUENCYODOMETER {
				get {
					if(_FREQUENCYODOMETER_W == null) {
						_FREQUENCYODOMETER_W = TearOff.FREQUENCYODOMETER;
					}
					return _FREQUENCYODOMETER_W;
				}
			}	
	
			/// <summary>
			/// Clears the cached aggregates and flushes the Query's aggregate list together, so the
			/// next property access registers a fresh parameter.
			/// </summary>
			public void AggregateClauseReset() {
				_SERVICEITEMID_W = null;
				_TYPE_W = null;
				_DESCRIPTION_W = null;
				_FREQUENCYTIME_W = null;
				_FREQUENCYODOMETER_W = null;
				this._entity.Query.FlushAggregateParameters();
			}
			
			private MyGeneration.dOOdads.AggregateParameter _SERVICEITEMID_W = null;	
	
			private MyGeneration.dOOdads.AggregateParameter _TYPE_W = null;	
	
			private MyGeneration.dOOdads.AggregateParameter _DESCRIPTION_W = null;	
	
			private MyGeneration.dOOdads.AggregateParameter _FREQUENCYTIME_W = null;	
	
			private MyGeneration.dOOdads.AggregateParameter _FREQUENCYODOMETER_W = null;				
	
			/// <summary>
			/// The entity given at construction; its Query receives every aggregate parameter this
			/// clause creates.
			/// </summary>
			private MyGeneration.dOOdads.BusinessEntity _entity = null;
			private TearOffAggregateParameter _tearOff;
		}

		#endregion
		
	}
}
