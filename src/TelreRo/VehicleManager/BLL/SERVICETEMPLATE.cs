using TelreRo.VehicleManager.DAL;

namespace TelreRo.VehicleManager.BLL
{
	/// <summary>
	/// Summary for SERVICETEMPLATE
    /// Derive from _SERVICETEMPLATE
	/// </summary>
	public class SERVICETEMPLATE : _SERVICETEMPLATE
	{

		/// <summary>
		/// Unlike its sibling classes, this constructor does not assign ConnectionString.
		/// </summary>
		public SERVICETEMPLATE()
		{
		}

	}
}
