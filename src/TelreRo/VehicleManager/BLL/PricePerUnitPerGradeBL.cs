/*
 * Binds the price-per-unit-per-grade table object to the shared application database connection
 * string.
 */
using System.Data.SqlTypes;
using MyGeneration.dOOdads;
using TelreRo.Common;
using TelreRo.Common.DAL;
using TelreRo.VehicleManager.DAL;

namespace TelreRo.VehicleManager.BLL
{
  public class PricePerUnitPerGrade : _PRICEPERUNITPERGRADE
  {
    public PricePerUnitPerGrade():base()
    {
      ConnectionString = TelreRoDatabase.ConnectionString;    
    }
  }

}
