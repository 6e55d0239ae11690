/*
 * Holds ServiceTemplate objects in a CollectionBase-backed list and can load them from a
 * ServiceTemplateDataSet by wrapping each row of its first table with the row-taking
 * ServiceTemplate constructor. Loading happens in a constructor or through FillCollection. Every
 * later change made through the typed members goes through the base List, so the four change
 * events fire. The dataset built during loading is kept in one field and released by Dispose, and
 * each loaded template holds a row of that dataset's table.
 */
using System;
using System.Collections;
using System.Data;
using TelreRo.VehicleMaintenance.DataAccess;

namespace TelreRo.VehicleMaintenance.BusinessLogic
{
    /// <summary>
    /// Strongly typed collection of TelreRo.VehicleMaintenance.BusinessLogic.ServiceTemplate.
    /// </summary>
    public class ServiceTemplateCollection : CollectionBase, IDisposable
    {
        /// <summary>
        /// During instance setup, stores a reference to the table adapter used to manage database access for the data.
        /// </summary>
        private ServiceTemplateDataSet servicetemplatedataset;

        /// <summary>
        /// Each event is raised with the affected template as sender, or null for the clear event,
        /// and with null event arguments, so handlers must not assume EventArgs is set.
        /// </summary>
        public event EventHandler ServiceTemplateRemoved;
        public event EventHandler ServiceTemplateAdded;
        public event EventHandler ServiceTemplateUpdated;
        public event EventHandler ServiceTemplatesCleared;

        #region Constructors

        /// <summary>
        /// Constructor that allows for instance to optionally pre-fill collection.
        /// </summary>
        /// <param name="fillCollection">Specifies whether to fill on construction.</param>
        public ServiceTemplateCollection(bool fillCollection)
        {
            // When false, no dataset is created, so the collection starts empty and Dispose has
            // nothing to release until FillCollection runs.
            if (fillCollection)
            {
                servicetemplatedataset = new ServiceTemplateDataSet();
                foreach (DataRow AllTablesRow in servicetemplatedataset.Tables[0].Rows)
                {
                    this.Add(new ServiceTemplate(AllTablesRow));
                }
            }
        }

        /// <summary>
        /// Constructor that fills the collection with the service templates matching the given id.
        /// </summary>
        public ServiceTemplateCollection(int serviceTemplateId)
        {
            servicetemplatedataset = new ServiceTemplateDataSet();
            // The id is an int, so the filter is a plain numeric comparison; for example 7 gives
            // "ServiceTemplateId = 7". When no row matches, the collection stays empty.
            DataRow[] dataRows = servicetemplatedataset.Tables[0].Select("ServiceTemplateId = " + serviceTemplateId);
            foreach (DataRow AllTablesRow in dataRows)
            {
                this.Add(new ServiceTemplate(AllTablesRow));
            }
        }

        /// <summary>
        /// Collection fill method.
        /// </summary>
        public void FillCollection()
        {
            // Nothing is cleared first, unlike the item collection's fill method, so each call
            // appends another entry for every row on top of what is already held.
            servicetemplatedataset = new ServiceTemplateDataSet();
            foreach (DataRow AllTablesRow in servicetemplatedataset.Tables[0].Rows)
            {
                this.Add(new ServiceTemplate(AllTablesRow));
            }
        }

        #endregion

        #region Set, Insert, Remove, Clear overrides

        protected override void OnSetComplete(int index, object oldValue, object newValue)
        {
            if (ServiceTemplateUpdated != null)
            {
                this.ServiceTemplateUpdated(newValue, null);
            }
            base.OnSetComplete(index, oldValue, newValue);
        }
        protected override void OnInsertComplete(int index, object value)
        {
            if (ServiceTemplateAdded != null)
            {
                this.ServiceTemplateAdded(value, null);
            }
            base.OnInsertComplete(index, value);
        }
        /// <summary>
        /// OnRemove runs before the item leaves the list, so a ServiceTemplateRemoved handler still
        /// finds the template in the collection.
        /// </summary>
        protected override void OnRemove(int index, object value)
        {
            if (ServiceTemplateRemoved != null)
            {
                this.ServiceTemplateRemoved(value, null);
            }
            base.OnRemove(index, value);
        }
        protected override void OnClear()
        {
            if (ServiceTemplatesCleared != null)
            {
                this.ServiceTemplatesCleared(null, null);
            }
            base.OnClear();
        }
        #endregion

        #region Implement Add, Remove, Contains, IndexOf; Make strongly typed/use item type

        public ServiceTemplate this[int index]
        {
            get
            {
                // An index outside 0 to Count-1 yields null rather than an exception. The setter
                // instead goes through List, throws for a bad index, and on success raises
                // ServiceTemplateUpdated.
                if ((List.Count > index) && (index >= 0))
                {
                    return (ServiceTemplate)List[index];
                }
                else
                {
                    return null;
                }
            }
            set { List[index] = value; }
        }
        public void Insert(int index, ServiceTemplate value)
        {
            List.Insert(index, value);
        }
        /// <summary>
        /// Matching uses ServiceTemplate.Equals, which compares ServiceTemplateId, so a different
        /// instance with the same id counts as the same template. Templates whose id column is
        /// empty all report 0 and so all match each other. Removing a template that has no match
        /// throws ArgumentException from CollectionBase.
        /// </summary>
        public void Remove(ServiceTemplate value)
        {
            List.Remove(value);
        }
        public Boolean Contains(ServiceTemplate value)
        {
            return (List.Contains(value));
        }
        public int IndexOf(ServiceTemplate value)
        {
            return List.IndexOf(value);
        }
        public int Add(ServiceTemplate value)
        {
            return List.Add(value);
        }
        public void CopyTo(ServiceTemplate[] array, int index)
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
            // Only the dataset created during loading is released here; the ServiceTemplate
            // objects in the list are left as they are.
            if (disposing && servicetemplatedataset != null)
            {
                servicetemplatedataset.Dispose();
            }
        }
    }
}
