/*
 * Wraps the VEHICLE table in a dOOdads Firebird entity. Typed properties read and write the
 * current row's columns by column name, and their s_ string twins turn empty text into a database
 * null and back. Rows are loaded through named stored procedures, and rows are saved through
 * insert, update and delete commands whose parameters are bound by position to row columns. Where
 * and Aggregate hand out clause objects, created on first use, that append parameters to the
 * entity's shared Query. FlushData discards both clauses so the next access starts fresh, and the
 * nested name classes supply the column, property and string-property names used as keys
 * throughout.
 */
using System;
using System.Data;
using FirebirdSql.Data.FirebirdClient;
using MyGeneration.dOOdads;
using System.Collections;
using System.Collections.Specialized;

namespace TelreRo.VehicleManager.DAL {

/// <summary>
/// Abstract, so only a subclass is ever instantiated. The typed properties are virtual, and every
/// s_ setter assigns through them, so a subclass override of a typed property also sees values set
/// as text.
/// </summary>
public abstract class _VEHICLE : MyGeneration.dOOdads.FirebirdSqlEntity
{
	/// <summary>
	/// Built on the first read of Where and set back to null by FlushData, so each flush leads to a
	/// fresh clause with empty caches.
	/// </summary>
	private WhereClause _whereClause;
	/// <summary>
	/// Built on the first read of Aggregate and cleared by FlushData in the same way as the where
	/// clause.
	/// </summary>
	private AggregateClause _aggregateClause;

	#region Constructor

	/// <summary>
	/// The query source and the mapping name are both set to the same table name, and the dialect
	/// value is handed to the base class. All of this happens here, before any load or save can run
	/// on the instance.
	/// </summary>
	public _VEHICLE()
	{
		this.QuerySource = "VEHICLE";
		this.MappingName = "VEHICLE";
		this.Dialect = (int)3;
	}

	#endregion

	#region AddNew Method

	/// <summary>
	/// Only forwards to the base class. No column defaults are assigned here, so any initial values
	/// a new row needs must be set after this call, by the caller or by a subclass override.
	/// </summary>
	public override void AddNew()
	{
		base.AddNew();
	}

	#endregion

	#region Overrides via Flush

	/// <summary>
	/// The cached clauses are dropped before the base flush. Without this, Where and Aggregate
	/// would keep returning the old clause objects and their cached parameters after the data is
	/// flushed.
	/// </summary>
	public override void FlushData()
	{
		this._whereClause = null;
		this._aggregateClause = null;
		base.FlushData();
	}

	#endregion

	#region LoadAll Methods

	/// <summary>
	/// Runs the PL_VEHICLE procedure without arguments and returns whatever LoadFromSql reports.
	/// </summary>
	public bool LoadAll()
	{
		// A null dictionary is passed because the procedure takes no arguments here.
		ListDictionary parameters = null;
	
		return base.LoadFromSql("PL_VEHICLE", parameters);
	}
	#endregion

	#region LoadByPrimaryKey Methods

	public virtual bool LoadByPrimaryKey(int VEHICLEID)
	{
		ListDictionary parameters = new ListDictionary();
		// The key of the dictionary entry is the parameter object itself, which
		// Parameters.VEHICLEID creates anew on each read.
		parameters.Add(_VEHICLE.Parameters.VEHICLEID, VEHICLEID);
		
		return base.LoadFromSql("PK_VEHICLE", parameters);
	}

	#endregion

	#region Properties

	/// <summary>
	/// Each typed property reads and writes the current row through the base Get/Set helpers, keyed
	/// by the constant in ColumnNames. Int32, Single and DateTime return types cannot carry a null,
	/// so nullable columns should be tested with IsColumnNull or read through their s_ twin.
	/// </summary>
	public virtual System.Int32 VEHICLEID
	{
		get
		{
			return base.Getint(_VEHICLE.ColumnNames.VEHICLEID);
		}
		
		set
		{
			base.Setint(_VEHICLE.ColumnNames.VEHICLEID, value);
		}
	}
	
	/// <summary>
	/// A string column. It is saved through a VarChar parameter of size 25, as declared in
	/// Parameters.MODEL.
	/// </summary>
	public virtual System.String MODEL
	{
		get
		{
			return base.Getstring(_VEHICLE.ColumnNames.MODEL);
		}
		
		set
		{
			base.Setstring(_VEHICLE.ColumnNames.MODEL, value);
		}
	}
	
	/// <summary>
	/// Saved through a VarChar parameter of size 25.
	/// </summary>
	public virtual System.String VIN
	{
		get
		{
			return base.Getstring(_VEHICLE.ColumnNames.VIN);
		}
		
		set
		{
			base.Setstring(_VEHICLE.ColumnNames.VIN, value);
		}
	}
	
	public virtual System.String MAKE
	{
		get
		{
			return base.Getstring(_VEHICLE.ColumnNames.MAKE);
		}
		
		set
		{
			base.Setstring(_VEHICLE.ColumnNames.MAKE, value);
		}
	}
	
	public virtual System.String EXTERIORCOLOR
	{
		get
		{
			return base.Getstring(_VEHICLE.ColumnNames.EXTERIORCOLOR);
		}
		
		set
		{
			base.Setstring(_VEHICLE.ColumnNames.EXTERIORCOLOR, value);
		}
	}
	
	/// <summary>
	/// Saved through a VarChar parameter of size 25.
	/// </summary>
	public virtual System.String LICENSENUMBER
	{
		get
		{
			return base.Getstring(_VEHICLE.ColumnNames.LICENSENUMBER);
		}
		
		set
		{
			base.Setstring(_VEHICLE.ColumnNames.LICENSENUMBER, value);
		}
	}
	
	/// <summary>
	/// An Int32 column, bound as an Integer parameter on insert and update.
	/// </summary>
	public virtual System.Int32 MODELYEAR
	{
		get
		{
			return base.Getint(_VEHICLE.ColumnNames.MODELYEAR);
		}
		
		set
		{
			base.Setint(_VEHICLE.ColumnNames.MODELYEAR, value);
		}
	}
	
	/// <summary>
	/// Saved through a VarChar parameter of size 255, wider than most string columns here.
	/// </summary>
	public virtual System.String PICTUREFILEPATH
	{
		get
		{
			return base.Getstring(_VEHICLE.ColumnNames.PICTUREFILEPATH);
		}
		
		set
		{
			base.Setstring(_VEHICLE.ColumnNames.PICTUREFILEPATH, value);
		}
	}
	
	/// <summary>
	/// A Single column, bound as a Float parameter, so it carries single-precision rounding.
	/// </summary>
	public virtual System.Single ODOMETERREADING
	{
		get
		{
			return base.Getfloat(_VEHICLE.ColumnNames.ODOMETERREADING);
		}
		
		set
		{
			base.Setfloat(_VEHICLE.ColumnNames.ODOMETERREADING, value);
		}
	}
	
	public virtual System.String ODOMETERUNIT
	{
		get
		{
			return base.Getstring(_VEHICLE.ColumnNames.ODOMETERUNIT);
		}
		
		set
		{
			base.Setstring(_VEHICLE.ColumnNames.ODOMETERUNIT, value);
		}
	}
	
	/// <summary>
	/// A byte array bound as a Binary parameter. It has no s_ twin and no StringPropertyNames
	/// entry, so it can only be read and written as raw bytes.
	/// </summary>
	public virtual System.Byte[] PICTURE
	{
		get
		{
			return base.GetByteArray(_VEHICLE.ColumnNames.PICTURE);
		}
		
		set
		{
			base.SetByteArray(_VEHICLE.ColumnNames.PICTURE, value);
		}
	}
	
	/// <summary>
	/// A DateTime column, bound as a Date parameter when inserted or updated.
	/// </summary>
	public virtual System.DateTime LICENSERENEWAL
	{
		get
		{
			return base.GetDateTime(_VEHICLE.ColumnNames.LICENSERENEWAL);
		}
		
		set
		{
			base.SetDateTime(_VEHICLE.ColumnNames.LICENSERENEWAL, value);
		}
	}
	
	public virtual System.String INSURANCECOMPANY
	{
		get
		{
			return base.Getstring(_VEHICLE.ColumnNames.INSURANCECOMPANY);
		}
		
		set
		{
			base.Setstring(_VEHICLE.ColumnNames.INSURANCECOMPANY, value);
		}
	}
	
	public virtual System.String INSURANCEACCOUNT
	{
		get
		{
			return base.Getstring(_VEHICLE.ColumnNames.INSURANCEACCOUNT);
		}
		
		set
		{
			base.Setstring(_VEHICLE.ColumnNames.INSURANCEACCOUNT, value);
		}
	}
	
	/// <summary>
	/// A Single column bound as Float, like ODOMETERREADING, so it carries the same
	/// single-precision rounding.
	/// </summary>
	public virtual System.Single INSURANCEPREMIUM
	{
		get
		{
			return base.Getfloat(_VEHICLE.ColumnNames.INSURANCEPREMIUM);
		}
		
		set
		{
			base.Setfloat(_VEHICLE.ColumnNames.INSURANCEPREMIUM, value);
		}
	}
	
	/// <summary>
	/// A DateTime column bound as a Date parameter, like LICENSERENEWAL.
	/// </summary>
	public virtual System.DateTime INSURANCEDUEDATE
	{
		get
		{
			return base.GetDateTime(_VEHICLE.ColumnNames.INSURANCEDUEDATE);
		}
		
		set
		{
			base.SetDateTime(_VEHICLE.ColumnNames.INSURANCEDUEDATE, value);
		}
	}
	
	public virtual System.String ENGINE
	{
		get
		{
			return base.Getstring(_VEHICLE.ColumnNames.ENGINE);
		}
		
		set
		{
			base.Setstring(_VEHICLE.ColumnNames.ENGINE, value);
		}
	}
	
	public virtual System.String TRANSMISSION
	{
		get
		{
			return base.Getstring(_VEHICLE.ColumnNames.TRANSMISSION);
		}
		
		set
		{
			base.Setstring(_VEHICLE.ColumnNames.TRANSMISSION, value);
		}
	}
	
	/// <summary>
	/// Saved through a VarChar parameter of size 4096, the largest text parameter declared for this
	/// table.
	/// </summary>
	public virtual System.String NOTES
	{
		get
		{
			return base.Getstring(_VEHICLE.ColumnNames.NOTES);
		}
		
		set
		{
			base.Setstring(_VEHICLE.ColumnNames.NOTES, value);
		}
	}
	
	public virtual System.String VEHICLENUMBER
	{
		get
		{
			return base.Getstring(_VEHICLE.ColumnNames.VEHICLENUMBER);
		}
		
		set
		{
			base.Setstring(_VEHICLE.ColumnNames.VEHICLENUMBER, value);
		}
	}
	
	/// <summary>
	/// An Int32 column bound as Integer. The typed property cannot express a null, so use
	/// s_PERSONNEL_ID or IsColumnNull when the column may be empty.
	/// </summary>
	public virtual System.Int32 PERSONNEL_ID
	{
		get
		{
			return base.Getint(_VEHICLE.ColumnNames.PERSONNEL_ID);
		}
		
		set
		{
			base.Setint(_VEHICLE.ColumnNames.PERSONNEL_ID, value);
		}
	}
	
	/// <summary>
	/// Saved through a VarChar parameter of size 50.
	/// </summary>
	public virtual System.String TIRESIZE
	{
		get
		{
			return base.Getstring(_VEHICLE.ColumnNames.TIRESIZE);
		}
		
		set
		{
			base.Setstring(_VEHICLE.ColumnNames.TIRESIZE, value);
		}
	}
	
	/// <summary>
	/// An Int32 column bound as Integer. What the numbers mean is not defined here.
	/// </summary>
	public virtual System.Int32 TYPE_ID
	{
		get
		{
			return base.Getint(_VEHICLE.ColumnNames.TYPE_ID);
		}
		
		set
		{
			base.Setint(_VEHICLE.ColumnNames.TYPE_ID, value);
		}
	}
	
	/// <summary>
	/// An Int32 column bound as Integer, handled the same way as TYPE_ID.
	/// </summary>
	public virtual System.Int32 DEPT_ID
	{
		get
		{
			return base.Getint(_VEHICLE.ColumnNames.DEPT_ID);
		}
		
		set
		{
			base.Setint(_VEHICLE.ColumnNames.DEPT_ID, value);
		}
	}
	
	/// <summary>
	/// An Int32 column bound as Integer. The values it takes are not constrained by this class.
	/// </summary>
	public virtual System.Int32 STATUS
	{
		get
		{
			return base.Getint(_VEHICLE.ColumnNames.STATUS);
		}
		
		set
		{
			base.Setint(_VEHICLE.ColumnNames.STATUS, value);
		}
	}
	
	#endregion
	
	#region String Properties
	
	/// <summary>
	/// The getter returns an empty string for a null column and otherwise the base's text form of
	/// the int. The setter nulls the column for an empty string, and otherwise converts the text
	/// with SetintAsString and assigns the result through the virtual VEHICLEID property. For
	/// example, "17" stores 17 and "" stores a database null.
	/// </summary>
	public virtual System.String s_VEHICLEID
	{
		get
		{
			return this.IsColumnNull(_VEHICLE.ColumnNames.VEHICLEID) ? string.Empty : base.GetintAsString(_VEHICLE.ColumnNames.VEHICLEID);
		}
		
		set
		{
			// An exact comparison with string.Empty, so " " is not treated as empty and a null
			// value does not pass this test either. Both go to the conversion call instead.
			if(string.Empty == value)
				this.SetColumnNull(_VEHICLE.ColumnNames.VEHICLEID);
			else
				this.VEHICLEID = base.SetintAsString(_VEHICLE.ColumnNames.VEHICLEID, value);
		}
	}
	
	/// <summary>
	/// A text-to-null mapping only: an empty string stores a database null, and any other text is
	/// stored after the base's string conversion.
	/// </summary>
	public virtual System.String s_MODEL
	{
		get
		{
			return this.IsColumnNull(_VEHICLE.ColumnNames.MODEL) ? string.Empty : base.GetstringAsString(_VEHICLE.ColumnNames.MODEL);
		}
		
		set
		{
			if(string.Empty == value)
				this.SetColumnNull(_VEHICLE.ColumnNames.MODEL);
			else
				this.MODEL = base.SetstringAsString(_VEHICLE.ColumnNames.MODEL, value);
		}
	}
	
	/// <summary>
	/// The same empty-to-null rule as s_MODEL, applied to the VIN column.
	/// </summary>
	public virtual System.String s_VIN
	{
		get
		{
			return this.IsColumnNull(_VEHICLE.ColumnNames.VIN) ? string.Empty : base.GetstringAsString(_VEHICLE.ColumnNames.VIN);
		}
		
		set
		{
			if(string.Empty == value)
				this.SetColumnNull(_VEHICLE.ColumnNames.VIN);
			else
				this.VIN = base.SetstringAsString(_VEHICLE.ColumnNames.VIN, value);
		}
	}
	
	public virtual System.String s_MAKE
	{
		get
		{
			return this.IsColumnNull(_VEHICLE.ColumnNames.MAKE) ? string.Empty : base.GetstringAsString(_VEHICLE.ColumnNames.MAKE);
		}
		
		set
		{
			if(string.Empty == value)
				this.SetColumnNull(_VEHICLE.ColumnNames.MAKE);
			else
				this.MAKE = base.SetstringAsString(_VEHICLE.ColumnNames.MAKE, value);
		}
	}
	
	public virtual System.String s_EXTERIORCOLOR
	{
		get
		{
			return this.IsColumnNull(_VEHICLE.ColumnNames.EXTERIORCOLOR) ? string.Empty : base.GetstringAsString(_VEHICLE.ColumnNames.EXTERIORCOLOR);
		}
		
		set
		{
			if(string.Empty == value)
				this.SetColumnNull(_VEHICLE.ColumnNames.EXTERIORCOLOR);
			else
				this.EXTERIORCOLOR = base.SetstringAsString(_VEHICLE.ColumnNames.EXTERIORCOLOR, value);
		}
	}
	
	public virtual System.String s_LICENSENUMBER
	{
		get
		{
			return this.IsColumnNull(_VEHICLE.ColumnNames.LICENSENUMBER) ? string.Empty : base.GetstringAsString(_VEHICLE.ColumnNames.LICENSENUMBER);
		}
		
		set
		{
			if(string.Empty == value)
				this.SetColumnNull(_VEHICLE.ColumnNames.LICENSENUMBER);
			else
				this.LICENSENUMBER = base.SetstringAsString(_VEHICLE.ColumnNames.LICENSENUMBER, value);
		}
	}
	
	/// <summary>
	/// The int is parsed from text through SetintAsString before assignment. For example, "2005"
	/// stores 2005 and "" stores a database null.
	/// </summary>
	public virtual System.String s_MODELYEAR
	{
		get
		{
			return this.IsColumnNull(_VEHICLE.ColumnNames.MODELYEAR) ? string.Empty : base.GetintAsString(_VEHICLE.ColumnNames.MODELYEAR);
		}
		
		set
		{
			if(string.Empty == value)
				this.SetColumnNull(_VEHICLE.ColumnNames.MODELYEAR);
			else
				this.MODELYEAR = base.SetintAsString(_VEHICLE.ColumnNames.MODELYEAR, value);
		}
	}
	
	public virtual System.String s_PICTUREFILEPATH
	{
		get
		{
			return this.IsColumnNull(_VEHICLE.ColumnNames.PICTUREFILEPATH) ? string.Empty : base.GetstringAsString(_VEHICLE.ColumnNames.PICTUREFILEPATH);
		}
		
		set
		{
			if(string.Empty == value)
				this.SetColumnNull(_VEHICLE.ColumnNames.PICTUREFILEPATH);
			else
				this.PICTUREFILEPATH = base.SetstringAsString(_VEHICLE.ColumnNames.PICTUREFILEPATH, value);
		}
	}
	
	/// <summary>
	/// The float is parsed through SetfloatAsString and assigned through the virtual
	/// ODOMETERREADING property. An empty string nulls the column instead of storing 0.
	/// </summary>
	public virtual System.String s_ODOMETERREADING
	{
		get
		{
			return this.IsColumnNull(_VEHICLE.ColumnNames.ODOMETERREADING) ? string.Empty : base.GetfloatAsString(_VEHICLE.ColumnNames.ODOMETERREADING);
		}
		
		set
		{
			if(string.Empty == value)
				this.SetColumnNull(_VEHICLE.ColumnNames.ODOMETERREADING);
			else
				this.ODOMETERREADING = base.SetfloatAsString(_VEHICLE.ColumnNames.ODOMETERREADING, value);
		}
	}
	
	public virtual System.String s_ODOMETERUNIT
	{
		get
		{
			return this.IsColumnNull(_VEHICLE.ColumnNames.ODOMETERUNIT) ? string.Empty : base.GetstringAsString(_VEHICLE.ColumnNames.ODOMETERUNIT);
		}
		
		set
		{
			if(string.Empty == value)
				this.SetColumnNull(_VEHICLE.ColumnNames.ODOMETERUNIT);
			else
				this.ODOMETERUNIT = base.SetstringAsString(_VEHICLE.ColumnNames.ODOMETERUNIT, value);
		}
	}
	
	/// <summary>
	/// The date is read and written as text through the base's DateTime conversion helpers. An
	/// empty string nulls the column, and a null column reads back as an empty string.
	/// </summary>
	public virtual System.String s_LICENSERENEWAL
	{
		get
		{
			return this.IsColumnNull(_VEHICLE.ColumnNames.LICENSERENEWAL) ? string.Empty : base.GetDateTimeAsString(_VEHICLE.ColumnNames.LICENSERENEWAL);
		}
		
		set
		{
			if(string.Empty == value)
				this.SetColumnNull(_VEHICLE.ColumnNames.LICENSERENEWAL);
			else
				this.LICENSERENEWAL = base.SetDateTimeAsString(_VEHICLE.ColumnNames.LICENSERENEWAL, value);
		}
	}
	
	public virtual System.String s_INSURANCECOMPANY
	{
		get
		{
			return this.IsColumnNull(_VEHICLE.ColumnNames.INSURANCECOMPANY) ? string.Empty : base.GetstringAsString(_VEHICLE.ColumnNames.INSURANCECOMPANY);
		}
		
		set
		{
			if(string.Empty == value)
				this.SetColumnNull(_VEHICLE.ColumnNames.INSURANCECOMPANY);
			else
				this.INSURANCECOMPANY = base.SetstringAsString(_VEHICLE.ColumnNames.INSURANCECOMPANY, value);
		}
	}
	
	public virtual System.String s_INSURANCEACCOUNT
	{
		get
		{
			return this.IsColumnNull(_VEHICLE.ColumnNames.INSURANCEACCOUNT) ? string.Empty : base.GetstringAsString(_VEHICLE.ColumnNames.INSURANCEACCOUNT);
		}
		
		set
		{
			if(string.Empty == value)
				this.SetColumnNull(_VEHICLE.ColumnNames.INSURANCEACCOUNT);
			else
				this.INSURANCEACCOUNT = base.SetstringAsString(_VEHICLE.ColumnNames.INSURANCEACCOUNT, value);
		}
	}
	
	/// <summary>
	/// The same float handling as s_ODOMETERREADING: an empty string stores a null, and other text
	/// is parsed as a float.
	/// </summary>
	public virtual System.String s_INSURANCEPREMIUM
	{
		get
		{
			return this.IsColumnNull(_VEHICLE.ColumnNames.INSURANCEPREMIUM) ? string.Empty : base.GetfloatAsString(_VEHICLE.ColumnNames.INSURANCEPREMIUM);
		}
		
		set
		{
			if(string.Empty == value)
				this.SetColumnNull(_VEHICLE.ColumnNames.INSURANCEPREMIUM);
			else
				this.INSURANCEPREMIUM = base.SetfloatAsString(_VEHICLE.ColumnNames.INSURANCEPREMIUM, value);
		}
	}
	
	/// <summary>
	/// The same DateTime text handling as s_LICENSERENEWAL, applied to the INSURANCEDUEDATE column.
	/// </summary>
	public virtual System.String s_INSURANCEDUEDATE
	{
		get
		{
			return this.IsColumnNull(_VEHICLE.ColumnNames.INSURANCEDUEDATE) ? string.Empty : base.GetDateTimeAsString(_VEHICLE.ColumnNames.INSURANCEDUEDATE);
		}
		
		set
		{
			if(string.Empty == value)
				this.SetColumnNull(_VEHICLE.ColumnNames.INSURANCEDUEDATE);
			else
				this.INSURANCEDUEDATE = base.SetDateTimeAsString(_VEHICLE.ColumnNames.INSURANCEDUEDATE, value);
		}
	}
	
	public virtual System.String s_ENGINE
	{
		get
		{
			return this.IsColumnNull(_VEHICLE.ColumnNames.ENGINE) ? string.Empty : base.GetstringAsString(_VEHICLE.ColumnNames.ENGINE);
		}
		
		set
		{
			if(string.Empty == value)
				this.SetColumnNull(_VEHICLE.ColumnNames.ENGINE);
			else
				this.ENGINE = base.SetstringAsString(_VEHICLE.ColumnNames.ENGINE, value);
		}
	}
	
	public virtual System.String s_TRANSMISSION
	{
		get
		{
			return this.IsColumnNull(_VEHICLE.ColumnNames.TRANSMISSION) ? string.Empty : base.GetstringAsString(_VEHICLE.ColumnNames.TRANSMISSION);
		}
		
		set
		{
			if(string.Empty == value)
				this.SetColumnNull(_VEHICLE.ColumnNames.TRANSMISSION);
			else
				this.TRANSMISSION = base.SetstringAsString(_VEHICLE.ColumnNames.TRANSMISSION, value);
		}
	}
	
	/// <summary>
	/// Empty text clears the column to null, so a note can be removed by assigning an empty string.
	/// </summary>
	public virtual System.String s_NOTES
	{
		get
		{
			return this.IsColumnNull(_VEHICLE.ColumnNames.NOTES) ? string.Empty : base.GetstringAsString(_VEHICLE.ColumnNames.NOTES);
		}
		
		set
		{
			if(string.Empty == value)
				this.SetColumnNull(_VEHICLE.ColumnNames.NOTES);
			else
				this.NOTES = base.SetstringAsString(_VEHICLE.ColumnNames.NOTES, value);
		}
	}
	
	public virtual System.String s_VEHICLENUMBER
	{
		get
		{
			return this.IsColumnNull(_VEHICLE.ColumnNames.VEHICLENUMBER) ? string.Empty : base.GetstringAsString(_VEHICLE.ColumnNames.VEHICLENUMBER);
		}
		
		set
		{
			if(string.Empty == value)
				this.SetColumnNull(_VEHICLE.ColumnNames.VEHICLENUMBER);
			else
				this.VEHICLENUMBER = base.SetstringAsString(_VEHICLE.ColumnNames.VEHICLENUMBER, value);
		}
	}
	
	/// <summary>
	/// The int is parsed from text. Assigning "" makes the column null, which the typed
	/// PERSONNEL_ID property cannot do.
	/// </summary>
	public virtual System.String s_PERSONNEL_ID
	{
		get
		{
			return this.IsColumnNull(_VEHICLE.ColumnNames.PERSONNEL_ID) ? string.Empty : base.GetintAsString(_VEHICLE.ColumnNames.PERSONNEL_ID);
		}
		
		set
		{
			if(string.Empty == value)
				this.SetColumnNull(_VEHICLE.ColumnNames.PERSONNEL_ID);
			else
				this.PERSONNEL_ID = base.SetintAsString(_VEHICLE.ColumnNames.PERSONNEL_ID, value);
		}
	}
	
	public virtual System.String s_TIRESIZE
	{
		get
		{
			return this.IsColumnNull(_VEHICLE.ColumnNames.TIRESIZE) ? string.Empty : base.GetstringAsString(_VEHICLE.ColumnNames.TIRESIZE);
		}
		
		set
		{
			if(string.Empty == value)
				this.SetColumnNull(_VEHICLE.ColumnNames.TIRESIZE);
			else
				this.TIRESIZE = base.SetstringAsString(_VEHICLE.ColumnNames.TIRESIZE, value);
		}
	}
	
	/// <summary>
	/// The int is parsed through SetintAsString, and empty text nulls the column.
	/// </summary>
	public virtual System.String s_TYPE_ID
	{
		get
		{
			return this.IsColumnNull(_VEHICLE.ColumnNames.TYPE_ID) ? string.Empty : base.GetintAsString(_VEHICLE.ColumnNames.TYPE_ID);
		}
		
		set
		{
			if(string.Empty == value)
				this.SetColumnNull(_VEHICLE.ColumnNames.TYPE_ID);
			else
				this.TYPE_ID = base.SetintAsString(_VEHICLE.ColumnNames.TYPE_ID, value);
		}
	}
	
	/// <summary>
	/// The int is parsed through SetintAsString, and empty text nulls the column.
	/// </summary>
	public virtual System.String s_DEPT_ID
	{
		get
		{
			return this.IsColumnNull(_VEHICLE.ColumnNames.DEPT_ID) ? string.Empty : base.GetintAsString(_VEHICLE.ColumnNames.DEPT_ID);
		}
		
		set
		{
			if(string.Empty == value)
				this.SetColumnNull(_VEHICLE.ColumnNames.DEPT_ID);
			else
				this.DEPT_ID = base.SetintAsString(_VEHICLE.ColumnNames.DEPT_ID, value);
		}
	}
	
	/// <summary>
	/// The int is parsed through SetintAsString, and empty text nulls the column. A null column
	/// reads back as "".
	/// </summary>
	public virtual System.String s_STATUS
	{
		get
		{
			return this.IsColumnNull(_VEHICLE.ColumnNames.STATUS) ? string.Empty : base.GetintAsString(_VEHICLE.ColumnNames.STATUS);
		}
		
		set
		{
			if(string.Empty == value)
				this.SetColumnNull(_VEHICLE.ColumnNames.STATUS);
			else
				this.STATUS = base.SetintAsString(_VEHICLE.ColumnNames.STATUS, value);
		}
	}
	
	#endregion
	
	#region Where Clause
	/// <summary>
	/// Collects filter conditions for the entity given to the constructor. It keeps one cached
	/// WhereParameter per column and a TearOff object that can add further ones, and every
	/// parameter ends up in that entity's Query.
	/// </summary>
	public class WhereClause
	{
		public WhereClause(BusinessEntity entity)
		{
			this._entity = entity;
		}
		
		/// <summary>
		/// Created on the first read and then reused for the life of this clause. WhereClauseReset
		/// does not replace it, because it holds no per-query state.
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
		/// Each getter here builds a new WhereParameter and adds it to the Query on every read.
		/// Reading TearOff.MAKE twice therefore adds two separate MAKE conditions, each of which
		/// can be given its own value.
		/// </summary>
		public class TearOffWhereParameter
		{
			public TearOffWhereParameter(WhereClause clause)
			{
				this._clause = clause;	
			} 
			
			
			/// <summary>
			/// Pairs the column name with a fresh typed FbParameter, so the condition knows both
			/// which column to filter and how to bind its value.
			/// </summary>
			public WhereParameter VEHICLEID
			{
				get
				{
					WhereParameter parm = new WhereParameter(_VEHICLE.ColumnNames.VEHICLEID, _VEHICLE.Parameters.VEHICLEID);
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
					// Built like the others, pairing the PICTURE column with its Binary parameter.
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
			/// A back-reference used only to reach the owning clause's entity, whose private
			/// _entity field is visible here because this class is nested.
			/// </summary>
			private WhereClause _clause;
		}
		#endregion
	
		/// <summary>
		/// The first read goes through TearOff and so adds the parameter to the Query. Later reads
		/// return the cached object without adding it again, so Where.VEHICLEID always refers to a
		/// single condition until WhereClauseReset runs.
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
		
		/// <summary>
		/// The same caching as VEHICLEID: one MODEL condition per reset, and TearOff.MODEL adds
		/// further ones.
		/// </summary>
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
		
		/// <summary>
		/// Cached like the rest, so a second read does not add a second PICTURE condition.
		/// </summary>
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
		
		/// <summary>
		/// Both halves are needed. Clearing only the caches would leave old conditions in the
		/// Query. Flushing only the Query would leave cached parameters that later reads return
		/// without re-adding, so values set on them would never reach the query.
		/// </summary>
		public void WhereClauseReset()
		{
			this._VEHICLEID_W = null;
			this._MODEL_W = null;
			this._VIN_W = null;
			this._MAKE_W = null;
			this._EXTERIORCOLOR_W = null;
			this._LICENSENUMBER_W = null;
			this._MODELYEAR_W = null;
			this._PICTUREFILEPATH_W = null;
			this._ODOMETERREADING_W = null;
			this._ODOMETERUNIT_W = null;
			this._PICTURE_W = null;
			this._LICENSERENEWAL_W = null;
			this._INSURANCECOMPANY_W = null;
			this._INSURANCEACCOUNT_W = null;
			this._INSURANCEPREMIUM_W = null;
			this._INSURANCEDUEDATE_W = null;
			this._ENGINE_W = null;
			this._TRANSMISSION_W = null;
			this._NOTES_W = null;
			this._VEHICLENUMBER_W = null;
			this._PERSONNEL_ID_W = null;
			this._TIRESIZE_W = null;
			this._TYPE_ID_W = null;
			this._DEPT_ID_W = null;
			this._STATUS_W = null;
		
			this._entity.Query.FlushWhereParameters();
		}
		
		/// <summary>
		/// Each field stays null until its property is first read, and WhereClauseReset sets it
		/// back to null.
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
		
		/// <summary>
		/// The entity whose Query receives every condition added through this clause, fixed at
		/// construction.
		/// </summary>
		private BusinessEntity _entity;
		/// <summary>
		/// Created on first use by the TearOff property.
		/// </summary>
		private TearOffWhereParameter _tearOff;
		
	}

	/// <summary>
	/// Creates one WhereClause per entity on first use and returns that same clause until FlushData
	/// sets the field back to null.
	/// </summary>
	public WhereClause Where
	{
		get
		{
			if(this._whereClause == null)
			{
				this._whereClause = new WhereClause(this);
			}
	
			return this._whereClause;
		}
	}
	
	#endregion
	
	#region Aggregate Clause
	/// <summary>
	/// The aggregate counterpart of WhereClause. It keeps one cached AggregateParameter per column
	/// and a TearOff that adds new ones, all sent to the entity's Query through
	/// AddAggregateParameter.
	/// </summary>
	public class AggregateClause
	{
		public AggregateClause(BusinessEntity entity)
		{
			this._entity = entity;
		}
		
		/// <summary>
		/// Created once per clause on first read and never reset.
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
		/// Every getter builds a new AggregateParameter and registers it with the Query each time
		/// it is read. Reading the same column twice therefore registers two aggregate parameters.
		/// </summary>
		public class TearOffAggregateParameter
		{
			public TearOffAggregateParameter(AggregateClause clause)
			{
				this._clause = clause;	
			} 
			
			
			/// <summary>
			/// Pairs the column name with a fresh typed FbParameter, as the where tear-off does.
			/// </summary>
			public AggregateParameter VEHICLEID
			{
				get
				{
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
			/// A back-reference giving access to the owning clause's entity and its Query.
			/// </summary>
			private AggregateClause _clause;
		}
		#endregion
	
		/// <summary>
		/// The first read registers the parameter through TearOff, and later reads return the
		/// cached one without registering it again, until AggregateClauseReset.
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
		
		/// <summary>
		/// The same single-registration caching as VEHICLEID, applied to the MODEL column.
		/// </summary>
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
		
		/// <summary>
		/// The caches and the Query's aggregate list are cleared together. Otherwise either stale
		/// aggregates would stay in the Query, or cached parameters would be returned without being
		/// re-registered.
		/// </summary>
		public void AggregateClauseReset()
		{
			this._VEHICLEID_W = null;
			this._MODEL_W = null;
			this._VIN_W = null;
			this._MAKE_W = null;
			this._EXTERIORCOLOR_W = null;
			this._LICENSENUMBER_W = null;
			this._MODELYEAR_W = null;
			this._PICTUREFILEPATH_W = null;
			this._ODOMETERREADING_W = null;
			this._ODOMETERUNIT_W = null;
			this._PICTURE_W = null;
			this._LICENSERENEWAL_W = null;
			this._INSURANCECOMPANY_W = null;
			this._INSURANCEACCOUNT_W = null;
			this._INSURANCEPREMIUM_W = null;
			this._INSURANCEDUEDATE_W = null;
			this._ENGINE_W = null;
			this._TRANSMISSION_W = null;
			this._NOTES_W = null;
			this._VEHICLENUMBER_W = null;
			this._PERSONNEL_ID_W = null;
			this._TIRESIZE_W = null;
			this._TYPE_ID_W = null;
			this._DEPT_ID_W = null;
			this._STATUS_W = null;
		
			this._entity.Query.FlushAggregateParameters();
		}
		
		/// <summary>
		/// These fields use the same _W suffix as the where clause. Each one holds the single
		/// aggregate parameter registered for its column since the last reset.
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
		
		/// <summary>
		/// The entity whose Query collects the aggregate parameters, set once in the constructor.
		/// </summary>
		private BusinessEntity _entity;
		/// <summary>
		/// Created on first use by the TearOff property.
		/// </summary>
		private TearOffAggregateParameter _tearOff;
		
	}

	/// <summary>
	/// Creates one AggregateClause per entity on first use and returns it until FlushData clears
	/// the field.
	/// </summary>
	public AggregateClause Aggregate
	{
		get
		{
			if(this._aggregateClause == null)
			{
				this._aggregateClause = new AggregateClause(this);
			}
	
			return this._aggregateClause;
		}
	}
	
	#endregion

	#region IBindingList Methods

	/// <summary>
	/// Builds the command used to insert new rows. All values come from the row's current version
	/// through the parameters that CreateParameters binds.
	/// </summary>
	protected override IDbCommand GetInsertCommand()
	{
		FbCommand cmd = new FbCommand();
		cmd.CommandType = CommandType.StoredProcedure;
		// The placeholders are filled by position, so the parameters must be added in the exact
		// order the PI_VEHICLE procedure declares its arguments.
		cmd.CommandText = "EXECUTE PROCEDURE PI_VEHICLE (?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?)";
		
		// Adds the 25 column parameters in positional order, with VEHICLEID first.
		CreateParameters(cmd);

		// Only the key is made InputOutput. The row's key value is sent, and a value the procedure
		// returns is read back into the same parameter, which is mapped to the VEHICLEID column.
		cmd.Parameters[_VEHICLE.Parameters.VEHICLEID.ParameterName].Direction = ParameterDirection.InputOutput;

		return (IDbCommand)cmd;
	}
	
	/// <summary>
	/// Uses the same ordered parameter set as insert, but here every parameter, including
	/// VEHICLEID, keeps the default input direction. PU_VEHICLE therefore receives the key only as
	/// an ordinary positional argument.
	/// </summary>
	protected override IDbCommand GetUpdateCommand()
	{
		FbCommand cmd = new FbCommand();
		cmd.CommandType = CommandType.StoredProcedure;
		// The placeholders are again matched by position against the order in which
		// CreateParameters adds the parameters.
		cmd.CommandText = "EXECUTE PROCEDURE PU_VEHICLE (?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?)";
		
		CreateParameters(cmd);
		
		return (IDbCommand)cmd;
	}
	
	/// <summary>
	/// Sends only the key, which is the single argument PD_VEHICLE takes. The key is drawn from the
	/// VEHICLEID column's current version.
	/// </summary>
	protected override IDbCommand GetDeleteCommand()
	{
		FbCommand cmd = new FbCommand();
		cmd.CommandType = CommandType.StoredProcedure;
		cmd.CommandText = "EXECUTE PROCEDURE PD_VEHICLE (?)";
		
		FbParameter p;
		p = (FbParameter)cmd.Parameters.Add(_VEHICLE.Parameters.VEHICLEID);
		p.SourceColumn = _VEHICLE.ColumnNames.VEHICLEID;
        p.SourceVersion = DataRowVersion.Current;

		return (IDbCommand)cmd;
	}
	
	/// <summary>
	/// Adds one parameter per column in a fixed order that the insert and update placeholders rely
	/// on. Each parameter's SourceColumn names the row column it is filled from, and
	/// DataRowVersion.Current takes the row's edited values. Reordering these blocks would shift
	/// every positional argument.
	/// </summary>
	private IDbCommand CreateParameters(FbCommand cmd)
	{
		FbParameter p;
		p = (FbParameter)cmd.Parameters.Add(_VEHICLE.Parameters.VEHICLEID);
		p.SourceColumn = _VEHICLE.ColumnNames.VEHICLEID;
        p.SourceVersion = DataRowVersion.Current;
		
		p = (FbParameter)cmd.Parameters.Add(_VEHICLE.Parameters.MODEL);
		p.SourceColumn = _VEHICLE.ColumnNames.MODEL;
        p.SourceVersion = DataRowVersion.Current;
		
		p = (FbParameter)cmd.Parameters.Add(_VEHICLE.Parameters.VIN);
		p.SourceColumn = _VEHICLE.ColumnNames.VIN;
        p.SourceVersion = DataRowVersion.Current;
		
		p = (FbParameter)cmd.Parameters.Add(_VEHICLE.Parameters.MAKE);
		p.SourceColumn = _VEHICLE.ColumnNames.MAKE;
        p.SourceVersion = DataRowVersion.Current;
		
		p = (FbParameter)cmd.Parameters.Add(_VEHICLE.Parameters.EXTERIORCOLOR);
		p.SourceColumn = _VEHICLE.ColumnNames.EXTERIORCOLOR;
        p.SourceVersion = DataRowVersion.Current;
		
		p = (FbParameter)cmd.Parameters.Add(_VEHICLE.Parameters.LICENSENUMBER);
		p.SourceColumn = _VEHICLE.ColumnNames.LICENSENUMBER;
        p.SourceVersion = DataRowVersion.Current;
		
		p = (FbParameter)cmd.Parameters.Add(_VEHICLE.Parameters.MODELYEAR);
		p.SourceColumn = _VEHICLE.ColumnNames.MODELYEAR;
        p.SourceVersion = DataRowVersion.Current;
		
		p = (FbParameter)cmd.Parameters.Add(_VEHICLE.Parameters.PICTUREFILEPATH);
		p.SourceColumn = _VEHICLE.ColumnNames.PICTUREFILEPATH;
        p.SourceVersion = DataRowVersion.Current;
		
		p = (FbParameter)cmd.Parameters.Add(_VEHICLE.Parameters.ODOMETERREADING);
		p.SourceColumn = _VEHICLE.ColumnNames.ODOMETERREADING;
        p.SourceVersion = DataRowVersion.Current;
		
		p = (FbParameter)cmd.Parameters.Add(_VEHICLE.Parameters.ODOMETERUNIT);
		p.SourceColumn = _VEHICLE.ColumnNames.ODOMETERUNIT;
        p.SourceVersion = DataRowVersion.Current;
		
		// The picture bytes are passed through the Binary parameter, in the eleventh position.
		p = (FbParameter)cmd.Parameters.Add(_VEHICLE.Parameters.PICTURE);
		p.SourceColumn = _VEHICLE.ColumnNames.PICTURE;
        p.SourceVersion = DataRowVersion.Current;
		
		p = (FbParameter)cmd.Parameters.Add(_VEHICLE.Parameters.LICENSERENEWAL);
		p.SourceColumn = _VEHICLE.ColumnNames.LICENSERENEWAL;
        p.SourceVersion = DataRowVersion.Current;
		
		p = (FbParameter)cmd.Parameters.Add(_VEHICLE.Parameters.INSURANCECOMPANY);
		p.SourceColumn = _VEHICLE.ColumnNames.INSURANCECOMPANY;
        p.SourceVersion = DataRowVersion.Current;
		
		p = (FbParameter)cmd.Parameters.Add(_VEHICLE.Parameters.INSURANCEACCOUNT);
		p.SourceColumn = _VEHICLE.ColumnNames.INSURANCEACCOUNT;
        p.SourceVersion = DataRowVersion.Current;
		
		p = (FbParameter)cmd.Parameters.Add(_VEHICLE.Parameters.INSURANCEPREMIUM);
		p.SourceColumn = _VEHICLE.ColumnNames.INSURANCEPREMIUM;
        p.SourceVersion = DataRowVersion.Current;
		
		p = (FbParameter)cmd.Parameters.Add(_VEHICLE.Parameters.INSURANCEDUEDATE);
		p.SourceColumn = _VEHICLE.ColumnNames.INSURANCEDUEDATE;
        p.SourceVersion = DataRowVersion.Current;
		
		p = (FbParameter)cmd.Parameters.Add(_VEHICLE.Parameters.ENGINE);
		p.SourceColumn = _VEHICLE.ColumnNames.ENGINE;
        p.SourceVersion = DataRowVersion.Current;
		
		p = (FbParameter)cmd.Parameters.Add(_VEHICLE.Parameters.TRANSMISSION);
		p.SourceColumn = _VEHICLE.ColumnNames.TRANSMISSION;
        p.SourceVersion = DataRowVersion.Current;
		
		p = (FbParameter)cmd.Parameters.Add(_VEHICLE.Parameters.NOTES);
		p.SourceColumn = _VEHICLE.ColumnNames.NOTES;
        p.SourceVersion = DataRowVersion.Current;
		
		p = (FbParameter)cmd.Parameters.Add(_VEHICLE.Parameters.VEHICLENUMBER);
		p.SourceColumn = _VEHICLE.ColumnNames.VEHICLENUMBER;
        p.SourceVersion = DataRowVersion.Current;
		
		p = (FbParameter)cmd.Parameters.Add(_VEHICLE.Parameters.PERSONNEL_ID);
		p.SourceColumn = _VEHICLE.ColumnNames.PERSONNEL_ID;
        p.SourceVersion = DataRowVersion.Current;
		
		p = (FbParameter)cmd.Parameters.Add(_VEHICLE.Parameters.TIRESIZE);
		p.SourceColumn = _VEHICLE.ColumnNames.TIRESIZE;
        p.SourceVersion = DataRowVersion.Current;
		
		p = (FbParameter)cmd.Parameters.Add(_VEHICLE.Parameters.TYPE_ID);
		p.SourceColumn = _VEHICLE.ColumnNames.TYPE_ID;
        p.SourceVersion = DataRowVersion.Current;
		
		p = (FbParameter)cmd.Parameters.Add(_VEHICLE.Parameters.DEPT_ID);
		p.SourceColumn = _VEHICLE.ColumnNames.DEPT_ID;
        p.SourceVersion = DataRowVersion.Current;
		
		p = (FbParameter)cmd.Parameters.Add(_VEHICLE.Parameters.STATUS);
		p.SourceColumn = _VEHICLE.ColumnNames.STATUS;
        p.SourceVersion = DataRowVersion.Current;
		

		return (IDbCommand)cmd;
	}
	
	#endregion

	#region Parameters

	/// <summary>
	/// A factory for typed FbParameter objects. Each getter returns a new instance, so every
	/// command and every where or aggregate parameter gets its own object instead of sharing one
	/// across collections.
	/// </summary>
	protected class Parameters 
	{
		public static FbParameter VEHICLEID
		{
			get
			{
				// Integer is a fixed-width type, so its size is given as 0; the same holds for the
				// other Integer, Float, Date and Binary parameters.
				return new FbParameter("@VEHICLEID", FbDbType.Integer, 0);
			}
		}
		
		public static FbParameter MODEL
		{
			get
			{
				// VarChar with size 25. Most of the text columns share this size; PICTUREFILEPATH,
				// NOTES and TIRESIZE differ.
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
		
		public static FbParameter MAKE
		{
			get
			{
				return new FbParameter("@MAKE", FbDbType.VarChar, 25);
			}
		}
		
		public static FbParameter EXTERIORCOLOR
		{
			get
			{
				return new FbParameter("@EXTERIORCOLOR", FbDbType.VarChar, 25);
			}
		}
		
		public static FbParameter LICENSENUMBER
		{
			get
			{
				return new FbParameter("@LICENSENUMBER", FbDbType.VarChar, 25);
			}
		}
		
		public static FbParameter MODELYEAR
		{
			get
			{
				return new FbParameter("@MODELYEAR", FbDbType.Integer, 0);
			}
		}
		
		public static FbParameter PICTUREFILEPATH
		{
			get
			{
				// The file-path column is declared with size 255.
				return new FbParameter("@PICTUREFILEPATH", FbDbType.VarChar, 255);
			}
		}
		
		public static FbParameter ODOMETERREADING
		{
			get
			{
				return new FbParameter("@ODOMETERREADING", FbDbType.Float, 0);
			}
		}
		
		public static FbParameter ODOMETERUNIT
		{
			get
			{
				return new FbParameter("@ODOMETERUNIT", FbDbType.VarChar, 25);
			}
		}
		
		public static FbParameter PICTURE
		{
			get
			{
				// A Binary parameter with size 0, carrying the PICTURE bytes.
				return new FbParameter("@PICTURE", FbDbType.Binary, 0);
			}
		}
		
		public static FbParameter LICENSERENEWAL
		{
			get
			{
				// A Date parameter for the LICENSERENEWAL DateTime property.
				return new FbParameter("@LICENSERENEWAL", FbDbType.Date, 0);
			}
		}
		
		public static FbParameter INSURANCECOMPANY
		{
			get
			{
				return new FbParameter("@INSURANCECOMPANY", FbDbType.VarChar, 25);
			}
		}
		
		public static FbParameter INSURANCEACCOUNT
		{
			get
			{
				return new FbParameter("@INSURANCEACCOUNT", FbDbType.VarChar, 25);
			}
		}
		
		public static FbParameter INSURANCEPREMIUM
		{
			get
			{
				return new FbParameter("@INSURANCEPREMIUM", FbDbType.Float, 0);
			}
		}
		
		public static FbParameter INSURANCEDUEDATE
		{
			get
			{
				return new FbParameter("@INSURANCEDUEDATE", FbDbType.Date, 0);
			}
		}
		
		public static FbParameter ENGINE
		{
			get
			{
				return new FbParameter("@ENGINE", FbDbType.VarChar, 25);
			}
		}
		
		public static FbParameter TRANSMISSION
		{
			get
			{
				return new FbParameter("@TRANSMISSION", FbDbType.VarChar, 25);
			}
		}
		
		public static FbParameter NOTES
		{
			get
			{
				// NOTES has the largest declared size, 4096.
				return new FbParameter("@NOTES", FbDbType.VarChar, 4096);
			}
		}
		
		public static FbParameter VEHICLENUMBER
		{
			get
			{
				return new FbParameter("@VEHICLENUMBER", FbDbType.VarChar, 25);
			}
		}
		
		public static FbParameter PERSONNEL_ID
		{
			get
			{
				return new FbParameter("@PERSONNEL_ID", FbDbType.Integer, 0);
			}
		}
		
		public static FbParameter TIRESIZE
		{
			get
			{
				// TIRESIZE is declared with size 50.
				return new FbParameter("@TIRESIZE", FbDbType.VarChar, 50);
			}
		}
		
		public static FbParameter TYPE_ID
		{
			get
			{
				return new FbParameter("@TYPE_ID", FbDbType.Integer, 0);
			}
		}
		
		public static FbParameter DEPT_ID
		{
			get
			{
				return new FbParameter("@DEPT_ID", FbDbType.Integer, 0);
			}
		}
		
		public static FbParameter STATUS
		{
			get
			{
				return new FbParameter("@STATUS", FbDbType.Integer, 0);
			}
		}
		
	}
	#endregion
	
	#region ColumnNames
	
	/// <summary>
	/// Holds the table's column names. They are the keys for every Get/Set call, for SourceColumn
	/// and for the where and aggregate parameters, so each must match the database column exactly.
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
		/// Builds the column-to-property table on the first call and reuses it afterwards. A name
		/// with a different case, or one not listed, is not a key, so the Hashtable lookup returns
		/// null and the method returns null. For example, "VIN" gives "VIN" and "vin" gives null.
		/// </summary>
		static public string ToPropertyName(string columnName)
		{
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
			return (string)ht[columnName];
		}

		/// <summary>
		/// A static field shared by all instances and filled once, by the first call to
		/// ToPropertyName.
		/// </summary>
		static private Hashtable ht = null; 		 
	}
	#endregion	
	
	#region PropertyNames
	
	/// <summary>
	/// Holds the names of the typed properties. Here each one equals its column name, so the two
	/// mapping tables are identities in both directions.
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
		/// The reverse lookup of ToPropertyName, with the same behaviour: the table is built lazily
		/// on the first call, and an unknown or differently cased name returns null.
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
		/// A separate static table from the one in ColumnNames, filled by the first call to
		/// ToColumnName.
		/// </summary>
		static private Hashtable ht = null; 		 
	}
	#endregion		
	
	#region StringPropertyNames
	
	/// <summary>
	/// Holds the names of the s_ string properties, one per column except PICTURE, which has no
	/// string twin.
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
}
}
