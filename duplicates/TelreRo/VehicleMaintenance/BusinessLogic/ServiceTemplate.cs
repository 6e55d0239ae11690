/*
 * Wraps one service template row, its id and name, and passes it to the data layer through static
 * ServiceTemplateDataSet calls. An instance either owns a ServiceTemplateDataSet, when created
 * empty or loaded by id, or just holds a row handed in from a collection. Update saves the wrapped
 * row and takes back the stored id, Remove deletes it, and ApplyTo hands the id to a Vehicle.
 * Equality and hash code go by ServiceTemplateId.
 */
using System;
using System.Data;
using System.Globalization;
using TelreRo.VehicleMaintenance.DataAccess;

namespace TelreRo.VehicleMaintenance.BusinessLogic
{
	/// <summary>
	/// Summary description for ServiceTemplate.
	/// </summary>
	public class ServiceTemplate : IDisposable
	{
		/// <summary>
		/// Null when built from an external DataRow; only an owned dataset is disposed.
		/// </summary>
		ServiceTemplateDataSet servicetemplatedataset;
		DataRow servicetemplatedatarow;

		#region CTORS
		public ServiceTemplate() 
		{
			servicetemplatedataset = new ServiceTemplateDataSet();
			// A new detached row; it is not added to the table.
			servicetemplatedatarow = servicetemplatedataset.Tables[0].NewRow();
		}

		public ServiceTemplate(int serviceTemplateId) 
		{
			
			servicetemplatedataset = new ServiceTemplateDataSet(serviceTemplateId, "SERVICETEMPLATEID");
			// Throws if no template has that id, since Rows[0] then does not exist.
			servicetemplatedatarow = servicetemplatedataset.Tables[0].Rows[0];
		}
	
		public ServiceTemplate(DataRow serviceTemplateDataRow)
		{
			servicetemplatedatarow = serviceTemplateDataRow;
		}

		
		#endregion

		#region Properties
		public int ServiceTemplateId 
		{
			get
			{
				// A null column prints as empty and reads as 0, the id of an unsaved template.
				if(servicetemplatedatarow["SERVICETEMPLATEID"].ToString().Length > 0)
					return Convert.ToInt32(servicetemplatedatarow["SERVICETEMPLATEID"].ToString(), CultureInfo.CurrentCulture);
				else
					return 0;
			}
			set
			{
				servicetemplatedatarow["SERVICETEMPLATEID"] = value;
			}
		}

		public string TemplateName 
		{
			get
			{
				return servicetemplatedatarow["TEMPLATENAME"].ToString();
			}	
			set
			{
				servicetemplatedatarow["TEMPLATENAME"] = value;
			}
		}

		public ServiceTemplateItemCollection ServiceTemplateItems
		{
			get
			{
				// A new collection is loaded from the store on every read.
				return new ServiceTemplateItemCollection(ServiceTemplateId);
			}
		}

    #endregion

    #region Methods

    public DataRow ToDataRow()
    {
      return servicetemplatedatarow;
    }

    public int Update()
    {
      #region INSERT

      // Only an instance built from an external row lacks a dataset; its values are copied by
      // column name into a fresh row of a new dataset, so the wrapped row must have each column of
      // that table or the indexer throws.
      if (servicetemplatedataset == null)
      {
				servicetemplatedataset = new ServiceTemplateDataSet();

        DataRow row = servicetemplatedataset.Tables[0].NewRow();

        foreach (DataColumn col in row.Table.Columns)
        {
          row[col.ColumnName] = servicetemplatedatarow[col.ColumnName];

        }
      }
      #endregion


			// The wrapped row is the one saved; the id returned is written back into it, so a new
			// template gets its database id here.
			ServiceTemplateId = ServiceTemplateDataSet.Update(ToDataRow());			
      return ServiceTemplateId;
    }

    /// <summary>
    /// Removes this service template from the data store.
    /// </summary>
    public void Remove()
    {
      ServiceTemplateDataSet.Remove(this.ToDataRow());

    }

    /// <summary>
    /// Applies this template to the vehicle, UI needs to call update on vehicle
    /// </summary>
    /// <param name="vehicle"></param>
    public void ApplyTo(Vehicle vehicle)
    {
      if (vehicle == null)
      {
        throw new System.ArgumentNullException("vehicle");
      }
      vehicle.ApplyTemplate(ServiceTemplateId);
    }

    /// <summary>
    /// Gets the service template's name.
    /// </summary>
    /// <returns></returns>
    public override string ToString()
    {
      return TemplateName;
    }
    public override bool Equals(object obj)
    {
      try
      {
        // A null argument casts without error and ends at the false return; another type throws
        // InvalidCastException, also giving false. Two unsaved templates both have id 0 and
        // compare equal.
        ServiceTemplate objectCompare = (ServiceTemplate)obj;
        if (obj != null)
        {
          return ServiceTemplateId.Equals(objectCompare.ServiceTemplateId);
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
      return ServiceTemplateId.GetHashCode();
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
      // The finalizer passes false, so it releases nothing.
      if (disposing == true && servicetemplatedataset != null)
      {
				servicetemplatedataset.Dispose();
      }
    }

    ~ServiceTemplate()
    {
      Dispose(false);
    }


    #endregion
  }
}
