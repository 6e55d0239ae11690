using TelreRo.Common.DAL;
using TelreRo.VehicleManager.DAL;

namespace TelreRo.VehicleManager.BLL
{
	/// <summary>
	/// Summary description for VEHICLES.
	/// </summary>
	public class VEHICLES : _VEHICLES
	{
		public VEHICLES()
		{
            // Connects the generated base class to the shared application database.
            this.ConnectionString = TelreRoDatabase.ConnectionString;
		}
	}
}
