namespace TelreRo.VehicleMaintenance.UserControls
{
    /// <summary>
    /// The selected vehicle's service schedule on the vehicles page (a shell until the service pages are written).
    /// </summary>
    public class ServiceScheduleView : DataEntryControlBase
    {
    }
}
