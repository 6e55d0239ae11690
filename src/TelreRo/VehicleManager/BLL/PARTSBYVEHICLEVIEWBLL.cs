/*
 * Binds the parts-by-vehicle view object to the shared application database connection string and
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
  public class PARTSBYVEHICLEVIEW:_PARTSBYVEHICLEVIEW
  {
    public PARTSBYVEHICLEVIEW():base()
    {
      ConnectionString = TelreRoDatabase.ConnectionString;
    }
  }
}
