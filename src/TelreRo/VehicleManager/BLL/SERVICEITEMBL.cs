/*
 * Binds the service item table object to the shared application database connection string.
 */
using System.Data.SqlTypes;
using MyGeneration.dOOdads;
using TelreRo.Common;
using TelreRo.Common.DAL;
using TelreRo.VehicleManager.DAL;

namespace TelreRo.VehicleManager.BLL
{
  public class SERVICEITEM : _SERVICEITEM
  {
    public SERVICEITEM()
      : base()
    {
      ConnectionString = TelreRoDatabase.ConnectionString;
    }
  }
}
