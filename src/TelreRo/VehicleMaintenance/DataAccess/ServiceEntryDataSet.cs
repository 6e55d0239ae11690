/*
 * Loads service history into this DataSet as one table named "ServiceHistory". The rows come from
 * a stored procedure (all entries, by vehicle, or by service id), or the table is built empty with
 * fixed columns. Static Update replaces NaN odometer text with 0, then updates a Modified row or
 * inserts any other row and returns the new id. Remove deletes by SERVICEID, and ServiceEntryCount
 * reports how many entries use a service item. Every call uses the static database field that the
 * base constructor assigns.
 */
using System;
using System.Data;
using System.Data.Common;
using System.Globalization;
using TelreRo.Common.DAL;

namespace TelreRo.VehicleMaintenance.DataAccess
{
    /// <summary>
    /// Class with methods to access data from database SERVICE table
    /// </summary>
    public class ServiceEntryDataSet : VehicleMaintenanceDataAccessBase
    {
        /// <summary>
        /// constructor
        /// </summary>
        /// <param name="fillCollection">true will fill collection with ServiceEntry data</param>
        public ServiceEntryDataSet(bool fillCollection)
            : base()
        {
            // With fillCollection false no query runs, and the table is built locally with every
            // column name that Update and Remove read from a row.
            if (fillCollection == true)
            {
                //load collection
                string strGetSrvWrapper = "GETSERVICE_W_EXP";

                Microsoft.Practices.EnterpriseLibrary.Data.DBCommandWrapper cmdGetSrvWrapper = VehicleMaintenanceDataAccessBase.database.GetStoredProcCommandWrapper(strGetSrvWrapper);

                // The table is copied because the one returned by ExecuteDataSet already belongs
                // to another DataSet.
                this.Tables.Add(VehicleMaintenanceDataAccessBase.database.ExecuteDataSet(cmdGetSrvWrapper).Tables[0].Copy());

                this.Tables[0].TableName = "ServiceHistory";
            }
            else
            {
                //do not load collection
                this.Tables.Add(new DataTable("ServiceHistory"));

                //set Locale
                this.Tables["ServiceHistory"].Locale = CultureInfo.InvariantCulture;

                //add columns
                this.Tables["ServiceHistory"].Columns.Add("SERVICEID");
                // Columns added by name alone are of type string, so every value in this empty
                // table is held as text.
                this.Tables["ServiceHistory"].Columns.Add("SERVICEITEM_ID");
                this.Tables["ServiceHistory"].Columns.Add("VEHICLE_ID");
                this.Tables["ServiceHistory"].Columns.Add("COMPLETIONDATE");
                this.Tables["ServiceHistory"].Columns.Add("DESCRIPTION");
                this.Tables["ServiceHistory"].Columns.Add("ODOMETERREADING");
                this.Tables["ServiceHistory"].Columns.Add("TOTAL");
                this.Tables["ServiceHistory"].Columns.Add("COMPLETIONODOMETERREADING");
                this.Tables["ServiceHistory"].Columns.Add("NOTES");
            }
        }

        /// <summary>
        /// constructor (load a single instance of ServiceEntry by the specified key)
        /// </summary>
        /// <param name="keyId">key identifier value</param>
        /// <param name="keyIdentifier">key identifier (e.g. VEHICLEID or SERVICEID)</param>
        public ServiceEntryDataSet(int keyId, string keyIdentifier)
            : base()
        {
            if (keyIdentifier == null)
            {
                throw new ArgumentNullException("keyIdentifier", "The service entry dataset cannot be created with a null keyIdentifier");
            }

            // Matching is case-insensitive, and an unknown key name adds no table. These cases
            // have no braces, so their locals share the switch scope, which is why each
            // declaration carries its own numbered name.
            switch (keyIdentifier.ToUpper(CultureInfo.InvariantCulture))
            {
                case "VEHICLEID":
                    string strGetSrvWrapper1 = "GETSERVICE_W_EXP_BY_VEHID";

                    Microsoft.Practices.EnterpriseLibrary.Data.DBCommandWrapper cmdGetSrvWrapper1 =
                        VehicleMaintenanceDataAccessBase.database.GetStoredProcCommandWrapper(strGetSrvWrapper1);
                    // keyId is bound to @VEH_ID here and to @SERVICE_ID in the SERVICEID case.
                    cmdGetSrvWrapper1.AddInParameter("@VEH_ID", DbType.Int32, keyId);

                    this.Tables.Add(VehicleMaintenanceDataAccessBase.database.ExecuteDataSet(cmdGetSrvWrapper1).Tables[0].Copy());

                    this.Tables[0].TableName = "ServiceHistory";
                    break;
                case "SERVICEID":
                    string strGetSrvWrapper2 = "GETSERVICE_W_EXP_BY_SERVID";

                    Microsoft.Practices.EnterpriseLibrary.Data.DBCommandWrapper cmdGetSrvWrapper2 =
                        VehicleMaintenanceDataAccessBase.database.GetStoredProcCommandWrapper(strGetSrvWrapper2);
                    cmdGetSrvWrapper2.AddInParameter("@SERVICE_ID", DbType.Int32, keyId);

                    this.Tables.Add(VehicleMaintenanceDataAccessBase.database.ExecuteDataSet(cmdGetSrvWrapper2).Tables[0].Copy());

                    this.Tables[0].TableName = "ServiceHistory";
                    break;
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

            //set NaN values (if any were created by user input) to a designated value
            if (updatedDataRow["ODOMETERREADING"].ToString().ToUpper() == float.NaN.ToString().ToUpper())
            {
                // Both sides are compared as upper-cased text, so a value whose text reads "NaN"
                // or "nan" matches and is replaced by 0. This runs before the RowState test, and
                // the assignment marks an Unchanged row as Modified, which sends it down the
                // update path.
                updatedDataRow["ODOMETERREADING"] = 0;
            }

            if (updatedDataRow["COMPLETIONODOMETERREADING"].ToString().ToUpper() == float.NaN.ToString().ToUpper())
            {
                // The completion reading gets the same treatment: NaN becomes 0, while values such
                // as 0 or 15000 are left as they are.
                updatedDataRow["COMPLETIONODOMETERREADING"] = 0;
            }


            // Only Modified rows are updated; Added rows and rows in every other state go to the
            // insert branch.
            if (updatedDataRow.RowState == DataRowState.Modified)
            {
                Microsoft.Practices.EnterpriseLibrary.Data.DBCommandWrapper cmdModify = VehicleMaintenanceDataAccessBase.database.GetStoredProcCommandWrapper("SERVICE_UPD");

                // Seven values are sent, and the row's DESCRIPTION and TOTAL columns are not
                // passed to SERVICE_UPD.
                cmdModify.AddInParameter("@IN_SERVICEID", DbType.Int32, updatedDataRow["SERVICEID"]);
                cmdModify.AddInParameter("@IN_COMPLETIONDATE", DbType.Date, updatedDataRow["COMPLETIONDATE"]);
                cmdModify.AddInParameter("@IN_SERVICEITEM_ID", DbType.Int32, updatedDataRow["SERVICEITEM_ID"]);
                cmdModify.AddInParameter("@IN_VEHICLE_ID", DbType.Int32, updatedDataRow["VEHICLE_ID"]);
                cmdModify.AddInParameter("@IN_ODOMETERREADING", DbType.Single, updatedDataRow["ODOMETERREADING"]);
                cmdModify.AddInParameter("@IN_COMPLETIONODOMETERREADING", DbType.Single, updatedDataRow["COMPLETIONODOMETERREADING"]);
                cmdModify.AddInParameter("@IN_NOTES", DbType.String, updatedDataRow["NOTES"]);

                VehicleMaintenanceDataAccessBase.database.ExecuteNonQuery(cmdModify);
                
                return 0; //zero result (void method)
            }
            else
            {
                //(Default) added record to be added                
                Microsoft.Practices.EnterpriseLibrary.Data.DBCommandWrapper cmdAdd =
                    VehicleMaintenanceDataAccessBase.database.GetStoredProcCommandWrapper("SERVICE_INS");

                cmdAdd.AddInParameter("@IN_COMPLETIONDATE", DbType.Date, updatedDataRow["COMPLETIONDATE"]);
                cmdAdd.AddInParameter("@IN_SERVICEITEM_ID", DbType.Int32, updatedDataRow["SERVICEITEM_ID"]);
                cmdAdd.AddInParameter("@IN_VEHICLE_ID", DbType.Int32, updatedDataRow["VEHICLE_ID"]);
                cmdAdd.AddInParameter("@IN_ODOMETERREADING", DbType.Single, updatedDataRow["ODOMETERREADING"]);
                cmdAdd.AddInParameter("@IN_COMPLETIONODOMETERREADING", DbType.Single, updatedDataRow["COMPLETIONODOMETERREADING"]);
                cmdAdd.AddInParameter("@IN_NOTES", DbType.String, updatedDataRow["NOTES"]);

                // SERVICEID is not sent on insert; SERVICE_INS returns the new key through this
                // output parameter.
                cmdAdd.AddOutParameter("@SERVICEID", DbType.Int32, 8);


                VehicleMaintenanceDataAccessBase.database.ExecuteNonQuery(cmdAdd);

                // The key is read back through its text after the command runs, so 312 becomes
                // "312" and then 312. A null output gives empty text, and Convert.ToInt32 then
                // throws a FormatException.
                int newId = Convert.ToInt32(cmdAdd.GetParameterValue("@SERVICEID").ToString(), CultureInfo.InvariantCulture);

                return newId;
            }
        }
        //end Update


        /// <summary>
        /// performs a database delete (deletes a record in the database. that corresponds 
        /// to a datarow in a dataset
        /// </summary>
        /// <param name="updatedDataRow">the deleted datarow of the dataset</param>
        public static void Remove(DataRow updatedDataRow)
        {
            // SERVICEID is read from the row's current version, so a row already in the Deleted
            // state throws DeletedRowInaccessibleException on that read.
            if (updatedDataRow == null)
            {
                throw new System.ArgumentNullException("updatedDataRow");
            }

            //create new command
            Microsoft.Practices.EnterpriseLibrary.Data.DBCommandWrapper cmdDel =
                VehicleMaintenanceDataAccessBase.database.GetStoredProcCommandWrapper("SERVICE_DEL");

            //add parameters
            cmdDel.AddInParameter("@ServiceId", DbType.Int32, updatedDataRow["SERVICEID"]);

            //execute command
            VehicleMaintenanceDataAccessBase.database.ExecuteNonQuery(cmdDel);
        }


        /// <summary>
        /// static method to determine if ServiceEntry records with user-selected serviceItemId exist
        /// </summary>
        /// <param name="serviceItemId">service item id to count</param>
        public static int ServiceEntryCount(int serviceItemId)
        {
            string queryString = "SELECT COUNT(SERVICEITEM_ID) FROM SERVICE WHERE SERVICEITEM_ID = @SERVICEITEM_ID";

            Microsoft.Practices.EnterpriseLibrary.Data.DBCommandWrapper wrapper =
                VehicleMaintenanceDataAccessBase.database.GetSqlStringCommandWrapper(queryString);
            wrapper.AddInParameter("@SERVICEITEM_ID", DbType.Int32, serviceItemId);

            // COUNT yields 0 when no SERVICE row has this SERVICEITEM_ID, so any positive result
            // means such entries exist. The object from ExecuteScalar is converted directly and
            // not through its text.
            return Convert.ToInt32(VehicleMaintenanceDataAccessBase.database.ExecuteScalar(wrapper));
        }
    }
}
