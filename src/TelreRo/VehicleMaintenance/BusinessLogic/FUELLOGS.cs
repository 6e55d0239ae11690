/*
 * Subclasses _FUELLOG only to set its ConnectionString to
 * VehicleMaintenanceDataAccessBase.ConnectionString on construction. All data behavior comes from
 * the base.
 */
using TelreRo.Common.BLL;
using TelreRo.Common.DAL;
using TelreRo.VehicleMaintenance.DataAccess;

namespace TelreRo.VehicleMaintenance.BusinessLogic
{
    public class FUELLOGS : TelreRo.VehicleManager.DAL._FUELLOG
    {
        public FUELLOGS()
        {
            this.ConnectionString = VehicleMaintenanceDataAccessBase.ConnectionString;
        }
    }
}
