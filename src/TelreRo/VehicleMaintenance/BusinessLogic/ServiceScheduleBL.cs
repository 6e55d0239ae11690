/*
 * Wraps one service schedule DataRow with typed properties that parse the column text and fall
 * back to defaults when a column is empty. The ServiceScheduleDataSet behind the rows is a static
 * field shared by every instance. The default constructor creates it if it is absent, the id
 * constructor replaces it, and disposing any instance disposes and clears it for all. Complete
 * records a ServiceEntry and moves the next due date and odometer forward.
 * CompleteFromUpdatedServiceEntry does the same from an existing entry and raises
 * ServiceScheduleUpdatedByNewServiceEntry. Both end in Update, which recomputes reminder values,
 * saves the row, and copies back the id and completion date.
 */
using System;
using System.Data;
using System.Globalization;

namespace TelreRo.VehicleMaintenance.BusinessLogic
{
    using TelreRo.VehicleMaintenance.DataAccess;

    public class ServiceSchedule : IDisposable
    {
        /// <summary>
        /// Static, so subscribers hear about every instance. The sender is the schedule that was
        /// updated, and the arguments are null.
        /// </summary>
        private static EventHandler serviceScheduleUpdatedByNewServiceEntryEvent;
        /// <summary>
        /// Shared by all instances. The constructors create or replace it, Update recreates it when
        /// null, and Dispose clears it.
        /// </summary>
        private static ServiceScheduleDataSet servicescheduledataset;
        /// <summary>
        /// The row every property reads and writes. It may belong to the shared dataset or to a
        /// table owned by the caller.
        /// </summary>
        private DataRow servicescheduledatarow;
        private Vehicle vehicle;

        // Event Declaration
        public static event EventHandler ServiceScheduleUpdatedByNewServiceEntry
        {
            add { serviceScheduleUpdatedByNewServiceEntryEvent += value; }
            remove { serviceScheduleUpdatedByNewServiceEntryEvent -= value; }
        }

        public ServiceSchedule()
        {
            // Creates the shared dataset only if none exists, so later instances reuse whatever
            // table is current. NewRow gives a row with the table's schema that is not added to
            // its Rows.
            if (servicescheduledataset == null)
            {
                servicescheduledataset = new ServiceScheduleDataSet(false);
            }
            this.servicescheduledatarow = servicescheduledataset.Tables[0].NewRow();
        }

        public ServiceSchedule(int serviceScheduleId)
        {
            // Replaces the shared dataset for all instances, while rows already held by other
            // instances still belong to the old one. Rows[0] throws IndexOutOfRangeException when
            // no schedule has this id.
            servicescheduledataset = new ServiceScheduleDataSet(serviceScheduleId, "SERVICESCHEDULEID");
            this.servicescheduledatarow = servicescheduledataset.Tables[0].Rows[0];
        }

        public ServiceSchedule(DataRow serviceScheduleDataRow)
        {
            // Uses the caller's row as is and leaves the shared dataset untouched.
            this.servicescheduledatarow = serviceScheduleDataRow;
        }

        public int ServiceScheduleId
        {
            get
            {
                // A null column gives empty text, which maps to 0, so an unsaved row reports id 0.
                if (this.servicescheduledatarow["SERVICESCHEDULEID"].ToString().Length > 0)
                {
                    return Convert.ToInt32(this.servicescheduledatarow["SERVICESCHEDULEID"].ToString(), CultureInfo.CurrentCulture);
                }
                return 0;
            }
            set { this.servicescheduledatarow["SERVICESCHEDULEID"] = (object) value; }
        }

        public int ServiceItemId
        {
            // Unlike ServiceScheduleId, this has no empty check: a null column makes
            // Convert.ToInt32 throw FormatException. VehicleId below behaves the same.
            get { return Convert.ToInt32(this.servicescheduledatarow["SERVICEITEM_ID"].ToString(), CultureInfo.CurrentCulture); }
            set { this.servicescheduledatarow["SERVICEITEM_ID"] = (object) value; }
        }

        public string ServiceItem
        {
            get { return this.servicescheduledatarow["DESCRIPTION"].ToString(); }
            set { this.servicescheduledatarow["DESCRIPTION"] = (object) value; }
        }

        public int VehicleId
        {
            get { return Convert.ToInt32(this.servicescheduledatarow["VEHICLE_ID"].ToString(), CultureInfo.CurrentCulture); }
            set { this.servicescheduledatarow["VEHICLE_ID"] = (object) value; }
        }

        public Vehicle Vehicle
        {
            get
            {
                // Created once from VehicleId and not refreshed when VehicleId changes. Assigning
                // through the setter keeps the cache and the column in step.
                if (this.vehicle == null)
                {
                    this.vehicle = new Vehicle(this.VehicleId);
                }
                return this.vehicle;
            }
            set
            {
                this.vehicle = value;
                // Writes the vehicle's key into the row so VehicleId agrees with the cached
                // vehicle. A null value throws NullReferenceException here.
                this.servicescheduledatarow["VEHICLE_ID"] = value.VEHICLEID;
            }
        }

        public DateTime NextDueDate
        {
            get
            {
                if (this.servicescheduledatarow["NEXTDUEDATE"].ToString().Length > 0)
                {
                    // Dates are stored as DateTime and read back through text in the current
                    // culture. An empty column reads as DateTime.MinValue.
                    return Convert.ToDateTime(this.servicescheduledatarow["NEXTDUEDATE"].ToString(), CultureInfo.CurrentCulture);
                }
                return DateTime.MinValue;
            }
            set
            {
                this.servicescheduledatarow["NEXTDUEDATE"] = (object) value;
                // Setting the due date also sets the reminder date to the same day. Update later
                // replaces it with the due date minus the reminder frequency.
                this.servicescheduledatarow["NEXTREMINDERDATE"] = (object) value;
            }
        }

        public DateTime CompletionDate
        {
            get
            {
                if (this.servicescheduledatarow["COMPLETIONDATE"].ToString().Length > 0)
                {
                    return Convert.ToDateTime(this.servicescheduledatarow["COMPLETIONDATE"].ToString(), CultureInfo.CurrentCulture);
                }
                return DateTime.MinValue;
            }
            set { this.servicescheduledatarow["COMPLETIONDATE"] = (object) value; }
        }

        public float CompletionOdometerReading
        {
            get
            {
                if (this.servicescheduledatarow["COMPLETIONODOMETERREADING"].ToString().Length > 0)
                {
                    return Convert.ToSingle(this.servicescheduledatarow["COMPLETIONODOMETERREADING"].ToString(), CultureInfo.CurrentCulture);
                }
                return 0.0f;
            }
            set { this.servicescheduledatarow["COMPLETIONODOMETERREADING"] = (object) value; }
        }

        public long NextDueOdometer
        {
            get
            {
                long result = 0;
                string odometer = this.servicescheduledatarow["NEXTDUEODOMETER"].ToString();
                if (odometer.Length > 0)
                {
                    result = Convert.ToInt64(odometer, CultureInfo.CurrentCulture);
                }
                // Negative stored values read as 0. NextReminderOdometer below has no such clamp.
                if (result < 0) result = 0;
                return result;
            }
            set { this.servicescheduledatarow["NEXTDUEODOMETER"] = (object) value; }
        }

        public long NextReminderOdometer
        {
            get
            {
                string odometer = this.servicescheduledatarow["NEXTREMINDERODOMETER"].ToString();
                if (odometer.Length > 0)
                {
                    return Convert.ToInt64(odometer, CultureInfo.CurrentCulture);
                }
                return 0;
            }
            set { this.servicescheduledatarow["NEXTREMINDERODOMETER"] = (object) value; }
        }

        public DateTime NextReminderDate
        {
            get
            {
                if (this.servicescheduledatarow["NEXTREMINDERDATE"].ToString().Length > 0)
                {
                    return Convert.ToDateTime(this.servicescheduledatarow["NEXTREMINDERDATE"].ToString(), CultureInfo.CurrentCulture);
                }
                return DateTime.MinValue;
            }
            set { this.servicescheduledatarow["NEXTREMINDERDATE"] = (object) value; }
        }

        /// <summary>
        /// For service item with only  odometer based service frequency this value will be every 6 months
        /// </summary>
        public string CalendarFrequency
        {
            get { return this.servicescheduledatarow["CALENDARFREQUENCY"].ToString(); }
            set { this.servicescheduledatarow["CALENDARFREQUENCY"] = (object) value; }
        }

        public string CalendarReminderFrequency
        {
            get
            {
                // An empty column reads as "2 Weeks Before Due", so reminder calculations get that
                // default even before Update writes it to the row.
                string reminderFrequency = this.servicescheduledatarow["CALENDARREMINDERFREQUENCY"].ToString();
                if (reminderFrequency.Length > 0)
                {
                    return this.servicescheduledatarow["CALENDARREMINDERFREQUENCY"].ToString();
                }
                return "2 Weeks Before Due";
            }
            set { this.servicescheduledatarow["CALENDARREMINDERFREQUENCY"] = (object) value; }
        }

        public long OdometerFrequency
        {
            get
            {
                string odometerFrequency = this.servicescheduledatarow["ODOMETERFREQUENCY"].ToString();
                if (odometerFrequency.Length > 0)
                {
                    long value = Convert.ToInt64(odometerFrequency, CultureInfo.CurrentCulture);
                    // Empty or negative values read as the 3000 default. Zero is kept.
                    if (value >= 0)
                    {
                        return value;
                    }
                }
                return 3000;
            }
            set { this.servicescheduledatarow["ODOMETERFREQUENCY"] = (object) value; }
        }

        public long OdometerReminderFrequency
        {
            get
            {
                string odometerReminderFrequency = this.servicescheduledatarow["ODOMETERREMINDERFREQUENCY"].ToString();
                if (odometerReminderFrequency.Length > 0)
                {
                    long value = Convert.ToInt64(odometerReminderFrequency, CultureInfo.CurrentCulture);
                    // Empty or negative values read as the 500 default. Zero is kept.
                    if (value >= 0)
                    {
                        return value;
                    }
                }
                return 500;
            }
            set { this.servicescheduledatarow["ODOMETERREMINDERFREQUENCY"] = (object) value; }
        }

        private string OdometerUnit
        {
            get
            {
                if (this.Vehicle == null)
                {
                    return "Miles";
                }
                // The unit text comes from the vehicle record, which is loaded on first use.
                return this.Vehicle.ODOMETERUNIT;
            }
        }

        public string Frequency
        {
            get
            {
                // "Every 3 Months" with a frequency of 3000 gives "Every 3 Months or 3000 " plus
                // the unit. "Monthly" gives "Monthly or every 3000 " plus the unit, since only
                // text containing Every already reads as an interval.
                string joinString = " or every ";
                string unitString = OdometerUnit;
                string calendarString = this.CalendarFrequency.ToString(CultureInfo.CurrentCulture);
                // Any text containing As Needed drops the odometer part entirely.
                if (calendarString.Contains("As Needed"))
                {
                    return "As Needed";
                }

                if (calendarString.Contains("Every"))
                    joinString = " or ";

                return calendarString + joinString + (OdometerFrequency).ToString(CultureInfo.CurrentCulture) + " " +
                       unitString;
            }
        }

        public string VehicleNumberDescription
        {
            get { return this.servicescheduledatarow["VEHICLENUMBERDESCRIPTION"].ToString(); }
        }

        public string ReminderStatus
        {
            get
            {
                // The first match wins: due date passed, then due odometer below the vehicle's
                // reading, then stored reminder date or reminder odometer reached. Each odometer
                // check loads the Vehicle if it is not cached.
                if (this.NextDueDate < DateTime.Today)
                    return "PastDueDate";
                if (this.NextDueOdometer < this.Vehicle.ODOMETERREADING)
                    return "PastDueOdometer";
                if (this.NextReminderDate <= DateTime.Today)
                    return "UpcomingDueDate";
                if (NextReminderOdometer <= this.Vehicle.ODOMETERREADING)
                    return "UpcomingDueOdometer";

                return "UpToDate";
            }
        }

        public string ServiceStatus
        {
            get
            {
                if (this.NextDueDate < DateTime.Today)
                    return "PastDueDate";
                if (this.NextDueOdometer < this.Vehicle.ODOMETERREADING)
                    return "PastDueOdometer";

                // Recomputes the reminder date and odometer from the due values instead of reading
                // the stored reminder columns.
                if (SERVICESCHEDULES.DecrementDate(this.NextDueDate, CalendarReminderFrequency) <= DateTime.Today)
                    return "UpcomingDueDate";
                if (this.NextDueOdometer - this.OdometerReminderFrequency <= this.Vehicle.ODOMETERREADING)
                    return "UpcomingDueOdometer";

                return "UpToDate";
            }
        }

        public string Notes
        {
            get { return this.servicescheduledatarow["NOTES"].ToString(); }
            set { this.servicescheduledatarow["NOTES"] = (object) value; }
        }

        /// <summary>
        /// Converts ServiceItemSchedule to datarow for SQL update
        /// </summary>
        /// <returns>datarow</returns>
        public DataRow ToDataRow()
        {
            // Returns the field itself, so the caller and this object share the same row and see
            // each other's changes.
            return (this.servicescheduledatarow);
        }

        /// <summary>
        /// Performs update on current item
        /// </summary>
        /// <returns></returns>
        public int Update()
        {
            // Reminder values are computed first, using the getter defaults for empty frequency
            // columns, and then those defaults are written to the row. With a due odometer of
            // 15000 and no reminder frequency stored, the reminder odometer is 15000 - 500 =
            // 14500.
            int result = 0;

            if (servicescheduledataset == null)
            {
                servicescheduledataset = new ServiceScheduleDataSet(false);
                DataRow newdatarow = servicescheduledataset.Tables[0].NewRow();
            }

            NextReminderOdometer = NextDueOdometer - OdometerReminderFrequency;
            NextReminderDate = SERVICESCHEDULES.DecrementDate(NextDueDate, CalendarReminderFrequency);

            if (servicescheduledatarow["CALENDARREMINDERFREQUENCY"].ToString().Length == 0)
            {
                CalendarReminderFrequency = "2 Weeks Before Due";
            }
            if (servicescheduledatarow["ODOMETERREMINDERFREQUENCY"].ToString().Length == 0)
            {
                OdometerReminderFrequency = 500;
            }
            // The value returned by ServiceScheduleDataSet.Update is treated as the schedule id
            // and used to reload the saved row.
            result = ServiceScheduleDataSet.Update(ToDataRow());
            DataSet ds = new ServiceScheduleDataSet((int) result, "SERVICESCHEDULEID");
            int rows = ds.Tables[0].Rows.Count;
            if ((rows > 0) && ds.Tables[0].Rows[0]["COMPLETIONDATE"] != null)
            {
                // Copies the id into this row so later calls on this object see the saved key.
                servicescheduledatarow["SERVICESCHEDULEID"] = result;
                string tempdate = ds.Tables[0].Rows[0]["COMPLETIONDATE"].ToString();
                // A null completion date reads as empty text and leaves the row's value unchanged.
                if (tempdate.Length > 0)
                {
                    servicescheduledatarow["COMPLETIONDATE"] = Convert.ToDateTime(tempdate, CultureInfo.CurrentCulture);
                }
            }

            return (result);
        }

        /// <summary>
        /// Marks the specific service schedule as complete and creates the next service schedule by updating the status object and creating a new entry
        /// </summary>
        /// <param name="completionDate"></param>
        /// <param name="completionOdometer"></param>
        public void Complete(DateTime completionDate, float completionOdometer, string serviceNotes)
        {
            // Create new service entry
            ServiceEntry _serviceentry = new ServiceEntry();
            // Builds a ServiceEntry from this schedule and the given values. The completion
            // odometer is used both as the completion reading and as the current reading.
            _serviceentry.VehicleId = this.VehicleId;
            _serviceentry.ServiceItemId = this.ServiceItemId;
            _serviceentry.CompletionDate = completionDate;
            _serviceentry.CompletionOdometerReading = completionOdometer;
            _serviceentry.Description = ServiceItem;
            _serviceentry.OdometerReading = completionOdometer;
            _serviceentry.Notes = serviceNotes;

            // Completion date and odometer only move forward. Entering an older completion keeps
            // the stored later values, and the next due date and odometer are computed from those.
            if (_serviceentry.CompletionDate > this.CompletionDate)
            {
                this.CompletionDate = _serviceentry.CompletionDate;
            }

            // Update schedule item
            this.NextDueDate = SERVICESCHEDULES.IncrementDate(this.CompletionDate, this.CalendarFrequency.ToString());

            if (_serviceentry.CompletionOdometerReading > this.CompletionOdometerReading)
            {
                this.CompletionOdometerReading = _serviceentry.CompletionOdometerReading;
            }

            // Next due odometer is the completion reading plus the odometer frequency, for example
            // 12000 + 3000 = 15000. Convert.ToInt64 rounds the float sum, while
            // CompleteFromUpdatedServiceEntry truncates with a cast.
            this.NextDueOdometer = Convert.ToInt64(this.CompletionOdometerReading + Convert.ToSingle(this.OdometerFrequency));

            // The service entry is saved before the schedule, so if the entry save throws, the
            // schedule is not updated.
            _serviceentry.Update();
            Update();
        }

        public void CompleteFromUpdatedServiceEntry(ServiceEntry serviceEntry)
        {
            if (serviceEntry == null)
            {
                throw new ArgumentNullException("serviceEntry");
            }
            // Takes the entry's completion values unconditionally, even when they are older than
            // the stored ones, unlike Complete.
            CompletionOdometerReading = serviceEntry.CompletionOdometerReading;
            CompletionDate = serviceEntry.CompletionDate;

            // Update schedule item
            NextDueDate = SERVICESCHEDULES.IncrementDate(serviceEntry.CompletionDate, CalendarFrequency.ToString());
            // The cast truncates: a reading of 12000.7 becomes 12000, and adding 3000 gives 15000.
            NextDueOdometer = (long) serviceEntry.CompletionOdometerReading + OdometerFrequency;
            this.Update();
            // Raised only after Update has saved the row. Complete does not raise it.
            if (serviceScheduleUpdatedByNewServiceEntryEvent != null)
            {
                serviceScheduleUpdatedByNewServiceEntryEvent(this, null);
            }            
        }

        public void Remove()
        {
            // Removal goes through the static dataset method with this row only.
            ServiceScheduleDataSet.Remove(this.ToDataRow());
        }

        public override bool Equals(object obj)
        {
            try
            {
                // A non-ServiceSchedule argument makes the cast throw and is reported as false.
                // Null casts without error and then fails the null check. Two unsaved schedules
                // both have id 0 and so compare equal.
                ServiceSchedule s = (ServiceSchedule) obj;
                if (obj != null)
                {
                    return this.ServiceScheduleId.Equals(s.ServiceScheduleId);
                }
            }
            catch (InvalidCastException) {}

            return false;
        }

        public override int GetHashCode()
        {
            // Consistent with Equals, which also compares only ServiceScheduleId.
            return this.ServiceScheduleId.GetHashCode();
        }

        #region IDisposable Members
        // Implement IDisposable.
        public void Dispose()
        {
            // Disposing any instance disposes the shared dataset for every instance. The default
            // constructor and Update recreate it when it is next needed.
            this.Dispose(true);
            // This object will be cleaned up by the Dispose method.
            // Therefore, you should call GC.SupressFinalize to
            // take this object off the finalization queue
            // and prevent finalization code for this object
            // from executing a second time.
            GC.SuppressFinalize(this);
        }
        #endregion

        protected virtual void Dispose(bool disposing)
        {
            // The finalizer passes false, so finalization never touches the shared dataset.
            if (disposing)
            {
                // Dispose managed resources.
                if (servicescheduledataset != null)
                {
                    ((IDisposable) servicescheduledataset).Dispose();
                    servicescheduledataset = null;
                }
            }
        }

        // Use C# destructor syntax for finalization code.
        ~ServiceSchedule()
        {
            // Simply call Dispose(false).
            this.Dispose(false);
        }
    }
}
