/*
 * Maps rows of the AssetGroups Firebird table onto a dOOdads business entity. Typed properties and
 * their s_ string forms read and write the current row's columns through the base Get/Set helpers,
 * keyed by the ColumnNames constants. Rows are loaded through the PL_ASSETGROUPS and
 * PK_ASSETGROUPS stored procedures. Inserts, updates and deletes run through PI_, PU_ and PD_
 * procedures whose parameters CreateParameters binds to column values. Where and Aggregate lazily
 * build clause objects whose per-column properties create a parameter and register it on the
 * entity's Query. The Parameters class supplies the FbParameter definitions shared by loads,
 * clauses and commands.
 */
using System;
using System.Data;
using System.Data.Common;
using System.Collections;
using System.Collections.Specialized;

using MyGeneration.dOOdads;
using FirebirdSql.Data.FirebirdClient;


namespace AssetManager.DAL
{
	/// <summary>
	/// Abstract entity for the AssetGroups table; it cannot be created directly, so a concrete
	/// subclass must derive from it. It shares one set of column, parameter and property names
	/// across every member below.
	/// </summary>
	public abstract class _AssetGroups : MyGeneration.dOOdads.FirebirdSqlEntity
	{
		/// <summary>
		/// Holds the Where clause once the Where property creates it. FlushData clears it, so the
		/// next access builds a fresh clause tied to this entity.
		/// </summary>
		private WhereClause _whereClause = null;
		/// <summary>
		/// Holds the Aggregate clause once the Aggregate property creates it. FlushData clears it
		/// in the same way as the where clause.
		/// </summary>
		private AggregateClause _aggregateClause = null;

		/// <summary>
		/// Points both the query source and the mapping name at AssetGroups, so queries and column
		/// mapping use the same name. It also sets the base Dialect value to 3.
		/// </summary>
		public _AssetGroups()
		{
			this.QuerySource = "AssetGroups";
			this.MappingName = "AssetGroups";
			this.Dialect = 3;
		}

		/// <summary>
		/// Delegates straight to the base and adds no default column values of its own. DateCreated
		/// and the other columns stay unset until they are assigned.
		/// </summary>
		public override void AddNew()
		{
			base.AddNew();
		}

		/// <summary>
		/// Drops both cached clause objects before the base flush. Without this, Where and
		/// Aggregate would keep returning clause objects whose cached parameters belong to the
		/// flushed state; here the next access builds new ones.
		/// </summary>
		public override void FlushData()
		{
			this._whereClause = null;
			this._aggregateClause = null;
			base.FlushData();	
		}

		/// <summary>
		/// Loads every row through PL_ASSETGROUPS with a null parameter list, because that
		/// procedure takes no arguments. It returns whatever bool the base LoadFromSql reports.
		/// </summary>
		public bool LoadAll()
		{
			ListDictionary parameters = null;
			return base.LoadFromSql("PL_ASSETGROUPS", parameters);
		}

		public virtual bool LoadByPrimaryKey(int AssetGroupID)
		{
			ListDictionary parameters = new ListDictionary();
			parameters.Add(_AssetGroups.Parameters.AssetGroupID, AssetGroupID);

			return base.LoadFromSql("PK_ASSETGROUPS", parameters);
		}



		#region Parameters

		/// <summary>
		/// Each getter builds a new FbParameter on every read, so no two commands or clauses ever
		/// share a parameter instance. The third argument is the size: 0 for integer and timestamp
		/// columns, 50 for the VarChar columns.
		/// </summary>
		protected class Parameters 
		{
			
			public static FbParameter AssetGroupID
			{
				get
				{
					return new FbParameter("@AssetGroupID", FbDbType.Integer, 0);
				}
			}
			
			public static FbParameter ParentAssetGroup_ID
			{
				get
				{
					return new FbParameter("@ParentAssetGroup_ID", FbDbType.Integer, 0);
				}
			}
			
			public static FbParameter AssetGroupName
			{
				get
				{
					// Size 50 caps the VarChar parameter; DefaultAccountCode and
					// DefaultBarcodeAssignment use the same size.
					return new FbParameter("@AssetGroupName", FbDbType.VarChar, 50);
				}
			}
			
			public static FbParameter DefaultAccountCode
			{
				get
				{
					return new FbParameter("@DefaultAccountCode", FbDbType.VarChar, 50);
				}
			}
			
			public static FbParameter FieldTemplate_ID
			{
				get
				{
					return new FbParameter("@FieldTemplate_ID", FbDbType.Integer, 0);
				}
			}
			
			public static FbParameter DateCreated
			{
				get
				{
					// DateCreated and DateUpdated go to Firebird as TimeStamp, which carries both
					// date and time.
					return new FbParameter("@DateCreated", FbDbType.TimeStamp, 0);
				}
			}
			
			public static FbParameter DateUpdated
			{
				get
				{
					return new FbParameter("@DateUpdated", FbDbType.TimeStamp, 0);
				}
			}
			
			public static FbParameter DefaultBarcodeAssignment
			{
				get
				{
					return new FbParameter("@DefaultBarcodeAssignment", FbDbType.VarChar, 50);
				}
			}
			
		}
		#endregion
	
		#region ColumnNames
		
		/// <summary>
		/// These constants are the column names used as keys by every Get/Set call, parameter
		/// SourceColumn and WhereParameter in this class. Here they are spelled the same as the
		/// property names.
		/// </summary>
		public class ColumnNames
		{ 
            public const string AssetGroupID = "AssetGroupID";
            public const string ParentAssetGroup_ID = "ParentAssetGroup_ID";
            public const string AssetGroupName = "AssetGroupName";
            public const string DefaultAccountCode = "DefaultAccountCode";
            public const string FieldTemplate_ID = "FieldTemplate_ID";
            public const string DateCreated = "DateCreated";
            public const string DateUpdated = "DateUpdated";
            public const string DefaultBarcodeAssignment = "DefaultBarcodeAssignment";

			/// <summary>
			/// Builds the lookup table on the first call and reuses it afterwards. A name that is
			/// not one of the eight columns finds no entry, so the Hashtable indexer yields null.
			/// For example, ToPropertyName("AssetGroupName") returns "AssetGroupName", and
			/// ToPropertyName("Foo") returns null.
			/// </summary>
			static public string ToPropertyName(string columnName)
			{
				if(ht == null)
				{
					ht = new Hashtable();
					
					ht[AssetGroupID] = _AssetGroups.PropertyNames.AssetGroupID;
					ht[ParentAssetGroup_ID] = _AssetGroups.PropertyNames.ParentAssetGroup_ID;
					ht[AssetGroupName] = _AssetGroups.PropertyNames.AssetGroupName;
					ht[DefaultAccountCode] = _AssetGroups.PropertyNames.DefaultAccountCode;
					ht[FieldTemplate_ID] = _AssetGroups.PropertyNames.FieldTemplate_ID;
					ht[DateCreated] = _AssetGroups.PropertyNames.DateCreated;
					ht[DateUpdated] = _AssetGroups.PropertyNames.DateUpdated;
					ht[DefaultBarcodeAssignment] = _AssetGroups.PropertyNames.DefaultBarcodeAssignment;
				
				}
				return (string)ht[columnName];
			}

			/// <summary>
			/// Static, so one table serves all instances; it stays null until ToPropertyName first
			/// runs.
			/// </summary>
			static private Hashtable ht = null; 
		}
		#endregion
		
		#region PropertyNames
		
		public class PropertyNames
		{ 
            public const string AssetGroupID = "AssetGroupID";
            public const string ParentAssetGroup_ID = "ParentAssetGroup_ID";
            public const string AssetGroupName = "AssetGroupName";
            public const string DefaultAccountCode = "DefaultAccountCode";
            public const string FieldTemplate_ID = "FieldTemplate_ID";
            public const string DateCreated = "DateCreated";
            public const string DateUpdated = "DateUpdated";
            public const string DefaultBarcodeAssignment = "DefaultBarcodeAssignment";

			/// <summary>
			/// Mirror of ToPropertyName: it lazily maps property names back to column names, and an
			/// unknown name gives null.
			/// </summary>
			static public string ToColumnName(string propertyName)
			{
				if(ht == null)
				{
					ht = new Hashtable();
					
					ht[AssetGroupID] = _AssetGroups.ColumnNames.AssetGroupID;
					ht[ParentAssetGroup_ID] = _AssetGroups.ColumnNames.ParentAssetGroup_ID;
					ht[AssetGroupName] = _AssetGroups.ColumnNames.AssetGroupName;
					ht[DefaultAccountCode] = _AssetGroups.ColumnNames.DefaultAccountCode;
					ht[FieldTemplate_ID] = _AssetGroups.ColumnNames.FieldTemplate_ID;
					ht[DateCreated] = _AssetGroups.ColumnNames.DateCreated;
					ht[DateUpdated] = _AssetGroups.ColumnNames.DateUpdated;
					ht[DefaultBarcodeAssignment] = _AssetGroups.ColumnNames.DefaultBarcodeAssignment;
				
				}
				return (string)ht[propertyName];
			}

			/// <summary>
			/// Static lookup table shared by all callers of ToColumnName; it is built on the first
			/// call.
			/// </summary>
			static private Hashtable ht = null; 
		}
		#endregion		
	
		#region StringPropertyNames
		
		/// <summary>
		/// Names of the s_ string properties, each being the property name with an s_ prefix. They
		/// let code address the string form of a column by name.
		/// </summary>
		public class StringPropertyNames
		{ 
            public const string AssetGroupID = "s_AssetGroupID";
            public const string ParentAssetGroup_ID = "s_ParentAssetGroup_ID";
            public const string AssetGroupName = "s_AssetGroupName";
            public const string DefaultAccountCode = "s_DefaultAccountCode";
            public const string FieldTemplate_ID = "s_FieldTemplate_ID";
            public const string DateCreated = "s_DateCreated";
            public const string DateUpdated = "s_DateUpdated";
            public const string DefaultBarcodeAssignment = "s_DefaultBarcodeAssignment";
		}
		#endregion
		
		#region Properties

        /// <summary>
        /// Each typed property reads or writes the current row's column through the base helper for
        /// its type, keyed by the ColumnNames constant. To test for a database null, use
        /// IsColumnNull or the matching s_ property.
        /// </summary>
        public virtual int AssetGroupID
        {
            get
            {
                return base.Getint(ColumnNames.AssetGroupID);
            }
            set
            {
                base.Setint(ColumnNames.AssetGroupID, value);
            }
        }

        public virtual int ParentAssetGroup_ID
        {
            get
            {
                return base.Getint(ColumnNames.ParentAssetGroup_ID);
            }
            set
            {
                base.Setint(ColumnNames.ParentAssetGroup_ID, value);
            }
        }

        public virtual string AssetGroupName
        {
            get
            {
                return base.Getstring(ColumnNames.AssetGroupName);
            }
            set
            {
                base.Setstring(ColumnNames.AssetGroupName, value);
            }
        }

        public virtual string DefaultAccountCode
        {
            get
            {
                return base.Getstring(ColumnNames.DefaultAccountCode);
            }
            set
            {
                base.Setstring(ColumnNames.DefaultAccountCode, value);
            }
        }

        public virtual int FieldTemplate_ID
        {
            get
            {
                return base.Getint(ColumnNames.FieldTemplate_ID);
            }
            set
            {
                base.Setint(ColumnNames.FieldTemplate_ID, value);
            }
        }

        /// <summary>
        /// Stored as a TimeStamp column and exposed as DateTime through the base GetDateTime and
        /// SetDateTime.
        /// </summary>
        public virtual DateTime DateCreated
        {
            get
            {
                return base.GetDateTime(ColumnNames.DateCreated);
            }
            set
            {
                base.SetDateTime(ColumnNames.DateCreated, value);
            }
        }

        public virtual DateTime DateUpdated
        {
            get
            {
                return base.GetDateTime(ColumnNames.DateUpdated);
            }
            set
            {
                base.SetDateTime(ColumnNames.DateUpdated, value);
            }
        }

        public virtual string DefaultBarcodeAssignment
        {
            get
            {
                return base.Getstring(ColumnNames.DefaultBarcodeAssignment);
            }
            set
            {
                base.Setstring(ColumnNames.DefaultBarcodeAssignment, value);
            }
        }

		#endregion
		
		#region String Properties

        /// <summary>
        /// Treats an empty string and a null column as the same thing. The getter returns
        /// string.Empty for a null column, and otherwise the base's text form of the value. The
        /// setter nulls the column only for exactly string.Empty; any other text is converted by
        /// SetintAsString and assigned through the typed property. For example, "12" stores 12 and
        /// "" stores null. A null value is not equal to string.Empty, so it takes the conversion
        /// branch.
        /// </summary>
        public virtual string s_AssetGroupID
        {
            get
            {
                return this.IsColumnNull(ColumnNames.AssetGroupID) ? string.Empty : base.GetintAsString(ColumnNames.AssetGroupID);
            }
            set
            {
                if(string.Empty == value)
                    this.SetColumnNull(ColumnNames.AssetGroupID);
                else
                    this.AssetGroupID = base.SetintAsString(ColumnNames.AssetGroupID, value);
            }
        }

        public virtual string s_ParentAssetGroup_ID
        {
            get
            {
                return this.IsColumnNull(ColumnNames.ParentAssetGroup_ID) ? string.Empty : base.GetintAsString(ColumnNames.ParentAssetGroup_ID);
            }
            set
            {
                if(string.Empty == value)
                    this.SetColumnNull(ColumnNames.ParentAssetGroup_ID);
                else
                    this.ParentAssetGroup_ID = base.SetintAsString(ColumnNames.ParentAssetGroup_ID, value);
            }
        }

        /// <summary>
        /// The same empty-means-null rule holds for text columns. A blank AssetGroupName therefore
        /// cannot be stored through this property; assigning "" makes the column null instead.
        /// </summary>
        public virtual string s_AssetGroupName
        {
            get
            {
                return this.IsColumnNull(ColumnNames.AssetGroupName) ? string.Empty : base.GetstringAsString(ColumnNames.AssetGroupName);
            }
            set
            {
                if(string.Empty == value)
                    this.SetColumnNull(ColumnNames.AssetGroupName);
                else
                    this.AssetGroupName = base.SetstringAsString(ColumnNames.AssetGroupName, value);
            }
        }

        public virtual string s_DefaultAccountCode
        {
            get
            {
                return this.IsColumnNull(ColumnNames.DefaultAccountCode) ? string.Empty : base.GetstringAsString(ColumnNames.DefaultAccountCode);
            }
            set
            {
                if(string.Empty == value)
                    this.SetColumnNull(ColumnNames.DefaultAccountCode);
                else
                    this.DefaultAccountCode = base.SetstringAsString(ColumnNames.DefaultAccountCode, value);
            }
        }

        public virtual string s_FieldTemplate_ID
        {
            get
            {
                return this.IsColumnNull(ColumnNames.FieldTemplate_ID) ? string.Empty : base.GetintAsString(ColumnNames.FieldTemplate_ID);
            }
            set
            {
                if(string.Empty == value)
                    this.SetColumnNull(ColumnNames.FieldTemplate_ID);
                else
                    this.FieldTemplate_ID = base.SetintAsString(ColumnNames.FieldTemplate_ID, value);
            }
        }

        /// <summary>
        /// The getter's text form comes from the base GetDateTimeAsString. Non-empty input is
        /// converted by SetDateTimeAsString before it goes through the DateCreated setter.
        /// </summary>
        public virtual string s_DateCreated
        {
            get
            {
                return this.IsColumnNull(ColumnNames.DateCreated) ? string.Empty : base.GetDateTimeAsString(ColumnNames.DateCreated);
            }
            set
            {
                if(string.Empty == value)
                    this.SetColumnNull(ColumnNames.DateCreated);
                else
                    this.DateCreated = base.SetDateTimeAsString(ColumnNames.DateCreated, value);
            }
        }

        public virtual string s_DateUpdated
        {
            get
            {
                return this.IsColumnNull(ColumnNames.DateUpdated) ? string.Empty : base.GetDateTimeAsString(ColumnNames.DateUpdated);
            }
            set
            {
                if(string.Empty == value)
                    this.SetColumnNull(ColumnNames.DateUpdated);
                else
                    this.DateUpdated = base.SetDateTimeAsString(ColumnNames.DateUpdated, value);
            }
        }

        public virtual string s_DefaultBarcodeAssignment
        {
            get
            {
                return this.IsColumnNull(ColumnNames.DefaultBarcodeAssignment) ? string.Empty : base.GetstringAsString(ColumnNames.DefaultBarcodeAssignment);
            }
            set
            {
                if(string.Empty == value)
                    this.SetColumnNull(ColumnNames.DefaultBarcodeAssignment);
                else
                    this.DefaultBarcodeAssignment = base.SetstringAsString(ColumnNames.DefaultBarcodeAssignment, value);
            }
        }

		#endregion	
		
		#region Where Clause
		/// <summary>
		/// Builds the filter for the entity's next query. It holds the owning entity, a lazily made
		/// tear-off factory, and one cached WhereParameter per column. Each parameter is registered
		/// on the entity's Query when it is created.
		/// </summary>
		public class WhereClause
		{
			public WhereClause(BusinessEntity entity)
			{
				this._entity = entity;
			}
			
			/// <summary>
			/// Created on first use and kept for the life of this clause, so every tear-off
			/// registers against the same entity.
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
			/// Each property read here creates a new WhereParameter from the column name and a
			/// fresh FbParameter, and adds it to the entity's Query at once. Reading AssetGroupID
			/// twice therefore adds two separate conditions on that column, for example to express
			/// a range.
			/// </summary>
			public class TearOffWhereParameter
			{
				public TearOffWhereParameter(WhereClause clause)
				{
					this._clause = clause;
				}
				
				
				public WhereParameter AssetGroupID
				{
					get
					{
						// The parameter is registered on the Query before it is returned, so the
						// caller only needs to set its value and operator; no separate add call is
						// needed.
						WhereParameter temp = new WhereParameter(_AssetGroups.ColumnNames.AssetGroupID, _AssetGroups.Parameters.AssetGroupID);
						this._clause._entity.Query.AddWhereParameter(temp);
						return temp;
					}
				} 
				
				public WhereParameter ParentAssetGroup_ID
				{
					get
					{
						WhereParameter temp = new WhereParameter(_AssetGroups.ColumnNames.ParentAssetGroup_ID, _AssetGroups.Parameters.ParentAssetGroup_ID);
						this._clause._entity.Query.AddWhereParameter(temp);
						return temp;
					}
				} 
				
				public WhereParameter AssetGroupName
				{
					get
					{
						WhereParameter temp = new WhereParameter(_AssetGroups.ColumnNames.AssetGroupName, _AssetGroups.Parameters.AssetGroupName);
						this._clause._entity.Query.AddWhereParameter(temp);
						return temp;
					}
				} 
				
				public WhereParameter DefaultAccountCode
				{
					get
					{
						WhereParameter temp = new WhereParameter(_AssetGroups.ColumnNames.DefaultAccountCode, _AssetGroups.Parameters.DefaultAccountCode);
						this._clause._entity.Query.AddWhereParameter(temp);
						return temp;
					}
				} 
				
				public WhereParameter FieldTemplate_ID
				{
					get
					{
						WhereParameter temp = new WhereParameter(_AssetGroups.ColumnNames.FieldTemplate_ID, _AssetGroups.Parameters.FieldTemplate_ID);
						this._clause._entity.Query.AddWhereParameter(temp);
						return temp;
					}
				} 
				
				public WhereParameter DateCreated
				{
					get
					{
						WhereParameter temp = new WhereParameter(_AssetGroups.ColumnNames.DateCreated, _AssetGroups.Parameters.DateCreated);
						this._clause._entity.Query.AddWhereParameter(temp);
						return temp;
					}
				} 
				
				public WhereParameter DateUpdated
				{
					get
					{
						WhereParameter temp = new WhereParameter(_AssetGroups.ColumnNames.DateUpdated, _AssetGroups.Parameters.DateUpdated);
						this._clause._entity.Query.AddWhereParameter(temp);
						return temp;
					}
				} 
				
				public WhereParameter DefaultBarcodeAssignment
				{
					get
					{
						WhereParameter temp = new WhereParameter(_AssetGroups.ColumnNames.DefaultBarcodeAssignment, _AssetGroups.Parameters.DefaultBarcodeAssignment);
						this._clause._entity.Query.AddWhereParameter(temp);
						return temp;
					}
				} 
				
				/// <summary>
				/// The nested class can reach the clause's private _entity through this reference,
				/// because C# nested types may access the private members of their enclosing type.
				/// </summary>
				private WhereClause _clause;
			}
			#endregion
		
			/// <summary>
			/// Caches the first tear-off result, so repeated reads return the same registered
			/// parameter instead of adding new conditions. A second condition on the same column
			/// has to come from TearOff.
			/// </summary>
			public WhereParameter AssetGroupID
			{
				get
				{
					if(_AssetGroupID_W == null)
					{
						_AssetGroupID_W = TearOff.AssetGroupID;
					}
					return _AssetGroupID_W;
				}
			}
			
			public WhereParameter ParentAssetGroup_ID
			{
				get
				{
					if(_ParentAssetGroup_ID_W == null)
					{
						_ParentAssetGroup_ID_W = TearOff.ParentAssetGroup_ID;
					}
					return _ParentAssetGroup_ID_W;
				}
			}
			
			public WhereParameter AssetGroupName
			{
				get
				{
					if(_AssetGroupName_W == null)
					{
						_AssetGroupName_W = TearOff.AssetGroupName;
					}
					return _AssetGroupName_W;
				}
			}
			
			public WhereParameter DefaultAccountCode
			{
				get
				{
					if(_DefaultAccountCode_W == null)
					{
						_DefaultAccountCode_W = TearOff.DefaultAccountCode;
					}
					return _DefaultAccountCode_W;
				}
			}
			
			public WhereParameter FieldTemplate_ID
			{
				get
				{
					if(_FieldTemplate_ID_W == null)
					{
						_FieldTemplate_ID_W = TearOff.FieldTemplate_ID;
					}
					return _FieldTemplate_ID_W;
				}
			}
			
			public WhereParameter DateCreated
			{
				get
				{
					if(_DateCreated_W == null)
					{
						_DateCreated_W = TearOff.DateCreated;
					}
					return _DateCreated_W;
				}
			}
			
			public WhereParameter DateUpdated
			{
				get
				{
					if(_DateUpdated_W == null)
					{
						_DateUpdated_W = TearOff.DateUpdated;
					}
					return _DateUpdated_W;
				}
			}
			
			public WhereParameter DefaultBarcodeAssignment
			{
				get
				{
					if(_DefaultBarcodeAssignment_W == null)
					{
						_DefaultBarcodeAssignment_W = TearOff.DefaultBarcodeAssignment;
					}
					return _DefaultBarcodeAssignment_W;
				}
			}
			
			/// <summary>
			/// Clears every cached parameter and then flushes the Query's where parameters; both
			/// halves are needed. Flushing alone would leave these properties returning parameters
			/// no longer in the Query, and clearing alone would leave the old conditions applied.
			/// </summary>
			public void WhereClauseReset()
			{
				_AssetGroupID_W = null;
				_ParentAssetGroup_ID_W = null;
				_AssetGroupName_W = null;
				_DefaultAccountCode_W = null;
				_FieldTemplate_ID_W = null;
				_DateCreated_W = null;
				_DateUpdated_W = null;
				_DefaultBarcodeAssignment_W = null;
				this._entity.Query.FlushWhereParameters();
			}
			
			private WhereParameter _AssetGroupID_W = null;
			private WhereParameter _ParentAssetGroup_ID_W = null;
			private WhereParameter _AssetGroupName_W = null;
			private WhereParameter _DefaultAccountCode_W = null;
			private WhereParameter _FieldTemplate_ID_W = null;
			private WhereParameter _DateCreated_W = null;
			private WhereParameter _DateUpdated_W = null;
			private WhereParameter _DefaultBarcodeAssignment_W = null;
	
			/// <summary>
			/// The entity whose Query receives every parameter this clause or its tear-off creates;
			/// it is set once in the constructor.
			/// </summary>
			private BusinessEntity _entity;
			private TearOffWhereParameter _tearOff;
		}

		/// <summary>
		/// Created on first access and cached in _whereClause until FlushData clears it, so all
		/// conditions built between flushes go to one clause object.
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

		#region Aggregate Clause
		/// <summary>
		/// Works like WhereClause, but its parameters feed the Query's aggregate list through
		/// AddAggregateParameter rather than its where list.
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
			/// Each read makes a new AggregateParameter for its column and adds it to the entity's
			/// Query, so reading a property twice adds two aggregate entries.
			/// </summary>
			public class TearOffAggregateParameter
			{
				public TearOffAggregateParameter(AggregateClause clause)
				{
					this._clause = clause;
				}
				
				
				public AggregateParameter AssetGroupID
				{
					get
					{
						AggregateParameter temp = new AggregateParameter(_AssetGroups.ColumnNames.AssetGroupID, _AssetGroups.Parameters.AssetGroupID);
						this._clause._entity.Query.AddAggregateParameter(temp);
						return temp;
					}
				} 
				
				public AggregateParameter ParentAssetGroup_ID
				{
					get
					{
						AggregateParameter temp = new AggregateParameter(_AssetGroups.ColumnNames.ParentAssetGroup_ID, _AssetGroups.Parameters.ParentAssetGroup_ID);
						this._clause._entity.Query.AddAggregateParameter(temp);
						return temp;
					}
				} 
				
				public AggregateParameter AssetGroupName
				{
					get
					{
						AggregateParameter temp = new AggregateParameter(_AssetGroups.ColumnNames.AssetGroupName, _AssetGroups.Parameters.AssetGroupName);
						this._clause._entity.Query.AddAggregateParameter(temp);
						return temp;
					}
				} 
				
				public AggregateParameter DefaultAccountCode
				{
					get
					{
						AggregateParameter temp = new AggregateParameter(_AssetGroups.ColumnNames.DefaultAccountCode, _AssetGroups.Parameters.DefaultAccountCode);
						this._clause._entity.Query.AddAggregateParameter(temp);
						return temp;
					}
				} 
				
				public AggregateParameter FieldTemplate_ID
				{
					get
					{
						AggregateParameter temp = new AggregateParameter(_AssetGroups.ColumnNames.FieldTemplate_ID, _AssetGroups.Parameters.FieldTemplate_ID);
						this._clause._entity.Query.AddAggregateParameter(temp);
						return temp;
					}
				} 
				
				public AggregateParameter DateCreated
				{
					get
					{
						AggregateParameter temp = new AggregateParameter(_AssetGroups.ColumnNames.DateCreated, _AssetGroups.Parameters.DateCreated);
						this._clause._entity.Query.AddAggregateParameter(temp);
						return temp;
					}
				} 
				
				public AggregateParameter DateUpdated
				{
					get
					{
						AggregateParameter temp = new AggregateParameter(_AssetGroups.ColumnNames.DateUpdated, _AssetGroups.Parameters.DateUpdated);
						this._clause._entity.Query.AddAggregateParameter(temp);
						return temp;
					}
				} 
				
				public AggregateParameter DefaultBarcodeAssignment
				{
					get
					{
						AggregateParameter temp = new AggregateParameter(_AssetGroups.ColumnNames.DefaultBarcodeAssignment, _AssetGroups.Parameters.DefaultBarcodeAssignment);
						this._clause._entity.Query.AddAggregateParameter(temp);
						return temp;
					}
				} 
				
				private AggregateClause _clause;
			}
			#endregion
		
			/// <summary>
			/// The cache fields in this class also end in _W, but they hold AggregateParameter
			/// objects. The first read registers one parameter per column, and later reads reuse
			/// it.
			/// </summary>
			public AggregateParameter AssetGroupID
			{
				get
				{
					if(_AssetGroupID_W == null)
					{
						_AssetGroupID_W = TearOff.AssetGroupID;
					}
					return _AssetGroupID_W;
				}
			}
			
			public AggregateParameter ParentAssetGroup_ID
			{
				get
				{
					if(_ParentAssetGroup_ID_W == null)
					{
						_ParentAssetGroup_ID_W = TearOff.ParentAssetGroup_ID;
					}
					return _ParentAssetGroup_ID_W;
				}
			}
			
			public AggregateParameter AssetGroupName
			{
				get
				{
					if(_AssetGroupName_W == null)
					{
						_AssetGroupName_W = TearOff.AssetGroupName;
					}
					return _AssetGroupName_W;
				}
			}
			
			public AggregateParameter DefaultAccountCode
			{
				get
				{
					if(_DefaultAccountCode_W == null)
					{
						_DefaultAccountCode_W = TearOff.DefaultAccountCode;
					}
					return _DefaultAccountCode_W;
				}
			}
			
			public AggregateParameter FieldTemplate_ID
			{
				get
				{
					if(_FieldTemplate_ID_W == null)
					{
						_FieldTemplate_ID_W = TearOff.FieldTemplate_ID;
					}
					return _FieldTemplate_ID_W;
				}
			}
			
			public AggregateParameter DateCreated
			{
				get
				{
					if(_DateCreated_W == null)
					{
						_DateCreated_W = TearOff.DateCreated;
					}
					return _DateCreated_W;
				}
			}
			
			public AggregateParameter DateUpdated
			{
				get
				{
					if(_DateUpdated_W == null)
					{
						_DateUpdated_W = TearOff.DateUpdated;
					}
					return _DateUpdated_W;
				}
			}
			
			public AggregateParameter DefaultBarcodeAssignment
			{
				get
				{
					if(_DefaultBarcodeAssignment_W == null)
					{
						_DefaultBarcodeAssignment_W = TearOff.DefaultBarcodeAssignment;
					}
					return _DefaultBarcodeAssignment_W;
				}
			}
			
			/// <summary>
			/// Clears the cached aggregate parameters and flushes the Query's aggregate list,
			/// keeping the cache and the Query consistent in the same way as WhereClauseReset.
			/// </summary>
			public void AggregateClauseReset()
			{
				_AssetGroupID_W = null;
				_ParentAssetGroup_ID_W = null;
				_AssetGroupName_W = null;
				_DefaultAccountCode_W = null;
				_FieldTemplate_ID_W = null;
				_DateCreated_W = null;
				_DateUpdated_W = null;
				_DefaultBarcodeAssignment_W = null;
				this._entity.Query.FlushAggregateParameters();
			}
			
			/// <summary>
			/// Each field stays null until its property is first read, and again after
			/// AggregateClauseReset.
			/// </summary>
			private AggregateParameter _AssetGroupID_W = null;
			private AggregateParameter _ParentAssetGroup_ID_W = null;
			private AggregateParameter _AssetGroupName_W = null;
			private AggregateParameter _DefaultAccountCode_W = null;
			private AggregateParameter _FieldTemplate_ID_W = null;
			private AggregateParameter _DateCreated_W = null;
			private AggregateParameter _DateUpdated_W = null;
			private AggregateParameter _DefaultBarcodeAssignment_W = null;
	
			private BusinessEntity _entity;
			private TearOffAggregateParameter _tearOff;
		}

		/// <summary>
		/// Lazily creates and caches the aggregate clause for this entity; FlushData discards it.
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
		#endregion

		protected override IDbCommand GetInsertCommand()
		{
            FbCommand cmd = new FbCommand();
            cmd.CommandType = CommandType.StoredProcedure;
            cmd.CommandText = "EXECUTE PROCEDURE PI_ASSETGROUPS (?,?,?,?,?,?,?,?)";
            this.CreateParameters(cmd);   

            FbParameter p;
            p = cmd.Parameters[_AssetGroups.Parameters.AssetGroupID.ParameterName];
            p.Direction = ParameterDirection.InputOutput;

			return cmd;
		}
	
		/// <summary>
		/// Reuses the same eight parameters, in the same order, for PU_ASSETGROUPS. Here all of
		/// them stay input, so the key is sent along with the other columns and nothing is read
		/// back.
		/// </summary>
		protected override IDbCommand GetUpdateCommand()
		{
            FbCommand cmd = new FbCommand();
            cmd.CommandType = CommandType.StoredProcedure;
            cmd.CommandText = "EXECUTE PROCEDURE PU_ASSETGROUPS (?,?,?,?,?,?,?,?)";
            this.CreateParameters(cmd);   

			return cmd;		
		}
	
		protected override IDbCommand GetDeleteCommand()
		{
            FbCommand cmd = new FbCommand();
            cmd.CommandType = CommandType.StoredProcedure;
            cmd.CommandText = "EXECUTE PROCEDURE PD_ASSETGROUPS (?)";
            FbParameter p;
            p = cmd.Parameters.Add(_AssetGroups.Parameters.AssetGroupID);
            p.SourceColumn = ColumnNames.AssetGroupID;
            p.SourceVersion = DataRowVersion.Current;

            return cmd;   		
		}

		/// <summary>
		/// Adds the eight column parameters in the order the procedures' ? placeholders expect;
		/// swapping two lines would send values to the wrong procedure arguments. Each parameter's
		/// SourceColumn and Current row version let the value be filled from the row being saved.
		/// The command is returned, though both callers ignore the return value.
		/// </summary>
		private IDbCommand CreateParameters(FbCommand cmd)
		{
            FbParameter p;
            p = cmd.Parameters.Add(_AssetGroups.Parameters.AssetGroupID);
            p.SourceColumn = ColumnNames.AssetGroupID;
            p.SourceVersion = DataRowVersion.Current;

            p = cmd.Parameters.Add(_AssetGroups.Parameters.ParentAssetGroup_ID);
            p.SourceColumn = ColumnNames.ParentAssetGroup_ID;
            p.SourceVersion = DataRowVersion.Current;

            p = cmd.Parameters.Add(_AssetGroups.Parameters.AssetGroupName);
            p.SourceColumn = ColumnNames.AssetGroupName;
            p.SourceVersion = DataRowVersion.Current;

            p = cmd.Parameters.Add(_AssetGroups.Parameters.DefaultAccountCode);
            p.SourceColumn = ColumnNames.DefaultAccountCode;
            p.SourceVersion = DataRowVersion.Current;

            p = cmd.Parameters.Add(_AssetGroups.Parameters.FieldTemplate_ID);
            p.SourceColumn = ColumnNames.FieldTemplate_ID;
            p.SourceVersion = DataRowVersion.Current;

            p = cmd.Parameters.Add(_AssetGroups.Parameters.DateCreated);
            p.SourceColumn = ColumnNames.DateCreated;
            p.SourceVersion = DataRowVersion.Current;

            p = cmd.Parameters.Add(_AssetGroups.Parameters.DateUpdated);
            p.SourceColumn = ColumnNames.DateUpdated;
            p.SourceVersion = DataRowVersion.Current;

            p = cmd.Parameters.Add(_AssetGroups.Parameters.DefaultBarcodeAssignment);
            p.SourceColumn = ColumnNames.DefaultBarcodeAssignment;
            p.SourceVersion = DataRowVersion.Current;


			return cmd;
		}	
	}
}
