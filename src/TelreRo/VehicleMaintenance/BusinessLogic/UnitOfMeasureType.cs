namespace TelreRo.VehicleMaintenance.BusinessLogic
{
    /// <summary>
    /// Enumerated list units of measure accepted.
    /// </summary>
    public enum UnitOfMeasureType
    {
        /// <summary>
        /// Gallons.
        /// </summary>
        Gallons,

        /// <summary>
        /// Liters.
        /// </summary>
        Liters,

        /// <summary>
        /// Quarts.
        /// </summary>
        Quarts,

        /// <summary>
        /// Each.
        /// </summary>
        Each,

        /// <summary>
        /// Hours.
        /// </summary>
        Hours
    }
}
