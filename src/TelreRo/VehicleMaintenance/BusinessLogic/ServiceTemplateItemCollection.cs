/*
 * Holds ServiceTemplateItem objects in a CollectionBase-backed list. The int constructor and
 * FillCollection load them from a ServiceTemplateItemsDataSet by filtering its first table on the
 * SERVICETEMPLATE_ID column, and ServiceTemplate.ServiceTemplateItems builds a fresh collection
 * this way for one template on each access. The bool constructor instead takes every row. Changes
 * made through the typed members go through the base List and raise the matching event, and the
 * last dataset loaded is the one Dispose releases.
 */
using System;
using System.Collections;
using System.Data;
using TelreRo.VehicleMaintenance.DataAccess;

namespace TelreRo.VehicleMaintenance.BusinessLogic
{
    /// <summary>
    /// Strongly typed collection of TelreRo.VehicleMaintenance.BusinessLogic.ServiceTemplateItem.
    /// </summary>
    public class ServiceTemplateItemCollection : CollectionBase, IDisposable
    {
        /// <summary>
        /// During instance setup, stores a reference to the table adapter used to manage database access for the data.
        /// </summary>
        private ServiceTemplateItemsDataSet servicetemplateitemdataset;

        /// <summary>
        /// Senders are the affected item, or null for the clear event, and the event arguments are
        /// always null.
        /// </summary>
        public event EventHandler ServiceTemplateItemRemoved;
        public event EventHandler ServiceTemplateItemAdded;
        public event EventHandler ServiceTemplateItemUpdated;
        public event EventHandler ServiceTemplatesItemCleared;

        #region Contructors

        /// <summary>
        /// Constructor that allows for optionally filling the collection.
        /// </summary>
        /// <param name="fillCollection">Specifies whethe or not to pre-fill the collection</param>
        public ServiceTemplateItemCollection(bool fillCollection)
        {
            // With false, no dataset is made and the list starts empty; FillCollection can load it
            // later.
            if (fillCollection)
            {
                servicetemplateitemdataset = new ServiceTemplateItemsDataSet();
                foreach (DataRow AllTablesRow in servicetemplateitemdataset.Tables[0].Rows)
                {
                    this.Add(new ServiceTemplateItem(AllTablesRow));
                }
            }
        }

        /// <summary>
        /// Constructor that creates collection of service template items with common service template id.
        /// </summary>
        /// <param name="serviceTemplateId">service template id</param>
        public ServiceTemplateItemCollection(int serviceTemplateId)
        {
            servicetemplateitemdataset = new ServiceTemplateItemsDataSet();
            // The filter is built from the int; for example, template 12 gives "SERVICETEMPLATE_ID
            // = 12", and rows for other templates are skipped.
            DataRow[] dataRows = servicetemplateitemdataset.Tables[0].Select("SERVICETEMPLATE_ID = " + serviceTemplateId);
            foreach (DataRow AllTablesRow in dataRows)
            {
                this.Add(new ServiceTemplateItem(AllTablesRow));
            }
        }

        #endregion

        /// <summary>
        /// Collection fill method.
        /// </summary>
        public void FillCollection(int serviceTemplateId)
        {
            // InnerList.Clear bypasses the CollectionBase hooks, so emptying the list raises
            // neither ServiceTemplatesItemCleared nor ServiceTemplateItemRemoved. Each row added
            // afterwards still raises ServiceTemplateItemAdded, so listeners see only additions on
            // a refill.
            InnerList.Clear();
            // The field now points at the new dataset, so this one is what Dispose will release.
            servicetemplateitemdataset = new ServiceTemplateItemsDataSet();
            DataRow[] dataRows = servicetemplateitemdataset.Tables[0].Select("SERVICETEMPLATE_ID = " + serviceTemplateId);
            foreach (DataRow AllTablesRow in dataRows)
            {
                this.Add(new ServiceTemplateItem(AllTablesRow));
            }
        }

        #region Set, Insert, Remove, Clear overrides

        protected override void OnSetComplete(int index, object oldValue, object newValue)
        {
            if (ServiceTemplateItemUpdated != null)
            {
                this.ServiceTemplateItemUpdated(newValue, null);
            }
            base.OnSetComplete(index, oldValue, newValue);
        }
        protected override void OnInsertComplete(int index, object value)
        {
            if (ServiceTemplateItemAdded != null)
            {
                this.ServiceTemplateItemAdded(value, null);
            }
            base.OnInsertComplete(index, value);
        }
        protected override void OnRemove(int index, object value)
        {
            if (ServiceTemplateItemRemoved != null)
            {
                this.ServiceTemplateItemRemoved(value, null);
            }
            base.OnRemove(index, value);
        }
        protected override void OnClear()
        {
            // OnClear runs before the list is emptied. It runs only for Clear called on the
            // collection, not for the InnerList.Clear in FillCollection.
            if (ServiceTemplatesItemCleared != null)
            {
                this.ServiceTemplatesItemCleared(null, null);
            }
            base.OnClear();
        }

        #endregion

        #region Implement Add, Remove, Contains, IndexOf; Make strongly typed/use item type

        public ServiceTemplateItem this[int index]
        {
            get
            {
                // Reads outside 0 to Count-1 return null instead of throwing, so callers must
                // check for null. Writes go through List, throw on a bad index and raise
                // ServiceTemplateItemUpdated.
                if ((List.Count > index) && (index >= 0))
                {
                    return (ServiceTemplateItem)List[index];
                }
                else
                {
                    return null;
                }
            }
            set { List[index] = value; }
        }
        public void Insert(int index, ServiceTemplateItem value)
        {
            List.Insert(index, value);
        }
        /// <summary>
        /// Remove, Contains and IndexOf locate items through the item's Equals. Remove drops only
        /// the first match and throws ArgumentException from CollectionBase when nothing matches.
        /// </summary>
        public void Remove(ServiceTemplateItem value)
        {
            List.Remove(value);
        }
        public Boolean Contains(ServiceTemplateItem value)
        {
            return (List.Contains(value));
        }
        public int IndexOf(ServiceTemplateItem value)
        {
            return List.IndexOf(value);
        }
        public int Add(ServiceTemplateItem value)
        {
            return List.Add(value);
        }
        /// <summary>
        /// Copies through the collection's ICollection implementation, which copies the inner list
        /// into the array starting at the given index.
        /// </summary>
        public void CopyTo(ServiceTemplateItem[] array, int index)
        {
            ((ICollection)this).CopyTo(array, index);
        }

        #endregion

        /// <summary>
        /// Implementation of IDisposable for the collection.
        /// </summary>
        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }

        /// <summary>
        /// Specific dispose method destroys the table adapter.
        /// </summary>
        protected virtual void Dispose(bool disposing)
        {
            if (disposing && servicetemplateitemdataset != null)
            {
                servicetemplateitemdataset.Dispose();
            }
        }
    }
}
