using System;
using System.Data;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Collections;
using TelreRo.VehicleMaintenance.DataAccess;

namespace TelreRo.VehicleMaintenance.BusinessLogic
{
	/// <summary> 
	/// Manages a collection of Service Schedules
	/// </summary> 
	public class ServiceScheduleCollection: TelreRo.Common.SortableCollectionBase
	{ 
        public event EventHandler ServiceScheduleRemoved;
        public event EventHandler ServiceScheduleAdded;
        public event EventHandler ServiceScheduleUpdated;
        public event EventHandler ServiceSchedulesCleared;

        /// <summary>
        /// The ServiceScheduleDataSet that holds the collection data.
        /// </summary>
        private TelreRo.VehicleMaintenance.DataAccess.ServiceScheduleDataSet servicescheduledataset;

        #region Constructors

        /// <summary>
        /// Instantiates a new ServiceScheduleCollection.
        /// </summary>
        public ServiceScheduleCollection(bool fillCollection)
            : base()
        {
            // Every constructor sets the element type for the sortable base collection before
            // filling it.
            this.SortObjectType = typeof(ServiceSchedule);

            // When fillCollection is false, no dataset is created and the collection starts empty.
            if (fillCollection == true)
            {
                // collection all Service Schedules
                this.servicescheduledataset = new TelreRo.VehicleMaintenance.DataAccess.ServiceScheduleDataSet(fillCollection);

                foreach (System.Data.DataRow dataRow in this.servicescheduledataset.Tables[0].Rows)
                    this.Add(new ServiceSchedule(dataRow));
            }
        }

        /// <summary>
        /// Instanciates a new ServiceScheduleCollection.
        /// </summary>
        /// <param name="Status">The vehicle status the Service Schedules must have.</param>
        public ServiceScheduleCollection(bool fillCollection, int Status)
            : base()
        {
            this.SortObjectType = typeof(ServiceSchedule);

            if (fillCollection == true)
            {
                // collection all Service Schedules
                this.servicescheduledataset = new TelreRo.VehicleMaintenance.DataAccess.ServiceScheduleDataSet(fillCollection);

                foreach (System.Data.DataRow dataRow in this.servicescheduledataset.Tables[0].Rows)
                {
                    // The status is compared as text. For example, Status 1 matches "1" but not
                    // "01".
                    if ((dataRow)["VEHICLESTATUS"].ToString() == Status.ToString())
                        this.Add(new ServiceSchedule(dataRow));
                }
            }
        }

        /// <summary>
        /// Initializes a new ServiceScheduleCollection with the specified Vehicle.
        /// </summary>
        public ServiceScheduleCollection(Vehicle vehicle)
        {
            this.SortObjectType = typeof(ServiceSchedule);

            // SortObjectType is already set, but a null vehicle still throws before any data is
            // loaded.
            if (vehicle == null)
                throw new ArgumentNullException("vehicle");
            
            // Only schedules whose VEHICLEID column matches this vehicle are loaded.
            this.servicescheduledataset = new TelreRo.VehicleMaintenance.DataAccess.ServiceScheduleDataSet(vehicle.VEHICLEID, "VEHICLEID");

            ServiceSchedule scheduleToAdd;
            foreach (DataRow dataRow in servicescheduledataset.Tables[0].Rows)
            {
                scheduleToAdd = new ServiceSchedule(dataRow);
                // All schedules share the caller's Vehicle instance instead of each loading their
                // own.
                scheduleToAdd.Vehicle = vehicle;
                this.Add(scheduleToAdd);
            }
        }

        #endregion

        #region Properties

        /// <summary>
        /// Gets the ServiceItems of the ServiceSchedules this ServiceScheduleCollection contains.
        /// </summary>
        public ServiceItemCollection ServiceItems
        {
            // Each read builds a new collection and loads one ServiceItem per schedule by its id.
            // When schedules share a ServiceItemId, the item appears once for each of them.
            get
            {
                ServiceItemCollection serviceItems = new ServiceItemCollection(false);
                foreach (ServiceSchedule schedule in this)
                {
                    serviceItems.Add(new ServiceItem(schedule.ServiceItemId));
                }

                return serviceItems;
            }
        }

        #endregion

        #region Methods

        /// <summary>
        /// Called when [set complete].
        /// </summary>
        /// <param name="index">The index.</param>
        /// <param name="oldValue">The old value.</param>
        /// <param name="newValue">The new value.</param>
        protected override void OnSetComplete(int index, object oldValue, object newValue)
        {
            // Each event fires only when a handler is attached. The sender is the schedule
            // involved, and the event args are null.
            if (this.ServiceScheduleUpdated != null)
                this.ServiceScheduleUpdated(newValue, null);

            base.OnSetComplete(index, oldValue, newValue);
        }

        /// <summary>
        /// Called when [insert complete].
        /// </summary>
        /// <param name="index">The index.</param>
        /// <param name="value">The value.</param>
        protected override void OnInsertComplete(int index, object value)
        {
            if (this.ServiceScheduleAdded != null)
                this.ServiceScheduleAdded(value, null);

            base.OnInsertComplete(index, value);
        }

        /// <summary>
        /// Called when [remove].
        /// </summary>
        /// <param name="index">The index.</param>
        /// <param name="value">The value.</param>
        protected override void OnRemove(int index, object value)
        {
            // OnRemove runs before the item leaves the list. An exception thrown here stops the
            // removal.
            if (this.ServiceScheduleRemoved != null)
                this.ServiceScheduleRemoved(value, null);

            base.OnRemove(index, value);
        }

        /// <summary>
        /// Called when [clear].
        /// </summary>
        protected override void OnClear()
        {
            // Clear raises only this event, with a null sender. It does not raise
            // ServiceScheduleRemoved for each item.
            if (this.ServiceSchedulesCleared != null)
                this.ServiceSchedulesCleared(null, null);

            base.OnClear();
        }

        /// <summary>
        /// Gets or sets the ServiceSchedule at the specified index.
        /// </summary>
        public ServiceSchedule this[int index]
        {
            get
            {
                // An out-of-range read returns null instead of throwing, but the setter still
                // throws for a bad index.
                if (List.Count > index && index >= 0)
                    return (ServiceSchedule)List[index];
                return null;
            }
            set { List[index] = value; }
        }

        /// <summary>
        /// Inserts the specified ServiceSchedule at the specified index.
        /// </summary>
        /// <param name="index">The index at which the ServiceSchedule is to be inserted.</param>
        /// <param name="value">The ServiceSchedule to insert</param>
        public void Insert(int index, ServiceSchedule value)
        {
            List.Insert(index, value);
        }

        /// <summary>
        /// Removes the specified ServiceSchedule from the ServiceScheduleCollection.
        /// </summary>
        /// <param name="value">The ServiceSchedule to remove from the ServiceScheduleCollection.</param>
        public void Remove(ServiceSchedule value)
        {
            List.Remove(value);
        }

        /// <summary>
        /// Indicates if the specified ServiceSchedule is stored within the ServiceScheduleCollection.
        /// </summary>
        /// <param name="value">The ServiceSchedule to search for.</param>
        /// <returns>True if the item is found in the ServiceScheduleCollection; otherwise, false.</returns>
        public bool Contains(ServiceSchedule value)
        {
            return List.Contains(value);
        }

        /// <summary>
        /// Returns the zero-indexed position of the specified ServiceSchedule.
        /// </summary>
        /// <param name="value">The ServiceSchedule to find the index of.</param>
        /// <returns>The index of the specified ServiceSchedule; -1 if not found.</returns>
        public int IndexOf(ServiceSchedule value)
        {
            return List.IndexOf(value);
        }

        /// <summary>
        /// Adds the specified ServiceSchedule to the ServiceScheduleCollection.
        /// </summary>
        /// <param name="value">The ServiceSchedule to add to the ServiceScheduleCollection.</param>
        /// <returns><B>Integer</B> - The index at which the ServiceSchedule has been added to the ServiceScheduleCollection.</returns>
        public int Add(ServiceSchedule value)
        {
            // Adding through List makes CollectionBase call OnInsertComplete, which raises
            // ServiceScheduleAdded.
            return List.Add(value);
        }
        #endregion

        /// <summary>
        /// Copies the ServiceScheduleCollection's ServiceSchedules to the specified array.
        /// </summary>
        /// <param name="array">The array to copy the ServiceScheduleCollection's ServiceSchedules to.</param>
        /// <param name="index">The index in the specified array to place the ServiceScheduleCollection's ServiceSchedules.</param>
        public void CopyTo(ServiceSchedule[] array, int index)
        {
            ((System.Collections.ICollection)this).CopyTo((System.Array)array, index);
        }
    } 
}
