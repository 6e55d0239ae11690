/*
 * Saves a service record. When the row was added or modified, it then raises the vehicle's stored
 * odometer to the service reading if that reading is higher.
 */
using System.Data;
using System.Data.SqlTypes;
using MyGeneration.dOOdads;
using TelreRo.Common;
using TelreRo.Common.DAL;
using TelreRo.VehicleManager.DAL;

namespace TelreRo.VehicleManager.BLL
{
  public class SERVICE : _SERVICE
  {
    public SERVICE()
      : base()
    {
      ConnectionString = TelreRoDatabase.ConnectionString;
    }

    public void RejectRowChanges()
    {
      this.DataRow.RejectChanges();
    }

    public override void Save()
    {
      // The row state is read before base.Save because saving changes it.
      DataRowState rowState = DataRow.RowState;
      base.Save();
      if (rowState == DataRowState.Added || rowState == DataRowState.Modified)
      {
        UpdateOdometerIfNeeded();
      }
    }

    /// <summary>
    /// A vehicle at 50000 with a service reading of 52000 is updated to 52000; a reading of 48000
    /// leaves it unchanged.
    /// </summary>
    public virtual void UpdateOdometerIfNeeded()
    {
      float currentVehicleOdometer = VEHICLE.GetCurrentOdometer(VEHICLE_ID);
      if (ODOMETERREADING > currentVehicleOdometer)
        VEHICLE.UpdateOdometer(VEHICLE_ID, ODOMETERREADING);
    }
  }
}
