/*
 * Maps the SERVICETEMPLATE table, an integer key and a text name, onto a dOOdads entity for
 * Firebird. Rows are loaded through the PL_ and PK_ stored procedures and read or changed through
 * typed properties or s_ string properties. They are saved through insert, update and delete
 * commands that call the PI_, PU_ and PD_ procedures with positional parameters bound to the row's
 * columns. Where and Aggregate hand out lazily built clause objects whose properties register
 * parameters on the entity's Query, and FlushData discards both objects. The class is abstract, so
 * callers use it through a derived class.
 */
using System.Collections;
using System.Collections.Specialized;
using System.Data;
using FirebirdSql.Data.FirebirdClient;
using MyGeneration.dOOdads;

namespace TelreRo.VehicleManager.DAL
{
	public abstract class _SERVICETEMPLATE : FirebirdSqlEntity
	{
		public _SERVICETEMPLATE()
		{
			QuerySource = "SERVICETEMPLATE";
			MappingName = "SERVICETEMPLATE";
			Dialect = 3;
		}

		public override void AddNew()
		{
			base.AddNew();
		}

		public override void FlushData()
		{
			// Clearing the cached clause objects makes the next Where or Aggregate access build a
			// new one with empty caches.
			_whereClause = null;
			_aggregateClause = null;
			base.FlushData();
		}

		/// <summary>
		/// PL_SERVICETEMPLATE is called with a null parameter list because it takes no input, and
		/// the bool comes straight from the base loader.
		/// </summary>
		public bool LoadAll()
		{
			ListDictionary parameters = null;
			return base.LoadFromSql("PL_SERVICETEMPLATE", parameters);
		}
	
		public virtual bool LoadByPrimaryKey(int SERVICETEMPLATEID)
		{
			ListDictionary parameters = new ListDictionary();
			parameters.Add(_SERVICETEMPLATE.Parameters.SERVICETEMPLATEID, SERVICETEMPLATEID);
			return base.LoadFromSql("PK_SERVICETEMPLATE", parameters);
		}
	
		#region Parameters

		/// <summary>
		/// Every getter builds a new FbParameter on each access, so commands and where or aggregate
		/// parameters never share an instance; the size is 100 for the name and 0 for the integer.
		/// </summary>
		protected class Parameters 
		{
			public static FbParameter SERVICETEMPLATEID
			{
				get { return new FbParameter("@SERVICETEMPLATEID", FbDbType.Integer, 0); }
			}

			public static FbParameter TEMPLATENAME
			{
				get { return new FbParameter("@TEMPLATENAME", FbDbType.VarChar, 100); }
			}
		}	
		#endregion

		#region ColumnNames
		public class ColumnNames
		{ 
			public const string SERVICETEMPLATEID = "SERVICETEMPLATEID";
			public const string TEMPLATENAME = "TEMPLATENAME";

			/// <summary>
			/// Fills the map on the first call and reuses it afterwards. Column and property names
			/// are equal strings, so ToPropertyName("TEMPLATENAME") returns "TEMPLATENAME", an
			/// unknown name returns null, and a null name makes the Hashtable indexer throw.
			/// </summary>
			static public string ToPropertyName(string columnName)
			{
				if(ht == null)
				{
					ht = new Hashtable();
					
					ht[SERVICETEMPLATEID] = _SERVICETEMPLATE.PropertyNames.SERVICETEMPLATEID;
					ht[TEMPLATENAME] = _SERVICETEMPLATE.PropertyNames.TEMPLATENAME;

				}

				return (string)ht[columnName];
			}

			static private Hashtable ht = null; 
		}
		#endregion

		#region PropertyNames
		public class PropertyNames
		{ 
			public const string SERVICETEMPLATEID = "SERVICETEMPLATEID";
			public const string TEMPLATENAME = "TEMPLATENAME";

			/// <summary>
			/// Reverse lookup with its own lazily filled table and the same results: known names
			/// map to themselves and unknown names give null.
			/// </summary>
			static public string ToColumnName(string propertyName)
			{
				if(ht == null)
				{
					ht = new Hashtable();
					
					ht[SERVICETEMPLATEID] = _SERVICETEMPLATE.ColumnNames.SERVICETEMPLATEID;
					ht[TEMPLATENAME] = _SERVICETEMPLATE.ColumnNames.TEMPLATENAME;

				}

				return (string)ht[propertyName];
			}

			static private Hashtable ht = null; 
		}
		#endregion		

		#region StringPropertyNames
		public class StringPropertyNames
		{ 
			public const string SERVICETEMPLATEID = "s_SERVICETEMPLATEID";
			public const string TEMPLATENAME = "s_TEMPLATENAME";
		}
		#endregion


		#region Properties

		public virtual int SERVICETEMPLATEID
		{
			get { return base.Getint(ColumnNames.SERVICETEMPLATEID); }
			set { base.Setint(ColumnNames.SERVICETEMPLATEID, value); }
		}

		public virtual string TEMPLATENAME
		{
			get { return base.Getstring(ColumnNames.TEMPLATENAME); }
			set { base.Setstring(ColumnNames.TEMPLATENAME, value); }
		}

		/// <summary>
		/// A null column reads as an empty string, and writing an empty string stores a database
		/// null. Any other value, null included because it does not equal string.Empty, is
		/// converted by SetintAsString and stored through the typed setter.
		/// </summary>
		public virtual string s_SERVICETEMPLATEID
		{
			get 
			{ 
				return (this.IsColumnNull(ColumnNames.SERVICETEMPLATEID)) ? string.Empty : base.GetintAsString(ColumnNames.SERVICETEMPLATEID);
			}
			set
			{ 
				if(string.Empty == value)
					this.SetColumnNull(ColumnNames.SERVICETEMPLATEID);
				else 
					this.SERVICETEMPLATEID = base.SetintAsString(ColumnNames.SERVICETEMPLATEID, value); 
			}
		}

		/// <summary>
		/// With the same rule, assigning "" stores null, so an empty name cannot be kept as "".
		/// </summary>
		public virtual string s_TEMPLATENAME
		{
			get 
			{ 
				return (this.IsColumnNull(ColumnNames.TEMPLATENAME)) ? string.Empty : base.GetstringAsString(ColumnNames.TEMPLATENAME);
			}
			set
			{ 
				if(string.Empty == value)
					this.SetColumnNull(ColumnNames.TEMPLATENAME);
				else 
					this.TEMPLATENAME = base.SetstringAsString(ColumnNames.TEMPLATENAME, value); 
			}
		}
		#endregion

		#region Where Clause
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
			/// Each getter creates a new WhereParameter and adds it to the Query, so two reads of
			/// TearOff.TEMPLATENAME add two conditions on that column.
			/// </summary>
			public class TearOffWhereParameter
			{
				public TearOffWhereParameter(WhereClause clause)
				{
					this._clause = clause;
				}
				
		
				public WhereParameter SERVICETEMPLATEID
				{
					get
					{
						WhereParameter parm = new WhereParameter(_SERVICETEMPLATE.ColumnNames.SERVICETEMPLATEID, _SERVICETEMPLATE.Parameters.SERVICETEMPLATEID);
						_clause._entity.Query.AddWhereParameter(parm);
						return parm;
					}
				}

				public WhereParameter TEMPLATENAME
				{
					get
					{
						WhereParameter parm = new WhereParameter(_SERVICETEMPLATE.ColumnNames.TEMPLATENAME, _SERVICETEMPLATE.Parameters.TEMPLATENAME);
						_clause._entity.Query.AddWhereParameter(parm);
						return parm;
					}
				}

				private WhereClause _clause;
			}
			#endregion
		
			/// <summary>
			/// Caches the first tear-off parameter, so repeated reads register one condition until
			/// WhereClauseReset clears the cache.
			/// </summary>
			public WhereParameter SERVICETEMPLATEID
			{
				get 
				{
					if(_SERVICETEMPLATEID_W == null)
					{
						_SERVICETEMPLATEID_W = TearOff.SERVICETEMPLATEID;
					}

					return _SERVICETEMPLATEID_W;
				}
			}

			public WhereParameter TEMPLATENAME
			{
				get 
				{
					if(_TEMPLATENAME_W == null)
					{
						_TEMPLATENAME_W = TearOff.TEMPLATENAME;
					}

					return _TEMPLATENAME_W;
				}
			}

			/// <summary>
			/// Clears the cached parameters and flushes every where parameter from the Query,
			/// including those added through TearOff.
			/// </summary>
			public void WhereClauseReset()
			{
				_SERVICETEMPLATEID_W = null;
				_TEMPLATENAME_W = null;

				this._entity.Query.FlushWhereParameters();
			}

			private WhereParameter _SERVICETEMPLATEID_W = null;
			private WhereParameter _TEMPLATENAME_W = null;

			private BusinessEntity _entity = null;
			private TearOffWhereParameter _tearOff;
		}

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
		/// Mirrors WhereClause, but builds AggregateParameter objects added through
		/// AddAggregateParameter; each tear-off read adds one more.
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
				
		
				public AggregateParameter SERVICETEMPLATEID
				{
					get
					{
						AggregateParameter aggregate = new AggregateParameter(_SERVICETEMPLATE.ColumnNames.SERVICETEMPLATEID, _SERVICETEMPLATE.Parameters.SERVICETEMPLATEID);
						_clause._entity.Query.AddAggregateParameter(aggregate);
						return aggregate;
					}
				}

				public AggregateParameter TEMPLATENAME
				{
					get
					{
						AggregateParameter aggregate = new AggregateParameter(_SERVICETEMPLATE.ColumnNames.TEMPLATENAME, _SERVICETEMPLATE.Parameters.TEMPLATENAME);
						_clause._entity.Query.AddAggregateParameter(aggregate);
						return aggregate;
					}
				}

				private AggregateClause _clause;
			}
			#endregion
		
			public AggregateParameter SERVICETEMPLATEID
			{
				get 
				{
					if(_SERVICETEMPLATEID_W == null)
					{
						_SERVICETEMPLATEID_W = TearOff.SERVICETEMPLATEID;
					}

					return _SERVICETEMPLATEID_W;
				}
			}

			public AggregateParameter TEMPLATENAME
			{
				get 
				{
					if(_TEMPLATENAME_W == null)
					{
						_TEMPLATENAME_W = TearOff.TEMPLATENAME;
					}

					return _TEMPLATENAME_W;
				}
			}

			public void AggregateClauseReset()
			{
				_SERVICETEMPLATEID_W = null;
				_TEMPLATENAME_W = null;

				this._entity.Query.FlushAggregateParameters();
			}

			private AggregateParameter _SERVICETEMPLATEID_W = null;
			private AggregateParameter _TEMPLATENAME_W = null;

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
		/// The placeholders are positional, so CreateParameters must add the key first and the name
		/// second; a new column needs another placeholder and another parameter.
		/// </summary>
		protected override IDbCommand GetInsertCommand()
		{
			FbCommand cmd = new FbCommand();
			cmd.CommandType = CommandType.StoredProcedure;
			cmd.CommandText = "EXECUTE PROCEDURE PI_SERVICETEMPLATE (?,?)";
			CreateParameters(cmd);
			// Only the key is made InputOutput, so a value the procedure returns for it can flow
			// back through its SourceColumn into the row; the new FbParameter here is built just
			// to supply the name @SERVICETEMPLATEID.
			cmd.Parameters[_SERVICETEMPLATE.Parameters.SERVICETEMPLATEID.ParameterName].Direction = ParameterDirection.InputOutput;
			return cmd;
		}
		
		protected override IDbCommand GetUpdateCommand()
		{
			FbCommand cmd = new FbCommand();
			cmd.CommandType = CommandType.StoredProcedure;
			cmd.CommandText = "EXECUTE PROCEDURE PU_SERVICETEMPLATE (?,?)";
			CreateParameters(cmd);
			return cmd;
		}
		
		/// <summary>
		/// Only the key is bound, from the row's current version, to fill the single placeholder.
		/// </summary>
		protected override IDbCommand GetDeleteCommand()
		{
			FbCommand cmd = new FbCommand();
			cmd.CommandType = CommandType.StoredProcedure;
			cmd.CommandText = "EXECUTE PROCEDURE PD_SERVICETEMPLATE (?)";
			FbParameter p = cmd.Parameters.Add(_SERVICETEMPLATE.Parameters.SERVICETEMPLATEID);
			p.SourceColumn = ColumnNames.SERVICETEMPLATEID;
			p.SourceVersion = DataRowVersion.Current;
			return cmd;
		}
		
		/// <summary>
		/// Binds each parameter to its column and DataRowVersion.Current so values are read from
		/// the row being saved; the Add order is the placeholder order.
		/// </summary>
		private IDbCommand CreateParameters(FbCommand cmd)
		{
			FbParameter p;
			p = cmd.Parameters.Add(_SERVICETEMPLATE.Parameters.SERVICETEMPLATEID);
			p.SourceColumn = ColumnNames.SERVICETEMPLATEID;
			p.SourceVersion = DataRowVersion.Current;
			
			p = cmd.Parameters.Add(_SERVICETEMPLATE.Parameters.TEMPLATENAME);
			p.SourceColumn = ColumnNames.TEMPLATENAME;
			p.SourceVersion = DataRowVersion.Current;

			return cmd;
		
		}
	}
}
