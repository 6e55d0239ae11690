using System;
using System.Data;
using System.Data.Common;
using System.Globalization;
using TelreRo.Common.DAL;

namespace TelreRo.VehicleMaintenance.DataAccess
{
    /// <summary>
    /// Class with methods to access data from database SERVICEITEM table
    /// </summary>
    public class ServiceItemDataSet : VehicleMaintenanceDataAccessBase
    {
        /// <summary>
        /// constructor (load all ServiceItems)
        /// populates a dataset from a query of records from the Service Item datatable
        /// </summary>
        public ServiceItemDataSet()
            : base()
        {
            // Rows come back sorted by description, and Copy keeps that order in the table.
            string selectSqlString = "SELECT * FROM SERVICEITEM ORDER BY DESCRIPTION ASC";

            Microsoft.Practices.EnterpriseLibrary.Data.DBCommandWrapper cmdAllServiceItems =
                VehicleMaintenanceDataAccessBase.database.GetSqlStringCommandWrapper(selectSqlString);

            //create table from data library command
            this.Tables.Add(VehicleMaintenanceDataAccessBase.database.ExecuteDataSet(cmdAllServiceItems).Tables[0].Copy());

            //name the table
            this.Tables[0].TableName = "ServiceItem";
        }


        /// <summary>
        /// constructor (load a single instance of ServiceItem by the specified key)
        /// </summary>
        /// <param name="keyId">key identifier value</param>
        /// <param name="keyIdentifier">key identifier (e.g. SERVICEITEMID)</param>
        public ServiceItemDataSet(int keyId, string keyIdentifier)
            : base()
        {
            if (keyIdentifier == null)
            {
                throw new ArgumentNullException("keyIdentifier", "The service item dataset cannot be created with a null keyIdentifier");
            }

            // Only SERVICEITEMID is recognized. Any other identifier leaves the dataset with no
            // tables.
            switch (keyIdentifier.ToUpper(CultureInfo.InvariantCulture))
            {
                case "SERVICEITEMID":
                    {
                        string selectSprocString = "SERVICEITEM_SEL";

                        Microsoft.Practices.EnterpriseLibrary.Data.DBCommandWrapper cmdServiceItemsById =
                            VehicleMaintenanceDataAccessBase.database.GetStoredProcCommandWrapper(selectSprocString);

                        cmdServiceItemsById.AddInParameter("@SERVICEITEMID", DbType.Int32, keyId);

                        // The table is copied because a DataTable can belong to only one DataSet.
                        this.Tables.Add(VehicleMaintenanceDataAccessBase.database.ExecuteDataSet(cmdServiceItemsById).Tables[0].Copy());

                        this.Tables[0].TableName = "ServiceItem";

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


            // Any row state other than Modified, including Unchanged, is inserted as a new item.
            if (updatedDataRow.RowState == DataRowState.Modified)
            {
                //modified record to be updated
                Microsoft.Practices.EnterpriseLibrary.Data.DBCommandWrapper cmdModify =
                    VehicleMaintenanceDataAccessBase.database.GetStoredProcCommandWrapper("SERVICEITEM_UPD");

                cmdModify.AddInParameter("@IN_SERVICEITEMID", DbType.Int32, updatedDataRow["SERVICEITEMID"]);
                cmdModify.AddInParameter("@IN_TYPE", DbType.String, updatedDataRow["TYPE"]);
                cmdModify.AddInParameter("@IN_DESCRIPTION", DbType.String, updatedDataRow["DESCRIPTION"]);
                cmdModify.AddInParameter("@IN_FREQUENCYTIME", DbType.String, updatedDataRow["FREQUENCYTIME"]);
                // Only this column is turned into text before it is sent. A DBNull value becomes
                // an empty string, so the procedure gets "" instead of NULL, while the other
                // columns pass DBNull through.
                cmdModify.AddInParameter("@IN_FREQUENCYODOMETER", DbType.String, updatedDataRow["FREQUENCYODOMETER"].ToString());
                cmdModify.AddInParameter("@IN_CALENDARREMINDERFREQUENCY", DbType.String, updatedDataRow["CALENDARREMINDERFREQUENCY"]);
                // The row value must be convertible to Int32 when the command executes.
                cmdModify.AddInParameter("@IN_ODOMETERREMINDERFREQUENCY", DbType.Int32, updatedDataRow["ODOMETERREMINDERFREQUENCY"]);

                // RowState is not changed here; accepting the row's changes is left to the caller.
                VehicleMaintenanceDataAccessBase.database.ExecuteNonQuery(cmdModify);
                
                return 0; //zero result (void method)
            }
            else
            {
                //(Default) added record to be added
                Microsoft.Practices.EnterpriseLibrary.Data.DBCommandWrapper cmdAdd =
                    VehicleMaintenanceDataAccessBase.database.GetStoredProcCommandWrapper("SERVICEITEM_INS");

                cmdAdd.AddInParameter("@IN_TYPE", DbType.String, updatedDataRow["TYPE"]);
                cmdAdd.AddInParameter("@IN_DESCRIPTION", DbType.String, updatedDataRow["DESCRIPTION"]);
                cmdAdd.AddInParameter("@IN_FREQUENCYTIME", DbType.String, updatedDataRow["FREQUENCYTIME"]);
                // The same text conversion as in the update branch applies: DBNull is sent as an
                // empty string.
                cmdAdd.AddInParameter("@IN_FREQUENCYODOMETER", DbType.String, updatedDataRow["FREQUENCYODOMETER"].ToString());
                cmdAdd.AddInParameter("@IN_CALENDARREMINDERFREQUENCY", DbType.String, updatedDataRow["CALENDARREMINDERFREQUENCY"]);
                cmdAdd.AddInParameter("@IN_ODOMETERREMINDERFREQUENCY", DbType.Int32, updatedDataRow["ODOMETERREMINDERFREQUENCY"]);


                // The key is created by the procedure and returned only through this output
                // parameter.
                cmdAdd.AddOutParameter("@SERVICEITEMID", DbType.Int32, 8);


                VehicleMaintenanceDataAccessBase.database.ExecuteNonQuery(cmdAdd);

                // This is read after ExecuteNonQuery because output values are filled only when
                // the command completes.
                int newId = Convert.ToInt32(cmdAdd.GetParameterValue("@SERVICEITEMID").ToString(), CultureInfo.InvariantCulture);

                return newId;
            }
        }
        //end update


        /// <summary>
        /// performs a database delete (deletes a record in the database. that corresponds 
        /// to a datarow in a dataset
        /// </summary>
        /// <param name="updatedDataRow">the deleted datarow of the dataset</param>
        public static void Remove(DataRow updatedDataRow)
        {
            // The key is read from the row's current version, so the row must be passed before it
            // is marked Deleted.
            if (updatedDataRow == null)
            {
                throw new System.ArgumentNullException("updatedDataRow");
            }

            //create new command
            Microsoft.Practices.EnterpriseLibrary.Data.DBCommandWrapper cmdDel =
                VehicleMaintenanceDataAccessBase.database.GetStoredProcCommandWrapper("SERVICEITEM_DEL");

            //add parameters
            cmdDel.AddInParameter("@SERVICEITEMID", DbType.Int32, updatedDataRow["SERVICEITEMID"]);

            //execute command
            VehicleMaintenanceDataAccessBase.database.ExecuteNonQuery(cmdDel);
        }
    }
}
