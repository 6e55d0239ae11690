/*
 * Fills the inherited DataSource with the table for the record type chosen for export. GetData
 * maps each known SelectedRecordType to a data object, loads every row, renames the table to a
 * name without spaces and hands the table over. An unrecognised type leaves DataSource as it was.
 */
using System.Windows.Forms;
using TelreRo.Common;
using TelreRo.Common.DAL;
using TelreRo.Common.Forms;

namespace TelreRo.VehicleManager.BLL
{
    public class ExportDataSource : ExportDataSourceBase
    {
        public ExportDataSource(string ConnectionString) : base(ConnectionString)
        {

        }

        /// <summary>
        /// SelectedRecordType must be set first; the switch compares exact, case-sensitive strings
        /// such as "Fuel Log".
        /// </summary>
        public override void GetData()
        {
            //using doodads to get the data sources

            switch (SelectedRecordType)
            {
                case "Vehicles":
                    var vdv = new VEHICLEDRIVERVIEW();
                    vdv.LoadAll();
                    // TableName replaces the loaded table's name so each exported table carries
                    // its record type, for example "Vehicles".
                    vdv.DefaultView.Table.TableName = "Vehicles";
                    DataSource = vdv.DefaultView.Table;
                    // The PICTURE column is dropped from the vehicle export; Remove throws
                    // ArgumentException if the table has no such column.
                    DataSource.Columns.Remove("PICTURE");
                    break;

                case "Personnel":
                    // For ProductId 6 a message is shown and the break leaves DataSource
                    // unchanged, so no personnel rows are exported.
                    if (LicenseManager.ProductId == 6)
                    {
                        MessageBoxInformation.Show("The Personnel information is not available in the Home Edition.",
                            Application.ProductName);
                        break;
                    }

                    var df = new PERSONNELVIEW();
                    df.LoadAll();
                    df.DefaultView.Table.TableName = "Personnel";
                    DataSource = df.DefaultView.Table;
                    break;

                case "Fuel Log":
                    var ff = new FUELLOGDATAVIEW();
                    // Only LoadAll runs here, so the partial fill-up carry-over columns that
                    // UpdateForPartialFillUps adds are not part of this export.
                    ff.LoadAll();
                    ff.DefaultView.Table.TableName = "FuelLog";
                    DataSource = ff.DefaultView.Table;
                    break;

                case "Parts":
                    var pv = new PARTSVIEW();
                    pv.LoadAll();
                    pv.DefaultView.Table.TableName = "Parts";
                    DataSource = pv.DefaultView.Table;
                    break;

                case "Completed Service":
                    var df2 = new SERVICEWITHTOTALEXPENSE();
                    df2.LoadAll();
                    df2.DefaultView.Table.TableName = "CompletedService";
                    DataSource = df2.DefaultView.Table;
                    break;

                case "Vendors":
                    var dvd = new VENDOR();
                    dvd.LoadAll();
                    dvd.DefaultView.Table.TableName = "Vendors";
                    DataSource = dvd.DefaultView.Table;
                    break;

                case "Contacts":
                    var dd = new CONTACT();
                    dd.LoadAll();
                    dd.DefaultView.Table.TableName = "Contacts";
                    DataSource = dd.DefaultView.Table;
                    break;

                case "Master Service List":
                    var sl = new SERVICEITEM();
                    sl.LoadAll();
                    sl.DefaultView.Table.TableName = "Master_Service_List";
                    DataSource = sl.DefaultView.Table;
                    break;

                case "Expenses":
                    var ex = new EXPENSEVIEW();
                    ex.LoadAll();
                    ex.DefaultView.Table.TableName = "Expenses";
                    DataSource = ex.DefaultView.Table;
                    break;

                case "Service Schedules":
                    var ss = new SERVICESCHEDULE();
                    // Service schedules come from the SERVICESCHEDULES stored procedure rather
                    // than LoadAll.
                    ss.FillFromStoredProcedure("SERVICESCHEDULES");
                    ss.DefaultView.Table.TableName = "Service_Schedules";
                    DataSource = ss.DefaultView.Table;
                    break;
            }
        }
    }
}
