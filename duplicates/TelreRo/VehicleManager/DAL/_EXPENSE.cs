/*
 * Maps rows of the Firebird EXPENSE table onto a dOOdads business entity. Typed and string-valued
 * properties read and write the current row's columns. Loads run the stored procedures PL_EXPENSE
 * and PK_EXPENSE, while inserts, updates and deletes run PI_EXPENSE, PU_EXPENSE and PD_EXPENSE
 * through commands whose parameters are bound to columns by name. Query building goes through two
 * lazily created helpers, Where and Aggregate, which add parameters to the entity's Query when
 * their column properties are read; FlushData discards both so the next access starts afresh. The
 * nested Parameters, ColumnNames, PropertyNames and StringPropertyNames classes hold the names,
 * types and sizes that all these pieces must agree on.
 */
using System;
using System.Data;
using System.Collections;
using System.Collections.Specialized;
using MyGeneration.dOOdads;
using FirebirdSql.Data.FirebirdClient;

namespace TelreRo.VehicleManager.DAL
{
	/// <summary>
	/// Abstract, so it is used through a derived class, which can override the virtual loaders and
	/// properties below.
	/// </summary>
	public abstract class _EXPENSE : FirebirdSqlEntity
	{		
		/// <summary>
		/// Null until Where is first read; FlushData sets it back to null.
		/// </summary>
		private WhereClause _whereClause;
		/// <summary>
		/// Null until Aggregate is first read; FlushData sets it back to null.
		/// </summary>
		private AggregateClause _aggregateClause;
		
		/// <summary>
		/// The EXPENSE table serves as both query source and mapping name, and Dialect is set to 3
		/// before any load or save can run.
		/// </summary>
		public _EXPENSE()  
		{
			this.QuerySource = "EXPENSE";
			this.MappingName = "EXPENSE";
			this.Dialect = 3;
		}
		
		/// <summary>
		/// Adds nothing to the base behaviour; a derived class can override it again.
		/// </summary>
		public override void AddNew()
		{
			base.AddNew();
		}
		
		/// <summary>
		/// Clearing both clause helpers before the base flush makes the next read of Where or
		/// Aggregate build new objects, instead of returning ones that still hold parameters cached
		/// before the flush.
		/// </summary>
		public override void FlushData()
		{
			_whereClause = null;
			_aggregateClause = null;
			base.FlushData();
		}
		
		/// <summary>
		/// Runs PL_EXPENSE with a null parameter dictionary and returns the base class's result
		/// flag.
		/// </summary>
		public bool LoadAll()
		{
			ListDictionary parameters = null;
			return base.LoadFromSql("PL_EXPENSE", parameters);
		}

		public virtual bool LoadByPrimaryKey(int EXPENSEID)
		{
			ListDictionary parameters = new ListDictionary();
			parameters.Add(_EXPENSE.Parameters.EXPENSEID, EXPENSEID);
			return base.LoadFromSql("PK_EXPENSE", parameters);
		}
		
	
		#region Properties

		/// <summary>
		/// Typed accessors read and write the current row through the base class by column name, so
		/// ColumnNames must match the real column names.
		/// </summary>
		public virtual int EXPENSEID
		{
			get
			{
				return base.Getint(ColumnNames.EXPENSEID);
			}
			
			set
			{
				base.Setint(ColumnNames.EXPENSEID, value);
			}
		}

		public virtual int SERVICE_ID
		{
			get
			{
				return base.Getint(ColumnNames.SERVICE_ID);
			}
			
			set
			{
				base.Setint(ColumnNames.SERVICE_ID, value);
			}
		}

		/// <summary>
		/// Text columns; their parameter sizes (25 or 100) are set in Parameters, not here.
		/// </summary>
		public virtual string EXPENSETYPE
		{
			get
			{
				return base.Getstring(ColumnNames.EXPENSETYPE);
			}
			
			set
			{
				base.Setstring(ColumnNames.EXPENSETYPE, value);
			}
		}

		public virtual string DESCRIPTION
		{
			get
			{
				return base.Getstring(ColumnNames.DESCRIPTION);
			}
			
			set
			{
				base.Setstring(ColumnNames.DESCRIPTION, value);
			}
		}

		/// <summary>
		/// float matches the FbDbType.Float parameter used for this column in inserts and updates.
		/// </summary>
		public virtual float AMOUNT
		{
			get
			{
				return base.Getfloat(ColumnNames.AMOUNT);
			}
			
			set
			{
				base.Setfloat(ColumnNames.AMOUNT, value);
			}
		}

		public virtual string UNITOFMEASURE
		{
			get
			{
				return base.Getstring(ColumnNames.UNITOFMEASURE);
			}
			
			set
			{
				base.Setstring(ColumnNames.UNITOFMEASURE, value);
			}
		}

		public virtual float QUANTITY
		{
			get
			{
				return base.Getfloat(ColumnNames.QUANTITY);
			}
			
			set
			{
				base.Setfloat(ColumnNames.QUANTITY, value);
			}
		}

		public virtual int PART_ID
		{
			get
			{
				return base.Getint(ColumnNames.PART_ID);
			}
			
			set
			{
				base.Setint(ColumnNames.PART_ID, value);
			}
		}

		/// <summary>
		/// Held and bound as an integer (FbDbType.Integer), so callers deal in numbers, not true or
		/// false.
		/// </summary>
		public virtual int ISTAXABLE
		{
			get
			{
				return base.Getint(ColumnNames.ISTAXABLE);
			}
			
			set
			{
				base.Setint(ColumnNames.ISTAXABLE, value);
			}
		}

		#endregion
		
		#region String Properties

		/// <summary>
		/// A null column reads as an empty string, and assigning exactly string.Empty sets the
		/// column to null. Any other text is converted by the base class and the result is assigned
		/// through the typed property. For example, setting "" nulls EXPENSEID, while "42" goes
		/// through SetintAsString and its result is assigned to EXPENSEID.
		/// </summary>
		public virtual string s_EXPENSEID
		{
			get
			{
				return this.IsColumnNull(ColumnNames.EXPENSEID) ? string.Empty : base.GetintAsString(ColumnNames.EXPENSEID);
			}			
			
			set
			{
				// Only the empty string counts as null here; whitespace such as " " takes the
				// conversion branch.
				if(string.Empty == value)
					this.SetColumnNull(ColumnNames.EXPENSEID);
				else
					this.EXPENSEID = base.SetintAsString(ColumnNames.EXPENSEID, value);
			}			
		}

		public virtual string s_SERVICE_ID
		{
			get
			{
				return this.IsColumnNull(ColumnNames.SERVICE_ID) ? string.Empty : base.GetintAsString(ColumnNames.SERVICE_ID);
			}			
			
			set
			{
				if(string.Empty == value)
					this.SetColumnNull(ColumnNames.SERVICE_ID);
				else
					this.SERVICE_ID = base.SetintAsString(ColumnNames.SERVICE_ID, value);
			}			
		}

		public virtual string s_EXPENSETYPE
		{
			get
			{
				return this.IsColumnNull(ColumnNames.EXPENSETYPE) ? string.Empty : base.GetstringAsString(ColumnNames.EXPENSETYPE);
			}			
			
			set
			{
				if(string.Empty == value)
					this.SetColumnNull(ColumnNames.EXPENSETYPE);
				else
					this.EXPENSETYPE = base.SetstringAsString(ColumnNames.EXPENSETYPE, value);
			}			
		}

		public virtual string s_DESCRIPTION
		{
			get
			{
				return this.IsColumnNull(ColumnNames.DESCRIPTION) ? string.Empty : base.GetstringAsString(ColumnNames.DESCRIPTION);
			}			
			
			set
			{
				if(string.Empty == value)
					this.SetColumnNull(ColumnNames.DESCRIPTION);
				else
					this.DESCRIPTION = base.SetstringAsString(ColumnNames.DESCRIPTION, value);
			}			
		}

		public virtual string s_AMOUNT
		{
			get
			{
				return this.IsColumnNull(ColumnNames.AMOUNT) ? string.Empty : base.GetfloatAsString(ColumnNames.AMOUNT);
			}			
			
			set
			{
				if(string.Empty == value)
					this.SetColumnNull(ColumnNames.AMOUNT);
				else
					this.AMOUNT = base.SetfloatAsString(ColumnNames.AMOUNT, value);
			}			
		}

		public virtual string s_UNITOFMEASURE
		{
			get
			{
				return this.IsColumnNull(ColumnNames.UNITOFMEASURE) ? string.Empty : base.GetstringAsString(ColumnNames.UNITOFMEASURE);
			}			
			
			set
			{
				if(string.Empty == value)
					this.SetColumnNull(ColumnNames.UNITOFMEASURE);
				else
					this.UNITOFMEASURE = base.SetstringAsString(ColumnNames.UNITOFMEASURE, value);
			}			
		}

		public virtual string s_QUANTITY
		{
			get
			{
				return this.IsColumnNull(ColumnNames.QUANTITY) ? string.Empty : base.GetfloatAsString(ColumnNames.QUANTITY);
			}			
			
			set
			{
				if(string.Empty == value)
					this.SetColumnNull(ColumnNames.QUANTITY);
				else
					this.QUANTITY = base.SetfloatAsString(ColumnNames.QUANTITY, value);
			}			
		}

		public virtual string s_PART_ID
		{
			get
			{
				return this.IsColumnNull(ColumnNames.PART_ID) ? string.Empty : base.GetintAsString(ColumnNames.PART_ID);
			}			
			
			set
			{
				if(string.Empty == value)
					this.SetColumnNull(ColumnNames.PART_ID);
				else
					this.PART_ID = base.SetintAsString(ColumnNames.PART_ID, value);
			}			
		}

		/// <summary>
		/// The same empty-means-null rule holds for every s_ property down to this one.
		/// </summary>
		public virtual string s_ISTAXABLE
		{
			get
			{
				return this.IsColumnNull(ColumnNames.ISTAXABLE) ? string.Empty : base.GetintAsString(ColumnNames.ISTAXABLE);
			}			
			
			set
			{
				if(string.Empty == value)
					this.SetColumnNull(ColumnNames.ISTAXABLE);
				else
					this.ISTAXABLE = base.SetintAsString(ColumnNames.ISTAXABLE, value);
			}			
		}			
		
		#endregion
		
		#region Where Clause
		/// <summary>
		/// Created on first read and then reused, so every Where access until the next FlushData
		/// goes through the same WhereClause and its cached parameters.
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
		
		/// <summary>
		/// Wraps the entity's Query. Its column properties add WhereParameter objects to that
		/// query, either once per column (the cached properties) or once per read (TearOff).
		/// </summary>
		public class WhereClause
		{
			public WhereClause(BusinessEntity entity)
			{
				this._entity = entity;
			}
			
			/// <summary>
			/// Created lazily, so one clause has at most one TearOffWhereParameter.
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
			/// Each property builds a new WhereParameter, registers it with the entity's Query and
			/// returns it, on every read. Reading TearOff.AMOUNT twice therefore adds two AMOUNT
			/// conditions, which lets one column be filtered more than once.
			/// </summary>
			public class TearOffWhereParameter
			{
				public TearOffWhereParameter(WhereClause clause)
				{
					this._clause = clause;
				}
				
		
				public WhereParameter EXPENSEID
				{
					get
					{
						// The column name ties the condition to the table column, and the
						// Parameters object supplies its Firebird type and size.
						WhereParameter parm = new WhereParameter(ColumnNames.EXPENSEID, _EXPENSE.Parameters.EXPENSEID);
						this._clause._entity.Query.AddWhereParameter(parm);
						return parm;
					}
				}

				public WhereParameter SERVICE_ID
				{
					get
					{
						WhereParameter parm = new WhereParameter(ColumnNames.SERVICE_ID, _EXPENSE.Parameters.SERVICE_ID);
						this._clause._entity.Query.AddWhereParameter(parm);
						return parm;
					}
				}

				public WhereParameter EXPENSETYPE
				{
					get
					{
						WhereParameter parm = new WhereParameter(ColumnNames.EXPENSETYPE, _EXPENSE.Parameters.EXPENSETYPE);
						this._clause._entity.Query.AddWhereParameter(parm);
						return parm;
					}
				}

				public WhereParameter DESCRIPTION
				{
					get
					{
						WhereParameter parm = new WhereParameter(ColumnNames.DESCRIPTION, _EXPENSE.Parameters.DESCRIPTION);
						this._clause._entity.Query.AddWhereParameter(parm);
						return parm;
					}
				}

				public WhereParameter AMOUNT
				{
					get
					{
						WhereParameter parm = new WhereParameter(ColumnNames.AMOUNT, _EXPENSE.Parameters.AMOUNT);
						this._clause._entity.Query.AddWhereParameter(parm);
						return parm;
					}
				}

				public WhereParameter UNITOFMEASURE
				{
					get
					{
						WhereParameter parm = new WhereParameter(ColumnNames.UNITOFMEASURE, _EXPENSE.Parameters.UNITOFMEASURE);
						this._clause._entity.Query.AddWhereParameter(parm);
						return parm;
					}
				}

				public WhereParameter QUANTITY
				{
					get
					{
						WhereParameter parm = new WhereParameter(ColumnNames.QUANTITY, _EXPENSE.Parameters.QUANTITY);
						this._clause._entity.Query.AddWhereParameter(parm);
						return parm;
					}
				}

				public WhereParameter PART_ID
				{
					get
					{
						WhereParameter parm = new WhereParameter(ColumnNames.PART_ID, _EXPENSE.Parameters.PART_ID);
						this._clause._entity.Query.AddWhereParameter(parm);
						return parm;
					}
				}

				public WhereParameter ISTAXABLE
				{
					get
					{
						WhereParameter parm = new WhereParameter(ColumnNames.ISTAXABLE, _EXPENSE.Parameters.ISTAXABLE);
						this._clause._entity.Query.AddWhereParameter(parm);
						return parm;
					}
				}
				/// <summary>
				/// Back-reference used to reach the clause's entity and its Query.
				/// </summary>
				private WhereClause _clause;
			}
			#endregion
		

			/// <summary>
			/// The first read takes one parameter from TearOff, which also adds it to the query.
			/// Later reads return that same object, so reading Where.EXPENSEID repeatedly adds only
			/// one condition.
			/// </summary>
			public WhereParameter EXPENSEID
			{ 
				get
				{
					if(_EXPENSEID_W == null)
					{
						_EXPENSEID_W = TearOff.EXPENSEID;
					}

					return _EXPENSEID_W;
				}
			}
			
			public WhereParameter SERVICE_ID
			{ 
				get
				{
					if(_SERVICE_ID_W == null)
					{
						_SERVICE_ID_W = TearOff.SERVICE_ID;
					}

					return _SERVICE_ID_W;
				}
			}
			
			public WhereParameter EXPENSETYPE
			{ 
				get
				{
					if(_EXPENSETYPE_W == null)
					{
						_EXPENSETYPE_W = TearOff.EXPENSETYPE;
					}

					return _EXPENSETYPE_W;
				}
			}
			
			public WhereParameter DESCRIPTION
			{ 
				get
				{
					if(_DESCRIPTION_W == null)
					{
						_DESCRIPTION_W = TearOff.DESCRIPTION;
					}

					return _DESCRIPTION_W;
				}
			}
			
			public WhereParameter AMOUNT
			{ 
				get
				{
					if(_AMOUNT_W == null)
					{
						_AMOUNT_W = TearOff.AMOUNT;
					}

					return _AMOUNT_W;
				}
			}
			
			public WhereParameter UNITOFMEASURE
			{ 
				get
				{
					if(_UNITOFMEASURE_W == null)
					{
						_UNITOFMEASURE_W = TearOff.UNITOFMEASURE;
					}

					return _UNITOFMEASURE_W;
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
			
			public WhereParameter PART_ID
			{ 
				get
				{
					if(_PART_ID_W == null)
					{
						_PART_ID_W = TearOff.PART_ID;
					}

					return _PART_ID_W;
				}
			}
			
			public WhereParameter ISTAXABLE
			{ 
				get
				{
					if(_ISTAXABLE_W == null)
					{
						_ISTAXABLE_W = TearOff.ISTAXABLE;
					}

					return _ISTAXABLE_W;
				}
			}

			/// <summary>
			/// One cache slot per column; null means that column's condition has not been added
			/// since creation or the last WhereClauseReset.
			/// </summary>
			private WhereParameter _EXPENSEID_W = null;
			private WhereParameter _SERVICE_ID_W = null;
			private WhereParameter _EXPENSETYPE_W = null;
			private WhereParameter _DESCRIPTION_W = null;
			private WhereParameter _AMOUNT_W = null;
			private WhereParameter _UNITOFMEASURE_W = null;
			private WhereParameter _QUANTITY_W = null;
			private WhereParameter _PART_ID_W = null;
			private WhereParameter _ISTAXABLE_W = null;
	
			/// <summary>
			/// Clears the slots and flushes the query's where parameters together. Clearing only
			/// the slots would leave old conditions in the query, and flushing only the query would
			/// leave the properties returning parameters no longer part of it.
			/// </summary>
			public void WhereClauseReset()
			{
				_EXPENSEID_W = null;
				_SERVICE_ID_W = null;
				_EXPENSETYPE_W = null;
				_DESCRIPTION_W = null;
				_AMOUNT_W = null;
				_UNITOFMEASURE_W = null;
				_QUANTITY_W = null;
				_PART_ID_W = null;
				_ISTAXABLE_W = null;
				this._entity.Query.FlushWhereParameters();
			}
	
			/// <summary>
			/// Typed as BusinessEntity; only its Query member is used here.
			/// </summary>
			private BusinessEntity _entity;
			private TearOffWhereParameter _tearOff;
		}

		#endregion

		#region Aggregate Clause
		/// <summary>
		/// Built lazily and reused, as Where is.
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

		/// <summary>
		/// Same two-level scheme as WhereClause, but it builds AggregateParameter objects added
		/// through AddAggregateParameter.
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
			/// Every read creates and registers a new AggregateParameter, so one column can appear
			/// in several aggregates.
			/// </summary>
			public class TearOffAggregateParameter
			{
				public TearOffAggregateParameter(AggregateClause clause)
				{
					this._clause = clause;
				}
				
		
				public AggregateParameter EXPENSEID
				{
					get
					{
						AggregateParameter aggregate = new AggregateParameter(ColumnNames.EXPENSEID, _EXPENSE.Parameters.EXPENSEID);
						this._clause._entity.Query.AddAggregateParameter(aggregate);
						return aggregate;
					}
				}

				public AggregateParameter SERVICE_ID
				{
					get
					{
						AggregateParameter aggregate = new AggregateParameter(ColumnNames.SERVICE_ID, _EXPENSE.Parameters.SERVICE_ID);
						this._clause._entity.Query.AddAggregateParameter(aggregate);
						return aggregate;
					}
				}

				public AggregateParameter EXPENSETYPE
				{
					get
					{
						AggregateParameter aggregate = new AggregateParameter(ColumnNames.EXPENSETYPE, _EXPENSE.Parameters.EXPENSETYPE);
						this._clause._entity.Query.AddAggregateParameter(aggregate);
						return aggregate;
					}
				}

				public AggregateParameter DESCRIPTION
				{
					get
					{
						AggregateParameter aggregate = new AggregateParameter(ColumnNames.DESCRIPTION, _EXPENSE.Parameters.DESCRIPTION);
						this._clause._entity.Query.AddAggregateParameter(aggregate);
						return aggregate;
					}
				}

				public AggregateParameter AMOUNT
				{
					get
					{
						AggregateParameter aggregate = new AggregateParameter(ColumnNames.AMOUNT, _EXPENSE.Parameters.AMOUNT);
						this._clause._entity.Query.AddAggregateParameter(aggregate);
						return aggregate;
					}
				}

				public AggregateParameter UNITOFMEASURE
				{
					get
					{
						AggregateParameter aggregate = new AggregateParameter(ColumnNames.UNITOFMEASURE, _EXPENSE.Parameters.UNITOFMEASURE);
						this._clause._entity.Query.AddAggregateParameter(aggregate);
						return aggregate;
					}
				}

				public AggregateParameter QUANTITY
				{
					get
					{
						AggregateParameter aggregate = new AggregateParameter(ColumnNames.QUANTITY, _EXPENSE.Parameters.QUANTITY);
						this._clause._entity.Query.AddAggregateParameter(aggregate);
						return aggregate;
					}
				}

				public AggregateParameter PART_ID
				{
					get
					{
						AggregateParameter aggregate = new AggregateParameter(ColumnNames.PART_ID, _EXPENSE.Parameters.PART_ID);
						this._clause._entity.Query.AddAggregateParameter(aggregate);
						return aggregate;
					}
				}

				public AggregateParameter ISTAXABLE
				{
					get
					{
						AggregateParameter aggregate = new AggregateParameter(ColumnNames.ISTAXABLE, _EXPENSE.Parameters.ISTAXABLE);
						this._clause._entity.Query.AddAggregateParameter(aggregate);
						return aggregate;
					}
				}
				private AggregateClause _clause;
			}
			#endregion
		

			/// <summary>
			/// Cached per column: only the first read goes through TearOff and adds an aggregate to
			/// the query. The slots keep the _W suffix used in WhereClause.
			/// </summary>
			public AggregateParameter EXPENSEID
			{ 
				get
				{
					if(_EXPENSEID_W == null)
					{
						_EXPENSEID_W = TearOff.EXPENSEID;
					}

					return _EXPENSEID_W;
				}
			}
			
			public AggregateParameter SERVICE_ID
			{ 
				get
				{
					if(_SERVICE_ID_W == null)
					{
						_SERVICE_ID_W = TearOff.SERVICE_ID;
					}

					return _SERVICE_ID_W;
				}
			}
			
			public AggregateParameter EXPENSETYPE
			{ 
				get
				{
					if(_EXPENSETYPE_W == null)
					{
						_EXPENSETYPE_W = TearOff.EXPENSETYPE;
					}

					return _EXPENSETYPE_W;
				}
			}
			
			public AggregateParameter DESCRIPTION
			{ 
				get
				{
					if(_DESCRIPTION_W == null)
					{
						_DESCRIPTION_W = TearOff.DESCRIPTION;
					}

					return _DESCRIPTION_W;
				}
			}
			
			public AggregateParameter AMOUNT
			{ 
				get
				{
					if(_AMOUNT_W == null)
					{
						_AMOUNT_W = TearOff.AMOUNT;
					}

					return _AMOUNT_W;
				}
			}
			
			public AggregateParameter UNITOFMEASURE
			{ 
				get
				{
					if(_UNITOFMEASURE_W == null)
					{
						_UNITOFMEASURE_W = TearOff.UNITOFMEASURE;
					}

					return _UNITOFMEASURE_W;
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
			
			public AggregateParameter PART_ID
			{ 
				get
				{
					if(_PART_ID_W == null)
					{
						_PART_ID_W = TearOff.PART_ID;
					}

					return _PART_ID_W;
				}
			}
			
			public AggregateParameter ISTAXABLE
			{ 
				get
				{
					if(_ISTAXABLE_W == null)
					{
						_ISTAXABLE_W = TearOff.ISTAXABLE;
					}

					return _ISTAXABLE_W;
				}
			}

			private AggregateParameter _EXPENSEID_W = null;
			private AggregateParameter _SERVICE_ID_W = null;
			private AggregateParameter _EXPENSETYPE_W = null;
			private AggregateParameter _DESCRIPTION_W = null;
			private AggregateParameter _AMOUNT_W = null;
			private AggregateParameter _UNITOFMEASURE_W = null;
			private AggregateParameter _QUANTITY_W = null;
			private AggregateParameter _PART_ID_W = null;
			private AggregateParameter _ISTAXABLE_W = null;
	
			/// <summary>
			/// Clears every cached aggregate and flushes the query's aggregate parameters, keeping
			/// the two in step as WhereClauseReset does.
			/// </summary>
			public void AggregateClauseReset()
			{
				_EXPENSEID_W = null;
				_SERVICE_ID_W = null;
				_EXPENSETYPE_W = null;
				_DESCRIPTION_W = null;
				_AMOUNT_W = null;
				_UNITOFMEASURE_W = null;
				_QUANTITY_W = null;
				_PART_ID_W = null;
				_ISTAXABLE_W = null;
				this._entity.Query.FlushAggregateParameters();
			}
	
			private BusinessEntity _entity;
			private TearOffAggregateParameter _tearOff;
		}

		#endregion

			
		/// <summary>
		/// The nine positional placeholders match the nine parameters CreateParameters adds, in
		/// order EXPENSEID through ISTAXABLE, so that order must match PI_EXPENSE's argument list.
		/// </summary>
		protected override IDbCommand GetInsertCommand()
		{
			FbCommand	cmd  = new FbCommand();
			cmd.CommandType	=	CommandType.StoredProcedure;
			cmd.CommandText	= 	"EXECUTE PROCEDURE PI_EXPENSE (?,?,?,?,?,?,?,?,?)";
			
			CreateParameters(cmd);

			// Looked up by the name "@EXPENSEID". InputOutput lets a value the procedure returns
			// for it be written back to the row through its SourceColumn mapping.
			cmd.Parameters[_EXPENSE.Parameters.EXPENSEID.ParameterName].Direction = ParameterDirection.InputOutput;

			return cmd;
		}
		
		/// <summary>
		/// Same nine parameters as the insert, all left as input, so PU_EXPENSE receives the key
		/// along with every other column.
		/// </summary>
		protected override IDbCommand GetUpdateCommand()
		{
			FbCommand cmd  =  new FbCommand();
			cmd.CommandType	=	CommandType.StoredProcedure;
			cmd.CommandText	=	 "EXECUTE PROCEDURE PU_EXPENSE (?,?,?,?,?,?,?,?,?)";
			CreateParameters(cmd);
			
			return cmd;
		}
		
		/// <summary>
		/// Deletes pass only the key, bound like every other parameter here to the EXPENSEID column
		/// and the Current row version.
		/// </summary>
		protected override IDbCommand GetDeleteCommand()
		{
			FbCommand cmd  = new FbCommand()
			{
			   CommandType = CommandType.StoredProcedure,
			   CommandText = "EXECUTE PROCEDURE PD_EXPENSE (?)"			
			};
			
			FbParameter p;
			p = (FbParameter)cmd.Parameters.Add(_EXPENSE.Parameters.EXPENSEID);
			p.SourceColumn = ColumnNames.EXPENSEID;
			p.SourceVersion = DataRowVersion.Current;
			
			
			return cmd;
		}
		
			/// <summary>
			/// Adds one parameter per column in a fixed order, binding each to its column by
			/// SourceColumn and reading the Current row version. It returns the same command it was
			/// given; both callers ignore the return value.
			/// </summary>
			private IDbCommand CreateParameters(FbCommand cmd)
			{
			FbParameter p;
			
			p = (FbParameter)cmd.Parameters.Add(_EXPENSE.Parameters.EXPENSEID);
			p.SourceColumn = ColumnNames.EXPENSEID;
			p.SourceVersion = DataRowVersion.Current;
			
			p = (FbParameter)cmd.Parameters.Add(_EXPENSE.Parameters.SERVICE_ID);
			p.SourceColumn = ColumnNames.SERVICE_ID;
			p.SourceVersion = DataRowVersion.Current;
			
			p = (FbParameter)cmd.Parameters.Add(_EXPENSE.Parameters.EXPENSETYPE);
			p.SourceColumn = ColumnNames.EXPENSETYPE;
			p.SourceVersion = DataRowVersion.Current;
			
			p = (FbParameter)cmd.Parameters.Add(_EXPENSE.Parameters.DESCRIPTION);
			p.SourceColumn = ColumnNames.DESCRIPTION;
			p.SourceVersion = DataRowVersion.Current;
			
			p = (FbParameter)cmd.Parameters.Add(_EXPENSE.Parameters.AMOUNT);
			p.SourceColumn = ColumnNames.AMOUNT;
			p.SourceVersion = DataRowVersion.Current;
			
			p = (FbParameter)cmd.Parameters.Add(_EXPENSE.Parameters.UNITOFMEASURE);
			p.SourceColumn = ColumnNames.UNITOFMEASURE;
			p.SourceVersion = DataRowVersion.Current;
			
			p = (FbParameter)cmd.Parameters.Add(_EXPENSE.Parameters.QUANTITY);
			p.SourceColumn = ColumnNames.QUANTITY;
			p.SourceVersion = DataRowVersion.Current;
			
			p = (FbParameter)cmd.Parameters.Add(_EXPENSE.Parameters.PART_ID);
			p.SourceColumn = ColumnNames.PART_ID;
			p.SourceVersion = DataRowVersion.Current;
			
			p = (FbParameter)cmd.Parameters.Add(_EXPENSE.Parameters.ISTAXABLE);
			p.SourceColumn = ColumnNames.ISTAXABLE;
			p.SourceVersion = DataRowVersion.Current;
			
		   return cmd;
		}
		
		
		#region Parameters
		/// <summary>
		/// Each property returns a new FbParameter on every read, so every command and every query
		/// condition gets its own object. VarChar sizes are 25 for EXPENSETYPE and UNITOFMEASURE
		/// and 100 for DESCRIPTION; numeric types pass size 0.
		/// </summary>
		protected class Parameters 
		{		
			public static FbParameter EXPENSEID
			{
                get
                {  
					return new FbParameter("@EXPENSEID", FbDbType.Integer, 0);
				}
			}

			public static FbParameter SERVICE_ID
			{
                get
                {  
					return new FbParameter("@SERVICE_ID", FbDbType.Integer, 0);
				}
			}

			public static FbParameter EXPENSETYPE
			{
                get
                {  
					return new FbParameter("@EXPENSETYPE", FbDbType.VarChar, 25);
				}
			}

			public static FbParameter DESCRIPTION
			{
                get
                {  
					return new FbParameter("@DESCRIPTION", FbDbType.VarChar, 100);
				}
			}

			public static FbParameter AMOUNT
			{
                get
                {  
					return new FbParameter("@AMOUNT", FbDbType.Float, 0);
				}
			}

			public static FbParameter UNITOFMEASURE
			{
                get
                {  
					return new FbParameter("@UNITOFMEASURE", FbDbType.VarChar, 25);
				}
			}

			public static FbParameter QUANTITY
			{
                get
                {  
					return new FbParameter("@QUANTITY", FbDbType.Float, 0);
				}
			}

			public static FbParameter PART_ID
			{
                get
                {  
					return new FbParameter("@PART_ID", FbDbType.Integer, 0);
				}
			}

			public static FbParameter ISTAXABLE
			{
                get
                {  
					return new FbParameter("@ISTAXABLE", FbDbType.Integer, 0);
				}
			}
		}
		#endregion	
	
		#region ColumnNames
		
		/// <summary>
		/// Database column names; each is spelled the same as the matching property name.
		/// </summary>
		public class ColumnNames
		{ 
			public const string EXPENSEID = "EXPENSEID";
			public const string SERVICE_ID = "SERVICE_ID";
			public const string EXPENSETYPE = "EXPENSETYPE";
			public const string DESCRIPTION = "DESCRIPTION";
			public const string AMOUNT = "AMOUNT";
			public const string UNITOFMEASURE = "UNITOFMEASURE";
			public const string QUANTITY = "QUANTITY";
			public const string PART_ID = "PART_ID";
			public const string ISTAXABLE = "ISTAXABLE";
		
			/// <summary>
			/// Builds the column-to-property table on the first call and reuses it afterwards. The
			/// Hashtable indexer returns null for a missing key, so a name that is not listed, or
			/// that differs only in case such as "expenseid", yields null.
			/// </summary>
			static public string ToPropertyName(string columnName)
			{
				if(ht == null)
				{
					ht = new Hashtable();
					
					ht[EXPENSEID] = _EXPENSE.PropertyNames.EXPENSEID;
					ht[SERVICE_ID] = _EXPENSE.PropertyNames.SERVICE_ID;
					ht[EXPENSETYPE] = _EXPENSE.PropertyNames.EXPENSETYPE;
					ht[DESCRIPTION] = _EXPENSE.PropertyNames.DESCRIPTION;
					ht[AMOUNT] = _EXPENSE.PropertyNames.AMOUNT;
					ht[UNITOFMEASURE] = _EXPENSE.PropertyNames.UNITOFMEASURE;
					ht[QUANTITY] = _EXPENSE.PropertyNames.QUANTITY;
					ht[PART_ID] = _EXPENSE.PropertyNames.PART_ID;
					ht[ISTAXABLE] = _EXPENSE.PropertyNames.ISTAXABLE;

				}
				return (string)ht[columnName];
			}

			/// <summary>
			/// Shared by every instance and filled once, on the first lookup.
			/// </summary>
			static private Hashtable ht = null; 
		}
		#endregion		
		
		#region PropertyNames
		
		/// <summary>
		/// PropertyNames.ToColumnName is the reverse of ColumnNames.ToPropertyName; with identical
		/// spellings each maps a name to itself.
		/// </summary>
		public class PropertyNames
		{
			public const string EXPENSEID = "EXPENSEID";
			public const string SERVICE_ID = "SERVICE_ID";
			public const string EXPENSETYPE = "EXPENSETYPE";
			public const string DESCRIPTION = "DESCRIPTION";
			public const string AMOUNT = "AMOUNT";
			public const string UNITOFMEASURE = "UNITOFMEASURE";
			public const string QUANTITY = "QUANTITY";
			public const string PART_ID = "PART_ID";
			public const string ISTAXABLE = "ISTAXABLE";
		
			/// <summary>
			/// Same lazy build as ToPropertyName; an unknown or differently cased name returns
			/// null.
			/// </summary>
			static public string ToColumnName(string propertyName)
			{
				if(ht == null)
				{
					ht = new Hashtable();
					
					ht[EXPENSEID] = _EXPENSE.ColumnNames.EXPENSEID;
					ht[SERVICE_ID] = _EXPENSE.ColumnNames.SERVICE_ID;
					ht[EXPENSETYPE] = _EXPENSE.ColumnNames.EXPENSETYPE;
					ht[DESCRIPTION] = _EXPENSE.ColumnNames.DESCRIPTION;
					ht[AMOUNT] = _EXPENSE.ColumnNames.AMOUNT;
					ht[UNITOFMEASURE] = _EXPENSE.ColumnNames.UNITOFMEASURE;
					ht[QUANTITY] = _EXPENSE.ColumnNames.QUANTITY;
					ht[PART_ID] = _EXPENSE.ColumnNames.PART_ID;
					ht[ISTAXABLE] = _EXPENSE.ColumnNames.ISTAXABLE;

				}
				return (string)ht[propertyName];
			}

			/// <summary>
			/// Separate from the table in ColumnNames, so each direction is built on its own first
			/// call.
			/// </summary>
			static private Hashtable ht = null; 
		}		
		#endregion	
		

		#region StringPropertyNames
		
		/// <summary>
		/// Names of the s_ string properties, in column order; no lookup table is kept for them.
		/// </summary>
		public class StringPropertyNames
		{ 
			public const string EXPENSEID = "s_EXPENSEID";
			public const string SERVICE_ID = "s_SERVICE_ID";
			public const string EXPENSETYPE = "s_EXPENSETYPE";
			public const string DESCRIPTION = "s_DESCRIPTION";
			public const string AMOUNT = "s_AMOUNT";
			public const string UNITOFMEASURE = "s_UNITOFMEASURE";
			public const string QUANTITY = "s_QUANTITY";
			public const string PART_ID = "s_PART_ID";
			public const string ISTAXABLE = "s_ISTAXABLE";
		}
		#endregion
	
	}
}
