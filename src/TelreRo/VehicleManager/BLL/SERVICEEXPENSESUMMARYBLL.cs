/*
 * Binds the service expense summary object to the shared application database connection string
 * and adds no other behavior.
 */
using System.Data.SqlTypes;
using FirebirdSql.Data.FirebirdClient;
using MyGeneration.dOOdads;
using TelreRo.Common;
using TelreRo.Common.DAL;
using TelreRo.VehicleManager.DAL;

namespace TelreRo.VehicleManager.BLL
{
  public class SERVICEEXPENSESUMMARY:_SERVICEEXPENSESUMMARY
  {
    public SERVICEEXPENSESUMMARY():base()
    {
      ConnectionString = TelreRoDatabase.ConnectionString;
    }
  }
}
