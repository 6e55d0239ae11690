/*
 * Vehicle-and-driver view rows bound to the shared database, with a property that fetches the
 * driver's personnel record.
 */
using TelreRo.Common.DAL;
using TelreRo.VehicleManager.DAL;
using MyGeneration.dOOdads;

namespace TelreRo.VehicleManager.BLL
{
	/// <summary>
	/// Summary description for VEHICLEDRIVERVIEW.
	/// </summary>
	public class VEHICLEDRIVERVIEW : _VEHICLEANDDRIVER
	{
		public VEHICLEDRIVERVIEW()
		{
            this.ConnectionString = TelreRoDatabase.ConnectionString;
		}

        /// <summary>
        /// Given VEHICLEDRIVERVIEW.PERSONNEL_ID, retrieve a PERSONNELVIEW row.
        /// </summary>
        public PERSONNELVIEW DriverOperator
        {
            // Queries the database on every read. A null PERSONNEL_ID returns an unloaded
            // PERSONNELVIEW without querying, and an unmatched ID yields one with no rows, since
            // Load's result is ignored.
            get
            {
                if (this.IsColumnNull("PERSONNEL_ID"))
                {
                    return new PERSONNELVIEW();
                }
                PERSONNELVIEW Personnel = new PERSONNELVIEW();
                Personnel.Where.PERSONNELID.Value = this.PERSONNEL_ID;
                Personnel.Where.PERSONNELID.Operator = WhereParameter.Operand.Equal;
                Personnel.Query.Load();
                return Personnel;
            }
        }

	}
}
