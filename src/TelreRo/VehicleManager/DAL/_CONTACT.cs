/*
 * Maps the CONTACT table of a Firebird database onto a typed entity built on the dOOdads
 * FirebirdSqlEntity base. Reads go through the stored procedures PL_CONTACT and PK_CONTACT, and
 * row changes go through commands for PI_CONTACT, PU_CONTACT and PD_CONTACT, whose parameters are
 * bound to the row's columns. Each of the ten columns has a typed property and an s_ string
 * property that turns an empty string into a null column. Where and Aggregate are built lazily and
 * hand out per-column parameters that are registered on the entity's Query as they are created.
 * FlushData discards both clause objects so later filters start from fresh caches.
 */
using System.Collections;
using System.Collections.Specialized;
using System.Data;
using FirebirdSql.Data.FirebirdClient;
using MyGeneration.dOOdads;

namespace TelreRo.VehicleManager.DAL
{
	/// <summary>
	/// Abstract, so it is only used through a derived class; every column access goes through base
	/// getters and setters keyed by the column name string.
	/// </summary>
	public abstract class _CONTACT : FirebirdSqlEntity
	{
		/// <summary>
		/// Sets the source and mapping name both to CONTACT and selects Firebird SQL dialect 3
		/// before any load or save runs.
		/// </summary>
		public _CONTACT()
		{
			this.QuerySource = "CONTACT";
			this.MappingName = "CONTACT";
			this.Dialect = 3;		
		}

		#region Standard Methods

		public override void AddNew()
		{
			base.AddNew();			
		}
		
		/// <summary>
		/// Nulls both clause objects before the base flush, so the next access to Where or
		/// Aggregate builds a new one with empty caches instead of returning parameters from the
		/// old query.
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
        /// Runs the PL_CONTACT procedure with a null parameter list, since it takes no arguments;
        /// the bool comes straight from LoadFromSql.
        /// </summary>
        public bool LoadAll() 
        {
           ListDictionary parameters = null;			
           return base.LoadFromSql("PL_CONTACT", parameters); 
        }		
        #endregion
   
		#region Load by Primary Key
		public virtual bool LoadByPrimaryKey(int CONTACTID)
		{
 	    	ListDictionary parameters = new ListDictionary();
 	    	parameters.Add(_CONTACT.Parameters.CONTACTID, CONTACTID);
			return base.LoadFromSql("PK_CONTACT", parameters);
        }
		#endregion
		
		#region Properties
	
		/// <summary>
		/// Typed accessor for the key column; each typed property reads and writes the column named
		/// by its own string literal, so a renamed column must be changed in the literal as well.
		/// </summary>
		public virtual int CONTACTID
		{
			get
			{
				return base.Getint("CONTACTID");
			}
			
			set
			{
				base.Setint("CONTACTID", value);
			}
		}
		
		public virtual string FIRSTNAME
		{
			get
			{
				return base.Getstring("FIRSTNAME");
			}
			
			set
			{
				base.Setstring("FIRSTNAME", value);
			}
		}
		
		public virtual string MIDDLENAME
		{
			get
			{
				return base.Getstring("MIDDLENAME");
			}
			
			set
			{
				base.Setstring("MIDDLENAME", value);
			}
		}
		
		public virtual string LASTNAME
		{
			get
			{
				return base.Getstring("LASTNAME");
			}
			
			set
			{
				base.Setstring("LASTNAME", value);
			}
		}
		
		/// <summary>
		/// Integer column like CONTACTID, read and written with Getint and Setint rather than the
		/// string helpers used by the text columns.
		/// </summary>
		public virtual int VENDOR_ID
		{
			get
			{
				return base.Getint("VENDOR_ID");
			}
			
			set
			{
				base.Setint("VENDOR_ID", value);
			}
		}
		
		public virtual string BUSINESSPHONE
		{
			get
			{
				return base.Getstring("BUSINESSPHONE");
			}
			
			set
			{
				base.Setstring("BUSINESSPHONE", value);
			}
		}
		
		public virtual string MOBILEPHONE
		{
			get
			{
				return base.Getstring("MOBILEPHONE");
			}
			
			set
			{
				base.Setstring("MOBILEPHONE", value);
			}
		}
		
		public virtual string HOMEPHONE
		{
			get
			{
				return base.Getstring("HOMEPHONE");
			}
			
			set
			{
				base.Setstring("HOMEPHONE", value);
			}
		}
		
		public virtual string EMAIL
		{
			get
			{
				return base.Getstring("EMAIL");
			}
			
			set
			{
				base.Setstring("EMAIL", value);
			}
		}
		
		public virtual string NOTES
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
		
		/// <summary>
		/// String view of the key: a null column reads as an empty string, so callers such as text
		/// boxes never see null, and any other value is formatted by GetintAsString.
		/// </summary>
		public virtual string s_CONTACTID
		{
			get
			{
				return (this.IsColumnNull("CONTACTID")) ? string.Empty : base.GetintAsString("CONTACTID");
			}
			
			set
			{
				// Only the exact empty string clears the column; a null value is not equal to
				// string.Empty and so takes the conversion branch.
				if(string.Empty == value)
					this.SetColumnNull("CONTACTID");
				else
					this.CONTACTID = base.SetintAsString("CONTACTID", value);
			}
		}
		
		/// <summary>
		/// Text columns follow the same pattern as s_CONTACTID, with the string helpers in place of
		/// the int ones; reading a null column and writing an empty string both map to null.
		/// </summary>
		public virtual string s_FIRSTNAME
		{
			get
			{
				return (this.IsColumnNull("FIRSTNAME")) ? string.Empty : base.GetstringAsString("FIRSTNAME");
			}
			
			set
			{
				if(string.Empty == value)
					this.SetColumnNull("FIRSTNAME");
				else
					this.FIRSTNAME = base.SetstringAsString("FIRSTNAME", value);
			}
		}
		
		public virtual string s_MIDDLENAME
		{
			get
			{
				return (this.IsColumnNull("MIDDLENAME")) ? string.Empty : base.GetstringAsString("MIDDLENAME");
			}
			
			set
			{
				if(string.Empty == value)
					this.SetColumnNull("MIDDLENAME");
				else
					this.MIDDLENAME = base.SetstringAsString("MIDDLENAME", value);
			}
		}
		
		public virtual string s_LASTNAME
		{
			get
			{
				return (this.IsColumnNull("LASTNAME")) ? string.Empty : base.GetstringAsString("LASTNAME");
			}
			
			set
			{
				if(string.Empty == value)
					this.SetColumnNull("LASTNAME");
				else
					this.LASTNAME = base.SetstringAsString("LASTNAME", value);
			}
		}
		
		/// <summary>
		/// Same null and empty mapping as s_CONTACTID, but for the integer vendor column, so text
		/// input is converted by SetintAsString before the typed setter stores it.
		/// </summary>
		public virtual string s_VENDOR_ID
		{
			get
			{
				return (this.IsColumnNull("VENDOR_ID")) ? string.Empty : base.GetintAsString("VENDOR_ID");
			}
			
			set
			{
				if(string.Empty == value)
					this.SetColumnNull("VENDOR_ID");
				else
					this.VENDOR_ID = base.SetintAsString("VENDOR_ID", value);
			}
		}
		
		public virtual string s_BUSINESSPHONE
		{
			get
			{
				return (this.IsColumnNull("BUSINESSPHONE")) ? string.Empty : base.GetstringAsString("BUSINESSPHONE");
			}
			
			set
			{
				if(string.Empty == value)
					this.SetColumnNull("BUSINESSPHONE");
				else
					this.BUSINESSPHONE = base.SetstringAsString("BUSINESSPHONE", value);
			}
		}
		
		public virtual string s_MOBILEPHONE
		{
			get
			{
				return (this.IsColumnNull("MOBILEPHONE")) ? string.Empty : base.GetstringAsString("MOBILEPHONE");
			}
			
			set
			{
				if(string.Empty == value)
					this.SetColumnNull("MOBILEPHONE");
				else
					this.MOBILEPHONE = base.SetstringAsString("MOBILEPHONE", value);
			}
		}
		
		public virtual string s_HOMEPHONE
		{
			get
			{
				return (this.IsColumnNull("HOMEPHONE")) ? string.Empty : base.GetstringAsString("HOMEPHONE");
			}
			
			set
			{
				if(string.Empty == value)
					this.SetColumnNull("HOMEPHONE");
				else
					this.HOMEPHONE = base.SetstringAsString("HOMEPHONE", value);
			}
		}
		
		public virtual string s_EMAIL
		{
			get
			{
				return (this.IsColumnNull("EMAIL")) ? string.Empty : base.GetstringAsString("EMAIL");
			}
			
			set
			{
				if(string.Empty == value)
					this.SetColumnNull("EMAIL");
				else
					this.EMAIL = base.SetstringAsString("EMAIL", value);
			}
		}
		
		public virtual string s_NOTES
		{
			get
			{
				return (this.IsColumnNull("NOTES")) ? string.Empty : base.GetstringAsString("NOTES");
			}
			
			set
			{
				if(string.Empty == value)
					this.SetColumnNull("NOTES");
				else
					this.NOTES = base.SetstringAsString("NOTES", value);
			}
		}
		
		#endregion

		#region Where Clause
		/// <summary>
		/// Builds filter conditions for the entity's Query, one WhereParameter per column, either
		/// cached or fresh through TearOff.
		/// </summary>
		public class WhereClause
		{
			public WhereClause(BusinessEntity entity)
			{
				this._entity = entity;
			}
			
			/// <summary>
			/// Created on first use and kept for the life of this clause; the cached column
			/// properties below all go through it.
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
			/// Each property getter here makes a new WhereParameter and adds it to the Query on
			/// every access, so reading the same property twice adds two conditions on that column.
			/// </summary>
			public class TearOffWhereParameter
			{
				public TearOffWhereParameter(WhereClause clause)
				{
					this._clause = clause;
				}
				
		
				/// <summary>
				/// The second argument gives the condition the same name and Firebird type as the
				/// column's stored-procedure parameter.
				/// </summary>
				public WhereParameter CONTACTID
				{
					get
					{
						WhereParameter parm = new WhereParameter("CONTACTID", _CONTACT.Parameters.CONTACTID);
						this._clause._entity.Query.AddWhereParameter(parm);
						return parm;
					}
				}

				public WhereParameter FIRSTNAME
				{
					get
					{
						WhereParameter parm = new WhereParameter("FIRSTNAME", _CONTACT.Parameters.FIRSTNAME);
						this._clause._entity.Query.AddWhereParameter(parm);
						return parm;
					}
				}

				public WhereParameter MIDDLENAME
				{
					get
					{
						WhereParameter parm = new WhereParameter("MIDDLENAME", _CONTACT.Parameters.MIDDLENAME);
						this._clause._entity.Query.AddWhereParameter(parm);
						return parm;
					}
				}

				public WhereParameter LASTNAME
				{
					get
					{
						WhereParameter parm = new WhereParameter("LASTNAME", _CONTACT.Parameters.LASTNAME);
						this._clause._entity.Query.AddWhereParameter(parm);
						return parm;
					}
				}

				public WhereParameter VENDOR_ID
				{
					get
					{
						WhereParameter parm = new WhereParameter("VENDOR_ID", _CONTACT.Parameters.VENDOR_ID);
						this._clause._entity.Query.AddWhereParameter(parm);
						return parm;
					}
				}

				public WhereParameter BUSINESSPHONE
				{
					get
					{
						WhereParameter parm = new WhereParameter("BUSINESSPHONE", _CONTACT.Parameters.BUSINESSPHONE);
						this._clause._entity.Query.AddWhereParameter(parm);
						return parm;
					}
				}

				public WhereParameter MOBILEPHONE
				{
					get
					{
						WhereParameter parm = new WhereParameter("MOBILEPHONE", _CONTACT.Parameters.MOBILEPHONE);
						this._clause._entity.Query.AddWhereParameter(parm);
						return parm;
					}
				}

				public WhereParameter HOMEPHONE
				{
					get
					{
						WhereParameter parm = new WhereParameter("HOMEPHONE", _CONTACT.Parameters.HOMEPHONE);
						this._clause._entity.Query.AddWhereParameter(parm);
						return parm;
					}
				}

				public WhereParameter EMAIL
				{
					get
					{
						WhereParameter parm = new WhereParameter("EMAIL", _CONTACT.Parameters.EMAIL);
						this._clause._entity.Query.AddWhereParameter(parm);
						return parm;
					}
				}

				public WhereParameter NOTES
				{
					get
					{
						WhereParameter parm = new WhereParameter("NOTES", _CONTACT.Parameters.NOTES);
						this._clause._entity.Query.AddWhereParameter(parm);
						return parm;
					}
				}

				/// <summary>
				/// Back reference used to reach the owning clause's entity and its Query.
				/// </summary>
				private _CONTACT.WhereClause _clause;
			}
			#endregion
		
			/// <summary>
			/// Caches the first tear-off for the column, so repeated reads of Where.CONTACTID
			/// return one parameter and add it to the Query only once.
			/// </summary>
			public WhereParameter CONTACTID
			{
				get
				{ 
					if(_CONTACTID_W == null)
					{
						_CONTACTID_W = TearOff.CONTACTID;
					}
					
					return _CONTACTID_W;
				}
			}

			public WhereParameter FIRSTNAME
			{
				get
				{ 
					if(_FIRSTNAME_W == null)
					{
						_FIRSTNAME_W = TearOff.FIRSTNAME;
					}
					
					return _FIRSTNAME_W;
				}
			}

			public WhereParameter MIDDLENAME
			{
				get
				{ 
					if(_MIDDLENAME_W == null)
					{
						_MIDDLENAME_W = TearOff.MIDDLENAME;
					}
					
					return _MIDDLENAME_W;
				}
			}

			public WhereParameter LASTNAME
			{
				get
				{ 
					if(_LASTNAME_W == null)
					{
						_LASTNAME_W = TearOff.LASTNAME;
					}
					
					return _LASTNAME_W;
				}
			}

			public WhereParameter VENDOR_ID
			{
				get
				{ 
					if(_VENDOR_ID_W == null)
					{
						_VENDOR_ID_W = TearOff.VENDOR_ID;
					}
					
					return _VENDOR_ID_W;
				}
			}

			public WhereParameter BUSINESSPHONE
			{
				get
				{ 
					if(_BUSINESSPHONE_W == null)
					{
						_BUSINESSPHONE_W = TearOff.BUSINESSPHONE;
					}
					
					return _BUSINESSPHONE_W;
				}
			}

			public WhereParameter MOBILEPHONE
			{
				get
				{ 
					if(_MOBILEPHONE_W == null)
					{
						_MOBILEPHONE_W = TearOff.MOBILEPHONE;
					}
					
					return _MOBILEPHONE_W;
				}
			}

			public WhereParameter HOMEPHONE
			{
				get
				{ 
					if(_HOMEPHONE_W == null)
					{
						_HOMEPHONE_W = TearOff.HOMEPHONE;
					}
					
					return _HOMEPHONE_W;
				}
			}

			public WhereParameter EMAIL
			{
				get
				{ 
					if(_EMAIL_W == null)
					{
						_EMAIL_W = TearOff.EMAIL;
					}
					
					return _EMAIL_W;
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
			/// One cache slot per column; null means no parameter has been made for that column
			/// since the last reset.
			/// </summary>
			private WhereParameter _CONTACTID_W = null;
			private WhereParameter _FIRSTNAME_W = null;
			private WhereParameter _MIDDLENAME_W = null;
			private WhereParameter _LASTNAME_W = null;
			private WhereParameter _VENDOR_ID_W = null;
			private WhereParameter _BUSINESSPHONE_W = null;
			private WhereParameter _MOBILEPHONE_W = null;
			private WhereParameter _HOMEPHONE_W = null;
			private WhereParameter _EMAIL_W = null;
			private WhereParameter _NOTES_W = null;

			/// <summary>
			/// Clears the caches and also flushes the Query; clearing only the caches would leave
			/// old conditions in the Query, and flushing only the Query would leave cached
			/// parameters that are returned again without being re-added.
			/// </summary>
			public void WhereClauseReset()
			{
				_CONTACTID_W = null;
				_FIRSTNAME_W = null;
				_MIDDLENAME_W = null;
				_LASTNAME_W = null;
				_VENDOR_ID_W = null;
				_BUSINESSPHONE_W = null;
				_MOBILEPHONE_W = null;
				_HOMEPHONE_W = null;
				_EMAIL_W = null;
				_NOTES_W = null;
				this._entity.Query.FlushWhereParameters();
			}
			
			/// <summary>
			/// Typed as BusinessEntity rather than _CONTACT, so only the Query member is used from
			/// it.
			/// </summary>
			private BusinessEntity _entity;
			private TearOffWhereParameter _tearOff;
			
		}

		/// <summary>
		/// Lazily creates one WhereClause per entity; it lasts until FlushData sets the field back
		/// to null.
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
		/// Mirrors WhereClause but adds AggregateParameter objects to the Query's aggregate list,
		/// for summaries over the same ten columns.
		/// </summary>
		public class AggregateClause
		{
			public AggregateClause(BusinessEntity entity)
			{
				this._entity = entity;
			}
			
			/// <summary>
			/// Created once per clause and reused by the cached column properties.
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
			public class TearOffAggregateParameter
			{
				public TearOffAggregateParameter(AggregateClause clause)
				{
					this._clause = clause;
				}
				
		
				/// <summary>
				/// Makes and registers a new aggregate parameter on each access, in the same way as
				/// the where tear-offs.
				/// </summary>
				public AggregateParameter CONTACTID
				{
					get
					{
						AggregateParameter parm = new AggregateParameter("CONTACTID", _CONTACT.Parameters.CONTACTID);
						this._clause._entity.Query.AddAggregateParameter(parm);
						return parm;
					}
				}

				public AggregateParameter FIRSTNAME
				{
					get
					{
						AggregateParameter parm = new AggregateParameter("FIRSTNAME", _CONTACT.Parameters.FIRSTNAME);
						this._clause._entity.Query.AddAggregateParameter(parm);
						return parm;
					}
				}

				public AggregateParameter MIDDLENAME
				{
					get
					{
						AggregateParameter parm = new AggregateParameter("MIDDLENAME", _CONTACT.Parameters.MIDDLENAME);
						this._clause._entity.Query.AddAggregateParameter(parm);
						return parm;
					}
				}

				public AggregateParameter LASTNAME
				{
					get
					{
						AggregateParameter parm = new AggregateParameter("LASTNAME", _CONTACT.Parameters.LASTNAME);
						this._clause._entity.Query.AddAggregateParameter(parm);
						return parm;
					}
				}

				public AggregateParameter VENDOR_ID
				{
					get
					{
						AggregateParameter parm = new AggregateParameter("VENDOR_ID", _CONTACT.Parameters.VENDOR_ID);
						this._clause._entity.Query.AddAggregateParameter(parm);
						return parm;
					}
				}

				public AggregateParameter BUSINESSPHONE
				{
					get
					{
						AggregateParameter parm = new AggregateParameter("BUSINESSPHONE", _CONTACT.Parameters.BUSINESSPHONE);
						this._clause._entity.Query.AddAggregateParameter(parm);
						return parm;
					}
				}

				public AggregateParameter MOBILEPHONE
				{
					get
					{
						AggregateParameter parm = new AggregateParameter("MOBILEPHONE", _CONTACT.Parameters.MOBILEPHONE);
						this._clause._entity.Query.AddAggregateParameter(parm);
						return parm;
					}
				}

				public AggregateParameter HOMEPHONE
				{
					get
					{
						AggregateParameter parm = new AggregateParameter("HOMEPHONE", _CONTACT.Parameters.HOMEPHONE);
						this._clause._entity.Query.AddAggregateParameter(parm);
						return parm;
					}
				}

				public AggregateParameter EMAIL
				{
					get
					{
						AggregateParameter parm = new AggregateParameter("EMAIL", _CONTACT.Parameters.EMAIL);
						this._clause._entity.Query.AddAggregateParameter(parm);
						return parm;
					}
				}

				public AggregateParameter NOTES
				{
					get
					{
						AggregateParameter parm = new AggregateParameter("NOTES", _CONTACT.Parameters.NOTES);
						this._clause._entity.Query.AddAggregateParameter(parm);
						return parm;
					}
				}

				private _CONTACT.AggregateClause _clause;
			}
			#endregion
		
			/// <summary>
			/// Returns the cached aggregate for the column, creating and registering it through
			/// TearOff only on the first read after construction or reset.
			/// </summary>
			public AggregateParameter CONTACTID
			{
				get
				{ 
					if(_CONTACTID_W == null)
					{
						_CONTACTID_W = TearOff.CONTACTID;
					}
					
					return _CONTACTID_W;
				}
			}

			public AggregateParameter FIRSTNAME
			{
				get
				{ 
					if(_FIRSTNAME_W == null)
					{
						_FIRSTNAME_W = TearOff.FIRSTNAME;
					}
					
					return _FIRSTNAME_W;
				}
			}

			public AggregateParameter MIDDLENAME
			{
				get
				{ 
					if(_MIDDLENAME_W == null)
					{
						_MIDDLENAME_W = TearOff.MIDDLENAME;
					}
					
					return _MIDDLENAME_W;
				}
			}

			public AggregateParameter LASTNAME
			{
				get
				{ 
					if(_LASTNAME_W == null)
					{
						_LASTNAME_W = TearOff.LASTNAME;
					}
					
					return _LASTNAME_W;
				}
			}

			public AggregateParameter VENDOR_ID
			{
				get
				{ 
					if(_VENDOR_ID_W == null)
					{
						_VENDOR_ID_W = TearOff.VENDOR_ID;
					}
					
					return _VENDOR_ID_W;
				}
			}

			public AggregateParameter BUSINESSPHONE
			{
				get
				{ 
					if(_BUSINESSPHONE_W == null)
					{
						_BUSINESSPHONE_W = TearOff.BUSINESSPHONE;
					}
					
					return _BUSINESSPHONE_W;
				}
			}

			public AggregateParameter MOBILEPHONE
			{
				get
				{ 
					if(_MOBILEPHONE_W == null)
					{
						_MOBILEPHONE_W = TearOff.MOBILEPHONE;
					}
					
					return _MOBILEPHONE_W;
				}
			}

			public AggregateParameter HOMEPHONE
			{
				get
				{ 
					if(_HOMEPHONE_W == null)
					{
						_HOMEPHONE_W = TearOff.HOMEPHONE;
					}
					
					return _HOMEPHONE_W;
				}
			}

			public AggregateParameter EMAIL
			{
				get
				{ 
					if(_EMAIL_W == null)
					{
						_EMAIL_W = TearOff.EMAIL;
					}
					
					return _EMAIL_W;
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
			/// The slots keep the _W suffix of the where clause but hold aggregate parameters; null
			/// marks a column not yet used.
			/// </summary>
			private AggregateParameter _CONTACTID_W = null;
			private AggregateParameter _FIRSTNAME_W = null;
			private AggregateParameter _MIDDLENAME_W = null;
			private AggregateParameter _LASTNAME_W = null;
			private AggregateParameter _VENDOR_ID_W = null;
			private AggregateParameter _BUSINESSPHONE_W = null;
			private AggregateParameter _MOBILEPHONE_W = null;
			private AggregateParameter _HOMEPHONE_W = null;
			private AggregateParameter _EMAIL_W = null;
			private AggregateParameter _NOTES_W = null;

			/// <summary>
			/// Empties the caches and flushes the Query's aggregate parameters together, for the
			/// same reason as WhereClauseReset.
			/// </summary>
			public void AggregateClauseReset()
			{
				_CONTACTID_W = null;
				_FIRSTNAME_W = null;
				_MIDDLENAME_W = null;
				_LASTNAME_W = null;
				_VENDOR_ID_W = null;
				_BUSINESSPHONE_W = null;
				_MOBILEPHONE_W = null;
				_HOMEPHONE_W = null;
				_EMAIL_W = null;
				_NOTES_W = null;
				this._entity.Query.FlushAggregateParameters();
			}
			
			private BusinessEntity _entity;
			private TearOffAggregateParameter _tearOff;
			
		}

		/// <summary>
		/// Lazily created and kept until FlushData discards it.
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
		/// Builds the insert command; the ten placeholders line up by position with the ten
		/// parameters CreateParameters adds, so the column order there must match PI_CONTACT's
		/// argument list.
		/// </summary>
		protected override IDbCommand GetInsertCommand()
		{   // Create the Command and Parameter objects.
			FbCommand cmd = new FbCommand();
			cmd.CommandType = System.Data.CommandType.StoredProcedure;
			cmd.CommandText = "EXECUTE PROCEDURE PI_CONTACT (?,?,?,?,?,?,?,?,?,?)";
			
			CreateParameters(cmd);
			
			FbParameter p;
			
		
			// The lookup takes the name from a fresh parameter object (@CONTACTID) to find the one
			// already in the collection.
			p = cmd.Parameters[Parameters.CONTACTID.ParameterName];
			// InputOutput lets a key value the procedure hands back be written to the CONTACTID
			// column through the parameter's SourceColumn.
			p.Direction = ParameterDirection.InputOutput;			
			return cmd;
		}

		/// <summary>
		/// Uses the same ten parameters as insert, all left as input, so PU_CONTACT receives the
		/// key and every column from the row's current values.
		/// </summary>
		protected override IDbCommand GetUpdateCommand()
		{	FbCommand cmd = new FbCommand();
			cmd.CommandType = System.Data.CommandType.StoredProcedure;
			cmd.CommandText = "EXECUTE PROCEDURE PU_CONTACT (?,?,?,?,?,?,?,?,?,?)";
			
			CreateParameters(cmd);
			
			return cmd;
		}
		
		/// <summary>
		/// Deletes by key alone: one placeholder and one parameter bound to the current CONTACTID
		/// of the row.
		/// </summary>
		protected override IDbCommand GetDeleteCommand()
		{   // Create the Command and Parameter objects.
			FbCommand cmd = new FbCommand();
			cmd.CommandType = System.Data.CommandType.StoredProcedure;
			cmd.CommandText = "EXECUTE PROCEDURE PD_CONTACT (?)";

			FbParameter p;
			p = cmd.Parameters.Add(Parameters.CONTACTID);
			p.SourceColumn = "CONTACTID";
			p.SourceVersion = DataRowVersion.Current;			
			return cmd;
		}
		
		/// <summary>
		/// Adds one parameter per column in a fixed order, each bound to its source column and the
		/// row's current version; insert and update both depend on this order matching their
		/// placeholders.
		/// </summary>
		private IDbCommand CreateParameters(FbCommand cmd)
		{		
			FbParameter p;
			p = cmd.Parameters.Add(Parameters.CONTACTID);
			p.SourceColumn = "CONTACTID";
			p.SourceVersion = DataRowVersion.Current;			

			p = cmd.Parameters.Add(Parameters.FIRSTNAME);
			p.SourceColumn = "FIRSTNAME";
			p.SourceVersion = DataRowVersion.Current;			

			p = cmd.Parameters.Add(Parameters.MIDDLENAME);
			p.SourceColumn = "MIDDLENAME";
			p.SourceVersion = DataRowVersion.Current;			

			p = cmd.Parameters.Add(Parameters.LASTNAME);
			p.SourceColumn = "LASTNAME";
			p.SourceVersion = DataRowVersion.Current;			

			p = cmd.Parameters.Add(Parameters.VENDOR_ID);
			p.SourceColumn = "VENDOR_ID";
			p.SourceVersion = DataRowVersion.Current;			

			p = cmd.Parameters.Add(Parameters.BUSINESSPHONE);
			p.SourceColumn = "BUSINESSPHONE";
			p.SourceVersion = DataRowVersion.Current;			

			p = cmd.Parameters.Add(Parameters.MOBILEPHONE);
			p.SourceColumn = "MOBILEPHONE";
			p.SourceVersion = DataRowVersion.Current;			

			p = cmd.Parameters.Add(Parameters.HOMEPHONE);
			p.SourceColumn = "HOMEPHONE";
			p.SourceVersion = DataRowVersion.Current;			

			p = cmd.Parameters.Add(Parameters.EMAIL);
			p.SourceColumn = "EMAIL";
			p.SourceVersion = DataRowVersion.Current;			

			p = cmd.Parameters.Add(Parameters.NOTES);
			p.SourceColumn = "NOTES";
			p.SourceVersion = DataRowVersion.Current;			

			
			return cmd;
		}
	
		#region Parameters
		/// <summary>
		/// Every getter builds a new FbParameter, so each command gets its own instances and no
		/// parameter object is shared between commands.
		/// </summary>
		protected class Parameters 
		{
				
			public static FbParameter CONTACTID
			{
				get
				{
					// Size 0 is passed for the integer columns, while the text columns pass a
					// length.
					return new FbParameter("@CONTACTID", FbDbType.Integer, 0);
				}			
			}
				
			public static FbParameter FIRSTNAME
			{
				get
				{
					// The names, middle name and phone columns use a length of 25.
					return new FbParameter("@FIRSTNAME", FbDbType.VarChar, 25);
				}			
			}
				
			public static FbParameter MIDDLENAME
			{
				get
				{
					return new FbParameter("@MIDDLENAME", FbDbType.VarChar, 25);
				}			
			}
				
			public static FbParameter LASTNAME
			{
				get
				{
					return new FbParameter("@LASTNAME", FbDbType.VarChar, 25);
				}			
			}
				
			public static FbParameter VENDOR_ID
			{
				get
				{
					return new FbParameter("@VENDOR_ID", FbDbType.Integer, 0);
				}			
			}
				
			public static FbParameter BUSINESSPHONE
			{
				get
				{
					return new FbParameter("@BUSINESSPHONE", FbDbType.VarChar, 25);
				}			
			}
				
			public static FbParameter MOBILEPHONE
			{
				get
				{
					return new FbParameter("@MOBILEPHONE", FbDbType.VarChar, 25);
				}			
			}
				
			public static FbParameter HOMEPHONE
			{
				get
				{
					return new FbParameter("@HOMEPHONE", FbDbType.VarChar, 25);
				}			
			}
				
			public static FbParameter EMAIL
			{
				get
				{
					// EMAIL allows 50 characters and NOTES 1024; changing a column's length in the
					// table needs the matching size here.
					return new FbParameter("@EMAIL", FbDbType.VarChar, 50);
				}			
			}
				
			public static FbParameter NOTES
			{
				get
				{
					return new FbParameter("@NOTES", FbDbType.VarChar, 1024);
				}			
			}
				
		}		
		#endregion
		
		#region ColumnNames
		/// <summary>
		/// Constants for the table's column names plus a lookup from column name to property name.
		/// </summary>
		public class ColumnNames
		{ 
			public const string CONTACTID = "CONTACTID";
			public const string FIRSTNAME = "FIRSTNAME";
			public const string MIDDLENAME = "MIDDLENAME";
			public const string LASTNAME = "LASTNAME";
			public const string VENDOR_ID = "VENDOR_ID";
			public const string BUSINESSPHONE = "BUSINESSPHONE";
			public const string MOBILEPHONE = "MOBILEPHONE";
			public const string HOMEPHONE = "HOMEPHONE";
			public const string EMAIL = "EMAIL";
			public const string NOTES = "NOTES";
			
			/// <summary>
			/// Builds the map on first call; the column and property names are identical here, so
			/// for the ten known names the result equals the input, as in FIRSTNAME to FIRSTNAME.
			/// </summary>
			static public string ToPropertyName(string columnName)
			{
				if(ht == null)
				{
					ht = new Hashtable();
					
					ht[CONTACTID] = _CONTACT.PropertyNames.CONTACTID;
					ht[FIRSTNAME] = _CONTACT.PropertyNames.FIRSTNAME;
					ht[MIDDLENAME] = _CONTACT.PropertyNames.MIDDLENAME;
					ht[LASTNAME] = _CONTACT.PropertyNames.LASTNAME;
					ht[VENDOR_ID] = _CONTACT.PropertyNames.VENDOR_ID;
					ht[BUSINESSPHONE] = _CONTACT.PropertyNames.BUSINESSPHONE;
					ht[MOBILEPHONE] = _CONTACT.PropertyNames.MOBILEPHONE;
					ht[HOMEPHONE] = _CONTACT.PropertyNames.HOMEPHONE;
					ht[EMAIL] = _CONTACT.PropertyNames.EMAIL;
					ht[NOTES] = _CONTACT.PropertyNames.NOTES;
				}
				// An unknown name is not a key, so the Hashtable gives null and the method returns
				// null.
				return (string)ht[columnName];
			}
			
			/// <summary>
			/// Shared static cache filled once and read by every later call.
			/// </summary>
			static private Hashtable ht = null;			 
		}
		#endregion
		
		#region PropertyNames
		public class PropertyNames
		{ 
			public const string CONTACTID = "CONTACTID";
			public const string FIRSTNAME = "FIRSTNAME";
			public const string MIDDLENAME = "MIDDLENAME";
			public const string LASTNAME = "LASTNAME";
			public const string VENDOR_ID = "VENDOR_ID";
			public const string BUSINESSPHONE = "BUSINESSPHONE";
			public const string MOBILEPHONE = "MOBILEPHONE";
			public const string HOMEPHONE = "HOMEPHONE";
			public const string EMAIL = "EMAIL";
			public const string NOTES = "NOTES";
			
			/// <summary>
			/// Reverse of ToPropertyName, filled lazily the same way; unknown property names also
			/// return null.
			/// </summary>
			static public string ToColumnName(string propertyName)
			{
				if(ht == null)
				{
					ht = new Hashtable();
					
					ht[CONTACTID] = _CONTACT.ColumnNames.CONTACTID;
					ht[FIRSTNAME] = _CONTACT.ColumnNames.FIRSTNAME;
					ht[MIDDLENAME] = _CONTACT.ColumnNames.MIDDLENAME;
					ht[LASTNAME] = _CONTACT.ColumnNames.LASTNAME;
					ht[VENDOR_ID] = _CONTACT.ColumnNames.VENDOR_ID;
					ht[BUSINESSPHONE] = _CONTACT.ColumnNames.BUSINESSPHONE;
					ht[MOBILEPHONE] = _CONTACT.ColumnNames.MOBILEPHONE;
					ht[HOMEPHONE] = _CONTACT.ColumnNames.HOMEPHONE;
					ht[EMAIL] = _CONTACT.ColumnNames.EMAIL;
					ht[NOTES] = _CONTACT.ColumnNames.NOTES;
				}
				return (string)ht[propertyName];
			}
			
			static private Hashtable ht = null;			 
		}
		#endregion
		
		#region StringPropertyNames
		/// <summary>
		/// Names of the s_ string properties, such as s_EMAIL for EMAIL, for code that binds to the
		/// string views by name.
		/// </summary>
		public class StringPropertyNames
		{ 
			public const string CONTACTID = "s_CONTACTID";
			public const string FIRSTNAME = "s_FIRSTNAME";
			public const string MIDDLENAME = "s_MIDDLENAME";
			public const string LASTNAME = "s_LASTNAME";
			public const string VENDOR_ID = "s_VENDOR_ID";
			public const string BUSINESSPHONE = "s_BUSINESSPHONE";
			public const string MOBILEPHONE = "s_MOBILEPHONE";
			public const string HOMEPHONE = "s_HOMEPHONE";
			public const string EMAIL = "s_EMAIL";
			public const string NOTES = "s_NOTES";
		}
		#endregion
		
	}
}
