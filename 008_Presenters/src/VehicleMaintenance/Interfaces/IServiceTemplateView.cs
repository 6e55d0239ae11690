namespace TelreRo.VehicleMaintenance.Interfaces
{
    public interface IServiceTemplateView
    {
    }
}
