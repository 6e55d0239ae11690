/*
 * Binds the generated import-template table to the application's database connection.
 */
using MyGeneration.dOOdads;

namespace TelreRo.VehicleManager.BLL
{
    public class ImportTemplates : DAL._ImportTemplates
    {
        public ImportTemplates()
        {
            this.ConnectionString = TelreRo.Common.DAL.TelreRoDatabase.ConnectionString;
        }
    }
}
