/*
 * Lists four data-entry states: new, edit one, edit many, and disabled.
 */
namespace TelreRo.VehicleMaintenance
{
    public enum DataEntryMode
    {
        New,
        EditOne,
        EditMany,
        Disabled
    }
}
