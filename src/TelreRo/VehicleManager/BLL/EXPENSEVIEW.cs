/*
 * Expense view data object whose only addition is binding new instances to the shared connection
 * string.
 */
namespace TelreRo.VehicleManager.BLL
{
    public class EXPENSEVIEW : DAL._EXPENSEVIEW
    {
         #region Constructors

        public EXPENSEVIEW()

        {
            ConnectionString = TelreRo.Common.DAL.TelreRoDatabase.ConnectionString;
        }

        #endregion Constructors
    }
}
