using System;
using TelreRo.VehicleMaintenance.DataAccess;

namespace TelreRo.VehicleMaintenance.BusinessLogic
{
    public class ReminderCollection : SERVICESCHEDULES
    {
        /// <summary>
        /// Static, so handlers are shared by every instance and stay registered until removed.
        /// </summary>
        private static EventHandler reminderSkippedEvent;

        /// <summary>
        /// Reminder Dialog has delegate method to update itself with the corresponding 
        /// skip key in the table for the newly updated one
        /// </summary>
        public static event EventHandler ReminderSkipped
        {
            add { reminderSkippedEvent += value; }
            remove { reminderSkippedEvent -= value; }
        }
        

        /// <summary>
        /// Constructor Creates an empty datatable with service schedule schema plus vehicle fields
        /// </summary>
        public ReminderCollection()
        {
        }

        /// <summary>
        /// Creates filled reminder collection dataset
        /// </summary>
        /// <param name="fillDataset">bool to fill dataset</param>
        public ReminderCollection(bool fillDataset)
        {
            this.ConnectionString = VehicleMaintenanceDataAccessBase.ConnectionString;

            if (fillDataset)
            {
                string cmdText = "SERVICESCHEDULE_SELREMINDERS";
                this.LoadFromSql(cmdText);
                this.DefaultView.Table.TableName = "ServiceSchedule";
                // Only rows with VEHICLESTATUS 1 are visible; the others remain in the loaded
                // table.
                this.Filter = "VEHICLESTATUS = 1";
            }
        }

        /// <summary>
        /// Single item constructor
        /// </summary>
        /// <param name="keyId"></param>
        /// <param name="keyIdentifier"></param>
        public ReminderCollection(int keyId, string keyIdentifier)
            :base(keyId, keyIdentifier)
        {
        }

        public string ServiceItemDescription
        {
            // These columns come from the reminder query; a DBNull value yields an empty string.
            get { return (base.DataRow["DESCRIPTION"].ToString()); }
        }
        public string VehicleDescription
        {
            get
            {
                return (base.DataRow["VEHICLEDESCRIPTION"].ToString());
            }
        }
        public string VehicleNumber
        {
            get
            {
                return (base.DataRow["VEHICLENUMBER"].ToString());
            }
        }
        
        public string Notes
        {
            get
            {
                return (base.DataRow["NOTES"].ToString());
            }
        }

        public void Skip()
        {
            // Moves the due point forward one interval, e.g. due at 50,000 with frequency 5,000
            // becomes 55,000.
            this.NEXTDUEDATE = SERVICESCHEDULES.IncrementDate(this.NEXTDUEDATE,this.CALENDARFREQUENCY.ToString());
            this.NEXTDUEODOMETER += this.ODOMETERFREQUENCY;

            // Saved before the event is raised, so handlers see the updated row.
            this.Save();
            if (reminderSkippedEvent != null)
            {
                // The event args are null; handlers must not read them.
                reminderSkippedEvent(this,null);
            }
                 }

        public void Dismiss()
        {
            this.NEXTREMINDERDATE = SERVICESCHEDULES.IncrementDate(this.NEXTDUEDATE, this.CALENDARFREQUENCY.ToString());
            this.NEXTREMINDERDATE = SERVICESCHEDULES.DecrementDate(this.NEXTREMINDERDATE, this.CALENDARREMINDERFREQUENCY.ToString());
            // Due values stay unchanged; e.g. due 50,000, frequency 5,000, reminder 500 gives next
            // reminder at 54,500.
            this.NEXTREMINDERODOMETER = this.NEXTDUEODOMETER + this.ODOMETERFREQUENCY - this.ODOMETERREMINDERFREQUENCY;

            this.Save(false);
        }
    }
}
