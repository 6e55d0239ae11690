using System;
using System.Data;
using System.Collections.Generic;
using System.Globalization;
using TelreRo.VehicleMaintenance.DataAccess;

namespace TelreRo.VehicleMaintenance.BusinessLogic
{
	/// <summary> 
	/// Manages Service Template Item rows in the Service Template Items table on an individual basis
	/// </summary> 
	public class ServiceTemplateItem: IDisposable
	{
		/// <summary>
		/// The first two constructors create this dataset. The DataRow constructor leaves it null,
		/// so Dispose skips it.
		/// </summary>
		private ServiceTemplateItemsDataSet servicetemplateitemdataset; 
		private DataRow servicetemplateitemdatarow; 

		/// <summary> 
		/// Constructor.
		/// </summary> 
		public ServiceTemplateItem() 
		{
            this.servicetemplateitemdataset = new TelreRo.VehicleMaintenance.DataAccess.ServiceTemplateItemsDataSet();
            // NewRow gives a row with the table's schema that is not yet added to the table.
            // Values set through the properties stay on this row until Update.
            this.servicetemplateitemdatarow = this.servicetemplateitemdataset.Tables[0].NewRow();
		}

		/// <summary> 
		/// Constructor for an existing  Record 
		/// </summary> 
		public ServiceTemplateItem(Int32 serviceTemplateItemId) 
		{
            this.servicetemplateitemdataset = new TelreRo.VehicleMaintenance.DataAccess.ServiceTemplateItemsDataSet(serviceTemplateItemId, "SERVICETEMPLATEITEMID");
            // The id must match a stored row. If the query returns no rows, Rows[0] throws.
            this.servicetemplateitemdatarow = this.servicetemplateitemdataset.Tables[0].Rows[0];
        } 

		/// <summary> 
		/// Constructor for an existing  Item 
		/// </summary> 
		public ServiceTemplateItem(DataRow serviceTemplateItemDataRow)
		{
            // No dataset is created here, so the row stays owned by the table of whoever passed it
            // in.
            this.servicetemplateitemdatarow = serviceTemplateItemDataRow;
        }

        /// <summary>
        /// Gets or sets the ServiceTemplateItemId value for the Service Template Item data row.
        /// </summary>
        public int ServiceTemplateItemId
		{
			get
			{
				// A DBNull column converts to an empty string, so an unsaved item reads 0 rather
				// than throwing.
				if(this.servicetemplateitemdatarow["SERVICETEMPLATEITEMID"].ToString().Length > 0)
				{
					// The id is parsed with the current culture, matching how the other numeric
					// columns are read.
					return System.Convert.ToInt32(this.servicetemplateitemdatarow["SERVICETEMPLATEITEMID"].ToString(), CultureInfo.CurrentCulture);
				}
				else
				{
					return 0;
				}
			}
			set
			{
				this.servicetemplateitemdatarow["SERVICETEMPLATEITEMID"] = value;
			}
		}

        /// <summary>
        /// Gets or sets the ServiceTemplateId value for the Service Template Item data row.
        /// </summary>
        public int ServiceTemplateId
        {
            get
            {
                if (this.servicetemplateitemdatarow["SERVICETEMPLATE_ID"].ToString().Length > 0)
                {
                    return System.Convert.ToInt32(this.servicetemplateitemdatarow["SERVICETEMPLATE_ID"].ToString(), CultureInfo.CurrentCulture);
                }
                else
                {
                    return 0;
                }
            }
            set
            {
                this.servicetemplateitemdatarow["SERVICETEMPLATE_ID"] = value;
            }
        }

        /// <summary>
        /// Gets or sets the ServiceItemId value for the Service Template Item data row.
        /// </summary>
        public int ServiceItemId
        {
            get
            {
                if (this.servicetemplateitemdatarow["SERVICEITEM_ID"].ToString().Length > 0)
                {
                    return System.Convert.ToInt32(this.servicetemplateitemdatarow["SERVICEITEM_ID"].ToString(), CultureInfo.CurrentCulture);
                }
                else
                {
                    return 0;
                }
            }
            set
            {
                this.servicetemplateitemdatarow["SERVICEITEM_ID"] = value;
            }
        }

		/// <summary>
		/// Gets or sets the Fequency Time value for the service item data row.
		/// </summary>
		public string FrequencyTime
		{
			get { return this.servicetemplateitemdatarow["FREQUENCYTIME"].ToString(); }
			set { this.servicetemplateitemdatarow["FREQUENCYTIME"] = value; }
		}

		/// <summary>
		/// Gets or sets the FrequencyOdometerReading value for the service item data row.
		/// </summary>
		public string FrequencyOdometer
		{
			get 
			{
				// An empty column reads as "3000". Because the setter stores any value as given, a
				// stored "3000" cannot be told apart from an unset one.
				if (this.servicetemplateitemdatarow["FREQUENCYODOMETER"].ToString().Length == 0)
				{
				    return "3000";
				} 
				else
				{ 
					return this.servicetemplateitemdatarow["FREQUENCYODOMETER"].ToString(); 
				}
			}
			set { this.servicetemplateitemdatarow["FREQUENCYODOMETER"] = value; }
		}

        /// <summary>
        /// Gets or sets the CalendarReminderFrequency value for the Service Template Item data row.
        /// </summary>
        public string CalendarReminderFrequency
        {
            get { return this.servicetemplateitemdatarow["CALENDARREMINDERFREQUENCY"].ToString(); }
            set { this.servicetemplateitemdatarow["CALENDARREMINDERFREQUENCY"] = value; }
        }

        /// <summary>
        /// Gets or sets the OdometerReminderReading value for the Service Template Item data row.
        /// </summary>
        public string OdometerReminderFrequency
        {
            get 
            {
                // An empty column reads as "500", the same way FrequencyOdometer falls back to
                // "3000".
                if (this.servicetemplateitemdatarow["ODOMETERREMINDERFREQUENCY"].ToString().Length == 0)
                {
                    return "500";
                }
                else
                {
                    return this.servicetemplateitemdatarow["ODOMETERREMINDERFREQUENCY"].ToString();
                } 
            }
            set { this.servicetemplateitemdatarow["ODOMETERREMINDERFREQUENCY"] = value; }
        }

		/// <summary> 
		/// Returns the DataRow of this Service Template Item 
		/// </summary> 
		public DataRow ToDataRow() 
		{ 
            return this.servicetemplateitemdatarow; 
		} 

		/// <summary> 
		/// Updates an existing Record 
		/// </summary> 
		public Int32 Update() 
		{
            if (this.servicetemplateitemdataset == null)
            {
                // create a new database record copied from the DataRow
                // that we got from the previous database record
			    this.servicetemplateitemdataset = new TelreRo.VehicleMaintenance.DataAccess.ServiceTemplateItemsDataSet();
                DataRow newRow = this.servicetemplateitemdataset.Tables[0].NewRow();
                foreach (DataColumn column in newRow.Table.Columns)
                    newRow[column.ColumnName] = this.servicetemplateitemdatarow[column.ColumnName];
            }

            // A return of 0 leaves the id untouched. Whatever value comes back is passed on to the
            // caller.
            Int32 retValue = TelreRo.VehicleMaintenance.DataAccess.ServiceTemplateItemsDataSet.Update(this.ToDataRow()); 
            if (retValue!=0) 
            {
                //Only on inserting should this change 
                this.ServiceTemplateItemId = retValue; 
            } 
            return retValue; 
		} 

		/// <summary> 
		/// Deletes this Item 
		/// </summary> 
		public void Remove() 
		{ 
            // The row is deleted through the data access layer. This object still holds the row
            // afterwards.
            TelreRo.VehicleMaintenance.DataAccess.ServiceTemplateItemsDataSet.Remove((DataRow)this.ToDataRow()); 
		}

        #region Properties and Methods that need to be here for objects that use ServiceTemplateItem
        /// <summary>
        /// Determines equality
        /// </summary>
        public override bool Equals(object obj)
        {
            // Items compare by ServiceTemplateItemId only, so two unsaved items (both id 0) are
            // equal. Casting null succeeds, which is why obj is checked after the cast. Any other
            // type throws InvalidCastException, which gives false.
            try
            {
                ServiceTemplateItem temp = (ServiceTemplateItem)obj;
                if (obj != null)
                    return this.ServiceTemplateItemId.Equals(temp.ServiceTemplateItemId);
                else
                    return false;
            }
            catch (InvalidCastException ex)
            {
                return false;
            }
        }

        /// <summary>
        /// Gets the hash code for the Service Template Item.
        /// </summary>
        public override int GetHashCode()
        {
            // The hash follows the id, so it changes once Update assigns a new id. Items should
            // not sit in a hashed set across an Update.
            return this.ServiceTemplateItemId.GetHashCode();
        }
        #endregion

		#region Dispose
		/// <summary> 
		/// Disposes this item 
		/// </summary> 
		public void Dispose() 
		{ 
			this.Dispose(true); 
			GC.SuppressFinalize(this); 
		} 

		/// <summary>
		/// Disposes this Service Template Item
		/// </summary>
		/// <param name="disposing">if set to <c>true</c> [disposing].</param>
		protected virtual void Dispose(bool disposing)
		{ 
			// When called from the finalizer, disposing is false and the dataset is left alone,
			// since it may already have been finalized.
			if (disposing && this.servicetemplateitemdataset != null) 
			{ 
				this.servicetemplateitemdataset.Dispose(); 
			} 
		} 

		/// <summary> 
		/// Destructor.
		/// </summary> 
		~ServiceTemplateItem() 
		{ 
			this.Dispose(false); 
		}
		#endregion
	}
}
