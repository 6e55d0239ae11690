/*
 * Binds the pick list table object to the shared application database connection string and adds
 * nothing else.
 */
using System.Data.SqlTypes;
using MyGeneration.dOOdads;
using System.Windows.Forms;
using FirebirdSql.Data.FirebirdClient;
using TelreRo.Common;
using TelreRo.Common.DAL;
using TelreRo.VehicleManager.DAL;

namespace TelreRo.VehicleManager.BLL
{
	public class PickList:_PickList
	{
    public PickList() : base()
    {
      ConnectionString = TelreRoDatabase.ConnectionString;
    }
	}
}
