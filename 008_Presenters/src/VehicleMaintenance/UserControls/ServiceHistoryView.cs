namespace TelreRo.VehicleMaintenance.UserControls
{
    /// <summary>
    /// The selected vehicle's service history on the vehicles page (a shell until the service pages are written).
    /// </summary>
    public class ServiceHistoryView : DataEntryControlBase
    {
    }
}
