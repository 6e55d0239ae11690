/*
 * Empty interface with no members, so implementers need supply nothing.
 */
namespace TelreRo.VehicleMaintenance.Interfaces
{
    public interface IPartView
    {
    }
}
