/*
 * Maps rows of the SERVICEEXPENSESUMMARY source onto a dOOdads entity that talks to Firebird
 * through FbParameter objects. The constructor points both the query source and the mapping name
 * at that one source. LoadAll then fills the entity through base.Query, and the typed and s_
 * string properties read and write the current row's columns by name. Filters and aggregates are
 * built through the lazily created Where and Aggregate objects, whose per-column properties
 * register parameters on that same Query. FlushData drops both clause objects along with the base
 * data, and the three write-command overrides all return null.
 */
using System;
using System.Data;
using FirebirdSql.Data.FirebirdClient;
using MyGeneration.dOOdads;

namespace TelreRo.VehicleManager.DAL
{
	/// <summary>
	/// Abstract, so code uses it through a derived type. Every column accessor goes through the
	/// base class by column-name string, and those strings must match the ColumnNames constants
	/// below.
	/// </summary>
	public abstract class _SERVICEEXPENSESUMMARY : FirebirdSqlEntity
	{
		/// <summary>
		/// Both names are set to the same value, so rows are read from and mapped under one name;
		/// both must change together if the source is renamed.
		/// </summary>
		public _SERVICEEXPENSESUMMARY()
		{
			this.QuerySource = "SERVICEEXPENSESUMMARY";
			this.MappingName = "SERVICEEXPENSESUMMARY";
		}

	#region LoadAll Methods
		/// <summary>
		/// Delegates entirely to base.Query.Load and returns its success flag. It adds no
		/// parameters of its own, and the Query it calls is the same one that Where and Aggregate
		/// register their parameters on.
		/// </summary>
		public bool LoadAll() 
		{
			return base.Query.Load();
		}
	#endregion

		#region FlushData

		/// <summary>
		/// Nulling the two cached clause objects means the next read of Where or Aggregate builds a
		/// fresh object. Without this, their cached parameters would outlive the data being
		/// flushed. The base flush runs last, after this class's own state is cleared.
		/// </summary>
		public override void FlushData()
		{
			this._whereClause = null;
			this._aggregateClause = null;
			base.FlushData();
		}

		#endregion

		#region Public Properties
		
		/// <summary>
		/// Typed view of VEHICLEID. An Int32 cannot hold a database null, so use s_VEHICLEID to
		/// test for null or set it.
		/// </summary>
		public virtual System.Int32 VEHICLEID
		{
			get
			{
				return base.Getint("VEHICLEID") ;
			}
			
			set
			{
				base.Setint("VEHICLEID", value);
			}
		}
		


		
		/// <summary>
		/// Typed Int32 view of MODEL_YEAR. As with the other typed properties, s_MODEL_YEAR is the
		/// way to see or set null.
		/// </summary>
		public virtual System.Int32 MODEL_YEAR
		{
			get
			{
				return base.Getint("MODEL_YEAR") ;
			}
			
			set
			{
				base.Setint("MODEL_YEAR", value);
			}
		}
		


		
		/// <summary>
		/// String columns go through Getstring and Setstring. The companion s_ property is still
		/// needed to tell a null column apart, because its getter turns null into string.Empty.
		/// </summary>
		public virtual System.String MAKE
		{
			get
			{
				return base.Getstring("MAKE") ;
			}
			
			set
			{
				base.Setstring("MAKE", value);
			}
		}
		


		
		public virtual System.String MODEL
		{
			get
			{
				return base.Getstring("MODEL") ;
			}
			
			set
			{
				base.Setstring("MODEL", value);
			}
		}
		


		
		public virtual System.String VIN
		{
			get
			{
				return base.Getstring("VIN") ;
			}
			
			set
			{
				base.Setstring("VIN", value);
			}
		}
		


		
		public virtual System.String VEHICLE_NUMBER
		{
			get
			{
				return base.Getstring("VEHICLE_NUMBER") ;
			}
			
			set
			{
				base.Setstring("VEHICLE_NUMBER", value);
			}
		}
		


		
		public virtual System.String VEHICLE_DESCRIPTION
		{
			get
			{
				return base.Getstring("VEHICLE_DESCRIPTION") ;
			}
			
			set
			{
				base.Setstring("VEHICLE_DESCRIPTION", value);
			}
		}
		


		
		public virtual System.String LICENSE_NUMBER
		{
			get
			{
				return base.Getstring("LICENSE_NUMBER") ;
			}
			
			set
			{
				base.Setstring("LICENSE_NUMBER", value);
			}
		}
		


		
		/// <summary>
		/// COMPLETION_DATE is read as a DateTime. Parameters.COMPLETION_DATE declares it as
		/// FbDbType.Date, so where filters on this column bind as a date.
		/// </summary>
		public virtual System.DateTime COMPLETION_DATE
		{
			get
			{
				return base.GetDateTime("COMPLETION_DATE") ;
			}
			
			set
			{
				base.SetDateTime("COMPLETION_DATE", value);
			}
		}
		


		
		/// <summary>
		/// ODOMETER_READING uses the float accessors (System.Single), matching the FbDbType.Float
		/// parameter declared for it in Parameters.
		/// </summary>
		public virtual System.Single ODOMETER_READING
		{
			get
			{
				return base.Getfloat("ODOMETER_READING") ;
			}
			
			set
			{
				base.Setfloat("ODOMETER_READING", value);
			}
		}
		


		
		public virtual System.String NOTES
		{
			get
			{
				return base.Getstring("NOTES") ;
			}
			
			set
			{
				base.Setstring("NOTES", value);
			}
		}
		


		
		public virtual System.String TYPE
		{
			get
			{
				return base.Getstring("TYPE") ;
			}
			
			set
			{
				base.Setstring("TYPE", value);
			}
		}
		


		
		/// <summary>
		/// SERVICEID is another Int32 column read through Getint, paired with an Integer parameter
		/// in Parameters.
		/// </summary>
		public virtual System.Int32 SERVICEID
		{
			get
			{
				return base.Getint("SERVICEID") ;
			}
			
			set
			{
				base.Setint("SERVICEID", value);
			}
		}
		


		
		public virtual System.String SERVICE_DESCRIPTION
		{
			get
			{
				return base.Getstring("SERVICE_DESCRIPTION") ;
			}
			
			set
			{
				base.Setstring("SERVICE_DESCRIPTION", value);
			}
		}
		


		
		/// <summary>
		/// SUM_OF_EXPENSE_AMOUNT is read and written as a Double, matching its FbDbType.Double
		/// parameter.
		/// </summary>
		public virtual System.Double SUM_OF_EXPENSE_AMOUNT
		{
			get
			{
				return base.Getdouble("SUM_OF_EXPENSE_AMOUNT") ;
			}
			
			set
			{
				base.Setdouble("SUM_OF_EXPENSE_AMOUNT", value);
			}
		}
		




		/// <summary>
		/// Text view of VEHICLEID. The getter returns string.Empty for a null column, and otherwise
		/// the base class's text form of the int. The setter treats exactly string.Empty as a
		/// request for null. Any other text goes to SetintAsString, and the int it returns is
		/// stored through VEHICLEID. Example: setting "" makes the column null and reading back
		/// gives ""; setting "42" stores whatever SetintAsString returns for "42".
		/// </summary>
		public virtual string s_VEHICLEID
		{
			get
			{ 
				return IsColumnNull("VEHICLEID") ? string.Empty : base.GetintAsString("VEHICLEID"); 
			}
			
			set
			{
                // The test is an exact comparison with string.Empty. A string of spaces is not
                // empty and goes to the conversion branch. A null value also fails this test,
                // since string.Empty == null is false.
                if(string.Empty==value) 
    				this.SetColumnNull("VEHICLEID");
                else
					this.VEHICLEID = base.SetintAsString("VEHICLEID", value);
			}
		}      
		
		/// <summary>
		/// Same empty-means-null rule as s_VEHICLEID, applied to MODEL_YEAR through the int text
		/// helpers.
		/// </summary>
		public virtual string s_MODEL_YEAR
		{
			get
			{ 
				return IsColumnNull("MODEL_YEAR") ? string.Empty : base.GetintAsString("MODEL_YEAR"); 
			}
			
			set
			{
                if(string.Empty==value) 
    				this.SetColumnNull("MODEL_YEAR");
                else
					this.MODEL_YEAR = base.SetintAsString("MODEL_YEAR", value);
			}
		}      
		
		/// <summary>
		/// For a string column the text view differs from MAKE mainly in null handling. Assigning
		/// "" here nulls the column instead of storing an empty string.
		/// </summary>
		public virtual string s_MAKE
		{
			get
			{ 
				return IsColumnNull("MAKE") ? string.Empty : base.GetstringAsString("MAKE"); 
			}
			
			set
			{
                if(string.Empty==value) 
    				this.SetColumnNull("MAKE");
                else
					this.MAKE = base.SetstringAsString("MAKE", value);
			}
		}      
		
		public virtual string s_MODEL
		{
			get
			{ 
				return IsColumnNull("MODEL") ? string.Empty : base.GetstringAsString("MODEL"); 
			}
			
			set
			{
                if(string.Empty==value) 
    				this.SetColumnNull("MODEL");
                else
					this.MODEL = base.SetstringAsString("MODEL", value);
			}
		}      
		
		public virtual string s_VIN
		{
			get
			{ 
				return IsColumnNull("VIN") ? string.Empty : base.GetstringAsString("VIN"); 
			}
			
			set
			{
                if(string.Empty==value) 
    				this.SetColumnNull("VIN");
                else
					this.VIN = base.SetstringAsString("VIN", value);
			}
		}      
		
		public virtual string s_VEHICLE_NUMBER
		{
			get
			{ 
				return IsColumnNull("VEHICLE_NUMBER") ? string.Empty : base.GetstringAsString("VEHICLE_NUMBER"); 
			}
			
			set
			{
                if(string.Empty==value) 
    				this.SetColumnNull("VEHICLE_NUMBER");
                else
					this.VEHICLE_NUMBER = base.SetstringAsString("VEHICLE_NUMBER", value);
			}
		}      
		
		/// <summary>
		/// Same pattern for VEHICLE_DESCRIPTION. This setter can never store an empty string in the
		/// column, because "" always becomes null.
		/// </summary>
		public virtual string s_VEHICLE_DESCRIPTION
		{
			get
			{ 
				return IsColumnNull("VEHICLE_DESCRIPTION") ? string.Empty : base.GetstringAsString("VEHICLE_DESCRIPTION"); 
			}
			
			set
			{
                if(string.Empty==value) 
    				this.SetColumnNull("VEHICLE_DESCRIPTION");
                else
					this.VEHICLE_DESCRIPTION = base.SetstringAsString("VEHICLE_DESCRIPTION", value);
			}
		}      
		
		public virtual string s_LICENSE_NUMBER
		{
			get
			{ 
				return IsColumnNull("LICENSE_NUMBER") ? string.Empty : base.GetstringAsString("LICENSE_NUMBER"); 
			}
			
			set
			{
                if(string.Empty==value) 
    				this.SetColumnNull("LICENSE_NUMBER");
                else
					this.LICENSE_NUMBER = base.SetstringAsString("LICENSE_NUMBER", value);
			}
		}      
		
		/// <summary>
		/// Dates go through GetDateTimeAsString and SetDateTimeAsString. Only string.Empty maps to
		/// null, and any other text is handed to the base conversion.
		/// </summary>
		public virtual string s_COMPLETION_DATE
		{
			get
			{ 
				return IsColumnNull("COMPLETION_DATE") ? string.Empty : base.GetDateTimeAsString("COMPLETION_DATE"); 
			}
			
			set
			{
                if(string.Empty==value) 
    				this.SetColumnNull("COMPLETION_DATE");
                else
					this.COMPLETION_DATE = base.SetDateTimeAsString("COMPLETION_DATE", value);
			}
		}      
		
		/// <summary>
		/// The float text helpers handle ODOMETER_READING. An empty string nulls the column, and
		/// any other text is converted by SetfloatAsString before being stored as a Single.
		/// </summary>
		public virtual string s_ODOMETER_READING
		{
			get
			{ 
				return IsColumnNull("ODOMETER_READING") ? string.Empty : base.GetfloatAsString("ODOMETER_READING"); 
			}
			
			set
			{
                if(string.Empty==value) 
    				this.SetColumnNull("ODOMETER_READING");
                else
					this.ODOMETER_READING = base.SetfloatAsString("ODOMETER_READING", value);
			}
		}      
		
		/// <summary>
		/// NOTES follows the same rule. Clearing the notes by assigning "" leaves a null column,
		/// and reading it back gives "".
		/// </summary>
		public virtual string s_NOTES
		{
			get
			{ 
				return IsColumnNull("NOTES") ? string.Empty : base.GetstringAsString("NOTES"); 
			}
			
			set
			{
                if(string.Empty==value) 
    				this.SetColumnNull("NOTES");
                else
					this.NOTES = base.SetstringAsString("NOTES", value);
			}
		}      
		
		public virtual string s_TYPE
		{
			get
			{ 
				return IsColumnNull("TYPE") ? string.Empty : base.GetstringAsString("TYPE"); 
			}
			
			set
			{
                if(string.Empty==value) 
    				this.SetColumnNull("TYPE");
                else
					this.TYPE = base.SetstringAsString("TYPE", value);
			}
		}      
		
		/// <summary>
		/// SERVICEID text view, using the int helpers exactly as s_VEHICLEID does.
		/// </summary>
		public virtual string s_SERVICEID
		{
			get
			{ 
				return IsColumnNull("SERVICEID") ? string.Empty : base.GetintAsString("SERVICEID"); 
			}
			
			set
			{
                if(string.Empty==value) 
    				this.SetColumnNull("SERVICEID");
                else
					this.SERVICEID = base.SetintAsString("SERVICEID", value);
			}
		}      
		
		public virtual string s_SERVICE_DESCRIPTION
		{
			get
			{ 
				return IsColumnNull("SERVICE_DESCRIPTION") ? string.Empty : base.GetstringAsString("SERVICE_DESCRIPTION"); 
			}
			
			set
			{
                if(string.Empty==value) 
    				this.SetColumnNull("SERVICE_DESCRIPTION");
                else
					this.SERVICE_DESCRIPTION = base.SetstringAsString("SERVICE_DESCRIPTION", value);
			}
		}      
		
		/// <summary>
		/// Text view of the Double total. Null reads as "", and "" writes null.
		/// </summary>
		public virtual string s_SUM_OF_EXPENSE_AMOUNT
		{
			get
			{ 
				return IsColumnNull("SUM_OF_EXPENSE_AMOUNT") ? string.Empty : base.GetdoubleAsString("SUM_OF_EXPENSE_AMOUNT"); 
			}
			
			set
			{
                if(string.Empty==value) 
    				this.SetColumnNull("SUM_OF_EXPENSE_AMOUNT");
                else
					this.SUM_OF_EXPENSE_AMOUNT = base.SetdoubleAsString("SUM_OF_EXPENSE_AMOUNT", value);
			}
		}      
		
		#endregion
		
		#region Where Clause
		/// <summary>
		/// Builds filter conditions for one entity. Each column property here caches one
		/// WhereParameter after its first read, while TearOff creates and registers a new one on
		/// every read. A second, independent condition on the same column therefore has to come
		/// from TearOff.
		/// </summary>
		public class WhereClause
		{
			public WhereClause(BusinessEntity entity)
			{
				this._entity = entity;
			}
			
			/// <summary>
			/// The tear-off object is created once per WhereClause and then reused. It holds only
			/// the back-reference to this clause.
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
			/// Each getter creates a new WhereParameter from the column name and a fresh
			/// FbParameter, adds it to the entity's Query, and returns it. Nothing is cached, so
			/// reading the same property twice registers two parameters.
			/// </summary>
			public class TearOffWhereParameter
			{
				public TearOffWhereParameter(WhereClause clause)
				{
					this._clause = clause;
				}
				
				public WhereParameter VEHICLEID
				{
					get
					{
						// Parameters.VEHICLEID builds a new FbParameter on every call, so no two
						// WhereParameters share one provider parameter.
						WhereParameter param =  new WhereParameter("VEHICLEID", Parameters.VEHICLEID);
						this._clause._entity.Query.AddWhereParameter(param);
						return param;
					}
				}
		
				public WhereParameter MODEL_YEAR
				{
					get
					{
						WhereParameter param =  new WhereParameter("MODEL_YEAR", Parameters.MODEL_YEAR);
						this._clause._entity.Query.AddWhereParameter(param);
						return param;
					}
				}
		
				public WhereParameter MAKE
				{
					get
					{
						WhereParameter param =  new WhereParameter("MAKE", Parameters.MAKE);
						this._clause._entity.Query.AddWhereParameter(param);
						return param;
					}
				}
		
				public WhereParameter MODEL
				{
					get
					{
						WhereParameter param =  new WhereParameter("MODEL", Parameters.MODEL);
						this._clause._entity.Query.AddWhereParameter(param);
						return param;
					}
				}
		
				public WhereParameter VIN
				{
					get
					{
						WhereParameter param =  new WhereParameter("VIN", Parameters.VIN);
						this._clause._entity.Query.AddWhereParameter(param);
						return param;
					}
				}
		
				public WhereParameter VEHICLE_NUMBER
				{
					get
					{
						// Same create-register-return sequence for VEHICLE_NUMBER. The
						// registration happens on the property read itself, before the caller sets
						// any value on the returned parameter.
						WhereParameter param =  new WhereParameter("VEHICLE_NUMBER", Parameters.VEHICLE_NUMBER);
						this._clause._entity.Query.AddWhereParameter(param);
						return param;
					}
				}
		
				public WhereParameter VEHICLE_DESCRIPTION
				{
					get
					{
						WhereParameter param =  new WhereParameter("VEHICLE_DESCRIPTION", Parameters.VEHICLE_DESCRIPTION);
						this._clause._entity.Query.AddWhereParameter(param);
						return param;
					}
				}
		
				public WhereParameter LICENSE_NUMBER
				{
					get
					{
						WhereParameter param =  new WhereParameter("LICENSE_NUMBER", Parameters.LICENSE_NUMBER);
						this._clause._entity.Query.AddWhereParameter(param);
						return param;
					}
				}
		
				public WhereParameter COMPLETION_DATE
				{
					get
					{
						// The date-typed FbParameter from Parameters travels with this condition,
						// so the column is compared as FbDbType.Date.
						WhereParameter param =  new WhereParameter("COMPLETION_DATE", Parameters.COMPLETION_DATE);
						this._clause._entity.Query.AddWhereParameter(param);
						return param;
					}
				}
		
				public WhereParameter ODOMETER_READING
				{
					get
					{
						WhereParameter param =  new WhereParameter("ODOMETER_READING", Parameters.ODOMETER_READING);
						this._clause._entity.Query.AddWhereParameter(param);
						return param;
					}
				}
		
				public WhereParameter NOTES
				{
					get
					{
						WhereParameter param =  new WhereParameter("NOTES", Parameters.NOTES);
						this._clause._entity.Query.AddWhereParameter(param);
						return param;
					}
				}
		
				public WhereParameter TYPE
				{
					get
					{
						WhereParameter param =  new WhereParameter("TYPE", Parameters.TYPE);
						this._clause._entity.Query.AddWhereParameter(param);
						return param;
					}
				}
		
				public WhereParameter SERVICEID
				{
					get
					{
						WhereParameter param =  new WhereParameter("SERVICEID", Parameters.SERVICEID);
						this._clause._entity.Query.AddWhereParameter(param);
						return param;
					}
				}
		
				public WhereParameter SERVICE_DESCRIPTION
				{
					get
					{
						WhereParameter param =  new WhereParameter("SERVICE_DESCRIPTION", Parameters.SERVICE_DESCRIPTION);
						this._clause._entity.Query.AddWhereParameter(param);
						return param;
					}
				}
		
				public WhereParameter SUM_OF_EXPENSE_AMOUNT
				{
					get
					{
						WhereParameter param =  new WhereParameter("SUM_OF_EXPENSE_AMOUNT", Parameters.SUM_OF_EXPENSE_AMOUNT);
						this._clause._entity.Query.AddWhereParameter(param);
						return param;
					}
				}
		
				/// <summary>
				/// Back-reference used to reach the owning clause's private _entity. A nested class
				/// may read its containing class's private members.
				/// </summary>
				private WhereClause _clause;
			}
			#endregion
		
			/// <summary>
			/// The first read registers one parameter through TearOff and stores it. Later reads
			/// return that same object without adding anything to the Query. Example: reading
			/// Where.VEHICLEID twice leaves one VEHICLEID parameter registered.
			/// </summary>
			public WhereParameter VEHICLEID
			{
				get
				{
					if(_VEHICLEID_W == null)
					{
						_VEHICLEID_W = TearOff.VEHICLEID;
					}

					return _VEHICLEID_W;
				}
			}
		
			public WhereParameter MODEL_YEAR
			{
				get
				{
					if(_MODEL_YEAR_W == null)
					{
						_MODEL_YEAR_W = TearOff.MODEL_YEAR;
					}

					return _MODEL_YEAR_W;
				}
			}
		
			public WhereParameter MAKE
			{
				get
				{
					if(_MAKE_W == null)
					{
						_MAKE_W = TearOff.MAKE;
					}

					return _MAKE_W;
				}
			}
		
			public WhereParameter MODEL
			{
				get
				{
					if(_MODEL_W == null)
					{
						_MODEL_W = TearOff.MODEL;
					}

					return _MODEL_W;
				}
			}
		
			public WhereParameter VIN
			{
				get
				{
					if(_VIN_W == null)
					{
						_VIN_W = TearOff.VIN;
					}

					return _VIN_W;
				}
			}
		
			/// <summary>
			/// Cached like the other columns. Once _VEHICLE_NUMBER_W is set, only WhereClauseReset
			/// returns it to null.
			/// </summary>
			public WhereParameter VEHICLE_NUMBER
			{
				get
				{
					if(_VEHICLE_NUMBER_W == null)
					{
						_VEHICLE_NUMBER_W = TearOff.VEHICLE_NUMBER;
					}

					return _VEHICLE_NUMBER_W;
				}
			}
		
			public WhereParameter VEHICLE_DESCRIPTION
			{
				get
				{
					if(_VEHICLE_DESCRIPTION_W == null)
					{
						_VEHICLE_DESCRIPTION_W = TearOff.VEHICLE_DESCRIPTION;
					}

					return _VEHICLE_DESCRIPTION_W;
				}
			}
		
			public WhereParameter LICENSE_NUMBER
			{
				get
				{
					if(_LICENSE_NUMBER_W == null)
					{
						_LICENSE_NUMBER_W = TearOff.LICENSE_NUMBER;
					}

					return _LICENSE_NUMBER_W;
				}
			}
		
			public WhereParameter COMPLETION_DATE
			{
				get
				{
					if(_COMPLETION_DATE_W == null)
					{
						_COMPLETION_DATE_W = TearOff.COMPLETION_DATE;
					}

					return _COMPLETION_DATE_W;
				}
			}
		
			public WhereParameter ODOMETER_READING
			{
				get
				{
					if(_ODOMETER_READING_W == null)
					{
						_ODOMETER_READING_W = TearOff.ODOMETER_READING;
					}

					return _ODOMETER_READING_W;
				}
			}
		
			public WhereParameter NOTES
			{
				get
				{
					if(_NOTES_W == null)
					{
						_NOTES_W = TearOff.NOTES;
					}

					return _NOTES_W;
				}
			}
		
			public WhereParameter TYPE
			{
				get
				{
					if(_TYPE_W == null)
					{
						_TYPE_W = TearOff.TYPE;
					}

					return _TYPE_W;
				}
			}
		
			public WhereParameter SERVICEID
			{
				get
				{
					if(_SERVICEID_W == null)
					{
						_SERVICEID_W = TearOff.SERVICEID;
					}

					return _SERVICEID_W;
				}
			}
		
			public WhereParameter SERVICE_DESCRIPTION
			{
				get
				{
					if(_SERVICE_DESCRIPTION_W == null)
					{
						_SERVICE_DESCRIPTION_W = TearOff.SERVICE_DESCRIPTION;
					}

					return _SERVICE_DESCRIPTION_W;
				}
			}
		
			public WhereParameter SUM_OF_EXPENSE_AMOUNT
			{
				get
				{
					if(_SUM_OF_EXPENSE_AMOUNT_W == null)
					{
						_SUM_OF_EXPENSE_AMOUNT_W = TearOff.SUM_OF_EXPENSE_AMOUNT;
					}

					return _SUM_OF_EXPENSE_AMOUNT_W;
				}
			}
		
			/// <summary>
			/// Clears all fifteen cached parameters and then flushes the Query's where parameters.
			/// Both steps are needed. Flushing alone would leave cached parameters that are
			/// returned without being added to the Query again. Clearing the cache alone would
			/// leave the old parameters on the Query.
			/// </summary>
			public void WhereClauseReset()
			{
				this._VEHICLEID_W = null;
				this._MODEL_YEAR_W = null;
				this._MAKE_W = null;
				this._MODEL_W = null;
				this._VIN_W = null;
				this._VEHICLE_NUMBER_W = null;
				this._VEHICLE_DESCRIPTION_W = null;
				this._LICENSE_NUMBER_W = null;
				this._COMPLETION_DATE_W = null;
				this._ODOMETER_READING_W = null;
				this._NOTES_W = null;
				this._TYPE_W = null;
				this._SERVICEID_W = null;
				this._SERVICE_DESCRIPTION_W = null;
				this._SUM_OF_EXPENSE_AMOUNT_W = null;

				// This flush is what removes any parameters added through TearOff, since those
				// were never held in the cache fields above.
				this._entity.Query.FlushWhereParameters();

			}
			
			/// <summary>
			/// One cache slot per column, each null until its property is first read and again
			/// after WhereClauseReset.
			/// </summary>
			private WhereParameter _VEHICLEID_W = null;
			private WhereParameter _MODEL_YEAR_W = null;
			private WhereParameter _MAKE_W = null;
			private WhereParameter _MODEL_W = null;
			private WhereParameter _VIN_W = null;
			private WhereParameter _VEHICLE_NUMBER_W = null;
			private WhereParameter _VEHICLE_DESCRIPTION_W = null;
			private WhereParameter _LICENSE_NUMBER_W = null;
			private WhereParameter _COMPLETION_DATE_W = null;
			private WhereParameter _ODOMETER_READING_W = null;
			private WhereParameter _NOTES_W = null;
			private WhereParameter _TYPE_W = null;
			private WhereParameter _SERVICEID_W = null;
			private WhereParameter _SERVICE_DESCRIPTION_W = null;
			private WhereParameter _SUM_OF_EXPENSE_AMOUNT_W = null;

			/// <summary>
			/// The entity whose Query receives every parameter built by this clause. It is set once
			/// in the constructor and never replaced.
			/// </summary>
			private BusinessEntity _entity;
			/// <summary>
			/// Not cleared by WhereClauseReset. That is harmless because the tear-off holds no
			/// state apart from its clause.
			/// </summary>
			private TearOffWhereParameter _tearOff;
		}
	#endregion
		
	#region Aggregate Clause
		/// <summary>
		/// Mirror of WhereClause for aggregates. Column properties cache one AggregateParameter
		/// each, TearOff registers a new one per read, and everything is added to the same entity
		/// Query through AddAggregateParameter.
		/// </summary>
		public class AggregateClause
		{
			public AggregateClause(BusinessEntity entity)
			{
				this._entity = entity;
			}
			
			/// <summary>
			/// Created on first use and kept for the life of this AggregateClause.
			/// </summary>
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
			/// Each getter pairs the column name with a fresh FbParameter, registers the resulting
			/// AggregateParameter on the entity Query, and returns it. No caching takes place, so
			/// every read adds one more aggregate.
			/// </summary>
			public class TearOffAggregateParameter
			{
				public TearOffAggregateParameter(AggregateClause clause)
				{
					this._clause = clause;
				}
				
				public AggregateParameter VEHICLEID
				{
					get
					{
						// The FbParameter supplies the provider type for the column. Here that is
						// Integer, as declared in Parameters.VEHICLEID.
						AggregateParameter param =  new AggregateParameter("VEHICLEID", Parameters.VEHICLEID);
						this._clause._entity.Query.AddAggregateParameter(param);
						return param;
					}
				}
		
				public AggregateParameter MODEL_YEAR
				{
					get
					{
						AggregateParameter param =  new AggregateParameter("MODEL_YEAR", Parameters.MODEL_YEAR);
						this._clause._entity.Query.AddAggregateParameter(param);
						return param;
					}
				}
		
				public AggregateParameter MAKE
				{
					get
					{
						AggregateParameter param =  new AggregateParameter("MAKE", Parameters.MAKE);
						this._clause._entity.Query.AddAggregateParameter(param);
						return param;
					}
				}
		
				public AggregateParameter MODEL
				{
					get
					{
						AggregateParameter param =  new AggregateParameter("MODEL", Parameters.MODEL);
						this._clause._entity.Query.AddAggregateParameter(param);
						return param;
					}
				}
		
				public AggregateParameter VIN
				{
					get
					{
						AggregateParameter param =  new AggregateParameter("VIN", Parameters.VIN);
						this._clause._entity.Query.AddAggregateParameter(param);
						return param;
					}
				}
		
				public AggregateParameter VEHICLE_NUMBER
				{
					get
					{
						AggregateParameter param =  new AggregateParameter("VEHICLE_NUMBER", Parameters.VEHICLE_NUMBER);
						this._clause._entity.Query.AddAggregateParameter(param);
						return param;
					}
				}
		
				public AggregateParameter VEHICLE_DESCRIPTION
				{
					get
					{
						AggregateParameter param =  new AggregateParameter("VEHICLE_DESCRIPTION", Parameters.VEHICLE_DESCRIPTION);
						this._clause._entity.Query.AddAggregateParameter(param);
						return param;
					}
				}
		
				public AggregateParameter LICENSE_NUMBER
				{
					get
					{
						AggregateParameter param =  new AggregateParameter("LICENSE_NUMBER", Parameters.LICENSE_NUMBER);
						this._clause._entity.Query.AddAggregateParameter(param);
						return param;
					}
				}
		
				public AggregateParameter COMPLETION_DATE
				{
					get
					{
						AggregateParameter param =  new AggregateParameter("COMPLETION_DATE", Parameters.COMPLETION_DATE);
						this._clause._entity.Query.AddAggregateParameter(param);
						return param;
					}
				}
		
				public AggregateParameter ODOMETER_READING
				{
					get
					{
						AggregateParameter param =  new AggregateParameter("ODOMETER_READING", Parameters.ODOMETER_READING);
						this._clause._entity.Query.AddAggregateParameter(param);
						return param;
					}
				}
		
				public AggregateParameter NOTES
				{
					get
					{
						AggregateParameter param =  new AggregateParameter("NOTES", Parameters.NOTES);
						this._clause._entity.Query.AddAggregateParameter(param);
						return param;
					}
				}
		
				public AggregateParameter TYPE
				{
					get
					{
						AggregateParameter param =  new AggregateParameter("TYPE", Parameters.TYPE);
						this._clause._entity.Query.AddAggregateParameter(param);
						return param;
					}
				}
		
				public AggregateParameter SERVICEID
				{
					get
					{
						AggregateParameter param =  new AggregateParameter("SERVICEID", Parameters.SERVICEID);
						this._clause._entity.Query.AddAggregateParameter(param);
						return param;
					}
				}
		
				public AggregateParameter SERVICE_DESCRIPTION
				{
					get
					{
						AggregateParameter param =  new AggregateParameter("SERVICE_DESCRIPTION", Parameters.SERVICE_DESCRIPTION);
						this._clause._entity.Query.AddAggregateParameter(param);
						return param;
					}
				}
		
				public AggregateParameter SUM_OF_EXPENSE_AMOUNT
				{
					get
					{
						// The total column is registered with its Double parameter, like every
						// other column in this tear-off.
						AggregateParameter param =  new AggregateParameter("SUM_OF_EXPENSE_AMOUNT", Parameters.SUM_OF_EXPENSE_AMOUNT);
						this._clause._entity.Query.AddAggregateParameter(param);
						return param;
					}
				}
		
				/// <summary>
				/// Gives the tear-off access to the clause's private _entity and, through it, the
				/// shared Query.
				/// </summary>
				private AggregateClause _clause;
			}
			#endregion
		
			/// <summary>
			/// The cache fields reuse the _W suffix from WhereClause but hold AggregateParameters.
			/// The first read registers through TearOff, and later reads return the stored object.
			/// </summary>
			public AggregateParameter VEHICLEID
			{
				get
				{
					if(_VEHICLEID_W == null)
					{
						_VEHICLEID_W = TearOff.VEHICLEID;
					}

					return _VEHICLEID_W;
				}
			}
		
			public AggregateParameter MODEL_YEAR
			{
				get
				{
					if(_MODEL_YEAR_W == null)
					{
						_MODEL_YEAR_W = TearOff.MODEL_YEAR;
					}

					return _MODEL_YEAR_W;
				}
			}
		
			public AggregateParameter MAKE
			{
				get
				{
					if(_MAKE_W == null)
					{
						_MAKE_W = TearOff.MAKE;
					}

					return _MAKE_W;
				}
			}
		
			public AggregateParameter MODEL
			{
				get
				{
					if(_MODEL_W == null)
					{
						_MODEL_W = TearOff.MODEL;
					}

					return _MODEL_W;
				}
			}
		
			public AggregateParameter VIN
			{
				get
				{
					if(_VIN_W == null)
					{
						_VIN_W = TearOff.VIN;
					}

					return _VIN_W;
				}
			}
		
			public AggregateParameter VEHICLE_NUMBER
			{
				get
				{
					if(_VEHICLE_NUMBER_W == null)
					{
						_VEHICLE_NUMBER_W = TearOff.VEHICLE_NUMBER;
					}

					return _VEHICLE_NUMBER_W;
				}
			}
		
			public AggregateParameter VEHICLE_DESCRIPTION
			{
				get
				{
					if(_VEHICLE_DESCRIPTION_W == null)
					{
						_VEHICLE_DESCRIPTION_W = TearOff.VEHICLE_DESCRIPTION;
					}

					return _VEHICLE_DESCRIPTION_W;
				}
			}
		
			public AggregateParameter LICENSE_NUMBER
			{
				get
				{
					if(_LICENSE_NUMBER_W == null)
					{
						_LICENSE_NUMBER_W = TearOff.LICENSE_NUMBER;
					}

					return _LICENSE_NUMBER_W;
				}
			}
		
			public AggregateParameter COMPLETION_DATE
			{
				get
				{
					if(_COMPLETION_DATE_W == null)
					{
						_COMPLETION_DATE_W = TearOff.COMPLETION_DATE;
					}

					return _COMPLETION_DATE_W;
				}
			}
		
			public AggregateParameter ODOMETER_READING
			{
				get
				{
					if(_ODOMETER_READING_W == null)
					{
						_ODOMETER_READING_W = TearOff.ODOMETER_READING;
					}

					return _ODOMETER_READING_W;
				}
			}
		
			public AggregateParameter NOTES
			{
				get
				{
					if(_NOTES_W == null)
					{
						_NOTES_W = TearOff.NOTES;
					}

					return _NOTES_W;
				}
			}
		
			public AggregateParameter TYPE
			{
				get
				{
					if(_TYPE_W == null)
					{
						_TYPE_W = TearOff.TYPE;
					}

					return _TYPE_W;
				}
			}
		
			public AggregateParameter SERVICEID
			{
				get
				{
					if(_SERVICEID_W == null)
					{
						_SERVICEID_W = TearOff.SERVICEID;
					}

					return _SERVICEID_W;
				}
			}
		
			public AggregateParameter SERVICE_DESCRIPTION
			{
				get
				{
					if(_SERVICE_DESCRIPTION_W == null)
					{
						_SERVICE_DESCRIPTION_W = TearOff.SERVICE_DESCRIPTION;
					}

					return _SERVICE_DESCRIPTION_W;
				}
			}
		
			/// <summary>
			/// Repeated reads of Aggregate.SUM_OF_EXPENSE_AMOUNT yield one registered aggregate.
			/// Use TearOff to register a second aggregate over the same column.
			/// </summary>
			public AggregateParameter SUM_OF_EXPENSE_AMOUNT
			{
				get
				{
					if(_SUM_OF_EXPENSE_AMOUNT_W == null)
					{
						_SUM_OF_EXPENSE_AMOUNT_W = TearOff.SUM_OF_EXPENSE_AMOUNT;
					}

					return _SUM_OF_EXPENSE_AMOUNT_W;
				}
			}
		
			/// <summary>
			/// Clears every cached aggregate and then flushes the Query's aggregate list. This
			/// leaves the where parameters alone, so the two resets are independent.
			/// </summary>
			public void AggregateClauseReset()
			{
				this._VEHICLEID_W = null;
				this._MODEL_YEAR_W = null;
				this._MAKE_W = null;
				this._MODEL_W = null;
				this._VIN_W = null;
				this._VEHICLE_NUMBER_W = null;
				this._VEHICLE_DESCRIPTION_W = null;
				this._LICENSE_NUMBER_W = null;
				this._COMPLETION_DATE_W = null;
				this._ODOMETER_READING_W = null;
				this._NOTES_W = null;
				this._TYPE_W = null;
				this._SERVICEID_W = null;
				this._SERVICE_DESCRIPTION_W = null;
				this._SUM_OF_EXPENSE_AMOUNT_W = null;

				// Without this flush, aggregates added earlier, including those from TearOff,
				// would stay on the Query after the cache is cleared.
				this._entity.Query.FlushAggregateParameters();

			}

			/// <summary>
			/// Cache slots, null until first access and after AggregateClauseReset.
			/// </summary>
			private AggregateParameter _VEHICLEID_W = null;
			private AggregateParameter _MODEL_YEAR_W = null;
			private AggregateParameter _MAKE_W = null;
			private AggregateParameter _MODEL_W = null;
			private AggregateParameter _VIN_W = null;
			private AggregateParameter _VEHICLE_NUMBER_W = null;
			private AggregateParameter _VEHICLE_DESCRIPTION_W = null;
			private AggregateParameter _LICENSE_NUMBER_W = null;
			private AggregateParameter _COMPLETION_DATE_W = null;
			private AggregateParameter _ODOMETER_READING_W = null;
			private AggregateParameter _NOTES_W = null;
			private AggregateParameter _TYPE_W = null;
			private AggregateParameter _SERVICEID_W = null;
			private AggregateParameter _SERVICE_DESCRIPTION_W = null;
			private AggregateParameter _SUM_OF_EXPENSE_AMOUNT_W = null;

			/// <summary>
			/// Set once by the constructor, and the only route from this clause to the entity's
			/// Query.
			/// </summary>
			private BusinessEntity _entity;
			/// <summary>
			/// Built lazily by the TearOff property. AggregateClauseReset does not clear it.
			/// </summary>
			private TearOffAggregateParameter _tearOff;
		}

		#endregion
	
		#region Where Clause Default Instance

		/// <summary>
		/// Created on first read with this entity as owner, and reused until FlushData sets the
		/// field back to null.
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
		
		#region Aggregate Clause Default Instance

		/// <summary>
		/// Same lazy pattern as Where, reset by FlushData. It shares this entity's Query with
		/// Where.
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
		
		/// <summary>
		/// No insert command is built for this source. Each of the three command overrides returns
		/// null.
		/// </summary>
		protected override IDbCommand GetInsertCommand()
		{
			return null;
		}

		/// <summary>
		/// Returns null, as GetInsertCommand does.
		/// </summary>
		protected override IDbCommand GetUpdateCommand()
		{
			return null;
		}

		/// <summary>
		/// Returns null. None of the three write commands is supplied here.
		/// </summary>
		protected override IDbCommand GetDeleteCommand()
		{
			return null;
		}
		
		#region Parameters

		/// <summary>
		/// Provider parameter factory. Each property returns a new FbParameter named "@" plus the
		/// column name, with its Firebird type and a size. The size is 0 for fixed-width types, and
		/// for VarChar columns it is the declared length.
		/// </summary>
		protected class Parameters 
		{
			public static FbParameter VEHICLEID
			{
				get
				{
					return new FbParameter("@VEHICLEID", FbDbType.Integer, 0);
				}
			}
	
			public static FbParameter MODEL_YEAR
			{
				get
				{
					return new FbParameter("@MODEL_YEAR", FbDbType.Integer, 0);
				}
			}
	
			public static FbParameter MAKE
			{
				get
				{
					// MAKE is VarChar with size 25, the same size used for MODEL, VIN,
					// VEHICLE_NUMBER, LICENSE_NUMBER and TYPE.
					return new FbParameter("@MAKE", FbDbType.VarChar, 25);
				}
			}
	
			public static FbParameter MODEL
			{
				get
				{
					return new FbParameter("@MODEL", FbDbType.VarChar, 25);
				}
			}
	
			public static FbParameter VIN
			{
				get
				{
					return new FbParameter("@VIN", FbDbType.VarChar, 25);
				}
			}
	
			public static FbParameter VEHICLE_NUMBER
			{
				get
				{
					return new FbParameter("@VEHICLE_NUMBER", FbDbType.VarChar, 25);
				}
			}
	
			public static FbParameter VEHICLE_DESCRIPTION
			{
				get
				{
					// VEHICLE_DESCRIPTION is declared with VarChar size 121.
					return new FbParameter("@VEHICLE_DESCRIPTION", FbDbType.VarChar, 121);
				}
			}
	
			public static FbParameter LICENSE_NUMBER
			{
				get
				{
					return new FbParameter("@LICENSE_NUMBER", FbDbType.VarChar, 25);
				}
			}
	
			public static FbParameter COMPLETION_DATE
			{
				get
				{
					return new FbParameter("@COMPLETION_DATE", FbDbType.Date, 0);
				}
			}
	
			public static FbParameter ODOMETER_READING
			{
				get
				{
					return new FbParameter("@ODOMETER_READING", FbDbType.Float, 0);
				}
			}
	
			public static FbParameter NOTES
			{
				get
				{
					// NOTES has the largest declared size in this class, 4096.
					return new FbParameter("@NOTES", FbDbType.VarChar, 4096);
				}
			}
	
			public static FbParameter TYPE
			{
				get
				{
					return new FbParameter("@TYPE", FbDbType.VarChar, 25);
				}
			}
	
			public static FbParameter SERVICEID
			{
				get
				{
					return new FbParameter("@SERVICEID", FbDbType.Integer, 0);
				}
			}
	
			public static FbParameter SERVICE_DESCRIPTION
			{
				get
				{
					// SERVICE_DESCRIPTION is VarChar with size 100.
					return new FbParameter("@SERVICE_DESCRIPTION", FbDbType.VarChar, 100);
				}
			}
	
			public static FbParameter SUM_OF_EXPENSE_AMOUNT
			{
				get
				{
					return new FbParameter("@SUM_OF_EXPENSE_AMOUNT", FbDbType.Double, 0);
				}
			}
	
		}
		#endregion

		#region ColumnNames
		
		/// <summary>
		/// Constants holding the column names that every accessor and parameter in this class
		/// passes as strings. Each one equals its property-name counterpart.
		/// </summary>
		public class ColumnNames
		{ 
			
			public const string VEHICLEID = "VEHICLEID";
			public const string MODEL_YEAR = "MODEL_YEAR";
			public const string MAKE = "MAKE";
			public const string MODEL = "MODEL";
			public const string VIN = "VIN";
			public const string VEHICLE_NUMBER = "VEHICLE_NUMBER";
			public const string VEHICLE_DESCRIPTION = "VEHICLE_DESCRIPTION";
			public const string LICENSE_NUMBER = "LICENSE_NUMBER";
			public const string COMPLETION_DATE = "COMPLETION_DATE";
			public const string ODOMETER_READING = "ODOMETER_READING";
			public const string NOTES = "NOTES";
			public const string TYPE = "TYPE";
			public const string SERVICEID = "SERVICEID";
			public const string SERVICE_DESCRIPTION = "SERVICE_DESCRIPTION";
			public const string SUM_OF_EXPENSE_AMOUNT = "SUM_OF_EXPENSE_AMOUNT";

			/// <summary>
			/// Builds the column-to-property table on the first call and reuses it afterwards. An
			/// unknown name returns null, because a Hashtable lookup of a missing key yields null
			/// and null casts to string. A null argument makes the Hashtable indexer throw
			/// ArgumentNullException. Lookups are case-sensitive, so "VIN" returns "VIN" but "vin"
			/// returns null.
			/// </summary>
			static public string ToPropertyName(string columnName)
			{
				if(ht == null)
				{
					ht = new System.Collections.Hashtable();
					
					// Every entry maps a name to identical text. The table still gives callers a
					// single place to translate names.
					ht[VEHICLEID] = _SERVICEEXPENSESUMMARY.PropertyNames.VEHICLEID;
					ht[MODEL_YEAR] = _SERVICEEXPENSESUMMARY.PropertyNames.MODEL_YEAR;
					ht[MAKE] = _SERVICEEXPENSESUMMARY.PropertyNames.MAKE;
					ht[MODEL] = _SERVICEEXPENSESUMMARY.PropertyNames.MODEL;
					ht[VIN] = _SERVICEEXPENSESUMMARY.PropertyNames.VIN;
					ht[VEHICLE_NUMBER] = _SERVICEEXPENSESUMMARY.PropertyNames.VEHICLE_NUMBER;
					ht[VEHICLE_DESCRIPTION] = _SERVICEEXPENSESUMMARY.PropertyNames.VEHICLE_DESCRIPTION;
					ht[LICENSE_NUMBER] = _SERVICEEXPENSESUMMARY.PropertyNames.LICENSE_NUMBER;
					ht[COMPLETION_DATE] = _SERVICEEXPENSESUMMARY.PropertyNames.COMPLETION_DATE;
					ht[ODOMETER_READING] = _SERVICEEXPENSESUMMARY.PropertyNames.ODOMETER_READING;
					ht[NOTES] = _SERVICEEXPENSESUMMARY.PropertyNames.NOTES;
					ht[TYPE] = _SERVICEEXPENSESUMMARY.PropertyNames.TYPE;
					ht[SERVICEID] = _SERVICEEXPENSESUMMARY.PropertyNames.SERVICEID;
					ht[SERVICE_DESCRIPTION] = _SERVICEEXPENSESUMMARY.PropertyNames.SERVICE_DESCRIPTION;
					ht[SUM_OF_EXPENSE_AMOUNT] = _SERVICEEXPENSESUMMARY.PropertyNames.SUM_OF_EXPENSE_AMOUNT;

				}
				// The cast is needed because Hashtable stores object values. It cannot fail here,
				// since every stored value is a string constant.
				return (string)ht[columnName];
			}
			
			/// <summary>
			/// Static, so one table is shared by every use of ColumnNames and is filled once by the
			/// first ToPropertyName call.
			/// </summary>
			static private System.Collections.Hashtable ht = null;			 
		}
		#endregion	
		
		#region PropertyNames
		
		/// <summary>
		/// Property-name constants, currently identical to the column names, with a reverse lookup
		/// table.
		/// </summary>
		public class PropertyNames
		{ 
			
			public const string VEHICLEID = "VEHICLEID";
			public const string MODEL_YEAR = "MODEL_YEAR";
			public const string MAKE = "MAKE";
			public const string MODEL = "MODEL";
			public const string VIN = "VIN";
			public const string VEHICLE_NUMBER = "VEHICLE_NUMBER";
			public const string VEHICLE_DESCRIPTION = "VEHICLE_DESCRIPTION";
			public const string LICENSE_NUMBER = "LICENSE_NUMBER";
			public const string COMPLETION_DATE = "COMPLETION_DATE";
			public const string ODOMETER_READING = "ODOMETER_READING";
			public const string NOTES = "NOTES";
			public const string TYPE = "TYPE";
			public const string SERVICEID = "SERVICEID";
			public const string SERVICE_DESCRIPTION = "SERVICE_DESCRIPTION";
			public const string SUM_OF_EXPENSE_AMOUNT = "SUM_OF_EXPENSE_AMOUNT";

			/// <summary>
			/// Reverse of ToPropertyName, built lazily the same way. It returns null for an unknown
			/// property name and throws ArgumentNullException for a null one.
			/// </summary>
			static public string ToColumnName(string propertyName)
			{
				if(ht == null)
				{
					ht = new System.Collections.Hashtable();
					
					ht[VEHICLEID] = _SERVICEEXPENSESUMMARY.ColumnNames.VEHICLEID;
					ht[MODEL_YEAR] = _SERVICEEXPENSESUMMARY.ColumnNames.MODEL_YEAR;
					ht[MAKE] = _SERVICEEXPENSESUMMARY.ColumnNames.MAKE;
					ht[MODEL] = _SERVICEEXPENSESUMMARY.ColumnNames.MODEL;
					ht[VIN] = _SERVICEEXPENSESUMMARY.ColumnNames.VIN;
					ht[VEHICLE_NUMBER] = _SERVICEEXPENSESUMMARY.ColumnNames.VEHICLE_NUMBER;
					ht[VEHICLE_DESCRIPTION] = _SERVICEEXPENSESUMMARY.ColumnNames.VEHICLE_DESCRIPTION;
					ht[LICENSE_NUMBER] = _SERVICEEXPENSESUMMARY.ColumnNames.LICENSE_NUMBER;
					ht[COMPLETION_DATE] = _SERVICEEXPENSESUMMARY.ColumnNames.COMPLETION_DATE;
					ht[ODOMETER_READING] = _SERVICEEXPENSESUMMARY.ColumnNames.ODOMETER_READING;
					ht[NOTES] = _SERVICEEXPENSESUMMARY.ColumnNames.NOTES;
					ht[TYPE] = _SERVICEEXPENSESUMMARY.ColumnNames.TYPE;
					ht[SERVICEID] = _SERVICEEXPENSESUMMARY.ColumnNames.SERVICEID;
					ht[SERVICE_DESCRIPTION] = _SERVICEEXPENSESUMMARY.ColumnNames.SERVICE_DESCRIPTION;
					ht[SUM_OF_EXPENSE_AMOUNT] = _SERVICEEXPENSESUMMARY.ColumnNames.SUM_OF_EXPENSE_AMOUNT;

				}
				return (string)ht[propertyName];
			}
			
			/// <summary>
			/// Separate static table from the one in ColumnNames, filled on the first ToColumnName
			/// call.
			/// </summary>
			static private System.Collections.Hashtable ht = null;			 
		}
		#endregion	
		
		#region StringPropertyNames
		
		/// <summary>
		/// Names of the s_ text properties, each being "s_" plus the column name. Example:
		/// StringPropertyNames.VIN is "s_VIN". There is no lookup method here.
		/// </summary>
		public class StringPropertyNames
		{ 
			
			public const string VEHICLEID = "s_VEHICLEID";
			public const string MODEL_YEAR = "s_MODEL_YEAR";
			public const string MAKE = "s_MAKE";
			public const string MODEL = "s_MODEL";
			public const string VIN = "s_VIN";
			public const string VEHICLE_NUMBER = "s_VEHICLE_NUMBER";
			public const string VEHICLE_DESCRIPTION = "s_VEHICLE_DESCRIPTION";
			public const string LICENSE_NUMBER = "s_LICENSE_NUMBER";
			public const string COMPLETION_DATE = "s_COMPLETION_DATE";
			public const string ODOMETER_READING = "s_ODOMETER_READING";
			public const string NOTES = "s_NOTES";
			public const string TYPE = "s_TYPE";
			public const string SERVICEID = "s_SERVICEID";
			public const string SERVICE_DESCRIPTION = "s_SERVICE_DESCRIPTION";
			public const string SUM_OF_EXPENSE_AMOUNT = "s_SUM_OF_EXPENSE_AMOUNT";
		}
		#endregion		
		
		#region Private version variables
		/// <summary>
		/// Backing fields for the Where and Aggregate properties. Both are null until first access
		/// and are set back to null by FlushData.
		/// </summary>
		private WhereClause _whereClause = null;
		private AggregateClause _aggregateClause = null;		
		#endregion
	}
}
