/*
 * Gives every vehicle the same odometer unit and saves all vehicles in one call. The unit is the
 * description of the default Odometer unit when it can be read and is non-empty, otherwise
 * "Miles", and any failure is shown as a warning.
 */
using System;
using System.Data.Common;
using System.Windows.Forms;

using TelreRo.Common.Forms;
using TelreRo.VehicleMaintenance.DataAccess;
using TelreRo.VehicleManager.BLL;
using TelreRo.VehicleManager.DAL;

namespace TelreRo.VehicleMaintenance.BusinessLogic.DataUpdates
{
    class DataUpdate2
    {
        public DataUpdate2()
        {

        }

        public static void Execute()
        {
            try
            {
                string defaultMiles = "Miles";

                // Any error while reading the units is swallowed, so the update still runs with
                // the fallback.
                try
                {
                    UnitOfMeasureCollection units = new UnitOfMeasureCollection("Odometer");
                    if (string.IsNullOrEmpty(units.DefaultUnit.Description) == false)
                    {
                        defaultMiles = units.DefaultUnit.Description;
                    }
                }
                catch
                {
                }

                VEHICLE vehicle = new VEHICLE();

                vehicle.LoadAll();
                // An empty table returns before the do-while touches a current row.
                if (vehicle.RowCount == 0)
                {
                    return;
                }

                do
                {
                    vehicle.ODOMETERUNIT = defaultMiles;
                }
                while (vehicle.MoveNext());

                vehicle.Save();
            }
            catch (Exception error)
            {
                MessageBoxWarning.Show("DataUpdate2 failed.  " + error.Message, "Update failed");
            }
        }
    }
}
