/*
 * Reads rows of SERVICEEXPENSEVIEW, a source whose columns combine vehicle, service, expense and
 * part fields, as a dOOdads entity over a Firebird database. The typed properties read and write
 * the current row through base Get/Set helpers keyed by column name. The s_ properties wrap those
 * helpers in string conversion, with an empty string standing for a database null. To filter or
 * aggregate a load, callers read columns off Where or Aggregate: each one registers a parameter,
 * built from a fresh FbParameter out of Parameters, on the entity's Query, and LoadAll then runs
 * that same Query. The clause Reset methods clear that registered state, FlushData discards the
 * clause objects themselves, and the three write-command hooks return null.
 */
using System;
using System.Collections;
using System.Data;
using FirebirdSql.Data.FirebirdClient;
using MyGeneration.dOOdads;

namespace TelreRo.VehicleManager.DAL
{
	/// <summary>
	/// Abstract, so an instance always comes from a derived class. It maps 24 columns, each
	/// reachable as a typed property, an s_ string property, a Parameters entry, a name constant, a
	/// where parameter and an aggregate parameter; adding a column means touching every one of
	/// those lists.
	/// </summary>
	public abstract class _SERVICEEXPENSEVIEW : MyGeneration.dOOdads.FirebirdSqlEntity
	{		
		public _SERVICEEXPENSEVIEW()
		{
			// QuerySource and MappingName receive the same string, so loads read from, and rows
			// map to, one source; renaming the view means changing both lines together.
			QuerySource = "SERVICEEXPENSEVIEW";
			MappingName = "SERVICEEXPENSEVIEW";
		}
	
		/// <summary>
		/// Delegates to the entity's Query and passes back its bool unchanged. Conditions added
		/// through Where or Aggregate sit on that same Query object, so they must be registered
		/// before this call to affect the load.
		/// </summary>
		public bool LoadAll() 
		{ 
			return this.Query.Load();
		}
		
		/// <summary>
		/// Clears the two lazily built clause objects before the base flush runs. The next read of
		/// Where or Aggregate then constructs a new clause with empty parameter caches instead of
		/// returning the old one.
		/// </summary>
		public override void FlushData()
		{
			// Only the reference is dropped here; WhereClauseReset is not called, so anything the
			// old clause registered on Query stays unless the base flush or a caller removes it.
			this._whereClause = null;
			this._aggregateClause = null;		
			base.FlushData();
		}
		
		#region Convenience Methods
		
		
		/// <summary>
		/// The column name is passed as a literal string that must match ColumnNames.VEHICLEID, or
		/// the base helper will look up a different column. VEHICLEID is one of the four int
		/// columns, alongside MODEL_YEAR, SERVICEID and EXPENSEID.
		/// </summary>
		public virtual int VEHICLEID
		{
			get { return base.Getint("VEHICLEID"); }
			
			set { base.Setint("VEHICLEID", value); }
		}
		
		public virtual int MODEL_YEAR
		{
			get { return base.Getint("MODEL_YEAR"); }
			
			set { base.Setint("MODEL_YEAR", value); }
		}
		
		/// <summary>
		/// String columns such as MAKE go through Getstring and Setstring; the matching where
		/// parameter is a VarChar of size 25.
		/// </summary>
		public virtual string MAKE
		{
			get { return base.Getstring("MAKE"); }
			
			set { base.Setstring("MAKE", value); }
		}
		
		public virtual string MODEL
		{
			get { return base.Getstring("MODEL"); }
			
			set { base.Setstring("MODEL", value); }
		}
		
		public virtual string VIN
		{
			get { return base.Getstring("VIN"); }
			
			set { base.Setstring("VIN", value); }
		}
		
		public virtual string VEHICLE_NUMBER
		{
			get { return base.Getstring("VEHICLE_NUMBER"); }
			
			set { base.Setstring("VEHICLE_NUMBER", value); }
		}
		
		public virtual string VEHICLE_DESCRIPTION
		{
			get { return base.Getstring("VEHICLE_DESCRIPTION"); }
			
			set { base.Setstring("VEHICLE_DESCRIPTION", value); }
		}
		
		public virtual string LICENSE_NUMBER
		{
			get { return base.Getstring("LICENSE_NUMBER"); }
			
			set { base.Setstring("LICENSE_NUMBER", value); }
		}
		
		/// <summary>
		/// The only DateTime column. The typed getter does no null check of its own;
		/// s_COMPLETION_DATE checks IsColumnNull first and returns an empty string for a null row
		/// value.
		/// </summary>
		public virtual DateTime COMPLETION_DATE
		{
			get { return base.GetDateTime("COMPLETION_DATE"); }
			
			set { base.SetDateTime("COMPLETION_DATE", value); }
		}
		
		/// <summary>
		/// Single-precision float, so large readings round: 123456.78 is stored as the nearest
		/// float, 123456.78125, because floats near 123456 are spaced 0.0078125 apart.
		/// </summary>
		public virtual float ODOMETER_READING
		{
			get { return base.Getfloat("ODOMETER_READING"); }
			
			set { base.Setfloat("ODOMETER_READING", value); }
		}
		
		public virtual string NOTES
		{
			get { return base.Getstring("NOTES"); }
			
			set { base.Setstring("NOTES", value); }
		}
		
		public virtual string TYPE
		{
			get { return base.Getstring("TYPE"); }
			
			set { base.Setstring("TYPE", value); }
		}
		
		public virtual int SERVICEID
		{
			get { return base.Getint("SERVICEID"); }
			
			set { base.Setint("SERVICEID", value); }
		}
		
		public virtual string SERVICE_DESCRIPTION
		{
			get { return base.Getstring("SERVICE_DESCRIPTION"); }
			
			set { base.Setstring("SERVICE_DESCRIPTION", value); }
		}
		
		public virtual int EXPENSEID
		{
			get { return base.Getint("EXPENSEID"); }
			
			set { base.Setint("EXPENSEID", value); }
		}
		
		public virtual string EXPENSE_TYPE
		{
			get { return base.Getstring("EXPENSE_TYPE"); }
			
			set { base.Setstring("EXPENSE_TYPE", value); }
		}
		
		public virtual string EXPENSE_DESCRIPTION
		{
			get { return base.Getstring("EXPENSE_DESCRIPTION"); }
			
			set { base.Setstring("EXPENSE_DESCRIPTION", value); }
		}
		
		/// <summary>
		/// UNIT_AMOUNT and QUANTITY are floats like the odometer reading, while EXPENSE_AMOUNT
		/// below is a double, so code mixing them should expect float rounding on the first two.
		/// </summary>
		public virtual float UNIT_AMOUNT
		{
			get { return base.Getfloat("UNIT_AMOUNT"); }
			
			set { base.Setfloat("UNIT_AMOUNT", value); }
		}
		
		/// <summary>
		/// The only double column; its where parameter uses FbDbType.Double, matching this wider
		/// type.
		/// </summary>
		public virtual double EXPENSE_AMOUNT
		{
			get { return base.Getdouble("EXPENSE_AMOUNT"); }
			
			set { base.Setdouble("EXPENSE_AMOUNT", value); }
		}
		
		public virtual string UNIT_OF_MEASURE
		{
			get { return base.Getstring("UNIT_OF_MEASURE"); }
			
			set { base.Setstring("UNIT_OF_MEASURE", value); }
		}
		
		public virtual float QUANTITY
		{
			get { return base.Getfloat("QUANTITY"); }
			
			set { base.Setfloat("QUANTITY", value); }
		}
		
		public virtual string PART_NAME
		{
			get { return base.Getstring("PART_NAME"); }
			
			set { base.Setstring("PART_NAME", value); }
		}
		
		public virtual string PART_NUMBER
		{
			get { return base.Getstring("PART_NUMBER"); }
			
			set { base.Setstring("PART_NUMBER", value); }
		}
		
		/// <summary>
		/// Handled the same way as PART_NAME and PART_NUMBER, but its parameter size (358) is
		/// larger than either of theirs (255 and 100).
		/// </summary>
		public virtual string PART_NAME_AND_NUMBER
		{
			get { return base.Getstring("PART_NAME_AND_NUMBER"); }
			
			set { base.Setstring("PART_NAME_AND_NUMBER", value); }
		}
		
		/// <summary>
		/// String form of VEHICLEID. Reading a null column gives an empty string instead of calling
		/// the typed getter. Writing an empty string sets the column to null. Any other text is
		/// converted by SetintAsString, and the int it returns is assigned through VEHICLEID, so
		/// "42" leaves VEHICLEID equal to 42.
		/// </summary>
		public virtual string s_VEHICLEID
		{
			get { return IsColumnNull(ColumnNames.VEHICLEID) ? string.Empty : base.GetintAsString("VEHICLEID"); }
			
			set 
			{ 
				// The test matches the empty string only: a null reference or "  " fails it and
				// goes down the conversion branch instead of nulling the column.
				if(string.Empty == value)
					this.SetColumnNull(ColumnNames.VEHICLEID);
				else			
					this.VEHICLEID = base.SetintAsString("VEHICLEID", value);
			}
		}
		
		/// <summary>
		/// Same pattern for MODEL_YEAR; the else branch runs the conversion and the assignment in
		/// one statement, so a conversion failure leaves the column unchanged.
		/// </summary>
		public virtual string s_MODEL_YEAR
		{
			get { return IsColumnNull(ColumnNames.MODEL_YEAR) ? string.Empty : base.GetintAsString("MODEL_YEAR"); }
			
			set 
			{ 
				if(string.Empty == value)
					this.SetColumnNull(ColumnNames.MODEL_YEAR);
				else			
					this.MODEL_YEAR = base.SetintAsString("MODEL_YEAR", value);
			}
		}
		
		/// <summary>
		/// For string columns the conversion is string to string, so the only behaviour added over
		/// MAKE is the mapping between a null column and the empty string in both directions.
		/// </summary>
		public virtual string s_MAKE
		{
			get { return IsColumnNull(ColumnNames.MAKE) ? string.Empty : base.GetstringAsString("MAKE"); }
			
			set 
			{ 
				if(string.Empty == value)
					this.SetColumnNull(ColumnNames.MAKE);
				else			
					this.MAKE = base.SetstringAsString("MAKE", value);
			}
		}
		
		public virtual string s_MODEL
		{
			get { return IsColumnNull(ColumnNames.MODEL) ? string.Empty : base.GetstringAsString("MODEL"); }
			
			set 
			{ 
				if(string.Empty == value)
					this.SetColumnNull(ColumnNames.MODEL);
				else			
					this.MODEL = base.SetstringAsString("MODEL", value);
			}
		}
		
		public virtual string s_VIN
		{
			get { return IsColumnNull(ColumnNames.VIN) ? string.Empty : base.GetstringAsString("VIN"); }
			
			set 
			{ 
				if(string.Empty == value)
					this.SetColumnNull(ColumnNames.VIN);
				else			
					this.VIN = base.SetstringAsString("VIN", value);
			}
		}
		
		public virtual string s_VEHICLE_NUMBER
		{
			get { return IsColumnNull(ColumnNames.VEHICLE_NUMBER) ? string.Empty : base.GetstringAsString("VEHICLE_NUMBER"); }
			
			set 
			{ 
				if(string.Empty == value)
					this.SetColumnNull(ColumnNames.VEHICLE_NUMBER);
				else			
					this.VEHICLE_NUMBER = base.SetstringAsString("VEHICLE_NUMBER", value);
			}
		}
		
		public virtual string s_VEHICLE_DESCRIPTION
		{
			get { return IsColumnNull(ColumnNames.VEHICLE_DESCRIPTION) ? string.Empty : base.GetstringAsString("VEHICLE_DESCRIPTION"); }
			
			set 
			{ 
				if(string.Empty == value)
					this.SetColumnNull(ColumnNames.VEHICLE_DESCRIPTION);
				else			
					this.VEHICLE_DESCRIPTION = base.SetstringAsString("VEHICLE_DESCRIPTION", value);
			}
		}
		
		public virtual string s_LICENSE_NUMBER
		{
			get { return IsColumnNull(ColumnNames.LICENSE_NUMBER) ? string.Empty : base.GetstringAsString("LICENSE_NUMBER"); }
			
			set 
			{ 
				if(string.Empty == value)
					this.SetColumnNull(ColumnNames.LICENSE_NUMBER);
				else			
					this.LICENSE_NUMBER = base.SetstringAsString("LICENSE_NUMBER", value);
			}
		}
		
		/// <summary>
		/// Date text is turned into a DateTime only in the else branch, so an empty string never
		/// reaches the date conversion.
		/// </summary>
		public virtual string s_COMPLETION_DATE
		{
			get { return IsColumnNull(ColumnNames.COMPLETION_DATE) ? string.Empty : base.GetDateTimeAsString("COMPLETION_DATE"); }
			
			set 
			{ 
				if(string.Empty == value)
					this.SetColumnNull(ColumnNames.COMPLETION_DATE);
				else			
					this.COMPLETION_DATE = base.SetDateTimeAsString("COMPLETION_DATE", value);
			}
		}
		
		/// <summary>
		/// A non-empty value goes through SetfloatAsString, and the result is assigned to the float
		/// property, so the float rounding described above applies to text input as well.
		/// </summary>
		public virtual string s_ODOMETER_READING
		{
			get { return IsColumnNull(ColumnNames.ODOMETER_READING) ? string.Empty : base.GetfloatAsString("ODOMETER_READING"); }
			
			set 
			{ 
				if(string.Empty == value)
					this.SetColumnNull(ColumnNames.ODOMETER_READING);
				else			
					this.ODOMETER_READING = base.SetfloatAsString("ODOMETER_READING", value);
			}
		}
		
		/// <summary>
		/// NOTES follows the same empty-to-null rule, so an empty string stored through s_NOTES
		/// cannot be told apart from a null when read back through s_NOTES.
		/// </summary>
		public virtual string s_NOTES
		{
			get { return IsColumnNull(ColumnNames.NOTES) ? string.Empty : base.GetstringAsString("NOTES"); }
			
			set 
			{ 
				if(string.Empty == value)
					this.SetColumnNull(ColumnNames.NOTES);
				else			
					this.NOTES = base.SetstringAsString("NOTES", value);
			}
		}
		
		public virtual string s_TYPE
		{
			get { return IsColumnNull(ColumnNames.TYPE) ? string.Empty : base.GetstringAsString("TYPE"); }
			
			set 
			{ 
				if(string.Empty == value)
					this.SetColumnNull(ColumnNames.TYPE);
				else			
					this.TYPE = base.SetstringAsString("TYPE", value);
			}
		}
		
		public virtual string s_SERVICEID
		{
			get { return IsColumnNull(ColumnNames.SERVICEID) ? string.Empty : base.GetintAsString("SERVICEID"); }
			
			set 
			{ 
				if(string.Empty == value)
					this.SetColumnNull(ColumnNames.SERVICEID);
				else			
					this.SERVICEID = base.SetintAsString("SERVICEID", value);
			}
		}
		
		public virtual string s_SERVICE_DESCRIPTION
		{
			get { return IsColumnNull(ColumnNames.SERVICE_DESCRIPTION) ? string.Empty : base.GetstringAsString("SERVICE_DESCRIPTION"); }
			
			set 
			{ 
				if(string.Empty == value)
					this.SetColumnNull(ColumnNames.SERVICE_DESCRIPTION);
				else			
					this.SERVICE_DESCRIPTION = base.SetstringAsString("SERVICE_DESCRIPTION", value);
			}
		}
		
		public virtual string s_EXPENSEID
		{
			get { return IsColumnNull(ColumnNames.EXPENSEID) ? string.Empty : base.GetintAsString("EXPENSEID"); }
			
			set 
			{ 
				if(string.Empty == value)
					this.SetColumnNull(ColumnNames.EXPENSEID);
				else			
					this.EXPENSEID = base.SetintAsString("EXPENSEID", value);
			}
		}
		
		public virtual string s_EXPENSE_TYPE
		{
			get { return IsColumnNull(ColumnNames.EXPENSE_TYPE) ? string.Empty : base.GetstringAsString("EXPENSE_TYPE"); }
			
			set 
			{ 
				if(string.Empty == value)
					this.SetColumnNull(ColumnNames.EXPENSE_TYPE);
				else			
					this.EXPENSE_TYPE = base.SetstringAsString("EXPENSE_TYPE", value);
			}
		}
		
		public virtual string s_EXPENSE_DESCRIPTION
		{
			get { return IsColumnNull(ColumnNames.EXPENSE_DESCRIPTION) ? string.Empty : base.GetstringAsString("EXPENSE_DESCRIPTION"); }
			
			set 
			{ 
				if(string.Empty == value)
					this.SetColumnNull(ColumnNames.EXPENSE_DESCRIPTION);
				else			
					this.EXPENSE_DESCRIPTION = base.SetstringAsString("EXPENSE_DESCRIPTION", value);
			}
		}
		
		public virtual string s_UNIT_AMOUNT
		{
			get { return IsColumnNull(ColumnNames.UNIT_AMOUNT) ? string.Empty : base.GetfloatAsString("UNIT_AMOUNT"); }
			
			set 
			{ 
				if(string.Empty == value)
					this.SetColumnNull(ColumnNames.UNIT_AMOUNT);
				else			
					this.UNIT_AMOUNT = base.SetfloatAsString("UNIT_AMOUNT", value);
			}
		}
		
		/// <summary>
		/// Uses the double helpers, so text is converted at double precision instead of float.
		/// </summary>
		public virtual string s_EXPENSE_AMOUNT
		{
			get { return IsColumnNull(ColumnNames.EXPENSE_AMOUNT) ? string.Empty : base.GetdoubleAsString("EXPENSE_AMOUNT"); }
			
			set 
			{ 
				if(string.Empty == value)
					this.SetColumnNull(ColumnNames.EXPENSE_AMOUNT);
				else			
					this.EXPENSE_AMOUNT = base.SetdoubleAsString("EXPENSE_AMOUNT", value);
			}
		}
		
		public virtual string s_UNIT_OF_MEASURE
		{
			get { return IsColumnNull(ColumnNames.UNIT_OF_MEASURE) ? string.Empty : base.GetstringAsString("UNIT_OF_MEASURE"); }
			
			set 
			{ 
				if(string.Empty == value)
					this.SetColumnNull(ColumnNames.UNIT_OF_MEASURE);
				else			
					this.UNIT_OF_MEASURE = base.SetstringAsString("UNIT_OF_MEASURE", value);
			}
		}
		
		public virtual string s_QUANTITY
		{
			get { return IsColumnNull(ColumnNames.QUANTITY) ? string.Empty : base.GetfloatAsString("QUANTITY"); }
			
			set 
			{ 
				if(string.Empty == value)
					this.SetColumnNull(ColumnNames.QUANTITY);
				else			
					this.QUANTITY = base.SetfloatAsString("QUANTITY", value);
			}
		}
		
		public virtual string s_PART_NAME
		{
			get { return IsColumnNull(ColumnNames.PART_NAME) ? string.Empty : base.GetstringAsString("PART_NAME"); }
			
			set 
			{ 
				if(string.Empty == value)
					this.SetColumnNull(ColumnNames.PART_NAME);
				else			
					this.PART_NAME = base.SetstringAsString("PART_NAME", value);
			}
		}
		
		public virtual string s_PART_NUMBER
		{
			get { return IsColumnNull(ColumnNames.PART_NUMBER) ? string.Empty : base.GetstringAsString("PART_NUMBER"); }
			
			set 
			{ 
				if(string.Empty == value)
					this.SetColumnNull(ColumnNames.PART_NUMBER);
				else			
					this.PART_NUMBER = base.SetstringAsString("PART_NUMBER", value);
			}
		}
		
		/// <summary>
		/// The last string wrapper; the names of all 24 s_ properties are listed in
		/// StringPropertyNames below.
		/// </summary>
		public virtual string s_PART_NAME_AND_NUMBER
		{
			get { return IsColumnNull(ColumnNames.PART_NAME_AND_NUMBER) ? string.Empty : base.GetstringAsString("PART_NAME_AND_NUMBER"); }
			
			set 
			{ 
				if(string.Empty == value)
					this.SetColumnNull(ColumnNames.PART_NAME_AND_NUMBER);
				else			
					this.PART_NAME_AND_NUMBER = base.SetstringAsString("PART_NAME_AND_NUMBER", value);
			}
		}
		
		#endregion
		
		/// <summary>
		/// Null until Where is first read, and null again after FlushData.
		/// </summary>
		private WhereClause _whereClause = null;
		/// <summary>
		/// Creates the clause on first read and returns that same instance afterwards, so
		/// where-parameter caches built on it persist across reads until FlushData.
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
		/// Lazily built in the same way as _whereClause and also cleared by FlushData.
		/// </summary>
		private AggregateClause _aggregateClause = null;
		/// <summary>
		/// Returns one AggregateClause per entity until FlushData discards it.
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
		/// No insert command is built for this source; the override returns null in place of an
		/// IDbCommand.
		/// </summary>
		protected override IDbCommand GetInsertCommand()
		{
			return null;
		}
		
		/// <summary>
		/// Likewise returns null in place of an update command.
		/// </summary>
		protected override IDbCommand GetUpdateCommand()
		{
			return null;
		}
		
		/// <summary>
		/// Likewise returns null in place of a delete command.
		/// </summary>
		protected override IDbCommand GetDeleteCommand()
		{
			return null;
		}

		/// <summary>
		/// Factory for provider parameters, one static property per column. Every getter builds a
		/// new FbParameter with an "@"-prefixed name, a Firebird type and a size, so no two where
		/// or aggregate parameters share a parameter object. It is protected, which makes it
		/// reachable from the nested clause classes below.
		/// </summary>
		protected class Parameters
		{
			public static FbParameter VEHICLEID
			{
				get
				{
					// Size 0 is passed for the fixed-width Integer type; only VarChar parameters
					// in this class get a non-zero size.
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
					// MAKE, MODEL, VIN, VEHICLE_NUMBER, LICENSE_NUMBER, TYPE, EXPENSE_TYPE and
					// UNIT_OF_MEASURE all use VarChar of size 25.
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
					// VEHICLE_DESCRIPTION gets size 121, unlike the other vehicle text columns.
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
					// Bound as FbDbType.Date while the property is a DateTime, so conditions on
					// this column use the provider's Date type, not its TimeStamp type.
					return new FbParameter("@COMPLETION_DATE", FbDbType.Date, 0);
				}
			}
			
			public static FbParameter ODOMETER_READING
			{
				get
				{
					// Float columns are bound as FbDbType.Float with size 0, matching the float
					// properties above.
					return new FbParameter("@ODOMETER_READING", FbDbType.Float, 0);
				}
			}
			
			public static FbParameter NOTES
			{
				get
				{
					// NOTES has the largest parameter size in this class, 4096.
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
					return new FbParameter("@SERVICE_DESCRIPTION", FbDbType.VarChar, 100);
				}
			}
			
			public static FbParameter EXPENSEID
			{
				get
				{
					return new FbParameter("@EXPENSEID", FbDbType.Integer, 0);
				}
			}
			
			public static FbParameter EXPENSE_TYPE
			{
				get
				{
					return new FbParameter("@EXPENSE_TYPE", FbDbType.VarChar, 25);
				}
			}
			
			public static FbParameter EXPENSE_DESCRIPTION
			{
				get
				{
					return new FbParameter("@EXPENSE_DESCRIPTION", FbDbType.VarChar, 100);
				}
			}
			
			public static FbParameter UNIT_AMOUNT
			{
				get
				{
					return new FbParameter("@UNIT_AMOUNT", FbDbType.Float, 0);
				}
			}
			
			public static FbParameter EXPENSE_AMOUNT
			{
				get
				{
					// The only Double parameter, matching the double EXPENSE_AMOUNT property.
					return new FbParameter("@EXPENSE_AMOUNT", FbDbType.Double, 0);
				}
			}
			
			public static FbParameter UNIT_OF_MEASURE
			{
				get
				{
					return new FbParameter("@UNIT_OF_MEASURE", FbDbType.VarChar, 25);
				}
			}
			
			public static FbParameter QUANTITY
			{
				get
				{
					return new FbParameter("@QUANTITY", FbDbType.Float, 0);
				}
			}
			
			public static FbParameter PART_NAME
			{
				get
				{
					return new FbParameter("@PART_NAME", FbDbType.VarChar, 255);
				}
			}
			
			public static FbParameter PART_NUMBER
			{
				get
				{
					return new FbParameter("@PART_NUMBER", FbDbType.VarChar, 100);
				}
			}
			
			public static FbParameter PART_NAME_AND_NUMBER
			{
				get
				{
					// The last parameter factory; its size of 358 exceeds those of PART_NAME (255)
					// and PART_NUMBER (100).
					return new FbParameter("@PART_NAME_AND_NUMBER", FbDbType.VarChar, 358);
				}
			}
			
		}
		#region ColumnNames
		
		/// <summary>
		/// Constants holding each column's database name. They are textually identical to
		/// PropertyNames, so the mapping tables below return their input for known names.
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
			public const string EXPENSEID = "EXPENSEID";
			public const string EXPENSE_TYPE = "EXPENSE_TYPE";
			public const string EXPENSE_DESCRIPTION = "EXPENSE_DESCRIPTION";
			public const string UNIT_AMOUNT = "UNIT_AMOUNT";
			public const string EXPENSE_AMOUNT = "EXPENSE_AMOUNT";
			public const string UNIT_OF_MEASURE = "UNIT_OF_MEASURE";
			public const string QUANTITY = "QUANTITY";
			public const string PART_NAME = "PART_NAME";
			public const string PART_NUMBER = "PART_NUMBER";
			public const string PART_NAME_AND_NUMBER = "PART_NAME_AND_NUMBER";

			/// <summary>
			/// Maps a column name to a property name through a static Hashtable filled on the first
			/// call. Example: ToPropertyName("MAKE") returns "MAKE", while ToPropertyName("s_MAKE")
			/// returns null because only plain names are keys.
			/// </summary>
			static public string ToPropertyName(string columnName)
			{
				// The table is built once, on first use, and then reused by every later call.
				if(ht == null)
				{
					ht = new Hashtable();
					
					// Keys are ColumnNames constants and values are PropertyNames constants;
					// adding a column needs an entry here and one in PropertyNames.ToColumnName.
					ht[VEHICLEID] = _SERVICEEXPENSEVIEW.PropertyNames.VEHICLEID;
					ht[MODEL_YEAR] = _SERVICEEXPENSEVIEW.PropertyNames.MODEL_YEAR;
					ht[MAKE] = _SERVICEEXPENSEVIEW.PropertyNames.MAKE;
					ht[MODEL] = _SERVICEEXPENSEVIEW.PropertyNames.MODEL;
					ht[VIN] = _SERVICEEXPENSEVIEW.PropertyNames.VIN;
					ht[VEHICLE_NUMBER] = _SERVICEEXPENSEVIEW.PropertyNames.VEHICLE_NUMBER;
					ht[VEHICLE_DESCRIPTION] = _SERVICEEXPENSEVIEW.PropertyNames.VEHICLE_DESCRIPTION;
					ht[LICENSE_NUMBER] = _SERVICEEXPENSEVIEW.PropertyNames.LICENSE_NUMBER;
					ht[COMPLETION_DATE] = _SERVICEEXPENSEVIEW.PropertyNames.COMPLETION_DATE;
					ht[ODOMETER_READING] = _SERVICEEXPENSEVIEW.PropertyNames.ODOMETER_READING;
					ht[NOTES] = _SERVICEEXPENSEVIEW.PropertyNames.NOTES;
					ht[TYPE] = _SERVICEEXPENSEVIEW.PropertyNames.TYPE;
					ht[SERVICEID] = _SERVICEEXPENSEVIEW.PropertyNames.SERVICEID;
					ht[SERVICE_DESCRIPTION] = _SERVICEEXPENSEVIEW.PropertyNames.SERVICE_DESCRIPTION;
					ht[EXPENSEID] = _SERVICEEXPENSEVIEW.PropertyNames.EXPENSEID;
					ht[EXPENSE_TYPE] = _SERVICEEXPENSEVIEW.PropertyNames.EXPENSE_TYPE;
					ht[EXPENSE_DESCRIPTION] = _SERVICEEXPENSEVIEW.PropertyNames.EXPENSE_DESCRIPTION;
					ht[UNIT_AMOUNT] = _SERVICEEXPENSEVIEW.PropertyNames.UNIT_AMOUNT;
					ht[EXPENSE_AMOUNT] = _SERVICEEXPENSEVIEW.PropertyNames.EXPENSE_AMOUNT;
					ht[UNIT_OF_MEASURE] = _SERVICEEXPENSEVIEW.PropertyNames.UNIT_OF_MEASURE;
					ht[QUANTITY] = _SERVICEEXPENSEVIEW.PropertyNames.QUANTITY;
					ht[PART_NAME] = _SERVICEEXPENSEVIEW.PropertyNames.PART_NAME;
					ht[PART_NUMBER] = _SERVICEEXPENSEVIEW.PropertyNames.PART_NUMBER;
					ht[PART_NAME_AND_NUMBER] = _SERVICEEXPENSEVIEW.PropertyNames.PART_NAME_AND_NUMBER;
				}
				// A Hashtable returns null for a missing key, so unknown names come back as null
				// rather than throwing; a null argument, however, makes the Hashtable indexer
				// throw ArgumentNullException.
				return (string)ht[columnName];
			}

			/// <summary>
			/// Static, so every instance of every derived class shares this one table; it is
			/// separate from the table in PropertyNames.
			/// </summary>
			static private Hashtable ht = null;			 
		}
		#endregion
		
		#region PropertyNames
		/// <summary>
		/// Property-name constants, matching the typed property names above, used as keys when
		/// mapping back to column names.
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
			public const string EXPENSEID = "EXPENSEID";
			public const string EXPENSE_TYPE = "EXPENSE_TYPE";
			public const string EXPENSE_DESCRIPTION = "EXPENSE_DESCRIPTION";
			public const string UNIT_AMOUNT = "UNIT_AMOUNT";
			public const string EXPENSE_AMOUNT = "EXPENSE_AMOUNT";
			public const string UNIT_OF_MEASURE = "UNIT_OF_MEASURE";
			public const string QUANTITY = "QUANTITY";
			public const string PART_NAME = "PART_NAME";
			public const string PART_NUMBER = "PART_NUMBER";
			public const string PART_NAME_AND_NUMBER = "PART_NAME_AND_NUMBER";
			
			/// <summary>
			/// Reverse of ToPropertyName, built lazily in the same way. Example:
			/// ToColumnName("EXPENSE_AMOUNT") returns "EXPENSE_AMOUNT", while an s_ name such as
			/// "s_EXPENSE_AMOUNT" returns null.
			/// </summary>
			static public string ToColumnName(string propertyName)
			{
				if(ht == null)
				{
					ht = new Hashtable();
					
					// Entries mirror those in ColumnNames.ToPropertyName with keys and values
					// swapped; the two tables must list the same columns.
					ht[VEHICLEID] = _SERVICEEXPENSEVIEW.ColumnNames.VEHICLEID;
					ht[MODEL_YEAR] = _SERVICEEXPENSEVIEW.ColumnNames.MODEL_YEAR;
					ht[MAKE] = _SERVICEEXPENSEVIEW.ColumnNames.MAKE;
					ht[MODEL] = _SERVICEEXPENSEVIEW.ColumnNames.MODEL;
					ht[VIN] = _SERVICEEXPENSEVIEW.ColumnNames.VIN;
					ht[VEHICLE_NUMBER] = _SERVICEEXPENSEVIEW.ColumnNames.VEHICLE_NUMBER;
					ht[VEHICLE_DESCRIPTION] = _SERVICEEXPENSEVIEW.ColumnNames.VEHICLE_DESCRIPTION;
					ht[LICENSE_NUMBER] = _SERVICEEXPENSEVIEW.ColumnNames.LICENSE_NUMBER;
					ht[COMPLETION_DATE] = _SERVICEEXPENSEVIEW.ColumnNames.COMPLETION_DATE;
					ht[ODOMETER_READING] = _SERVICEEXPENSEVIEW.ColumnNames.ODOMETER_READING;
					ht[NOTES] = _SERVICEEXPENSEVIEW.ColumnNames.NOTES;
					ht[TYPE] = _SERVICEEXPENSEVIEW.ColumnNames.TYPE;
					ht[SERVICEID] = _SERVICEEXPENSEVIEW.ColumnNames.SERVICEID;
					ht[SERVICE_DESCRIPTION] = _SERVICEEXPENSEVIEW.ColumnNames.SERVICE_DESCRIPTION;
					ht[EXPENSEID] = _SERVICEEXPENSEVIEW.ColumnNames.EXPENSEID;
					ht[EXPENSE_TYPE] = _SERVICEEXPENSEVIEW.ColumnNames.EXPENSE_TYPE;
					ht[EXPENSE_DESCRIPTION] = _SERVICEEXPENSEVIEW.ColumnNames.EXPENSE_DESCRIPTION;
					ht[UNIT_AMOUNT] = _SERVICEEXPENSEVIEW.ColumnNames.UNIT_AMOUNT;
					ht[EXPENSE_AMOUNT] = _SERVICEEXPENSEVIEW.ColumnNames.EXPENSE_AMOUNT;
					ht[UNIT_OF_MEASURE] = _SERVICEEXPENSEVIEW.ColumnNames.UNIT_OF_MEASURE;
					ht[QUANTITY] = _SERVICEEXPENSEVIEW.ColumnNames.QUANTITY;
					ht[PART_NAME] = _SERVICEEXPENSEVIEW.ColumnNames.PART_NAME;
					ht[PART_NUMBER] = _SERVICEEXPENSEVIEW.ColumnNames.PART_NUMBER;
					ht[PART_NAME_AND_NUMBER] = _SERVICEEXPENSEVIEW.ColumnNames.PART_NAME_AND_NUMBER;
				}
				// Same null-for-unknown behaviour as ToPropertyName.
				return (string)ht[propertyName];
			}

			/// <summary>
			/// A second static table, filled only by ToColumnName.
			/// </summary>
			static private Hashtable ht = null;			 
		}
		#endregion	
		
		#region StringPropertyNames
		/// <summary>
		/// Names of the s_ string properties, each the plain name prefixed with "s_". They appear
		/// in neither lookup table, so neither ToPropertyName nor ToColumnName resolves them.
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
			public const string EXPENSEID = "s_EXPENSEID";
			public const string EXPENSE_TYPE = "s_EXPENSE_TYPE";
			public const string EXPENSE_DESCRIPTION = "s_EXPENSE_DESCRIPTION";
			public const string UNIT_AMOUNT = "s_UNIT_AMOUNT";
			public const string EXPENSE_AMOUNT = "s_EXPENSE_AMOUNT";
			public const string UNIT_OF_MEASURE = "s_UNIT_OF_MEASURE";
			public const string QUANTITY = "s_QUANTITY";
			public const string PART_NAME = "s_PART_NAME";
			public const string PART_NUMBER = "s_PART_NUMBER";
			public const string PART_NAME_AND_NUMBER = "s_PART_NAME_AND_NUMBER";
		}
		#endregion
		
		#region WhereClause
		/// <summary>
		/// Builds filter conditions for the entity's Query. Reading a column directly off the
		/// clause registers at most one parameter per column until reset; reading it through
		/// TearOff registers a new parameter on every read.
		/// </summary>
		public class WhereClause
		{
			/// <summary>
			/// Keeps the entity as a BusinessEntity; only its Query is used, as the target of
			/// AddWhereParameter and FlushWhereParameters.
			/// </summary>
			public WhereClause(BusinessEntity entity)
			{
				this._entity = entity;
			}
			
			/// <summary>
			/// Created on first read and kept for the clause's lifetime. WhereClauseReset does not
			/// clear it, because it holds nothing but the back-reference to this clause.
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
			/// Every getter here creates a WhereParameter for its column and adds it to Query
			/// before returning it. Reading TearOff.QUANTITY twice therefore registers two
			/// conditions on QUANTITY, which is how one column gets two separate conditions.
			/// </summary>
			public class TearOffWhereParameter
			{
				public TearOffWhereParameter(WhereClause clause)
				{
					this._clause = clause;
				}
				
				
				/// <summary>
				/// Pairs the column name with a fresh FbParameter from Parameters, so the condition
				/// is bound with the column's Firebird type and size.
				/// </summary>
				public WhereParameter VEHICLEID
				{
					get
					{
						WhereParameter parm = new WhereParameter("VEHICLEID", _SERVICEEXPENSEVIEW.Parameters.VEHICLEID);
						// Registered before being returned, so settings the caller later makes on
						// the returned object apply to the one Query holds, since it is the same
						// reference.
						this._clause._entity.Query.AddWhereParameter(parm);
						return parm;
					}
				}
				
				public WhereParameter MODEL_YEAR
				{
					get
					{
						WhereParameter parm = new WhereParameter("MODEL_YEAR", _SERVICEEXPENSEVIEW.Parameters.MODEL_YEAR);
						this._clause._entity.Query.AddWhereParameter(parm);
						return parm;
					}
				}
				
				public WhereParameter MAKE
				{
					get
					{
						WhereParameter parm = new WhereParameter("MAKE", _SERVICEEXPENSEVIEW.Parameters.MAKE);
						this._clause._entity.Query.AddWhereParameter(parm);
						return parm;
					}
				}
				
				public WhereParameter MODEL
				{
					get
					{
						WhereParameter parm = new WhereParameter("MODEL", _SERVICEEXPENSEVIEW.Parameters.MODEL);
						this._clause._entity.Query.AddWhereParameter(parm);
						return parm;
					}
				}
				
				public WhereParameter VIN
				{
					get
					{
						WhereParameter parm = new WhereParameter("VIN", _SERVICEEXPENSEVIEW.Parameters.VIN);
						this._clause._entity.Query.AddWhereParameter(parm);
						return parm;
					}
				}
				
				public WhereParameter VEHICLE_NUMBER
				{
					get
					{
						WhereParameter parm = new WhereParameter("VEHICLE_NUMBER", _SERVICEEXPENSEVIEW.Parameters.VEHICLE_NUMBER);
						this._clause._entity.Query.AddWhereParameter(parm);
						return parm;
					}
				}
				
				public WhereParameter VEHICLE_DESCRIPTION
				{
					get
					{
						WhereParameter parm = new WhereParameter("VEHICLE_DESCRIPTION", _SERVICEEXPENSEVIEW.Parameters.VEHICLE_DESCRIPTION);
						this._clause._entity.Query.AddWhereParameter(parm);
						return parm;
					}
				}
				
				public WhereParameter LICENSE_NUMBER
				{
					get
					{
						WhereParameter parm = new WhereParameter("LICENSE_NUMBER", _SERVICEEXPENSEVIEW.Parameters.LICENSE_NUMBER);
						this._clause._entity.Query.AddWhereParameter(parm);
						return parm;
					}
				}
				
				public WhereParameter COMPLETION_DATE
				{
					get
					{
						// Uses the Date-typed parameter from Parameters.COMPLETION_DATE, so the
						// condition is bound as a Firebird Date.
						WhereParameter parm = new WhereParameter("COMPLETION_DATE", _SERVICEEXPENSEVIEW.Parameters.COMPLETION_DATE);
						this._clause._entity.Query.AddWhereParameter(parm);
						return parm;
					}
				}
				
				public WhereParameter ODOMETER_READING
				{
					get
					{
						WhereParameter parm = new WhereParameter("ODOMETER_READING", _SERVICEEXPENSEVIEW.Parameters.ODOMETER_READING);
						this._clause._entity.Query.AddWhereParameter(parm);
						return parm;
					}
				}
				
				public WhereParameter NOTES
				{
					get
					{
						WhereParameter parm = new WhereParameter("NOTES", _SERVICEEXPENSEVIEW.Parameters.NOTES);
						this._clause._entity.Query.AddWhereParameter(parm);
						return parm;
					}
				}
				
				public WhereParameter TYPE
				{
					get
					{
						WhereParameter parm = new WhereParameter("TYPE", _SERVICEEXPENSEVIEW.Parameters.TYPE);
						this._clause._entity.Query.AddWhereParameter(parm);
						return parm;
					}
				}
				
				public WhereParameter SERVICEID
				{
					get
					{
						WhereParameter parm = new WhereParameter("SERVICEID", _SERVICEEXPENSEVIEW.Parameters.SERVICEID);
						this._clause._entity.Query.AddWhereParameter(parm);
						return parm;
					}
				}
				
				public WhereParameter SERVICE_DESCRIPTION
				{
					get
					{
						WhereParameter parm = new WhereParameter("SERVICE_DESCRIPTION", _SERVICEEXPENSEVIEW.Parameters.SERVICE_DESCRIPTION);
						this._clause._entity.Query.AddWhereParameter(parm);
						return parm;
					}
				}
				
				public WhereParameter EXPENSEID
				{
					get
					{
						WhereParameter parm = new WhereParameter("EXPENSEID", _SERVICEEXPENSEVIEW.Parameters.EXPENSEID);
						this._clause._entity.Query.AddWhereParameter(parm);
						return parm;
					}
				}
				
				public WhereParameter EXPENSE_TYPE
				{
					get
					{
						WhereParameter parm = new WhereParameter("EXPENSE_TYPE", _SERVICEEXPENSEVIEW.Parameters.EXPENSE_TYPE);
						this._clause._entity.Query.AddWhereParameter(parm);
						return parm;
					}
				}
				
				public WhereParameter EXPENSE_DESCRIPTION
				{
					get
					{
						WhereParameter parm = new WhereParameter("EXPENSE_DESCRIPTION", _SERVICEEXPENSEVIEW.Parameters.EXPENSE_DESCRIPTION);
						this._clause._entity.Query.AddWhereParameter(parm);
						return parm;
					}
				}
				
				public WhereParameter UNIT_AMOUNT
				{
					get
					{
						WhereParameter parm = new WhereParameter("UNIT_AMOUNT", _SERVICEEXPENSEVIEW.Parameters.UNIT_AMOUNT);
						this._clause._entity.Query.AddWhereParameter(parm);
						return parm;
					}
				}
				
				public WhereParameter EXPENSE_AMOUNT
				{
					get
					{
						WhereParameter parm = new WhereParameter("EXPENSE_AMOUNT", _SERVICEEXPENSEVIEW.Parameters.EXPENSE_AMOUNT);
						this._clause._entity.Query.AddWhereParameter(parm);
						return parm;
					}
				}
				
				public WhereParameter UNIT_OF_MEASURE
				{
					get
					{
						WhereParameter parm = new WhereParameter("UNIT_OF_MEASURE", _SERVICEEXPENSEVIEW.Parameters.UNIT_OF_MEASURE);
						this._clause._entity.Query.AddWhereParameter(parm);
						return parm;
					}
				}
				
				public WhereParameter QUANTITY
				{
					get
					{
						WhereParameter parm = new WhereParameter("QUANTITY", _SERVICEEXPENSEVIEW.Parameters.QUANTITY);
						this._clause._entity.Query.AddWhereParameter(parm);
						return parm;
					}
				}
				
				public WhereParameter PART_NAME
				{
					get
					{
						WhereParameter parm = new WhereParameter("PART_NAME", _SERVICEEXPENSEVIEW.Parameters.PART_NAME);
						this._clause._entity.Query.AddWhereParameter(parm);
						return parm;
					}
				}
				
				public WhereParameter PART_NUMBER
				{
					get
					{
						WhereParameter parm = new WhereParameter("PART_NUMBER", _SERVICEEXPENSEVIEW.Parameters.PART_NUMBER);
						this._clause._entity.Query.AddWhereParameter(parm);
						return parm;
					}
				}
				
				public WhereParameter PART_NAME_AND_NUMBER
				{
					get
					{
						// The last tear-off getter; like the others, each read adds one more
						// parameter to Query.
						WhereParameter parm = new WhereParameter("PART_NAME_AND_NUMBER", _SERVICEEXPENSEVIEW.Parameters.PART_NAME_AND_NUMBER);
						this._clause._entity.Query.AddWhereParameter(parm);
						return parm;
					}
				}
				
				/// <summary>
				/// Back-reference used to reach the enclosing clause's private _entity, which is
				/// allowed because this class is nested inside WhereClause.
				/// </summary>
				private WhereClause _clause;
			}
			#endregion

			/// <summary>
			/// Both halves are needed. Nulling the caches alone would leave the old conditions
			/// registered on Query. Flushing Query alone would leave caches pointing at parameters
			/// Query no longer holds, so a later Where.MAKE would return an unregistered object and
			/// filter nothing.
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
				this._EXPENSEID_W = null;
				this._EXPENSE_TYPE_W = null;
				this._EXPENSE_DESCRIPTION_W = null;
				this._UNIT_AMOUNT_W = null;
				this._EXPENSE_AMOUNT_W = null;
				this._UNIT_OF_MEASURE_W = null;
				this._QUANTITY_W = null;
				this._PART_NAME_W = null;
				this._PART_NUMBER_W = null;
				this._PART_NAME_AND_NUMBER_W = null;

				// Runs after the caches are cleared; the next read of any column property
				// registers a fresh parameter.
				this._entity.Query.FlushWhereParameters();
			}
						
			#region Where Parameters
			
			/// <summary>
			/// Cached form: the first read registers a parameter through TearOff, and later reads
			/// return that same object without adding another, so Where.VEHICLEID used twice still
			/// means one condition.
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

			/// <summary>
			/// Cached in the same way as the other columns; a second condition on COMPLETION_DATE
			/// must come from TearOff.COMPLETION_DATE.
			/// </summary>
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

			/// <summary>
			/// The cached NOTES parameter carries the 4096-size VarChar from Parameters.
			/// </summary>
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

			public WhereParameter EXPENSE_TYPE
			{
				get
				{
					if(_EXPENSE_TYPE_W == null)
					{
						_EXPENSE_TYPE_W = TearOff.EXPENSE_TYPE;
					}
					return _EXPENSE_TYPE_W;
				}
			}

			public WhereParameter EXPENSE_DESCRIPTION
			{
				get
				{
					if(_EXPENSE_DESCRIPTION_W == null)
					{
						_EXPENSE_DESCRIPTION_W = TearOff.EXPENSE_DESCRIPTION;
					}
					return _EXPENSE_DESCRIPTION_W;
				}
			}

			public WhereParameter UNIT_AMOUNT
			{
				get
				{
					if(_UNIT_AMOUNT_W == null)
					{
						_UNIT_AMOUNT_W = TearOff.UNIT_AMOUNT;
					}
					return _UNIT_AMOUNT_W;
				}
			}

			public WhereParameter EXPENSE_AMOUNT
			{
				get
				{
					if(_EXPENSE_AMOUNT_W == null)
					{
						_EXPENSE_AMOUNT_W = TearOff.EXPENSE_AMOUNT;
					}
					return _EXPENSE_AMOUNT_W;
				}
			}

			public WhereParameter UNIT_OF_MEASURE
			{
				get
				{
					if(_UNIT_OF_MEASURE_W == null)
					{
						_UNIT_OF_MEASURE_W = TearOff.UNIT_OF_MEASURE;
					}
					return _UNIT_OF_MEASURE_W;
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

			public WhereParameter PART_NAME
			{
				get
				{
					if(_PART_NAME_W == null)
					{
						_PART_NAME_W = TearOff.PART_NAME;
					}
					return _PART_NAME_W;
				}
			}

			public WhereParameter PART_NUMBER
			{
				get
				{
					if(_PART_NUMBER_W == null)
					{
						_PART_NUMBER_W = TearOff.PART_NUMBER;
					}
					return _PART_NUMBER_W;
				}
			}

			/// <summary>
			/// The last cached where property; its cache field is cleared by WhereClauseReset like
			/// all the others.
			/// </summary>
			public WhereParameter PART_NAME_AND_NUMBER
			{
				get
				{
					if(_PART_NAME_AND_NUMBER_W == null)
					{
						_PART_NAME_AND_NUMBER_W = TearOff.PART_NAME_AND_NUMBER;
					}
					return _PART_NAME_AND_NUMBER_W;
				}
			}

			/// <summary>
			/// A null field means the column has no cached condition since construction or the last
			/// reset; a non-null field is a parameter already added to Query.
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
			private WhereParameter _EXPENSEID_W = null;
			private WhereParameter _EXPENSE_TYPE_W = null;
			private WhereParameter _EXPENSE_DESCRIPTION_W = null;
			private WhereParameter _UNIT_AMOUNT_W = null;
			private WhereParameter _EXPENSE_AMOUNT_W = null;
			private WhereParameter _UNIT_OF_MEASURE_W = null;
			private WhereParameter _QUANTITY_W = null;
			private WhereParameter _PART_NAME_W = null;
			private WhereParameter _PART_NUMBER_W = null;
			private WhereParameter _PART_NAME_AND_NUMBER_W = null;
			#endregion
		
			#region Members
			/// <summary>
			/// Null until TearOff is first read.
			/// </summary>
			private TearOffWhereParameter _tearOff;
			/// <summary>
			/// The entity whose Query receives every parameter this clause and its tear-off create.
			/// </summary>
			private BusinessEntity _entity;
			#endregion
		}
		#endregion

		#region AggregateClause
		/// <summary>
		/// Counterpart of WhereClause for aggregate columns: the same caching and tear-off pattern,
		/// with AggregateParameter objects registered through AddAggregateParameter.
		/// </summary>
		public class AggregateClause
		{
			public AggregateClause(BusinessEntity entity)
			{
				this._entity = entity;
			}
			
			/// <summary>
			/// One tear-off per aggregate clause, lazily created and not cleared by
			/// AggregateClauseReset.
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
			/// Each getter registers a new AggregateParameter on every read, so reading a column
			/// twice here adds it to the aggregate list twice.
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
						// Reuses the same Parameters factory as the where clause, so aggregate
						// parameters get the same Firebird types and sizes.
						AggregateParameter aggregate = new AggregateParameter("VEHICLEID", _SERVICEEXPENSEVIEW.Parameters.VEHICLEID);
						// Added to Query before being returned, so later settings on the returned
						// object reach the registered one.
						this._clause._entity.Query.AddAggregateParameter(aggregate);
						return aggregate;
					}
				}
				
				public AggregateParameter MODEL_YEAR
				{
					get
					{
						AggregateParameter aggregate = new AggregateParameter("MODEL_YEAR", _SERVICEEXPENSEVIEW.Parameters.MODEL_YEAR);
						this._clause._entity.Query.AddAggregateParameter(aggregate);
						return aggregate;
					}
				}
				
				public AggregateParameter MAKE
				{
					get
					{
						AggregateParameter aggregate = new AggregateParameter("MAKE", _SERVICEEXPENSEVIEW.Parameters.MAKE);
						this._clause._entity.Query.AddAggregateParameter(aggregate);
						return aggregate;
					}
				}
				
				public AggregateParameter MODEL
				{
					get
					{
						AggregateParameter aggregate = new AggregateParameter("MODEL", _SERVICEEXPENSEVIEW.Parameters.MODEL);
						this._clause._entity.Query.AddAggregateParameter(aggregate);
						return aggregate;
					}
				}
				
				public AggregateParameter VIN
				{
					get
					{
						AggregateParameter aggregate = new AggregateParameter("VIN", _SERVICEEXPENSEVIEW.Parameters.VIN);
						this._clause._entity.Query.AddAggregateParameter(aggregate);
						return aggregate;
					}
				}
				
				public AggregateParameter VEHICLE_NUMBER
				{
					get
					{
						AggregateParameter aggregate = new AggregateParameter("VEHICLE_NUMBER", _SERVICEEXPENSEVIEW.Parameters.VEHICLE_NUMBER);
						this._clause._entity.Query.AddAggregateParameter(aggregate);
						return aggregate;
					}
				}
				
				public AggregateParameter VEHICLE_DESCRIPTION
				{
					get
					{
						AggregateParameter aggregate = new AggregateParameter("VEHICLE_DESCRIPTION", _SERVICEEXPENSEVIEW.Parameters.VEHICLE_DESCRIPTION);
						this._clause._entity.Query.AddAggregateParameter(aggregate);
						return aggregate;
					}
				}
				
				public AggregateParameter LICENSE_NUMBER
				{
					get
					{
						AggregateParameter aggregate = new AggregateParameter("LICENSE_NUMBER", _SERVICEEXPENSEVIEW.Parameters.LICENSE_NUMBER);
						this._clause._entity.Query.AddAggregateParameter(aggregate);
						return aggregate;
					}
				}
				
				public AggregateParameter COMPLETION_DATE
				{
					get
					{
						AggregateParameter aggregate = new AggregateParameter("COMPLETION_DATE", _SERVICEEXPENSEVIEW.Parameters.COMPLETION_DATE);
						this._clause._entity.Query.AddAggregateParameter(aggregate);
						return aggregate;
					}
				}
				
				public AggregateParameter ODOMETER_READING
				{
					get
					{
						AggregateParameter aggregate = new AggregateParameter("ODOMETER_READING", _SERVICEEXPENSEVIEW.Parameters.ODOMETER_READING);
						this._clause._entity.Query.AddAggregateParameter(aggregate);
						return aggregate;
					}
				}
				
				public AggregateParameter NOTES
				{
					get
					{
						AggregateParameter aggregate = new AggregateParameter("NOTES", _SERVICEEXPENSEVIEW.Parameters.NOTES);
						this._clause._entity.Query.AddAggregateParameter(aggregate);
						return aggregate;
					}
				}
				
				public AggregateParameter TYPE
				{
					get
					{
						AggregateParameter aggregate = new AggregateParameter("TYPE", _SERVICEEXPENSEVIEW.Parameters.TYPE);
						this._clause._entity.Query.AddAggregateParameter(aggregate);
						return aggregate;
					}
				}
				
				public AggregateParameter SERVICEID
				{
					get
					{
						AggregateParameter aggregate = new AggregateParameter("SERVICEID", _SERVICEEXPENSEVIEW.Parameters.SERVICEID);
						this._clause._entity.Query.AddAggregateParameter(aggregate);
						return aggregate;
					}
				}
				
				public AggregateParameter SERVICE_DESCRIPTION
				{
					get
					{
						AggregateParameter aggregate = new AggregateParameter("SERVICE_DESCRIPTION", _SERVICEEXPENSEVIEW.Parameters.SERVICE_DESCRIPTION);
						this._clause._entity.Query.AddAggregateParameter(aggregate);
						return aggregate;
					}
				}
				
				public AggregateParameter EXPENSEID
				{
					get
					{
						AggregateParameter aggregate = new AggregateParameter("EXPENSEID", _SERVICEEXPENSEVIEW.Parameters.EXPENSEID);
						this._clause._entity.Query.AddAggregateParameter(aggregate);
						return aggregate;
					}
				}
				
				public AggregateParameter EXPENSE_TYPE
				{
					get
					{
						AggregateParameter aggregate = new AggregateParameter("EXPENSE_TYPE", _SERVICEEXPENSEVIEW.Parameters.EXPENSE_TYPE);
						this._clause._entity.Query.AddAggregateParameter(aggregate);
						return aggregate;
					}
				}
				
				public AggregateParameter EXPENSE_DESCRIPTION
				{
					get
					{
						AggregateParameter aggregate = new AggregateParameter("EXPENSE_DESCRIPTION", _SERVICEEXPENSEVIEW.Parameters.EXPENSE_DESCRIPTION);
						this._clause._entity.Query.AddAggregateParameter(aggregate);
						return aggregate;
					}
				}
				
				public AggregateParameter UNIT_AMOUNT
				{
					get
					{
						AggregateParameter aggregate = new AggregateParameter("UNIT_AMOUNT", _SERVICEEXPENSEVIEW.Parameters.UNIT_AMOUNT);
						this._clause._entity.Query.AddAggregateParameter(aggregate);
						return aggregate;
					}
				}
				
				public AggregateParameter EXPENSE_AMOUNT
				{
					get
					{
						// Carries the Double-typed parameter, matching the double column.
						AggregateParameter aggregate = new AggregateParameter("EXPENSE_AMOUNT", _SERVICEEXPENSEVIEW.Parameters.EXPENSE_AMOUNT);
						this._clause._entity.Query.AddAggregateParameter(aggregate);
						return aggregate;
					}
				}
				
				public AggregateParameter UNIT_OF_MEASURE
				{
					get
					{
						AggregateParameter aggregate = new AggregateParameter("UNIT_OF_MEASURE", _SERVICEEXPENSEVIEW.Parameters.UNIT_OF_MEASURE);
						this._clause._entity.Query.AddAggregateParameter(aggregate);
						return aggregate;
					}
				}
				
				public AggregateParameter QUANTITY
				{
					get
					{
						AggregateParameter aggregate = new AggregateParameter("QUANTITY", _SERVICEEXPENSEVIEW.Parameters.QUANTITY);
						this._clause._entity.Query.AddAggregateParameter(aggregate);
						return aggregate;
					}
				}
				
				public AggregateParameter PART_NAME
				{
					get
					{
						AggregateParameter aggregate = new AggregateParameter("PART_NAME", _SERVICEEXPENSEVIEW.Parameters.PART_NAME);
						this._clause._entity.Query.AddAggregateParameter(aggregate);
						return aggregate;
					}
				}
				
				public AggregateParameter PART_NUMBER
				{
					get
					{
						AggregateParameter aggregate = new AggregateParameter("PART_NUMBER", _SERVICEEXPENSEVIEW.Parameters.PART_NUMBER);
						this._clause._entity.Query.AddAggregateParameter(aggregate);
						return aggregate;
					}
				}
				
				public AggregateParameter PART_NAME_AND_NUMBER
				{
					get
					{
						AggregateParameter aggregate = new AggregateParameter("PART_NAME_AND_NUMBER", _SERVICEEXPENSEVIEW.Parameters.PART_NAME_AND_NUMBER);
						this._clause._entity.Query.AddAggregateParameter(aggregate);
						return aggregate;
					}
				}
				
				/// <summary>
				/// Back-reference to the enclosing aggregate clause, used to reach its private
				/// _entity.
				/// </summary>
				private AggregateClause _clause;
			}
			#endregion

			/// <summary>
			/// Clears every cached aggregate parameter and then flushes Query's aggregate list;
			/// doing only one of the two leaves the cache and Query out of step, as in
			/// WhereClauseReset.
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
				this._EXPENSEID_W = null;
				this._EXPENSE_TYPE_W = null;
				this._EXPENSE_DESCRIPTION_W = null;
				this._UNIT_AMOUNT_W = null;
				this._EXPENSE_AMOUNT_W = null;
				this._UNIT_OF_MEASURE_W = null;
				this._QUANTITY_W = null;
				this._PART_NAME_W = null;
				this._PART_NUMBER_W = null;
				this._PART_NAME_AND_NUMBER_W = null;

				// Touches only aggregate parameters; where conditions on the same Query remain.
				this._entity.Query.FlushAggregateParameters();
			}
						
			#region Aggregate Parameters
			
			/// <summary>
			/// First read registers one aggregate parameter through TearOff; later reads return the
			/// cached object without registering another.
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

			/// <summary>
			/// As with the where clause, a second aggregate on COMPLETION_DATE needs
			/// TearOff.COMPLETION_DATE, because this property keeps returning the first one.
			/// </summary>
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

			public AggregateParameter EXPENSE_TYPE
			{
				get
				{
					if(_EXPENSE_TYPE_W == null)
					{
						_EXPENSE_TYPE_W = TearOff.EXPENSE_TYPE;
					}
					return _EXPENSE_TYPE_W;
				}
			}

			public AggregateParameter EXPENSE_DESCRIPTION
			{
				get
				{
					if(_EXPENSE_DESCRIPTION_W == null)
					{
						_EXPENSE_DESCRIPTION_W = TearOff.EXPENSE_DESCRIPTION;
					}
					return _EXPENSE_DESCRIPTION_W;
				}
			}

			public AggregateParameter UNIT_AMOUNT
			{
				get
				{
					if(_UNIT_AMOUNT_W == null)
					{
						_UNIT_AMOUNT_W = TearOff.UNIT_AMOUNT;
					}
					return _UNIT_AMOUNT_W;
				}
			}

			public AggregateParameter EXPENSE_AMOUNT
			{
				get
				{
					if(_EXPENSE_AMOUNT_W == null)
					{
						_EXPENSE_AMOUNT_W = TearOff.EXPENSE_AMOUNT;
					}
					return _EXPENSE_AMOUNT_W;
				}
			}

			public AggregateParameter UNIT_OF_MEASURE
			{
				get
				{
					if(_UNIT_OF_MEASURE_W == null)
					{
						_UNIT_OF_MEASURE_W = TearOff.UNIT_OF_MEASURE;
					}
					return _UNIT_OF_MEASURE_W;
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

			public AggregateParameter PART_NAME
			{
				get
				{
					if(_PART_NAME_W == null)
					{
						_PART_NAME_W = TearOff.PART_NAME;
					}
					return _PART_NAME_W;
				}
			}

			public AggregateParameter PART_NUMBER
			{
				get
				{
					if(_PART_NUMBER_W == null)
					{
						_PART_NUMBER_W = TearOff.PART_NUMBER;
					}
					return _PART_NUMBER_W;
				}
			}

			/// <summary>
			/// The last cached aggregate property; after AggregateClauseReset its next read
			/// registers a fresh parameter.
			/// </summary>
			public AggregateParameter PART_NAME_AND_NUMBER
			{
				get
				{
					if(_PART_NAME_AND_NUMBER_W == null)
					{
						_PART_NAME_AND_NUMBER_W = TearOff.PART_NAME_AND_NUMBER;
					}
					return _PART_NAME_AND_NUMBER_W;
				}
			}

			/// <summary>
			/// These fields hold AggregateParameter objects even though they share the _W suffix
			/// with the where-clause caches; null means not registered since construction or the
			/// last reset.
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
			private AggregateParameter _EXPENSEID_W = null;
			private AggregateParameter _EXPENSE_TYPE_W = null;
			private AggregateParameter _EXPENSE_DESCRIPTION_W = null;
			private AggregateParameter _UNIT_AMOUNT_W = null;
			private AggregateParameter _EXPENSE_AMOUNT_W = null;
			private AggregateParameter _UNIT_OF_MEASURE_W = null;
			private AggregateParameter _QUANTITY_W = null;
			private AggregateParameter _PART_NAME_W = null;
			private AggregateParameter _PART_NUMBER_W = null;
			private AggregateParameter _PART_NAME_AND_NUMBER_W = null;
			#endregion
		
			#region Members
			/// <summary>
			/// Null until TearOff is first read on this aggregate clause.
			/// </summary>
			private TearOffAggregateParameter _tearOff;
			/// <summary>
			/// The entity whose Query collects the aggregate parameters and is flushed by
			/// AggregateClauseReset.
			/// </summary>
			private BusinessEntity _entity;
			#endregion
		}
		#endregion
	}
}
