/*
 * Empty class with no members, so its instances carry no state.
 */
namespace TelreRo.VehicleMaintenance.Interfaces
{
    public class ServiceItemsView
    {
    }
}
