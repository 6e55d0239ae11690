/*
 * Data object whose only addition is binding new instances to the shared database connection
 * string.
 */
namespace TelreRo.VehicleManager.BLL
{
    public class Fields : TelreRo.VehicleManager.DAL._Fields
    {
        #region Constructors

        public Fields()

        {
            ConnectionString = TelreRo.Common.DAL.TelreRoDatabase.ConnectionString;
        }

        #endregion Constructors
    }
}
