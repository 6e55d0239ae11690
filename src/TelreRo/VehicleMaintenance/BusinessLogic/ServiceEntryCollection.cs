using System;
using System.Collections;
using System.Data;
using System.Windows.Forms;

using TelreRo.VehicleMaintenance.DataAccess;

namespace TelreRo.VehicleMaintenance.BusinessLogic
{
	/// <summary>
	///		Sortable collection of ServiceEntry items.
	/// </summary>
	public class ServiceEntryCollection : TelreRo.Common.SortableCollectionBase, IDisposable
	{
        private ServiceEntryDataSet serviceentrydataset;

        /// <summary>
        /// Event handler for ServiceEntryRemoved event.
        /// </summary>
        public event EventHandler ServiceEntryRemoved;
        /// <summary>
        /// Event handler for ServiceEntryAdded event.
        /// </summary>
        public event EventHandler ServiceEntryAdded;
        /// <summary>
        /// Event handler for ServiceEntryUpdated event.
        /// </summary>
        public event EventHandler ServiceEntryUpdated;
        /// <summary>
        /// Event handler for the ServiceEntryCollection when it gets cleared.
        /// </summary>
        public event EventHandler ServiceEntrysCleared;

        /// <summary>
        ///		Constructor. Fills a collection of all ServiceEntry items.
        /// </summary>
		public ServiceEntryCollection(bool fillCollection) : base()
		{
            SortObjectType = typeof(ServiceEntry);

            serviceentrydataset = new ServiceEntryDataSet(fillCollection);
            // An empty filter keeps every row. Sorting by SERVICEID after COMPLETIONDATE fixes the
            // order of entries that share a completion date.
            DataRow[] rows = serviceentrydataset.Tables[0].Select(string.Empty, "COMPLETIONDATE, SERVICEID");

            foreach (DataRow row in rows)
            {
                // Adding goes through OnInsertComplete, but no handler can be attached yet, so
                // filling never raises ServiceEntryAdded.
                this.Add(new ServiceEntry(row));
            }
		}

        /// <summary>
        /// Constructor. Fills a collection of ServiceEntryItems.
        /// </summary>
        public ServiceEntryCollection(int serviceItemId) : base()
        {
            SortObjectType = typeof(ServiceEntry);

            // Loads only the entries whose SERVICEID matches serviceItemId.
            serviceentrydataset = new ServiceEntryDataSet(serviceItemId, "SERVICEID");
            DataRow[] rows = serviceentrydataset.Tables[0].Select(string.Empty, "COMPLETIONDATE, SERVICEID");

            foreach (DataRow row in rows)
            {
                this.Add(new ServiceEntry(row));
            }            
        }

        /// <summary>
        /// Constructor which fills a collection of service entry items which
        /// correspond to the filter value.
        /// </summary>
        public ServiceEntryCollection(Vehicle vehicle) : base()
        {       
            SortObjectType = typeof(ServiceEntry);

            // Checked before the data set is created, so nothing is left to dispose when this
            // throws.
            if (vehicle==null)
            {
                throw new ArgumentNullException("vehicle");
            }

            // Loads only the entries whose VEHICLEID matches the vehicle.
            serviceentrydataset = new ServiceEntryDataSet(vehicle.VEHICLEID, "VEHICLEID");
            DataRow[] rows = serviceentrydataset.Tables[0].Select(string.Empty, "COMPLETIONDATE, SERVICEID");

            foreach (DataRow row in rows)
            {
                this.Add(new ServiceEntry(row));
            }
        }
         
        /// <summary> 
        ///    When items are set, fire the ServiceEntryUpdated event.
        /// </summary>
        protected override void OnSetComplete(int index, object oldValue, object newValue)
        {
            //Raise the event if it has been set.
            if ( this.ServiceEntryUpdated != null ) 
            { 
                // The sender is the new item rather than the collection, and the event args are
                // always null, so handlers must not use e.
                ServiceEntryUpdated(newValue, null);
            }

            //Call the base method.
            base.OnSetComplete(index, oldValue, newValue);
        }

        /// <summary> 
        ///    When items are inserted, fire the ServiceEntryAdded event.
        /// </summary>
        protected override void OnInsertComplete(int index, object value)
        {
            //Raise the event if it has been set.
            if ( this.ServiceEntryAdded != null ) 
            { 
                ServiceEntryAdded(value, null);
            }

            //Call the base method.
            base.OnInsertComplete(index, value);
        }

        /// <summary>
        ///    When items are removed, fire the ServiceEntryRemoved event.
        /// </summary>
        protected override void OnRemove(int index, object value)
        {
            //Raise the event if it has been set.
            if ( this.ServiceEntryRemoved != null ) 
            { 
                // Unlike add and set, this fires before the item leaves the list, so handlers
                // still see it at its index.
                ServiceEntryRemoved(value, null); 
            }

            //Call the base method.
            base.OnRemove(index, value);
        }

        /// <summary>
        ///    When the list gets cleared, fire the event.
        /// </summary>
        protected override void OnClear()
        {
            //Raise the event if it has been set.
            if ( this.ServiceEntrysCleared != null ) 
            { 
                // Fires before the list is emptied, with both sender and args null.
                ServiceEntrysCleared(null, null); 
            } 

            //Call the base class.
            base.OnClear();
        }

        /// <summary>
		///    Strongly typed accessor returns the item at the specified index number.
        /// </summary>
        public ServiceEntry this[int index]
        {
            get 
            { 
                // An out-of-range index returns null instead of throwing, so callers must check
                // for null.
                return this.List.Count > index && index >= 0 ? (ServiceEntry)this.List[index] : null; 
            }
            // Unlike the getter, an out-of-range index throws here. A successful set raises
            // ServiceEntryUpdated.
            set { this.List[index] = value; }
        }

        /// <summary> 
        ///    Strongly typed method inserts an item into the list.
        /// </summary>
        public void Insert(int index, ServiceEntry value) 
        {
            // The index may equal Count to append. Any other index outside the list throws.
            this.List.Insert(index, value);
        }

        
        /// <summary> 
        ///    Strongly typed method removes an item from the list.
        /// </summary>
        public void Remove(ServiceEntry value)
        {
            // CollectionBase throws if the value is not in the list, and ServiceEntryRemoved has
            // already fired by then.
            this.List.Remove(value);
        }

        /// <summary> 
        ///    Strongly typed method determine if the list contains a specific value.
        /// </summary>
        public bool Contains(ServiceEntry value) 
        {
            return this.List.Contains(value);
        }

        /// <summary> 
        ///    Strongly typed method returns the index of a specific value.
        /// </summary>
        public int IndexOf(ServiceEntry value) 
        {
            return this.List.IndexOf(value);
        }

        /// <summary> 
        ///    Strongly typed method adds a value to the list.
        /// </summary>
        public int Add(ServiceEntry value) 
        {
            return this.List.Add(value);
        }

        /// <summary> 
        ///    Strongly typed copy method.
        /// </summary>
        public void CopyTo(ServiceEntry[] array, int index)
        {
            //Call list's copy method.
            ((ICollection)this).CopyTo(array, index);
        }

        /// <summary>
        ///    Releases all of the data set's resources.
        /// </summary>
        public void Dispose()
        {
            this.Dispose(true);

            // Stop finalizer being called.
            GC.SuppressFinalize(this);
        }

        /// <summary>
        ///    Releases all of the data set's resources.
        /// </summary>
        protected virtual void Dispose(bool disposing)
        {
            // The data set is disposed only on the explicit Dispose path.
            if (disposing)
            {
                // Dispose the dataset.
                serviceentrydataset.Dispose();
            }
        }
	}
}
