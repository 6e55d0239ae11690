/*
 * Holds ServiceTemplateItem objects wrapping rows of a ServiceTemplateItemsDataSet: every template
 * item, or only those whose SERVICETEMPLATE_ID matches one template. Filtering happens in memory
 * after the whole table is loaded, and the items share rows with the dataset kept in a field until
 * Dispose. FillCollection reloads for a template in place. Adds, replaces, removes and clears are
 * reported through four events raised from the CollectionBase hooks, with the affected item as
 * sender.
 */
using System;
using System.Collections;
using System.Data;
using TelreRo.VehicleMaintenance.DataAccess;

namespace TelreRo.VehicleMaintenance.BusinessLogic
{
  public class ServiceTemplateItemCollection : CollectionBase, IDisposable
  {

    #region CTOR

    /// <summary>
    /// Null when the bool constructor is passed false.
    /// </summary>
    ServiceTemplateItemsDataSet servicetemplateitemdataset;

    /// <summary>
    /// Fills a collection of service template items.
    /// </summary>
    /// <param name="fillCollection"></param>
    public ServiceTemplateItemCollection(bool fillCollection)
    {

      if (fillCollection == true)
      {
        this.servicetemplateitemdataset = new VehicleMaintenance.DataAccess.ServiceTemplateItemsDataSet();
        foreach (DataRow row in servicetemplateitemdataset.Tables[0].Rows)
        {
          this.Add(new ServiceTemplateItem(row));
        }
      }
    }

    /// <summary>
    /// Fills the collection for a particular template.
    /// </summary>
    /// <param name="serviceTemplateId"></param>
    public ServiceTemplateItemCollection(int serviceTemplateId)
    {
      this.servicetemplateitemdataset = new TelreRo.VehicleMaintenance.DataAccess.ServiceTemplateItemsDataSet();
      // The filter text is built from the id, for example "SERVICETEMPLATE_ID = 7"; no match
      // leaves the collection empty.
      foreach (DataRow row in servicetemplateitemdataset.Tables[0].Select("SERVICETEMPLATE_ID = " + serviceTemplateId.ToString()))
      {
        this.Add(new ServiceTemplateItem(row));
      }
    }

    public void FillCollection(int serviceTemplateId)
    {
      // InnerList.Clear skips the OnClear hook, so ServiceTemplatesItemCleared is not raised here,
      // while each item added afterwards raises ServiceTemplateItemAdded.
      this.InnerList.Clear();
      // A new dataset replaces the field, so items taken from the collection earlier keep rows of
      // the previous one.
      servicetemplateitemdataset = new TelreRo.VehicleMaintenance.DataAccess.ServiceTemplateItemsDataSet();
      foreach (DataRow row in servicetemplateitemdataset.Tables[0].Select("SERVICETEMPLATE_ID = " + serviceTemplateId.ToString()))
      {
        this.Add(new ServiceTemplateItem(row));
      }
    }
    #endregion //ctor
    #region Events
    public event EventHandler ServiceTemplateItemRemoved;
    public event EventHandler ServiceTemplateItemAdded;
    public event EventHandler ServiceTemplateItemUpdated;
    public event EventHandler ServiceTemplatesItemCleared;

    /// <summary>
    /// Raised after a replace through the indexer, with the new item as sender.
    /// </summary>
    protected override void OnSetComplete(int index, Object oldValue, Object newValue)
    {
      if (ServiceTemplateItemUpdated != null)
      {
        ServiceTemplateItemUpdated(newValue, null);
      }
      base.OnSetComplete(index, oldValue, newValue);
    }
    protected override void OnInsertComplete(int index, Object value)
    {
      if (ServiceTemplateItemAdded != null)
      {
        ServiceTemplateItemAdded(value, null);
      }
      base.OnInsertComplete(index, value);
    }
    /// <summary>
    /// Runs before removal, so the item is still in the list when handlers run.
    /// </summary>
    protected override void OnRemove(int index, Object value)
    {
      if (ServiceTemplateItemRemoved != null)
      {
        ServiceTemplateItemRemoved(value, null);
      }
      base.OnRemove(index, value);
    }
    protected override void OnClear()
    {
      if (ServiceTemplatesItemCleared != null)
      {
        ServiceTemplatesItemCleared(null, null);
      }
      base.OnClear();
    }


    #endregion

    #region Collection Module

    public ServiceTemplateItem this[int index]
    {
      get
      {
        // Negative or too-large indexes read as null; the setter leaves range checks to the base
        // list, which throws.
        if (List.Count > index && index >= 0)
          return (ServiceTemplateItem)List[index];
        else
          return null;
      }
      set { List[index] = value; }
    }

    public void Insert(int index, ServiceTemplateItem value)
    {
      List.Insert(index, value);
    }

    public void Remove(ServiceTemplateItem value)
    {
      List.Remove(value);
    }

    public bool Contains(ServiceTemplateItem value)
    {
      return (List.Contains(value));
    }

    public int IndexOf(ServiceTemplateItem value)
    {
      return (List.IndexOf(value));
    }

    public int Add(ServiceTemplateItem value)
    {
      return (List.Add(value));
    }

    public void CopyTo(ServiceTemplateItem[] array, int index)
    {
      ((ICollection)this).CopyTo(array, index);
    }
    #endregion

    #region IDisposable Implementation

    public void Dispose()
    {
      Dispose(true);
      GC.SuppressFinalize(this);
    }

    /// <summary>
    /// Only the dataset is released, not the items; with no finalizer, this runs only when Dispose
    /// is called.
    /// </summary>
    protected virtual void Dispose(bool disposing)
    {
      if (disposing == true && servicetemplateitemdataset != null)
      {
        servicetemplateitemdataset.Dispose();
      }
    }


    #endregion
  }
}
