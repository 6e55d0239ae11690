namespace TelreRo.VehicleMaintenance.BusinessLogic
{
    /// <summary>
    /// Enumerated list of distance units accepted.
    /// </summary>
    public enum DistanceUnitType
    {
        /// <summary>
        /// Distance unit type of mile(s).
        /// </summary>
        Miles = 0,

        /// <summary>
        /// Distance unit type of kilometer(s).
        /// </summary>
        Kilometers = 1,
    }

    /// <summary>
    /// Enumerated list of time units accepted for scheduling.
    /// </summary>
    public enum TimeUnitType
    {
        /// <summary>
        /// Time unit type of second(s).
        /// </summary>
        Seconds,

        /// <summary>
        /// Time unit type of minute(s).
        /// </summary>
        Minutes,

        /// <summary>
        /// Time unit type of hour(s).
        /// </summary>
        Hours,

        /// <summary>
        /// Time unit type of day(s).
        /// </summary>
        Days,

        /// <summary>
        /// Time unit type of week(s).
        /// </summary>
        Weeks,

        /// <summary>
        /// Time unit type of month(s).
        /// </summary>
        Months,

        /// <summary>
        /// Time unit type of year(s).
        /// </summary>
        Years
    }

    /// <summary>
    /// Enumerated value of date schedule units offered by the system.
    /// </summary>
    public enum DateScheduleUnitType
    {
        /// <summary>
        /// Scheduled in days.
        /// </summary>
        Days,

        /// <summary>
        /// Scheduled in weeks.
        /// </summary>
        Weeks,

        /// <summary>
        /// Scheduled in months.
        /// </summary>
        Months,

        /// <summary>
        /// Scheduled in years.
        /// </summary>
        Years
    }
}
