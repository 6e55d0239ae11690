#pragma warning disable 1591

namespace TelreRo.VehicleManager.DAL
{
	/// <summary>
	/// Abstract, so callers use a subclass. Because every typed and string property is virtual, a
	/// subclass can override any single column accessor without touching the rest.
	/// </summary>
	public abstract class _EXPENSEVIEW : MyGeneration.dOOdads.FirebirdSqlEntity
	{
		/// <summary>
		/// Sets the query source and the mapping name to the same name. Any code that builds
		/// queries or maps rows from this entity depends on these two values.
		/// </summary>
		public _EXPENSEVIEW()
		{
			// Both values must name the same database object; change them together if the view is
			// renamed.
			this.QuerySource = "EXPENSEVIEW";
			this.MappingName = "EXPENSEVIEW";
		}

		/// <summary>
		/// Adds no where or aggregate parameters of its own and hands back whatever boolean
		/// Query.Load reports.
		/// </summary>
		public bool LoadAll()
		{
			return this.Query.Load();
		}


	#region Parameters

		/// <summary>
		/// Protected and nested, so only this class, its nested clause types and subclasses can
		/// reach these factories. Each getter builds a new FbParameter on every access, so a caller
		/// that sets a value on one instance never changes the parameter another caller received.
		/// </summary>
		protected class Parameters 
		{

			/// <summary>
			/// Each factory passes three things to the FbParameter constructor: an "@"-prefixed
			/// name, a Firebird type, and a size.
			/// </summary>
			public static FirebirdSql.Data.FirebirdClient.FbParameter MODEL_YEAR
			{
				get
				{
					// The size is 0 for the fixed-width integer, date, float and double columns;
					// only the VarChar parameters carry a length.
					return new FirebirdSql.Data.FirebirdClient.FbParameter("@MODEL_YEAR", FirebirdSql.Data.FirebirdClient.FbDbType.Integer, 0);
				}
			}

			public static FirebirdSql.Data.FirebirdClient.FbParameter MAKE
			{
				get
				{
					// MAKE, MODEL, VIN, VEHICLE_NUMBER, LICENSE_NUMBER, TYPE, EXPENSE_TYPE and
					// UNIT_OF_MEASURE share a VarChar length of 25.
					return new FirebirdSql.Data.FirebirdClient.FbParameter("@MAKE", FirebirdSql.Data.FirebirdClient.FbDbType.VarChar, 25);
				}
			}

			public static FirebirdSql.Data.FirebirdClient.FbParameter MODEL
			{
				get
				{
					return new FirebirdSql.Data.FirebirdClient.FbParameter("@MODEL", FirebirdSql.Data.FirebirdClient.FbDbType.VarChar, 25);
				}
			}

			public static FirebirdSql.Data.FirebirdClient.FbParameter VIN
			{
				get
				{
					return new FirebirdSql.Data.FirebirdClient.FbParameter("@VIN", FirebirdSql.Data.FirebirdClient.FbDbType.VarChar, 25);
				}
			}

			public static FirebirdSql.Data.FirebirdClient.FbParameter VEHICLE_NUMBER
			{
				get
				{
					return new FirebirdSql.Data.FirebirdClient.FbParameter("@VEHICLE_NUMBER", FirebirdSql.Data.FirebirdClient.FbDbType.VarChar, 25);
				}
			}

			public static FirebirdSql.Data.FirebirdClient.FbParameter LICENSE_NUMBER
			{
				get
				{
					return new FirebirdSql.Data.FirebirdClient.FbParameter("@LICENSE_NUMBER", FirebirdSql.Data.FirebirdClient.FbDbType.VarChar, 25);
				}
			}

			public static FirebirdSql.Data.FirebirdClient.FbParameter COMPLETION_DATE
			{
				get
				{
					// Declared as FbDbType.Date, while the matching COMPLETION_DATE property is a
					// System.DateTime.
					return new FirebirdSql.Data.FirebirdClient.FbParameter("@COMPLETION_DATE", FirebirdSql.Data.FirebirdClient.FbDbType.Date, 0);
				}
			}

			public static FirebirdSql.Data.FirebirdClient.FbParameter ODOMETER_READING
			{
				get
				{
					// ODOMETER_READING and QUANTITY use FbDbType.Float to match their float
					// properties, while EXPENSE_AMOUNT uses FbDbType.Double for its double
					// property.
					return new FirebirdSql.Data.FirebirdClient.FbParameter("@ODOMETER_READING", FirebirdSql.Data.FirebirdClient.FbDbType.Float, 0);
				}
			}

			public static FirebirdSql.Data.FirebirdClient.FbParameter NOTES
			{
				get
				{
					// NOTES has the largest declared length in this set, at 4096.
					return new FirebirdSql.Data.FirebirdClient.FbParameter("@NOTES", FirebirdSql.Data.FirebirdClient.FbDbType.VarChar, 4096);
				}
			}

			public static FirebirdSql.Data.FirebirdClient.FbParameter TYPE
			{
				get
				{
					return new FirebirdSql.Data.FirebirdClient.FbParameter("@TYPE", FirebirdSql.Data.FirebirdClient.FbDbType.VarChar, 25);
				}
			}

			public static FirebirdSql.Data.FirebirdClient.FbParameter SERVICE_DESCRIPTION
			{
				get
				{
					// SERVICE_DESCRIPTION, EXPENSE_DESCRIPTION and PART_NUMBER are declared with
					// length 100.
					return new FirebirdSql.Data.FirebirdClient.FbParameter("@SERVICE_DESCRIPTION", FirebirdSql.Data.FirebirdClient.FbDbType.VarChar, 100);
				}
			}

			public static FirebirdSql.Data.FirebirdClient.FbParameter EXPENSE_TYPE
			{
				get
				{
					return new FirebirdSql.Data.FirebirdClient.FbParameter("@EXPENSE_TYPE", FirebirdSql.Data.FirebirdClient.FbDbType.VarChar, 25);
				}
			}

			public static FirebirdSql.Data.FirebirdClient.FbParameter EXPENSE_DESCRIPTION
			{
				get
				{
					return new FirebirdSql.Data.FirebirdClient.FbParameter("@EXPENSE_DESCRIPTION", FirebirdSql.Data.FirebirdClient.FbDbType.VarChar, 100);
				}
			}

			public static FirebirdSql.Data.FirebirdClient.FbParameter EXPENSE_AMOUNT
			{
				get
				{
					return new FirebirdSql.Data.FirebirdClient.FbParameter("@EXPENSE_AMOUNT", FirebirdSql.Data.FirebirdClient.FbDbType.Double, 0);
				}
			}

			public static FirebirdSql.Data.FirebirdClient.FbParameter UNIT_OF_MEASURE
			{
				get
				{
					return new FirebirdSql.Data.FirebirdClient.FbParameter("@UNIT_OF_MEASURE", FirebirdSql.Data.FirebirdClient.FbDbType.VarChar, 25);
				}
			}

			public static FirebirdSql.Data.FirebirdClient.FbParameter QUANTITY
			{
				get
				{
					return new FirebirdSql.Data.FirebirdClient.FbParameter("@QUANTITY", FirebirdSql.Data.FirebirdClient.FbDbType.Float, 0);
				}
			}

			public static FirebirdSql.Data.FirebirdClient.FbParameter PART_NAME
			{
				get
				{
					// PART_NAME is declared with length 255.
					return new FirebirdSql.Data.FirebirdClient.FbParameter("@PART_NAME", FirebirdSql.Data.FirebirdClient.FbDbType.VarChar, 255);
				}
			}

			public static FirebirdSql.Data.FirebirdClient.FbParameter PART_NUMBER
			{
				get
				{
					return new FirebirdSql.Data.FirebirdClient.FbParameter("@PART_NUMBER", FirebirdSql.Data.FirebirdClient.FbDbType.VarChar, 100);
				}
			}

		}
		#endregion	
	
		#region ColumnNames
		
		/// <summary>
		/// Holds the database column names. The typed and string properties use these constants as
		/// the keys for every base get and set call.
		/// </summary>
		public class ColumnNames 
		{ 
			/// <summary>
			/// Every column constant here has the same text as its PropertyNames counterpart, so
			/// the two lookup methods below map each of the eighteen names to itself.
			/// </summary>
			public const string MODEL_YEAR = "MODEL_YEAR";
			public const string MAKE = "MAKE";
			public const string MODEL = "MODEL";
			public const string VIN = "VIN";
			public const string VEHICLE_NUMBER = "VEHICLE_NUMBER";
			public const string LICENSE_NUMBER = "LICENSE_NUMBER";
			public const string COMPLETION_DATE = "COMPLETION_DATE";
			public const string ODOMETER_READING = "ODOMETER_READING";
			public const string NOTES = "NOTES";
			public const string TYPE = "TYPE";
			public const string SERVICE_DESCRIPTION = "SERVICE_DESCRIPTION";
			public const string EXPENSE_TYPE = "EXPENSE_TYPE";
			public const string EXPENSE_DESCRIPTION = "EXPENSE_DESCRIPTION";
			public const string EXPENSE_AMOUNT = "EXPENSE_AMOUNT";
			public const string UNIT_OF_MEASURE = "UNIT_OF_MEASURE";
			public const string QUANTITY = "QUANTITY";
			public const string PART_NAME = "PART_NAME";
			public const string PART_NUMBER = "PART_NUMBER";

			/// <summary>
			/// Looks up a column name in a static Hashtable built on first call. For example,
			/// ToPropertyName("MODEL_YEAR") returns "MODEL_YEAR". Lookup is case-sensitive string
			/// equality, so "model_year" has no entry and the method returns null. A null argument
			/// makes the Hashtable indexer throw ArgumentNullException.
			/// </summary>
			static public string ToPropertyName(string columnName)
			{
				// The table is filled once and then reused by every later call, because ht is
				// static and never set back to null.
				if(ht == null)
				{
					ht = new System.Collections.Hashtable();
					
					// Keys are ColumnNames constants and values are PropertyNames constants.
					// Adding a column means adding a line here and another in
					// PropertyNames.ToColumnName.
					ht[MODEL_YEAR] = _EXPENSEVIEW.PropertyNames.MODEL_YEAR;
					ht[MAKE] = _EXPENSEVIEW.PropertyNames.MAKE;
					ht[MODEL] = _EXPENSEVIEW.PropertyNames.MODEL;
					ht[VIN] = _EXPENSEVIEW.PropertyNames.VIN;
					ht[VEHICLE_NUMBER] = _EXPENSEVIEW.PropertyNames.VEHICLE_NUMBER;
					ht[LICENSE_NUMBER] = _EXPENSEVIEW.PropertyNames.LICENSE_NUMBER;
					ht[COMPLETION_DATE] = _EXPENSEVIEW.PropertyNames.COMPLETION_DATE;
					ht[ODOMETER_READING] = _EXPENSEVIEW.PropertyNames.ODOMETER_READING;
					ht[NOTES] = _EXPENSEVIEW.PropertyNames.NOTES;
					ht[TYPE] = _EXPENSEVIEW.PropertyNames.TYPE;
					ht[SERVICE_DESCRIPTION] = _EXPENSEVIEW.PropertyNames.SERVICE_DESCRIPTION;
					ht[EXPENSE_TYPE] = _EXPENSEVIEW.PropertyNames.EXPENSE_TYPE;
					ht[EXPENSE_DESCRIPTION] = _EXPENSEVIEW.PropertyNames.EXPENSE_DESCRIPTION;
					ht[EXPENSE_AMOUNT] = _EXPENSEVIEW.PropertyNames.EXPENSE_AMOUNT;
					ht[UNIT_OF_MEASURE] = _EXPENSEVIEW.PropertyNames.UNIT_OF_MEASURE;
					ht[QUANTITY] = _EXPENSEVIEW.PropertyNames.QUANTITY;
					ht[PART_NAME] = _EXPENSEVIEW.PropertyNames.PART_NAME;
					ht[PART_NUMBER] = _EXPENSEVIEW.PropertyNames.PART_NUMBER;

				}
				// A missing key yields null from the Hashtable indexer, and casting null to string
				// still gives null, so unknown names return null rather than throwing.
				return (string)ht[columnName];
			}

			/// <summary>
			/// Shared by all instances and all threads of the process; stays null until the first
			/// ToPropertyName call.
			/// </summary>
			static private System.Collections.Hashtable ht = null; 
		}		
		#endregion

		#region PropertyNames
		
		/// <summary>
		/// Holds the property names. They are used as lookup keys when callers ask for a column by
		/// property name.
		/// </summary>
		public class PropertyNames 
		{ 
			public const string MODEL_YEAR = "MODEL_YEAR";
			public const string MAKE = "MAKE";
			public const string MODEL = "MODEL";
			public const string VIN = "VIN";
			public const string VEHICLE_NUMBER = "VEHICLE_NUMBER";
			public const string LICENSE_NUMBER = "LICENSE_NUMBER";
			public const string COMPLETION_DATE = "COMPLETION_DATE";
			public const string ODOMETER_READING = "ODOMETER_READING";
			public const string NOTES = "NOTES";
			public const string TYPE = "TYPE";
			public const string SERVICE_DESCRIPTION = "SERVICE_DESCRIPTION";
			public const string EXPENSE_TYPE = "EXPENSE_TYPE";
			public const string EXPENSE_DESCRIPTION = "EXPENSE_DESCRIPTION";
			public const string EXPENSE_AMOUNT = "EXPENSE_AMOUNT";
			public const string UNIT_OF_MEASURE = "UNIT_OF_MEASURE";
			public const string QUANTITY = "QUANTITY";
			public const string PART_NAME = "PART_NAME";
			public const string PART_NUMBER = "PART_NUMBER";

			/// <summary>
			/// Mirror of ToPropertyName: builds its own static table on first call, maps property
			/// name to column name, and returns null for a name with no entry. Example:
			/// ToColumnName("PART_NUMBER") returns "PART_NUMBER".
			/// </summary>
			static public string ToColumnName(string propertyName)
			{
				if(ht == null)
				{
					// This table is separate from the one in ColumnNames, so each direction is
					// built on its own first use.
					ht = new System.Collections.Hashtable();
					
					ht[MODEL_YEAR] = _EXPENSEVIEW.ColumnNames.MODEL_YEAR;
					ht[MAKE] = _EXPENSEVIEW.ColumnNames.MAKE;
					ht[MODEL] = _EXPENSEVIEW.ColumnNames.MODEL;
					ht[VIN] = _EXPENSEVIEW.ColumnNames.VIN;
					ht[VEHICLE_NUMBER] = _EXPENSEVIEW.ColumnNames.VEHICLE_NUMBER;
					ht[LICENSE_NUMBER] = _EXPENSEVIEW.ColumnNames.LICENSE_NUMBER;
					ht[COMPLETION_DATE] = _EXPENSEVIEW.ColumnNames.COMPLETION_DATE;
					ht[ODOMETER_READING] = _EXPENSEVIEW.ColumnNames.ODOMETER_READING;
					ht[NOTES] = _EXPENSEVIEW.ColumnNames.NOTES;
					ht[TYPE] = _EXPENSEVIEW.ColumnNames.TYPE;
					ht[SERVICE_DESCRIPTION] = _EXPENSEVIEW.ColumnNames.SERVICE_DESCRIPTION;
					ht[EXPENSE_TYPE] = _EXPENSEVIEW.ColumnNames.EXPENSE_TYPE;
					ht[EXPENSE_DESCRIPTION] = _EXPENSEVIEW.ColumnNames.EXPENSE_DESCRIPTION;
					ht[EXPENSE_AMOUNT] = _EXPENSEVIEW.ColumnNames.EXPENSE_AMOUNT;
					ht[UNIT_OF_MEASURE] = _EXPENSEVIEW.ColumnNames.UNIT_OF_MEASURE;
					ht[QUANTITY] = _EXPENSEVIEW.ColumnNames.QUANTITY;
					ht[PART_NAME] = _EXPENSEVIEW.ColumnNames.PART_NAME;
					ht[PART_NUMBER] = _EXPENSEVIEW.ColumnNames.PART_NUMBER;

				}
				// Same null-on-miss and throw-on-null-key behaviour as ToPropertyName.
				return (string)ht[propertyName];
			}

			/// <summary>
			/// Static, so one table serves every entity instance.
			/// </summary>
			static private System.Collections.Hashtable ht = null; 
		}		
		#endregion
		
		#region StringPropertyNames
		
		/// <summary>
		/// Names of the s_ string properties, each being the column name with an "s_" prefix. For
		/// example, EXPENSE_AMOUNT maps to "s_EXPENSE_AMOUNT", which matches the s_EXPENSE_AMOUNT
		/// property declared below.
		/// </summary>
		public class StringPropertyNames 
		{ 
			/// <summary>
			/// No lookup method exists here; callers use these constants directly, so they must be
			/// renamed together with the s_ properties they name.
			/// </summary>
			public const string MODEL_YEAR = "s_MODEL_YEAR";
			public const string MAKE = "s_MAKE";
			public const string MODEL = "s_MODEL";
			public const string VIN = "s_VIN";
			public const string VEHICLE_NUMBER = "s_VEHICLE_NUMBER";
			public const string LICENSE_NUMBER = "s_LICENSE_NUMBER";
			public const string COMPLETION_DATE = "s_COMPLETION_DATE";
			public const string ODOMETER_READING = "s_ODOMETER_READING";
			public const string NOTES = "s_NOTES";
			public const string TYPE = "s_TYPE";
			public const string SERVICE_DESCRIPTION = "s_SERVICE_DESCRIPTION";
			public const string EXPENSE_TYPE = "s_EXPENSE_TYPE";
			public const string EXPENSE_DESCRIPTION = "s_EXPENSE_DESCRIPTION";
			public const string EXPENSE_AMOUNT = "s_EXPENSE_AMOUNT";
			public const string UNIT_OF_MEASURE = "s_UNIT_OF_MEASURE";
			public const string QUANTITY = "s_QUANTITY";
			public const string PART_NAME = "s_PART_NAME";
			public const string PART_NUMBER = "s_PART_NUMBER";
		}		
		#endregion
		
		#region Properties
	
		/// <summary>
		/// Typed accessor for the current row. Both get and set go through base methods keyed by
		/// ColumnNames.MODEL_YEAR, so the column constant, not the property name, decides which
		/// field is touched.
		/// </summary>
		public virtual int MODEL_YEAR 
		{
			get
			{
				// This getter does not check IsColumnNull; s_MODEL_YEAR is the accessor that
				// reports a null column as an empty string.
				return base.Getint(ColumnNames.MODEL_YEAR);
			}
			
			// The s_MODEL_YEAR setter calls this setter after parsing, so an override of
			// MODEL_YEAR also applies to string assignments.
			set
			{
				base.Setint(ColumnNames.MODEL_YEAR, value);
			}
		}
		
		/// <summary>
		/// The string columns use Getstring and Setstring with the matching ColumnNames constant.
		/// The remaining string properties below follow the same pattern.
		/// </summary>
		public virtual string MAKE 
		{
			get
			{
				return base.Getstring(ColumnNames.MAKE);
			}
			
			set
			{
				base.Setstring(ColumnNames.MAKE, value);
			}
		}
		
		public virtual string MODEL 
		{
			get
			{
				return base.Getstring(ColumnNames.MODEL);
			}
			
			set
			{
				base.Setstring(ColumnNames.MODEL, value);
			}
		}
		
		public virtual string VIN 
		{
			get
			{
				return base.Getstring(ColumnNames.VIN);
			}
			
			set
			{
				base.Setstring(ColumnNames.VIN, value);
			}
		}
		
		public virtual string VEHICLE_NUMBER 
		{
			get
			{
				return base.Getstring(ColumnNames.VEHICLE_NUMBER);
			}
			
			set
			{
				base.Setstring(ColumnNames.VEHICLE_NUMBER, value);
			}
		}
		
		public virtual string LICENSE_NUMBER 
		{
			get
			{
				return base.Getstring(ColumnNames.LICENSE_NUMBER);
			}
			
			set
			{
				base.Setstring(ColumnNames.LICENSE_NUMBER, value);
			}
		}
		
		/// <summary>
		/// Uses the DateTime accessors, while the filter parameter for this column is typed
		/// FbDbType.Date.
		/// </summary>
		public virtual System.DateTime COMPLETION_DATE 
		{
			get
			{
				return base.GetDateTime(ColumnNames.COMPLETION_DATE);
			}
			
			set
			{
				base.SetDateTime(ColumnNames.COMPLETION_DATE, value);
			}
		}
		
		/// <summary>
		/// Float accessors, matching the Float parameter type; QUANTITY below uses the same pair.
		/// </summary>
		public virtual float ODOMETER_READING 
		{
			get
			{
				return base.Getfloat(ColumnNames.ODOMETER_READING);
			}
			
			set
			{
				base.Setfloat(ColumnNames.ODOMETER_READING, value);
			}
		}
		
		public virtual string NOTES 
		{
			get
			{
				return base.Getstring(ColumnNames.NOTES);
			}
			
			set
			{
				base.Setstring(ColumnNames.NOTES, value);
			}
		}
		
		public virtual string TYPE 
		{
			get
			{
				return base.Getstring(ColumnNames.TYPE);
			}
			
			set
			{
				base.Setstring(ColumnNames.TYPE, value);
			}
		}
		
		public virtual string SERVICE_DESCRIPTION 
		{
			get
			{
				return base.Getstring(ColumnNames.SERVICE_DESCRIPTION);
			}
			
			set
			{
				base.Setstring(ColumnNames.SERVICE_DESCRIPTION, value);
			}
		}
		
		public virtual string EXPENSE_TYPE 
		{
			get
			{
				return base.Getstring(ColumnNames.EXPENSE_TYPE);
			}
			
			set
			{
				base.Setstring(ColumnNames.EXPENSE_TYPE, value);
			}
		}
		
		public virtual string EXPENSE_DESCRIPTION 
		{
			get
			{
				return base.Getstring(ColumnNames.EXPENSE_DESCRIPTION);
			}
			
			set
			{
				base.Setstring(ColumnNames.EXPENSE_DESCRIPTION, value);
			}
		}
		
		/// <summary>
		/// Double accessors, matching the FbDbType.Double parameter for this column.
		/// </summary>
		public virtual double EXPENSE_AMOUNT 
		{
			get
			{
				return base.Getdouble(ColumnNames.EXPENSE_AMOUNT);
			}
			
			set
			{
				base.Setdouble(ColumnNames.EXPENSE_AMOUNT, value);
			}
		}
		
		public virtual string UNIT_OF_MEASURE 
		{
			get
			{
				return base.Getstring(ColumnNames.UNIT_OF_MEASURE);
			}
			
			set
			{
				base.Setstring(ColumnNames.UNIT_OF_MEASURE, value);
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
		
		public virtual string PART_NAME 
		{
			get
			{
				return base.Getstring(ColumnNames.PART_NAME);
			}
			
			set
			{
				base.Setstring(ColumnNames.PART_NAME, value);
			}
		}
		
		/// <summary>
		/// Last typed accessor. Every column listed in ColumnNames has exactly one typed property
		/// and one s_ property.
		/// </summary>
		public virtual string PART_NUMBER 
		{
			get
			{
				return base.Getstring(ColumnNames.PART_NUMBER);
			}
			
			set
			{
				base.Setstring(ColumnNames.PART_NUMBER, value);
			}
		}
		

		#region String Properties

		/// <summary>
		/// String view of MODEL_YEAR. Reading a null column gives string.Empty; otherwise the base
		/// class formats the integer as text.
		/// </summary>
		public virtual string s_MODEL_YEAR
		{
			get
			{
				// The null check comes first, so GetintAsString is only reached for a column that
				// holds a value.
				return this.IsColumnNull(ColumnNames.MODEL_YEAR) ? string.Empty : base.GetintAsString(ColumnNames.MODEL_YEAR);
			}
			
			set
			{
				// Only the exact empty string clears the column. A null value fails the
				// string.Empty comparison and goes to the parse branch, and so does a space.
				// Otherwise SetintAsString converts the text and the result goes through the
				// virtual MODEL_YEAR setter. Example: assigning "" makes IsColumnNull true, and
				// reading s_MODEL_YEAR back then returns "".
				if(string.Empty == value)
					this.SetColumnNull(ColumnNames.MODEL_YEAR);
				else
					MODEL_YEAR = base.SetintAsString(ColumnNames.MODEL_YEAR, value);
			}
		}
		
		/// <summary>
		/// String properties over string columns still go through GetstringAsString and
		/// SetstringAsString, so that every s_ accessor has the same shape.
		/// </summary>
		public virtual string s_MAKE
		{
			get
			{
				return this.IsColumnNull(ColumnNames.MAKE) ? string.Empty : base.GetstringAsString(ColumnNames.MAKE);
			}
			
			set
			{
				// Assigning "" stores a database null, not an empty string. Through this property
				// a string column can never hold "".
				if(string.Empty == value)
					this.SetColumnNull(ColumnNames.MAKE);
				else
					MAKE = base.SetstringAsString(ColumnNames.MAKE, value);
			}
		}
		
		public virtual string s_MODEL
		{
			get
			{
				return this.IsColumnNull(ColumnNames.MODEL) ? string.Empty : base.GetstringAsString(ColumnNames.MODEL);
			}
			
			set
			{
				if(string.Empty == value)
					this.SetColumnNull(ColumnNames.MODEL);
				else
					MODEL = base.SetstringAsString(ColumnNames.MODEL, value);
			}
		}
		
		public virtual string s_VIN
		{
			get
			{
				return this.IsColumnNull(ColumnNames.VIN) ? string.Empty : base.GetstringAsString(ColumnNames.VIN);
			}
			
			set
			{
				if(string.Empty == value)
					this.SetColumnNull(ColumnNames.VIN);
				else
					VIN = base.SetstringAsString(ColumnNames.VIN, value);
			}
		}
		
		public virtual string s_VEHICLE_NUMBER
		{
			get
			{
				return this.IsColumnNull(ColumnNames.VEHICLE_NUMBER) ? string.Empty : base.GetstringAsString(ColumnNames.VEHICLE_NUMBER);
			}
			
			set
			{
				if(string.Empty == value)
					this.SetColumnNull(ColumnNames.VEHICLE_NUMBER);
				else
					VEHICLE_NUMBER = base.SetstringAsString(ColumnNames.VEHICLE_NUMBER, value);
			}
		}
		
		public virtual string s_LICENSE_NUMBER
		{
			get
			{
				return this.IsColumnNull(ColumnNames.LICENSE_NUMBER) ? string.Empty : base.GetstringAsString(ColumnNames.LICENSE_NUMBER);
			}
			
			set
			{
				if(string.Empty == value)
					this.SetColumnNull(ColumnNames.LICENSE_NUMBER);
				else
					LICENSE_NUMBER = base.SetstringAsString(ColumnNames.LICENSE_NUMBER, value);
			}
		}
		
		/// <summary>
		/// Formatting and parsing of the date text are left to GetDateTimeAsString and
		/// SetDateTimeAsString in the base class.
		/// </summary>
		public virtual string s_COMPLETION_DATE
		{
			get
			{
				return this.IsColumnNull(ColumnNames.COMPLETION_DATE) ? string.Empty : base.GetDateTimeAsString(ColumnNames.COMPLETION_DATE);
			}
			
			set
			{
				// Empty text clears the date; any other text is converted by the base class and
				// assigned through the virtual COMPLETION_DATE setter.
				if(string.Empty == value)
					this.SetColumnNull(ColumnNames.COMPLETION_DATE);
				else
					COMPLETION_DATE = base.SetDateTimeAsString(ColumnNames.COMPLETION_DATE, value);
			}
		}
		
		public virtual string s_ODOMETER_READING
		{
			get
			{
				// Float columns use GetfloatAsString. s_QUANTITY below follows the same path.
				return this.IsColumnNull(ColumnNames.ODOMETER_READING) ? string.Empty : base.GetfloatAsString(ColumnNames.ODOMETER_READING);
			}
			
			set
			{
				if(string.Empty == value)
					this.SetColumnNull(ColumnNames.ODOMETER_READING);
				else
					ODOMETER_READING = base.SetfloatAsString(ColumnNames.ODOMETER_READING, value);
			}
		}
		
		public virtual string s_NOTES
		{
			get
			{
				return this.IsColumnNull(ColumnNames.NOTES) ? string.Empty : base.GetstringAsString(ColumnNames.NOTES);
			}
			
			set
			{
				if(string.Empty == value)
					this.SetColumnNull(ColumnNames.NOTES);
				else
					NOTES = base.SetstringAsString(ColumnNames.NOTES, value);
			}
		}
		
		public virtual string s_TYPE
		{
			get
			{
				return this.IsColumnNull(ColumnNames.TYPE) ? string.Empty : base.GetstringAsString(ColumnNames.TYPE);
			}
			
			set
			{
				if(string.Empty == value)
					this.SetColumnNull(ColumnNames.TYPE);
				else
					TYPE = base.SetstringAsString(ColumnNames.TYPE, value);
			}
		}
		
		public virtual string s_SERVICE_DESCRIPTION
		{
			get
			{
				return this.IsColumnNull(ColumnNames.SERVICE_DESCRIPTION) ? string.Empty : base.GetstringAsString(ColumnNames.SERVICE_DESCRIPTION);
			}
			
			set
			{
				if(string.Empty == value)
					this.SetColumnNull(ColumnNames.SERVICE_DESCRIPTION);
				else
					SERVICE_DESCRIPTION = base.SetstringAsString(ColumnNames.SERVICE_DESCRIPTION, value);
			}
		}
		
		public virtual string s_EXPENSE_TYPE
		{
			get
			{
				return this.IsColumnNull(ColumnNames.EXPENSE_TYPE) ? string.Empty : base.GetstringAsString(ColumnNames.EXPENSE_TYPE);
			}
			
			set
			{
				if(string.Empty == value)
					this.SetColumnNull(ColumnNames.EXPENSE_TYPE);
				else
					EXPENSE_TYPE = base.SetstringAsString(ColumnNames.EXPENSE_TYPE, value);
			}
		}
		
		public virtual string s_EXPENSE_DESCRIPTION
		{
			get
			{
				return this.IsColumnNull(ColumnNames.EXPENSE_DESCRIPTION) ? string.Empty : base.GetstringAsString(ColumnNames.EXPENSE_DESCRIPTION);
			}
			
			set
			{
				if(string.Empty == value)
					this.SetColumnNull(ColumnNames.EXPENSE_DESCRIPTION);
				else
					EXPENSE_DESCRIPTION = base.SetstringAsString(ColumnNames.EXPENSE_DESCRIPTION, value);
			}
		}
		
		/// <summary>
		/// String view of EXPENSE_AMOUNT, converted with the double helpers so it matches the
		/// double property.
		/// </summary>
		public virtual string s_EXPENSE_AMOUNT
		{
			get
			{
				return this.IsColumnNull(ColumnNames.EXPENSE_AMOUNT) ? string.Empty : base.GetdoubleAsString(ColumnNames.EXPENSE_AMOUNT);
			}
			
			set
			{
				// Empty text nulls the amount column; any other text is parsed by
				// SetdoubleAsString and assigned through EXPENSE_AMOUNT.
				if(string.Empty == value)
					this.SetColumnNull(ColumnNames.EXPENSE_AMOUNT);
				else
					EXPENSE_AMOUNT = base.SetdoubleAsString(ColumnNames.EXPENSE_AMOUNT, value);
			}
		}
		
		public virtual string s_UNIT_OF_MEASURE
		{
			get
			{
				return this.IsColumnNull(ColumnNames.UNIT_OF_MEASURE) ? string.Empty : base.GetstringAsString(ColumnNames.UNIT_OF_MEASURE);
			}
			
			set
			{
				if(string.Empty == value)
					this.SetColumnNull(ColumnNames.UNIT_OF_MEASURE);
				else
					UNIT_OF_MEASURE = base.SetstringAsString(ColumnNames.UNIT_OF_MEASURE, value);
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
					QUANTITY = base.SetfloatAsString(ColumnNames.QUANTITY, value);
			}
		}
		
		public virtual string s_PART_NAME
		{
			get
			{
				return this.IsColumnNull(ColumnNames.PART_NAME) ? string.Empty : base.GetstringAsString(ColumnNames.PART_NAME);
			}
			
			set
			{
				if(string.Empty == value)
					this.SetColumnNull(ColumnNames.PART_NAME);
				else
					PART_NAME = base.SetstringAsString(ColumnNames.PART_NAME, value);
			}
		}
		
		/// <summary>
		/// Last string accessor. Each s_ property follows the same rule: empty string and null
		/// column map to each other.
		/// </summary>
		public virtual string s_PART_NUMBER
		{
			get
			{
				return this.IsColumnNull(ColumnNames.PART_NUMBER) ? string.Empty : base.GetstringAsString(ColumnNames.PART_NUMBER);
			}
			
			set
			{
				if(string.Empty == value)
					this.SetColumnNull(ColumnNames.PART_NUMBER);
				else
					PART_NUMBER = base.SetstringAsString(ColumnNames.PART_NUMBER, value);
			}
		}
		

		#endregion
		#endregion

		#region List Functions
		
		#region WhereClause

		/// <summary>
		/// Filter builder bound to one entity. Its named properties each cache a single
		/// WhereParameter per column. TearOff creates a new parameter on every access. Either way,
		/// the parameter is registered on the entity's Query at the moment it is created.
		/// </summary>
		public class WhereClause
		{
			/// <summary>
			/// Keeps the entity so the nested tear-off can reach its Query through the private
			/// _entity field, which nested classes may read.
			/// </summary>
			public WhereClause(MyGeneration.dOOdads.BusinessEntity entity)
			{
				this._entity = entity;
			}
			
			/// <summary>
			/// Built once per WhereClause on first access and reused after that. WhereClauseReset
			/// does not clear it, since it holds no parameters itself.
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
			/// Produces a new WhereParameter on every property read and adds it to the query at
			/// once. Reading TearOff.EXPENSE_AMOUNT twice therefore puts two separate
			/// EXPENSE_AMOUNT conditions on the query.
			/// </summary>
			public class TearOffWhereParameter
			{
				public TearOffWhereParameter(WhereClause clause)
				{
					this._clause = clause;
				}
				
	
				/// <summary>
				/// The first constructor argument is the literal column text, which must stay equal
				/// to ColumnNames.MODEL_YEAR. The second argument is a fresh Firebird parameter
				/// from Parameters.
				/// </summary>
				public MyGeneration.dOOdads.WhereParameter MODEL_YEAR
				{
					get
					{
						MyGeneration.dOOdads.WhereParameter  parm = new MyGeneration.dOOdads.WhereParameter("MODEL_YEAR", _EXPENSEVIEW.Parameters.MODEL_YEAR);
						// Registration happens inside the getter, so merely reading this property
						// changes the query even if the returned parameter is never configured.
						this._clause._entity.Query.AddWhereParameter(parm);
						return parm;
					}
				}
	
				public MyGeneration.dOOdads.WhereParameter MAKE
				{
					get
					{
						MyGeneration.dOOdads.WhereParameter  parm = new MyGeneration.dOOdads.WhereParameter("MAKE", _EXPENSEVIEW.Parameters.MAKE);
						this._clause._entity.Query.AddWhereParameter(parm);
						return parm;
					}
				}
	
				public MyGeneration.dOOdads.WhereParameter MODEL
				{
					get
					{
						MyGeneration.dOOdads.WhereParameter  parm = new MyGeneration.dOOdads.WhereParameter("MODEL", _EXPENSEVIEW.Parameters.MODEL);
						this._clause._entity.Query.AddWhereParameter(parm);
						return parm;
					}
				}
	
				public MyGeneration.dOOdads.WhereParameter VIN
				{
					get
					{
						MyGeneration.dOOdads.WhereParameter  parm = new MyGeneration.dOOdads.WhereParameter("VIN", _EXPENSEVIEW.Parameters.VIN);
						this._clause._entity.Query.AddWhereParameter(parm);
						return parm;
					}
				}
	
				public MyGeneration.dOOdads.WhereParameter VEHICLE_NUMBER
				{
					get
					{
						MyGeneration.dOOdads.WhereParameter  parm = new MyGeneration.dOOdads.WhereParameter("VEHICLE_NUMBER", _EXPENSEVIEW.Parameters.VEHICLE_NUMBER);
						this._clause._entity.Query.AddWhereParameter(parm);
						return parm;
					}
				}
	
				public MyGeneration.dOOdads.WhereParameter LICENSE_NUMBER
				{
					get
					{
						MyGeneration.dOOdads.WhereParameter  parm = new MyGeneration.dOOdads.WhereParameter("LICENSE_NUMBER", _EXPENSEVIEW.Parameters.LICENSE_NUMBER);
						this._clause._entity.Query.AddWhereParameter(parm);
						return parm;
					}
				}
	
				public MyGeneration.dOOdads.WhereParameter COMPLETION_DATE
				{
					get
					{
						MyGeneration.dOOdads.WhereParameter  parm = new MyGeneration.dOOdads.WhereParameter("COMPLETION_DATE", _EXPENSEVIEW.Parameters.COMPLETION_DATE);
						this._clause._entity.Query.AddWhereParameter(parm);
						return parm;
					}
				}
	
				public MyGeneration.dOOdads.WhereParameter ODOMETER_READING
				{
					get
					{
						MyGeneration.dOOdads.WhereParameter  parm = new MyGeneration.dOOdads.WhereParameter("ODOMETER_READING", _EXPENSEVIEW.Parameters.ODOMETER_READING);
						this._clause._entity.Query.AddWhereParameter(parm);
						return parm;
					}
				}
	
				public MyGeneration.dOOdads.WhereParameter NOTES
				{
					get
					{
						MyGeneration.dOOdads.WhereParameter  parm = new MyGeneration.dOOdads.WhereParameter("NOTES", _EXPENSEVIEW.Parameters.NOTES);
						this._clause._entity.Query.AddWhereParameter(parm);
						return parm;
					}
				}
	
				public MyGeneration.dOOdads.WhereParameter TYPE
				{
					get
					{
						MyGeneration.dOOdads.WhereParameter  parm = new MyGeneration.dOOdads.WhereParameter("TYPE", _EXPENSEVIEW.Parameters.TYPE);
						this._clause._entity.Query.AddWhereParameter(parm);
						return parm;
					}
				}
	
				public MyGeneration.dOOdads.WhereParameter SERVICE_DESCRIPTION
				{
					get
					{
						MyGeneration.dOOdads.WhereParameter  parm = new MyGeneration.dOOdads.WhereParameter("SERVICE_DESCRIPTION", _EXPENSEVIEW.Parameters.SERVICE_DESCRIPTION);
						this._clause._entity.Query.AddWhereParameter(parm);
						return parm;
					}
				}
	
				public MyGeneration.dOOdads.WhereParameter EXPENSE_TYPE
				{
					get
					{
						MyGeneration.dOOdads.WhereParameter  parm = new MyGeneration.dOOdads.WhereParameter("EXPENSE_TYPE", _EXPENSEVIEW.Parameters.EXPENSE_TYPE);
						this._clause._entity.Query.AddWhereParameter(parm);
						return parm;
					}
				}
	
				public MyGeneration.dOOdads.WhereParameter EXPENSE_DESCRIPTION
				{
					get
					{
						MyGeneration.dOOdads.WhereParameter  parm = new MyGeneration.dOOdads.WhereParameter("EXPENSE_DESCRIPTION", _EXPENSEVIEW.Parameters.EXPENSE_DESCRIPTION);
						this._clause._entity.Query.AddWhereParameter(parm);
						return parm;
					}
				}
	
				/// <summary>
				/// Same pattern for the amount column, bound to the Double-typed parameter.
				/// </summary>
				public MyGeneration.dOOdads.WhereParameter EXPENSE_AMOUNT
				{
					get
					{
						MyGeneration.dOOdads.WhereParameter  parm = new MyGeneration.dOOdads.WhereParameter("EXPENSE_AMOUNT", _EXPENSEVIEW.Parameters.EXPENSE_AMOUNT);
						this._clause._entity.Query.AddWhereParameter(parm);
						return parm;
					}
				}
	
				public MyGeneration.dOOdads.WhereParameter UNIT_OF_MEASURE
				{
					get
					{
						MyGeneration.dOOdads.WhereParameter  parm = new MyGeneration.dOOdads.WhereParameter("UNIT_OF_MEASURE", _EXPENSEVIEW.Parameters.UNIT_OF_MEASURE);
						this._clause._entity.Query.AddWhereParameter(parm);
						return parm;
					}
				}
	
				public MyGeneration.dOOdads.WhereParameter QUANTITY
				{
					get
					{
						MyGeneration.dOOdads.WhereParameter  parm = new MyGeneration.dOOdads.WhereParameter("QUANTITY", _EXPENSEVIEW.Parameters.QUANTITY);
						this._clause._entity.Query.AddWhereParameter(parm);
						return parm;
					}
				}
	
				public MyGeneration.dOOdads.WhereParameter PART_NAME
				{
					get
					{
						MyGeneration.dOOdads.WhereParameter  parm = new MyGeneration.dOOdads.WhereParameter("PART_NAME", _EXPENSEVIEW.Parameters.PART_NAME);
						this._clause._entity.Query.AddWhereParameter(parm);
						return parm;
					}
				}
	
				public MyGeneration.dOOdads.WhereParameter PART_NUMBER
				{
					get
					{
						// Last tear-off property. All eighteen follow the create-register-return
						// sequence.
						MyGeneration.dOOdads.WhereParameter  parm = new MyGeneration.dOOdads.WhereParameter("PART_NUMBER", _EXPENSEVIEW.Parameters.PART_NUMBER);
						this._clause._entity.Query.AddWhereParameter(parm);
						return parm;
					}
				}

				/// <summary>
				/// The owning clause. Through it the tear-off reaches the entity whose Query
				/// receives each parameter.
				/// </summary>
				private WhereClause _clause;
			}
			#endregion // WhereParameter TearOff's
			
			/// <summary>
			/// Cached form of the tear-off. The first read creates and registers one parameter, and
			/// later reads return that same object. Reading Where.MODEL_YEAR ten times adds exactly
			/// one MODEL_YEAR condition to the query.
			/// </summary>
			public MyGeneration.dOOdads.WhereParameter MODEL_YEAR
			{
				get
				{
					// The null check is what keeps repeat reads from registering duplicates. Only
					// WhereClauseReset sets this field back to null, and a FlushData that discards
					// the whole clause drops it too.
					if(_MODEL_YEAR_W == null)
					{
						_MODEL_YEAR_W = TearOff.MODEL_YEAR;
					}
					return _MODEL_YEAR_W;
				}
			}

			public MyGeneration.dOOdads.WhereParameter MAKE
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

			public MyGeneration.dOOdads.WhereParameter MODEL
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

			public MyGeneration.dOOdads.WhereParameter VIN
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

			public MyGeneration.dOOdads.WhereParameter VEHICLE_NUMBER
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

			public MyGeneration.dOOdads.WhereParameter LICENSE_NUMBER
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

			public MyGeneration.dOOdads.WhereParameter COMPLETION_DATE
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

			public MyGeneration.dOOdads.WhereParameter ODOMETER_READING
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

			public MyGeneration.dOOdads.WhereParameter NOTES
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

			public MyGeneration.dOOdads.WhereParameter TYPE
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

			public MyGeneration.dOOdads.WhereParameter SERVICE_DESCRIPTION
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

			public MyGeneration.dOOdads.WhereParameter EXPENSE_TYPE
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

			public MyGeneration.dOOdads.WhereParameter EXPENSE_DESCRIPTION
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

			/// <summary>
			/// Cached amount filter: one shared parameter per clause until the next reset.
			/// </summary>
			public MyGeneration.dOOdads.WhereParameter EXPENSE_AMOUNT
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

			public MyGeneration.dOOdads.WhereParameter UNIT_OF_MEASURE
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

			public MyGeneration.dOOdads.WhereParameter QUANTITY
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

			public MyGeneration.dOOdads.WhereParameter PART_NAME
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

			public MyGeneration.dOOdads.WhereParameter PART_NUMBER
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
			/// Lazily created tear-off instance; shared by all the cached properties of this
			/// clause.
			/// </summary>
			private TearOffWhereParameter _tearOff;
		
			/// <summary>
			/// Clears both sides of the filter state. The cached fields are nulled, so the next
			/// property read creates a new parameter, and the query's where list is flushed, so
			/// previously registered parameters no longer apply.
			/// </summary>
			public void WhereClauseReset()
			{
			
				// All eighteen cache fields are nulled here. A column added to the class needs its
				// field added to this list too, or its stale parameter would be handed out after
				// the flush.
				this._MODEL_YEAR_W = null;
				this._MAKE_W = null;
				this._MODEL_W = null;
				this._VIN_W = null;
				this._VEHICLE_NUMBER_W = null;
				this._LICENSE_NUMBER_W = null;
				this._COMPLETION_DATE_W = null;
				this._ODOMETER_READING_W = null;
				this._NOTES_W = null;
				this._TYPE_W = null;
				this._SERVICE_DESCRIPTION_W = null;
				this._EXPENSE_TYPE_W = null;
				this._EXPENSE_DESCRIPTION_W = null;
				this._EXPENSE_AMOUNT_W = null;
				this._UNIT_OF_MEASURE_W = null;
				this._QUANTITY_W = null;
				this._PART_NAME_W = null;
				this._PART_NUMBER_W = null;
				// Runs after the caches are cleared. Leaving it out would keep old parameters on
				// the query while the properties started registering new ones beside them.
				this._entity.Query.FlushWhereParameters();
			}		
				
			/// <summary>
			/// One cache slot per column; each one is null until its property is first read.
			/// </summary>
			private MyGeneration.dOOdads.WhereParameter _MODEL_YEAR_W;
			private MyGeneration.dOOdads.WhereParameter _MAKE_W;
			private MyGeneration.dOOdads.WhereParameter _MODEL_W;
			private MyGeneration.dOOdads.WhereParameter _VIN_W;
			private MyGeneration.dOOdads.WhereParameter _VEHICLE_NUMBER_W;
			private MyGeneration.dOOdads.WhereParameter _LICENSE_NUMBER_W;
			private MyGeneration.dOOdads.WhereParameter _COMPLETION_DATE_W;
			private MyGeneration.dOOdads.WhereParameter _ODOMETER_READING_W;
			private MyGeneration.dOOdads.WhereParameter _NOTES_W;
			private MyGeneration.dOOdads.WhereParameter _TYPE_W;
			private MyGeneration.dOOdads.WhereParameter _SERVICE_DESCRIPTION_W;
			private MyGeneration.dOOdads.WhereParameter _EXPENSE_TYPE_W;
			private MyGeneration.dOOdads.WhereParameter _EXPENSE_DESCRIPTION_W;
			private MyGeneration.dOOdads.WhereParameter _EXPENSE_AMOUNT_W;
			private MyGeneration.dOOdads.WhereParameter _UNIT_OF_MEASURE_W;
			private MyGeneration.dOOdads.WhereParameter _QUANTITY_W;
			private MyGeneration.dOOdads.WhereParameter _PART_NAME_W;
			private MyGeneration.dOOdads.WhereParameter _PART_NUMBER_W;
		
			/// <summary>
			/// Set once in the constructor and never changed. Every parameter this clause creates
			/// is added to this entity's Query.
			/// </summary>
			private MyGeneration.dOOdads.BusinessEntity _entity;
		}
		#endregion
		
		#region AggregateClause
		/// <summary>
		/// Aggregate counterpart of WhereClause, with the same caching and tear-off design. Its
		/// parameters go to the query's aggregate list through AddAggregateParameter instead of the
		/// where list.
		/// </summary>
		public class AggregateClause
		{
			public AggregateClause(MyGeneration.dOOdads.BusinessEntity entity)
			{
				this._entity = entity;
			}
			
			/// <summary>
			/// Created on first access and kept for the life of the clause.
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
			/// Each property read creates one AggregateParameter from a fresh Firebird parameter
			/// and registers it on the query at once. Repeated reads add repeated aggregate
			/// entries.
			/// </summary>
			public class TearOffAggregateParameter
			{
				public TearOffAggregateParameter(AggregateClause clause)
				{
					this._clause = clause;
				}
				
		
				public MyGeneration.dOOdads.AggregateParameter MODEL_YEAR
				{
					get
					{
						// The column text passed here must match ColumnNames.MODEL_YEAR, as in the
						// where tear-offs.
						MyGeneration.dOOdads.AggregateParameter  aggregate = new MyGeneration.dOOdads.AggregateParameter("MODEL_YEAR", _EXPENSEVIEW.Parameters.MODEL_YEAR);
						// Registered at creation time, so reading the property alone is enough to
						// put it on the query.
						this._clause._entity.Query.AddAggregateParameter(aggregate);
						return aggregate;
					}
				}
		
				public MyGeneration.dOOdads.AggregateParameter MAKE
				{
					get
					{
						MyGeneration.dOOdads.AggregateParameter  aggregate = new MyGeneration.dOOdads.AggregateParameter("MAKE", _EXPENSEVIEW.Parameters.MAKE);
						this._clause._entity.Query.AddAggregateParameter(aggregate);
						return aggregate;
					}
				}
		
				public MyGeneration.dOOdads.AggregateParameter MODEL
				{
					get
					{
						MyGeneration.dOOdads.AggregateParameter  aggregate = new MyGeneration.dOOdads.AggregateParameter("MODEL", _EXPENSEVIEW.Parameters.MODEL);
						this._clause._entity.Query.AddAggregateParameter(aggregate);
						return aggregate;
					}
				}
		
				public MyGeneration.dOOdads.AggregateParameter VIN
				{
					get
					{
						MyGeneration.dOOdads.AggregateParameter  aggregate = new MyGeneration.dOOdads.AggregateParameter("VIN", _EXPENSEVIEW.Parameters.VIN);
						this._clause._entity.Query.AddAggregateParameter(aggregate);
						return aggregate;
					}
				}
		
				public MyGeneration.dOOdads.AggregateParameter VEHICLE_NUMBER
				{
					get
					{
						MyGeneration.dOOdads.AggregateParameter  aggregate = new MyGeneration.dOOdads.AggregateParameter("VEHICLE_NUMBER", _EXPENSEVIEW.Parameters.VEHICLE_NUMBER);
						this._clause._entity.Query.AddAggregateParameter(aggregate);
						return aggregate;
					}
				}
		
				public MyGeneration.dOOdads.AggregateParameter LICENSE_NUMBER
				{
					get
					{
						MyGeneration.dOOdads.AggregateParameter  aggregate = new MyGeneration.dOOdads.AggregateParameter("LICENSE_NUMBER", _EXPENSEVIEW.Parameters.LICENSE_NUMBER);
						this._clause._entity.Query.AddAggregateParameter(aggregate);
						return aggregate;
					}
				}
		
				public MyGeneration.dOOdads.AggregateParameter COMPLETION_DATE
				{
					get
					{
						MyGeneration.dOOdads.AggregateParameter  aggregate = new MyGeneration.dOOdads.AggregateParameter("COMPLETION_DATE", _EXPENSEVIEW.Parameters.COMPLETION_DATE);
						this._clause._entity.Query.AddAggregateParameter(aggregate);
						return aggregate;
					}
				}
		
				public MyGeneration.dOOdads.AggregateParameter ODOMETER_READING
				{
					get
					{
						MyGeneration.dOOdads.AggregateParameter  aggregate = new MyGeneration.dOOdads.AggregateParameter("ODOMETER_READING", _EXPENSEVIEW.Parameters.ODOMETER_READING);
						this._clause._entity.Query.AddAggregateParameter(aggregate);
						return aggregate;
					}
				}
		
				public MyGeneration.dOOdads.AggregateParameter NOTES
				{
					get
					{
						MyGeneration.dOOdads.AggregateParameter  aggregate = new MyGeneration.dOOdads.AggregateParameter("NOTES", _EXPENSEVIEW.Parameters.NOTES);
						this._clause._entity.Query.AddAggregateParameter(aggregate);
						return aggregate;
					}
				}
		
				public MyGeneration.dOOdads.AggregateParameter TYPE
				{
					get
					{
						MyGeneration.dOOdads.AggregateParameter  aggregate = new MyGeneration.dOOdads.AggregateParameter("TYPE", _EXPENSEVIEW.Parameters.TYPE);
						this._clause._entity.Query.AddAggregateParameter(aggregate);
						return aggregate;
					}
				}
		
				public MyGeneration.dOOdads.AggregateParameter SERVICE_DESCRIPTION
				{
					get
					{
						MyGeneration.dOOdads.AggregateParameter  aggregate = new MyGeneration.dOOdads.AggregateParameter("SERVICE_DESCRIPTION", _EXPENSEVIEW.Parameters.SERVICE_DESCRIPTION);
						this._clause._entity.Query.AddAggregateParameter(aggregate);
						return aggregate;
					}
				}
		
				public MyGeneration.dOOdads.AggregateParameter EXPENSE_TYPE
				{
					get
					{
						MyGeneration.dOOdads.AggregateParameter  aggregate = new MyGeneration.dOOdads.AggregateParameter("EXPENSE_TYPE", _EXPENSEVIEW.Parameters.EXPENSE_TYPE);
						this._clause._entity.Query.AddAggregateParameter(aggregate);
						return aggregate;
					}
				}
		
				public MyGeneration.dOOdads.AggregateParameter EXPENSE_DESCRIPTION
				{
					get
					{
						MyGeneration.dOOdads.AggregateParameter  aggregate = new MyGeneration.dOOdads.AggregateParameter("EXPENSE_DESCRIPTION", _EXPENSEVIEW.Parameters.EXPENSE_DESCRIPTION);
						this._clause._entity.Query.AddAggregateParameter(aggregate);
						return aggregate;
					}
				}
		
				public MyGeneration.dOOdads.AggregateParameter EXPENSE_AMOUNT
				{
					get
					{
						MyGeneration.dOOdads.AggregateParameter  aggregate = new MyGeneration.dOOdads.AggregateParameter("EXPENSE_AMOUNT", _EXPENSEVIEW.Parameters.EXPENSE_AMOUNT);
						this._clause._entity.Query.AddAggregateParameter(aggregate);
						return aggregate;
					}
				}
		
				public MyGeneration.dOOdads.AggregateParameter UNIT_OF_MEASURE
				{
					get
					{
						MyGeneration.dOOdads.AggregateParameter  aggregate = new MyGeneration.dOOdads.AggregateParameter("UNIT_OF_MEASURE", _EXPENSEVIEW.Parameters.UNIT_OF_MEASURE);
						this._clause._entity.Query.AddAggregateParameter(aggregate);
						return aggregate;
					}
				}
		
				public MyGeneration.dOOdads.AggregateParameter QUANTITY
				{
					get
					{
						MyGeneration.dOOdads.AggregateParameter  aggregate = new MyGeneration.dOOdads.AggregateParameter("QUANTITY", _EXPENSEVIEW.Parameters.QUANTITY);
						this._clause._entity.Query.AddAggregateParameter(aggregate);
						return aggregate;
					}
				}
		
				public MyGeneration.dOOdads.AggregateParameter PART_NAME
				{
					get
					{
						MyGeneration.dOOdads.AggregateParameter  aggregate = new MyGeneration.dOOdads.AggregateParameter("PART_NAME", _EXPENSEVIEW.Parameters.PART_NAME);
						this._clause._entity.Query.AddAggregateParameter(aggregate);
						return aggregate;
					}
				}
		
				public MyGeneration.dOOdads.AggregateParameter PART_NUMBER
				{
					get
					{
						MyGeneration.dOOdads.AggregateParameter  aggregate = new MyGeneration.dOOdads.AggregateParameter("PART_NUMBER", _EXPENSEVIEW.Parameters.PART_NUMBER);
						this._clause._entity.Query.AddAggregateParameter(aggregate);
						return aggregate;
					}
				}

				private AggregateClause _clause;
			}
			#endregion // AggregateParameter TearOff's
			
			/// <summary>
			/// Cached aggregate for MODEL_YEAR. The first read registers one parameter and later
			/// reads reuse it without adding more.
			/// </summary>
			public MyGeneration.dOOdads.AggregateParameter MODEL_YEAR
			{
				get
				{
					// Field names end in _W as in WhereClause, but here they hold
					// AggregateParameter values.
					if(_MODEL_YEAR_W == null)
					{
						_MODEL_YEAR_W = TearOff.MODEL_YEAR;
					}
					return _MODEL_YEAR_W;
				}
			}

			public MyGeneration.dOOdads.AggregateParameter MAKE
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

			public MyGeneration.dOOdads.AggregateParameter MODEL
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

			public MyGeneration.dOOdads.AggregateParameter VIN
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

			public MyGeneration.dOOdads.AggregateParameter VEHICLE_NUMBER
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

			public MyGeneration.dOOdads.AggregateParameter LICENSE_NUMBER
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

			public MyGeneration.dOOdads.AggregateParameter COMPLETION_DATE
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

			public MyGeneration.dOOdads.AggregateParameter ODOMETER_READING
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

			public MyGeneration.dOOdads.AggregateParameter NOTES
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

			public MyGeneration.dOOdads.AggregateParameter TYPE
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

			public MyGeneration.dOOdads.AggregateParameter SERVICE_DESCRIPTION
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

			public MyGeneration.dOOdads.AggregateParameter EXPENSE_TYPE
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

			public MyGeneration.dOOdads.AggregateParameter EXPENSE_DESCRIPTION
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

			/// <summary>
			/// Cached aggregate over the Double-typed amount column.
			/// </summary>
			public MyGeneration.dOOdads.AggregateParameter EXPENSE_AMOUNT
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

			public MyGeneration.dOOdads.AggregateParameter UNIT_OF_MEASURE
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

			public MyGeneration.dOOdads.AggregateParameter QUANTITY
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

			public MyGeneration.dOOdads.AggregateParameter PART_NAME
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

			public MyGeneration.dOOdads.AggregateParameter PART_NUMBER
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
			/// Shared tear-off for all cached aggregate properties of this clause.
			/// </summary>
			private TearOffAggregateParameter _tearOff;
			
		/// <summary>
		/// Nulls every cached aggregate and then flushes the query's aggregate parameters, so both
		/// the cache and the query start empty. Where parameters are not affected.
		/// </summary>
		public void AggregateClauseReset()
		{
		
			// Every column field must be listed here. A missing line would let a cached parameter
			// outlive the flush below.
			this._MODEL_YEAR_W = null;
			this._MAKE_W = null;
			this._MODEL_W = null;
			this._VIN_W = null;
			this._VEHICLE_NUMBER_W = null;
			this._LICENSE_NUMBER_W = null;
			this._COMPLETION_DATE_W = null;
			this._ODOMETER_READING_W = null;
			this._NOTES_W = null;
			this._TYPE_W = null;
			this._SERVICE_DESCRIPTION_W = null;
			this._EXPENSE_TYPE_W = null;
			this._EXPENSE_DESCRIPTION_W = null;
			this._EXPENSE_AMOUNT_W = null;
			this._UNIT_OF_MEASURE_W = null;
			this._QUANTITY_W = null;
			this._PART_NAME_W = null;
			this._PART_NUMBER_W = null;
			// Done last, after the caches are cleared, for the same reason as in WhereClauseReset.
			this._entity.Query.FlushAggregateParameters();
		}			
				
		/// <summary>
		/// Cache slots for the aggregate properties, one per column, all starting as null.
		/// </summary>
		private MyGeneration.dOOdads.AggregateParameter _MODEL_YEAR_W;
		private MyGeneration.dOOdads.AggregateParameter _MAKE_W;
		private MyGeneration.dOOdads.AggregateParameter _MODEL_W;
		private MyGeneration.dOOdads.AggregateParameter _VIN_W;
		private MyGeneration.dOOdads.AggregateParameter _VEHICLE_NUMBER_W;
		private MyGeneration.dOOdads.AggregateParameter _LICENSE_NUMBER_W;
		private MyGeneration.dOOdads.AggregateParameter _COMPLETION_DATE_W;
		private MyGeneration.dOOdads.AggregateParameter _ODOMETER_READING_W;
		private MyGeneration.dOOdads.AggregateParameter _NOTES_W;
		private MyGeneration.dOOdads.AggregateParameter _TYPE_W;
		private MyGeneration.dOOdads.AggregateParameter _SERVICE_DESCRIPTION_W;
		private MyGeneration.dOOdads.AggregateParameter _EXPENSE_TYPE_W;
		private MyGeneration.dOOdads.AggregateParameter _EXPENSE_DESCRIPTION_W;
		private MyGeneration.dOOdads.AggregateParameter _EXPENSE_AMOUNT_W;
		private MyGeneration.dOOdads.AggregateParameter _UNIT_OF_MEASURE_W;
		private MyGeneration.dOOdads.AggregateParameter _QUANTITY_W;
		private MyGeneration.dOOdads.AggregateParameter _PART_NAME_W;
		private MyGeneration.dOOdads.AggregateParameter _PART_NUMBER_W;

			/// <summary>
			/// Owning entity; its Query collects every aggregate this clause creates.
			/// </summary>
			private MyGeneration.dOOdads.BusinessEntity _entity;
		}
		#endregion
		
		/// <summary>
		/// Built on first access with this entity and then reused. All filters added through Where
		/// in the same session therefore share one cache until FlushData runs.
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
		/// Lazily created and cached in the same way as Where, but with its own state, so resetting
		/// one clause leaves the other alone.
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
		/// Drops both clause objects, then runs the base flush. After this, the next read of Where
		/// or Aggregate builds a new clause whose caches are all empty.
		/// </summary>
		public override void FlushData()
		{
			// This nulls the reference only; WhereClauseReset is not called, so this line does not
			// flush parameters already on the Query.
			this._whereClause = null;
			this._aggregateClause = null;
			// The base flush runs after the clause references are cleared.
			base.FlushData();
		}
		#endregion

		#region Protected Overrides Methods

		/// <summary>
		/// Returns null, so no insert command is supplied for this entity.
		/// </summary>
		protected override System.Data.IDbCommand GetInsertCommand() 
		{
			return null;
		}

		/// <summary>
		/// No update command is supplied either; the typed and s_ setters change only the in-memory
		/// row values.
		/// </summary>
		protected override System.Data.IDbCommand GetUpdateCommand() 
		{
			return null;
		} 

		/// <summary>
		/// No delete command is supplied. Together with the two overrides above, this leaves the
		/// entity with no write commands of its own.
		/// </summary>
		protected override System.Data.IDbCommand GetDeleteCommand()
		{
			return null;
		}	
		#endregion
		
		/// <summary>
		/// Stays null until Where is first read, and is reset to null by FlushData.
		/// </summary>
		private WhereClause _whereClause = null;
		/// <summary>
		/// Stays null until Aggregate is first read, and is cleared together with the where clause
		/// in FlushData.
		/// </summary>
		private AggregateClause _aggregateClause = null;
	}
}
