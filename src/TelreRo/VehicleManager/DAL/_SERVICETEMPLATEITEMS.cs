/*
 * Maps rows of the SERVICETEMPLATEITEMS table onto a dOOdads Firebird entity. Typed properties
 * read and write the current row through the base getters and setters, and the s_ properties
 * convert between text and database nulls. Where and Aggregate lazily build clause objects; each
 * column property on them creates a parameter and registers it on the entity's Query, and
 * FlushData drops both clause objects so the next access starts empty. Inserts, updates and
 * deletes run stored procedures whose positional parameters are bound to row columns, and loading
 * passes a procedure name to LoadFromSql. ColumnNames and PropertyNames translate between column
 * and property names through lazily filled static hashtables.
 */
using System;
using System.Data;
using FirebirdSql.Data.FirebirdClient;
using System.Collections;
using System.Collections.Specialized;
using MyGeneration.dOOdads;

namespace TelreRo.VehicleManager.DAL
{
	/// <summary>
	/// Abstract, so callers work through a derived class. Apart from the row data held by the base
	/// entity, each instance keeps only the two lazily created clause objects.
	/// </summary>
	public abstract class _SERVICETEMPLATEITEMS : MyGeneration.dOOdads.FirebirdSqlEntity
	{
		public _SERVICETEMPLATEITEMS()
		{
			// QuerySource and MappingName both name the same table. Dialect 3 selects the Firebird
			// SQL dialect used for this entity's commands.
			this.QuerySource = "SERVICETEMPLATEITEMS";
            this.MappingName = "SERVICETEMPLATEITEMS";
            this.Dialect = 3;
		}

		#region Parameters

			/// <summary>
			/// Each getter builds a new FbParameter on every access, so every command, where
			/// parameter and load call gets its own instance and none share mutable state such as
			/// Value or Direction. The size argument is the VarChar length (25 or 50) and 0 for the
			/// fixed-width numeric types.
			/// </summary>
			protected class Parameters 
			{
				
				public static FbParameter SERVICETEMPLATEITEMID
				{
					get
					{
						return new FbParameter("@SERVICETEMPLATEITEMID", FbDbType.Integer, 0);
					}
				}
				
				public static FbParameter SERVICETEMPLATE_ID
				{
					get
					{
						return new FbParameter("@SERVICETEMPLATE_ID", FbDbType.Integer, 0);
					}
				}
				
				public static FbParameter SERVICEITEM_ID
				{
					get
					{
						return new FbParameter("@SERVICEITEM_ID", FbDbType.Integer, 0);
					}
				}
				
				public static FbParameter FREQUENCYTIME
				{
					get
					{
						return new FbParameter("@FREQUENCYTIME", FbDbType.VarChar, 25);
					}
				}
				
				public static FbParameter FREQUENCYODOMETER
				{
					get
					{
						return new FbParameter("@FREQUENCYODOMETER", FbDbType.VarChar, 25);
					}
				}
				
				public static FbParameter CALENDARREMINDERFREQUENCY
				{
					get
					{
						return new FbParameter("@CALENDARREMINDERFREQUENCY", FbDbType.VarChar, 50);
					}
				}
				
				public static FbParameter ODOMETERREMINDERFREQUENCY
				{
					get
					{
						// Unlike the other three frequency columns, which are VarChar strings,
						// this one is a BigInt, matching the Int64 property
						// ODOMETERREMINDERFREQUENCY.
						return new FbParameter("@ODOMETERREMINDERFREQUENCY", FbDbType.BigInt, 0);
					}
				}
				
			}
		#endregion
	
		#region Properties
			public override void AddNew()
			{
				base.AddNew();
				
			}
			
			/// <summary>
			/// Nulling the cached clause objects before the base flush means the next read of Where
			/// or Aggregate builds a new clause with empty per-column caches, instead of returning
			/// parameters cached for an earlier query.
			/// </summary>
			public override void FlushData()
			{
				this._whereClause = null;
				this._aggregateClause = null;
				base.FlushData();
			}

		#endregion
	
		#region Data Properties

			/// <summary>
			/// The typed properties read and write the named column of the current row through the
			/// base accessors. To test for or store a database null, use the matching s_ property,
			/// which checks IsColumnNull before converting.
			/// </summary>
			public virtual System.Int32 SERVICETEMPLATEITEMID
			{
				get
				{
					return base.Getint("SERVICETEMPLATEITEMID");
				}
				
				set
				{
					base.Setint("SERVICETEMPLATEITEMID", value);
				}
			}
			
			public virtual System.Int32 SERVICETEMPLATE_ID
			{
				get
				{
					return base.Getint("SERVICETEMPLATE_ID");
				}
				
				set
				{
					base.Setint("SERVICETEMPLATE_ID", value);
				}
			}
			
			public virtual System.Int32 SERVICEITEM_ID
			{
				get
				{
					return base.Getint("SERVICEITEM_ID");
				}
				
				set
				{
					base.Setint("SERVICEITEM_ID", value);
				}
			}
			
			public virtual System.String FREQUENCYTIME
			{
				get
				{
					return base.Getstring("FREQUENCYTIME");
				}
				
				set
				{
					base.Setstring("FREQUENCYTIME", value);
				}
			}
			
			public virtual System.String FREQUENCYODOMETER
			{
				get
				{
					return base.Getstring("FREQUENCYODOMETER");
				}
				
				set
				{
					base.Setstring("FREQUENCYODOMETER", value);
				}
			}
			
			public virtual System.String CALENDARREMINDERFREQUENCY
			{
				get
				{
					return base.Getstring("CALENDARREMINDERFREQUENCY");
				}
				
				set
				{
					base.Setstring("CALENDARREMINDERFREQUENCY", value);
				}
			}
			
			/// <summary>
			/// Stored as Int64 through Getlong and Setlong, matching the BigInt parameter type.
			/// </summary>
			public virtual System.Int64 ODOMETERREMINDERFREQUENCY
			{
				get
				{
					return base.Getlong("ODOMETERREMINDERFREQUENCY");
				}
				
				set
				{
					base.Setlong("ODOMETERREMINDERFREQUENCY", value);
				}
			}

			/// <summary>
			/// Maps to SERVICETEMPLATEITEMS.SERVICETEMPLATEITEMID
			/// </summary>
			virtual public string s_SERVICETEMPLATEITEMID
			{
				// A null column reads as an empty string; otherwise the base converts the int to
				// text, so a stored 42 reads as "42".
				get
				{
					return IsColumnNull(_SERVICETEMPLATEITEMS.ColumnNames.SERVICETEMPLATEITEMID) ? string.Empty : base.GetintAsString(_SERVICETEMPLATEITEMS.ColumnNames.SERVICETEMPLATEITEMID);
				}
				
				set
				{
					// Only exactly string.Empty stores a null. A null argument fails the equality
					// test and goes to the conversion branch. Otherwise SetintAsString turns the
					// text into an int, for example "42" into 42, and assigning it through the
					// typed property writes the column.
					if(string.Empty == value)
						SetColumnNull(_SERVICETEMPLATEITEMS.ColumnNames.SERVICETEMPLATEITEMID);
					else
						this.SERVICETEMPLATEITEMID = base.SetintAsString(_SERVICETEMPLATEITEMS.ColumnNames.SERVICETEMPLATEITEMID, value);
				}
			}
			
			/// <summary>
			/// Maps to SERVICETEMPLATEITEMS.SERVICETEMPLATE_ID
			/// </summary>
			virtual public string s_SERVICETEMPLATE_ID
			{
				get
				{
					return IsColumnNull(_SERVICETEMPLATEITEMS.ColumnNames.SERVICETEMPLATE_ID) ? string.Empty : base.GetintAsString(_SERVICETEMPLATEITEMS.ColumnNames.SERVICETEMPLATE_ID);
				}
				
				set
				{
					if(string.Empty == value)
						SetColumnNull(_SERVICETEMPLATEITEMS.ColumnNames.SERVICETEMPLATE_ID);
					else
						this.SERVICETEMPLATE_ID = base.SetintAsString(_SERVICETEMPLATEITEMS.ColumnNames.SERVICETEMPLATE_ID, value);
				}
			}
			
			/// <summary>
			/// Maps to SERVICETEMPLATEITEMS.SERVICEITEM_ID
			/// </summary>
			virtual public string s_SERVICEITEM_ID
			{
				get
				{
					return IsColumnNull(_SERVICETEMPLATEITEMS.ColumnNames.SERVICEITEM_ID) ? string.Empty : base.GetintAsString(_SERVICETEMPLATEITEMS.ColumnNames.SERVICEITEM_ID);
				}
				
				set
				{
					if(string.Empty == value)
						SetColumnNull(_SERVICETEMPLATEITEMS.ColumnNames.SERVICEITEM_ID);
					else
						this.SERVICEITEM_ID = base.SetintAsString(_SERVICETEMPLATEITEMS.ColumnNames.SERVICEITEM_ID, value);
				}
			}
			
			/// <summary>
			/// Maps to SERVICETEMPLATEITEMS.FREQUENCYTIME
			/// </summary>
			virtual public string s_FREQUENCYTIME
			{
				get
				{
					// For string columns a stored empty string and a null both read back as "", so
					// callers cannot tell the two apart through this property.
					return IsColumnNull(_SERVICETEMPLATEITEMS.ColumnNames.FREQUENCYTIME) ? string.Empty : base.GetstringAsString(_SERVICETEMPLATEITEMS.ColumnNames.FREQUENCYTIME);
				}
				
				set
				{
					// Setting "" stores a database null rather than an empty string, so the round
					// trip "" → null → "" holds but an empty string itself is never written
					// through this property.
					if(string.Empty == value)
						SetColumnNull(_SERVICETEMPLATEITEMS.ColumnNames.FREQUENCYTIME);
					else
						this.FREQUENCYTIME = base.SetstringAsString(_SERVICETEMPLATEITEMS.ColumnNames.FREQUENCYTIME, value);
				}
			}
			
			/// <summary>
			/// Maps to SERVICETEMPLATEITEMS.FREQUENCYODOMETER
			/// </summary>
			virtual public string s_FREQUENCYODOMETER
			{
				get
				{
					return IsColumnNull(_SERVICETEMPLATEITEMS.ColumnNames.FREQUENCYODOMETER) ? string.Empty : base.GetstringAsString(_SERVICETEMPLATEITEMS.ColumnNames.FREQUENCYODOMETER);
				}
				
				set
				{
					if(string.Empty == value)
						SetColumnNull(_SERVICETEMPLATEITEMS.ColumnNames.FREQUENCYODOMETER);
					else
						this.FREQUENCYODOMETER = base.SetstringAsString(_SERVICETEMPLATEITEMS.ColumnNames.FREQUENCYODOMETER, value);
				}
			}
			
			/// <summary>
			/// Maps to SERVICETEMPLATEITEMS.CALENDARREMINDERFREQUENCY
			/// </summary>
			virtual public string s_CALENDARREMINDERFREQUENCY
			{
				get
				{
					return IsColumnNull(_SERVICETEMPLATEITEMS.ColumnNames.CALENDARREMINDERFREQUENCY) ? string.Empty : base.GetstringAsString(_SERVICETEMPLATEITEMS.ColumnNames.CALENDARREMINDERFREQUENCY);
				}
				
				set
				{
					if(string.Empty == value)
						SetColumnNull(_SERVICETEMPLATEITEMS.ColumnNames.CALENDARREMINDERFREQUENCY);
					else
						this.CALENDARREMINDERFREQUENCY = base.SetstringAsString(_SERVICETEMPLATEITEMS.ColumnNames.CALENDARREMINDERFREQUENCY, value);
				}
			}
			
			/// <summary>
			/// Maps to SERVICETEMPLATEITEMS.ODOMETERREMINDERFREQUENCY
			/// </summary>
			virtual public string s_ODOMETERREMINDERFREQUENCY
			{
				get
				{
					// Same null handling as the other s_ getters, converting through the long
					// accessor instead of the int one.
					return IsColumnNull(_SERVICETEMPLATEITEMS.ColumnNames.ODOMETERREMINDERFREQUENCY) ? string.Empty : base.GetlongAsString(_SERVICETEMPLATEITEMS.ColumnNames.ODOMETERREMINDERFREQUENCY);
				}
				
				set
				{
					// Non-empty text is converted to Int64 by SetlongAsString and written through
					// ODOMETERREMINDERFREQUENCY.
					if(string.Empty == value)
						SetColumnNull(_SERVICETEMPLATEITEMS.ColumnNames.ODOMETERREMINDERFREQUENCY);
					else
						this.ODOMETERREMINDERFREQUENCY = base.SetlongAsString(_SERVICETEMPLATEITEMS.ColumnNames.ODOMETERREMINDERFREQUENCY, value);
				}
			}
			

		#endregion		
		
		#region Where Clause
			/// <summary>
			/// Holds the owning entity and caches at most one WhereParameter per column. Its
			/// TearOff object is the uncached path that adds a new condition on every read.
			/// </summary>
			public class WhereClause
			{
				public WhereClause(BusinessEntity entity)
				{
					this._entity = entity;
				}
				
				/// <summary>
				/// Created once per clause and reused, since it holds no per-column state of its
				/// own.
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
				/// Every property read creates a new WhereParameter and adds it to the entity's
				/// Query. Reading TearOff.FREQUENCYTIME twice therefore adds two separate
				/// conditions on that column, which lets a caller express, for example, a lower and
				/// an upper bound on the same field.
				/// </summary>
				public class TearOffWhereParameter
				{
					public TearOffWhereParameter(WhereClause clause)
					{
						this._clause = clause;
					}
					
				
					public WhereParameter SERVICETEMPLATEITEMID
					{
						get
						{
							// The first argument is the column name the condition applies to; the
							// second supplies a new FbParameter carrying the column's Firebird
							// type and size.
							WhereParameter parm = new WhereParameter("SERVICETEMPLATEITEMID", _SERVICETEMPLATEITEMS.Parameters.SERVICETEMPLATEITEMID);
							this._clause._entity.Query.AddWhereParameter(parm);
							return parm;
						}
					}
				
					public WhereParameter SERVICETEMPLATE_ID
					{
						get
						{
							WhereParameter parm = new WhereParameter("SERVICETEMPLATE_ID", _SERVICETEMPLATEITEMS.Parameters.SERVICETEMPLATE_ID);
							this._clause._entity.Query.AddWhereParameter(parm);
							return parm;
						}
					}
				
					public WhereParameter SERVICEITEM_ID
					{
						get
						{
							WhereParameter parm = new WhereParameter("SERVICEITEM_ID", _SERVICETEMPLATEITEMS.Parameters.SERVICEITEM_ID);
							this._clause._entity.Query.AddWhereParameter(parm);
							return parm;
						}
					}
				
					public WhereParameter FREQUENCYTIME
					{
						get
						{
							WhereParameter parm = new WhereParameter("FREQUENCYTIME", _SERVICETEMPLATEITEMS.Parameters.FREQUENCYTIME);
							this._clause._entity.Query.AddWhereParameter(parm);
							return parm;
						}
					}
				
					public WhereParameter FREQUENCYODOMETER
					{
						get
						{
							WhereParameter parm = new WhereParameter("FREQUENCYODOMETER", _SERVICETEMPLATEITEMS.Parameters.FREQUENCYODOMETER);
							this._clause._entity.Query.AddWhereParameter(parm);
							return parm;
						}
					}
				
					public WhereParameter CALENDARREMINDERFREQUENCY
					{
						get
						{
							WhereParameter parm = new WhereParameter("CALENDARREMINDERFREQUENCY", _SERVICETEMPLATEITEMS.Parameters.CALENDARREMINDERFREQUENCY);
							this._clause._entity.Query.AddWhereParameter(parm);
							return parm;
						}
					}
				
					public WhereParameter ODOMETERREMINDERFREQUENCY
					{
						get
						{
							WhereParameter parm = new WhereParameter("ODOMETERREMINDERFREQUENCY", _SERVICETEMPLATEITEMS.Parameters.ODOMETERREMINDERFREQUENCY);
							this._clause._entity.Query.AddWhereParameter(parm);
							return parm;
						}
					}
					
					/// <summary>
					/// Reaches the entity through the clause's private _entity field, which the
					/// nested class can read.
					/// </summary>
					private WhereClause _clause;
				}
				#endregion
			
				/// <summary>
				/// The first read creates and registers the parameter through TearOff; later reads
				/// return the same object. Configuring Where.SERVICETEMPLATEITEMID several times
				/// therefore changes one condition rather than adding more.
				/// </summary>
				public WhereParameter SERVICETEMPLATEITEMID
				{
					get 
					{
						if(_SERVICETEMPLATEITEMID_W == null)
						{
							_SERVICETEMPLATEITEMID_W = TearOff.SERVICETEMPLATEITEMID;
						}
						
						return _SERVICETEMPLATEITEMID_W;
					}
				}
			
				public WhereParameter SERVICETEMPLATE_ID
				{
					get 
					{
						if(_SERVICETEMPLATE_ID_W == null)
						{
							_SERVICETEMPLATE_ID_W = TearOff.SERVICETEMPLATE_ID;
						}
						
						return _SERVICETEMPLATE_ID_W;
					}
				}
			
				public WhereParameter SERVICEITEM_ID
				{
					get 
					{
						if(_SERVICEITEM_ID_W == null)
						{
							_SERVICEITEM_ID_W = TearOff.SERVICEITEM_ID;
						}
						
						return _SERVICEITEM_ID_W;
					}
				}
			
				public WhereParameter FREQUENCYTIME
				{
					get 
					{
						if(_FREQUENCYTIME_W == null)
						{
							_FREQUENCYTIME_W = TearOff.FREQUENCYTIME;
						}
						
						return _FREQUENCYTIME_W;
					}
				}
			
				public WhereParameter FREQUENCYODOMETER
				{
					get 
					{
						if(_FREQUENCYODOMETER_W == null)
						{
							_FREQUENCYODOMETER_W = TearOff.FREQUENCYODOMETER;
						}
						
						return _FREQUENCYODOMETER_W;
					}
				}
			
				public WhereParameter CALENDARREMINDERFREQUENCY
				{
					get 
					{
						if(_CALENDARREMINDERFREQUENCY_W == null)
						{
							_CALENDARREMINDERFREQUENCY_W = TearOff.CALENDARREMINDERFREQUENCY;
						}
						
						return _CALENDARREMINDERFREQUENCY_W;
					}
				}
			
				public WhereParameter ODOMETERREMINDERFREQUENCY
				{
					get 
					{
						if(_ODOMETERREMINDERFREQUENCY_W == null)
						{
							_ODOMETERREMINDERFREQUENCY_W = TearOff.ODOMETERREMINDERFREQUENCY;
						}
						
						return _ODOMETERREMINDERFREQUENCY_W;
					}
				}
				
				/// <summary>
				/// Both halves are needed. Flushing the Query removes the registered conditions,
				/// and nulling the caches ensures that later reads of the Where properties create
				/// newly registered parameters instead of returning objects the Query no longer
				/// holds.
				/// </summary>
				public void WhereClauseReset()
				{
					
					_SERVICETEMPLATEITEMID_W = null;
					
					_SERVICETEMPLATE_ID_W = null;
					
					_SERVICEITEM_ID_W = null;
					
					_FREQUENCYTIME_W = null;
					
					_FREQUENCYODOMETER_W = null;
					
					_CALENDARREMINDERFREQUENCY_W = null;
					
					_ODOMETERREMINDERFREQUENCY_W = null;
					
					this._entity.Query.FlushWhereParameters();
					
				}	
			
				private WhereParameter _SERVICETEMPLATEITEMID_W = null;
			
				private WhereParameter _SERVICETEMPLATE_ID_W = null;
			
				private WhereParameter _SERVICEITEM_ID_W = null;
			
				private WhereParameter _FREQUENCYTIME_W = null;
			
				private WhereParameter _FREQUENCYODOMETER_W = null;
			
				private WhereParameter _CALENDARREMINDERFREQUENCY_W = null;
			
				private WhereParameter _ODOMETERREMINDERFREQUENCY_W = null;
			
				/// <summary>
				/// Typed as BusinessEntity, so the clause relies only on the Query member of
				/// whichever entity created it.
				/// </summary>
				private BusinessEntity _entity;
			
				private TearOffWhereParameter _tearOff;
				
			}
	
			/// <summary>
			/// Created on first use and kept until FlushData clears the field.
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
			/// Same structure as WhereClause, except that its parameters are registered with
			/// AddAggregateParameter and cleared with FlushAggregateParameters.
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
				/// Like the where tear-off, each read creates and registers a new
				/// AggregateParameter, so two reads add two aggregates on the same column.
				/// </summary>
				public class TearOffAggregateParameter
				{
					public TearOffAggregateParameter(AggregateClause clause)
					{
						this._clause = clause;
					}
					

					public AggregateParameter SERVICETEMPLATEITEMID
					{
						get
						{
							AggregateParameter parm = new AggregateParameter("SERVICETEMPLATEITEMID", _SERVICETEMPLATEITEMS.Parameters.SERVICETEMPLATEITEMID);
							this._clause._entity.Query.AddAggregateParameter(parm);
							return parm;
						}
					}
				

					public AggregateParameter SERVICETEMPLATE_ID
					{
						get
						{
							AggregateParameter parm = new AggregateParameter("SERVICETEMPLATE_ID", _SERVICETEMPLATEITEMS.Parameters.SERVICETEMPLATE_ID);
							this._clause._entity.Query.AddAggregateParameter(parm);
							return parm;
						}
					}
				

					public AggregateParameter SERVICEITEM_ID
					{
						get
						{
							AggregateParameter parm = new AggregateParameter("SERVICEITEM_ID", _SERVICETEMPLATEITEMS.Parameters.SERVICEITEM_ID);
							this._clause._entity.Query.AddAggregateParameter(parm);
							return parm;
						}
					}
				

					public AggregateParameter FREQUENCYTIME
					{
						get
						{
							AggregateParameter parm = new AggregateParameter("FREQUENCYTIME", _SERVICETEMPLATEITEMS.Parameters.FREQUENCYTIME);
							this._clause._entity.Query.AddAggregateParameter(parm);
							return parm;
						}
					}
				

					public AggregateParameter FREQUENCYODOMETER
					{
						get
						{
							AggregateParameter parm = new AggregateParameter("FREQUENCYODOMETER", _SERVICETEMPLATEITEMS.Parameters.FREQUENCYODOMETER);
							this._clause._entity.Query.AddAggregateParameter(parm);
							return parm;
						}
					}
				

					public AggregateParameter CALENDARREMINDERFREQUENCY
					{
						get
						{
							AggregateParameter parm = new AggregateParameter("CALENDARREMINDERFREQUENCY", _SERVICETEMPLATEITEMS.Parameters.CALENDARREMINDERFREQUENCY);
							this._clause._entity.Query.AddAggregateParameter(parm);
							return parm;
						}
					}
				

					public AggregateParameter ODOMETERREMINDERFREQUENCY
					{
						get
						{
							AggregateParameter parm = new AggregateParameter("ODOMETERREMINDERFREQUENCY", _SERVICETEMPLATEITEMS.Parameters.ODOMETERREMINDERFREQUENCY);
							this._clause._entity.Query.AddAggregateParameter(parm);
							return parm;
						}
					}
					
					private AggregateClause _clause;
				}
				#endregion
			
				/// <summary>
				/// Cached like the where properties: the first read registers one aggregate, and
				/// later reads return that same object.
				/// </summary>
				public AggregateParameter SERVICETEMPLATEITEMID
				{
					get 
					{
						if(_SERVICETEMPLATEITEMID_W == null)
						{
							_SERVICETEMPLATEITEMID_W = TearOff.SERVICETEMPLATEITEMID;
						}
						
						return _SERVICETEMPLATEITEMID_W;
					}
				}
			
				public AggregateParameter SERVICETEMPLATE_ID
				{
					get 
					{
						if(_SERVICETEMPLATE_ID_W == null)
						{
							_SERVICETEMPLATE_ID_W = TearOff.SERVICETEMPLATE_ID;
						}
						
						return _SERVICETEMPLATE_ID_W;
					}
				}
			
				public AggregateParameter SERVICEITEM_ID
				{
					get 
					{
						if(_SERVICEITEM_ID_W == null)
						{
							_SERVICEITEM_ID_W = TearOff.SERVICEITEM_ID;
						}
						
						return _SERVICEITEM_ID_W;
					}
				}
			
				public AggregateParameter FREQUENCYTIME
				{
					get 
					{
						if(_FREQUENCYTIME_W == null)
						{
							_FREQUENCYTIME_W = TearOff.FREQUENCYTIME;
						}
						
						return _FREQUENCYTIME_W;
					}
				}
			
				public AggregateParameter FREQUENCYODOMETER
				{
					get 
					{
						if(_FREQUENCYODOMETER_W == null)
						{
							_FREQUENCYODOMETER_W = TearOff.FREQUENCYODOMETER;
						}
						
						return _FREQUENCYODOMETER_W;
					}
				}
			
				public AggregateParameter CALENDARREMINDERFREQUENCY
				{
					get 
					{
						if(_CALENDARREMINDERFREQUENCY_W == null)
						{
							_CALENDARREMINDERFREQUENCY_W = TearOff.CALENDARREMINDERFREQUENCY;
						}
						
						return _CALENDARREMINDERFREQUENCY_W;
					}
				}
			
				public AggregateParameter ODOMETERREMINDERFREQUENCY
				{
					get 
					{
						if(_ODOMETERREMINDERFREQUENCY_W == null)
						{
							_ODOMETERREMINDERFREQUENCY_W = TearOff.ODOMETERREMINDERFREQUENCY;
						}
						
						return _ODOMETERREMINDERFREQUENCY_W;
					}
				}
				
				/// <summary>
				/// Clears the cached aggregate parameters and flushes them from the Query, so the
				/// next reads start a new set of aggregates.
				/// </summary>
				public void AggregateClauseReset()
				{
					
					_SERVICETEMPLATEITEMID_W = null;
					
					_SERVICETEMPLATE_ID_W = null;
					
					_SERVICEITEM_ID_W = null;
					
					_FREQUENCYTIME_W = null;
					
					_FREQUENCYODOMETER_W = null;
					
					_CALENDARREMINDERFREQUENCY_W = null;
					
					_ODOMETERREMINDERFREQUENCY_W = null;
					
					this._entity.Query.FlushAggregateParameters();
					
				}	
			
				private AggregateParameter _SERVICETEMPLATEITEMID_W = null;
			
				private AggregateParameter _SERVICETEMPLATE_ID_W = null;
			
				private AggregateParameter _SERVICEITEM_ID_W = null;
			
				private AggregateParameter _FREQUENCYTIME_W = null;
			
				private AggregateParameter _FREQUENCYODOMETER_W = null;
			
				private AggregateParameter _CALENDARREMINDERFREQUENCY_W = null;
			
				private AggregateParameter _ODOMETERREMINDERFREQUENCY_W = null;
			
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
	
	#region Stored Procedure Params
		
		/// <summary>
		/// Runs the PI_ procedure with seven positional placeholders. CreateParameters adds the
		/// seven parameters in the order the placeholders are filled: item id, template id, service
		/// item id, the two frequency strings, the calendar frequency and the odometer frequency.
		/// Changing that order would bind values to the wrong procedure arguments.
		/// </summary>
		override protected IDbCommand GetInsertCommand()
		{
			
			FbCommand cmd = new FbCommand();
            cmd.CommandType = CommandType.StoredProcedure;
            cmd.CommandText = "EXECUTE PROCEDURE PI_SERVICETEMPLATEITEMS (?,?,?,?,?,?,?)";
					
			// The parameters must exist before the key parameter is looked up by its name. That
			// parameter is then made InputOutput, so a key value returned by the procedure can be
			// written back to the row's SERVICETEMPLATEITEMID column through its SourceColumn.
			CreateParameters(cmd);
	
			((FbParameter)cmd.Parameters[Parameters.SERVICETEMPLATEITEMID.ParameterName]).Direction = ParameterDirection.InputOutput;
					
			return cmd;
		}
		
		/// <summary>
		/// Uses the same seven parameters in the same order as the insert, but the key stays
		/// input-only, because an update only identifies an existing row.
		/// </summary>
		override protected IDbCommand GetUpdateCommand()
		{
			
			FbCommand cmd = new FbCommand();
            cmd.CommandType = CommandType.StoredProcedure;
            cmd.CommandText = "EXECUTE PROCEDURE PU_SERVICETEMPLATEITEMS (?,?,?,?,?,?,?)";
			
			CreateParameters(cmd);
			
			return cmd;
		}
		
		/// <summary>
		/// The delete procedure takes only the key, so this adds a single parameter directly
		/// instead of calling CreateParameters.
		/// </summary>
		override protected IDbCommand GetDeleteCommand()
		{
			
			FbCommand cmd = new FbCommand();
            cmd.CommandType = CommandType.StoredProcedure;
            cmd.CommandText = "EXECUTE PROCEDURE PD_SERVICETEMPLATEITEMS (?)";
			

				FbParameter p;
				p = (FbParameter)cmd.Parameters.Add(Parameters.SERVICETEMPLATEITEMID);
				p.SourceColumn = ColumnNames.SERVICETEMPLATEITEMID;
				p.SourceVersion = DataRowVersion.Current;
			
			return cmd;
		}

		/// <summary>
		/// Each parameter's SourceColumn ties it to a row column, and SourceVersion Current sends
		/// the row's current value rather than its originally loaded one. The callers ignore the
		/// returned command and use the one they passed in.
		/// </summary>
		private IDbCommand CreateParameters(FbCommand cmd)
		{
			FbParameter p;
			
			p = (FbParameter)cmd.Parameters.Add(Parameters.SERVICETEMPLATEITEMID);
			p.SourceColumn = ColumnNames.SERVICETEMPLATEITEMID;
			p.SourceVersion = DataRowVersion.Current;
			
			p = (FbParameter)cmd.Parameters.Add(Parameters.SERVICETEMPLATE_ID);
			p.SourceColumn = ColumnNames.SERVICETEMPLATE_ID;
			p.SourceVersion = DataRowVersion.Current;
			
			p = (FbParameter)cmd.Parameters.Add(Parameters.SERVICEITEM_ID);
			p.SourceColumn = ColumnNames.SERVICEITEM_ID;
			p.SourceVersion = DataRowVersion.Current;
			
			p = (FbParameter)cmd.Parameters.Add(Parameters.FREQUENCYTIME);
			p.SourceColumn = ColumnNames.FREQUENCYTIME;
			p.SourceVersion = DataRowVersion.Current;
			
			p = (FbParameter)cmd.Parameters.Add(Parameters.FREQUENCYODOMETER);
			p.SourceColumn = ColumnNames.FREQUENCYODOMETER;
			p.SourceVersion = DataRowVersion.Current;
			
			p = (FbParameter)cmd.Parameters.Add(Parameters.CALENDARREMINDERFREQUENCY);
			p.SourceColumn = ColumnNames.CALENDARREMINDERFREQUENCY;
			p.SourceVersion = DataRowVersion.Current;
			
			p = (FbParameter)cmd.Parameters.Add(Parameters.ODOMETERREMINDERFREQUENCY);
			p.SourceColumn = ColumnNames.ODOMETERREMINDERFREQUENCY;
			p.SourceVersion = DataRowVersion.Current;
			
			return cmd;
		}
	
	#endregion
		
		#region Properties Enum
		/// <summary>
		/// Passes a null parameter dictionary because the PL_ procedure takes no arguments; the
		/// result is whatever bool LoadFromSql returns.
		/// </summary>
		public bool LoadAll()
		{
			ListDictionary parameters = null;

			return base.LoadFromSql("PL_SERVICETEMPLATEITEMS", parameters);
		}
		
		/// <summary>
		/// The dictionary key is a new FbParameter for the key column, and its value is the id to
		/// look up, passed to the PK_ procedure.
		/// </summary>
		public virtual bool LoadByPrimaryKey(int SERVICETEMPLATEITEMID)
		{
			ListDictionary parameters = new ListDictionary();
			parameters.Add(_SERVICETEMPLATEITEMS.Parameters.SERVICETEMPLATEITEMID, SERVICETEMPLATEITEMID);
			return base.LoadFromSql("PK_SERVICETEMPLATEITEMS", parameters);
		}		
		
		#region ColumnNames
		/// <summary>
		/// The column constants have the same text as the PropertyNames constants, so
		/// ToPropertyName and ToColumnName are identity mappings; for example,
		/// ToPropertyName("FREQUENCYTIME") returns "FREQUENCYTIME". A name not in the table returns
		/// null, because a Hashtable indexer yields null for a missing key.
		/// </summary>
		public class ColumnNames
		{ 
            public const string SERVICETEMPLATEITEMID = "SERVICETEMPLATEITEMID";
            public const string SERVICETEMPLATE_ID = "SERVICETEMPLATE_ID";
            public const string SERVICEITEM_ID = "SERVICEITEM_ID";
            public const string FREQUENCYTIME = "FREQUENCYTIME";
            public const string FREQUENCYODOMETER = "FREQUENCYODOMETER";
            public const string CALENDARREMINDERFREQUENCY = "CALENDARREMINDERFREQUENCY";
            public const string ODOMETERREMINDERFREQUENCY = "ODOMETERREMINDERFREQUENCY";

			static public string ToPropertyName(string columnName)
			{
				// The map is filled on the first call and kept in a static field, so all instances
				// and later calls share it.
				if(ht == null)
				{
					ht = new Hashtable();
					
					ht[SERVICETEMPLATEITEMID] = _SERVICETEMPLATEITEMS.PropertyNames.SERVICETEMPLATEITEMID;
					ht[SERVICETEMPLATE_ID] = _SERVICETEMPLATEITEMS.PropertyNames.SERVICETEMPLATE_ID;
					ht[SERVICEITEM_ID] = _SERVICETEMPLATEITEMS.PropertyNames.SERVICEITEM_ID;
					ht[FREQUENCYTIME] = _SERVICETEMPLATEITEMS.PropertyNames.FREQUENCYTIME;
					ht[FREQUENCYODOMETER] = _SERVICETEMPLATEITEMS.PropertyNames.FREQUENCYODOMETER;
					ht[CALENDARREMINDERFREQUENCY] = _SERVICETEMPLATEITEMS.PropertyNames.CALENDARREMINDERFREQUENCY;
					ht[ODOMETERREMINDERFREQUENCY] = _SERVICETEMPLATEITEMS.PropertyNames.ODOMETERREMINDERFREQUENCY;

				}
				return (string)ht[columnName];
			}

			static private Hashtable ht = null; 			 
		}
		#endregion	
	
		#region PropertyNames
		public class PropertyNames
		{ 
			public const string SERVICETEMPLATEITEMID = "SERVICETEMPLATEITEMID";
			public const string SERVICETEMPLATE_ID = "SERVICETEMPLATE_ID";
			public const string SERVICEITEM_ID = "SERVICEITEM_ID";
			public const string FREQUENCYTIME = "FREQUENCYTIME";
			public const string FREQUENCYODOMETER = "FREQUENCYODOMETER";
			public const string CALENDARREMINDERFREQUENCY = "CALENDARREMINDERFREQUENCY";
			public const string ODOMETERREMINDERFREQUENCY = "ODOMETERREMINDERFREQUENCY";

			/// <summary>
			/// Builds its own static map from property names to column names on first use; lookups
			/// of unknown names return null.
			/// </summary>
			static public string ToColumnName(string propertyName)
			{
				if(ht == null)
				{
					ht = new Hashtable();
					
					ht[SERVICETEMPLATEITEMID] = _SERVICETEMPLATEITEMS.ColumnNames.SERVICETEMPLATEITEMID;
					ht[SERVICETEMPLATE_ID] = _SERVICETEMPLATEITEMS.ColumnNames.SERVICETEMPLATE_ID;
					ht[SERVICEITEM_ID] = _SERVICETEMPLATEITEMS.ColumnNames.SERVICEITEM_ID;
					ht[FREQUENCYTIME] = _SERVICETEMPLATEITEMS.ColumnNames.FREQUENCYTIME;
					ht[FREQUENCYODOMETER] = _SERVICETEMPLATEITEMS.ColumnNames.FREQUENCYODOMETER;
					ht[CALENDARREMINDERFREQUENCY] = _SERVICETEMPLATEITEMS.ColumnNames.CALENDARREMINDERFREQUENCY;
					ht[ODOMETERREMINDERFREQUENCY] = _SERVICETEMPLATEITEMS.ColumnNames.ODOMETERREMINDERFREQUENCY;

				}
				return (string)ht[propertyName];
			}

			static private Hashtable ht = null;
		}
		#endregion
		
		#region StringPropertyNames
		/// <summary>
		/// Holds the names of the s_ string properties, so code that refers to properties by name
		/// can reach the text-converting forms.
		/// </summary>
		public class StringPropertyNames
		{ 
			public const string SERVICETEMPLATEITEMID = "s_SERVICETEMPLATEITEMID";
			public const string SERVICETEMPLATE_ID = "s_SERVICETEMPLATE_ID";
			public const string SERVICEITEM_ID = "s_SERVICEITEM_ID";
			public const string FREQUENCYTIME = "s_FREQUENCYTIME";
			public const string FREQUENCYODOMETER = "s_FREQUENCYODOMETER";
			public const string CALENDARREMINDERFREQUENCY = "s_CALENDARREMINDERFREQUENCY";
			public const string ODOMETERREMINDERFREQUENCY = "s_ODOMETERREMINDERFREQUENCY";
		}
		#endregion	
		#endregion
		
	}
}
