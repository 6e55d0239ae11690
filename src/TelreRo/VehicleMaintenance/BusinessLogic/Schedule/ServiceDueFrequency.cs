namespace TelreRo.VehicleMaintenance.BusinessLogic.Schedule
{
    /// <summary>
    /// The service due frequency of a schedule, read from its frequency text:
    /// "Every 6 Months or 3000 Miles", "Monthly or every 1000 Miles", "As Needed", or the calendar part alone
    /// </summary>
    public class ServiceDueFrequency
    {
        private string summarydatefrequency;

        /// <summary>
        /// An empty frequency yields "Every 6 Months".
        /// </summary>
        public ServiceDueFrequency()
            : this(string.Empty)
        {
        }

        public ServiceDueFrequency(string frequency)
        {
            // Only the calendar part before the first " or " is kept, so "Every 6 Months or 3000
            // Miles" gives "Every 6 Months". The match is case-sensitive, and a null frequency
            // throws.
            int orPosition = frequency.IndexOf(" or ");
            summarydatefrequency = (orPosition < 0 ? frequency : frequency.Substring(0, orPosition)).Trim();
            if (summarydatefrequency.Length == 0)
            {
                // the period SERVICESCHEDULES.IncrementDate and DecrementDate take for an empty frequency
                summarydatefrequency = "Every 6 Months";
            }
        }

        /// <summary>
        /// The calendar part, as CALENDARFREQUENCY holds it ("Every 6 Months", "Monthly", "As Needed")
        /// </summary>
        public string SummaryDateFrequency
        {
            get { return summarydatefrequency; }
        }
    }
}
