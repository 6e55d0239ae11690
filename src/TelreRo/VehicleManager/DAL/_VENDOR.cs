/*
 * Maps the VENDOR table, keyed by the integer VENDORID, onto a dOOdads Firebird entity. Typed
 * properties and their s_ string twins work over the current row, with an empty string in an s_
 * setter meaning database null. Lazily built Where and Aggregate clauses register column
 * conditions on the entity's Query. Rows are loaded through the base LoadFromSql, with either no
 * arguments or the integer key. Insert, update and delete commands bind stored-procedure
 * placeholders to row columns by position, and insert alone marks VENDORID input-output so a key
 * value returned by the procedure can flow back into the row.
 */
using System.Collections;
using System.Collections.Specialized;
using System.Data;
using FirebirdSql.Data.FirebirdClient;
using MyGeneration.dOOdads;

namespace TelreRo.VehicleManager.DAL
{
	/// <summary>
	/// The class is abstract, so a derived class supplies the concrete entity. Everything here
	/// reaches the table through the column names in ColumnNames.
	/// </summary>
	public abstract class _VENDOR : FirebirdSqlEntity
	{
		public _VENDOR()
		{
			// Both names point at the VENDOR table, and Dialect is set to Firebird SQL dialect 3.
			QuerySource = "VENDOR";
			MappingName = "VENDOR";
			Dialect = 3;
		}

		public override void AddNew()
		{
			base.AddNew();
		}

		public override void FlushData()
		{
			// The cached clauses are discarded before the base flush. A later Where or Aggregate
			// read then builds a fresh clause instead of reusing parameters cached for an earlier
			// query.
			_whereClause = null;
			_aggregateClause = null;
			base.FlushData();
		}

		public bool LoadAll()
		{
			// Passing a null list runs the named routine with no arguments. Whether anything
			// loaded is reported by the bool from the base.
			ListDictionary parameters = null;
			return base.LoadFromSql("PL_VENDOR", parameters);
		}
	
		public virtual bool LoadByPrimaryKey(int VENDORID)
		{
			// The key travels as an Integer FbParameter with size 0, paired with the int value.
			// Any int, including 0 or a negative number, is handed to the loader unchanged.
			ListDictionary parameters = new ListDictionary();
			parameters.Add(_VENDOR.Parameters.VENDORID, VENDORID);
			return base.LoadFromSql("PK_VENDOR", parameters);
		}
	
		#region Parameters

		/// <summary>
		/// Every access returns a new parameter, so commands never share one instance. VarChar
		/// sizes are 50 for company name and street lines, 25 for city, state and phone, 10 for
		/// postal code, 255 for website and 1024 for notes. The Integer key uses size 0.
		/// </summary>
		protected class Parameters 
		{
			public static FbParameter VENDORID
			{
				get { return new FbParameter("@VENDORID", FbDbType.Integer, 0); }
			}

			public static FbParameter COMPANYNAME
			{
				get { return new FbParameter("@COMPANYNAME", FbDbType.VarChar, 50); }
			}

			public static FbParameter STREETADDRESS1
			{
				get { return new FbParameter("@STREETADDRESS1", FbDbType.VarChar, 50); }
			}

			public static FbParameter STREETADDRESS2
			{
				get { return new FbParameter("@STREETADDRESS2", FbDbType.VarChar, 50); }
			}

			public static FbParameter CITY
			{
				get { return new FbParameter("@CITY", FbDbType.VarChar, 25); }
			}

			public static FbParameter STATE
			{
				get { return new FbParameter("@STATE", FbDbType.VarChar, 25); }
			}

			public static FbParameter POSTALCODE
			{
				get { return new FbParameter("@POSTALCODE", FbDbType.VarChar, 10); }
			}

			public static FbParameter PHONENUMBER
			{
				get { return new FbParameter("@PHONENUMBER", FbDbType.VarChar, 25); }
			}

			public static FbParameter WEBSITE
			{
				get { return new FbParameter("@WEBSITE", FbDbType.VarChar, 255); }
			}

			public static FbParameter NOTES
			{
				get { return new FbParameter("@NOTES", FbDbType.VarChar, 1024); }
			}
		}	
		#endregion

		#region ColumnNames
		public class ColumnNames
		{ 
			public const string VENDORID = "VENDORID";
			public const string COMPANYNAME = "COMPANYNAME";
			public const string STREETADDRESS1 = "STREETADDRESS1";
			public const string STREETADDRESS2 = "STREETADDRESS2";
			public const string CITY = "CITY";
			public const string STATE = "STATE";
			public const string POSTALCODE = "POSTALCODE";
			public const string PHONENUMBER = "PHONENUMBER";
			public const string WEBSITE = "WEBSITE";
			public const string NOTES = "NOTES";

			/// <summary>
			/// The table is built on the first call and reused afterwards. Because the column and
			/// property constants hold the same text, a known name such as CITY maps to CITY. A
			/// name not in the table, including a lowercase "city", returns null, because a default
			/// Hashtable compares keys case-sensitively.
			/// </summary>
			static public string ToPropertyName(string columnName)
			{
				if(ht == null)
				{
					ht = new Hashtable();
					
					ht[VENDORID] = _VENDOR.PropertyNames.VENDORID;
					ht[COMPANYNAME] = _VENDOR.PropertyNames.COMPANYNAME;
					ht[STREETADDRESS1] = _VENDOR.PropertyNames.STREETADDRESS1;
					ht[STREETADDRESS2] = _VENDOR.PropertyNames.STREETADDRESS2;
					ht[CITY] = _VENDOR.PropertyNames.CITY;
					ht[STATE] = _VENDOR.PropertyNames.STATE;
					ht[POSTALCODE] = _VENDOR.PropertyNames.POSTALCODE;
					ht[PHONENUMBER] = _VENDOR.PropertyNames.PHONENUMBER;
					ht[WEBSITE] = _VENDOR.PropertyNames.WEBSITE;
					ht[NOTES] = _VENDOR.PropertyNames.NOTES;

				}

				return (string)ht[columnName];
			}

			static private Hashtable ht = null; 
		}
		#endregion

		#region PropertyNames
		public class PropertyNames
		{ 
			public const string VENDORID = "VENDORID";
			public const string COMPANYNAME = "COMPANYNAME";
			public const string STREETADDRESS1 = "STREETADDRESS1";
			public const string STREETADDRESS2 = "STREETADDRESS2";
			public const string CITY = "CITY";
			public const string STATE = "STATE";
			public const string POSTALCODE = "POSTALCODE";
			public const string PHONENUMBER = "PHONENUMBER";
			public const string WEBSITE = "WEBSITE";
			public const string NOTES = "NOTES";

			/// <summary>
			/// This is the reverse direction of ToPropertyName, lazily built in its own static
			/// table. An unknown name also returns null.
			/// </summary>
			static public string ToColumnName(string propertyName)
			{
				if(ht == null)
				{
					ht = new Hashtable();
					
					ht[VENDORID] = _VENDOR.ColumnNames.VENDORID;
					ht[COMPANYNAME] = _VENDOR.ColumnNames.COMPANYNAME;
					ht[STREETADDRESS1] = _VENDOR.ColumnNames.STREETADDRESS1;
					ht[STREETADDRESS2] = _VENDOR.ColumnNames.STREETADDRESS2;
					ht[CITY] = _VENDOR.ColumnNames.CITY;
					ht[STATE] = _VENDOR.ColumnNames.STATE;
					ht[POSTALCODE] = _VENDOR.ColumnNames.POSTALCODE;
					ht[PHONENUMBER] = _VENDOR.ColumnNames.PHONENUMBER;
					ht[WEBSITE] = _VENDOR.ColumnNames.WEBSITE;
					ht[NOTES] = _VENDOR.ColumnNames.NOTES;

				}

				return (string)ht[propertyName];
			}

			static private Hashtable ht = null; 
		}
		#endregion		

		#region StringPropertyNames
		/// <summary>
		/// These are the property names of the s_ string accessors, each the column property name
		/// with an s_ prefix.
		/// </summary>
		public class StringPropertyNames
		{ 
			public const string VENDORID = "s_VENDORID";
			public const string COMPANYNAME = "s_COMPANYNAME";
			public const string STREETADDRESS1 = "s_STREETADDRESS1";
			public const string STREETADDRESS2 = "s_STREETADDRESS2";
			public const string CITY = "s_CITY";
			public const string STATE = "s_STATE";
			public const string POSTALCODE = "s_POSTALCODE";
			public const string PHONENUMBER = "s_PHONENUMBER";
			public const string WEBSITE = "s_WEBSITE";
			public const string NOTES = "s_NOTES";
		}
		#endregion


		#region Properties

		/// <summary>
		/// VENDORID is the only int column; every other typed accessor here is a string. All of
		/// them read and write the current row through the base helpers without any null handling,
		/// so null tests go through IsColumnNull or the s_ forms.
		/// </summary>
		public virtual int VENDORID
		{
			get { return base.Getint(ColumnNames.VENDORID); }
			set { base.Setint(ColumnNames.VENDORID, value); }
		}

		public virtual string COMPANYNAME
		{
			get { return base.Getstring(ColumnNames.COMPANYNAME); }
			set { base.Setstring(ColumnNames.COMPANYNAME, value); }
		}

		public virtual string STREETADDRESS1
		{
			get { return base.Getstring(ColumnNames.STREETADDRESS1); }
			set { base.Setstring(ColumnNames.STREETADDRESS1, value); }
		}

		public virtual string STREETADDRESS2
		{
			get { return base.Getstring(ColumnNames.STREETADDRESS2); }
			set { base.Setstring(ColumnNames.STREETADDRESS2, value); }
		}

		public virtual string CITY
		{
			get { return base.Getstring(ColumnNames.CITY); }
			set { base.Setstring(ColumnNames.CITY, value); }
		}

		public virtual string STATE
		{
			get { return base.Getstring(ColumnNames.STATE); }
			set { base.Setstring(ColumnNames.STATE, value); }
		}

		public virtual string POSTALCODE
		{
			get { return base.Getstring(ColumnNames.POSTALCODE); }
			set { base.Setstring(ColumnNames.POSTALCODE, value); }
		}

		public virtual string PHONENUMBER
		{
			get { return base.Getstring(ColumnNames.PHONENUMBER); }
			set { base.Setstring(ColumnNames.PHONENUMBER, value); }
		}

		public virtual string WEBSITE
		{
			get { return base.Getstring(ColumnNames.WEBSITE); }
			set { base.Setstring(ColumnNames.WEBSITE, value); }
		}

		public virtual string NOTES
		{
			get { return base.Getstring(ColumnNames.NOTES); }
			set { base.Setstring(ColumnNames.NOTES, value); }
		}

		/// <summary>
		/// Reading a null key yields an empty string, and setting an empty string stores database
		/// null. Other text is parsed by SetintAsString before being assigned through VENDORID, so
		/// setting "42" stores the integer 42. A null value is not equal to string.Empty, so it
		/// goes to the parsing branch.
		/// </summary>
		public virtual string s_VENDORID
		{
			get 
			{ 
				return (this.IsColumnNull(ColumnNames.VENDORID)) ? string.Empty : base.GetintAsString(ColumnNames.VENDORID);
			}
			set
			{ 
				if(string.Empty == value)
					this.SetColumnNull(ColumnNames.VENDORID);
				else 
					this.VENDORID = base.SetintAsString(ColumnNames.VENDORID, value); 
			}
		}

		/// <summary>
		/// The string columns share one rule: a null column reads as an empty string, an empty
		/// string written here becomes database null, and any other text is converted by
		/// SetstringAsString and assigned through the typed property.
		/// </summary>
		public virtual string s_COMPANYNAME
		{
			get 
			{ 
				return (this.IsColumnNull(ColumnNames.COMPANYNAME)) ? string.Empty : base.GetstringAsString(ColumnNames.COMPANYNAME);
			}
			set
			{ 
				if(string.Empty == value)
					this.SetColumnNull(ColumnNames.COMPANYNAME);
				else 
					this.COMPANYNAME = base.SetstringAsString(ColumnNames.COMPANYNAME, value); 
			}
		}

		public virtual string s_STREETADDRESS1
		{
			get 
			{ 
				return (this.IsColumnNull(ColumnNames.STREETADDRESS1)) ? string.Empty : base.GetstringAsString(ColumnNames.STREETADDRESS1);
			}
			set
			{ 
				if(string.Empty == value)
					this.SetColumnNull(ColumnNames.STREETADDRESS1);
				else 
					this.STREETADDRESS1 = base.SetstringAsString(ColumnNames.STREETADDRESS1, value); 
			}
		}

		public virtual string s_STREETADDRESS2
		{
			get 
			{ 
				return (this.IsColumnNull(ColumnNames.STREETADDRESS2)) ? string.Empty : base.GetstringAsString(ColumnNames.STREETADDRESS2);
			}
			set
			{ 
				if(string.Empty == value)
					this.SetColumnNull(ColumnNames.STREETADDRESS2);
				else 
					this.STREETADDRESS2 = base.SetstringAsString(ColumnNames.STREETADDRESS2, value); 
			}
		}

		public virtual string s_CITY
		{
			get 
			{ 
				return (this.IsColumnNull(ColumnNames.CITY)) ? string.Empty : base.GetstringAsString(ColumnNames.CITY);
			}
			set
			{ 
				if(string.Empty == value)
					this.SetColumnNull(ColumnNames.CITY);
				else 
					this.CITY = base.SetstringAsString(ColumnNames.CITY, value); 
			}
		}

		public virtual string s_STATE
		{
			get 
			{ 
				return (this.IsColumnNull(ColumnNames.STATE)) ? string.Empty : base.GetstringAsString(ColumnNames.STATE);
			}
			set
			{ 
				if(string.Empty == value)
					this.SetColumnNull(ColumnNames.STATE);
				else 
					this.STATE = base.SetstringAsString(ColumnNames.STATE, value); 
			}
		}

		public virtual string s_POSTALCODE
		{
			get 
			{ 
				return (this.IsColumnNull(ColumnNames.POSTALCODE)) ? string.Empty : base.GetstringAsString(ColumnNames.POSTALCODE);
			}
			set
			{ 
				if(string.Empty == value)
					this.SetColumnNull(ColumnNames.POSTALCODE);
				else 
					this.POSTALCODE = base.SetstringAsString(ColumnNames.POSTALCODE, value); 
			}
		}

		public virtual string s_PHONENUMBER
		{
			get 
			{ 
				return (this.IsColumnNull(ColumnNames.PHONENUMBER)) ? string.Empty : base.GetstringAsString(ColumnNames.PHONENUMBER);
			}
			set
			{ 
				if(string.Empty == value)
					this.SetColumnNull(ColumnNames.PHONENUMBER);
				else 
					this.PHONENUMBER = base.SetstringAsString(ColumnNames.PHONENUMBER, value); 
			}
		}

		public virtual string s_WEBSITE
		{
			get 
			{ 
				return (this.IsColumnNull(ColumnNames.WEBSITE)) ? string.Empty : base.GetstringAsString(ColumnNames.WEBSITE);
			}
			set
			{ 
				if(string.Empty == value)
					this.SetColumnNull(ColumnNames.WEBSITE);
				else 
					this.WEBSITE = base.SetstringAsString(ColumnNames.WEBSITE, value); 
			}
		}

		/// <summary>
		/// Notes follow the same empty-means-null rule. Reading a null column never returns null,
		/// only an empty string.
		/// </summary>
		public virtual string s_NOTES
		{
			get 
			{ 
				return (this.IsColumnNull(ColumnNames.NOTES)) ? string.Empty : base.GetstringAsString(ColumnNames.NOTES);
			}
			set
			{ 
				if(string.Empty == value)
					this.SetColumnNull(ColumnNames.NOTES);
				else 
					this.NOTES = base.SetstringAsString(ColumnNames.NOTES, value); 
			}
		}
		#endregion

		#region Where Clause
		/// <summary>
		/// This class builds filter conditions for the owning entity. Each named property below
		/// creates its condition once and caches it, so repeated reads of Where.CITY refer to one
		/// condition. TearOff adds a fresh condition on every access, which allows several
		/// conditions on the same column.
		/// </summary>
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
						// The tear-off keeps only a back reference to this clause, so one lazily
						// made instance serves every later access.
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
				
		
				public WhereParameter VENDORID
				{
					get
					{
						// Each read constructs a new parameter from the column name and a new
						// FbParameter, and adds it to the entity's Query before returning it. Two
						// reads add two conditions.
						WhereParameter parm = new WhereParameter(_VENDOR.ColumnNames.VENDORID, _VENDOR.Parameters.VENDORID);
						_clause._entity.Query.AddWhereParameter(parm);
						return parm;
					}
				}

				public WhereParameter COMPANYNAME
				{
					get
					{
						WhereParameter parm = new WhereParameter(_VENDOR.ColumnNames.COMPANYNAME, _VENDOR.Parameters.COMPANYNAME);
						_clause._entity.Query.AddWhereParameter(parm);
						return parm;
					}
				}

				public WhereParameter STREETADDRESS1
				{
					get
					{
						WhereParameter parm = new WhereParameter(_VENDOR.ColumnNames.STREETADDRESS1, _VENDOR.Parameters.STREETADDRESS1);
						_clause._entity.Query.AddWhereParameter(parm);
						return parm;
					}
				}

				public WhereParameter STREETADDRESS2
				{
					get
					{
						WhereParameter parm = new WhereParameter(_VENDOR.ColumnNames.STREETADDRESS2, _VENDOR.Parameters.STREETADDRESS2);
						_clause._entity.Query.AddWhereParameter(parm);
						return parm;
					}
				}

				public WhereParameter CITY
				{
					get
					{
						WhereParameter parm = new WhereParameter(_VENDOR.ColumnNames.CITY, _VENDOR.Parameters.CITY);
						_clause._entity.Query.AddWhereParameter(parm);
						return parm;
					}
				}

				public WhereParameter STATE
				{
					get
					{
						WhereParameter parm = new WhereParameter(_VENDOR.ColumnNames.STATE, _VENDOR.Parameters.STATE);
						_clause._entity.Query.AddWhereParameter(parm);
						return parm;
					}
				}

				public WhereParameter POSTALCODE
				{
					get
					{
						WhereParameter parm = new WhereParameter(_VENDOR.ColumnNames.POSTALCODE, _VENDOR.Parameters.POSTALCODE);
						_clause._entity.Query.AddWhereParameter(parm);
						return parm;
					}
				}

				public WhereParameter PHONENUMBER
				{
					get
					{
						WhereParameter parm = new WhereParameter(_VENDOR.ColumnNames.PHONENUMBER, _VENDOR.Parameters.PHONENUMBER);
						_clause._entity.Query.AddWhereParameter(parm);
						return parm;
					}
				}

				public WhereParameter WEBSITE
				{
					get
					{
						WhereParameter parm = new WhereParameter(_VENDOR.ColumnNames.WEBSITE, _VENDOR.Parameters.WEBSITE);
						_clause._entity.Query.AddWhereParameter(parm);
						return parm;
					}
				}

				public WhereParameter NOTES
				{
					get
					{
						WhereParameter parm = new WhereParameter(_VENDOR.ColumnNames.NOTES, _VENDOR.Parameters.NOTES);
						_clause._entity.Query.AddWhereParameter(parm);
						return parm;
					}
				}

				private WhereClause _clause;
			}
			#endregion
		
			public WhereParameter VENDORID
			{
				get 
				{
					// The first read goes through the tear-off, which registers the condition with
					// the Query. Later reads return the cached object without adding anything,
					// until WhereClauseReset clears the cache.
					if(_VENDORID_W == null)
					{
						_VENDORID_W = TearOff.VENDORID;
					}

					return _VENDORID_W;
				}
			}

			public WhereParameter COMPANYNAME
			{
				get 
				{
					if(_COMPANYNAME_W == null)
					{
						_COMPANYNAME_W = TearOff.COMPANYNAME;
					}

					return _COMPANYNAME_W;
				}
			}

			public WhereParameter STREETADDRESS1
			{
				get 
				{
					if(_STREETADDRESS1_W == null)
					{
						_STREETADDRESS1_W = TearOff.STREETADDRESS1;
					}

					return _STREETADDRESS1_W;
				}
			}

			public WhereParameter STREETADDRESS2
			{
				get 
				{
					if(_STREETADDRESS2_W == null)
					{
						_STREETADDRESS2_W = TearOff.STREETADDRESS2;
					}

					return _STREETADDRESS2_W;
				}
			}

			public WhereParameter CITY
			{
				get 
				{
					if(_CITY_W == null)
					{
						_CITY_W = TearOff.CITY;
					}

					return _CITY_W;
				}
			}

			public WhereParameter STATE
			{
				get 
				{
					if(_STATE_W == null)
					{
						_STATE_W = TearOff.STATE;
					}

					return _STATE_W;
				}
			}

			public WhereParameter POSTALCODE
			{
				get 
				{
					if(_POSTALCODE_W == null)
					{
						_POSTALCODE_W = TearOff.POSTALCODE;
					}

					return _POSTALCODE_W;
				}
			}

			public WhereParameter PHONENUMBER
			{
				get 
				{
					if(_PHONENUMBER_W == null)
					{
						_PHONENUMBER_W = TearOff.PHONENUMBER;
					}

					return _PHONENUMBER_W;
				}
			}

			public WhereParameter WEBSITE
			{
				get 
				{
					if(_WEBSITE_W == null)
					{
						_WEBSITE_W = TearOff.WEBSITE;
					}

					return _WEBSITE_W;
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

			/// <summary>
			/// Clearing the caches and flushing the Query must happen together. With only one of
			/// the two, either old conditions stay on the Query, or a cached parameter is returned
			/// later without being registered again.
			/// </summary>
			public void WhereClauseReset()
			{
				_VENDORID_W = null;
				_COMPANYNAME_W = null;
				_STREETADDRESS1_W = null;
				_STREETADDRESS2_W = null;
				_CITY_W = null;
				_STATE_W = null;
				_POSTALCODE_W = null;
				_PHONENUMBER_W = null;
				_WEBSITE_W = null;
				_NOTES_W = null;

				this._entity.Query.FlushWhereParameters();
			}

			private WhereParameter _VENDORID_W = null;
			private WhereParameter _COMPANYNAME_W = null;
			private WhereParameter _STREETADDRESS1_W = null;
			private WhereParameter _STREETADDRESS2_W = null;
			private WhereParameter _CITY_W = null;
			private WhereParameter _STATE_W = null;
			private WhereParameter _POSTALCODE_W = null;
			private WhereParameter _PHONENUMBER_W = null;
			private WhereParameter _WEBSITE_W = null;
			private WhereParameter _NOTES_W = null;

			private BusinessEntity _entity = null;
			private TearOffWhereParameter _tearOff;
		}

		/// <summary>
		/// The clause is created on first access and kept until FlushData nulls it.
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
		/// This class mirrors WhereClause but feeds the Query's aggregate list. The cache fields
		/// reuse the _W suffix from the where version.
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
				
		
				public AggregateParameter VENDORID
				{
					get
					{
						// Every read creates and registers a new aggregate on the Query, so two
						// reads of VENDORID add two aggregates.
						AggregateParameter aggregate = new AggregateParameter(_VENDOR.ColumnNames.VENDORID, _VENDOR.Parameters.VENDORID);
						_clause._entity.Query.AddAggregateParameter(aggregate);
						return aggregate;
					}
				}

				public AggregateParameter COMPANYNAME
				{
					get
					{
						AggregateParameter aggregate = new AggregateParameter(_VENDOR.ColumnNames.COMPANYNAME, _VENDOR.Parameters.COMPANYNAME);
						_clause._entity.Query.AddAggregateParameter(aggregate);
						return aggregate;
					}
				}

				public AggregateParameter STREETADDRESS1
				{
					get
					{
						AggregateParameter aggregate = new AggregateParameter(_VENDOR.ColumnNames.STREETADDRESS1, _VENDOR.Parameters.STREETADDRESS1);
						_clause._entity.Query.AddAggregateParameter(aggregate);
						return aggregate;
					}
				}

				public AggregateParameter STREETADDRESS2
				{
					get
					{
						AggregateParameter aggregate = new AggregateParameter(_VENDOR.ColumnNames.STREETADDRESS2, _VENDOR.Parameters.STREETADDRESS2);
						_clause._entity.Query.AddAggregateParameter(aggregate);
						return aggregate;
					}
				}

				public AggregateParameter CITY
				{
					get
					{
						AggregateParameter aggregate = new AggregateParameter(_VENDOR.ColumnNames.CITY, _VENDOR.Parameters.CITY);
						_clause._entity.Query.AddAggregateParameter(aggregate);
						return aggregate;
					}
				}

				public AggregateParameter STATE
				{
					get
					{
						AggregateParameter aggregate = new AggregateParameter(_VENDOR.ColumnNames.STATE, _VENDOR.Parameters.STATE);
						_clause._entity.Query.AddAggregateParameter(aggregate);
						return aggregate;
					}
				}

				public AggregateParameter POSTALCODE
				{
					get
					{
						AggregateParameter aggregate = new AggregateParameter(_VENDOR.ColumnNames.POSTALCODE, _VENDOR.Parameters.POSTALCODE);
						_clause._entity.Query.AddAggregateParameter(aggregate);
						return aggregate;
					}
				}

				public AggregateParameter PHONENUMBER
				{
					get
					{
						AggregateParameter aggregate = new AggregateParameter(_VENDOR.ColumnNames.PHONENUMBER, _VENDOR.Parameters.PHONENUMBER);
						_clause._entity.Query.AddAggregateParameter(aggregate);
						return aggregate;
					}
				}

				public AggregateParameter WEBSITE
				{
					get
					{
						AggregateParameter aggregate = new AggregateParameter(_VENDOR.ColumnNames.WEBSITE, _VENDOR.Parameters.WEBSITE);
						_clause._entity.Query.AddAggregateParameter(aggregate);
						return aggregate;
					}
				}

				public AggregateParameter NOTES
				{
					get
					{
						AggregateParameter aggregate = new AggregateParameter(_VENDOR.ColumnNames.NOTES, _VENDOR.Parameters.NOTES);
						_clause._entity.Query.AddAggregateParameter(aggregate);
						return aggregate;
					}
				}

				private AggregateClause _clause;
			}
			#endregion
		
			public AggregateParameter VENDORID
			{
				get 
				{
					// The aggregate is cached after its first registration, so reading
					// Aggregate.VENDORID again returns the same object and adds nothing more to
					// the Query.
					if(_VENDORID_W == null)
					{
						_VENDORID_W = TearOff.VENDORID;
					}

					return _VENDORID_W;
				}
			}

			public AggregateParameter COMPANYNAME
			{
				get 
				{
					if(_COMPANYNAME_W == null)
					{
						_COMPANYNAME_W = TearOff.COMPANYNAME;
					}

					return _COMPANYNAME_W;
				}
			}

			public AggregateParameter STREETADDRESS1
			{
				get 
				{
					if(_STREETADDRESS1_W == null)
					{
						_STREETADDRESS1_W = TearOff.STREETADDRESS1;
					}

					return _STREETADDRESS1_W;
				}
			}

			public AggregateParameter STREETADDRESS2
			{
				get 
				{
					if(_STREETADDRESS2_W == null)
					{
						_STREETADDRESS2_W = TearOff.STREETADDRESS2;
					}

					return _STREETADDRESS2_W;
				}
			}

			public AggregateParameter CITY
			{
				get 
				{
					if(_CITY_W == null)
					{
						_CITY_W = TearOff.CITY;
					}

					return _CITY_W;
				}
			}

			public AggregateParameter STATE
			{
				get 
				{
					if(_STATE_W == null)
					{
						_STATE_W = TearOff.STATE;
					}

					return _STATE_W;
				}
			}

			public AggregateParameter POSTALCODE
			{
				get 
				{
					if(_POSTALCODE_W == null)
					{
						_POSTALCODE_W = TearOff.POSTALCODE;
					}

					return _POSTALCODE_W;
				}
			}

			public AggregateParameter PHONENUMBER
			{
				get 
				{
					if(_PHONENUMBER_W == null)
					{
						_PHONENUMBER_W = TearOff.PHONENUMBER;
					}

					return _PHONENUMBER_W;
				}
			}

			public AggregateParameter WEBSITE
			{
				get 
				{
					if(_WEBSITE_W == null)
					{
						_WEBSITE_W = TearOff.WEBSITE;
					}

					return _WEBSITE_W;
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

			/// <summary>
			/// As with the where reset, both the caches and the Query's aggregate list are cleared,
			/// so no stale cached aggregate is returned after the flush.
			/// </summary>
			public void AggregateClauseReset()
			{
				_VENDORID_W = null;
				_COMPANYNAME_W = null;
				_STREETADDRESS1_W = null;
				_STREETADDRESS2_W = null;
				_CITY_W = null;
				_STATE_W = null;
				_POSTALCODE_W = null;
				_PHONENUMBER_W = null;
				_WEBSITE_W = null;
				_NOTES_W = null;

				this._entity.Query.FlushAggregateParameters();
			}

			private AggregateParameter _VENDORID_W = null;
			private AggregateParameter _COMPANYNAME_W = null;
			private AggregateParameter _STREETADDRESS1_W = null;
			private AggregateParameter _STREETADDRESS2_W = null;
			private AggregateParameter _CITY_W = null;
			private AggregateParameter _STATE_W = null;
			private AggregateParameter _POSTALCODE_W = null;
			private AggregateParameter _PHONENUMBER_W = null;
			private AggregateParameter _WEBSITE_W = null;
			private AggregateParameter _NOTES_W = null;

			private BusinessEntity _entity = null;
			private TearOffAggregateParameter _tearOff;
		}

		/// <summary>
		/// The aggregate clause is built on first access and dropped by FlushData.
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

		private AggregateClause _aggregateClause = null;
		#endregion	
	
		/// <summary>
		/// Ten placeholders are filled in the order CreateParameters adds them, from VENDORID first
		/// to NOTES last.
		/// </summary>
		protected override IDbCommand GetInsertCommand()
		{
			FbCommand cmd = new FbCommand();
			cmd.CommandType = CommandType.StoredProcedure;
			cmd.CommandText = "EXECUTE PROCEDURE PI_VENDOR (?,?,?,?,?,?,?,?,?,?)";
			CreateParameters(cmd);
			// The parameter is looked up by the name of a freshly built VENDORID parameter,
			// "@VENDORID", which matches the one CreateParameters just added. Making it
			// InputOutput lets a key value returned by the procedure be written back to the row's
			// VENDORID column through its SourceColumn. This line must follow CreateParameters,
			// because the lookup needs the parameter already in the collection.
			cmd.Parameters[_VENDOR.Parameters.VENDORID.ParameterName].Direction = ParameterDirection.InputOutput;
			return cmd;
		}
		
		/// <summary>
		/// Update sends the same ten values in the same order. Here VENDORID stays input-only, so
		/// nothing is written back to the row.
		/// </summary>
		protected override IDbCommand GetUpdateCommand()
		{
			FbCommand cmd = new FbCommand();
			cmd.CommandType = CommandType.StoredProcedure;
			cmd.CommandText = "EXECUTE PROCEDURE PU_VENDOR (?,?,?,?,?,?,?,?,?,?)";
			CreateParameters(cmd);
			return cmd;
		}
		
		/// <summary>
		/// Delete passes only the key, bound to the row's current VENDORID through SourceColumn, as
		/// its single placeholder.
		/// </summary>
		protected override IDbCommand GetDeleteCommand()
		{
			FbCommand cmd = new FbCommand();
			cmd.CommandType = CommandType.StoredProcedure;
			cmd.CommandText = "EXECUTE PROCEDURE PD_VENDOR (?)";
			FbParameter p = cmd.Parameters.Add(_VENDOR.Parameters.VENDORID);
			p.SourceColumn = ColumnNames.VENDORID;
			p.SourceVersion = DataRowVersion.Current;
			return cmd;
		}
		
		/// <summary>
		/// Each parameter is bound to its DataRow column with the Current version, so edited values
		/// are sent rather than the loaded ones. The order of these Add calls is the positional
		/// order of the placeholders, and moving one would shift every later value into the wrong
		/// slot. The same command is returned.
		/// </summary>
		private IDbCommand CreateParameters(FbCommand cmd)
		{
			FbParameter p;
			p = cmd.Parameters.Add(_VENDOR.Parameters.VENDORID);
			p.SourceColumn = ColumnNames.VENDORID;
			p.SourceVersion = DataRowVersion.Current;
			
			p = cmd.Parameters.Add(_VENDOR.Parameters.COMPANYNAME);
			p.SourceColumn = ColumnNames.COMPANYNAME;
			p.SourceVersion = DataRowVersion.Current;
			
			p = cmd.Parameters.Add(_VENDOR.Parameters.STREETADDRESS1);
			p.SourceColumn = ColumnNames.STREETADDRESS1;
			p.SourceVersion = DataRowVersion.Current;
			
			p = cmd.Parameters.Add(_VENDOR.Parameters.STREETADDRESS2);
			p.SourceColumn = ColumnNames.STREETADDRESS2;
			p.SourceVersion = DataRowVersion.Current;
			
			p = cmd.Parameters.Add(_VENDOR.Parameters.CITY);
			p.SourceColumn = ColumnNames.CITY;
			p.SourceVersion = DataRowVersion.Current;
			
			p = cmd.Parameters.Add(_VENDOR.Parameters.STATE);
			p.SourceColumn = ColumnNames.STATE;
			p.SourceVersion = DataRowVersion.Current;
			
			p = cmd.Parameters.Add(_VENDOR.Parameters.POSTALCODE);
			p.SourceColumn = ColumnNames.POSTALCODE;
			p.SourceVersion = DataRowVersion.Current;
			
			p = cmd.Parameters.Add(_VENDOR.Parameters.PHONENUMBER);
			p.SourceColumn = ColumnNames.PHONENUMBER;
			p.SourceVersion = DataRowVersion.Current;
			
			p = cmd.Parameters.Add(_VENDOR.Parameters.WEBSITE);
			p.SourceColumn = ColumnNames.WEBSITE;
			p.SourceVersion = DataRowVersion.Current;
			
			p = cmd.Parameters.Add(_VENDOR.Parameters.NOTES);
			p.SourceColumn = ColumnNames.NOTES;
			p.SourceVersion = DataRowVersion.Current;

			return cmd;
		
		}
	}
}
