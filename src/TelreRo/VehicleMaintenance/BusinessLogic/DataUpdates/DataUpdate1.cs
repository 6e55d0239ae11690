/*
 * Recomputes the reminder point of every stored service schedule from its due point, then saves
 * all rows in one call. Any failure outside the per-row step is shown to the user as a warning
 * instead of propagating.
 */
using System;
using System.Data.Common;
using System.Windows.Forms;

using TelreRo.Common.Forms;
using TelreRo.VehicleMaintenance.BusinessLogic;
using TelreRo.VehicleMaintenance.DataAccess;
using TelreRo.VehicleManager.BLL;
using TelreRo.VehicleManager.DAL;

namespace TelreRo.VehicleMaintenance.BusinessLogic.DataUpdates
{
    class DataUpdate1
    {
        public DataUpdate1()
        {

        }

        public static void Execute()
        {
            try
            {
                SERVICESCHEDULES ServiceSchedules = new SERVICESCHEDULES(true);
                ServiceSchedules.LoadAll();
                // The do-while reads the current row before testing MoveNext, so an empty set has
                // to exit here.
                if (ServiceSchedules.RowCount == 0)
                {
                    return;
                }

                do
                {
                    try
                    {
                        // Example: due at 30000 with a reminder frequency of 500 gives a reminder
                        // at 29500.
                        ServiceSchedules.NEXTREMINDERODOMETER = ServiceSchedules.NEXTDUEODOMETER -
                            ServiceSchedules.ODOMETERREMINDERFREQUENCY;
                        ServiceSchedules.NEXTREMINDERDATE = SERVICESCHEDULES.DecrementDate(
                            ServiceSchedules.NEXTDUEDATE, ServiceSchedules.CALENDARREMINDERFREQUENCY);
                    }
                    catch
                    {
                        // A row whose values can't be combined gets reminder odometer 0 and
                        // today's date, so one bad row doesn't stop the rest.
                        ServiceSchedules.NEXTREMINDERODOMETER = 0;
                        ServiceSchedules.NEXTREMINDERDATE = DateTime.Today;
                    }
                }
                while (ServiceSchedules.MoveNext());

                ServiceSchedules.Save(false);
            }
            catch (Exception error)
            {
                MessageBoxWarning.Show("DataUpdate1 failed.  " + error.Message, "Update failed");
            }
        }
    }
}
