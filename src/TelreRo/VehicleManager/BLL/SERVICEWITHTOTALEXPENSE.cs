/*
 * Vehicle service records with total expense, each instance bound to the shared application
 * database connection.
 */
using TelreRo.Common.DAL;
using TelreRo.VehicleManager.DAL;

namespace TelreRo.VehicleManager.BLL
{
	/// <summary>
	/// Summary for VEHICLESERVICEWITHTOTALEXP
	/// </summary>
	public class SERVICEWITHTOTALEXPENSE : _VEHICLESERVICEWITHTOTALEXP
	{
		public SERVICEWITHTOTALEXPENSE()
		{
            this.ConnectionString = TelreRoDatabase.ConnectionString;
		}

	}
}
