/*
 * Looks up the highest odometer reading recorded for one vehicle through a stored procedure's
 * output parameter, and returns 0 when the procedure reports nothing.
 */
using System;
using System.Data;
using System.Data.Common;
using System.Globalization;
using TelreRo.Common.DAL;

namespace TelreRo.VehicleMaintenance.DataAccess
{
    /// <summary>
    /// Class with methods to access data from database VEHICLES table
    /// </summary>
    public class VehicleDataSet : VehicleMaintenanceDataAccessBase
    {
        /// <summary>
        /// retrieves the maximum odometer reading for a particular vehicle
        /// </summary>
        /// <param name="vehicleId">vehicle id identifier</param>
        public static float MaxOdometer(int vehicleId)
        {
            if (vehicleId.Equals(null))
            {
                throw new System.ArgumentNullException("vehicleId");
            }

            string getMaxOdometer = "GETMAXODOMETER";

            Microsoft.Practices.EnterpriseLibrary.Data.DBCommandWrapper cmdMaxOdometer =
                VehicleMaintenanceDataAccessBase.database.GetStoredProcCommandWrapper(getMaxOdometer);

            cmdMaxOdometer.AddInParameter("@VEHID", DbType.Int32, vehicleId);
            // The output is declared as Int32, so the reading arrives as a whole number before it
            // becomes a float.
            cmdMaxOdometer.AddOutParameter("@MAXODOMETER", DbType.Int32, 8);


            VehicleMaintenanceDataAccessBase.database.ExecuteNonQuery(cmdMaxOdometer);

            // A null output turns into empty text and yields 0f. Otherwise the text is parsed as a
            // float with the current culture, so 45210 becomes "45210" and then 45210f.
            if (cmdMaxOdometer.GetParameterValue("@MAXODOMETER").ToString().Length > 0)
            {
                float odometer =
                    Convert.ToSingle(cmdMaxOdometer.GetParameterValue("@MAXODOMETER").ToString(),
                    System.Globalization.CultureInfo.CurrentCulture);

                return odometer;
            }
            else
            {
                return 0f;
            }
        }
    }
    //end class
}
