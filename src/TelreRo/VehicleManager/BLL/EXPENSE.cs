/*
 * Expense data object that adds TotalExpenses, which asks stored procedure GETTOTALEXPENSESBYVEHID
 * for one vehicle's total.
 */
using System;
using System.Collections.Specialized;
using System.Windows.Forms;
using TelreRo.Common;
using TelreRo.Common.DAL;
using TelreRo.Common.Forms;
using TelreRo.VehicleManager.DAL;

namespace TelreRo.VehicleManager.BLL
{
    public class EXPENSE : _EXPENSE
    {
        public EXPENSE()
        {
            ConnectionString = TelreRo.Common.DAL.TelreRoDatabase.ConnectionString;
        }

        public double TotalExpenses(int VehicleID)
        {
            var amt = 0.0D;

            var prms = new ListDictionary();
            prms.Clear();
            prms.Add("@veh_id", VehicleID);

            var d = LoadFromSqlScalar("GETTOTALEXPENSESBYVEHID", prms);

            // A DBNull result, such as a sum over no rows, yields 0.0 rather than a conversion
            // error.
            if (d != DBNull.Value)
            {
                amt = Convert.ToDouble(d);
            }

            return amt;
        }
    }
}
