/*
 * Binds the service expense view object to the shared application database connection string and
 * adds no other behavior.
 */
using System.Data.SqlTypes;
using FirebirdSql.Data.FirebirdClient;
using MyGeneration.dOOdads;
using TelreRo.Common;
using TelreRo.Common.DAL;
using TelreRo.VehicleManager.DAL;

namespace TelreRo.VehicleManager.BLL
{
  public class SERVICEEXPENSEVIEW : _SERVICEEXPENSEVIEW
  {
    public SERVICEEXPENSEVIEW():base()
    {
      ConnectionString = TelreRoDatabase.ConnectionString;
    }
  }
}
