/*
 * Holds ServiceTemplate objects built from rows of a ServiceTemplateDataSet, either all templates
 * or those matching one id. Each row is handed to a ServiceTemplate by reference, so the templates
 * share rows with the dataset this collection keeps, and Dispose releases that dataset. The typed
 * members forward to CollectionBase's List, whose hooks raise four events with the affected
 * template as sender and null event data.
 */
using System;
using System.Collections;
using System.Data;
using TelreRo.VehicleMaintenance.DataAccess;

namespace TelreRo.VehicleMaintenance.BusinessLogic
{
	/// <summary>
	/// Summary description for ServiceTemplateCollection.
	/// </summary>

  public class ServiceTemplateCollection : CollectionBase, IDisposable
  {

    #region DECLARES
    #region Events
    public event EventHandler ServiceTemplateRemoved;
    public event EventHandler ServiceTemplateAdded;
    public event EventHandler ServiceTemplateUpdated;
    public event EventHandler ServiceTemplatesCleared;
    #endregion
    #endregion //DECLARES

    #region CTOR

    /// <summary>
    /// Replaced on every load; null when the bool constructor gets false, in which case Dispose
    /// does nothing.
    /// </summary>
    ServiceTemplateDataSet servicetemplatedataset;

    /// <summary>
    /// <para>
    /// Fills a collection of service templates.
    /// </para>
    /// 
    /// 
    /// </summary>
    /// <param name="fillCollection"></param>
    public ServiceTemplateCollection(bool fillCollection)
    {
      if (fillCollection == true)
      {
        servicetemplatedataset = new ServiceTemplateDataSet();
        foreach (DataRow row in servicetemplatedataset.Tables[0].Rows)
        {
          this.Add(new ServiceTemplate(row));
        }
      }
    }

    public ServiceTemplateCollection(int serviceTemplateId)
    {
      servicetemplatedataset = new TelreRo.VehicleMaintenance.DataAccess.ServiceTemplateDataSet();
      // Loads every template, then filters in memory with a DataTable.Select expression such as
      // "ServiceTemplateId = 5"; no match leaves the collection empty.
      foreach (DataRow row in servicetemplatedataset.Tables[0].Select("ServiceTemplateId = " + serviceTemplateId.ToString()))
      {
        this.Add(new ServiceTemplate(row));
      }
    }

    public void FillCollection()
    {
      // Appends to what is already held without clearing it, so a second call adds each template
      // again.
      servicetemplatedataset = new ServiceTemplateDataSet();
      foreach (DataRow row in servicetemplatedataset.Tables[0].Rows)
      {
        this.Add(new ServiceTemplate(row));
      }
    }


    #endregion

		#region EVENTS
		/// <summary>
		/// Fires after a template is replaced through the indexer, with the new one as sender.
		/// </summary>
		protected override void OnSetComplete(int index, Object oldValue, Object newValue) 
		{
			if(ServiceTemplateUpdated != null)
			{
				ServiceTemplateUpdated(newValue, null);
			}
			base.OnSetComplete(index, oldValue, newValue);
		} 
		protected override void OnInsertComplete(int index, Object value) 
		{
			if(ServiceTemplateAdded != null)
			{
				ServiceTemplateAdded(value, null);
			}
			base.OnInsertComplete(index, value);
		}
		/// <summary>
		/// Runs before the item is taken out, so handlers still find it in the list.
		/// </summary>
		protected override void OnRemove(int index, Object value) 
		{
			if(ServiceTemplateRemoved != null)
			{
				ServiceTemplateRemoved(value,null);
			}
			base.OnRemove(index, value);
		} 
		protected override void OnClear()
		{
			if(ServiceTemplatesCleared != null)
			{
				ServiceTemplatesCleared(null, null);
			}
			base.OnClear ();
		}
	
		#endregion

		#region Collection Module
		
		public ServiceTemplate this[int index]
		{
			get 
			{
				// Out-of-range reads return null; the setter does no check, and CollectionBase
				// throws for a bad index.
				if(List.Count > index && index >=0 )
					return (ServiceTemplate)List[index]; 
				else
					return null;
			}
			set { List[index] = value; }
		}

		public void Insert(int index, ServiceTemplate value)
		{
			List.Insert(index, value);
		}

		public void Remove( ServiceTemplate value ) 
		{
			List.Remove( value );
		}

		public bool Contains( ServiceTemplate value ) 
		{
			return ( List.Contains( value ) );
		}

		public int IndexOf( ServiceTemplate value ) 
		{
			return( List.IndexOf( value ) );
		}

		public int Add( ServiceTemplate value )  
		{
			return( List.Add( value ) );
		}
		
		public void CopyTo( ServiceTemplate[] array, int index ) 
		{
			((ICollection)this).CopyTo( array, index ) ;
		}
		#endregion

		#region IDisposable Implementation

		/// <summary>
		/// No finalizer is declared, so the dataset is released only through an explicit Dispose;
		/// the templates held are not disposed.
		/// </summary>
		public void Dispose()
		{
			Dispose(true);
			GC.SuppressFinalize(this);
		}

		protected virtual void Dispose(bool disposing)
		{
			if(disposing == true && servicetemplatedataset != null)
			{
        servicetemplatedataset.Dispose();
			}
		}


		#endregion
	}
}
