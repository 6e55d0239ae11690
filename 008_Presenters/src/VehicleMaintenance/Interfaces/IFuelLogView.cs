namespace TelreRo.VehicleMaintenance.Interfaces
{
    public interface IFuelLogView
    {
    }
}
