/*
 * Maps rows of the VEHICLE table onto typed properties of a MyGeneration.dOOdads entity backed by
 * Firebird. Loads, inserts, updates and deletes all go through stored procedures (PL_, PK_, PI_,
 * PU_ and PD_VEHICLE). Typed properties read and write columns by name through the base class. The
 * s_ properties wrap them so that an empty string stands for a database null. Where and Aggregate
 * create clause objects on first use, whose parameter properties register conditions on the
 * entity's Query. Parameters, ColumnNames and PropertyNames supply the names that the load
 * methods, the clauses and the command builders must agree on.
 */
namespace TelreRo.VehicleManager.DAL
{
	using System;
	using System.Data;
	using MyGeneration.dOOdads;
	using System.Collections;
	using System.Collections.Specialized;
	/// <summary>
	/// Encapsulates the 'VEHICLE' table
	/// </summary>

	public abstract class _VEHICLE : FirebirdSqlEntity
	{	
		/// <summary>
		/// Sets the table and mapping name and the dialect before any load or command runs, so
		/// every query the base class builds targets VEHICLE. Derived entity classes rely on this
		/// constructor running first.
		/// </summary>
		public _VEHICLE()
		{
			this.QuerySource = "VEHICLE";
			this.MappingName = "VEHICLE";
			this.Dialect = 3;
		}		

		#region Overridden Methods

		/// <summary>
		/// Adds nothing to the base behaviour. Because an override stays virtual, a derived entity
		/// can override it again to give a new row its starting column values after calling
		/// base.AddNew.
		/// </summary>
		public override void AddNew()
		{
			base.AddNew();
			
		}
		
		/// <summary>
		/// Drops the cached Where and Aggregate clause objects before the base flush. The next read
		/// of Where or Aggregate then builds fresh clause objects whose per-column caches are
		/// empty. Without this, a reused entity would hand back WhereParameter or
		/// AggregateParameter objects from an earlier query.
		/// </summary>
		public override void FlushData()
		{
			this._whereClause = null;
			this._aggregateClause = null;
			base.FlushData();
		}

		#endregion

		#region Public Methods

		/// <summary>
		/// Loads every vehicle row by handing the list procedure name to the base loader. The
		/// result is whatever the base reports, returned unchanged, so a false result comes
		/// straight from LoadFromSql.
		/// </summary>
		public  bool LoadAll()
		{
			// The list procedure takes no arguments, so a null dictionary is passed instead of an
			// empty one.
			ListDictionary parameters = null;

			return base.LoadFromSql("PL_VEHICLE", parameters);
				

		}

		/// <summary>
		/// Loads the single row whose key matches the argument, through the primary-key procedure.
		/// It is virtual so a derived entity can add its own checks around the call.
		/// </summary>
		public virtual bool LoadByPrimaryKey(System.Int32 VEHICLEID)
		{
			// The dictionary pairs an FbParameter definition with its value. The base loader gets
			// the parameter name, type and value from this one entry.
			ListDictionary parameters = new ListDictionary();
			// For LoadByPrimaryKey(42), the dictionary holds one entry: a new "@VEHICLEID" Integer
			// parameter mapped to 42. Parameters.VEHICLEID builds a new object on every read, so
			// this entry never shares a parameter instance with a command.
			parameters.Add(_VEHICLE.Parameters.VEHICLEID, VEHICLEID);
			
			return base.LoadFromSql("PK_VEHICLE", parameters);
		}
		#endregion

		#region Properties	
			
		/// <summary>
		/// The key column. GetInsertCommand marks its parameter InputOutput, so after an insert
		/// this property can hold the value the insert procedure returns. Its column name string
		/// must stay equal to ColumnNames.VEHICLEID, because the clauses and commands look the
		/// column up by that constant.
		/// </summary>
		public virtual System.Int32 VEHICLEID
		{
			get
			{
				return base.Getint("VEHICLEID");
			}
			
			set
			{
				base.Setint("VEHICLEID", value);
			}
		}
		
		/// <summary>
		/// Each typed property reads and writes its column by a literal name that matches the
		/// ColumnNames constant of the same name. Renaming a column means changing the literal
		/// here, the constant, and the parameter name in Parameters together.
		/// </summary>
		public virtual System.String MODEL
		{
			get
			{
				return base.Getstring("MODEL");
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
				return base.Getstring("VIN");
			}
			
			set
			{
				base.Setstring("VIN", value);
			}
		}
		
		public virtual System.String MAKE
		{
			get
			{
				return base.Getstring("MAKE");
			}
			
			set
			{
				base.Setstring("MAKE", value);
			}
		}
		
		public virtual System.String EXTERIORCOLOR
		{
			get
			{
				return base.Getstring("EXTERIORCOLOR");
			}
			
			set
			{
				base.Setstring("EXTERIORCOLOR", value);
			}
		}
		
		public virtual System.String LICENSENUMBER
		{
			get
			{
				return base.Getstring("LICENSENUMBER");
			}
			
			set
			{
				base.Setstring("LICENSENUMBER", value);
			}
		}
		
		/// <summary>
		/// Stored as Int32 through Getint/Setint. Its string twin s_MODELYEAR converts text such as
		/// "2005" into this int.
		/// </summary>
		public virtual System.Int32 MODELYEAR
		{
			get
			{
				return base.Getint("MODELYEAR");
			}
			
			set
			{
				base.Setint("MODELYEAR", value);
			}
		}
		
		public virtual System.String PICTUREFILEPATH
		{
			get
			{
				return base.Getstring("PICTUREFILEPATH");
			}
			
			set
			{
				base.Setstring("PICTUREFILEPATH", value);
			}
		}
		
		/// <summary>
		/// Held as a Single, matching the Float type of its FbParameter. Values therefore have
		/// single precision when they round-trip through this property.
		/// </summary>
		public virtual System.Single ODOMETERREADING
		{
			get
			{
				return base.Getfloat("ODOMETERREADING");
			}
			
			set
			{
				base.Setfloat("ODOMETERREADING", value);
			}
		}
		
		public virtual System.String ODOMETERUNIT
		{
			get
			{
				return base.Getstring("ODOMETERUNIT");
			}
			
			set
			{
				base.Setstring("ODOMETERUNIT", value);
			}
		}
		
		/// <summary>
		/// Binary column exposed as a byte array. It is the only column with no s_ string twin and
		/// no entry in StringPropertyNames, so text-based binding cannot reach it.
		/// </summary>
		public virtual System.Byte[] PICTURE
		{
			get
			{
				return base.GetByteArray("PICTURE");
			}
			
			set
			{
				base.SetByteArray("PICTURE", value);
			}
		}
		
		/// <summary>
		/// A DateTime here, while its FbParameter uses the Date type. s_LICENSERENEWAL formats this
		/// value as text and parses text back into it.
		/// </summary>
		public virtual System.DateTime LICENSERENEWAL
		{
			get
			{
				return base.GetDateTime("LICENSERENEWAL");
			}
			
			set
			{
				base.SetDateTime("LICENSERENEWAL", value);
			}
		}
		
		public virtual System.String INSURANCECOMPANY
		{
			get
			{
				return base.Getstring("INSURANCECOMPANY");
			}
			
			set
			{
				base.Setstring("INSURANCECOMPANY", value);
			}
		}
		
		public virtual System.String INSURANCEACCOUNT
		{
			get
			{
				return base.Getstring("INSURANCEACCOUNT");
			}
			
			set
			{
				base.Setstring("INSURANCEACCOUNT", value);
			}
		}
		
		/// <summary>
		/// Another Single column, sent with the Float parameter type, like ODOMETERREADING.
		/// </summary>
		public virtual System.Single INSURANCEPREMIUM
		{
			get
			{
				return base.Getfloat("INSURANCEPREMIUM");
			}
			
			set
			{
				base.Setfloat("INSURANCEPREMIUM", value);
			}
		}
		
		public virtual System.DateTime INSURANCEDUEDATE
		{
			get
			{
				return base.GetDateTime("INSURANCEDUEDATE");
			}
			
			set
			{
				base.SetDateTime("INSURANCEDUEDATE", value);
			}
		}
		
		public virtual System.String ENGINE
		{
			get
			{
				return base.Getstring("ENGINE");
			}
			
			set
			{
				base.Setstring("ENGINE", value);
			}
		}
		
		public virtual System.String TRANSMISSION
		{
			get
			{
				return base.Getstring("TRANSMISSION");
			}
			
			set
			{
				base.Setstring("TRANSMISSION", value);
			}
		}
		
		public virtual System.String NOTES
		{
			get
			{
				return base.Getstring("NOTES");
			}
			
			set
			{
				base.Setstring("NOTES", value);
			}
		}
		
		public virtual System.String VEHICLENUMBER
		{
			get
			{
				return base.Getstring("VEHICLENUMBER");
			}
			
			set
			{
				base.Setstring("VEHICLENUMBER", value);
			}
		}
		
		/// <summary>
		/// Integer column that other tables may reference. It is read and written exactly like the
		/// other Int32 columns, with no check against any other table here.
		/// </summary>
		public virtual System.Int32 PERSONNEL_ID
		{
			get
			{
				return base.Getint("PERSONNEL_ID");
			}
			
			set
			{
				base.Setint("PERSONNEL_ID", value);
			}
		}
		
		public virtual System.String TIRESIZE
		{
			get
			{
				return base.Getstring("TIRESIZE");
			}
			
			set
			{
				base.Setstring("TIRESIZE", value);
			}
		}
		
		/// <summary>
		/// Integer column handled by Getint/Setint. The s_TYPE_ID twin turns a database null into
		/// an empty string.
		/// </summary>
		public virtual System.Int32 TYPE_ID
		{
			get
			{
				return base.Getint("TYPE_ID");
			}
			
			set
			{
				base.Setint("TYPE_ID", value);
			}
		}
		
		public virtual System.Int32 DEPT_ID
		{
			get
			{
				return base.Getint("DEPT_ID");
			}
			
			set
			{
				base.Setint("DEPT_ID", value);
			}
		}
		
		/// <summary>
		/// Integer column stored as-is. No range or set of allowed values is enforced here; any
		/// Int32 is passed to the base setter.
		/// </summary>
		public virtual System.Int32 STATUS
		{
			get
			{
				return base.Getint("STATUS");
			}
			
			set
			{
				base.Setint("STATUS", value);
			}
		}
		
		#endregion
		
		#region String Properties
		
		/// <summary>
		/// A string view of VEHICLEID. Reading gives an empty string when the column is null, and
		/// otherwise the int formatted by the base. Writing an empty string sets the column to
		/// null. Any other text is converted by SetintAsString and stored through the typed
		/// VEHICLEID property. Every s_ property below follows this same pattern for its own type.
		/// </summary>
		public virtual string s_VEHICLEID
		{
			get
			{
				// The null check comes first because the typed getter has no way to express a
				// database null as an int.
				return this.IsColumnNull(ColumnNames.VEHICLEID) ?
					string.Empty : base.GetintAsString(ColumnNames.VEHICLEID);
			}
			set
			{
				// The check compares against string.Empty only. A null value does not equal
				// string.Empty, so it takes the conversion branch rather than the null branch.
				if(string.Empty == value)
					this.SetColumnNull(ColumnNames.VEHICLEID);
				else
					this.VEHICLEID = base.SetintAsString(ColumnNames.VEHICLEID, value);
			}
		}
		
		public virtual string s_MODEL
		{
			get
			{
				return this.IsColumnNull(ColumnNames.MODEL) ?
					string.Empty : base.GetstringAsString(ColumnNames.MODEL);
			}
			set
			{
				if(string.Empty == value)
					this.SetColumnNull(ColumnNames.MODEL);
				else
					this.MODEL = base.SetstringAsString(ColumnNames.MODEL, value);
			}
		}
		
		public virtual string s_VIN
		{
			get
			{
				return this.IsColumnNull(ColumnNames.VIN) ?
					string.Empty : base.GetstringAsString(ColumnNames.VIN);
			}
			set
			{
				if(string.Empty == value)
					this.SetColumnNull(ColumnNames.VIN);
				else
					this.VIN = base.SetstringAsString(ColumnNames.VIN, value);
			}
		}
		
		public virtual string s_MAKE
		{
			get
			{
				return this.IsColumnNull(ColumnNames.MAKE) ?
					string.Empty : base.GetstringAsString(ColumnNames.MAKE);
			}
			set
			{
				if(string.Empty == value)
					this.SetColumnNull(ColumnNames.MAKE);
				else
					this.MAKE = base.SetstringAsString(ColumnNames.MAKE, value);
			}
		}
		
		public virtual string s_EXTERIORCOLOR
		{
			get
			{
				return this.IsColumnNull(ColumnNames.EXTERIORCOLOR) ?
					string.Empty : base.GetstringAsString(ColumnNames.EXTERIORCOLOR);
			}
			set
			{
				if(string.Empty == value)
					this.SetColumnNull(ColumnNames.EXTERIORCOLOR);
				else
					this.EXTERIORCOLOR = base.SetstringAsString(ColumnNames.EXTERIORCOLOR, value);
			}
		}
		
		public virtual string s_LICENSENUMBER
		{
			get
			{
				return this.IsColumnNull(ColumnNames.LICENSENUMBER) ?
					string.Empty : base.GetstringAsString(ColumnNames.LICENSENUMBER);
			}
			set
			{
				if(string.Empty == value)
					this.SetColumnNull(ColumnNames.LICENSENUMBER);
				else
					this.LICENSENUMBER = base.SetstringAsString(ColumnNames.LICENSENUMBER, value);
			}
		}
		
		/// <summary>
		/// Example round trip: with MODELYEAR null, this returns "". Assigning "" keeps it null.
		/// Assigning "2005" goes through SetintAsString and stores 2005 via MODELYEAR.
		/// </summary>
		public virtual string s_MODELYEAR
		{
			get
			{
				return this.IsColumnNull(ColumnNames.MODELYEAR) ?
					string.Empty : base.GetintAsString(ColumnNames.MODELYEAR);
			}
			set
			{
				if(string.Empty == value)
					this.SetColumnNull(ColumnNames.MODELYEAR);
				else
					this.MODELYEAR = base.SetintAsString(ColumnNames.MODELYEAR, value);
			}
		}
		
		public virtual string s_PICTUREFILEPATH
		{
			get
			{
				return this.IsColumnNull(ColumnNames.PICTUREFILEPATH) ?
					string.Empty : base.GetstringAsString(ColumnNames.PICTUREFILEPATH);
			}
			set
			{
				if(string.Empty == value)
					this.SetColumnNull(ColumnNames.PICTUREFILEPATH);
				else
					this.PICTUREFILEPATH = base.SetstringAsString(ColumnNames.PICTUREFILEPATH, value);
			}
		}
		
		/// <summary>
		/// Float column behind a string view. GetfloatAsString formats the Single, and
		/// SetfloatAsString parses text back before it is stored through ODOMETERREADING.
		/// </summary>
		public virtual string s_ODOMETERREADING
		{
			get
			{
				return this.IsColumnNull(ColumnNames.ODOMETERREADING) ?
					string.Empty : base.GetfloatAsString(ColumnNames.ODOMETERREADING);
			}
			set
			{
				if(string.Empty == value)
					this.SetColumnNull(ColumnNames.ODOMETERREADING);
				else
					this.ODOMETERREADING = base.SetfloatAsString(ColumnNames.ODOMETERREADING, value);
			}
		}
		
		public virtual string s_ODOMETERUNIT
		{
			get
			{
				return this.IsColumnNull(ColumnNames.ODOMETERUNIT) ?
					string.Empty : base.GetstringAsString(ColumnNames.ODOMETERUNIT);
			}
			set
			{
				if(string.Empty == value)
					this.SetColumnNull(ColumnNames.ODOMETERUNIT);
				else
					this.ODOMETERUNIT = base.SetstringAsString(ColumnNames.ODOMETERUNIT, value);
			}
		}
		
		/// <summary>
		/// Date column behind a string view. Text is turned into a DateTime by SetDateTimeAsString,
		/// and an empty string clears the column to null instead.
		/// </summary>
		public virtual string s_LICENSERENEWAL
		{
			get
			{
				return this.IsColumnNull(ColumnNames.LICENSERENEWAL) ?
					string.Empty : base.GetDateTimeAsString(ColumnNames.LICENSERENEWAL);
			}
			set
			{
				if(string.Empty == value)
					this.SetColumnNull(ColumnNames.LICENSERENEWAL);
				else
					this.LICENSERENEWAL = base.SetDateTimeAsString(ColumnNames.LICENSERENEWAL, value);
			}
		}
		
		public virtual string s_INSURANCECOMPANY
		{
			get
			{
				return this.IsColumnNull(ColumnNames.INSURANCECOMPANY) ?
					string.Empty : base.GetstringAsString(ColumnNames.INSURANCECOMPANY);
			}
			set
			{
				if(string.Empty == value)
					this.SetColumnNull(ColumnNames.INSURANCECOMPANY);
				else
					this.INSURANCECOMPANY = base.SetstringAsString(ColumnNames.INSURANCECOMPANY, value);
			}
		}
		
		public virtual string s_INSURANCEACCOUNT
		{
			get
			{
				return this.IsColumnNull(ColumnNames.INSURANCEACCOUNT) ?
					string.Empty : base.GetstringAsString(ColumnNames.INSURANCEACCOUNT);
			}
			set
			{
				if(string.Empty == value)
					this.SetColumnNull(ColumnNames.INSURANCEACCOUNT);
				else
					this.INSURANCEACCOUNT = base.SetstringAsString(ColumnNames.INSURANCEACCOUNT, value);
			}
		}
		
		/// <summary>
		/// Same float pattern as s_ODOMETERREADING, applied to INSURANCEPREMIUM.
		/// </summary>
		public virtual string s_INSURANCEPREMIUM
		{
			get
			{
				return this.IsColumnNull(ColumnNames.INSURANCEPREMIUM) ?
					string.Empty : base.GetfloatAsString(ColumnNames.INSURANCEPREMIUM);
			}
			set
			{
				if(string.Empty == value)
					this.SetColumnNull(ColumnNames.INSURANCEPREMIUM);
				else
					this.INSURANCEPREMIUM = base.SetfloatAsString(ColumnNames.INSURANCEPREMIUM, value);
			}
		}
		
		/// <summary>
		/// Same DateTime pattern as s_LICENSERENEWAL, applied to INSURANCEDUEDATE.
		/// </summary>
		public virtual string s_INSURANCEDUEDATE
		{
			get
			{
				return this.IsColumnNull(ColumnNames.INSURANCEDUEDATE) ?
					string.Empty : base.GetDateTimeAsString(ColumnNames.INSURANCEDUEDATE);
			}
			set
			{
				if(string.Empty == value)
					this.SetColumnNull(ColumnNames.INSURANCEDUEDATE);
				else
					this.INSURANCEDUEDATE = base.SetDateTimeAsString(ColumnNames.INSURANCEDUEDATE, value);
			}
		}
		
		public virtual string s_ENGINE
		{
			get
			{
				return this.IsColumnNull(ColumnNames.ENGINE) ?
					string.Empty : base.GetstringAsString(ColumnNames.ENGINE);
			}
			set
			{
				if(string.Empty == value)
					this.SetColumnNull(ColumnNames.ENGINE);
				else
					this.ENGINE = base.SetstringAsString(ColumnNames.ENGINE, value);
			}
		}
		
		public virtual string s_TRANSMISSION
		{
			get
			{
				return this.IsColumnNull(ColumnNames.TRANSMISSION) ?
					string.Empty : base.GetstringAsString(ColumnNames.TRANSMISSION);
			}
			set
			{
				if(string.Empty == value)
					this.SetColumnNull(ColumnNames.TRANSMISSION);
				else
					this.TRANSMISSION = base.SetstringAsString(ColumnNames.TRANSMISSION, value);
			}
		}
		
		public virtual string s_NOTES
		{
			get
			{
				return this.IsColumnNull(ColumnNames.NOTES) ?
					string.Empty : base.GetstringAsString(ColumnNames.NOTES);
			}
			set
			{
				if(string.Empty == value)
					this.SetColumnNull(ColumnNames.NOTES);
				else
					this.NOTES = base.SetstringAsString(ColumnNames.NOTES, value);
			}
		}
		
		public virtual string s_VEHICLENUMBER
		{
			get
			{
				return this.IsColumnNull(ColumnNames.VEHICLENUMBER) ?
					string.Empty : base.GetstringAsString(ColumnNames.VEHICLENUMBER);
			}
			set
			{
				if(string.Empty == value)
					this.SetColumnNull(ColumnNames.VEHICLENUMBER);
				else
					this.VEHICLENUMBER = base.SetstringAsString(ColumnNames.VEHICLENUMBER, value);
			}
		}
		
		public virtual string s_PERSONNEL_ID
		{
			get
			{
				return this.IsColumnNull(ColumnNames.PERSONNEL_ID) ?
					string.Empty : base.GetintAsString(ColumnNames.PERSONNEL_ID);
			}
			set
			{
				if(string.Empty == value)
					this.SetColumnNull(ColumnNames.PERSONNEL_ID);
				else
					this.PERSONNEL_ID = base.SetintAsString(ColumnNames.PERSONNEL_ID, value);
			}
		}
		
		public virtual string s_TIRESIZE
		{
			get
			{
				return this.IsColumnNull(ColumnNames.TIRESIZE) ?
					string.Empty : base.GetstringAsString(ColumnNames.TIRESIZE);
			}
			set
			{
				if(string.Empty == value)
					this.SetColumnNull(ColumnNames.TIRESIZE);
				else
					this.TIRESIZE = base.SetstringAsString(ColumnNames.TIRESIZE, value);
			}
		}
		
		public virtual string s_TYPE_ID
		{
			get
			{
				return this.IsColumnNull(ColumnNames.TYPE_ID) ?
					string.Empty : base.GetintAsString(ColumnNames.TYPE_ID);
			}
			set
			{
				if(string.Empty == value)
					this.SetColumnNull(ColumnNames.TYPE_ID);
				else
					this.TYPE_ID = base.SetintAsString(ColumnNames.TYPE_ID, value);
			}
		}
		
		public virtual string s_DEPT_ID
		{
			get
			{
				return this.IsColumnNull(ColumnNames.DEPT_ID) ?
					string.Empty : base.GetintAsString(ColumnNames.DEPT_ID);
			}
			set
			{
				if(string.Empty == value)
					this.SetColumnNull(ColumnNames.DEPT_ID);
				else
					this.DEPT_ID = base.SetintAsString(ColumnNames.DEPT_ID, value);
			}
		}
		
		/// <summary>
		/// The last of the string views. PICTURE has no s_ property, so a byte-array column never
		/// passes through string conversion.
		/// </summary>
		public virtual string s_STATUS
		{
			get
			{
				return this.IsColumnNull(ColumnNames.STATUS) ?
					string.Empty : base.GetintAsString(ColumnNames.STATUS);
			}
			set
			{
				if(string.Empty == value)
					this.SetColumnNull(ColumnNames.STATUS);
				else
					this.STATUS = base.SetintAsString(ColumnNames.STATUS, value);
			}
		}
		

		#endregion

		#region Where Clause
		/// <summary>
		/// Builds filter conditions for one entity. Each column property registers a WhereParameter
		/// on the entity's Query the first time it is read, then returns the same object on later
		/// reads. A caller sets the condition's value on that object before the base loader uses
		/// the Query.
		/// </summary>
		public class WhereClause
		{
			/// <summary>
			/// Keeps the owning entity so that every parameter it creates is added to that entity's
			/// Query.
			/// </summary>
			public WhereClause(BusinessEntity entity)
			{
				this._entity = entity;
			}
			
			/// <summary>
			/// Created on first read and reused afterwards. Unlike the cached column properties,
			/// each column read on the TearOff object registers a new parameter.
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
			/// Registers a new parameter on every column read. Reading TearOff.MODELYEAR twice adds
			/// two separate MODELYEAR conditions to the Query, which is how one column can carry
			/// two tests at once, such as a range.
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
						// Pairs the column name with a new FbParameter definition, so the
						// condition knows both the column to test and the parameter type to send.
						WhereParameter parm = new WhereParameter(_VEHICLE.ColumnNames.VEHICLEID, _VEHICLE.Parameters.VEHICLEID);
						// The parameter is added to the Query as soon as the property is read,
						// before the caller sets any value. Merely reading the property therefore
						// changes the query.
						this._clause._entity.Query.AddWhereParameter(parm);
						return parm;
					}
				}
				
				public WhereParameter MODEL
				{
					get
					{
						WhereParameter parm = new WhereParameter(_VEHICLE.ColumnNames.MODEL, _VEHICLE.Parameters.MODEL);
						this._clause._entity.Query.AddWhereParameter(parm);
						return parm;
					}
				}
				
				public WhereParameter VIN
				{
					get
					{
						WhereParameter parm = new WhereParameter(_VEHICLE.ColumnNames.VIN, _VEHICLE.Parameters.VIN);
						this._clause._entity.Query.AddWhereParameter(parm);
						return parm;
					}
				}
				
				public WhereParameter MAKE
				{
					get
					{
						WhereParameter parm = new WhereParameter(_VEHICLE.ColumnNames.MAKE, _VEHICLE.Parameters.MAKE);
						this._clause._entity.Query.AddWhereParameter(parm);
						return parm;
					}
				}
				
				public WhereParameter EXTERIORCOLOR
				{
					get
					{
						WhereParameter parm = new WhereParameter(_VEHICLE.ColumnNames.EXTERIORCOLOR, _VEHICLE.Parameters.EXTERIORCOLOR);
						this._clause._entity.Query.AddWhereParameter(parm);
						return parm;
					}
				}
				
				public WhereParameter LICENSENUMBER
				{
					get
					{
						WhereParameter parm = new WhereParameter(_VEHICLE.ColumnNames.LICENSENUMBER, _VEHICLE.Parameters.LICENSENUMBER);
						this._clause._entity.Query.AddWhereParameter(parm);
						return parm;
					}
				}
				
				public WhereParameter MODELYEAR
				{
					get
					{
						WhereParameter parm = new WhereParameter(_VEHICLE.ColumnNames.MODELYEAR, _VEHICLE.Parameters.MODELYEAR);
						this._clause._entity.Query.AddWhereParameter(parm);
						return parm;
					}
				}
				
				public WhereParameter PICTUREFILEPATH
				{
					get
					{
						WhereParameter parm = new WhereParameter(_VEHICLE.ColumnNames.PICTUREFILEPATH, _VEHICLE.Parameters.PICTUREFILEPATH);
						this._clause._entity.Query.AddWhereParameter(parm);
						return parm;
					}
				}
				
				public WhereParameter ODOMETERREADING
				{
					get
					{
						WhereParameter parm = new WhereParameter(_VEHICLE.ColumnNames.ODOMETERREADING, _VEHICLE.Parameters.ODOMETERREADING);
						this._clause._entity.Query.AddWhereParameter(parm);
						return parm;
					}
				}
				
				public WhereParameter ODOMETERUNIT
				{
					get
					{
						WhereParameter parm = new WhereParameter(_VEHICLE.ColumnNames.ODOMETERUNIT, _VEHICLE.Parameters.ODOMETERUNIT);
						this._clause._entity.Query.AddWhereParameter(parm);
						return parm;
					}
				}
				
				public WhereParameter PICTURE
				{
					get
					{
						WhereParameter parm = new WhereParameter(_VEHICLE.ColumnNames.PICTURE, _VEHICLE.Parameters.PICTURE);
						this._clause._entity.Query.AddWhereParameter(parm);
						return parm;
					}
				}
				
				public WhereParameter LICENSERENEWAL
				{
					get
					{
						WhereParameter parm = new WhereParameter(_VEHICLE.ColumnNames.LICENSERENEWAL, _VEHICLE.Parameters.LICENSERENEWAL);
						this._clause._entity.Query.AddWhereParameter(parm);
						return parm;
					}
				}
				
				public WhereParameter INSURANCECOMPANY
				{
					get
					{
						WhereParameter parm = new WhereParameter(_VEHICLE.ColumnNames.INSURANCECOMPANY, _VEHICLE.Parameters.INSURANCECOMPANY);
						this._clause._entity.Query.AddWhereParameter(parm);
						return parm;
					}
				}
				
				public WhereParameter INSURANCEACCOUNT
				{
					get
					{
						WhereParameter parm = new WhereParameter(_VEHICLE.ColumnNames.INSURANCEACCOUNT, _VEHICLE.Parameters.INSURANCEACCOUNT);
						this._clause._entity.Query.AddWhereParameter(parm);
						return parm;
					}
				}
				
				public WhereParameter INSURANCEPREMIUM
				{
					get
					{
						WhereParameter parm = new WhereParameter(_VEHICLE.ColumnNames.INSURANCEPREMIUM, _VEHICLE.Parameters.INSURANCEPREMIUM);
						this._clause._entity.Query.AddWhereParameter(parm);
						return parm;
					}
				}
				
				public WhereParameter INSURANCEDUEDATE
				{
					get
					{
						WhereParameter parm = new WhereParameter(_VEHICLE.ColumnNames.INSURANCEDUEDATE, _VEHICLE.Parameters.INSURANCEDUEDATE);
						this._clause._entity.Query.AddWhereParameter(parm);
						return parm;
					}
				}
				
				public WhereParameter ENGINE
				{
					get
					{
						WhereParameter parm = new WhereParameter(_VEHICLE.ColumnNames.ENGINE, _VEHICLE.Parameters.ENGINE);
						this._clause._entity.Query.AddWhereParameter(parm);
						return parm;
					}
				}
				
				public WhereParameter TRANSMISSION
				{
					get
					{
						WhereParameter parm = new WhereParameter(_VEHICLE.ColumnNames.TRANSMISSION, _VEHICLE.Parameters.TRANSMISSION);
						this._clause._entity.Query.AddWhereParameter(parm);
						return parm;
					}
				}
				
				public WhereParameter NOTES
				{
					get
					{
						WhereParameter parm = new WhereParameter(_VEHICLE.ColumnNames.NOTES, _VEHICLE.Parameters.NOTES);
						this._clause._entity.Query.AddWhereParameter(parm);
						return parm;
					}
				}
				
				public WhereParameter VEHICLENUMBER
				{
					get
					{
						WhereParameter parm = new WhereParameter(_VEHICLE.ColumnNames.VEHICLENUMBER, _VEHICLE.Parameters.VEHICLENUMBER);
						this._clause._entity.Query.AddWhereParameter(parm);
						return parm;
					}
				}
				
				public WhereParameter PERSONNEL_ID
				{
					get
					{
						WhereParameter parm = new WhereParameter(_VEHICLE.ColumnNames.PERSONNEL_ID, _VEHICLE.Parameters.PERSONNEL_ID);
						this._clause._entity.Query.AddWhereParameter(parm);
						return parm;
					}
				}
				
				public WhereParameter TIRESIZE
				{
					get
					{
						WhereParameter parm = new WhereParameter(_VEHICLE.ColumnNames.TIRESIZE, _VEHICLE.Parameters.TIRESIZE);
						this._clause._entity.Query.AddWhereParameter(parm);
						return parm;
					}
				}
				
				public WhereParameter TYPE_ID
				{
					get
					{
						WhereParameter parm = new WhereParameter(_VEHICLE.ColumnNames.TYPE_ID, _VEHICLE.Parameters.TYPE_ID);
						this._clause._entity.Query.AddWhereParameter(parm);
						return parm;
					}
				}
				
				public WhereParameter DEPT_ID
				{
					get
					{
						WhereParameter parm = new WhereParameter(_VEHICLE.ColumnNames.DEPT_ID, _VEHICLE.Parameters.DEPT_ID);
						this._clause._entity.Query.AddWhereParameter(parm);
						return parm;
					}
				}
				
				public WhereParameter STATUS
				{
					get
					{
						WhereParameter parm = new WhereParameter(_VEHICLE.ColumnNames.STATUS, _VEHICLE.Parameters.STATUS);
						this._clause._entity.Query.AddWhereParameter(parm);
						return parm;
					}
				}

				/// <summary>
				/// Back-reference used to reach the owning clause's entity. The nested class can
				/// read the clause's private _entity field because it is declared inside
				/// WhereClause.
				/// </summary>
				private WhereClause _clause;
			}
			#endregion		
		
			#region WhereParameter Properties
			
			/// <summary>
			/// Cached form of TearOff.VEHICLEID. The first read registers one parameter; later
			/// reads return that same object. Reading Where.VEHICLEID three times therefore adds
			/// one condition, not three.
			/// </summary>
			public WhereParameter VEHICLEID
			{
				get
				{
					// The null test is what keeps a second read from registering a duplicate
					// parameter. WhereClauseReset sets the field back to null so the next read
					// registers anew.
					if(_VEHICLEID_W == null)
					{
						_VEHICLEID_W = TearOff.VEHICLEID;
					}
					return _VEHICLEID_W;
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

			public WhereParameter EXTERIORCOLOR
			{
				get
				{
					if(_EXTERIORCOLOR_W == null)
					{
						_EXTERIORCOLOR_W = TearOff.EXTERIORCOLOR;
					}
					return _EXTERIORCOLOR_W;
				}
			}

			public WhereParameter LICENSENUMBER
			{
				get
				{
					if(_LICENSENUMBER_W == null)
					{
						_LICENSENUMBER_W = TearOff.LICENSENUMBER;
					}
					return _LICENSENUMBER_W;
				}
			}

			public WhereParameter MODELYEAR
			{
				get
				{
					if(_MODELYEAR_W == null)
					{
						_MODELYEAR_W = TearOff.MODELYEAR;
					}
					return _MODELYEAR_W;
				}
			}

			public WhereParameter PICTUREFILEPATH
			{
				get
				{
					if(_PICTUREFILEPATH_W == null)
					{
						_PICTUREFILEPATH_W = TearOff.PICTUREFILEPATH;
					}
					return _PICTUREFILEPATH_W;
				}
			}

			public WhereParameter ODOMETERREADING
			{
				get
				{
					if(_ODOMETERREADING_W == null)
					{
						_ODOMETERREADING_W = TearOff.ODOMETERREADING;
					}
					return _ODOMETERREADING_W;
				}
			}

			public WhereParameter ODOMETERUNIT
			{
				get
				{
					if(_ODOMETERUNIT_W == null)
					{
						_ODOMETERUNIT_W = TearOff.ODOMETERUNIT;
					}
					return _ODOMETERUNIT_W;
				}
			}

			public WhereParameter PICTURE
			{
				get
				{
					if(_PICTURE_W == null)
					{
						_PICTURE_W = TearOff.PICTURE;
					}
					return _PICTURE_W;
				}
			}

			public WhereParameter LICENSERENEWAL
			{
				get
				{
					if(_LICENSERENEWAL_W == null)
					{
						_LICENSERENEWAL_W = TearOff.LICENSERENEWAL;
					}
					return _LICENSERENEWAL_W;
				}
			}

			public WhereParameter INSURANCECOMPANY
			{
				get
				{
					if(_INSURANCECOMPANY_W == null)
					{
						_INSURANCECOMPANY_W = TearOff.INSURANCECOMPANY;
					}
					return _INSURANCECOMPANY_W;
				}
			}

			public WhereParameter INSURANCEACCOUNT
			{
				get
				{
					if(_INSURANCEACCOUNT_W == null)
					{
						_INSURANCEACCOUNT_W = TearOff.INSURANCEACCOUNT;
					}
					return _INSURANCEACCOUNT_W;
				}
			}

			public WhereParameter INSURANCEPREMIUM
			{
				get
				{
					if(_INSURANCEPREMIUM_W == null)
					{
						_INSURANCEPREMIUM_W = TearOff.INSURANCEPREMIUM;
					}
					return _INSURANCEPREMIUM_W;
				}
			}

			public WhereParameter INSURANCEDUEDATE
			{
				get
				{
					if(_INSURANCEDUEDATE_W == null)
					{
						_INSURANCEDUEDATE_W = TearOff.INSURANCEDUEDATE;
					}
					return _INSURANCEDUEDATE_W;
				}
			}

			public WhereParameter ENGINE
			{
				get
				{
					if(_ENGINE_W == null)
					{
						_ENGINE_W = TearOff.ENGINE;
					}
					return _ENGINE_W;
				}
			}

			public WhereParameter TRANSMISSION
			{
				get
				{
					if(_TRANSMISSION_W == null)
					{
						_TRANSMISSION_W = TearOff.TRANSMISSION;
					}
					return _TRANSMISSION_W;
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

			public WhereParameter VEHICLENUMBER
			{
				get
				{
					if(_VEHICLENUMBER_W == null)
					{
						_VEHICLENUMBER_W = TearOff.VEHICLENUMBER;
					}
					return _VEHICLENUMBER_W;
				}
			}

			public WhereParameter PERSONNEL_ID
			{
				get
				{
					if(_PERSONNEL_ID_W == null)
					{
						_PERSONNEL_ID_W = TearOff.PERSONNEL_ID;
					}
					return _PERSONNEL_ID_W;
				}
			}

			public WhereParameter TIRESIZE
			{
				get
				{
					if(_TIRESIZE_W == null)
					{
						_TIRESIZE_W = TearOff.TIRESIZE;
					}
					return _TIRESIZE_W;
				}
			}

			public WhereParameter TYPE_ID
			{
				get
				{
					if(_TYPE_ID_W == null)
					{
						_TYPE_ID_W = TearOff.TYPE_ID;
					}
					return _TYPE_ID_W;
				}
			}

			public WhereParameter DEPT_ID
			{
				get
				{
					if(_DEPT_ID_W == null)
					{
						_DEPT_ID_W = TearOff.DEPT_ID;
					}
					return _DEPT_ID_W;
				}
			}

			public WhereParameter STATUS
			{
				get
				{
					if(_STATUS_W == null)
					{
						_STATUS_W = TearOff.STATUS;
					}
					return _STATUS_W;
				}
			}

			#endregion
		
			/// <summary>
			/// Clears every cached column parameter and then empties the Query's where parameters.
			/// Both steps are needed: clearing only the cache would leave old conditions in the
			/// Query, and flushing only the Query would leave cached objects that no longer belong
			/// to it.
			/// </summary>
			public void WhereClauseReset()
			{
				
				_VEHICLEID_W = null;
				_MODEL_W = null;
				_VIN_W = null;
				_MAKE_W = null;
				_EXTERIORCOLOR_W = null;
				_LICENSENUMBER_W = null;
				_MODELYEAR_W = null;
				_PICTUREFILEPATH_W = null;
				_ODOMETERREADING_W = null;
				_ODOMETERUNIT_W = null;
				_PICTURE_W = null;
				_LICENSERENEWAL_W = null;
				_INSURANCECOMPANY_W = null;
				_INSURANCEACCOUNT_W = null;
				_INSURANCEPREMIUM_W = null;
				_INSURANCEDUEDATE_W = null;
				_ENGINE_W = null;
				_TRANSMISSION_W = null;
				_NOTES_W = null;
				_VEHICLENUMBER_W = null;
				_PERSONNEL_ID_W = null;
				_TIRESIZE_W = null;
				_TYPE_ID_W = null;
				_DEPT_ID_W = null;
				_STATUS_W = null;
				// Runs after the cache fields are cleared, so no cached parameter outlives the
				// flush.
				this._entity.Query.FlushWhereParameters();
			}
			
			/// <summary>
			/// The entity whose Query receives every parameter this clause creates.
			/// </summary>
			private BusinessEntity _entity; 
			/// <summary>
			/// Holds the single TearOffWhereParameter created by the TearOff property.
			/// </summary>
			private TearOffWhereParameter _tearOff;
			
			/// <summary>
			/// One cache slot per column, each null until its property is first read. Every slot
			/// must also be cleared in WhereClauseReset, or a reset would leave that column's old
			/// parameter in place.
			/// </summary>
			private WhereParameter _VEHICLEID_W = null;
			private WhereParameter _MODEL_W = null;
			private WhereParameter _VIN_W = null;
			private WhereParameter _MAKE_W = null;
			private WhereParameter _EXTERIORCOLOR_W = null;
			private WhereParameter _LICENSENUMBER_W = null;
			private WhereParameter _MODELYEAR_W = null;
			private WhereParameter _PICTUREFILEPATH_W = null;
			private WhereParameter _ODOMETERREADING_W = null;
			private WhereParameter _ODOMETERUNIT_W = null;
			private WhereParameter _PICTURE_W = null;
			private WhereParameter _LICENSERENEWAL_W = null;
			private WhereParameter _INSURANCECOMPANY_W = null;
			private WhereParameter _INSURANCEACCOUNT_W = null;
			private WhereParameter _INSURANCEPREMIUM_W = null;
			private WhereParameter _INSURANCEDUEDATE_W = null;
			private WhereParameter _ENGINE_W = null;
			private WhereParameter _TRANSMISSION_W = null;
			private WhereParameter _NOTES_W = null;
			private WhereParameter _VEHICLENUMBER_W = null;
			private WhereParameter _PERSONNEL_ID_W = null;
			private WhereParameter _TIRESIZE_W = null;
			private WhereParameter _TYPE_ID_W = null;
			private WhereParameter _DEPT_ID_W = null;
			private WhereParameter _STATUS_W = null;
		}
		#endregion
		
		#region Aggregate Clause
		/// <summary>
		/// The aggregate counterpart of WhereClause. Its column properties register an
		/// AggregateParameter on the entity's Query once and then return the cached object, and
		/// AggregateClauseReset clears both the cache and the Query's aggregate parameters.
		/// </summary>
		public class AggregateClause
		{
			public AggregateClause(BusinessEntity entity)
			{
				this._entity = entity;
			}
			/// <summary>
			/// Created on first read and reused. Its column properties add a new AggregateParameter
			/// on every read.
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
			/// Each column read creates an AggregateParameter and adds it to the Query at once. Two
			/// reads of the same column give two aggregate entries.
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
						// Combines the column name with a fresh FbParameter definition, just as
						// the where tear-off does.
						AggregateParameter parm = new AggregateParameter(_VEHICLE.ColumnNames.VEHICLEID, _VEHICLE.Parameters.VEHICLEID);
						this._clause._entity.Query.AddAggregateParameter(parm);
						return parm;
					}
				}
				
				public AggregateParameter MODEL
				{
					get
					{
						AggregateParameter parm = new AggregateParameter(_VEHICLE.ColumnNames.MODEL, _VEHICLE.Parameters.MODEL);
						this._clause._entity.Query.AddAggregateParameter(parm);
						return parm;
					}
				}
				
				public AggregateParameter VIN
				{
					get
					{
						AggregateParameter parm = new AggregateParameter(_VEHICLE.ColumnNames.VIN, _VEHICLE.Parameters.VIN);
						this._clause._entity.Query.AddAggregateParameter(parm);
						return parm;
					}
				}
				
				public AggregateParameter MAKE
				{
					get
					{
						AggregateParameter parm = new AggregateParameter(_VEHICLE.ColumnNames.MAKE, _VEHICLE.Parameters.MAKE);
						this._clause._entity.Query.AddAggregateParameter(parm);
						return parm;
					}
				}
				
				public AggregateParameter EXTERIORCOLOR
				{
					get
					{
						AggregateParameter parm = new AggregateParameter(_VEHICLE.ColumnNames.EXTERIORCOLOR, _VEHICLE.Parameters.EXTERIORCOLOR);
						this._clause._entity.Query.AddAggregateParameter(parm);
						return parm;
					}
				}
				
				public AggregateParameter LICENSENUMBER
				{
					get
					{
						AggregateParameter parm = new AggregateParameter(_VEHICLE.ColumnNames.LICENSENUMBER, _VEHICLE.Parameters.LICENSENUMBER);
						this._clause._entity.Query.AddAggregateParameter(parm);
						return parm;
					}
				}
				
				public AggregateParameter MODELYEAR
				{
					get
					{
						AggregateParameter parm = new AggregateParameter(_VEHICLE.ColumnNames.MODELYEAR, _VEHICLE.Parameters.MODELYEAR);
						this._clause._entity.Query.AddAggregateParameter(parm);
						return parm;
					}
				}
				
				public AggregateParameter PICTUREFILEPATH
				{
					get
					{
						AggregateParameter parm = new AggregateParameter(_VEHICLE.ColumnNames.PICTUREFILEPATH, _VEHICLE.Parameters.PICTUREFILEPATH);
						this._clause._entity.Query.AddAggregateParameter(parm);
						return parm;
					}
				}
				
				public AggregateParameter ODOMETERREADING
				{
					get
					{
						AggregateParameter parm = new AggregateParameter(_VEHICLE.ColumnNames.ODOMETERREADING, _VEHICLE.Parameters.ODOMETERREADING);
						this._clause._entity.Query.AddAggregateParameter(parm);
						return parm;
					}
				}
				
				public AggregateParameter ODOMETERUNIT
				{
					get
					{
						AggregateParameter parm = new AggregateParameter(_VEHICLE.ColumnNames.ODOMETERUNIT, _VEHICLE.Parameters.ODOMETERUNIT);
						this._clause._entity.Query.AddAggregateParameter(parm);
						return parm;
					}
				}
				
				public AggregateParameter PICTURE
				{
					get
					{
						AggregateParameter parm = new AggregateParameter(_VEHICLE.ColumnNames.PICTURE, _VEHICLE.Parameters.PICTURE);
						this._clause._entity.Query.AddAggregateParameter(parm);
						return parm;
					}
				}
				
				public AggregateParameter LICENSERENEWAL
				{
					get
					{
						AggregateParameter parm = new AggregateParameter(_VEHICLE.ColumnNames.LICENSERENEWAL, _VEHICLE.Parameters.LICENSERENEWAL);
						this._clause._entity.Query.AddAggregateParameter(parm);
						return parm;
					}
				}
				
				public AggregateParameter INSURANCECOMPANY
				{
					get
					{
						AggregateParameter parm = new AggregateParameter(_VEHICLE.ColumnNames.INSURANCECOMPANY, _VEHICLE.Parameters.INSURANCECOMPANY);
						this._clause._entity.Query.AddAggregateParameter(parm);
						return parm;
					}
				}
				
				public AggregateParameter INSURANCEACCOUNT
				{
					get
					{
						AggregateParameter parm = new AggregateParameter(_VEHICLE.ColumnNames.INSURANCEACCOUNT, _VEHICLE.Parameters.INSURANCEACCOUNT);
						this._clause._entity.Query.AddAggregateParameter(parm);
						return parm;
					}
				}
				
				public AggregateParameter INSURANCEPREMIUM
				{
					get
					{
						AggregateParameter parm = new AggregateParameter(_VEHICLE.ColumnNames.INSURANCEPREMIUM, _VEHICLE.Parameters.INSURANCEPREMIUM);
						this._clause._entity.Query.AddAggregateParameter(parm);
						return parm;
					}
				}
				
				public AggregateParameter INSURANCEDUEDATE
				{
					get
					{
						AggregateParameter parm = new AggregateParameter(_VEHICLE.ColumnNames.INSURANCEDUEDATE, _VEHICLE.Parameters.INSURANCEDUEDATE);
						this._clause._entity.Query.AddAggregateParameter(parm);
						return parm;
					}
				}
				
				public AggregateParameter ENGINE
				{
					get
					{
						AggregateParameter parm = new AggregateParameter(_VEHICLE.ColumnNames.ENGINE, _VEHICLE.Parameters.ENGINE);
						this._clause._entity.Query.AddAggregateParameter(parm);
						return parm;
					}
				}
				
				public AggregateParameter TRANSMISSION
				{
					get
					{
						AggregateParameter parm = new AggregateParameter(_VEHICLE.ColumnNames.TRANSMISSION, _VEHICLE.Parameters.TRANSMISSION);
						this._clause._entity.Query.AddAggregateParameter(parm);
						return parm;
					}
				}
				
				public AggregateParameter NOTES
				{
					get
					{
						AggregateParameter parm = new AggregateParameter(_VEHICLE.ColumnNames.NOTES, _VEHICLE.Parameters.NOTES);
						this._clause._entity.Query.AddAggregateParameter(parm);
						return parm;
					}
				}
				
				public AggregateParameter VEHICLENUMBER
				{
					get
					{
						AggregateParameter parm = new AggregateParameter(_VEHICLE.ColumnNames.VEHICLENUMBER, _VEHICLE.Parameters.VEHICLENUMBER);
						this._clause._entity.Query.AddAggregateParameter(parm);
						return parm;
					}
				}
				
				public AggregateParameter PERSONNEL_ID
				{
					get
					{
						AggregateParameter parm = new AggregateParameter(_VEHICLE.ColumnNames.PERSONNEL_ID, _VEHICLE.Parameters.PERSONNEL_ID);
						this._clause._entity.Query.AddAggregateParameter(parm);
						return parm;
					}
				}
				
				public AggregateParameter TIRESIZE
				{
					get
					{
						AggregateParameter parm = new AggregateParameter(_VEHICLE.ColumnNames.TIRESIZE, _VEHICLE.Parameters.TIRESIZE);
						this._clause._entity.Query.AddAggregateParameter(parm);
						return parm;
					}
				}
				
				public AggregateParameter TYPE_ID
				{
					get
					{
						AggregateParameter parm = new AggregateParameter(_VEHICLE.ColumnNames.TYPE_ID, _VEHICLE.Parameters.TYPE_ID);
						this._clause._entity.Query.AddAggregateParameter(parm);
						return parm;
					}
				}
				
				public AggregateParameter DEPT_ID
				{
					get
					{
						AggregateParameter parm = new AggregateParameter(_VEHICLE.ColumnNames.DEPT_ID, _VEHICLE.Parameters.DEPT_ID);
						this._clause._entity.Query.AddAggregateParameter(parm);
						return parm;
					}
				}
				
				public AggregateParameter STATUS
				{
					get
					{
						AggregateParameter parm = new AggregateParameter(_VEHICLE.ColumnNames.STATUS, _VEHICLE.Parameters.STATUS);
						this._clause._entity.Query.AddAggregateParameter(parm);
						return parm;
					}
				}

				/// <summary>
				/// Link back to the owning AggregateClause, used to reach its entity's Query.
				/// </summary>
				private AggregateClause _clause;
			}
			#endregion		
		
			#region AggregateParameter Properties
			
			/// <summary>
			/// Cached aggregate for VEHICLEID. Only the first read adds to the Query; later reads
			/// return the stored object until AggregateClauseReset runs.
			/// </summary>
			public AggregateParameter VEHICLEID
			{
				get
				{
					// The cache fields in this class reuse the _W suffix of the where clause, but
					// they hold AggregateParameter objects.
					if(_VEHICLEID_W == null)
					{
						_VEHICLEID_W = TearOff.VEHICLEID;
					}
					return _VEHICLEID_W;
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

			public AggregateParameter EXTERIORCOLOR
			{
				get
				{
					if(_EXTERIORCOLOR_W == null)
					{
						_EXTERIORCOLOR_W = TearOff.EXTERIORCOLOR;
					}
					return _EXTERIORCOLOR_W;
				}
			}

			public AggregateParameter LICENSENUMBER
			{
				get
				{
					if(_LICENSENUMBER_W == null)
					{
						_LICENSENUMBER_W = TearOff.LICENSENUMBER;
					}
					return _LICENSENUMBER_W;
				}
			}

			public AggregateParameter MODELYEAR
			{
				get
				{
					if(_MODELYEAR_W == null)
					{
						_MODELYEAR_W = TearOff.MODELYEAR;
					}
					return _MODELYEAR_W;
				}
			}

			public AggregateParameter PICTUREFILEPATH
			{
				get
				{
					if(_PICTUREFILEPATH_W == null)
					{
						_PICTUREFILEPATH_W = TearOff.PICTUREFILEPATH;
					}
					return _PICTUREFILEPATH_W;
				}
			}

			public AggregateParameter ODOMETERREADING
			{
				get
				{
					if(_ODOMETERREADING_W == null)
					{
						_ODOMETERREADING_W = TearOff.ODOMETERREADING;
					}
					return _ODOMETERREADING_W;
				}
			}

			public AggregateParameter ODOMETERUNIT
			{
				get
				{
					if(_ODOMETERUNIT_W == null)
					{
						_ODOMETERUNIT_W = TearOff.ODOMETERUNIT;
					}
					return _ODOMETERUNIT_W;
				}
			}

			public AggregateParameter PICTURE
			{
				get
				{
					if(_PICTURE_W == null)
					{
						_PICTURE_W = TearOff.PICTURE;
					}
					return _PICTURE_W;
				}
			}

			public AggregateParameter LICENSERENEWAL
			{
				get
				{
					if(_LICENSERENEWAL_W == null)
					{
						_LICENSERENEWAL_W = TearOff.LICENSERENEWAL;
					}
					return _LICENSERENEWAL_W;
				}
			}

			public AggregateParameter INSURANCECOMPANY
			{
				get
				{
					if(_INSURANCECOMPANY_W == null)
					{
						_INSURANCECOMPANY_W = TearOff.INSURANCECOMPANY;
					}
					return _INSURANCECOMPANY_W;
				}
			}

			public AggregateParameter INSURANCEACCOUNT
			{
				get
				{
					if(_INSURANCEACCOUNT_W == null)
					{
						_INSURANCEACCOUNT_W = TearOff.INSURANCEACCOUNT;
					}
					return _INSURANCEACCOUNT_W;
				}
			}

			public AggregateParameter INSURANCEPREMIUM
			{
				get
				{
					if(_INSURANCEPREMIUM_W == null)
					{
						_INSURANCEPREMIUM_W = TearOff.INSURANCEPREMIUM;
					}
					return _INSURANCEPREMIUM_W;
				}
			}

			public AggregateParameter INSURANCEDUEDATE
			{
				get
				{
					if(_INSURANCEDUEDATE_W == null)
					{
						_INSURANCEDUEDATE_W = TearOff.INSURANCEDUEDATE;
					}
					return _INSURANCEDUEDATE_W;
				}
			}

			public AggregateParameter ENGINE
			{
				get
				{
					if(_ENGINE_W == null)
					{
						_ENGINE_W = TearOff.ENGINE;
					}
					return _ENGINE_W;
				}
			}

			public AggregateParameter TRANSMISSION
			{
				get
				{
					if(_TRANSMISSION_W == null)
					{
						_TRANSMISSION_W = TearOff.TRANSMISSION;
					}
					return _TRANSMISSION_W;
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

			public AggregateParameter VEHICLENUMBER
			{
				get
				{
					if(_VEHICLENUMBER_W == null)
					{
						_VEHICLENUMBER_W = TearOff.VEHICLENUMBER;
					}
					return _VEHICLENUMBER_W;
				}
			}

			public AggregateParameter PERSONNEL_ID
			{
				get
				{
					if(_PERSONNEL_ID_W == null)
					{
						_PERSONNEL_ID_W = TearOff.PERSONNEL_ID;
					}
					return _PERSONNEL_ID_W;
				}
			}

			public AggregateParameter TIRESIZE
			{
				get
				{
					if(_TIRESIZE_W == null)
					{
						_TIRESIZE_W = TearOff.TIRESIZE;
					}
					return _TIRESIZE_W;
				}
			}

			public AggregateParameter TYPE_ID
			{
				get
				{
					if(_TYPE_ID_W == null)
					{
						_TYPE_ID_W = TearOff.TYPE_ID;
					}
					return _TYPE_ID_W;
				}
			}

			public AggregateParameter DEPT_ID
			{
				get
				{
					if(_DEPT_ID_W == null)
					{
						_DEPT_ID_W = TearOff.DEPT_ID;
					}
					return _DEPT_ID_W;
				}
			}

			public AggregateParameter STATUS
			{
				get
				{
					if(_STATUS_W == null)
					{
						_STATUS_W = TearOff.STATUS;
					}
					return _STATUS_W;
				}
			}

			#endregion

			/// <summary>
			/// Nulls every cached aggregate and then empties the Query's aggregate parameters. Like
			/// WhereClauseReset, both halves are needed for the next aggregate query to start
			/// empty.
			/// </summary>
			public void AggregateClauseReset()
			{
				
				_VEHICLEID_W = null;
				_MODEL_W = null;
				_VIN_W = null;
				_MAKE_W = null;
				_EXTERIORCOLOR_W = null;
				_LICENSENUMBER_W = null;
				_MODELYEAR_W = null;
				_PICTUREFILEPATH_W = null;
				_ODOMETERREADING_W = null;
				_ODOMETERUNIT_W = null;
				_PICTURE_W = null;
				_LICENSERENEWAL_W = null;
				_INSURANCECOMPANY_W = null;
				_INSURANCEACCOUNT_W = null;
				_INSURANCEPREMIUM_W = null;
				_INSURANCEDUEDATE_W = null;
				_ENGINE_W = null;
				_TRANSMISSION_W = null;
				_NOTES_W = null;
				_VEHICLENUMBER_W = null;
				_PERSONNEL_ID_W = null;
				_TIRESIZE_W = null;
				_TYPE_ID_W = null;
				_DEPT_ID_W = null;
				_STATUS_W = null;
				// Clears the Query's aggregate list, which the cache reset above does not touch.
				this._entity.Query.FlushAggregateParameters();
			}
			
			/// <summary>
			/// The entity whose Query receives every aggregate parameter from this clause.
			/// </summary>
			private BusinessEntity _entity;
			private TearOffAggregateParameter _tearOff;
			
			/// <summary>
			/// One cache slot per column, each filled on the first read of its property and cleared
			/// by AggregateClauseReset.
			/// </summary>
			private AggregateParameter _VEHICLEID_W = null;
			private AggregateParameter _MODEL_W = null;
			private AggregateParameter _VIN_W = null;
			private AggregateParameter _MAKE_W = null;
			private AggregateParameter _EXTERIORCOLOR_W = null;
			private AggregateParameter _LICENSENUMBER_W = null;
			private AggregateParameter _MODELYEAR_W = null;
			private AggregateParameter _PICTUREFILEPATH_W = null;
			private AggregateParameter _ODOMETERREADING_W = null;
			private AggregateParameter _ODOMETERUNIT_W = null;
			private AggregateParameter _PICTURE_W = null;
			private AggregateParameter _LICENSERENEWAL_W = null;
			private AggregateParameter _INSURANCECOMPANY_W = null;
			private AggregateParameter _INSURANCEACCOUNT_W = null;
			private AggregateParameter _INSURANCEPREMIUM_W = null;
			private AggregateParameter _INSURANCEDUEDATE_W = null;
			private AggregateParameter _ENGINE_W = null;
			private AggregateParameter _TRANSMISSION_W = null;
			private AggregateParameter _NOTES_W = null;
			private AggregateParameter _VEHICLENUMBER_W = null;
			private AggregateParameter _PERSONNEL_ID_W = null;
			private AggregateParameter _TIRESIZE_W = null;
			private AggregateParameter _TYPE_ID_W = null;
			private AggregateParameter _DEPT_ID_W = null;
			private AggregateParameter _STATUS_W = null;
		}
		#endregion

		#region Parameters

		/// <summary>
		/// Factory for the Firebird parameter definitions. Each static property returns a new
		/// FbParameter with the column's "@" name, database type and size. Callers get a separate
		/// object every time, so a parameter added to one command or dictionary is never the same
		/// instance used elsewhere.
		/// </summary>
		protected class Parameters 
		{
			
			public static FirebirdSql.Data.FirebirdClient.FbParameter VEHICLEID
			{
				get
				{
					// Integer parameters use size 0, since only the VarChar definitions carry a
					// length.
					return new FirebirdSql.Data.FirebirdClient.FbParameter("@VEHICLEID", FirebirdSql.Data.FirebirdClient.FbDbType.Integer, 0);
				}
			}
			
			public static FirebirdSql.Data.FirebirdClient.FbParameter MODEL
			{
				get
				{
					// VarChar with length 25, the length used for most text columns here. Longer
					// columns such as PICTUREFILEPATH, NOTES and TIRESIZE declare their own
					// lengths.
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
			
			public static FirebirdSql.Data.FirebirdClient.FbParameter MAKE
			{
				get
				{
					return new FirebirdSql.Data.FirebirdClient.FbParameter("@MAKE", FirebirdSql.Data.FirebirdClient.FbDbType.VarChar, 25);
				}
			}
			
			public static FirebirdSql.Data.FirebirdClient.FbParameter EXTERIORCOLOR
			{
				get
				{
					return new FirebirdSql.Data.FirebirdClient.FbParameter("@EXTERIORCOLOR", FirebirdSql.Data.FirebirdClient.FbDbType.VarChar, 25);
				}
			}
			
			public static FirebirdSql.Data.FirebirdClient.FbParameter LICENSENUMBER
			{
				get
				{
					return new FirebirdSql.Data.FirebirdClient.FbParameter("@LICENSENUMBER", FirebirdSql.Data.FirebirdClient.FbDbType.VarChar, 25);
				}
			}
			
			public static FirebirdSql.Data.FirebirdClient.FbParameter MODELYEAR
			{
				get
				{
					return new FirebirdSql.Data.FirebirdClient.FbParameter("@MODELYEAR", FirebirdSql.Data.FirebirdClient.FbDbType.Integer, 0);
				}
			}
			
			public static FirebirdSql.Data.FirebirdClient.FbParameter PICTUREFILEPATH
			{
				get
				{
					// VarChar with length 255, longer than the 25 used by most text columns.
					return new FirebirdSql.Data.FirebirdClient.FbParameter("@PICTUREFILEPATH", FirebirdSql.Data.FirebirdClient.FbDbType.VarChar, 255);
				}
			}
			
			public static FirebirdSql.Data.FirebirdClient.FbParameter ODOMETERREADING
			{
				get
				{
					return new FirebirdSql.Data.FirebirdClient.FbParameter("@ODOMETERREADING", FirebirdSql.Data.FirebirdClient.FbDbType.Float, 0);
				}
			}
			
			public static FirebirdSql.Data.FirebirdClient.FbParameter ODOMETERUNIT
			{
				get
				{
					return new FirebirdSql.Data.FirebirdClient.FbParameter("@ODOMETERUNIT", FirebirdSql.Data.FirebirdClient.FbDbType.VarChar, 25);
				}
			}
			
			public static FirebirdSql.Data.FirebirdClient.FbParameter PICTURE
			{
				get
				{
					// Binary with size 0, matching the byte-array PICTURE property.
					return new FirebirdSql.Data.FirebirdClient.FbParameter("@PICTURE", FirebirdSql.Data.FirebirdClient.FbDbType.Binary, 0);
				}
			}
			
			public static FirebirdSql.Data.FirebirdClient.FbParameter LICENSERENEWAL
			{
				get
				{
					// Date type for a DateTime property. The same pairing is used for
					// INSURANCEDUEDATE.
					return new FirebirdSql.Data.FirebirdClient.FbParameter("@LICENSERENEWAL", FirebirdSql.Data.FirebirdClient.FbDbType.Date, 0);
				}
			}
			
			public static FirebirdSql.Data.FirebirdClient.FbParameter INSURANCECOMPANY
			{
				get
				{
					return new FirebirdSql.Data.FirebirdClient.FbParameter("@INSURANCECOMPANY", FirebirdSql.Data.FirebirdClient.FbDbType.VarChar, 25);
				}
			}
			
			public static FirebirdSql.Data.FirebirdClient.FbParameter INSURANCEACCOUNT
			{
				get
				{
					return new FirebirdSql.Data.FirebirdClient.FbParameter("@INSURANCEACCOUNT", FirebirdSql.Data.FirebirdClient.FbDbType.VarChar, 25);
				}
			}
			
			public static FirebirdSql.Data.FirebirdClient.FbParameter INSURANCEPREMIUM
			{
				get
				{
					return new FirebirdSql.Data.FirebirdClient.FbParameter("@INSURANCEPREMIUM", FirebirdSql.Data.FirebirdClient.FbDbType.Float, 0);
				}
			}
			
			public static FirebirdSql.Data.FirebirdClient.FbParameter INSURANCEDUEDATE
			{
				get
				{
					return new FirebirdSql.Data.FirebirdClient.FbParameter("@INSURANCEDUEDATE", FirebirdSql.Data.FirebirdClient.FbDbType.Date, 0);
				}
			}
			
			public static FirebirdSql.Data.FirebirdClient.FbParameter ENGINE
			{
				get
				{
					return new FirebirdSql.Data.FirebirdClient.FbParameter("@ENGINE", FirebirdSql.Data.FirebirdClient.FbDbType.VarChar, 25);
				}
			}
			
			public static FirebirdSql.Data.FirebirdClient.FbParameter TRANSMISSION
			{
				get
				{
					return new FirebirdSql.Data.FirebirdClient.FbParameter("@TRANSMISSION", FirebirdSql.Data.FirebirdClient.FbDbType.VarChar, 25);
				}
			}
			
			public static FirebirdSql.Data.FirebirdClient.FbParameter NOTES
			{
				get
				{
					// The widest text parameter, at 4096 characters.
					return new FirebirdSql.Data.FirebirdClient.FbParameter("@NOTES", FirebirdSql.Data.FirebirdClient.FbDbType.VarChar, 4096);
				}
			}
			
			public static FirebirdSql.Data.FirebirdClient.FbParameter VEHICLENUMBER
			{
				get
				{
					return new FirebirdSql.Data.FirebirdClient.FbParameter("@VEHICLENUMBER", FirebirdSql.Data.FirebirdClient.FbDbType.VarChar, 25);
				}
			}
			
			public static FirebirdSql.Data.FirebirdClient.FbParameter PERSONNEL_ID
			{
				get
				{
					return new FirebirdSql.Data.FirebirdClient.FbParameter("@PERSONNEL_ID", FirebirdSql.Data.FirebirdClient.FbDbType.Integer, 0);
				}
			}
			
			public static FirebirdSql.Data.FirebirdClient.FbParameter TIRESIZE
			{
				get
				{
					// VarChar with length 50.
					return new FirebirdSql.Data.FirebirdClient.FbParameter("@TIRESIZE", FirebirdSql.Data.FirebirdClient.FbDbType.VarChar, 50);
				}
			}
			
			public static FirebirdSql.Data.FirebirdClient.FbParameter TYPE_ID
			{
				get
				{
					return new FirebirdSql.Data.FirebirdClient.FbParameter("@TYPE_ID", FirebirdSql.Data.FirebirdClient.FbDbType.Integer, 0);
				}
			}
			
			public static FirebirdSql.Data.FirebirdClient.FbParameter DEPT_ID
			{
				get
				{
					return new FirebirdSql.Data.FirebirdClient.FbParameter("@DEPT_ID", FirebirdSql.Data.FirebirdClient.FbDbType.Integer, 0);
				}
			}
			
			public static FirebirdSql.Data.FirebirdClient.FbParameter STATUS
			{
				get
				{
					return new FirebirdSql.Data.FirebirdClient.FbParameter("@STATUS", FirebirdSql.Data.FirebirdClient.FbDbType.Integer, 0);
				}
			}
			
		}
		#endregion

		#region ColumnNames
        
		/// <summary>
		/// Database column names as constants, shared by the typed properties, the clauses and the
		/// command builders so that all of them refer to the same column text.
		/// </summary>
		public class ColumnNames
		{ 
			
			public const string VEHICLEID = "VEHICLEID";
			public const string MODEL = "MODEL";
			public const string VIN = "VIN";
			public const string MAKE = "MAKE";
			public const string EXTERIORCOLOR = "EXTERIORCOLOR";
			public const string LICENSENUMBER = "LICENSENUMBER";
			public const string MODELYEAR = "MODELYEAR";
			public const string PICTUREFILEPATH = "PICTUREFILEPATH";
			public const string ODOMETERREADING = "ODOMETERREADING";
			public const string ODOMETERUNIT = "ODOMETERUNIT";
			public const string PICTURE = "PICTURE";
			public const string LICENSERENEWAL = "LICENSERENEWAL";
			public const string INSURANCECOMPANY = "INSURANCECOMPANY";
			public const string INSURANCEACCOUNT = "INSURANCEACCOUNT";
			public const string INSURANCEPREMIUM = "INSURANCEPREMIUM";
			public const string INSURANCEDUEDATE = "INSURANCEDUEDATE";
			public const string ENGINE = "ENGINE";
			public const string TRANSMISSION = "TRANSMISSION";
			public const string NOTES = "NOTES";
			public const string VEHICLENUMBER = "VEHICLENUMBER";
			public const string PERSONNEL_ID = "PERSONNEL_ID";
			public const string TIRESIZE = "TIRESIZE";
			public const string TYPE_ID = "TYPE_ID";
			public const string DEPT_ID = "DEPT_ID";
			public const string STATUS = "STATUS";

			/// <summary>
			/// Maps a column name to its property name through a static table that is filled on the
			/// first call. Every pair here is identical, so ToPropertyName("VIN") returns "VIN". A
			/// name not in the table, such as "vin" in a different case, comes back as null from
			/// the Hashtable indexer.
			/// </summary>
			static public string ToPropertyName(string columnName)
			{
				// The table is built only once; later calls skip straight to the lookup.
				if(ht == null)
				{
					ht = new Hashtable();
					
					ht[VEHICLEID] = _VEHICLE.PropertyNames.VEHICLEID;
					ht[MODEL] = _VEHICLE.PropertyNames.MODEL;
					ht[VIN] = _VEHICLE.PropertyNames.VIN;
					ht[MAKE] = _VEHICLE.PropertyNames.MAKE;
					ht[EXTERIORCOLOR] = _VEHICLE.PropertyNames.EXTERIORCOLOR;
					ht[LICENSENUMBER] = _VEHICLE.PropertyNames.LICENSENUMBER;
					ht[MODELYEAR] = _VEHICLE.PropertyNames.MODELYEAR;
					ht[PICTUREFILEPATH] = _VEHICLE.PropertyNames.PICTUREFILEPATH;
					ht[ODOMETERREADING] = _VEHICLE.PropertyNames.ODOMETERREADING;
					ht[ODOMETERUNIT] = _VEHICLE.PropertyNames.ODOMETERUNIT;
					ht[PICTURE] = _VEHICLE.PropertyNames.PICTURE;
					ht[LICENSERENEWAL] = _VEHICLE.PropertyNames.LICENSERENEWAL;
					ht[INSURANCECOMPANY] = _VEHICLE.PropertyNames.INSURANCECOMPANY;
					ht[INSURANCEACCOUNT] = _VEHICLE.PropertyNames.INSURANCEACCOUNT;
					ht[INSURANCEPREMIUM] = _VEHICLE.PropertyNames.INSURANCEPREMIUM;
					ht[INSURANCEDUEDATE] = _VEHICLE.PropertyNames.INSURANCEDUEDATE;
					ht[ENGINE] = _VEHICLE.PropertyNames.ENGINE;
					ht[TRANSMISSION] = _VEHICLE.PropertyNames.TRANSMISSION;
					ht[NOTES] = _VEHICLE.PropertyNames.NOTES;
					ht[VEHICLENUMBER] = _VEHICLE.PropertyNames.VEHICLENUMBER;
					ht[PERSONNEL_ID] = _VEHICLE.PropertyNames.PERSONNEL_ID;
					ht[TIRESIZE] = _VEHICLE.PropertyNames.TIRESIZE;
					ht[TYPE_ID] = _VEHICLE.PropertyNames.TYPE_ID;
					ht[DEPT_ID] = _VEHICLE.PropertyNames.DEPT_ID;
					ht[STATUS] = _VEHICLE.PropertyNames.STATUS;

				}
				// The cast succeeds for a missing key too, because the indexer yields null and
				// null casts to string.
				return (string)ht[columnName];
			}
			
			/// <summary>
			/// Shared by all calls and kept separate from the table in PropertyNames.
			/// </summary>
			static private Hashtable ht = null;

			 
		}
		#endregion	

		#region PropertyNames
		/// <summary>
		/// Property names as constants, the reverse side of ColumnNames. In this entity every
		/// property name equals its column name.
		/// </summary>
		public class PropertyNames
		{ 
			
			public const string VEHICLEID = "VEHICLEID";
			public const string MODEL = "MODEL";
			public const string VIN = "VIN";
			public const string MAKE = "MAKE";
			public const string EXTERIORCOLOR = "EXTERIORCOLOR";
			public const string LICENSENUMBER = "LICENSENUMBER";
			public const string MODELYEAR = "MODELYEAR";
			public const string PICTUREFILEPATH = "PICTUREFILEPATH";
			public const string ODOMETERREADING = "ODOMETERREADING";
			public const string ODOMETERUNIT = "ODOMETERUNIT";
			public const string PICTURE = "PICTURE";
			public const string LICENSERENEWAL = "LICENSERENEWAL";
			public const string INSURANCECOMPANY = "INSURANCECOMPANY";
			public const string INSURANCEACCOUNT = "INSURANCEACCOUNT";
			public const string INSURANCEPREMIUM = "INSURANCEPREMIUM";
			public const string INSURANCEDUEDATE = "INSURANCEDUEDATE";
			public const string ENGINE = "ENGINE";
			public const string TRANSMISSION = "TRANSMISSION";
			public const string NOTES = "NOTES";
			public const string VEHICLENUMBER = "VEHICLENUMBER";
			public const string PERSONNEL_ID = "PERSONNEL_ID";
			public const string TIRESIZE = "TIRESIZE";
			public const string TYPE_ID = "TYPE_ID";
			public const string DEPT_ID = "DEPT_ID";
			public const string STATUS = "STATUS";

			/// <summary>
			/// Maps a property name to its column name, building its own static table on the first
			/// call. Example: ToColumnName("DEPT_ID") returns "DEPT_ID", and an unknown name
			/// returns null.
			/// </summary>
			static public string ToColumnName(string propertyName)
			{

				if(ht == null)
				{
					ht = new Hashtable();
					
					ht[VEHICLEID] = _VEHICLE.ColumnNames.VEHICLEID;
					ht[MODEL] = _VEHICLE.ColumnNames.MODEL;
					ht[VIN] = _VEHICLE.ColumnNames.VIN;
					ht[MAKE] = _VEHICLE.ColumnNames.MAKE;
					ht[EXTERIORCOLOR] = _VEHICLE.ColumnNames.EXTERIORCOLOR;
					ht[LICENSENUMBER] = _VEHICLE.ColumnNames.LICENSENUMBER;
					ht[MODELYEAR] = _VEHICLE.ColumnNames.MODELYEAR;
					ht[PICTUREFILEPATH] = _VEHICLE.ColumnNames.PICTUREFILEPATH;
					ht[ODOMETERREADING] = _VEHICLE.ColumnNames.ODOMETERREADING;
					ht[ODOMETERUNIT] = _VEHICLE.ColumnNames.ODOMETERUNIT;
					ht[PICTURE] = _VEHICLE.ColumnNames.PICTURE;
					ht[LICENSERENEWAL] = _VEHICLE.ColumnNames.LICENSERENEWAL;
					ht[INSURANCECOMPANY] = _VEHICLE.ColumnNames.INSURANCECOMPANY;
					ht[INSURANCEACCOUNT] = _VEHICLE.ColumnNames.INSURANCEACCOUNT;
					ht[INSURANCEPREMIUM] = _VEHICLE.ColumnNames.INSURANCEPREMIUM;
					ht[INSURANCEDUEDATE] = _VEHICLE.ColumnNames.INSURANCEDUEDATE;
					ht[ENGINE] = _VEHICLE.ColumnNames.ENGINE;
					ht[TRANSMISSION] = _VEHICLE.ColumnNames.TRANSMISSION;
					ht[NOTES] = _VEHICLE.ColumnNames.NOTES;
					ht[VEHICLENUMBER] = _VEHICLE.ColumnNames.VEHICLENUMBER;
					ht[PERSONNEL_ID] = _VEHICLE.ColumnNames.PERSONNEL_ID;
					ht[TIRESIZE] = _VEHICLE.ColumnNames.TIRESIZE;
					ht[TYPE_ID] = _VEHICLE.ColumnNames.TYPE_ID;
					ht[DEPT_ID] = _VEHICLE.ColumnNames.DEPT_ID;
					ht[STATUS] = _VEHICLE.ColumnNames.STATUS;

				}
				return (string)ht[propertyName];
			}

			/// <summary>
			/// The cache for ToColumnName, separate from ColumnNames.ht even though the two hold
			/// the same strings.
			/// </summary>
			static private Hashtable ht = null; 
			 
		}
		#endregion

		#region StringPropertyNames
		/// <summary>
		/// Names of the s_ string properties, each one the property name with an "s_" prefix. There
		/// are 24 of them against 25 columns, because PICTURE has no string twin.
		/// </summary>
		public class StringPropertyNames
		{ 
			
			public const string VEHICLEID = "s_VEHICLEID";
			public const string MODEL = "s_MODEL";
			public const string VIN = "s_VIN";
			public const string MAKE = "s_MAKE";
			public const string EXTERIORCOLOR = "s_EXTERIORCOLOR";
			public const string LICENSENUMBER = "s_LICENSENUMBER";
			public const string MODELYEAR = "s_MODELYEAR";
			public const string PICTUREFILEPATH = "s_PICTUREFILEPATH";
			public const string ODOMETERREADING = "s_ODOMETERREADING";
			public const string ODOMETERUNIT = "s_ODOMETERUNIT";
			public const string LICENSERENEWAL = "s_LICENSERENEWAL";
			public const string INSURANCECOMPANY = "s_INSURANCECOMPANY";
			public const string INSURANCEACCOUNT = "s_INSURANCEACCOUNT";
			public const string INSURANCEPREMIUM = "s_INSURANCEPREMIUM";
			public const string INSURANCEDUEDATE = "s_INSURANCEDUEDATE";
			public const string ENGINE = "s_ENGINE";
			public const string TRANSMISSION = "s_TRANSMISSION";
			public const string NOTES = "s_NOTES";
			public const string VEHICLENUMBER = "s_VEHICLENUMBER";
			public const string PERSONNEL_ID = "s_PERSONNEL_ID";
			public const string TIRESIZE = "s_TIRESIZE";
			public const string TYPE_ID = "s_TYPE_ID";
			public const string DEPT_ID = "s_DEPT_ID";
			public const string STATUS = "s_STATUS";
		}
		#endregion
		
		#region Where Clause
		/// <summary>
		/// Creates the WhereClause on first read and returns the same one afterwards. FlushData
		/// resets the field so a flushed entity gets a new clause.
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
		/// Creates the AggregateClause on first read and reuses it until FlushData clears the
		/// field.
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
		/// Both fields start null and are filled only by the Where and Aggregate getters. FlushData
		/// sets them back to null.
		/// </summary>
		private WhereClause _whereClause = null;
		private AggregateClause _aggregateClause = null;

		#region SqlCommand Command Generation
		
        /// <summary>
        /// Builds the insert command: the insert procedure with positional placeholders, filled in
        /// the order CreateParameters adds its 25 parameters. That order must match the procedure's
        /// argument order, because "?" placeholders are bound by position, not by name.
        /// </summary>
        override protected IDbCommand GetInsertCommand()
		{	
			FirebirdSql.Data.FirebirdClient.FbCommand cmd = new FirebirdSql.Data.FirebirdClient.FbCommand();
			cmd.CommandType = CommandType.StoredProcedure;
			// The placeholder count must equal the number of parameters CreateParameters adds.
			// Adding or removing a column means changing both.
			cmd.CommandText = "EXECUTE PROCEDURE PI_VEHICLE (?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?)";
			CreateParameters(cmd);
			// Reading Parameters.VEHICLEID only to get its name "@VEHICLEID"; the lookup then
			// finds the instance already added to this command.
			FirebirdSql.Data.FirebirdClient.FbParameter p = (FirebirdSql.Data.FirebirdClient.FbParameter)cmd.Parameters[_VEHICLE.Parameters.VEHICLEID.ParameterName];
			// Making the key InputOutput lets the value returned by the insert procedure flow back
			// into the row's VEHICLEID column.
			p.Direction = ParameterDirection.InputOutput;
			return cmd;
		}	
		
		/// <summary>
		/// Same parameter list and order as the insert command, but every parameter stays
		/// input-only, including the key.
		/// </summary>
		override protected IDbCommand GetUpdateCommand()
		{
			FirebirdSql.Data.FirebirdClient.FbCommand cmd = new FirebirdSql.Data.FirebirdClient.FbCommand();
			cmd.CommandType = CommandType.StoredProcedure;
			// Positional placeholders again, so the update procedure must take its arguments in
			// CreateParameters' order.
			cmd.CommandText = "EXECUTE PROCEDURE PU_VEHICLE (?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?)";
			CreateParameters(cmd);			
			return cmd;		
		}	
		
		/// <summary>
		/// The delete command needs only the key. Its single placeholder is bound to the row's
		/// current VEHICLEID.
		/// </summary>
		override protected IDbCommand GetDeleteCommand()
		{
			FirebirdSql.Data.FirebirdClient.FbCommand cmd = new FirebirdSql.Data.FirebirdClient.FbCommand();
			cmd.CommandType = CommandType.StoredProcedure;
			cmd.CommandText = "EXECUTE PROCEDURE PD_VEHICLE (?)";
			FirebirdSql.Data.FirebirdClient.FbParameter p;
			// Add returns the added parameter, which is then bound to its source column below.
			p = cmd.Parameters.Add(_VEHICLE.Parameters.VEHICLEID);
			p.SourceColumn = ColumnNames.VEHICLEID;
			// Current is the version read for the key, so the delete uses the key value currently
			// in the row.
			p.SourceVersion = DataRowVersion.Current;
			return cmd;
		}
		
		/// <summary>
		/// Adds one parameter per column to the command, each bound to its DataRow column through
		/// SourceColumn and to the Current row version. The order of the Add calls is the argument
		/// order that the insert and update procedures receive. The same command object is
		/// returned.
		/// </summary>
		private IDbCommand CreateParameters(FirebirdSql.Data.FirebirdClient.FbCommand cmd)
		{
			FirebirdSql.Data.FirebirdClient.FbParameter p;
	


            // VEHICLEID is added first, so it is the first positional argument for both insert and
            // update.
            p = cmd.Parameters.Add(_VEHICLE.Parameters.VEHICLEID);
            p.SourceColumn = ColumnNames.VEHICLEID;
            // Every parameter reads the Current version, so the values sent are the row's values
            // after any edits.
            p.SourceVersion = DataRowVersion.Current;
			
            p = cmd.Parameters.Add(_VEHICLE.Parameters.MODEL);
            p.SourceColumn = ColumnNames.MODEL;
            p.SourceVersion = DataRowVersion.Current;
			
            p = cmd.Parameters.Add(_VEHICLE.Parameters.VIN);
            p.SourceColumn = ColumnNames.VIN;
            p.SourceVersion = DataRowVersion.Current;
			
            p = cmd.Parameters.Add(_VEHICLE.Parameters.MAKE);
            p.SourceColumn = ColumnNames.MAKE;
            p.SourceVersion = DataRowVersion.Current;
			
            p = cmd.Parameters.Add(_VEHICLE.Parameters.EXTERIORCOLOR);
            p.SourceColumn = ColumnNames.EXTERIORCOLOR;
            p.SourceVersion = DataRowVersion.Current;
			
            p = cmd.Parameters.Add(_VEHICLE.Parameters.LICENSENUMBER);
            p.SourceColumn = ColumnNames.LICENSENUMBER;
            p.SourceVersion = DataRowVersion.Current;
			
            p = cmd.Parameters.Add(_VEHICLE.Parameters.MODELYEAR);
            p.SourceColumn = ColumnNames.MODELYEAR;
            p.SourceVersion = DataRowVersion.Current;
			
            p = cmd.Parameters.Add(_VEHICLE.Parameters.PICTUREFILEPATH);
            p.SourceColumn = ColumnNames.PICTUREFILEPATH;
            p.SourceVersion = DataRowVersion.Current;
			
            p = cmd.Parameters.Add(_VEHICLE.Parameters.ODOMETERREADING);
            p.SourceColumn = ColumnNames.ODOMETERREADING;
            p.SourceVersion = DataRowVersion.Current;
			
            p = cmd.Parameters.Add(_VEHICLE.Parameters.ODOMETERUNIT);
            p.SourceColumn = ColumnNames.ODOMETERUNIT;
            p.SourceVersion = DataRowVersion.Current;
			
            // The binary PICTURE parameter is bound here like the others, so the byte array goes
            // into every insert and update.
            p = cmd.Parameters.Add(_VEHICLE.Parameters.PICTURE);
            p.SourceColumn = ColumnNames.PICTURE;
            p.SourceVersion = DataRowVersion.Current;
			
            p = cmd.Parameters.Add(_VEHICLE.Parameters.LICENSERENEWAL);
            p.SourceColumn = ColumnNames.LICENSERENEWAL;
            p.SourceVersion = DataRowVersion.Current;
			
            p = cmd.Parameters.Add(_VEHICLE.Parameters.INSURANCECOMPANY);
            p.SourceColumn = ColumnNames.INSURANCECOMPANY;
            p.SourceVersion = DataRowVersion.Current;
			
            p = cmd.Parameters.Add(_VEHICLE.Parameters.INSURANCEACCOUNT);
            p.SourceColumn = ColumnNames.INSURANCEACCOUNT;
            p.SourceVersion = DataRowVersion.Current;
			
            p = cmd.Parameters.Add(_VEHICLE.Parameters.INSURANCEPREMIUM);
            p.SourceColumn = ColumnNames.INSURANCEPREMIUM;
            p.SourceVersion = DataRowVersion.Current;
			
            p = cmd.Parameters.Add(_VEHICLE.Parameters.INSURANCEDUEDATE);
            p.SourceColumn = ColumnNames.INSURANCEDUEDATE;
            p.SourceVersion = DataRowVersion.Current;
			
            p = cmd.Parameters.Add(_VEHICLE.Parameters.ENGINE);
            p.SourceColumn = ColumnNames.ENGINE;
            p.SourceVersion = DataRowVersion.Current;
			
            p = cmd.Parameters.Add(_VEHICLE.Parameters.TRANSMISSION);
            p.SourceColumn = ColumnNames.TRANSMISSION;
            p.SourceVersion = DataRowVersion.Current;
			
            p = cmd.Parameters.Add(_VEHICLE.Parameters.NOTES);
            p.SourceColumn = ColumnNames.NOTES;
            p.SourceVersion = DataRowVersion.Current;
			
            p = cmd.Parameters.Add(_VEHICLE.Parameters.VEHICLENUMBER);
            p.SourceColumn = ColumnNames.VEHICLENUMBER;
            p.SourceVersion = DataRowVersion.Current;
			
            p = cmd.Parameters.Add(_VEHICLE.Parameters.PERSONNEL_ID);
            p.SourceColumn = ColumnNames.PERSONNEL_ID;
            p.SourceVersion = DataRowVersion.Current;
			
            p = cmd.Parameters.Add(_VEHICLE.Parameters.TIRESIZE);
            p.SourceColumn = ColumnNames.TIRESIZE;
            p.SourceVersion = DataRowVersion.Current;
			
            p = cmd.Parameters.Add(_VEHICLE.Parameters.TYPE_ID);
            p.SourceColumn = ColumnNames.TYPE_ID;
            p.SourceVersion = DataRowVersion.Current;
			
            p = cmd.Parameters.Add(_VEHICLE.Parameters.DEPT_ID);
            p.SourceColumn = ColumnNames.DEPT_ID;
            p.SourceVersion = DataRowVersion.Current;
			
            // STATUS is the last parameter and therefore the last positional argument.
            p = cmd.Parameters.Add(_VEHICLE.Parameters.STATUS);
            p.SourceColumn = ColumnNames.STATUS;
            p.SourceVersion = DataRowVersion.Current;
			

	
			// The callers shown ignore this return value and keep using the command they passed
			// in.
			return cmd;
		}
        #endregion
	}
}
