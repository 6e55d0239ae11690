/*
 * Maps the LABELS table of a Firebird database onto a dOOdads business entity. Typed and string
 * properties read and write the current row's columns by name. LoadAll and LoadByPrimaryKey fill
 * the entity through stored procedures. GetInsertCommand, GetUpdateCommand and GetDeleteCommand
 * give the base class stored-procedure commands, whose parameters CreateParameters binds to row
 * columns. Nested classes keep column, property and parameter names in one place. WhereClause and
 * AggregateClause register conditions and aggregates on the entity's Query.
 */
using System;
using System.Data;
using System.Collections;
using System.Collections.Specialized;

using MyGeneration.dOOdads;

using FirebirdSql.Data.FirebirdClient;

namespace AssetManager.DAL
{
	/// <summary>
	/// Abstract, so only a subclass can be instantiated; it holds the lazily built where and
	/// aggregate clause objects, and FlushData discards them.
	/// </summary>
	public abstract class _LABELS : FirebirdSqlEntity
	{
		/// <summary>
		/// Runs for every instance, so QuerySource, MappingName and Dialect are already set before
		/// any load or save call on the entity.
		/// </summary>
		public _LABELS()
		{
			// QuerySource and MappingName both carry the bare table name LABELS, the same name
			// embedded in the PL_, PK_, PI_, PU_ and PD_ procedure names below.
			this.QuerySource = "LABELS";
			this.MappingName = "LABELS";
			this.Dialect = 3;
		}

	
		#region Standard Methods
		
		//=================================================================
		//  	public virtual void AddNew()
		//=================================================================
		public override void AddNew()
		{			
			// Delegates straight to the base AddNew; no LABELS-specific default values are
			// assigned to the new row here.
			base.AddNew();
		}	
				
		
		
		
		//=================================================================
		//  public Overridable Sub FlushData()
		//=================================================================
		//  Flush the data from _LABELS
		//=================================================================
		public override void FlushData()
		{
			// The clause objects are dropped before the base flush, so the next read of Where or
			// Aggregate builds a fresh wrapper instead of returning one whose cached parameter
			// objects were created before the flush.
			this._whereClause = null;
			this._aggregateClause = null;		
			base.FlushData();
		}	
		#endregion
	
		#region Query Logic		
		
		//=================================================================
		//  public Function LoadAll() As Boolean
		//=================================================================
		//  Loads all of the records in the database, and sets the currentRow to the first row
		//=================================================================
		public bool LoadAll()
		{
			// No parameters are needed, so a null ListDictionary goes to LoadFromSql with the
			// load-all procedure name PL_LABELS, and its result is returned unchanged.
			ListDictionary parms = null;;
			return base.LoadFromSql("PL_LABELS", parms);
		}
		
		/// <summary>
		/// Loads the row with the given key through the PK_LABELS procedure and returns
		/// LoadFromSql's result unchanged to the caller.
		/// </summary>
		public virtual bool LoadByPrimaryKey(int LABELID)
		{			
			ListDictionary parms = new ListDictionary();
			// The dictionary key is a new FbParameter rather than a name string, so the procedure
			// call gets the parameter's name and Integer type along with the value, the same shape
			// the save commands use for LABELID.
			parms.Add(_LABELS.Parameters.LABELID,LABELID);
			return base.LoadFromSql("PK_LABELS", parms);
		}
				
		#endregion
		
		#region Properties

		
		/// <summary>
		/// Each typed property reads or writes the current row by column name through the base Get
		/// and Set helpers; the literal must match the LABELS column name listed in ColumnNames.
		/// </summary>
		public virtual int LABELID
		{
			get
			{
				return base.Getint("LABELID");
			}
			
			set
			{
				base.Setint("LABELID", value);
			}
		}
		
		/// <summary>
		/// MANUFACTURER, PRODUCTNUMBER and LABELSIZE are strings whose parameters in Parameters are
		/// VarChar with size 20.
		/// </summary>
		public virtual string MANUFACTURER
		{
			get
			{
				return base.Getstring("MANUFACTURER");
			}
			
			set
			{
				base.Setstring("MANUFACTURER", value);
			}
		}
		
		public virtual string PRODUCTNUMBER
		{
			get
			{
				return base.Getstring("PRODUCTNUMBER");
			}
			
			set
			{
				base.Setstring("PRODUCTNUMBER", value);
			}
		}
		
		public virtual string LABELSIZE
		{
			get
			{
				return base.Getstring("LABELSIZE");
			}
			
			set
			{
				base.Setstring("LABELSIZE", value);
			}
		}
		
		public virtual int NUMBERACROSS
		{
			get
			{
				return base.Getint("NUMBERACROSS");
			}
			
			set
			{
				base.Setint("NUMBERACROSS", value);
			}
		}
		
		/// <summary>
		/// The width, height, spacing and margin properties are decimal, matching the Numeric type
		/// their parameters are given in Parameters.
		/// </summary>
		public virtual decimal LABELWIDTH
		{
			get
			{
				return base.Getdecimal("LABELWIDTH");
			}
			
			set
			{
				base.Setdecimal("LABELWIDTH", value);
			}
		}
		
		public virtual decimal LABELHEIGHT
		{
			get
			{
				return base.Getdecimal("LABELHEIGHT");
			}
			
			set
			{
				base.Setdecimal("LABELHEIGHT", value);
			}
		}
		
		public virtual decimal HORIZONTALSPACING
		{
			get
			{
				return base.Getdecimal("HORIZONTALSPACING");
			}
			
			set
			{
				base.Setdecimal("HORIZONTALSPACING", value);
			}
		}
		
		public virtual decimal VERTICALSPACING
		{
			get
			{
				return base.Getdecimal("VERTICALSPACING");
			}
			
			set
			{
				base.Setdecimal("VERTICALSPACING", value);
			}
		}
		
		public virtual decimal LEFTMARGIN
		{
			get
			{
				return base.Getdecimal("LEFTMARGIN");
			}
			
			set
			{
				base.Setdecimal("LEFTMARGIN", value);
			}
		}
		
		public virtual decimal RIGHTMARGIN
		{
			get
			{
				return base.Getdecimal("RIGHTMARGIN");
			}
			
			set
			{
				base.Setdecimal("RIGHTMARGIN", value);
			}
		}
		
		public virtual decimal TOPMARGIN
		{
			get
			{
				return base.Getdecimal("TOPMARGIN");
			}
			
			set
			{
				base.Setdecimal("TOPMARGIN", value);
			}
		}
		
		/// <summary>
		/// ISPORTRAIT and ISMETRIC are plain int columns; nothing in this class restricts them to
		/// particular values.
		/// </summary>
		public virtual int ISPORTRAIT
		{
			get
			{
				return base.Getint("ISPORTRAIT");
			}
			
			set
			{
				base.Setint("ISPORTRAIT", value);
			}
		}
		
		public virtual int ISMETRIC
		{
			get
			{
				return base.Getint("ISMETRIC");
			}
			
			set
			{
				base.Setint("ISMETRIC", value);
			}
		}
		
		#endregion
			
		#region String Properties

		/// <summary>
		/// The s_ properties wrap each typed property as text. The getter returns the empty string
		/// for a null column instead of calling the converter. The setter treats the empty string
		/// as the one value that nulls the column; anything else is converted by the matching
		/// AsString helper and written through the typed property. Example: setting s_LABELID to
		/// the empty string stores a null, and reading s_LABELID afterwards gives the empty string
		/// again.
		/// </summary>
		public virtual string s_LABELID
		{
			get
			{
				return this.IsColumnNull("LABELID")?string.Empty:base.GetintAsString("LABELID");
			}
			
			set
			{
				// The test is an exact comparison with string.Empty, so a value such as a single
				// space is not treated as empty and is handed to the converter instead.
				if(string.Empty == value)
					this.SetColumnNull("LABELID");
				else
					this.LABELID = base.SetintAsString("LABELID", value);
			}
		}
		
		/// <summary>
		/// Because of the empty-string rule, an empty MANUFACTURER cannot be stored through this
		/// property: it always becomes a null column, whereas the typed MANUFACTURER setter would
		/// write the empty string.
		/// </summary>
		public virtual string s_MANUFACTURER
		{
			get
			{
				return this.IsColumnNull("MANUFACTURER")?string.Empty:base.GetstringAsString("MANUFACTURER");
			}
			
			set
			{
				if(string.Empty == value)
					this.SetColumnNull("MANUFACTURER");
				else
					this.MANUFACTURER = base.SetstringAsString("MANUFACTURER", value);
			}
		}
		
		public virtual string s_PRODUCTNUMBER
		{
			get
			{
				return this.IsColumnNull("PRODUCTNUMBER")?string.Empty:base.GetstringAsString("PRODUCTNUMBER");
			}
			
			set
			{
				if(string.Empty == value)
					this.SetColumnNull("PRODUCTNUMBER");
				else
					this.PRODUCTNUMBER = base.SetstringAsString("PRODUCTNUMBER", value);
			}
		}
		
		public virtual string s_LABELSIZE
		{
			get
			{
				return this.IsColumnNull("LABELSIZE")?string.Empty:base.GetstringAsString("LABELSIZE");
			}
			
			set
			{
				if(string.Empty == value)
					this.SetColumnNull("LABELSIZE");
				else
					this.LABELSIZE = base.SetstringAsString("LABELSIZE", value);
			}
		}
		
		/// <summary>
		/// Same pattern as s_LABELID: a non-empty value is converted by SetintAsString and then
		/// assigned through NUMBERACROSS.
		/// </summary>
		public virtual string s_NUMBERACROSS
		{
			get
			{
				return this.IsColumnNull("NUMBERACROSS")?string.Empty:base.GetintAsString("NUMBERACROSS");
			}
			
			set
			{
				if(string.Empty == value)
					this.SetColumnNull("NUMBERACROSS");
				else
					this.NUMBERACROSS = base.SetintAsString("NUMBERACROSS", value);
			}
		}
		
		/// <summary>
		/// Same empty-to-null rule; a non-empty value is converted by SetdecimalAsString before
		/// being assigned through LABELWIDTH.
		/// </summary>
		public virtual string s_LABELWIDTH
		{
			get
			{
				return this.IsColumnNull("LABELWIDTH")?string.Empty:base.GetdecimalAsString("LABELWIDTH");
			}
			
			set
			{
				if(string.Empty == value)
					this.SetColumnNull("LABELWIDTH");
				else
					this.LABELWIDTH = base.SetdecimalAsString("LABELWIDTH", value);
			}
		}
		
		public virtual string s_LABELHEIGHT
		{
			get
			{
				return this.IsColumnNull("LABELHEIGHT")?string.Empty:base.GetdecimalAsString("LABELHEIGHT");
			}
			
			set
			{
				if(string.Empty == value)
					this.SetColumnNull("LABELHEIGHT");
				else
					this.LABELHEIGHT = base.SetdecimalAsString("LABELHEIGHT", value);
			}
		}
		
		public virtual string s_HORIZONTALSPACING
		{
			get
			{
				return this.IsColumnNull("HORIZONTALSPACING")?string.Empty:base.GetdecimalAsString("HORIZONTALSPACING");
			}
			
			set
			{
				if(string.Empty == value)
					this.SetColumnNull("HORIZONTALSPACING");
				else
					this.HORIZONTALSPACING = base.SetdecimalAsString("HORIZONTALSPACING", value);
			}
		}
		
		public virtual string s_VERTICALSPACING
		{
			get
			{
				return this.IsColumnNull("VERTICALSPACING")?string.Empty:base.GetdecimalAsString("VERTICALSPACING");
			}
			
			set
			{
				if(string.Empty == value)
					this.SetColumnNull("VERTICALSPACING");
				else
					this.VERTICALSPACING = base.SetdecimalAsString("VERTICALSPACING", value);
			}
		}
		
		public virtual string s_LEFTMARGIN
		{
			get
			{
				return this.IsColumnNull("LEFTMARGIN")?string.Empty:base.GetdecimalAsString("LEFTMARGIN");
			}
			
			set
			{
				if(string.Empty == value)
					this.SetColumnNull("LEFTMARGIN");
				else
					this.LEFTMARGIN = base.SetdecimalAsString("LEFTMARGIN", value);
			}
		}
		
		public virtual string s_RIGHTMARGIN
		{
			get
			{
				return this.IsColumnNull("RIGHTMARGIN")?string.Empty:base.GetdecimalAsString("RIGHTMARGIN");
			}
			
			set
			{
				if(string.Empty == value)
					this.SetColumnNull("RIGHTMARGIN");
				else
					this.RIGHTMARGIN = base.SetdecimalAsString("RIGHTMARGIN", value);
			}
		}
		
		public virtual string s_TOPMARGIN
		{
			get
			{
				return this.IsColumnNull("TOPMARGIN")?string.Empty:base.GetdecimalAsString("TOPMARGIN");
			}
			
			set
			{
				if(string.Empty == value)
					this.SetColumnNull("TOPMARGIN");
				else
					this.TOPMARGIN = base.SetdecimalAsString("TOPMARGIN", value);
			}
		}
		
		/// <summary>
		/// Same int pattern as s_LABELID; any text that is not empty goes to SetintAsString for
		/// conversion.
		/// </summary>
		public virtual string s_ISPORTRAIT
		{
			get
			{
				return this.IsColumnNull("ISPORTRAIT")?string.Empty:base.GetintAsString("ISPORTRAIT");
			}
			
			set
			{
				if(string.Empty == value)
					this.SetColumnNull("ISPORTRAIT");
				else
					this.ISPORTRAIT = base.SetintAsString("ISPORTRAIT", value);
			}
		}
		
		public virtual string s_ISMETRIC
		{
			get
			{
				return this.IsColumnNull("ISMETRIC")?string.Empty:base.GetintAsString("ISMETRIC");
			}
			
			set
			{
				if(string.Empty == value)
					this.SetColumnNull("ISMETRIC");
				else
					this.ISMETRIC = base.SetintAsString("ISMETRIC", value);
			}
		}
		

		#endregion
		
		#region Where Clause
		/// <summary>
		/// Built on first read and then reused, so every condition added through Where for one
		/// query goes through the same WhereClause and its per-column cache until FlushData nulls
		/// the field.
		/// </summary>
		public _LABELS.WhereClause Where
		{
			get
			{
				if(this._whereClause == null)
				{
					this._whereClause = new _LABELS.WhereClause(this);
				}
				
				return this._whereClause;
			}
		}
		

		/// <summary>
		/// Null until Where is first read, and null again after each FlushData.
		/// </summary>
		private _LABELS.WhereClause _whereClause = null;
		#endregion
		
		#region Aggregate Clause
		/// <summary>
		/// Lazily built and reused like Where, and also reset to null by FlushData.
		/// </summary>
		public _LABELS.AggregateClause Aggregate
		{
			get
			{	
				if(this._aggregateClause == null)
				{	
					this._aggregateClause = new _LABELS.AggregateClause(this);
				}
				 
				return this._aggregateClause;
			}
		}
			
		private _LABELS.AggregateClause _aggregateClause = null;
		#endregion
	
		/// <summary>
		/// The fourteen question marks are filled by position from the fourteen parameters
		/// CreateParameters adds, LABELID first and ISMETRIC last, so adding or reordering a column
		/// means changing both the placeholder count and the add order.
		/// </summary>
		protected override IDbCommand GetInsertCommand()
		{	
			FbCommand cmd = new FbCommand();
			cmd.CommandType = CommandType.StoredProcedure;
			cmd.CommandText = "EXECUTE PROCEDURE PI_LABELS (?,?,?,?,?,?,?,?,?,?,?,?,?,?)";
			
			// After all parameters are added, LABELID alone is switched to InputOutput, so a value
			// the procedure returns for it can be copied back to the row's LABELID column through
			// its SourceColumn mapping; the update and delete commands leave it as input only.
			CreateParameters(cmd);
			
			((FbParameter)cmd.Parameters[Parameters.LABELID.ParameterName]).Direction = ParameterDirection.InputOutput;
		
			return cmd;
		}
		
		/// <summary>
		/// Uses the same fourteen parameters in the same order as the insert command, all input
		/// only, so PU_LABELS receives the row's current LABELID together with every other current
		/// value.
		/// </summary>
		protected override IDbCommand GetUpdateCommand()
		{	
			FbCommand cmd = new FbCommand();
			cmd.CommandType = CommandType.StoredProcedure;
			cmd.CommandText = "EXECUTE PROCEDURE PU_LABELS (?,?,?,?,?,?,?,?,?,?,?,?,?,?)";
			
			CreateParameters(cmd);
			
			
			return cmd;
		}
	
		/// <summary>
		/// Passes only LABELID, bound to the row's LABELID column, to the single placeholder of
		/// PD_LABELS.
		/// </summary>
		protected override IDbCommand GetDeleteCommand()
		{	
			FbCommand cmd = new FbCommand();
			cmd.CommandType = CommandType.StoredProcedure;
			cmd.CommandText = "EXECUTE PROCEDURE PD_LABELS (?)";
			FbParameter p;
			// Built here rather than through CreateParameters because the procedure takes one
			// argument, not fourteen.
			p = cmd.Parameters.Add(Parameters.LABELID);
			p.SourceColumn = ColumnNames.LABELID;
			p.SourceVersion = DataRowVersion.Current;

			return cmd;
		}
			
		/// <summary>
		/// Adds one parameter per column, each bound by SourceColumn to the same-named row column
		/// and reading its Current version, so a data adapter running the command fills every value
		/// from the changed row. The add order is the positional order of the question marks. The
		/// command is returned, but neither caller uses the return value.
		/// </summary>
		private IDbCommand CreateParameters(FbCommand cmd)
		{
			FbParameter p;
			p = cmd.Parameters.Add(Parameters.LABELID);
			p.SourceColumn = ColumnNames.LABELID;
			p.SourceVersion = DataRowVersion.Current;

			p = cmd.Parameters.Add(Parameters.MANUFACTURER);
			p.SourceColumn = ColumnNames.MANUFACTURER;
			p.SourceVersion = DataRowVersion.Current;

			p = cmd.Parameters.Add(Parameters.PRODUCTNUMBER);
			p.SourceColumn = ColumnNames.PRODUCTNUMBER;
			p.SourceVersion = DataRowVersion.Current;

			p = cmd.Parameters.Add(Parameters.LABELSIZE);
			p.SourceColumn = ColumnNames.LABELSIZE;
			p.SourceVersion = DataRowVersion.Current;

			p = cmd.Parameters.Add(Parameters.NUMBERACROSS);
			p.SourceColumn = ColumnNames.NUMBERACROSS;
			p.SourceVersion = DataRowVersion.Current;

			p = cmd.Parameters.Add(Parameters.LABELWIDTH);
			p.SourceColumn = ColumnNames.LABELWIDTH;
			p.SourceVersion = DataRowVersion.Current;

			p = cmd.Parameters.Add(Parameters.LABELHEIGHT);
			p.SourceColumn = ColumnNames.LABELHEIGHT;
			p.SourceVersion = DataRowVersion.Current;

			p = cmd.Parameters.Add(Parameters.HORIZONTALSPACING);
			p.SourceColumn = ColumnNames.HORIZONTALSPACING;
			p.SourceVersion = DataRowVersion.Current;

			p = cmd.Parameters.Add(Parameters.VERTICALSPACING);
			p.SourceColumn = ColumnNames.VERTICALSPACING;
			p.SourceVersion = DataRowVersion.Current;

			p = cmd.Parameters.Add(Parameters.LEFTMARGIN);
			p.SourceColumn = ColumnNames.LEFTMARGIN;
			p.SourceVersion = DataRowVersion.Current;

			p = cmd.Parameters.Add(Parameters.RIGHTMARGIN);
			p.SourceColumn = ColumnNames.RIGHTMARGIN;
			p.SourceVersion = DataRowVersion.Current;

			p = cmd.Parameters.Add(Parameters.TOPMARGIN);
			p.SourceColumn = ColumnNames.TOPMARGIN;
			p.SourceVersion = DataRowVersion.Current;

			p = cmd.Parameters.Add(Parameters.ISPORTRAIT);
			p.SourceColumn = ColumnNames.ISPORTRAIT;
			p.SourceVersion = DataRowVersion.Current;

			p = cmd.Parameters.Add(Parameters.ISMETRIC);
			p.SourceColumn = ColumnNames.ISMETRIC;
			p.SourceVersion = DataRowVersion.Current;

			return cmd;
		}
			
		#region Parameters

		/// <summary>
		/// Each property builds a new FbParameter on every read, so the load, save, where and
		/// aggregate paths never share a parameter object or its value.
		/// </summary>
		protected class Parameters 
		{
			static public FbParameter LABELID 
			{
				// Integer parameters, like the Numeric ones, pass 0 as the size argument.
				get { return new FbParameter("@LABELID", FbDbType.Integer, 0); }
			}

			static public FbParameter MANUFACTURER 
			{
				// The VarChar parameters carry a size of 20.
				get { return new FbParameter("@MANUFACTURER", FbDbType.VarChar, 20); }
			}

			static public FbParameter PRODUCTNUMBER 
			{
				get { return new FbParameter("@PRODUCTNUMBER", FbDbType.VarChar, 20); }
			}

			static public FbParameter LABELSIZE 
			{
				get { return new FbParameter("@LABELSIZE", FbDbType.VarChar, 20); }
			}

			static public FbParameter NUMBERACROSS 
			{
				get { return new FbParameter("@NUMBERACROSS", FbDbType.Integer, 0); }
			}

			static public FbParameter LABELWIDTH 
			{
				get { return new FbParameter("@LABELWIDTH", FbDbType.Numeric, 0); }
			}

			static public FbParameter LABELHEIGHT 
			{
				get { return new FbParameter("@LABELHEIGHT", FbDbType.Numeric, 0); }
			}

			static public FbParameter HORIZONTALSPACING 
			{
				get { return new FbParameter("@HORIZONTALSPACING", FbDbType.Numeric, 0); }
			}

			static public FbParameter VERTICALSPACING 
			{
				get { return new FbParameter("@VERTICALSPACING", FbDbType.Numeric, 0); }
			}

			static public FbParameter LEFTMARGIN 
			{
				get { return new FbParameter("@LEFTMARGIN", FbDbType.Numeric, 0); }
			}

			static public FbParameter RIGHTMARGIN 
			{
				get { return new FbParameter("@RIGHTMARGIN", FbDbType.Numeric, 0); }
			}

			static public FbParameter TOPMARGIN 
			{
				get { return new FbParameter("@TOPMARGIN", FbDbType.Numeric, 0); }
			}

			static public FbParameter ISPORTRAIT 
			{
				get { return new FbParameter("@ISPORTRAIT", FbDbType.Integer, 0); }
			}

			static public FbParameter ISMETRIC 
			{
				get { return new FbParameter("@ISMETRIC", FbDbType.Integer, 0); }
			}
					
		}
		#endregion
				
		#region ColumnNames
		
		/// <summary>
		/// Column name constants used as SourceColumn values and as the column of each where and
		/// aggregate parameter; in this table every column name equals its property name.
		/// </summary>
		public class ColumnNames
		{ 
            public const string LABELID = "LABELID";
            public const string MANUFACTURER = "MANUFACTURER";
            public const string PRODUCTNUMBER = "PRODUCTNUMBER";
            public const string LABELSIZE = "LABELSIZE";
            public const string NUMBERACROSS = "NUMBERACROSS";
            public const string LABELWIDTH = "LABELWIDTH";
            public const string LABELHEIGHT = "LABELHEIGHT";
            public const string HORIZONTALSPACING = "HORIZONTALSPACING";
            public const string VERTICALSPACING = "VERTICALSPACING";
            public const string LEFTMARGIN = "LEFTMARGIN";
            public const string RIGHTMARGIN = "RIGHTMARGIN";
            public const string TOPMARGIN = "TOPMARGIN";
            public const string ISPORTRAIT = "ISPORTRAIT";
            public const string ISMETRIC = "ISMETRIC";

			/// <summary>
			/// Maps a column name to its property name through a Hashtable filled on the first call
			/// and kept in the static ht field. The lookup is case-sensitive, and a name that is
			/// not one of the fourteen keys gives null because the Hashtable indexer returns null
			/// for a missing key. Example: ToPropertyName("LABELWIDTH") returns "LABELWIDTH", while
			/// ToPropertyName("labelwidth") returns null.
			/// </summary>
			static public string ToPropertyName(string columnName)
			{
				if(ht == null)
				{
					ht = new Hashtable();
					
					ht[LABELID] = _LABELS.PropertyNames.LABELID;
					ht[MANUFACTURER] = _LABELS.PropertyNames.MANUFACTURER;
					ht[PRODUCTNUMBER] = _LABELS.PropertyNames.PRODUCTNUMBER;
					ht[LABELSIZE] = _LABELS.PropertyNames.LABELSIZE;
					ht[NUMBERACROSS] = _LABELS.PropertyNames.NUMBERACROSS;
					ht[LABELWIDTH] = _LABELS.PropertyNames.LABELWIDTH;
					ht[LABELHEIGHT] = _LABELS.PropertyNames.LABELHEIGHT;
					ht[HORIZONTALSPACING] = _LABELS.PropertyNames.HORIZONTALSPACING;
					ht[VERTICALSPACING] = _LABELS.PropertyNames.VERTICALSPACING;
					ht[LEFTMARGIN] = _LABELS.PropertyNames.LEFTMARGIN;
					ht[RIGHTMARGIN] = _LABELS.PropertyNames.RIGHTMARGIN;
					ht[TOPMARGIN] = _LABELS.PropertyNames.TOPMARGIN;
					ht[ISPORTRAIT] = _LABELS.PropertyNames.ISPORTRAIT;
					ht[ISMETRIC] = _LABELS.PropertyNames.ISMETRIC;
				}
				// Casting the null returned for an unknown key to string is allowed, so no
				// exception is raised for an unknown name.
				return (string)ht[columnName];
			}

			/// <summary>
			/// Shared by all callers; stays null until the first ToPropertyName call fills it.
			/// </summary>
			static private Hashtable ht = null; 
		 }
		#endregion
		
		#region PropertyNames
		/// <summary>
		/// Property name constants, the inverse direction of ColumnNames.
		/// </summary>
		public class PropertyNames
		{ 
            public const string LABELID = "LABELID";
            public const string MANUFACTURER = "MANUFACTURER";
            public const string PRODUCTNUMBER = "PRODUCTNUMBER";
            public const string LABELSIZE = "LABELSIZE";
            public const string NUMBERACROSS = "NUMBERACROSS";
            public const string LABELWIDTH = "LABELWIDTH";
            public const string LABELHEIGHT = "LABELHEIGHT";
            public const string HORIZONTALSPACING = "HORIZONTALSPACING";
            public const string VERTICALSPACING = "VERTICALSPACING";
            public const string LEFTMARGIN = "LEFTMARGIN";
            public const string RIGHTMARGIN = "RIGHTMARGIN";
            public const string TOPMARGIN = "TOPMARGIN";
            public const string ISPORTRAIT = "ISPORTRAIT";
            public const string ISMETRIC = "ISMETRIC";

			/// <summary>
			/// Inverse of ToPropertyName with its own lazily filled Hashtable; an unknown or
			/// differently cased name returns null.
			/// </summary>
			static public string ToColumnName(string propertyName)
			{
				if(ht == null)
				{
					ht = new Hashtable();
					
					ht[LABELID] = _LABELS.ColumnNames.LABELID;
					ht[MANUFACTURER] = _LABELS.ColumnNames.MANUFACTURER;
					ht[PRODUCTNUMBER] = _LABELS.ColumnNames.PRODUCTNUMBER;
					ht[LABELSIZE] = _LABELS.ColumnNames.LABELSIZE;
					ht[NUMBERACROSS] = _LABELS.ColumnNames.NUMBERACROSS;
					ht[LABELWIDTH] = _LABELS.ColumnNames.LABELWIDTH;
					ht[LABELHEIGHT] = _LABELS.ColumnNames.LABELHEIGHT;
					ht[HORIZONTALSPACING] = _LABELS.ColumnNames.HORIZONTALSPACING;
					ht[VERTICALSPACING] = _LABELS.ColumnNames.VERTICALSPACING;
					ht[LEFTMARGIN] = _LABELS.ColumnNames.LEFTMARGIN;
					ht[RIGHTMARGIN] = _LABELS.ColumnNames.RIGHTMARGIN;
					ht[TOPMARGIN] = _LABELS.ColumnNames.TOPMARGIN;
					ht[ISPORTRAIT] = _LABELS.ColumnNames.ISPORTRAIT;
					ht[ISMETRIC] = _LABELS.ColumnNames.ISMETRIC;
				}
				return (string)ht[propertyName];
			}

			/// <summary>
			/// Separate from the ColumnNames table; filled on the first ToColumnName call.
			/// </summary>
			static private Hashtable ht = null; 
		 }		
		#endregion
		
		#region StringPropertyNames
		/// <summary>
		/// Names of the s_ text properties, each the property name with an s_ prefix; unlike the
		/// other two name classes, no lookup table is kept here.
		/// </summary>
		public class StringPropertyNames
		{ 
            public const string LABELID = "s_LABELID";
            public const string MANUFACTURER = "s_MANUFACTURER";
            public const string PRODUCTNUMBER = "s_PRODUCTNUMBER";
            public const string LABELSIZE = "s_LABELSIZE";
            public const string NUMBERACROSS = "s_NUMBERACROSS";
            public const string LABELWIDTH = "s_LABELWIDTH";
            public const string LABELHEIGHT = "s_LABELHEIGHT";
            public const string HORIZONTALSPACING = "s_HORIZONTALSPACING";
            public const string VERTICALSPACING = "s_VERTICALSPACING";
            public const string LEFTMARGIN = "s_LEFTMARGIN";
            public const string RIGHTMARGIN = "s_RIGHTMARGIN";
            public const string TOPMARGIN = "s_TOPMARGIN";
            public const string ISPORTRAIT = "s_ISPORTRAIT";
            public const string ISMETRIC = "s_ISMETRIC";
	 	}		
		#endregion		
		
		#region WhereClause

		/// <summary>
		/// Collects WHERE conditions for the owning entity. Each column property registers one
		/// WhereParameter on the entity's Query the first time it is read and then returns that
		/// same object. TearOff adds a fresh one on every read.
		/// </summary>
		public class WhereClause
		{
			/// <summary>
			/// Typed as BusinessEntity rather than _LABELS; only its Query is used.
			/// </summary>
			public WhereClause(BusinessEntity entity)
			{
				this._entity = entity;
			}	
			
			/// <summary>
			/// The tear-off object is created once per WhereClause and reused on every later read.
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
			/// Every property read creates a new WhereParameter for its column and registers it on
			/// the Query. A caller can therefore place two conditions on one column, for example a
			/// lower and an upper bound on LABELWIDTH, by reading TearOff.LABELWIDTH twice.
			/// </summary>
			public class TearOffWhereParameter
			{
				public TearOffWhereParameter(WhereClause clause)
				{
					this._clause = clause;
				}
				
		
				public WhereParameter LABELID 
				{
					get
					{
						// The column name and a fresh FbParameter from Parameters give the
						// condition its SQL column and its typed parameter.
						WhereParameter where = new WhereParameter(_LABELS.ColumnNames.LABELID, _LABELS.Parameters.LABELID);
						// Registration happens inside the getter, so merely reading the property
						// adds the condition to the query, even if the returned object is never
						// configured.
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
			
				public WhereParameter MANUFACTURER 
				{
					get
					{
						WhereParameter where = new WhereParameter(_LABELS.ColumnNames.MANUFACTURER, _LABELS.Parameters.MANUFACTURER);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
			
				public WhereParameter PRODUCTNUMBER 
				{
					get
					{
						WhereParameter where = new WhereParameter(_LABELS.ColumnNames.PRODUCTNUMBER, _LABELS.Parameters.PRODUCTNUMBER);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
			
				public WhereParameter LABELSIZE 
				{
					get
					{
						WhereParameter where = new WhereParameter(_LABELS.ColumnNames.LABELSIZE, _LABELS.Parameters.LABELSIZE);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
			
				public WhereParameter NUMBERACROSS 
				{
					get
					{
						WhereParameter where = new WhereParameter(_LABELS.ColumnNames.NUMBERACROSS, _LABELS.Parameters.NUMBERACROSS);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
			
				public WhereParameter LABELWIDTH 
				{
					get
					{
						WhereParameter where = new WhereParameter(_LABELS.ColumnNames.LABELWIDTH, _LABELS.Parameters.LABELWIDTH);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
			
				public WhereParameter LABELHEIGHT 
				{
					get
					{
						WhereParameter where = new WhereParameter(_LABELS.ColumnNames.LABELHEIGHT, _LABELS.Parameters.LABELHEIGHT);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
			
				public WhereParameter HORIZONTALSPACING 
				{
					get
					{
						WhereParameter where = new WhereParameter(_LABELS.ColumnNames.HORIZONTALSPACING, _LABELS.Parameters.HORIZONTALSPACING);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
			
				public WhereParameter VERTICALSPACING 
				{
					get
					{
						WhereParameter where = new WhereParameter(_LABELS.ColumnNames.VERTICALSPACING, _LABELS.Parameters.VERTICALSPACING);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
			
				public WhereParameter LEFTMARGIN 
				{
					get
					{
						WhereParameter where = new WhereParameter(_LABELS.ColumnNames.LEFTMARGIN, _LABELS.Parameters.LEFTMARGIN);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
			
				public WhereParameter RIGHTMARGIN 
				{
					get
					{
						WhereParameter where = new WhereParameter(_LABELS.ColumnNames.RIGHTMARGIN, _LABELS.Parameters.RIGHTMARGIN);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
			
				public WhereParameter TOPMARGIN 
				{
					get
					{
						WhereParameter where = new WhereParameter(_LABELS.ColumnNames.TOPMARGIN, _LABELS.Parameters.TOPMARGIN);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
			
				public WhereParameter ISPORTRAIT 
				{
					get
					{
						WhereParameter where = new WhereParameter(_LABELS.ColumnNames.ISPORTRAIT, _LABELS.Parameters.ISPORTRAIT);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
			
				public WhereParameter ISMETRIC 
				{
					get
					{
						WhereParameter where = new WhereParameter(_LABELS.ColumnNames.ISMETRIC, _LABELS.Parameters.ISMETRIC);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
				
				/// <summary>
				/// Back reference through which the getters reach the private _entity field of the
				/// owning clause, which a nested class is allowed to read.
				/// </summary>
				private _LABELS.WhereClause _clause;
			}
			#endregion
		
			#region WhereParameter Properties
						
			/// <summary>
			/// Reads TearOff.LABELID only while the cache is null, so the condition is registered
			/// once; later reads return the same object, and a second condition on this column
			/// needs TearOff.
			/// </summary>
			public WhereParameter LABELID
			{
				get
				{
					if(this._LABELID_W == null)
					{
						this._LABELID_W = TearOff.LABELID;
					}
					return this._LABELID_W;
				}
			}
 
			/// <summary>
			/// Same caching as LABELID: one registered MANUFACTURER condition per clause until
			/// WhereClauseReset.
			/// </summary>
			public WhereParameter MANUFACTURER
			{
				get
				{
					if(this._MANUFACTURER_W == null)
					{
						this._MANUFACTURER_W = TearOff.MANUFACTURER;
					}
					return this._MANUFACTURER_W;
				}
			}
 
			public WhereParameter PRODUCTNUMBER
			{
				get
				{
					if(this._PRODUCTNUMBER_W == null)
					{
						this._PRODUCTNUMBER_W = TearOff.PRODUCTNUMBER;
					}
					return this._PRODUCTNUMBER_W;
				}
			}
 
			public WhereParameter LABELSIZE
			{
				get
				{
					if(this._LABELSIZE_W == null)
					{
						this._LABELSIZE_W = TearOff.LABELSIZE;
					}
					return this._LABELSIZE_W;
				}
			}
 
			public WhereParameter NUMBERACROSS
			{
				get
				{
					if(this._NUMBERACROSS_W == null)
					{
						this._NUMBERACROSS_W = TearOff.NUMBERACROSS;
					}
					return this._NUMBERACROSS_W;
				}
			}
 
			public WhereParameter LABELWIDTH
			{
				get
				{
					if(this._LABELWIDTH_W == null)
					{
						this._LABELWIDTH_W = TearOff.LABELWIDTH;
					}
					return this._LABELWIDTH_W;
				}
			}
 
			public WhereParameter LABELHEIGHT
			{
				get
				{
					if(this._LABELHEIGHT_W == null)
					{
						this._LABELHEIGHT_W = TearOff.LABELHEIGHT;
					}
					return this._LABELHEIGHT_W;
				}
			}
 
			public WhereParameter HORIZONTALSPACING
			{
				get
				{
					if(this._HORIZONTALSPACING_W == null)
					{
						this._HORIZONTALSPACING_W = TearOff.HORIZONTALSPACING;
					}
					return this._HORIZONTALSPACING_W;
				}
			}
 
			public WhereParameter VERTICALSPACING
			{
				get
				{
					if(this._VERTICALSPACING_W == null)
					{
						this._VERTICALSPACING_W = TearOff.VERTICALSPACING;
					}
					return this._VERTICALSPACING_W;
				}
			}
 
			public WhereParameter LEFTMARGIN
			{
				get
				{
					if(this._LEFTMARGIN_W == null)
					{
						this._LEFTMARGIN_W = TearOff.LEFTMARGIN;
					}
					return this._LEFTMARGIN_W;
				}
			}
 
			public WhereParameter RIGHTMARGIN
			{
				get
				{
					if(this._RIGHTMARGIN_W == null)
					{
						this._RIGHTMARGIN_W = TearOff.RIGHTMARGIN;
					}
					return this._RIGHTMARGIN_W;
				}
			}
 
			public WhereParameter TOPMARGIN
			{
				get
				{
					if(this._TOPMARGIN_W == null)
					{
						this._TOPMARGIN_W = TearOff.TOPMARGIN;
					}
					return this._TOPMARGIN_W;
				}
			}
 
			public WhereParameter ISPORTRAIT
			{
				get
				{
					if(this._ISPORTRAIT_W == null)
					{
						this._ISPORTRAIT_W = TearOff.ISPORTRAIT;
					}
					return this._ISPORTRAIT_W;
				}
			}
 
			public WhereParameter ISMETRIC
			{
				get
				{
					if(this._ISMETRIC_W == null)
					{
						this._ISMETRIC_W = TearOff.ISMETRIC;
					}
					return this._ISMETRIC_W;
				}
			}
							
			/// <summary>
			/// Per-column cache of the registered condition; null means none has been added through
			/// these properties since construction or the last WhereClauseReset.
			/// </summary>
			private WhereParameter _LABELID_W = null;
			private WhereParameter _MANUFACTURER_W = null;
			private WhereParameter _PRODUCTNUMBER_W = null;
			private WhereParameter _LABELSIZE_W = null;
			private WhereParameter _NUMBERACROSS_W = null;
			private WhereParameter _LABELWIDTH_W = null;
			private WhereParameter _LABELHEIGHT_W = null;
			private WhereParameter _HORIZONTALSPACING_W = null;
			private WhereParameter _VERTICALSPACING_W = null;
			private WhereParameter _LEFTMARGIN_W = null;
			private WhereParameter _RIGHTMARGIN_W = null;
			private WhereParameter _TOPMARGIN_W = null;
			private WhereParameter _ISPORTRAIT_W = null;
			private WhereParameter _ISMETRIC_W = null;

			#endregion

			/// <summary>
			/// Clears every cached condition, then flushes all where parameters from the Query,
			/// including those added through TearOff. Dropping only the caches would leave the old
			/// conditions in the query. Flushing only the query would leave these properties
			/// returning parameters that are no longer registered.
			/// </summary>
			public void WhereClauseReset()
			{
				this._LABELID_W = null;
				this._MANUFACTURER_W = null;
				this._PRODUCTNUMBER_W = null;
				this._LABELSIZE_W = null;
				this._NUMBERACROSS_W = null;
				this._LABELWIDTH_W = null;
				this._LABELHEIGHT_W = null;
				this._HORIZONTALSPACING_W = null;
				this._VERTICALSPACING_W = null;
				this._LEFTMARGIN_W = null;
				this._RIGHTMARGIN_W = null;
				this._TOPMARGIN_W = null;
				this._ISPORTRAIT_W = null;
				this._ISMETRIC_W = null;

				this._entity.Query.FlushWhereParameters();
			}
			
			/// <summary>
			/// The entity whose Query receives the conditions; set once in the constructor.
			/// </summary>
			private BusinessEntity _entity;
			private TearOffWhereParameter _tearOff;
		}
		#endregion
	
		#region AggregateClause
		/// <summary>
		/// Counterpart of WhereClause for aggregates, with the same caching, tear-off and reset
		/// rules; AggregateParameter objects are added to the Query through AddAggregateParameter.
		/// </summary>
		public class AggregateClause
		{
			public AggregateClause(BusinessEntity entity)
			{
				this._entity = entity;
			}	
			
			/// <summary>
			/// Created once per AggregateClause and reused, like the where tear-off.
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
			/// Each read adds a new AggregateParameter for its column to the Query, so reading
			/// TearOff.LABELWIDTH twice gives two aggregates on that column.
			/// </summary>
			public class TearOffAggregateParameter
			{
				public TearOffAggregateParameter(AggregateClause clause)
				{
					this._clause = clause;
				}
				
		
				public AggregateParameter LABELID 
				{
					get
					{
						// The aggregate reuses the column's FbParameter definition from
						// Parameters, so its type and size match the where and save parameters.
						AggregateParameter aggregate = new AggregateParameter(_LABELS.ColumnNames.LABELID, _LABELS.Parameters.LABELID);
						// As with the where tear-off, the aggregate is registered by the read
						// itself.
						this._clause._entity.Query.AddAggregateParameter(aggregate);
						return aggregate;
					}
				}
			
				public AggregateParameter MANUFACTURER 
				{
					get
					{
						AggregateParameter aggregate = new AggregateParameter(_LABELS.ColumnNames.MANUFACTURER, _LABELS.Parameters.MANUFACTURER);
						this._clause._entity.Query.AddAggregateParameter(aggregate);
						return aggregate;
					}
				}
			
				public AggregateParameter PRODUCTNUMBER 
				{
					get
					{
						AggregateParameter aggregate = new AggregateParameter(_LABELS.ColumnNames.PRODUCTNUMBER, _LABELS.Parameters.PRODUCTNUMBER);
						this._clause._entity.Query.AddAggregateParameter(aggregate);
						return aggregate;
					}
				}
			
				public AggregateParameter LABELSIZE 
				{
					get
					{
						AggregateParameter aggregate = new AggregateParameter(_LABELS.ColumnNames.LABELSIZE, _LABELS.Parameters.LABELSIZE);
						this._clause._entity.Query.AddAggregateParameter(aggregate);
						return aggregate;
					}
				}
			
				public AggregateParameter NUMBERACROSS 
				{
					get
					{
						AggregateParameter aggregate = new AggregateParameter(_LABELS.ColumnNames.NUMBERACROSS, _LABELS.Parameters.NUMBERACROSS);
						this._clause._entity.Query.AddAggregateParameter(aggregate);
						return aggregate;
					}
				}
			
				public AggregateParameter LABELWIDTH 
				{
					get
					{
						AggregateParameter aggregate = new AggregateParameter(_LABELS.ColumnNames.LABELWIDTH, _LABELS.Parameters.LABELWIDTH);
						this._clause._entity.Query.AddAggregateParameter(aggregate);
						return aggregate;
					}
				}
			
				public AggregateParameter LABELHEIGHT 
				{
					get
					{
						AggregateParameter aggregate = new AggregateParameter(_LABELS.ColumnNames.LABELHEIGHT, _LABELS.Parameters.LABELHEIGHT);
						this._clause._entity.Query.AddAggregateParameter(aggregate);
						return aggregate;
					}
				}
			
				public AggregateParameter HORIZONTALSPACING 
				{
					get
					{
						AggregateParameter aggregate = new AggregateParameter(_LABELS.ColumnNames.HORIZONTALSPACING, _LABELS.Parameters.HORIZONTALSPACING);
						this._clause._entity.Query.AddAggregateParameter(aggregate);
						return aggregate;
					}
				}
			
				public AggregateParameter VERTICALSPACING 
				{
					get
					{
						AggregateParameter aggregate = new AggregateParameter(_LABELS.ColumnNames.VERTICALSPACING, _LABELS.Parameters.VERTICALSPACING);
						this._clause._entity.Query.AddAggregateParameter(aggregate);
						return aggregate;
					}
				}
			
				public AggregateParameter LEFTMARGIN 
				{
					get
					{
						AggregateParameter aggregate = new AggregateParameter(_LABELS.ColumnNames.LEFTMARGIN, _LABELS.Parameters.LEFTMARGIN);
						this._clause._entity.Query.AddAggregateParameter(aggregate);
						return aggregate;
					}
				}
			
				public AggregateParameter RIGHTMARGIN 
				{
					get
					{
						AggregateParameter aggregate = new AggregateParameter(_LABELS.ColumnNames.RIGHTMARGIN, _LABELS.Parameters.RIGHTMARGIN);
						this._clause._entity.Query.AddAggregateParameter(aggregate);
						return aggregate;
					}
				}
			
				public AggregateParameter TOPMARGIN 
				{
					get
					{
						AggregateParameter aggregate = new AggregateParameter(_LABELS.ColumnNames.TOPMARGIN, _LABELS.Parameters.TOPMARGIN);
						this._clause._entity.Query.AddAggregateParameter(aggregate);
						return aggregate;
					}
				}
			
				public AggregateParameter ISPORTRAIT 
				{
					get
					{
						AggregateParameter aggregate = new AggregateParameter(_LABELS.ColumnNames.ISPORTRAIT, _LABELS.Parameters.ISPORTRAIT);
						this._clause._entity.Query.AddAggregateParameter(aggregate);
						return aggregate;
					}
				}
			
				public AggregateParameter ISMETRIC 
				{
					get
					{
						AggregateParameter aggregate = new AggregateParameter(_LABELS.ColumnNames.ISMETRIC, _LABELS.Parameters.ISMETRIC);
						this._clause._entity.Query.AddAggregateParameter(aggregate);
						return aggregate;
					}
				}
				
				private _LABELS.AggregateClause _clause;
			}
			#endregion
		
			#region AggregateParameter Properties
						
			/// <summary>
			/// The first read registers the aggregate and caches it; later reads return the cached
			/// object. The cache fields keep the _W suffix also used in WhereClause.
			/// </summary>
			public AggregateParameter LABELID
			{
				get
				{
					if(this._LABELID_W == null)
					{
						this._LABELID_W = TearOff.LABELID;
					}
					return this._LABELID_W;
				}
			}
 
			public AggregateParameter MANUFACTURER
			{
				get
				{
					if(this._MANUFACTURER_W == null)
					{
						this._MANUFACTURER_W = TearOff.MANUFACTURER;
					}
					return this._MANUFACTURER_W;
				}
			}
 
			public AggregateParameter PRODUCTNUMBER
			{
				get
				{
					if(this._PRODUCTNUMBER_W == null)
					{
						this._PRODUCTNUMBER_W = TearOff.PRODUCTNUMBER;
					}
					return this._PRODUCTNUMBER_W;
				}
			}
 
			public AggregateParameter LABELSIZE
			{
				get
				{
					if(this._LABELSIZE_W == null)
					{
						this._LABELSIZE_W = TearOff.LABELSIZE;
					}
					return this._LABELSIZE_W;
				}
			}
 
			public AggregateParameter NUMBERACROSS
			{
				get
				{
					if(this._NUMBERACROSS_W == null)
					{
						this._NUMBERACROSS_W = TearOff.NUMBERACROSS;
					}
					return this._NUMBERACROSS_W;
				}
			}
 
			public AggregateParameter LABELWIDTH
			{
				get
				{
					if(this._LABELWIDTH_W == null)
					{
						this._LABELWIDTH_W = TearOff.LABELWIDTH;
					}
					return this._LABELWIDTH_W;
				}
			}
 
			public AggregateParameter LABELHEIGHT
			{
				get
				{
					if(this._LABELHEIGHT_W == null)
					{
						this._LABELHEIGHT_W = TearOff.LABELHEIGHT;
					}
					return this._LABELHEIGHT_W;
				}
			}
 
			public AggregateParameter HORIZONTALSPACING
			{
				get
				{
					if(this._HORIZONTALSPACING_W == null)
					{
						this._HORIZONTALSPACING_W = TearOff.HORIZONTALSPACING;
					}
					return this._HORIZONTALSPACING_W;
				}
			}
 
			public AggregateParameter VERTICALSPACING
			{
				get
				{
					if(this._VERTICALSPACING_W == null)
					{
						this._VERTICALSPACING_W = TearOff.VERTICALSPACING;
					}
					return this._VERTICALSPACING_W;
				}
			}
 
			public AggregateParameter LEFTMARGIN
			{
				get
				{
					if(this._LEFTMARGIN_W == null)
					{
						this._LEFTMARGIN_W = TearOff.LEFTMARGIN;
					}
					return this._LEFTMARGIN_W;
				}
			}
 
			public AggregateParameter RIGHTMARGIN
			{
				get
				{
					if(this._RIGHTMARGIN_W == null)
					{
						this._RIGHTMARGIN_W = TearOff.RIGHTMARGIN;
					}
					return this._RIGHTMARGIN_W;
				}
			}
 
			public AggregateParameter TOPMARGIN
			{
				get
				{
					if(this._TOPMARGIN_W == null)
					{
						this._TOPMARGIN_W = TearOff.TOPMARGIN;
					}
					return this._TOPMARGIN_W;
				}
			}
 
			public AggregateParameter ISPORTRAIT
			{
				get
				{
					if(this._ISPORTRAIT_W == null)
					{
						this._ISPORTRAIT_W = TearOff.ISPORTRAIT;
					}
					return this._ISPORTRAIT_W;
				}
			}
 
			public AggregateParameter ISMETRIC
			{
				get
				{
					if(this._ISMETRIC_W == null)
					{
						this._ISMETRIC_W = TearOff.ISMETRIC;
					}
					return this._ISMETRIC_W;
				}
			}
							
			/// <summary>
			/// Null until the matching property is first read, and again after
			/// AggregateClauseReset.
			/// </summary>
			private AggregateParameter _LABELID_W = null;
			private AggregateParameter _MANUFACTURER_W = null;
			private AggregateParameter _PRODUCTNUMBER_W = null;
			private AggregateParameter _LABELSIZE_W = null;
			private AggregateParameter _NUMBERACROSS_W = null;
			private AggregateParameter _LABELWIDTH_W = null;
			private AggregateParameter _LABELHEIGHT_W = null;
			private AggregateParameter _HORIZONTALSPACING_W = null;
			private AggregateParameter _VERTICALSPACING_W = null;
			private AggregateParameter _LEFTMARGIN_W = null;
			private AggregateParameter _RIGHTMARGIN_W = null;
			private AggregateParameter _TOPMARGIN_W = null;
			private AggregateParameter _ISPORTRAIT_W = null;
			private AggregateParameter _ISMETRIC_W = null;

			#endregion

			/// <summary>
			/// Same two-step reset as WhereClauseReset: clear the caches, then flush every
			/// aggregate parameter from the Query so the two stay in step.
			/// </summary>
			public void AggregateClauseReset()
			{
				this._LABELID_W = null;
				this._MANUFACTURER_W = null;
				this._PRODUCTNUMBER_W = null;
				this._LABELSIZE_W = null;
				this._NUMBERACROSS_W = null;
				this._LABELWIDTH_W = null;
				this._LABELHEIGHT_W = null;
				this._HORIZONTALSPACING_W = null;
				this._VERTICALSPACING_W = null;
				this._LEFTMARGIN_W = null;
				this._RIGHTMARGIN_W = null;
				this._TOPMARGIN_W = null;
				this._ISPORTRAIT_W = null;
				this._ISMETRIC_W = null;

				this._entity.Query.FlushAggregateParameters();
			}
			
			/// <summary>
			/// The entity whose Query receives the aggregates; set once in the constructor.
			/// </summary>
			private BusinessEntity _entity;
			private TearOffAggregateParameter _tearOff;
		}
		#endregion	
		
	}





}
