/*
 * Maps the SYSTEMPARAMS table, keyed by a string ParameterKey, onto a dOOdads Firebird entity.
 * Typed properties read and write the columns of the entity's current row, and their s_ twins
 * carry the same values as strings, with an empty string standing for database null. Rows are
 * loaded through the base LoadFromSql, either with no arguments or with the key. Rows are saved
 * through three command builders that bind stored-procedure placeholders to row columns by
 * position. Where and Aggregate hand out lazily built clause objects that register column
 * conditions on the entity's Query, and FlushData drops both clauses so the next access starts
 * fresh.
 */
using System;
using System.Collections;
using System.Collections.Specialized;
using System.Data;
using FirebirdSql.Data.FirebirdClient;
using MyGeneration.dOOdads;

namespace TelreRo.VehicleManager.DAL
{
	/// <summary>
	/// The class is abstract, so callers work through a derived class. Every member below reaches
	/// the table only through the column names listed in ColumnNames.
	/// </summary>
	public abstract class _SYSTEMPARAMS : FirebirdSqlEntity
	{
		public _SYSTEMPARAMS()
		{
			// QuerySource and MappingName both name the SYSTEMPARAMS table, and Dialect is set to
			// Firebird SQL dialect 3.
			QuerySource = "SYSTEMPARAMS";
			MappingName = "SYSTEMPARAMS";
			Dialect = 3;
		}

		public override void AddNew()
		{
			base.AddNew();
		}

		public override void FlushData()
		{
			// Both clause objects are dropped before the base clears its data. The next Where or
			// Aggregate access then builds a new clause instead of returning one that still holds
			// parameters cached for the old query.
			_whereClause = null;
			_aggregateClause = null;
			base.FlushData();
		}

		public bool LoadAll()
		{
			// A null parameter list makes the named routine run with no arguments. The bool result
			// comes straight from the base loader.
			ListDictionary parameters = null;
			return base.LoadFromSql("PL_SYSTEMPARAMS", parameters);
		}
	
		public virtual bool LoadByPrimaryKey(string ParameterKey)
		{
			// The dictionary key is a fresh FbParameter that carries the name, the VarChar type
			// and the 50-character size. The value paired with it is the key string supplied by
			// the caller.
			ListDictionary parameters = new ListDictionary();
			parameters.Add(_SYSTEMPARAMS.Parameters.ParameterKey, ParameterKey);
			return base.LoadFromSql("PK_SYSTEMPARAMS", parameters);
		}
	
		#region Parameters

		/// <summary>
		/// Each getter builds a new FbParameter, so every command and every query condition gets
		/// its own instance, and no parameter object ends up in two collections. Sizes give the
		/// VarChar lengths: 50, 100 and 1024. The two timestamps use 0.
		/// </summary>
		protected class Parameters 
		{
			public static FbParameter ParameterKey
			{
				get { return new FbParameter("@ParameterKey", FbDbType.VarChar, 50); }
			}

			public static FbParameter ParameterName
			{
				get { return new FbParameter("@ParameterName", FbDbType.VarChar, 100); }
			}

			public static FbParameter ParameterValue
			{
				get { return new FbParameter("@ParameterValue", FbDbType.VarChar, 1024); }
			}

			public static FbParameter CreatedDateTime
			{
				get { return new FbParameter("@CreatedDateTime", FbDbType.TimeStamp, 0); }
			}

			public static FbParameter UpdatedDateTime
			{
				get { return new FbParameter("@UpdatedDateTime", FbDbType.TimeStamp, 0); }
			}
		}	
		#endregion

		#region ColumnNames
		public class ColumnNames
		{ 
			public const string ParameterKey = "ParameterKey";
			public const string ParameterName = "ParameterName";
			public const string ParameterValue = "ParameterValue";
			public const string CreatedDateTime = "CreatedDateTime";
			public const string UpdatedDateTime = "UpdatedDateTime";

			/// <summary>
			/// The lookup table is filled on the first call and reused afterwards. Column names and
			/// property names are identical strings here, so a known name maps to itself. An
			/// unknown or differently cased name returns null, because a default Hashtable compares
			/// keys case-sensitively and yields null for a missing key.
			/// </summary>
			static public string ToPropertyName(string columnName)
			{
				if(ht == null)
				{
					ht = new Hashtable();
					
					ht[ParameterKey] = _SYSTEMPARAMS.PropertyNames.ParameterKey;
					ht[ParameterName] = _SYSTEMPARAMS.PropertyNames.ParameterName;
					ht[ParameterValue] = _SYSTEMPARAMS.PropertyNames.ParameterValue;
					ht[CreatedDateTime] = _SYSTEMPARAMS.PropertyNames.CreatedDateTime;
					ht[UpdatedDateTime] = _SYSTEMPARAMS.PropertyNames.UpdatedDateTime;

				}

				return (string)ht[columnName];
			}

			static private Hashtable ht = null; 
		}
		#endregion

		#region PropertyNames
		public class PropertyNames
		{ 
			public const string ParameterKey = "ParameterKey";
			public const string ParameterName = "ParameterName";
			public const string ParameterValue = "ParameterValue";
			public const string CreatedDateTime = "CreatedDateTime";
			public const string UpdatedDateTime = "UpdatedDateTime";

			/// <summary>
			/// This is the reverse lookup of ColumnNames.ToPropertyName. It is built the same lazy
			/// way in its own static table, and unknown names again return null.
			/// </summary>
			static public string ToColumnName(string propertyName)
			{
				if(ht == null)
				{
					ht = new Hashtable();
					
					ht[ParameterKey] = _SYSTEMPARAMS.ColumnNames.ParameterKey;
					ht[ParameterName] = _SYSTEMPARAMS.ColumnNames.ParameterName;
					ht[ParameterValue] = _SYSTEMPARAMS.ColumnNames.ParameterValue;
					ht[CreatedDateTime] = _SYSTEMPARAMS.ColumnNames.CreatedDateTime;
					ht[UpdatedDateTime] = _SYSTEMPARAMS.ColumnNames.UpdatedDateTime;

				}

				return (string)ht[propertyName];
			}

			static private Hashtable ht = null; 
		}
		#endregion		

		#region StringPropertyNames
		/// <summary>
		/// These are the names of the s_ properties below, each one the plain property name with an
		/// s_ prefix.
		/// </summary>
		public class StringPropertyNames
		{ 
			public const string ParameterKey = "s_ParameterKey";
			public const string ParameterName = "s_ParameterName";
			public const string ParameterValue = "s_ParameterValue";
			public const string CreatedDateTime = "s_CreatedDateTime";
			public const string UpdatedDateTime = "s_UpdatedDateTime";
		}
		#endregion


		#region Properties

		/// <summary>
		/// Typed accessors read and write the named column of the current row through the base
		/// helpers. They do no null handling of their own, unlike the s_ forms further down.
		/// </summary>
		public virtual string ParameterKey
		{
			get { return base.Getstring(ColumnNames.ParameterKey); }
			set { base.Setstring(ColumnNames.ParameterKey, value); }
		}

		public virtual string ParameterName
		{
			get { return base.Getstring(ColumnNames.ParameterName); }
			set { base.Setstring(ColumnNames.ParameterName, value); }
		}

		public virtual string ParameterValue
		{
			get { return base.Getstring(ColumnNames.ParameterValue); }
			set { base.Setstring(ColumnNames.ParameterValue, value); }
		}

		public virtual DateTime CreatedDateTime
		{
			get { return base.GetDateTime(ColumnNames.CreatedDateTime); }
			set { base.SetDateTime(ColumnNames.CreatedDateTime, value); }
		}

		public virtual DateTime UpdatedDateTime
		{
			get { return base.GetDateTime(ColumnNames.UpdatedDateTime); }
			set { base.SetDateTime(ColumnNames.UpdatedDateTime, value); }
		}

		/// <summary>
		/// In string form, a null column reads as an empty string, and assigning an empty string
		/// stores database null. Any other text is converted by SetstringAsString and then assigned
		/// through the typed property. A null value does not equal string.Empty, so it takes the
		/// conversion path rather than the null path.
		/// </summary>
		public virtual string s_ParameterKey
		{
			get 
			{ 
				return (this.IsColumnNull(ColumnNames.ParameterKey)) ? string.Empty : base.GetstringAsString(ColumnNames.ParameterKey);
			}
			set
			{ 
				if(string.Empty == value)
					this.SetColumnNull(ColumnNames.ParameterKey);
				else 
					this.ParameterKey = base.SetstringAsString(ColumnNames.ParameterKey, value); 
			}
		}

		public virtual string s_ParameterName
		{
			get 
			{ 
				return (this.IsColumnNull(ColumnNames.ParameterName)) ? string.Empty : base.GetstringAsString(ColumnNames.ParameterName);
			}
			set
			{ 
				if(string.Empty == value)
					this.SetColumnNull(ColumnNames.ParameterName);
				else 
					this.ParameterName = base.SetstringAsString(ColumnNames.ParameterName, value); 
			}
		}

		public virtual string s_ParameterValue
		{
			get 
			{ 
				return (this.IsColumnNull(ColumnNames.ParameterValue)) ? string.Empty : base.GetstringAsString(ColumnNames.ParameterValue);
			}
			set
			{ 
				if(string.Empty == value)
					this.SetColumnNull(ColumnNames.ParameterValue);
				else 
					this.ParameterValue = base.SetstringAsString(ColumnNames.ParameterValue, value); 
			}
		}

		/// <summary>
		/// The timestamp follows the same pattern. Text is parsed by SetDateTimeAsString before it
		/// reaches CreatedDateTime, and reading a null column gives an empty string rather than a
		/// formatted date.
		/// </summary>
		public virtual string s_CreatedDateTime
		{
			get 
			{ 
				return (this.IsColumnNull(ColumnNames.CreatedDateTime)) ? string.Empty : base.GetDateTimeAsString(ColumnNames.CreatedDateTime);
			}
			set
			{ 
				if(string.Empty == value)
					this.SetColumnNull(ColumnNames.CreatedDateTime);
				else 
					this.CreatedDateTime = base.SetDateTimeAsString(ColumnNames.CreatedDateTime, value); 
			}
		}

		public virtual string s_UpdatedDateTime
		{
			get 
			{ 
				return (this.IsColumnNull(ColumnNames.UpdatedDateTime)) ? string.Empty : base.GetDateTimeAsString(ColumnNames.UpdatedDateTime);
			}
			set
			{ 
				if(string.Empty == value)
					this.SetColumnNull(ColumnNames.UpdatedDateTime);
				else 
					this.UpdatedDateTime = base.SetDateTimeAsString(ColumnNames.UpdatedDateTime, value); 
			}
		}
		#endregion

		#region Where Clause
		/// <summary>
		/// This class collects filter conditions for the owning entity. Each named property creates
		/// its WhereParameter once and caches it, so reading Where.ParameterKey twice edits the
		/// same condition. TearOff instead adds a new condition on every access, which allows, for
		/// example, two conditions on one column.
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
			public class TearOffWhereParameter
			{
				public TearOffWhereParameter(WhereClause clause)
				{
					this._clause = clause;
				}
				
		
				public WhereParameter ParameterKey
				{
					get
					{
						// Each access registers a brand-new parameter on the entity's Query before
						// returning it. Reading this property three times therefore adds three
						// separate conditions on ParameterKey.
						WhereParameter parm = new WhereParameter(_SYSTEMPARAMS.ColumnNames.ParameterKey, _SYSTEMPARAMS.Parameters.ParameterKey);
						_clause._entity.Query.AddWhereParameter(parm);
						return parm;
					}
				}

				public WhereParameter ParameterName
				{
					get
					{
						WhereParameter parm = new WhereParameter(_SYSTEMPARAMS.ColumnNames.ParameterName, _SYSTEMPARAMS.Parameters.ParameterName);
						_clause._entity.Query.AddWhereParameter(parm);
						return parm;
					}
				}

				public WhereParameter ParameterValue
				{
					get
					{
						WhereParameter parm = new WhereParameter(_SYSTEMPARAMS.ColumnNames.ParameterValue, _SYSTEMPARAMS.Parameters.ParameterValue);
						_clause._entity.Query.AddWhereParameter(parm);
						return parm;
					}
				}

				public WhereParameter CreatedDateTime
				{
					get
					{
						WhereParameter parm = new WhereParameter(_SYSTEMPARAMS.ColumnNames.CreatedDateTime, _SYSTEMPARAMS.Parameters.CreatedDateTime);
						_clause._entity.Query.AddWhereParameter(parm);
						return parm;
					}
				}

				public WhereParameter UpdatedDateTime
				{
					get
					{
						WhereParameter parm = new WhereParameter(_SYSTEMPARAMS.ColumnNames.UpdatedDateTime, _SYSTEMPARAMS.Parameters.UpdatedDateTime);
						_clause._entity.Query.AddWhereParameter(parm);
						return parm;
					}
				}

				private WhereClause _clause;
			}
			#endregion
		
			public WhereParameter ParameterKey
			{
				get 
				{
					// The parameter is cached after the first read. The tear-off call inside is
					// what registers it with the Query, so the condition is added once and only
					// once until WhereClauseReset runs.
					if(_ParameterKey_W == null)
					{
						_ParameterKey_W = TearOff.ParameterKey;
					}

					return _ParameterKey_W;
				}
			}

			public WhereParameter ParameterName
			{
				get 
				{
					if(_ParameterName_W == null)
					{
						_ParameterName_W = TearOff.ParameterName;
					}

					return _ParameterName_W;
				}
			}

			public WhereParameter ParameterValue
			{
				get 
				{
					if(_ParameterValue_W == null)
					{
						_ParameterValue_W = TearOff.ParameterValue;
					}

					return _ParameterValue_W;
				}
			}

			public WhereParameter CreatedDateTime
			{
				get 
				{
					if(_CreatedDateTime_W == null)
					{
						_CreatedDateTime_W = TearOff.CreatedDateTime;
					}

					return _CreatedDateTime_W;
				}
			}

			public WhereParameter UpdatedDateTime
			{
				get 
				{
					if(_UpdatedDateTime_W == null)
					{
						_UpdatedDateTime_W = TearOff.UpdatedDateTime;
					}

					return _UpdatedDateTime_W;
				}
			}

			/// <summary>
			/// Both halves of the reset are needed. Clearing only the caches would leave the old
			/// conditions on the Query. Flushing only the Query would leave cached parameters that
			/// the next property read hands back without registering them again.
			/// </summary>
			public void WhereClauseReset()
			{
				_ParameterKey_W = null;
				_ParameterName_W = null;
				_ParameterValue_W = null;
				_CreatedDateTime_W = null;
				_UpdatedDateTime_W = null;

				this._entity.Query.FlushWhereParameters();
			}

			private WhereParameter _ParameterKey_W = null;
			private WhereParameter _ParameterName_W = null;
			private WhereParameter _ParameterValue_W = null;
			private WhereParameter _CreatedDateTime_W = null;
			private WhereParameter _UpdatedDateTime_W = null;

			private BusinessEntity _entity = null;
			private TearOffWhereParameter _tearOff;
		}

		/// <summary>
		/// The clause is created on first access and kept until FlushData sets it back to null.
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
		/// This class works like WhereClause, but its parameters go to the Query's aggregate list.
		/// The cache fields keep the _W suffix used by the where version.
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
			public class TearOffAggregateParameter
			{
				public TearOffAggregateParameter(AggregateClause clause)
				{
					this._clause = clause;
				}
				
		
				public AggregateParameter ParameterKey
				{
					get
					{
						AggregateParameter aggregate = new AggregateParameter(_SYSTEMPARAMS.ColumnNames.ParameterKey, _SYSTEMPARAMS.Parameters.ParameterKey);
						_clause._entity.Query.AddAggregateParameter(aggregate);
						return aggregate;
					}
				}

				public AggregateParameter ParameterName
				{
					get
					{
						AggregateParameter aggregate = new AggregateParameter(_SYSTEMPARAMS.ColumnNames.ParameterName, _SYSTEMPARAMS.Parameters.ParameterName);
						_clause._entity.Query.AddAggregateParameter(aggregate);
						return aggregate;
					}
				}

				public AggregateParameter ParameterValue
				{
					get
					{
						AggregateParameter aggregate = new AggregateParameter(_SYSTEMPARAMS.ColumnNames.ParameterValue, _SYSTEMPARAMS.Parameters.ParameterValue);
						_clause._entity.Query.AddAggregateParameter(aggregate);
						return aggregate;
					}
				}

				public AggregateParameter CreatedDateTime
				{
					get
					{
						AggregateParameter aggregate = new AggregateParameter(_SYSTEMPARAMS.ColumnNames.CreatedDateTime, _SYSTEMPARAMS.Parameters.CreatedDateTime);
						_clause._entity.Query.AddAggregateParameter(aggregate);
						return aggregate;
					}
				}

				public AggregateParameter UpdatedDateTime
				{
					get
					{
						AggregateParameter aggregate = new AggregateParameter(_SYSTEMPARAMS.ColumnNames.UpdatedDateTime, _SYSTEMPARAMS.Parameters.UpdatedDateTime);
						_clause._entity.Query.AddAggregateParameter(aggregate);
						return aggregate;
					}
				}

				private AggregateClause _clause;
			}
			#endregion
		
			public AggregateParameter ParameterKey
			{
				get 
				{
					if(_ParameterKey_W == null)
					{
						_ParameterKey_W = TearOff.ParameterKey;
					}

					return _ParameterKey_W;
				}
			}

			public AggregateParameter ParameterName
			{
				get 
				{
					if(_ParameterName_W == null)
					{
						_ParameterName_W = TearOff.ParameterName;
					}

					return _ParameterName_W;
				}
			}

			public AggregateParameter ParameterValue
			{
				get 
				{
					if(_ParameterValue_W == null)
					{
						_ParameterValue_W = TearOff.ParameterValue;
					}

					return _ParameterValue_W;
				}
			}

			public AggregateParameter CreatedDateTime
			{
				get 
				{
					if(_CreatedDateTime_W == null)
					{
						_CreatedDateTime_W = TearOff.CreatedDateTime;
					}

					return _CreatedDateTime_W;
				}
			}

			public AggregateParameter UpdatedDateTime
			{
				get 
				{
					if(_UpdatedDateTime_W == null)
					{
						_UpdatedDateTime_W = TearOff.UpdatedDateTime;
					}

					return _UpdatedDateTime_W;
				}
			}

			/// <summary>
			/// As in WhereClauseReset, the caches and the Query's aggregate list are cleared
			/// together, so no stale cached parameter survives the flush.
			/// </summary>
			public void AggregateClauseReset()
			{
				_ParameterKey_W = null;
				_ParameterName_W = null;
				_ParameterValue_W = null;
				_CreatedDateTime_W = null;
				_UpdatedDateTime_W = null;

				this._entity.Query.FlushAggregateParameters();
			}

			private AggregateParameter _ParameterKey_W = null;
			private AggregateParameter _ParameterName_W = null;
			private AggregateParameter _ParameterValue_W = null;
			private AggregateParameter _CreatedDateTime_W = null;
			private AggregateParameter _UpdatedDateTime_W = null;

			private BusinessEntity _entity = null;
			private TearOffAggregateParameter _tearOff;
		}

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
		/// The five placeholders are filled by position. CreateParameters must therefore add
		/// parameters in the procedure's argument order: key, name, value, created, updated.
		/// </summary>
		protected override IDbCommand GetInsertCommand()
		{
			FbCommand cmd = new FbCommand();
			cmd.CommandType = CommandType.StoredProcedure;
			cmd.CommandText = "EXECUTE PROCEDURE PI_SYSTEMPARAMS (?,?,?,?,?)";
			CreateParameters(cmd);
			return cmd;
		}
		
		/// <summary>
		/// Update sends the same five values as insert, including the key, using the same
		/// positional binding.
		/// </summary>
		protected override IDbCommand GetUpdateCommand()
		{
			FbCommand cmd = new FbCommand();
			cmd.CommandType = CommandType.StoredProcedure;
			cmd.CommandText = "EXECUTE PROCEDURE PU_SYSTEMPARAMS (?,?,?,?,?)";
			CreateParameters(cmd);
			return cmd;
		}
		
		/// <summary>
		/// Delete needs only the key, so its single parameter is built inline rather than through
		/// CreateParameters.
		/// </summary>
		protected override IDbCommand GetDeleteCommand()
		{
			FbCommand cmd = new FbCommand();
			cmd.CommandType = CommandType.StoredProcedure;
			cmd.CommandText = "EXECUTE PROCEDURE PD_SYSTEMPARAMS (?)";
			FbParameter p = cmd.Parameters.Add(_SYSTEMPARAMS.Parameters.ParameterKey);
			p.SourceColumn = ColumnNames.ParameterKey;
			p.SourceVersion = DataRowVersion.Current;
			return cmd;
		}
		
		/// <summary>
		/// SourceColumn ties each parameter to a DataRow column, and DataRowVersion.Current takes
		/// the row's present value, so an edited field is sent with its new value rather than the
		/// loaded one. Reordering these Add calls would shift values into the wrong placeholders.
		/// The method returns the same command it received.
		/// </summary>
		private IDbCommand CreateParameters(FbCommand cmd)
		{
			FbParameter p;
			p = cmd.Parameters.Add(_SYSTEMPARAMS.Parameters.ParameterKey);
			p.SourceColumn = ColumnNames.ParameterKey;
			p.SourceVersion = DataRowVersion.Current;
			
			p = cmd.Parameters.Add(_SYSTEMPARAMS.Parameters.ParameterName);
			p.SourceColumn = ColumnNames.ParameterName;
			p.SourceVersion = DataRowVersion.Current;
			
			p = cmd.Parameters.Add(_SYSTEMPARAMS.Parameters.ParameterValue);
			p.SourceColumn = ColumnNames.ParameterValue;
			p.SourceVersion = DataRowVersion.Current;
			
			p = cmd.Parameters.Add(_SYSTEMPARAMS.Parameters.CreatedDateTime);
			p.SourceColumn = ColumnNames.CreatedDateTime;
			p.SourceVersion = DataRowVersion.Current;
			
			p = cmd.Parameters.Add(_SYSTEMPARAMS.Parameters.UpdatedDateTime);
			p.SourceColumn = ColumnNames.UpdatedDateTime;
			p.SourceVersion = DataRowVersion.Current;

			return cmd;
		
		}
	}
}
