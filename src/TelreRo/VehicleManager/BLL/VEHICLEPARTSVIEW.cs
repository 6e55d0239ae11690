using TelreRo.Common.DAL;
using TelreRo.VehicleManager.DAL;

namespace TelreRo.VehicleManager.BLL
{
	/// <summary>
	/// Summary for VEHICLEPARTSVIEW
	/// </summary>
	public class VEHICLEPARTSVIEW : _VEHICLEPARTSVIEW
	{
		public VEHICLEPARTSVIEW()
		{
            this.ConnectionString = TelreRoDatabase.ConnectionString;
		}

        // to support NULL VENDORID (i.e. not all parts have VENDORS assigned)
        public object NULLABLEVENDOR_ID
        {
            get
            {
                // The ID is returned boxed so that a null VENDORID comes back as null, not a
                // number.
                return this.IsColumnNull("VENDORID") ? null : (object)base.VENDORID;
            }
        }
	}
}
