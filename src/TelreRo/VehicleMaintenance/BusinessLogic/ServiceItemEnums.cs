namespace TelreRo.VehicleMaintenance.BusinessLogic
{
    /// <summary>
    /// Enumerated list of ServiceItemType offered by the system.
    /// </summary>
    public enum ServiceItemType
    {
        /// <summary>
        /// Inspection service type.
        /// </summary>
        Inspection = 0,

        /// <summary>
        /// Repair service type.
        /// </summary>
        Repair = 1,

        /// <summary>
        /// Maintenance service type.
        /// </summary>
        Maintenance = 2,
    }
    
    /// <summary>
    /// Enumerated list of ServiceStatusType offered by the system.
    /// </summary>
    public enum ServiceStatusType
    {        
        /// <summary>
        /// Service status identifying status as scheduled.
        /// </summary>
        Scheduled = 0,

        /// <summary>
        /// Service status identifying status as being put in service.
        /// </summary>
        InService = 1,

        /// <summary>
        /// Service status identifying status as completed.
        /// </summary>
        Completed = 2,
        
        /// <summary>
        /// Service status identifying status as overdue.
        /// </summary>
        Overdue = 3
    }
}
