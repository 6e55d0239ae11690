/*
 * Runs the data fixes owed by a database whose original schema version is older than the version
 * that first needs each fix.
 */
namespace TelreRo.VehicleMaintenance.BusinessLogic.DataUpdates
{
    public class DataUpdateManager
    {
        public DataUpdateManager()
        {
        }

        public static void ApplyRequiredPreDDLUpdates()
        {
        }

        public static void ApplyRequiredPostDDLUpdates(int originalSchemaVersion)
        {
            // Thresholds are checked in ascending order; e.g. original version 30 skips the first
            // two and runs updates 3 through 6, while 50 or above runs none.
            if (originalSchemaVersion < 29)
            {
                DataUpdate1.Execute();
            }

            if (originalSchemaVersion < 30)
            {
                DataUpdate2.Execute();
            }

            if (originalSchemaVersion < 33)
            {
                DataUpdate3.Execute();
            }

            if (originalSchemaVersion < 34)
            {
                DataUpdate4.Execute();
            }

            if (originalSchemaVersion < 42)
            {
                DataUpdate5.Execute();
            }

            if (originalSchemaVersion < 50)
            {
                DataUpdate6.Execute();
            }
        }

    }
}
