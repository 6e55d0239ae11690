using System;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using TelreRo.VehicleMaintenance.DataAccess;

namespace TelreRo.VehicleMaintenance.BusinessLogic
{
	/// <summary> 
	/// Service Entry object to manage the DataSet of a Service Entry 
	/// </summary> 
	public class ServiceEntry : IDisposable
	{
        /// <summary>
        /// This event is static, so a handler receives updates from every ServiceEntry. The sender
        /// is the Vehicle that was just updated.
        /// </summary>
        public static event EventHandler VehicleOdometerUpdated;

        /// <summary> 
		/// Constructor. 
		/// </summary> 
		public ServiceEntry() 
		{
            // NewRow gives a detached row with the table's schema. It is only stored when Update
            // runs.
            this.serviceentrydataset = new TelreRo.VehicleMaintenance.DataAccess.ServiceEntryDataSet(false);
            this.serviceentrydatarow = this.serviceentrydataset.Tables[0].NewRow(); 
		} 

		/// <summary> 
		/// Constructor for an existing Service Entry 
		/// </summary> 
		public ServiceEntry(Int32 serviceEntryId) 
		{
            this.serviceentrydataset = new TelreRo.VehicleMaintenance.DataAccess.ServiceEntryDataSet(serviceEntryId, "SERVICEID");

            // If no row matches the id, the row stays null and every property accessor throws
            // NullReferenceException.
            if (this.serviceentrydataset.Tables.Count > 0)
            {
                if (this.serviceentrydataset.Tables[0].Rows.Count > 0)
                {
                    this.serviceentrydatarow = this.serviceentrydataset.Tables[0].Rows[0];
                }
            }
        } 

		/// <summary> 
		/// Constructor for an existing Service Entry 
		/// </summary> 
		public ServiceEntry(DataRow serviceEntryDataRow)
		{
            // No dataset is created here. Update builds one when it runs.
            this.serviceentrydatarow = serviceEntryDataRow;
        }

        /// <summary>
        /// Gets or sets the serviceentryId value for the service entry data row.
        /// </summary>
        public int ServiceEntryId
        {
            get
            {
                if (this.serviceentrydatarow["SERVICEID"].ToString().Length > 0)
                {
                    return Convert.ToInt32(this.serviceentrydatarow["SERVICEID"].ToString(), CultureInfo.CurrentCulture);
                }
                else
                {
                    return 0;
                }
            }
            set
            {
                this.serviceentrydatarow["SERVICEID"] = value;
            }
        }

        /// <summary>
        /// Gets or sets the Description value for the service entry data row.
        /// </summary>
        public string Description
        {
            get { return this.serviceentrydatarow["DESCRIPTION"].ToString(); }
            set { this.serviceentrydatarow["DESCRIPTION"] = value; }
        }

        /// <summary>
        /// Gets or sets the Notes value for the service entry data row.
        /// </summary>
        public string Notes
        {
            get { return this.serviceentrydatarow["Notes"].ToString(); }
            set { this.serviceentrydatarow["Notes"] = value; }
        }

        /// <summary>
        /// Gets or sets the ServiceItemId value for the service entry data row.
        /// </summary>
        public int ServiceItemId
        {
            // Unlike ServiceEntryId, an empty column is not mapped to 0 here, so Convert.ToInt32
            // throws a FormatException.
            get { return Convert.ToInt32(this.serviceentrydatarow["SERVICEITEM_ID"].ToString(), CultureInfo.CurrentCulture); }
            set { this.serviceentrydatarow["SERVICEITEM_ID"] = value; }
        }
        
        /// <summary>
        /// Gets or sets the VehicleId value for the service entry data row.
        /// </summary>
        public int VehicleId
        {
            get { return Convert.ToInt32(this.serviceentrydatarow["VEHICLE_ID"].ToString(), CultureInfo.CurrentCulture); }
            set { this.serviceentrydatarow["VEHICLE_ID"] = value; }
        }

        /// <summary>
        /// Gets or sets the Vehicle value for the Service Entry
        /// </summary>
        public Vehicle Vehicle
        {
            get
            {
                // The vehicle is loaded once and cached. A later change to VehicleId does not
                // reload it.
                if (vehicle == null)
                    vehicle = new Vehicle(this.VehicleId);
                return vehicle;
            }
            set
            {
                vehicle = value;
            }
        }

        /// <summary>
        /// Gets or sets the CompletionDate value for the ServiceEntry
        /// </summary>
        public DateTime CompletionDate 
        {
            // The text is parsed with the current culture. An empty column throws a
            // FormatException.
            get { return Convert.ToDateTime(this.serviceentrydatarow["COMPLETIONDATE"].ToString(), CultureInfo.CurrentCulture); }
            set { this.serviceentrydatarow["COMPLETIONDATE"] = value; }
        }

        /// <summary>
        /// Gets or sets the CompletedOdometerReading value for the ServiceEntry
        /// </summary>
        public Single CompletionOdometerReading
        {
            get { return Convert.ToSingle(this.serviceentrydatarow["COMPLETIONODOMETERREADING"].ToString(), CultureInfo.CurrentCulture); }
            set { this.serviceentrydatarow["COMPLETIONODOMETERREADING"] = value; }
        }

        public Single Total
        {
            // The getter recomputes the sum from the expenses on every read. It never reads the
            // TOTAL column that the setter writes.
            get { return Convert.ToSingle(this.Expenses.Total); }
            set { this.serviceentrydatarow["TOTAL"] = value; }
        }

        /// <summary>
        /// Gets or sets the OdometerReading value for the ServiceEntry
        /// </summary>
        public Single OdometerReading
        {
            get { 
                string retString = this.serviceentrydatarow["ODOMETERREADING"].ToString();
                if (retString.Length > 0)
                    return Convert.ToSingle(retString, CultureInfo.CurrentCulture); 
                else
                    return 0;
            }
            set {
                // NaN is never equal to itself, so it is detected by its text and stored as 0.
                if (value.ToString() == "NaN")
                    value = 0;
                this.serviceentrydatarow["ODOMETERREADING"] = value; 
            }
        }

        /// <summary>
        /// Gets an expense collection that can be used to join
        /// all the expenses to a service entry
        /// </summary>
        public ExpenseCollection Expenses
        {
            // Each read runs a new query and returns a new collection that holds its own dataset.
            // Keep it in a local when it is used more than once.
            get
            {
                // using a new constructor which requires a ServiceEntry instance
                // instead of filling a collection of this entire table
                // this is causing serious resource strain when SELECT * FROM ServiceEntry
                // causes an entire database table to be pulled in, regardless of whether or not
                // the software end user needs access to a table
                return new ExpenseCollection(this);
            }
        }

        /// <summary> 
        /// Returns the DataRow of this Service Entry 
        /// </summary> 
        public DataRow ToDataRow() 
        { 
            return this.serviceentrydatarow; 
        } 

        /// <summary> 
        /// Updates an existing Service Entry 
        /// </summary> 
        public Int32 Update() 
        {
            // These defaults apply when no schedule matches. Any real completion date or reading
            // then counts as later.
            Single previousCompletionOdometerReading = 0;
            DateTime previousCompletionDate = DateTime.MinValue;

            // if the previous service schedule completion date is different than the new
            // completion date and the previous completion odometer is different than the new
            // completion odometer, make sure to udpate the scheduled completion date
            ServiceSchedule currentServiceSchedule = new ServiceSchedule();
            currentServiceSchedule.Vehicle = this.Vehicle;

            bool isUpdateSchedule = false;

            ServiceScheduleCollection serviceSchedules = new ServiceScheduleCollection(this.Vehicle);
            // If several schedules share the ServiceItemId, the last one in the collection wins.
            foreach (ServiceSchedule schedule in serviceSchedules)
            {
                if(schedule.ServiceItemId == this.ServiceItemId)
                {
                    currentServiceSchedule = schedule;
                    previousCompletionDate = schedule.CompletionDate;
                    previousCompletionOdometerReading = schedule.CompletionOdometerReading;

                    // The comparison uses the completion reading from before it is overwritten
                    // below. The flag is set when both values equal the schedule's, so saving them
                    // again still refreshes the schedule.
                    if (this.CompletionDate == previousCompletionDate && this.CompletionOdometerReading == previousCompletionOdometerReading)
                    {
                        isUpdateSchedule = true;
                    }
                }
            }

            if (this.serviceentrydataset == null)
            {
                // create a new service entry with the data copied from the previous service entry
                this.serviceentrydataset = new ServiceEntryDataSet(false);
                DataRow newRow = this.serviceentrydataset.Tables[0].NewRow();
                foreach (DataColumn column in newRow.Table.Columns)
                {
                    newRow[column.ColumnName] = this.serviceentrydatarow[column.ColumnName];

                    if (newRow[column.ColumnName].ToString().ToUpper() == float.NaN.ToString().ToUpper())
                        newRow[column.ColumnName] = 0;
                }
            }

            // set the completion odometer reading andy odometer reading to the same thing
            //  by default
            this.CompletionOdometerReading = this.OdometerReading;

            Int32 retValue = TelreRo.VehicleMaintenance.DataAccess.ServiceEntryDataSet.Update(this.ToDataRow()); 
            if (retValue!=0) 
            {
                //Only on inserting should this change 
                this.serviceentrydatarow["SERVICEID"] = retValue; 
            }

            // if the completion state has changed, update the schedule
            if (this.CompletionDate > previousCompletionDate || this.CompletionOdometerReading > previousCompletionOdometerReading || isUpdateSchedule == true)
            {
                // This runs after the save, so the schedule receives the entry with its SERVICEID
                // already set.
                if (currentServiceSchedule.ServiceScheduleId > 0)
                {
                    // the service schedule is known
                    currentServiceSchedule.CompleteFromUpdatedServiceEntry(this);
                }
            }

            // update the odometer if the odometer isn't already greater than the 
            // odometter
            if (this.Vehicle.ODOMETERREADING < this.CompletionOdometerReading)
            {
                // A fresh Vehicle is loaded by id and updated. The cached Vehicle property keeps
                // its old reading.
                Vehicle updatedVehicle = new Vehicle(VehicleId);
                updatedVehicle.ODOMETERREADING = this.CompletionOdometerReading;
                updatedVehicle.Update();
                // Handlers on the static event receive the updated Vehicle as the sender.
                if (VehicleOdometerUpdated != null)
                    VehicleOdometerUpdated(updatedVehicle, null);
            }

            return retValue; 
        }

        /// <summary> 
        /// Deletes this Service Entry 
        /// </summary> 
        public void Remove() 
        { 
            TelreRo.VehicleMaintenance.DataAccess.ServiceEntryDataSet.Remove(this.ToDataRow()); 
        }

        #region Properties and Methods that need to be here for objects that use Service Entry
        /// <summary>
        /// Determines equality
        /// </summary>
        public override bool Equals(object obj)
        {
            try
            {
                // Casting null succeeds, which is why obj is checked after the cast. Any other
                // type throws InvalidCastException, which gives false.
                ServiceEntry temp = (ServiceEntry)obj;
                if (obj != null)
                    return this.ServiceEntryId.Equals(temp.ServiceEntryId);
                else
                    return false;
            }
            catch (InvalidCastException ex)
            {
                return false;
            }
        }

        /// <summary>
        /// Gets the hash code for the Service Entry.
        /// </summary>
        public override int GetHashCode()
        {
            // The hash follows the id, so it changes when Update stores a new SERVICEID.
            return this.ServiceEntryId.GetHashCode();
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
        /// Disposes this Service Entry
        /// </summary>
        /// <param name="disposing">if set to <c>true</c> [disposing].</param>
        protected virtual void Dispose(bool disposing)
        { 
            // When called from the finalizer, disposing is false and the dataset is skipped.
            if (disposing && this.serviceentrydataset != null) 
            { 
                // release ownership of the reference on the DataSet and give it to the GC
                this.serviceentrydataset.Dispose();
            } 
        } 

        /// <summary> 
        /// Destructor.
        /// </summary> 
        ~ServiceEntry() 
        { 
            this.Dispose(false); 
        }
        #endregion

        #region Members
        private ServiceEntryDataSet serviceentrydataset; 
        private DataRow serviceentrydatarow;
        private Vehicle vehicle;
        #endregion
	}
}
