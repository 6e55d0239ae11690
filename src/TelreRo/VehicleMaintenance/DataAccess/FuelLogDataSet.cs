/*
 * Loads fuel log records into this DataSet as one table renamed "FuelLog". It either takes every
 * row through a plain SELECT or takes the rows a stored procedure returns for a key name and
 * value. Static Update and Remove write single rows back through stored procedures. Update sends a
 * Modified row to an update procedure and returns 0, and sends any other row to an insert
 * procedure and returns the key that procedure reports. Every call goes through the static
 * database field that the base class constructor assigns.
 */
using System;
using System.Data;
using System.Data.Common;
using System.Globalization;
using TelreRo.Common.DAL;

namespace TelreRo.VehicleMaintenance.DataAccess
{
    /// <summary>
    /// Class with methods to access data from database FUELLOG table
    /// </summary>
    public class FuelLogDataSet : VehicleMaintenanceDataAccessBase
    {
        /// <summary>
        /// constructor (load all FuelLog)
        /// </summary>
        public FuelLogDataSet()
            : base()
        {
            string strFuelLogQuery = "SELECT * FROM FUELLOG";

            Microsoft.Practices.EnterpriseLibrary.Data.DBCommandWrapper cmdAllFuelLogs =
                VehicleMaintenanceDataAccessBase.database.GetSqlStringCommandWrapper(strFuelLogQuery);

            // ExecuteDataSet returns a DataSet that already owns its table, and a DataTable can
            // belong to only one DataSet, so the table is copied before it is added here.
            this.Tables.Add(VehicleMaintenanceDataAccessBase.database.ExecuteDataSet(cmdAllFuelLogs).Tables[0].Copy());

            // Renaming the result table lets callers reach it as Tables["FuelLog"] and not by the
            // name the fill gave it.
            this.Tables[0].TableName = "FuelLog";
        }

        /// <summary>
        /// constructor (load a single instance of FuelLog by the specified key)
        /// </summary>
        /// <param name="keyId">key identifier value</param>
        /// <param name="keyIdentifier">key identifier (e.g. FUELLOGID, VEHICLEID, etc)</param>
        public FuelLogDataSet(int keyId, string keyIdentifier)
            : base()
        {
            if (keyIdentifier == null)
            {
                throw new ArgumentNullException("keyIdentifier", "The fuel log dataset cannot be created with a null keyIdentifier");
            }

            // Upper-casing with the invariant culture makes the key name case-insensitive without
            // culture-specific casing, so "vehicleId" matches the VEHICLEID case. Any other name
            // reaches default, adds no table, and leaves Tables[0] absent.
            switch (keyIdentifier.ToUpper(CultureInfo.InvariantCulture))
            {
                case "FUELLOGID":
                    {
                        string strFuelLogQuery = "GETFUELLOGBYID";

                        Microsoft.Practices.EnterpriseLibrary.Data.DBCommandWrapper cmdFuelLogById =
                            VehicleMaintenanceDataAccessBase.database.GetStoredProcCommandWrapper(strFuelLogQuery);
                        // The same keyId is bound to @FUELLOGID here and to @VEH_ID in the
                        // VEHICLEID case, so its meaning depends only on keyIdentifier.
                        cmdFuelLogById.AddInParameter("@FUELLOGID", DbType.Int32, keyId);

                        this.Tables.Add(VehicleMaintenanceDataAccessBase.database.ExecuteDataSet(cmdFuelLogById).Tables[0].Copy());

                        this.Tables[0].TableName = "FuelLog";

                        break;
                    }
                
                case "VEHICLEID":
                    {
                        string strFuelLogQuery1 = "GETFUELLOGBYVEHICLEID";

                        Microsoft.Practices.EnterpriseLibrary.Data.DBCommandWrapper cmdFuelLogById1 =
                            VehicleMaintenanceDataAccessBase.database.GetStoredProcCommandWrapper(strFuelLogQuery1);
                        cmdFuelLogById1.AddInParameter("@VEH_ID", DbType.Int32, keyId);

                        this.Tables.Add(VehicleMaintenanceDataAccessBase.database.ExecuteDataSet(cmdFuelLogById1).Tables[0].Copy());

                        this.Tables[0].TableName = "FuelLog";

                        break;
                    }

                default:
                    break;
            }
        }
        //end constructor


        /// <summary>
        /// performs a database update (modifies a record in the database to 
        /// match a modified row within a table in a dataset
        /// </summary>
        /// <param name="updatedDataRow">the updated datarow of the dataset</param>
        public static int Update(DataRow updatedDataRow)
        {
            if (updatedDataRow == null)
            {
                throw new System.ArgumentNullException("updatedDataRow");
            }

            // Only rows in the Modified state take the update path. Added rows and rows in any
            // other state fall to the insert branch.
            if (updatedDataRow.RowState == DataRowState.Modified)
            {
                Microsoft.Practices.EnterpriseLibrary.Data.DBCommandWrapper cmdModify = VehicleMaintenanceDataAccessBase.database.GetStoredProcCommandWrapper("UPDATEFuelLog");

                // Column values are passed as the row holds them, with no conversion, and
                // FuelLogID tells the procedure which record to change.
                cmdModify.AddInParameter("@FuelLogID", DbType.Int32, updatedDataRow["FuelLogID"]);
                cmdModify.AddInParameter("@FILLUPDATE", DbType.Date, updatedDataRow["FILLUPDATE"]);
                cmdModify.AddInParameter("@ODOMETERCHANGE", DbType.Single, updatedDataRow["ODOMETERCHANGE"]);
                cmdModify.AddInParameter("@VOLUME", DbType.Decimal, updatedDataRow["VOLUME"]);
                cmdModify.AddInParameter("@ENDODOMETER", DbType.Single, updatedDataRow["ENDODOMETER"]);
                cmdModify.AddInParameter("@REIMBURSEMENTFLAG", DbType.Int16, updatedDataRow["REIMBURSEMENTFLAG"]);
                cmdModify.AddInParameter("@VEHICLE_ID", DbType.Int32, updatedDataRow["VEHICLE_ID"]);
                cmdModify.AddInParameter("@TOTAL", DbType.Single, updatedDataRow["TOTAL"]);
                cmdModify.AddInParameter("@DRIVER_ID", DbType.Int32, updatedDataRow["DRIVER_ID"]);
                cmdModify.AddInParameter("@BRAND_ID", DbType.Int32, updatedDataRow["BRAND_ID"]);
                cmdModify.AddInParameter("@STATEPROVINCE_ID", DbType.Int32, updatedDataRow["STATEPROVINCE_ID"]);
                cmdModify.AddInParameter("@FUELGRADE_ID", DbType.Int32, updatedDataRow["FUELGRADE_ID"]);
                cmdModify.AddInParameter("@NOTES", DbType.String, updatedDataRow["NOTES"]);
                cmdModify.AddInParameter("@ISBUSINESSEXPENSE", DbType.Int32, updatedDataRow["ISBUSINESSEXPENSE"]);
                cmdModify.AddInParameter("@ISCOMPLETEFILLUP", DbType.Int32, updatedDataRow["ISCOMPLETEFILLUP"]);


                VehicleMaintenanceDataAccessBase.database.ExecuteNonQuery(cmdModify);
                
                // 0 only marks the update path; it is not a row count, because the result of
                // ExecuteNonQuery is discarded.
                return 0;
            }
            else
            {
                //(Default) added record to be added
                Microsoft.Practices.EnterpriseLibrary.Data.DBCommandWrapper cmdAdd = VehicleMaintenanceDataAccessBase.database.GetStoredProcCommandWrapper("ADDFUELLOGENTRY");

                cmdAdd.AddInParameter("@FILLUPDATE", DbType.Date, updatedDataRow["FILLUPDATE"]);
                cmdAdd.AddInParameter("@ODOMETERCHANGE", DbType.Single, updatedDataRow["ODOMETERCHANGE"]);
                cmdAdd.AddInParameter("@VOLUME", DbType.Decimal, updatedDataRow["VOLUME"]);
                // Unlike the update path, ENDODOMETER is turned into a float from its text form
                // before it is sent, parsed with the invariant culture, so the text "12345.6"
                // becomes 12345.6f.
                cmdAdd.AddInParameter("@ENDODOMETER", DbType.Single, Convert.ToSingle(updatedDataRow["ENDODOMETER"].ToString(), CultureInfo.InvariantCulture));
                cmdAdd.AddInParameter("@REIMBURSEMENTFLAG", DbType.Int16, updatedDataRow["REIMBURSEMENTFLAG"]);
                cmdAdd.AddInParameter("@VEHICLE_ID", DbType.Int32, updatedDataRow["VEHICLE_ID"]);
                cmdAdd.AddInParameter("@TOTAL", DbType.Single, updatedDataRow["TOTAL"]);
                cmdAdd.AddInParameter("@DRIVER_ID", DbType.Int32, updatedDataRow["DRIVER_ID"]);
                cmdAdd.AddInParameter("@BRAND_ID", DbType.Int32, updatedDataRow["BRAND_ID"]);
                cmdAdd.AddInParameter("@STATEPROVINCE_ID", DbType.Int32, updatedDataRow["STATEPROVINCE_ID"]);
                cmdAdd.AddInParameter("@FUELGRADE_ID", DbType.Int32, updatedDataRow["FUELGRADE_ID"]);
                cmdAdd.AddInParameter("@NOTES", DbType.String, updatedDataRow["NOTES"]);
                cmdAdd.AddInParameter("@ISBUSINESSEXPENSE", DbType.Int32, updatedDataRow["ISBUSINESSEXPENSE"]);
                cmdAdd.AddInParameter("@ISCOMPLETEFILLUP", DbType.Int32, updatedDataRow["ISCOMPLETEFILLUP"]);

                // FUELLOGID is not sent on insert; the procedure fills this output parameter with
                // the new record's key, which is read after the command has run.
                cmdAdd.AddOutParameter("@FUELLOGID", DbType.Int32, 8);

                VehicleMaintenanceDataAccessBase.database.ExecuteNonQuery(cmdAdd);

                // The output value is converted through its text form, so 57 becomes "57" and then
                // 57. If the procedure leaves it null, the empty text cannot be parsed and
                // Convert.ToInt32 throws a FormatException.
                int newId = Convert.ToInt32(cmdAdd.GetParameterValue("@FUELLOGID").ToString(), CultureInfo.InvariantCulture);

                return newId;
            }
        }


        /// <summary>
        /// performs a database delete (deletes a record in the database. that corresponds 
        /// to a datarow in a dataset
        /// </summary>
        /// <param name="updatedDataRow">the deleted datarow of the dataset</param>
        public static void Remove(DataRow updatedDataRow)
        {
            // Only FuelLogId is read from the row, through its current version. Reading a field of
            // a row already in the Deleted state throws DeletedRowInaccessibleException, so the
            // row must still have a current version when it is passed in.
            if (updatedDataRow == null)
            {
                throw new System.ArgumentNullException("updatedDataRow");
            }

            //create new command
            Microsoft.Practices.EnterpriseLibrary.Data.DBCommandWrapper cmdDel =
                VehicleMaintenanceDataAccessBase.database.GetStoredProcCommandWrapper("DELETEFuelLogBYID");

            //add parameters
            cmdDel.AddInParameter("@FuelLogId", DbType.Int32, updatedDataRow["FuelLogId"]);


            //execute command
            VehicleMaintenanceDataAccessBase.database.ExecuteNonQuery(cmdDel);
        }
    }
}
