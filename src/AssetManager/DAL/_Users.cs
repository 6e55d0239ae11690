/*
 * Maps the Firebird "Users" table, with an integer UserID and a UserName of up to 50 characters,
 * onto a dOOdads entity. Loads call the stored procedures PL_USERS and PK_USERS, and inserts,
 * updates and deletes are FbCommands for PI_USERS, PU_USERS and PD_USERS whose parameters take
 * their values from row columns through SourceColumn. Typed properties read and write the current
 * row through the base getters and setters, and the s_ properties expose the same columns as
 * strings. The nested WhereClause and AggregateClause are created lazily and add parameters to the
 * entity's Query, and FlushData drops both so that the next access starts fresh.
 */
using MyGeneration.dOOdads;
using System;
using System.Data;
using System.Data.Common;
using System.Collections;
using System.Collections.Specialized;
using FirebirdSql.Data;
using FirebirdSql.Data.FirebirdClient;

namespace AssetManager.DAL
{
	public abstract class _Users : FirebirdSqlEntity
	{
		public _Users()
		{
			QuerySource = "Users";
			MappingName = "Users";
			Dialect = Convert.ToInt32(3);
		}
		
		public override void AddNew()
		{
			base.AddNew();
			
		}
		
		public override void FlushData()
		{
			// Nulling both cached clauses before the base flush means the next Where or Aggregate
			// access builds a new clause with none of the old cached parameters.
			_whereClause = null;
			_aggregateClause = null;
			base.FlushData();
		}
		
		#region LoadAll Methods
		public bool LoadAll()
		{
			// PL_USERS is called with a null parameter list, so it receives no arguments.
			ListDictionary parameters = null;
			return base.LoadFromSql("PL_USERS", parameters);
		}
		#endregion
		
		#region LoadByPrimaryKey Methods 
		public virtual bool LoadByPrimaryKey(int UserID)
		{
			ListDictionary parameters = new ListDictionary();
			// Parameters.UserID builds a new FbParameter, and the ListDictionary pairs that
			// parameter with the key value to pass to PK_USERS.
			parameters.Add(Parameters.UserID, UserID);
			return base.LoadFromSql("PK_USERS", parameters);
		}
		#endregion

		#region Properties
		
		public virtual int UserID
		{
			get
			{
				return base.Getint("UserID");
			}
			
			set
			{
				base.Setint("UserID", value);
			}
		}
		
		public virtual string UserName
		{
			get
			{
				return base.Getstring("UserName");
			}
			
			set
			{
				base.Setstring("UserName", value);
			}
		}
		
		#endregion

		#region String Properties
		
		public virtual string s_UserID
		{
			get
			{
				// A null column reads as string.Empty instead of being converted.
				return this.IsColumnNull("UserID") ? string.Empty : base.GetintAsString("UserID");
			}
			
			set
			{
				// Writing string.Empty stores a database null; any other text, such as "42", is
				// converted by SetintAsString and then assigned through UserID.
				if(string.Empty == value)
					this.SetColumnNull("UserID");
				else
					this.UserID = base.SetintAsString("UserID", value);
			}
		}
		
		public virtual string s_UserName
		{
			get
			{
				// A null UserName and an empty one both read back as string.Empty, and writing
				// string.Empty stores null, so an empty name becomes null after a round trip.
				return this.IsColumnNull("UserName") ? string.Empty : base.GetstringAsString("UserName");
			}
			
			set
			{
				if(string.Empty == value)
					this.SetColumnNull("UserName");
				else
					this.UserName = base.SetstringAsString("UserName", value);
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
			
			/// <summary>
			/// One TearOffWhereParameter is created per WhereClause and reused on every later
			/// access.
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
			public class TearOffWhereParameter
			{
				public TearOffWhereParameter(WhereClause clause)
				{
					this._clause = clause;
				}
				
				
				public WhereParameter UserID
				{
					get
					{
						// Each read of this getter creates a new WhereParameter and adds it to the
						// Query, so reading it twice adds two conditions; WhereClause.UserID
						// caches a single one.
						WhereParameter param = new WhereParameter("UserID", Parameters.UserID);
						this._clause._entity.Query.AddWhereParameter(param);
						return param;
					}
				}
				
				public WhereParameter UserName
				{
					get
					{
						WhereParameter param = new WhereParameter("UserName", Parameters.UserName);
						this._clause._entity.Query.AddWhereParameter(param);
						return param;
					}
				}
				

				private WhereClause _clause;
			}
			#endregion
		
			public WhereParameter UserID
			{
				get 
				{ 
					// The cached parameter means repeated reads of Where.UserID add it to the
					// query only once, until WhereClauseReset clears the cache.
					if(_UserID_W == null)
					{
						_UserID_W = TearOff.UserID;
					}
					
					return _UserID_W;
				}
			}
			
			public WhereParameter UserName
			{
				get 
				{ 
					if(_UserName_W == null)
					{
						_UserName_W = TearOff.UserName;
					}
					
					return _UserName_W;
				}
			}
			
			/// <summary>
			/// Both the cached parameters and the Query's where parameters are cleared; clearing
			/// only the cache would leave the old conditions on the query.
			/// </summary>
			public void WhereClauseReset()
			{
				_UserID_W = null;
				_UserName_W = null;

				this._entity.Query.FlushWhereParameters();
			}
	
			private WhereParameter _UserID_W = null;
			private WhereParameter _UserName_W = null;

			private BusinessEntity _entity;
			private TearOffWhereParameter _tearOff;
		}

		/// <summary>
		/// Created on first access and reused until FlushData sets the field back to null.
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
				
				
				public AggregateParameter UserID
				{
					get
					{
						// As with the where tear-off, every read adds another AggregateParameter
						// to the Query.
						AggregateParameter param = new AggregateParameter("UserID", Parameters.UserID);
						this._clause._entity.Query.AddAggregateParameter(param);
						return param;
					}
				}
				
				public AggregateParameter UserName
				{
					get
					{
						AggregateParameter param = new AggregateParameter("UserName", Parameters.UserName);
						this._clause._entity.Query.AddAggregateParameter(param);
						return param;
					}
				}
				

				private AggregateClause _clause;
			}
			#endregion
		
			public AggregateParameter UserID
			{
				get 
				{ 
					// Cached so that repeated reads register the aggregate only once, until
					// AggregateClauseReset.
					if(_UserID_W == null)
					{
						_UserID_W = TearOff.UserID;
					}
					
					return _UserID_W;
				}
			}
			
			public AggregateParameter UserName
			{
				get 
				{ 
					if(_UserName_W == null)
					{
						_UserName_W = TearOff.UserName;
					}
					
					return _UserName_W;
				}
			}
			
			/// <summary>
			/// Clears the cached parameters along with the Query's aggregate list, so the two stay
			/// in step.
			/// </summary>
			public void AggregateClauseReset()
			{
				_UserID_W = null;
				_UserName_W = null;

				this._entity.Query.FlushAggregateParameters();
			}
	
			private AggregateParameter _UserID_W = null;
			private AggregateParameter _UserName_W = null;

			private BusinessEntity _entity;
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

		#region Insert, Update, Delete methods

		/// <summary>
		/// CreateParameters adds UserID and then UserName, matching the two positional
		/// placeholders, and UserID is then made InputOutput so that the procedure can also return
		/// a value in it.
		/// </summary>
		protected override IDbCommand GetInsertCommand()
		{
			FbCommand cmd = new FbCommand();
			cmd.CommandType = CommandType.StoredProcedure;
			cmd.CommandText = "EXECUTE PROCEDURE PI_USERS (?,?)";
			CreateParameters(cmd);
			FbParameter p;
			
			// The lookup by ParameterName works because every Parameters.UserID instance is named
			// "@UserID".
			p = cmd.Parameters[Parameters.UserID.ParameterName];
			p.Direction = ParameterDirection.InputOutput;
			
			return cmd;
		}
		
		protected override IDbCommand GetUpdateCommand()
		{
			FbCommand cmd = new FbCommand();
			cmd.CommandType = CommandType.StoredProcedure;
			cmd.CommandText = "EXECUTE PROCEDURE PU_USERS (?,?)";
			CreateParameters(cmd);
			return cmd;
		}
		
		/// <summary>
		/// Delete binds only UserID to the single placeholder, so it does not use CreateParameters.
		/// </summary>
		protected override IDbCommand GetDeleteCommand()
		{
			FbCommand cmd = new FbCommand();
			cmd.CommandType = CommandType.StoredProcedure;
			cmd.CommandText = "EXECUTE PROCEDURE PD_USERS (?)";
			FbParameter p;

			p = cmd.Parameters.Add(Parameters.UserID);
			p.SourceColumn = "UserID";
			p.SourceVersion = DataRowVersion.Current;
			return cmd;
		}
		
		/// <summary>
		/// The order of the Add calls fixes which "?" each value fills, and the same command is
		/// returned for chaining.
		/// </summary>
		private IDbCommand CreateParameters(FbCommand cmd)
		{
			
			FbParameter param;
			
			param = cmd.Parameters.Add(Parameters.UserID);
			param.SourceColumn = "UserID";
			param.SourceVersion = DataRowVersion.Current;
			
			param = cmd.Parameters.Add(Parameters.UserName);
			param.SourceColumn = "UserName";
			param.SourceVersion = DataRowVersion.Current;
			
			return cmd;
		}
		#endregion
		
		#region Parameters
		/// <summary>
		/// Each getter returns a new FbParameter, so no two commands share a parameter object;
		/// UserName is sized to 50.
		/// </summary>
		protected class Parameters 
		{
			
			public static FbParameter UserID
			{
				get
				{
					return new FbParameter("@UserID", FbDbType.Integer, 0);
				}
			}
			
			public static FbParameter UserName
			{
				get
				{
					return new FbParameter("@UserName", FbDbType.VarChar, 50);
				}
			}
			
		}
		#endregion
		
		#region ColumnNames
		public class ColumnNames
		{ 
			public const string UserID = "UserID";
			public const string UserName = "UserName";

			/// <summary>
			/// The table is built on the first call; a column name that is not in it returns null,
			/// since a Hashtable lookup of a missing key yields null.
			/// </summary>
			static public string ToPropertyName(string columnName)
			{
				if(ht == null)
				{
					ht = new Hashtable();
					
					ht[UserID] = _Users.PropertyNames.UserID;
					ht[UserName] = _Users.PropertyNames.UserName;
				}
				return (string)ht[columnName];
			}

			static private Hashtable ht = null;
		}
		#endregion
		
		#region PropertyNames
		public class PropertyNames
		{ 
			public const string UserID = "UserID";
			public const string UserName = "UserName";

			/// <summary>
			/// This mirrors ColumnNames.ToPropertyName; column and property names are identical
			/// here, so each known name maps to itself.
			/// </summary>
			static public string ToColumnName(string propertyName)
			{
				if(ht == null)
				{
					ht = new Hashtable();
					
					ht[UserID] = _Users.ColumnNames.UserID;
					ht[UserName] = _Users.ColumnNames.UserName;
				}
				return (string)ht[propertyName];
			}

			static private Hashtable ht = null;
		}
		#endregion
		
		#region StringPropertyNames
		/// <summary>
		/// These are the names of the string-typed s_ properties, not of columns.
		/// </summary>
		public class StringPropertyNames
		{ 
			public const string UserID = "s_UserID";
			public const string UserName = "s_UserName";

		}
		#endregion
		
	}
}
