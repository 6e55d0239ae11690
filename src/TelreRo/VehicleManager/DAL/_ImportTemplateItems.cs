/*
 * Maps the four-column ImportTemplateItems table onto a dOOdads entity for Firebird. Typed and
 * string-form properties read and write the current row through base accessors, addressed by
 * column name. LoadAll and LoadByPrimaryKey run named stored procedures through base.LoadFromSql.
 * Where and Aggregate hand out parameter objects that register themselves on the entity's Query,
 * and FlushData discards both so they are rebuilt on next access. Insert, update and delete run
 * stored procedures whose positional parameters are bound to the row's columns.
 */
using System.Collections;
using System.Collections.Specialized;
using System.Data;
using FirebirdSql.Data.FirebirdClient;
using MyGeneration.dOOdads;

namespace TelreRo.VehicleManager.DAL
{
	/// <summary>
	/// Abstract, so a subclass provides the instance; row access and loading use FirebirdSqlEntity
	/// members.
	/// </summary>
	public abstract class _ImportTemplateItems : FirebirdSqlEntity
	{
		/// <summary>
		/// Query source and mapping name are both the table name, and dialect 3 is set for every
		/// instance.
		/// </summary>
		public _ImportTemplateItems()
		{
			QuerySource = "ImportTemplateItems";
			MappingName = "ImportTemplateItems";
			Dialect = 3;
		}

		public override void AddNew()
		{
			base.AddNew();
		}

		/// <summary>
		/// Nulling the cached clauses first makes Where and Aggregate hand back new clause objects
		/// after the flush, rather than ones holding parameters cached earlier.
		/// </summary>
		public override void FlushData()
		{
			_whereClause = null;
			_aggregateClause = null;
			base.FlushData();
		}

		/// <summary>
		/// A null parameter map runs PL_IMPORTTEMPLATEITEMS with no arguments.
		/// </summary>
		public bool LoadAll()
		{
			ListDictionary parameters = null;
			return base.LoadFromSql("PL_IMPORTTEMPLATEITEMS", parameters);
		}
	
		public virtual bool LoadByPrimaryKey(int ImportTemplateItemID)
		{
			ListDictionary parameters = new ListDictionary();
			parameters.Add(_ImportTemplateItems.Parameters.ImportTemplateItemID, ImportTemplateItemID);
			return base.LoadFromSql("PK_IMPORTTEMPLATEITEMS", parameters);
		}
	
		#region Parameters

		/// <summary>
		/// A new FbParameter is returned on each read, so commands never share parameter objects.
		/// Integer columns use size 0, ImportFieldName is limited to 100 and SystemFieldName to 50.
		/// </summary>
		protected class Parameters 
		{
			public static FbParameter ImportTemplateItemID
			{
				get { return new FbParameter("@ImportTemplateItemID", FbDbType.Integer, 0); }
			}

			public static FbParameter ImportTemplate_ID
			{
				get { return new FbParameter("@ImportTemplate_ID", FbDbType.Integer, 0); }
			}

			public static FbParameter ImportFieldName
			{
				get { return new FbParameter("@ImportFieldName", FbDbType.VarChar, 100); }
			}

			public static FbParameter SystemFieldName
			{
				get { return new FbParameter("@SystemFieldName", FbDbType.VarChar, 50); }
			}
		}	
		#endregion

		#region ColumnNames
		/// <summary>
		/// Column and property names are the same strings, so both lookups map each of the four
		/// names to itself.
		/// </summary>
		public class ColumnNames
		{ 
			public const string ImportTemplateItemID = "ImportTemplateItemID";
			public const string ImportTemplate_ID = "ImportTemplate_ID";
			public const string ImportFieldName = "ImportFieldName";
			public const string SystemFieldName = "SystemFieldName";

			/// <summary>
			/// Fills the static table on the first call. A name outside the four, or one differing
			/// only in case, returns null from the Hashtable. For example,
			/// ToPropertyName("ImportTemplate_ID") gives "ImportTemplate_ID".
			/// </summary>
			static public string ToPropertyName(string columnName)
			{
				if(ht == null)
				{
					ht = new Hashtable();
					
					ht[ImportTemplateItemID] = _ImportTemplateItems.PropertyNames.ImportTemplateItemID;
					ht[ImportTemplate_ID] = _ImportTemplateItems.PropertyNames.ImportTemplate_ID;
					ht[ImportFieldName] = _ImportTemplateItems.PropertyNames.ImportFieldName;
					ht[SystemFieldName] = _ImportTemplateItems.PropertyNames.SystemFieldName;

				}

				return (string)ht[columnName];
			}

			static private Hashtable ht = null; 
		}
		#endregion

		#region PropertyNames
		public class PropertyNames
		{ 
			public const string ImportTemplateItemID = "ImportTemplateItemID";
			public const string ImportTemplate_ID = "ImportTemplate_ID";
			public const string ImportFieldName = "ImportFieldName";
			public const string SystemFieldName = "SystemFieldName";

			/// <summary>
			/// Reverse lookup with its own lazily built table; unknown names give null.
			/// </summary>
			static public string ToColumnName(string propertyName)
			{
				if(ht == null)
				{
					ht = new Hashtable();
					
					ht[ImportTemplateItemID] = _ImportTemplateItems.ColumnNames.ImportTemplateItemID;
					ht[ImportTemplate_ID] = _ImportTemplateItems.ColumnNames.ImportTemplate_ID;
					ht[ImportFieldName] = _ImportTemplateItems.ColumnNames.ImportFieldName;
					ht[SystemFieldName] = _ImportTemplateItems.ColumnNames.SystemFieldName;

				}

				return (string)ht[propertyName];
			}

			static private Hashtable ht = null; 
		}
		#endregion		

		#region StringPropertyNames
		/// <summary>
		/// Every column is a number or text, so each of the four has a string-form property listed
		/// here.
		/// </summary>
		public class StringPropertyNames
		{ 
			public const string ImportTemplateItemID = "s_ImportTemplateItemID";
			public const string ImportTemplate_ID = "s_ImportTemplate_ID";
			public const string ImportFieldName = "s_ImportFieldName";
			public const string SystemFieldName = "s_SystemFieldName";
		}
		#endregion


		#region Properties

		/// <summary>
		/// Typed accessors address the current row by column name through the base Getint/Setint
		/// and Getstring/Setstring pairs.
		/// </summary>
		public virtual int ImportTemplateItemID
		{
			get { return base.Getint(ColumnNames.ImportTemplateItemID); }
			set { base.Setint(ColumnNames.ImportTemplateItemID, value); }
		}

		public virtual int ImportTemplate_ID
		{
			get { return base.Getint(ColumnNames.ImportTemplate_ID); }
			set { base.Setint(ColumnNames.ImportTemplate_ID, value); }
		}

		public virtual string ImportFieldName
		{
			get { return base.Getstring(ColumnNames.ImportFieldName); }
			set { base.Setstring(ColumnNames.ImportFieldName, value); }
		}

		public virtual string SystemFieldName
		{
			get { return base.Getstring(ColumnNames.SystemFieldName); }
			set { base.Setstring(ColumnNames.SystemFieldName, value); }
		}

		/// <summary>
		/// Empty string and database null are interchangeable here: a null column reads as
		/// string.Empty, and assigning string.Empty nulls the column. Other text is converted by
		/// SetintAsString and stored through the typed property. A null value is not the empty
		/// string, so it takes the conversion branch.
		/// </summary>
		public virtual string s_ImportTemplateItemID
		{
			get 
			{ 
				return (this.IsColumnNull(ColumnNames.ImportTemplateItemID)) ? string.Empty : base.GetintAsString(ColumnNames.ImportTemplateItemID);
			}
			set
			{ 
				if(string.Empty == value)
					this.SetColumnNull(ColumnNames.ImportTemplateItemID);
				else 
					this.ImportTemplateItemID = base.SetintAsString(ColumnNames.ImportTemplateItemID, value); 
			}
		}

		/// <summary>
		/// For example, assigning "5" stores the result of SetintAsString for "5" in
		/// ImportTemplate_ID. Assigning "" leaves the column null, and s_ImportTemplate_ID then
		/// reads "".
		/// </summary>
		public virtual string s_ImportTemplate_ID
		{
			get 
			{ 
				return (this.IsColumnNull(ColumnNames.ImportTemplate_ID)) ? string.Empty : base.GetintAsString(ColumnNames.ImportTemplate_ID);
			}
			set
			{ 
				if(string.Empty == value)
					this.SetColumnNull(ColumnNames.ImportTemplate_ID);
				else 
					this.ImportTemplate_ID = base.SetintAsString(ColumnNames.ImportTemplate_ID, value); 
			}
		}

		/// <summary>
		/// Assigning "" here nulls the column, whereas assigning "" to ImportFieldName goes through
		/// Setstring instead.
		/// </summary>
		public virtual string s_ImportFieldName
		{
			get 
			{ 
				return (this.IsColumnNull(ColumnNames.ImportFieldName)) ? string.Empty : base.GetstringAsString(ColumnNames.ImportFieldName);
			}
			set
			{ 
				if(string.Empty == value)
					this.SetColumnNull(ColumnNames.ImportFieldName);
				else 
					this.ImportFieldName = base.SetstringAsString(ColumnNames.ImportFieldName, value); 
			}
		}

		public virtual string s_SystemFieldName
		{
			get 
			{ 
				return (this.IsColumnNull(ColumnNames.SystemFieldName)) ? string.Empty : base.GetstringAsString(ColumnNames.SystemFieldName);
			}
			set
			{ 
				if(string.Empty == value)
					this.SetColumnNull(ColumnNames.SystemFieldName);
				else 
					this.SystemFieldName = base.SetstringAsString(ColumnNames.SystemFieldName, value); 
			}
		}
		#endregion

		#region Where Clause
		/// <summary>
		/// Parameters are registered on the Query of the entity passed in, which the Where getter
		/// sets to the outer object.
		/// </summary>
		public class WhereClause
		{
			public WhereClause(BusinessEntity entity)
			{
				this._entity = entity;
			}
			
			/// <summary>
			/// Created on first use and reused by every cached property below.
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
			/// Each read of a property here builds a new WhereParameter and adds it to the Query,
			/// so two reads of ImportFieldName give two separate conditions.
			/// </summary>
			public class TearOffWhereParameter
			{
				public TearOffWhereParameter(WhereClause clause)
				{
					this._clause = clause;
				}
				
		
				public WhereParameter ImportTemplateItemID
				{
					get
					{
						WhereParameter parm = new WhereParameter(_ImportTemplateItems.ColumnNames.ImportTemplateItemID, _ImportTemplateItems.Parameters.ImportTemplateItemID);
						_clause._entity.Query.AddWhereParameter(parm);
						return parm;
					}
				}

				public WhereParameter ImportTemplate_ID
				{
					get
					{
						WhereParameter parm = new WhereParameter(_ImportTemplateItems.ColumnNames.ImportTemplate_ID, _ImportTemplateItems.Parameters.ImportTemplate_ID);
						_clause._entity.Query.AddWhereParameter(parm);
						return parm;
					}
				}

				public WhereParameter ImportFieldName
				{
					get
					{
						WhereParameter parm = new WhereParameter(_ImportTemplateItems.ColumnNames.ImportFieldName, _ImportTemplateItems.Parameters.ImportFieldName);
						_clause._entity.Query.AddWhereParameter(parm);
						return parm;
					}
				}

				public WhereParameter SystemFieldName
				{
					get
					{
						WhereParameter parm = new WhereParameter(_ImportTemplateItems.ColumnNames.SystemFieldName, _ImportTemplateItems.Parameters.SystemFieldName);
						_clause._entity.Query.AddWhereParameter(parm);
						return parm;
					}
				}

				private WhereClause _clause;
			}
			#endregion
		
			/// <summary>
			/// The first parameter from TearOff is cached per column, so reading
			/// Where.ImportTemplate_ID repeatedly adds one condition, not several.
			/// </summary>
			public WhereParameter ImportTemplateItemID
			{
				get 
				{
					if(_ImportTemplateItemID_W == null)
					{
						_ImportTemplateItemID_W = TearOff.ImportTemplateItemID;
					}

					return _ImportTemplateItemID_W;
				}
			}

			public WhereParameter ImportTemplate_ID
			{
				get 
				{
					if(_ImportTemplate_ID_W == null)
					{
						_ImportTemplate_ID_W = TearOff.ImportTemplate_ID;
					}

					return _ImportTemplate_ID_W;
				}
			}

			public WhereParameter ImportFieldName
			{
				get 
				{
					if(_ImportFieldName_W == null)
					{
						_ImportFieldName_W = TearOff.ImportFieldName;
					}

					return _ImportFieldName_W;
				}
			}

			public WhereParameter SystemFieldName
			{
				get 
				{
					if(_SystemFieldName_W == null)
					{
						_SystemFieldName_W = TearOff.SystemFieldName;
					}

					return _SystemFieldName_W;
				}
			}

			/// <summary>
			/// Cached parameters and the Query's where list are cleared together. The next property
			/// read then creates and registers a new parameter instead of returning one from before
			/// the flush.
			/// </summary>
			public void WhereClauseReset()
			{
				_ImportTemplateItemID_W = null;
				_ImportTemplate_ID_W = null;
				_ImportFieldName_W = null;
				_SystemFieldName_W = null;

				this._entity.Query.FlushWhereParameters();
			}

			private WhereParameter _ImportTemplateItemID_W = null;
			private WhereParameter _ImportTemplate_ID_W = null;
			private WhereParameter _ImportFieldName_W = null;
			private WhereParameter _SystemFieldName_W = null;

			private BusinessEntity _entity = null;
			private TearOffWhereParameter _tearOff;
		}

		/// <summary>
		/// Created lazily and kept until FlushData nulls it.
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
		/// Mirrors WhereClause for aggregates. TearOff registers a new AggregateParameter on every
		/// read, the properties cache one per column, and AggregateClauseReset clears both the
		/// cache and the Query's aggregate list.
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
				
		
				public AggregateParameter ImportTemplateItemID
				{
					get
					{
						AggregateParameter aggregate = new AggregateParameter(_ImportTemplateItems.ColumnNames.ImportTemplateItemID, _ImportTemplateItems.Parameters.ImportTemplateItemID);
						_clause._entity.Query.AddAggregateParameter(aggregate);
						return aggregate;
					}
				}

				public AggregateParameter ImportTemplate_ID
				{
					get
					{
						AggregateParameter aggregate = new AggregateParameter(_ImportTemplateItems.ColumnNames.ImportTemplate_ID, _ImportTemplateItems.Parameters.ImportTemplate_ID);
						_clause._entity.Query.AddAggregateParameter(aggregate);
						return aggregate;
					}
				}

				public AggregateParameter ImportFieldName
				{
					get
					{
						AggregateParameter aggregate = new AggregateParameter(_ImportTemplateItems.ColumnNames.ImportFieldName, _ImportTemplateItems.Parameters.ImportFieldName);
						_clause._entity.Query.AddAggregateParameter(aggregate);
						return aggregate;
					}
				}

				public AggregateParameter SystemFieldName
				{
					get
					{
						AggregateParameter aggregate = new AggregateParameter(_ImportTemplateItems.ColumnNames.SystemFieldName, _ImportTemplateItems.Parameters.SystemFieldName);
						_clause._entity.Query.AddAggregateParameter(aggregate);
						return aggregate;
					}
				}

				private AggregateClause _clause;
			}
			#endregion
		
			public AggregateParameter ImportTemplateItemID
			{
				get 
				{
					if(_ImportTemplateItemID_W == null)
					{
						_ImportTemplateItemID_W = TearOff.ImportTemplateItemID;
					}

					return _ImportTemplateItemID_W;
				}
			}

			public AggregateParameter ImportTemplate_ID
			{
				get 
				{
					if(_ImportTemplate_ID_W == null)
					{
						_ImportTemplate_ID_W = TearOff.ImportTemplate_ID;
					}

					return _ImportTemplate_ID_W;
				}
			}

			public AggregateParameter ImportFieldName
			{
				get 
				{
					if(_ImportFieldName_W == null)
					{
						_ImportFieldName_W = TearOff.ImportFieldName;
					}

					return _ImportFieldName_W;
				}
			}

			public AggregateParameter SystemFieldName
			{
				get 
				{
					if(_SystemFieldName_W == null)
					{
						_SystemFieldName_W = TearOff.SystemFieldName;
					}

					return _SystemFieldName_W;
				}
			}

			public void AggregateClauseReset()
			{
				_ImportTemplateItemID_W = null;
				_ImportTemplate_ID_W = null;
				_ImportFieldName_W = null;
				_SystemFieldName_W = null;

				this._entity.Query.FlushAggregateParameters();
			}

			private AggregateParameter _ImportTemplateItemID_W = null;
			private AggregateParameter _ImportTemplate_ID_W = null;
			private AggregateParameter _ImportFieldName_W = null;
			private AggregateParameter _SystemFieldName_W = null;

			private BusinessEntity _entity = null;
			private TearOffAggregateParameter _tearOff;
		}

		/// <summary>
		/// Built on first access and dropped by FlushData, like Where.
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
		/// The four positional placeholders take the parameters in CreateParameters order:
		/// ImportTemplateItemID, ImportTemplate_ID, ImportFieldName, SystemFieldName. The key
		/// becomes InputOutput so the procedure can pass a key value back.
		/// </summary>
		protected override IDbCommand GetInsertCommand()
		{
			FbCommand cmd = new FbCommand();
			cmd.CommandType = CommandType.StoredProcedure;
			cmd.CommandText = "EXECUTE PROCEDURE PI_IMPORTTEMPLATEITEMS (?,?,?,?)";
			CreateParameters(cmd);
			// A fresh parameter supplies the name "@ImportTemplateItemID", which is used to find
			// the already-added one in the command's collection.
			cmd.Parameters[_ImportTemplateItems.Parameters.ImportTemplateItemID.ParameterName].Direction = ParameterDirection.InputOutput;
			return cmd;
		}
		
		/// <summary>
		/// Uses the same four parameters as the insert, all left as input.
		/// </summary>
		protected override IDbCommand GetUpdateCommand()
		{
			FbCommand cmd = new FbCommand();
			cmd.CommandType = CommandType.StoredProcedure;
			cmd.CommandText = "EXECUTE PROCEDURE PU_IMPORTTEMPLATEITEMS (?,?,?,?)";
			CreateParameters(cmd);
			return cmd;
		}
		
		/// <summary>
		/// Only the key goes to the delete procedure, bound to the current row version.
		/// </summary>
		protected override IDbCommand GetDeleteCommand()
		{
			FbCommand cmd = new FbCommand();
			cmd.CommandType = CommandType.StoredProcedure;
			cmd.CommandText = "EXECUTE PROCEDURE PD_IMPORTTEMPLATEITEMS (?)";
			FbParameter p = cmd.Parameters.Add(_ImportTemplateItems.Parameters.ImportTemplateItemID);
			p.SourceColumn = ColumnNames.ImportTemplateItemID;
			p.SourceVersion = DataRowVersion.Current;
			return cmd;
		}
		
		/// <summary>
		/// SourceColumn ties each parameter to its DataRow column, and Current selects the edited
		/// values. Reordering these calls would shift values between the positional placeholders of
		/// both insert and update. The command returned is the one passed in.
		/// </summary>
		private IDbCommand CreateParameters(FbCommand cmd)
		{
			FbParameter p;
			p = cmd.Parameters.Add(_ImportTemplateItems.Parameters.ImportTemplateItemID);
			p.SourceColumn = ColumnNames.ImportTemplateItemID;
			p.SourceVersion = DataRowVersion.Current;
			
			p = cmd.Parameters.Add(_ImportTemplateItems.Parameters.ImportTemplate_ID);
			p.SourceColumn = ColumnNames.ImportTemplate_ID;
			p.SourceVersion = DataRowVersion.Current;
			
			p = cmd.Parameters.Add(_ImportTemplateItems.Parameters.ImportFieldName);
			p.SourceColumn = ColumnNames.ImportFieldName;
			p.SourceVersion = DataRowVersion.Current;
			
			p = cmd.Parameters.Add(_ImportTemplateItems.Parameters.SystemFieldName);
			p.SourceColumn = ColumnNames.SystemFieldName;
			p.SourceVersion = DataRowVersion.Current;

			return cmd;
		
		}
	}
}
