/*
 * Gives the inherited data-access class the application's shared database connection string when
 * constructed, and adds nothing else.
 */
using TelreRo.Common.DAL;
using TelreRo.VehicleManager.DAL;

namespace TelreRo.VehicleManager.BLL
{
	public class LICENSEINSURANCERENEWAL : _LICENSEINSURANCERENEWAL
	{
		public LICENSEINSURANCERENEWAL()
			: base()
		{
			this.ConnectionString = TelreRoDatabase.ConnectionString;
		}
	}
}
