using System;
using TelreRo.VehicleManager.BLL;

namespace TelreRo.VehicleMaintenance.Presenters
{
    public partial class VehiclePartPresenter
    {
        /// <summary>
        /// Runs after a part is linked; the cast throws InvalidCastException unless the sender is a
        /// VEHICLEPART.
        /// </summary>
        private void VEHICLEPART_PartLinkedToVehicle(object sender, EventArgs e)
        {
            // The sender is the new VEHICLEPART row: show the vehicle's parts with the linked part selected.
            int id = ((VEHICLEPART)sender).PART_ID;
            ViewManager.VehicleView.VehiclePartView.SetGridBindingSource(id);
        }
    } // public partial class VehiclePartPresenter
} // namespace TelreRo.VehicleMaintenance.Presenters
