using TelreRo.VehicleManager.DAL;

namespace TelreRo.VehicleManager.BLL
{
	/// <summary>
	/// Summary description for VENDORPART.
	/// </summary>
	public class VENDORPART : _VENDORPART
	{
		/// <summary>
		/// Like SERVICETEMPLATE, this constructor does not assign ConnectionString.
		/// </summary>
		public VENDORPART()
		{
		}
	}
}
