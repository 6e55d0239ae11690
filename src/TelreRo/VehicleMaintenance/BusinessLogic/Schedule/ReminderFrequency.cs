namespace TelreRo.VehicleMaintenance.BusinessLogic.Schedule
{
    /// <summary>
    /// The calendar reminder of a schedule, such as "2 Weeks Before Due"
    /// </summary>
    public class ReminderFrequency
    {
        /// <summary>
        /// Never empty after construction.
        /// </summary>
        private string summarydatefrequency;

        /// <summary>
        /// A null frequency throws on Trim. Surrounding blanks are dropped.
        /// </summary>
        public ReminderFrequency(string frequency)
        {
            summarydatefrequency = frequency.Trim();
            if (summarydatefrequency.Length == 0)
            {
                // the reminder ServiceSchedule and SERVICESCHEDULES take for an empty one
                summarydatefrequency = "2 Weeks Before Due";
            }
        }

        /// <summary>
        /// The reminder text, as CALENDARREMINDERFREQUENCY holds it
        /// </summary>
        public string SummaryDateFrequency
        {
            get { return summarydatefrequency; }
        }
    }
}
