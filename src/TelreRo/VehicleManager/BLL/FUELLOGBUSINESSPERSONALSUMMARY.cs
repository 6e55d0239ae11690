/*
 * Data object whose only addition is binding new instances to the shared database connection
 * string.
 */
namespace TelreRo.VehicleManager.BLL
{
    public class FUELLOGBUSINESSPERSONALSUMMARY : DAL._FUELLOGBUSINESSPERSONALSUMMARY
    {
        #region Constructors

        public FUELLOGBUSINESSPERSONALSUMMARY()

        {
            ConnectionString = TelreRo.Common.DAL.TelreRoDatabase.ConnectionString;
        }

        #endregion Constructors
    }
}
