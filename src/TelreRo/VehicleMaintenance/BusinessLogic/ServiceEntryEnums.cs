namespace TelreRo.VehicleMaintenance.BusinessLogic
{
    /// <summary>
    /// Enmerated list of service expense types.
    /// </summary>
    public enum ExpenseType
    {
        /// <summary>
        /// Service expenses for labor.
        /// </summary>
        Labor = 0,
        
        /// <summary>
        /// Service expenses for parts.
        /// </summary>
        Parts = 1,
        
        /// <summary>
        /// Service expenses for tax.
        /// </summary>
        Tax = 2,

        /// <summary>
        /// Service expenses for other materials.
        /// </summary>
        Materials = 3
    }    
}
