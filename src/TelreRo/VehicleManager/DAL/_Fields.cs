/*
 * Maps the Firebird table "Fields" onto a dOOdads entity whose rows are loaded and saved only
 * through stored procedures. LoadAll and LoadByPrimaryKey run PL_FIELDS and PK_FIELDS, and the
 * base adapter's commands call PI_FIELDS, PU_FIELDS and PD_FIELDS. Typed properties and their s_
 * string twins read and write the current row by column name. Where and Aggregate lazily build
 * clause objects that register parameters on the entity's Query before a query is run. FlushData
 * drops both clause objects, so their cached parameters never carry over to the next query.
 */
using System.Collections;
using System.Collections.Specialized;
using System.Data;
using FirebirdSql.Data.FirebirdClient;
using MyGeneration.dOOdads;

namespace TelreRo.VehicleManager.DAL
{
	/// <summary>
	/// The class is abstract, so only a derived class can be created. The constructor binds every
	/// instance to "Fields" as both query source and mapping name.
	/// </summary>
	public abstract class _Fields : FirebirdSqlEntity
	{
		public _Fields()
		{
			QuerySource = "Fields";
			MappingName = "Fields";
			// Dialect 3 selects Firebird's SQL dialect 3 for this entity.
			Dialect = 3;
		}

		/// <summary>
		/// Delegates entirely to the base; a derived class can override it again.
		/// </summary>
		public override void AddNew()
		{
			base.AddNew();
		}

		public override void FlushData()
		{
			// The clause objects are nulled before the base flush, so the next read of Where or
			// Aggregate builds a fresh clause. Otherwise it would return the old one with its
			// cached parameters.
			_whereClause = null;
			_aggregateClause = null;
			base.FlushData();
		}

		public bool LoadAll()
		{
			// PL_FIELDS takes no arguments, so a null parameter list is passed. The result is the
			// base loader's bool.
			ListDictionary parameters = null;
			return base.LoadFromSql("PL_FIELDS", parameters);
		}
	
		public virtual bool LoadByPrimaryKey(int FieldID)
		{
			// The dictionary is keyed by a newly built @FieldID parameter and holds the id as its
			// value, for example @FieldID -> 7 for LoadByPrimaryKey(7).
			ListDictionary parameters = new ListDictionary();
			parameters.Add(_Fields.Parameters.FieldID, FieldID);
			return base.LoadFromSql("PK_FIELDS", parameters);
		}
	
		#region Parameters

		/// <summary>
		/// Every getter builds a new FbParameter on each read, so a command or condition never
		/// shares a parameter object with another. Integer parameters are declared with size 0 and
		/// the VarChar ones with size 50.
		/// </summary>
		protected class Parameters 
		{
			public static FbParameter FieldID
			{
				get { return new FbParameter("@FieldID", FbDbType.Integer, 0); }
			}

			public static FbParameter RecordType
			{
				get { return new FbParameter("@RecordType", FbDbType.VarChar, 50); }
			}

			public static FbParameter FieldName
			{
				get { return new FbParameter("@FieldName", FbDbType.VarChar, 50); }
			}

			public static FbParameter FieldLabel
			{
				get { return new FbParameter("@FieldLabel", FbDbType.VarChar, 50); }
			}

			public static FbParameter FieldType
			{
				get { return new FbParameter("@FieldType", FbDbType.VarChar, 50); }
			}

			public static FbParameter SourceTable
			{
				get { return new FbParameter("@SourceTable", FbDbType.VarChar, 50); }
			}

			public static FbParameter SourceDisplayField
			{
				get { return new FbParameter("@SourceDisplayField", FbDbType.VarChar, 50); }
			}

			public static FbParameter SourceValueField
			{
				get { return new FbParameter("@SourceValueField", FbDbType.VarChar, 50); }
			}

			public static FbParameter ForeignKey
			{
				get { return new FbParameter("@ForeignKey", FbDbType.VarChar, 50); }
			}

			public static FbParameter PickListID
			{
				get { return new FbParameter("@PickListID", FbDbType.Integer, 0); }
			}
		}	
		#endregion

		#region ColumnNames
		/// <summary>
		/// The column-name constants match the property-name constants text for text, so the
		/// mapping below is an identity for these ten names.
		/// </summary>
		public class ColumnNames
		{ 
			public const string FieldID = "FieldID";
			public const string RecordType = "RecordType";
			public const string FieldName = "FieldName";
			public const string FieldLabel = "FieldLabel";
			public const string FieldType = "FieldType";
			public const string SourceTable = "SourceTable";
			public const string SourceDisplayField = "SourceDisplayField";
			public const string SourceValueField = "SourceValueField";
			public const string ForeignKey = "ForeignKey";
			public const string PickListID = "PickListID";

			/// <summary>
			/// For a name outside the ten, the Hashtable lookup returns null. Keys are compared
			/// case-sensitively, so "fieldid" also gives null while "FieldID" gives "FieldID".
			/// </summary>
			static public string ToPropertyName(string columnName)
			{
				// The table is built on the first call and reused afterwards.
				if(ht == null)
				{
					ht = new Hashtable();
					
					ht[FieldID] = _Fields.PropertyNames.FieldID;
					ht[RecordType] = _Fields.PropertyNames.RecordType;
					ht[FieldName] = _Fields.PropertyNames.FieldName;
					ht[FieldLabel] = _Fields.PropertyNames.FieldLabel;
					ht[FieldType] = _Fields.PropertyNames.FieldType;
					ht[SourceTable] = _Fields.PropertyNames.SourceTable;
					ht[SourceDisplayField] = _Fields.PropertyNames.SourceDisplayField;
					ht[SourceValueField] = _Fields.PropertyNames.SourceValueField;
					ht[ForeignKey] = _Fields.PropertyNames.ForeignKey;
					ht[PickListID] = _Fields.PropertyNames.PickListID;

				}

				return (string)ht[columnName];
			}

			/// <summary>
			/// Cache for ToPropertyName, shared by all callers because it is static. It stays null
			/// until the first lookup.
			/// </summary>
			static private Hashtable ht = null; 
		}
		#endregion

		#region PropertyNames
		public class PropertyNames
		{ 
			public const string FieldID = "FieldID";
			public const string RecordType = "RecordType";
			public const string FieldName = "FieldName";
			public const string FieldLabel = "FieldLabel";
			public const string FieldType = "FieldType";
			public const string SourceTable = "SourceTable";
			public const string SourceDisplayField = "SourceDisplayField";
			public const string SourceValueField = "SourceValueField";
			public const string ForeignKey = "ForeignKey";
			public const string PickListID = "PickListID";

			/// <summary>
			/// Reverse lookup of ToPropertyName, with the same null result for an unknown or
			/// differently cased name.
			/// </summary>
			static public string ToColumnName(string propertyName)
			{
				if(ht == null)
				{
					ht = new Hashtable();
					
					ht[FieldID] = _Fields.ColumnNames.FieldID;
					ht[RecordType] = _Fields.ColumnNames.RecordType;
					ht[FieldName] = _Fields.ColumnNames.FieldName;
					ht[FieldLabel] = _Fields.ColumnNames.FieldLabel;
					ht[FieldType] = _Fields.ColumnNames.FieldType;
					ht[SourceTable] = _Fields.ColumnNames.SourceTable;
					ht[SourceDisplayField] = _Fields.ColumnNames.SourceDisplayField;
					ht[SourceValueField] = _Fields.ColumnNames.SourceValueField;
					ht[ForeignKey] = _Fields.ColumnNames.ForeignKey;
					ht[PickListID] = _Fields.ColumnNames.PickListID;

				}

				return (string)ht[propertyName];
			}

			static private Hashtable ht = null; 
		}
		#endregion		

		#region StringPropertyNames
		/// <summary>
		/// Names of the s_ string properties below: each is the property name with an "s_" prefix.
		/// </summary>
		public class StringPropertyNames
		{ 
			public const string FieldID = "s_FieldID";
			public const string RecordType = "s_RecordType";
			public const string FieldName = "s_FieldName";
			public const string FieldLabel = "s_FieldLabel";
			public const string FieldType = "s_FieldType";
			public const string SourceTable = "s_SourceTable";
			public const string SourceDisplayField = "s_SourceDisplayField";
			public const string SourceValueField = "s_SourceValueField";
			public const string ForeignKey = "s_ForeignKey";
			public const string PickListID = "s_PickListID";
		}
		#endregion


		#region Properties

		/// <summary>
		/// Each typed property reads or writes the current row's column through the base Get/Set
		/// helper for its type, keyed by the ColumnNames constant.
		/// </summary>
		public virtual int FieldID
		{
			get { return base.Getint(ColumnNames.FieldID); }
			set { base.Setint(ColumnNames.FieldID, value); }
		}

		public virtual string RecordType
		{
			get { return base.Getstring(ColumnNames.RecordType); }
			set { base.Setstring(ColumnNames.RecordType, value); }
		}

		public virtual string FieldName
		{
			get { return base.Getstring(ColumnNames.FieldName); }
			set { base.Setstring(ColumnNames.FieldName, value); }
		}

		public virtual string FieldLabel
		{
			get { return base.Getstring(ColumnNames.FieldLabel); }
			set { base.Setstring(ColumnNames.FieldLabel, value); }
		}

		public virtual string FieldType
		{
			get { return base.Getstring(ColumnNames.FieldType); }
			set { base.Setstring(ColumnNames.FieldType, value); }
		}

		public virtual string SourceTable
		{
			get { return base.Getstring(ColumnNames.SourceTable); }
			set { base.Setstring(ColumnNames.SourceTable, value); }
		}

		public virtual string SourceDisplayField
		{
			get { return base.Getstring(ColumnNames.SourceDisplayField); }
			set { base.Setstring(ColumnNames.SourceDisplayField, value); }
		}

		public virtual string SourceValueField
		{
			get { return base.Getstring(ColumnNames.SourceValueField); }
			set { base.Setstring(ColumnNames.SourceValueField, value); }
		}

		public virtual string ForeignKey
		{
			get { return base.Getstring(ColumnNames.ForeignKey); }
			set { base.Setstring(ColumnNames.ForeignKey, value); }
		}

		public virtual int PickListID
		{
			get { return base.Getint(ColumnNames.PickListID); }
			set { base.Setint(ColumnNames.PickListID, value); }
		}

		/// <summary>
		/// The string form maps a null column to string.Empty on read, for example a row with no
		/// FieldID gives "". On write, string.Empty sets the column to null. Any other text, null
		/// included, goes through SetintAsString, and the result is stored through FieldID.
		/// </summary>
		public virtual string s_FieldID
		{
			get 
			{ 
				return (this.IsColumnNull(ColumnNames.FieldID)) ? string.Empty : base.GetintAsString(ColumnNames.FieldID);
			}
			set
			{ 
				// Only the exact empty string clears the column. Whitespace such as " " takes the
				// conversion branch instead.
				if(string.Empty == value)
					this.SetColumnNull(ColumnNames.FieldID);
				else 
					this.FieldID = base.SetintAsString(ColumnNames.FieldID, value); 
			}
		}

		/// <summary>
		/// Same null and empty-string rules as s_FieldID, but through the string conversion helpers
		/// and RecordType.
		/// </summary>
		public virtual string s_RecordType
		{
			get 
			{ 
				return (this.IsColumnNull(ColumnNames.RecordType)) ? string.Empty : base.GetstringAsString(ColumnNames.RecordType);
			}
			set
			{ 
				if(string.Empty == value)
					this.SetColumnNull(ColumnNames.RecordType);
				else 
					this.RecordType = base.SetstringAsString(ColumnNames.RecordType, value); 
			}
		}

		public virtual string s_FieldName
		{
			get 
			{ 
				return (this.IsColumnNull(ColumnNames.FieldName)) ? string.Empty : base.GetstringAsString(ColumnNames.FieldName);
			}
			set
			{ 
				if(string.Empty == value)
					this.SetColumnNull(ColumnNames.FieldName);
				else 
					this.FieldName = base.SetstringAsString(ColumnNames.FieldName, value); 
			}
		}

		public virtual string s_FieldLabel
		{
			get 
			{ 
				return (this.IsColumnNull(ColumnNames.FieldLabel)) ? string.Empty : base.GetstringAsString(ColumnNames.FieldLabel);
			}
			set
			{ 
				if(string.Empty == value)
					this.SetColumnNull(ColumnNames.FieldLabel);
				else 
					this.FieldLabel = base.SetstringAsString(ColumnNames.FieldLabel, value); 
			}
		}

		public virtual string s_FieldType
		{
			get 
			{ 
				return (this.IsColumnNull(ColumnNames.FieldType)) ? string.Empty : base.GetstringAsString(ColumnNames.FieldType);
			}
			set
			{ 
				if(string.Empty == value)
					this.SetColumnNull(ColumnNames.FieldType);
				else 
					this.FieldType = base.SetstringAsString(ColumnNames.FieldType, value); 
			}
		}

		public virtual string s_SourceTable
		{
			get 
			{ 
				return (this.IsColumnNull(ColumnNames.SourceTable)) ? string.Empty : base.GetstringAsString(ColumnNames.SourceTable);
			}
			set
			{ 
				if(string.Empty == value)
					this.SetColumnNull(ColumnNames.SourceTable);
				else 
					this.SourceTable = base.SetstringAsString(ColumnNames.SourceTable, value); 
			}
		}

		public virtual string s_SourceDisplayField
		{
			get 
			{ 
				return (this.IsColumnNull(ColumnNames.SourceDisplayField)) ? string.Empty : base.GetstringAsString(ColumnNames.SourceDisplayField);
			}
			set
			{ 
				if(string.Empty == value)
					this.SetColumnNull(ColumnNames.SourceDisplayField);
				else 
					this.SourceDisplayField = base.SetstringAsString(ColumnNames.SourceDisplayField, value); 
			}
		}

		public virtual string s_SourceValueField
		{
			get 
			{ 
				return (this.IsColumnNull(ColumnNames.SourceValueField)) ? string.Empty : base.GetstringAsString(ColumnNames.SourceValueField);
			}
			set
			{ 
				if(string.Empty == value)
					this.SetColumnNull(ColumnNames.SourceValueField);
				else 
					this.SourceValueField = base.SetstringAsString(ColumnNames.SourceValueField, value); 
			}
		}

		public virtual string s_ForeignKey
		{
			get 
			{ 
				return (this.IsColumnNull(ColumnNames.ForeignKey)) ? string.Empty : base.GetstringAsString(ColumnNames.ForeignKey);
			}
			set
			{ 
				if(string.Empty == value)
					this.SetColumnNull(ColumnNames.ForeignKey);
				else 
					this.ForeignKey = base.SetstringAsString(ColumnNames.ForeignKey, value); 
			}
		}

		/// <summary>
		/// Like s_FieldID, PickListID is an int column, so it uses the int conversion helpers.
		/// </summary>
		public virtual string s_PickListID
		{
			get 
			{ 
				return (this.IsColumnNull(ColumnNames.PickListID)) ? string.Empty : base.GetintAsString(ColumnNames.PickListID);
			}
			set
			{ 
				if(string.Empty == value)
					this.SetColumnNull(ColumnNames.PickListID);
				else 
					this.PickListID = base.SetintAsString(ColumnNames.PickListID, value); 
			}
		}
		#endregion

		#region Where Clause
		/// <summary>
		/// Builds the WHERE conditions for this entity's next query. _entity gives both the clause
		/// and its tear-off access to the entity's Query.
		/// </summary>
		public class WhereClause
		{
			public WhereClause(BusinessEntity entity)
			{
				this._entity = entity;
			}
			
			/// <summary>
			/// One tear-off is created per clause on first use and kept for the clause's lifetime.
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
			/// Each property read creates a new WhereParameter and adds it to the entity's Query at
			/// once. Reading TearOff.FieldID twice therefore adds two separate FieldID conditions,
			/// for example a lower and an upper bound.
			/// </summary>
			public class TearOffWhereParameter
			{
				public TearOffWhereParameter(WhereClause clause)
				{
					this._clause = clause;
				}
				
		
				public WhereParameter FieldID
				{
					get
					{
						// The parameter pairs the column name with a fresh FbParameter of the
						// matching type and size.
						WhereParameter parm = new WhereParameter(_Fields.ColumnNames.FieldID, _Fields.Parameters.FieldID);
						_clause._entity.Query.AddWhereParameter(parm);
						return parm;
					}
				}

				public WhereParameter RecordType
				{
					get
					{
						WhereParameter parm = new WhereParameter(_Fields.ColumnNames.RecordType, _Fields.Parameters.RecordType);
						_clause._entity.Query.AddWhereParameter(parm);
						return parm;
					}
				}

				public WhereParameter FieldName
				{
					get
					{
						WhereParameter parm = new WhereParameter(_Fields.ColumnNames.FieldName, _Fields.Parameters.FieldName);
						_clause._entity.Query.AddWhereParameter(parm);
						return parm;
					}
				}

				public WhereParameter FieldLabel
				{
					get
					{
						WhereParameter parm = new WhereParameter(_Fields.ColumnNames.FieldLabel, _Fields.Parameters.FieldLabel);
						_clause._entity.Query.AddWhereParameter(parm);
						return parm;
					}
				}

				public WhereParameter FieldType
				{
					get
					{
						WhereParameter parm = new WhereParameter(_Fields.ColumnNames.FieldType, _Fields.Parameters.FieldType);
						_clause._entity.Query.AddWhereParameter(parm);
						return parm;
					}
				}

				public WhereParameter SourceTable
				{
					get
					{
						WhereParameter parm = new WhereParameter(_Fields.ColumnNames.SourceTable, _Fields.Parameters.SourceTable);
						_clause._entity.Query.AddWhereParameter(parm);
						return parm;
					}
				}

				public WhereParameter SourceDisplayField
				{
					get
					{
						WhereParameter parm = new WhereParameter(_Fields.ColumnNames.SourceDisplayField, _Fields.Parameters.SourceDisplayField);
						_clause._entity.Query.AddWhereParameter(parm);
						return parm;
					}
				}

				public WhereParameter SourceValueField
				{
					get
					{
						WhereParameter parm = new WhereParameter(_Fields.ColumnNames.SourceValueField, _Fields.Parameters.SourceValueField);
						_clause._entity.Query.AddWhereParameter(parm);
						return parm;
					}
				}

				public WhereParameter ForeignKey
				{
					get
					{
						WhereParameter parm = new WhereParameter(_Fields.ColumnNames.ForeignKey, _Fields.Parameters.ForeignKey);
						_clause._entity.Query.AddWhereParameter(parm);
						return parm;
					}
				}

				public WhereParameter PickListID
				{
					get
					{
						WhereParameter parm = new WhereParameter(_Fields.ColumnNames.PickListID, _Fields.Parameters.PickListID);
						_clause._entity.Query.AddWhereParameter(parm);
						return parm;
					}
				}

				/// <summary>
				/// Reached through the containing class's private members, which a nested class may
				/// use.
				/// </summary>
				private WhereClause _clause;
			}
			#endregion
		
			public WhereParameter FieldID
			{
				get 
				{
					// The first read registers a condition through TearOff, and later reads return
					// the same object. Setting Value and then Operator on Where.FieldID therefore
					// configures one condition, not two.
					if(_FieldID_W == null)
					{
						_FieldID_W = TearOff.FieldID;
					}

					return _FieldID_W;
				}
			}

			public WhereParameter RecordType
			{
				get 
				{
					if(_RecordType_W == null)
					{
						_RecordType_W = TearOff.RecordType;
					}

					return _RecordType_W;
				}
			}

			public WhereParameter FieldName
			{
				get 
				{
					if(_FieldName_W == null)
					{
						_FieldName_W = TearOff.FieldName;
					}

					return _FieldName_W;
				}
			}

			public WhereParameter FieldLabel
			{
				get 
				{
					if(_FieldLabel_W == null)
					{
						_FieldLabel_W = TearOff.FieldLabel;
					}

					return _FieldLabel_W;
				}
			}

			public WhereParameter FieldType
			{
				get 
				{
					if(_FieldType_W == null)
					{
						_FieldType_W = TearOff.FieldType;
					}

					return _FieldType_W;
				}
			}

			public WhereParameter SourceTable
			{
				get 
				{
					if(_SourceTable_W == null)
					{
						_SourceTable_W = TearOff.SourceTable;
					}

					return _SourceTable_W;
				}
			}

			public WhereParameter SourceDisplayField
			{
				get 
				{
					if(_SourceDisplayField_W == null)
					{
						_SourceDisplayField_W = TearOff.SourceDisplayField;
					}

					return _SourceDisplayField_W;
				}
			}

			public WhereParameter SourceValueField
			{
				get 
				{
					if(_SourceValueField_W == null)
					{
						_SourceValueField_W = TearOff.SourceValueField;
					}

					return _SourceValueField_W;
				}
			}

			public WhereParameter ForeignKey
			{
				get 
				{
					if(_ForeignKey_W == null)
					{
						_ForeignKey_W = TearOff.ForeignKey;
					}

					return _ForeignKey_W;
				}
			}

			public WhereParameter PickListID
			{
				get 
				{
					if(_PickListID_W == null)
					{
						_PickListID_W = TearOff.PickListID;
					}

					return _PickListID_W;
				}
			}

			/// <summary>
			/// Both steps are needed. Clearing only the caches would leave the old conditions in
			/// the Query. Flushing only the Query would leave cached objects that later reads
			/// return without re-adding, so values set on them would reach no query.
			/// </summary>
			public void WhereClauseReset()
			{
				_FieldID_W = null;
				_RecordType_W = null;
				_FieldName_W = null;
				_FieldLabel_W = null;
				_FieldType_W = null;
				_SourceTable_W = null;
				_SourceDisplayField_W = null;
				_SourceValueField_W = null;
				_ForeignKey_W = null;
				_PickListID_W = null;

				this._entity.Query.FlushWhereParameters();
			}

			private WhereParameter _FieldID_W = null;
			private WhereParameter _RecordType_W = null;
			private WhereParameter _FieldName_W = null;
			private WhereParameter _FieldLabel_W = null;
			private WhereParameter _FieldType_W = null;
			private WhereParameter _SourceTable_W = null;
			private WhereParameter _SourceDisplayField_W = null;
			private WhereParameter _SourceValueField_W = null;
			private WhereParameter _ForeignKey_W = null;
			private WhereParameter _PickListID_W = null;

			/// <summary>
			/// The entity whose Query receives every parameter this clause or its tear-off creates.
			/// </summary>
			private BusinessEntity _entity = null;
			private TearOffWhereParameter _tearOff;
		}

		/// <summary>
		/// Created on first access and reset to null by FlushData, so it always belongs to the
		/// current query setup.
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
		/// Mirrors WhereClause, but registers AggregateParameter objects through
		/// AddAggregateParameter.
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
			/// As with the where tear-off, each read adds a new aggregate on that column to the
			/// Query.
			/// </summary>
			public class TearOffAggregateParameter
			{
				public TearOffAggregateParameter(AggregateClause clause)
				{
					this._clause = clause;
				}
				
		
				public AggregateParameter FieldID
				{
					get
					{
						// Uses the same column name and fresh FbParameter pairing as the where
						// parameters.
						AggregateParameter aggregate = new AggregateParameter(_Fields.ColumnNames.FieldID, _Fields.Parameters.FieldID);
						_clause._entity.Query.AddAggregateParameter(aggregate);
						return aggregate;
					}
				}

				public AggregateParameter RecordType
				{
					get
					{
						AggregateParameter aggregate = new AggregateParameter(_Fields.ColumnNames.RecordType, _Fields.Parameters.RecordType);
						_clause._entity.Query.AddAggregateParameter(aggregate);
						return aggregate;
					}
				}

				public AggregateParameter FieldName
				{
					get
					{
						AggregateParameter aggregate = new AggregateParameter(_Fields.ColumnNames.FieldName, _Fields.Parameters.FieldName);
						_clause._entity.Query.AddAggregateParameter(aggregate);
						return aggregate;
					}
				}

				public AggregateParameter FieldLabel
				{
					get
					{
						AggregateParameter aggregate = new AggregateParameter(_Fields.ColumnNames.FieldLabel, _Fields.Parameters.FieldLabel);
						_clause._entity.Query.AddAggregateParameter(aggregate);
						return aggregate;
					}
				}

				public AggregateParameter FieldType
				{
					get
					{
						AggregateParameter aggregate = new AggregateParameter(_Fields.ColumnNames.FieldType, _Fields.Parameters.FieldType);
						_clause._entity.Query.AddAggregateParameter(aggregate);
						return aggregate;
					}
				}

				public AggregateParameter SourceTable
				{
					get
					{
						AggregateParameter aggregate = new AggregateParameter(_Fields.ColumnNames.SourceTable, _Fields.Parameters.SourceTable);
						_clause._entity.Query.AddAggregateParameter(aggregate);
						return aggregate;
					}
				}

				public AggregateParameter SourceDisplayField
				{
					get
					{
						AggregateParameter aggregate = new AggregateParameter(_Fields.ColumnNames.SourceDisplayField, _Fields.Parameters.SourceDisplayField);
						_clause._entity.Query.AddAggregateParameter(aggregate);
						return aggregate;
					}
				}

				public AggregateParameter SourceValueField
				{
					get
					{
						AggregateParameter aggregate = new AggregateParameter(_Fields.ColumnNames.SourceValueField, _Fields.Parameters.SourceValueField);
						_clause._entity.Query.AddAggregateParameter(aggregate);
						return aggregate;
					}
				}

				public AggregateParameter ForeignKey
				{
					get
					{
						AggregateParameter aggregate = new AggregateParameter(_Fields.ColumnNames.ForeignKey, _Fields.Parameters.ForeignKey);
						_clause._entity.Query.AddAggregateParameter(aggregate);
						return aggregate;
					}
				}

				public AggregateParameter PickListID
				{
					get
					{
						AggregateParameter aggregate = new AggregateParameter(_Fields.ColumnNames.PickListID, _Fields.Parameters.PickListID);
						_clause._entity.Query.AddAggregateParameter(aggregate);
						return aggregate;
					}
				}

				private AggregateClause _clause;
			}
			#endregion
		
			public AggregateParameter FieldID
			{
				get 
				{
					// Cached after the first read, so repeated reads of Aggregate.FieldID
					// configure a single aggregate.
					if(_FieldID_W == null)
					{
						_FieldID_W = TearOff.FieldID;
					}

					return _FieldID_W;
				}
			}

			public AggregateParameter RecordType
			{
				get 
				{
					if(_RecordType_W == null)
					{
						_RecordType_W = TearOff.RecordType;
					}

					return _RecordType_W;
				}
			}

			public AggregateParameter FieldName
			{
				get 
				{
					if(_FieldName_W == null)
					{
						_FieldName_W = TearOff.FieldName;
					}

					return _FieldName_W;
				}
			}

			public AggregateParameter FieldLabel
			{
				get 
				{
					if(_FieldLabel_W == null)
					{
						_FieldLabel_W = TearOff.FieldLabel;
					}

					return _FieldLabel_W;
				}
			}

			public AggregateParameter FieldType
			{
				get 
				{
					if(_FieldType_W == null)
					{
						_FieldType_W = TearOff.FieldType;
					}

					return _FieldType_W;
				}
			}

			public AggregateParameter SourceTable
			{
				get 
				{
					if(_SourceTable_W == null)
					{
						_SourceTable_W = TearOff.SourceTable;
					}

					return _SourceTable_W;
				}
			}

			public AggregateParameter SourceDisplayField
			{
				get 
				{
					if(_SourceDisplayField_W == null)
					{
						_SourceDisplayField_W = TearOff.SourceDisplayField;
					}

					return _SourceDisplayField_W;
				}
			}

			public AggregateParameter SourceValueField
			{
				get 
				{
					if(_SourceValueField_W == null)
					{
						_SourceValueField_W = TearOff.SourceValueField;
					}

					return _SourceValueField_W;
				}
			}

			public AggregateParameter ForeignKey
			{
				get 
				{
					if(_ForeignKey_W == null)
					{
						_ForeignKey_W = TearOff.ForeignKey;
					}

					return _ForeignKey_W;
				}
			}

			public AggregateParameter PickListID
			{
				get 
				{
					if(_PickListID_W == null)
					{
						_PickListID_W = TearOff.PickListID;
					}

					return _PickListID_W;
				}
			}

			/// <summary>
			/// Clears the cached aggregates and flushes them from the Query for the same reason as
			/// WhereClauseReset.
			/// </summary>
			public void AggregateClauseReset()
			{
				_FieldID_W = null;
				_RecordType_W = null;
				_FieldName_W = null;
				_FieldLabel_W = null;
				_FieldType_W = null;
				_SourceTable_W = null;
				_SourceDisplayField_W = null;
				_SourceValueField_W = null;
				_ForeignKey_W = null;
				_PickListID_W = null;

				this._entity.Query.FlushAggregateParameters();
			}

			private AggregateParameter _FieldID_W = null;
			private AggregateParameter _RecordType_W = null;
			private AggregateParameter _FieldName_W = null;
			private AggregateParameter _FieldLabel_W = null;
			private AggregateParameter _FieldType_W = null;
			private AggregateParameter _SourceTable_W = null;
			private AggregateParameter _SourceDisplayField_W = null;
			private AggregateParameter _SourceValueField_W = null;
			private AggregateParameter _ForeignKey_W = null;
			private AggregateParameter _PickListID_W = null;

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

		/// <summary>
		/// Kept alongside _whereClause and nulled with it in FlushData.
		/// </summary>
		private AggregateClause _aggregateClause = null;
		#endregion	
	
		/// <summary>
		/// The command lists the same ten parameters as the update command, in the order of the ten
		/// placeholders. Its FieldID is input-output, so the value the procedure returns for it can
		/// be written back to the row's FieldID column.
		/// </summary>
		protected override IDbCommand GetInsertCommand()
		{
			FbCommand cmd = new FbCommand();
			cmd.CommandType = CommandType.StoredProcedure;
			// The placeholders are positional, so their count and order must match
			// CreateParameters. Adding a column means changing both.
			cmd.CommandText = "EXECUTE PROCEDURE PI_FIELDS (?,?,?,?,?,?,?,?,?,?)";
			CreateParameters(cmd);
			// The @FieldID entry exists only because CreateParameters added it above. The fresh
			// Parameters.FieldID object is used here just for its name.
			cmd.Parameters[_Fields.Parameters.FieldID.ParameterName].Direction = ParameterDirection.InputOutput;
			return cmd;
		}
		
		protected override IDbCommand GetUpdateCommand()
		{
			FbCommand cmd = new FbCommand();
			cmd.CommandType = CommandType.StoredProcedure;
			// Same ten positional parameters as the insert command, all left as input.
			cmd.CommandText = "EXECUTE PROCEDURE PU_FIELDS (?,?,?,?,?,?,?,?,?,?)";
			CreateParameters(cmd);
			return cmd;
		}
		
		protected override IDbCommand GetDeleteCommand()
		{
			FbCommand cmd = new FbCommand();
			cmd.CommandType = CommandType.StoredProcedure;
			// Deleting needs only the key, so a single parameter is bound.
			cmd.CommandText = "EXECUTE PROCEDURE PD_FIELDS (?)";
			FbParameter p = cmd.Parameters.Add(_Fields.Parameters.FieldID);
			p.SourceColumn = ColumnNames.FieldID;
			// The Current version of the FieldID column supplies the key for the delete call.
			p.SourceVersion = DataRowVersion.Current;
			return cmd;
		}
		
		/// <summary>
		/// Adds the ten parameters in the order the procedure placeholders expect. Each is bound by
		/// SourceColumn to its same-named column and reads the Current row version. The command is
		/// returned as given, and both callers ignore that return value.
		/// </summary>
		private IDbCommand CreateParameters(FbCommand cmd)
		{
			FbParameter p;
			p = cmd.Parameters.Add(_Fields.Parameters.FieldID);
			p.SourceColumn = ColumnNames.FieldID;
			p.SourceVersion = DataRowVersion.Current;
			
			p = cmd.Parameters.Add(_Fields.Parameters.RecordType);
			p.SourceColumn = ColumnNames.RecordType;
			p.SourceVersion = DataRowVersion.Current;
			
			p = cmd.Parameters.Add(_Fields.Parameters.FieldName);
			p.SourceColumn = ColumnNames.FieldName;
			p.SourceVersion = DataRowVersion.Current;
			
			p = cmd.Parameters.Add(_Fields.Parameters.FieldLabel);
			p.SourceColumn = ColumnNames.FieldLabel;
			p.SourceVersion = DataRowVersion.Current;
			
			p = cmd.Parameters.Add(_Fields.Parameters.FieldType);
			p.SourceColumn = ColumnNames.FieldType;
			p.SourceVersion = DataRowVersion.Current;
			
			p = cmd.Parameters.Add(_Fields.Parameters.SourceTable);
			p.SourceColumn = ColumnNames.SourceTable;
			p.SourceVersion = DataRowVersion.Current;
			
			p = cmd.Parameters.Add(_Fields.Parameters.SourceDisplayField);
			p.SourceColumn = ColumnNames.SourceDisplayField;
			p.SourceVersion = DataRowVersion.Current;
			
			p = cmd.Parameters.Add(_Fields.Parameters.SourceValueField);
			p.SourceColumn = ColumnNames.SourceValueField;
			p.SourceVersion = DataRowVersion.Current;
			
			p = cmd.Parameters.Add(_Fields.Parameters.ForeignKey);
			p.SourceColumn = ColumnNames.ForeignKey;
			p.SourceVersion = DataRowVersion.Current;
			
			p = cmd.Parameters.Add(_Fields.Parameters.PickListID);
			p.SourceColumn = ColumnNames.PickListID;
			p.SourceVersion = DataRowVersion.Current;

			return cmd;
		
		}
	}
}
