/*
 * Wraps one service template item row, which links a template to a service item and holds its time
 * and odometer frequencies and reminder settings. The row comes from a ServiceTemplateItemsDataSet
 * the instance owns, created empty or loaded by id, or from a collection that keeps its own
 * dataset. Getters turn null columns into 0 ids and default odometer texts. Update saves through
 * the static ServiceTemplateItemsDataSet.Update and keeps a nonzero returned id, and Remove
 * deletes the row. Items compare and hash by ServiceTemplateItemId.
 */
using System;
using System.Data;
using System.Globalization;
using TelreRo.VehicleMaintenance.DataAccess;

namespace TelreRo.VehicleMaintenance.BusinessLogic
{
	/// <summary>
	/// Summary description for ServiceTemplateItem.
	/// </summary>
	public class ServiceTemplateItem : IDisposable
	{
		/// <summary>
		/// Owned only when created empty or by id; an item built from a DataRow leaves it null, so
		/// Dispose has nothing to release.
		/// </summary>
		ServiceTemplateItemsDataSet servicetemplateitemdataset;
		DataRow servicetemplateitemdatarow;
		#region CTORS
		public ServiceTemplateItem() 
		{
			
			servicetemplateitemdataset = new ServiceTemplateItemsDataSet();
			// A new detached row; it is not added to the table.
			servicetemplateitemdatarow = servicetemplateitemdataset.Tables[0].NewRow();
		}

		public ServiceTemplateItem(int serviceTemplateItemId) 
		{
			servicetemplateitemdataset = new ServiceTemplateItemsDataSet(serviceTemplateItemId, "SERVICETEMPLATEITEMID");
			// Rows[0] throws when no item has the id.
			servicetemplateitemdatarow = servicetemplateitemdataset.Tables[0].Rows[0];
		}
	
		public ServiceTemplateItem(DataRow serviceTemplateItemDataRow)
		{
			servicetemplateitemdatarow = serviceTemplateItemDataRow;
		}
		
		#endregion

		#region Properties

		public int ServiceTemplateItemId 
		{
			get
			{
				// Empty text, as from a null column, reads as 0; the two id getters below follow
				// the same rule.
				if(servicetemplateitemdatarow["SERVICETEMPLATEITEMID"].ToString().Length > 0)
					return Convert.ToInt32(servicetemplateitemdatarow["SERVICETEMPLATEITEMID"].ToString(), CultureInfo.CurrentCulture);
				else
					return 0;
			}
			set
			{
				servicetemplateitemdatarow["SERVICETEMPLATEITEMID"] = value;
			}
		}
		
		public int ServiceTemplateId
		{
			get 
			{
				if(servicetemplateitemdatarow["SERVICETEMPLATE_ID"].ToString().Length > 0)
					return Convert.ToInt32(servicetemplateitemdatarow["SERVICETEMPLATE_ID"].ToString(), CultureInfo.CurrentCulture);
				else
					return 0;
			}	
			set
			{
				servicetemplateitemdatarow["SERVICETEMPLATE_ID"] = value;
			}
		}

		public int ServiceItemId
		{
			get 
			{
				if(servicetemplateitemdatarow["SERVICEITEM_ID"].ToString().Length > 0)
					return Convert.ToInt32(servicetemplateitemdatarow["SERVICEITEM_ID"].ToString(), CultureInfo.CurrentCulture);
				else
					return 0;
			}	
			set
			{
				servicetemplateitemdatarow["SERVICEITEM_ID"] = value;
			}
		}

		public string FrequencyTime
		{
			get 
			{
				// Returned as text with no default, and as an empty string when the column is
				// null.
				return servicetemplateitemdatarow["FREQUENCYTIME"].ToString();
			}	
			set
			{
				servicetemplateitemdatarow["FREQUENCYTIME"] = value;
			}
		}
	
		public string FrequencyOdometer
		{
			get 
			{
				// A null or empty odometer frequency reads as "3000"; this default is not written
				// back to the row.
				if(servicetemplateitemdatarow["FREQUENCYODOMETER"].ToString().Length == 0)
				{
					return "3000";
				}

				return servicetemplateitemdatarow["FREQUENCYODOMETER"].ToString();
			}	
			set
			{
				servicetemplateitemdatarow["FREQUENCYODOMETER"] = value;
			}
		}

		public string CalendarReminderFrequency
		{
			get 
			{
				// No default here, unlike SERVICESCHEDULES.Save, which fills "2 Weeks Before Due"
				// when the schedule's column is null.
				return servicetemplateitemdatarow["CALENDARREMINDERFREQUENCY"].ToString();
			}	
			set
			{
				servicetemplateitemdatarow["CALENDARREMINDERFREQUENCY"] = value;
			}			
		}

		public string OdometerReminderFrequency
		{
			get
			{
				// Reads "500" when empty, the same figure SERVICESCHEDULES.Save uses for a null
				// odometer reminder.
				if(servicetemplateitemdatarow["ODOMETERREMINDERFREQUENCY"].ToString().Length == 0)
				{
					return "500";
				}
				return servicetemplateitemdatarow["ODOMETERREMINDERFREQUENCY"].ToString();
			}
			set
			{
				// Stored as a 64-bit number parsed from the text through
				// StringExtensions.ParseToInt64, so reading it back gives that number's text.
				servicetemplateitemdatarow["ODOMETERREMINDERFREQUENCY"] = StringExtensions.ParseToInt64(value, true, 0);
			}
		}
    #endregion

    #region METHODS


    public DataRow ToDataRow()
    {
      return servicetemplateitemdatarow;
    }

    /// <summary>
    /// Updates this instance with the data store.
    /// </summary>
    /// <returns></returns>
    public int Update()
    {
      int returnValue;
      #region INSERT

      // Only an item built from an external row has no dataset; every column of the new table is
      // copied by name, so the wrapped row must carry each of them or the indexer throws.
      if (servicetemplateitemdataset == null)
      {
				servicetemplateitemdataset = new ServiceTemplateItemsDataSet();

        DataRow row = servicetemplateitemdataset.Tables[0].NewRow();

        foreach (DataColumn col in row.Table.Columns)
        {
          row[col.ColumnName] = servicetemplateitemdatarow[col.ColumnName];
        }
      }
      #endregion


      // The wrapped row is what is saved; a nonzero result replaces the id, while a zero result
      // leaves the current id and is still returned.
      returnValue = ServiceTemplateItemsDataSet.Update(this.ToDataRow());

      if (returnValue != 0)
        ServiceTemplateItemId = returnValue;

      return returnValue;
    }

    /// <summary>
    /// Removes this instance from the database.
    /// </summary>
    public void Remove()
    {
      ServiceTemplateItemsDataSet.Remove(ToDataRow());
    }

    public override bool Equals(object obj)
    {
      try
      {
        // Null casts without error and ends at false; any other type throws InvalidCastException,
        // which is caught as false. Unsaved items share id 0 and compare equal.
        ServiceTemplateItem objectCompare = (ServiceTemplateItem)obj;

        if (obj != null)
        {
          return ServiceTemplateItemId.Equals(objectCompare.ServiceTemplateItemId);
        }
      }
      catch (System.InvalidCastException)
      {
        return false;
      }
      return false;
    }

    public override int GetHashCode()
    {
      return ServiceTemplateItemId.GetHashCode();
    }

    #endregion //methods

    #region IDisposable Implementation

    public void Dispose()
    {
      Dispose(true);
      GC.SuppressFinalize(this);
    }

    protected virtual void Dispose(bool disposing)
    {
      // The finalizer passes false and so disposes nothing.
      if (disposing == true && servicetemplateitemdataset != null)
      {
        servicetemplateitemdataset.Dispose();
      }
    }

    ~ServiceTemplateItem()
    {
      Dispose(false);
    }


    #endregion
  }
}
