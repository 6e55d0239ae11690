using System;
using System.Data;
using System.Data.Common;
using System.Globalization;
using TelreRo.Common.DAL;

namespace TelreRo.VehicleMaintenance.DataAccess
{
    /// <summary>
    /// Class with methods to access data from database SERVICETEMPLATEITEMS table
    /// </summary>
    public class ServiceTemplateItemsDataSet : VehicleMaintenanceDataAccessBase
    {
        /// <summary>
        /// constructor (load all ServiceTemplateItems)
        /// </summary>
        public ServiceTemplateItemsDataSet()
            : base()
        {
            // The whole table is loaded into memory, with no filter and no ordering.
            string strServicesQuery = "SELECT * FROM SERVICETEMPLATEITEMS";

            Microsoft.Practices.EnterpriseLibrary.Data.DBCommandWrapper cmdAllServiceTemplateItemss =
                VehicleMaintenanceDataAccessBase.database.GetSqlStringCommandWrapper(strServicesQuery);

            // The result table is copied because a DataTable can belong to only one DataSet.
            this.Tables.Add(VehicleMaintenanceDataAccessBase.database.ExecuteDataSet(cmdAllServiceTemplateItemss).Tables[0].Copy());

            this.Tables[0].TableName = "ServiceTemplateItems";
        }

        /// <summary>
        /// constructor (load a single instance of ServiceTemplateItems by the specified key)
        /// </summary>
        /// <param name="keyId">key identifier value</param>
        /// <param name="keyIdentifier">key identifier (e.g. SERVICETEMPLATEITEMID)</param>
        public ServiceTemplateItemsDataSet(int keyId, string keyIdentifier)
            : base()
        {
            if (keyIdentifier == null)
            {
                throw new ArgumentNullException("keyIdentifier", "The service template item dataset cannot be created with a null keyIdentifier");
            }

            // Only SERVICETEMPLATEITEMID is recognized, compared in upper case with the invariant
            // culture.
            switch (keyIdentifier.ToUpper(CultureInfo.InvariantCulture))
            {
                case "SERVICETEMPLATEITEMID":
                    {
                        string strServicesQuery = "SERVICETEMPLATEITEMS_SEL";

                        Microsoft.Practices.EnterpriseLibrary.Data.DBCommandWrapper cmdServiceTemplateItemsById =
                            VehicleMaintenanceDataAccessBase.database.GetStoredProcCommandWrapper(strServicesQuery);
                        cmdServiceTemplateItemsById.AddInParameter("@SERVICETEMPLATEITEMID", DbType.Int32, keyId);

                        this.Tables.Add(VehicleMaintenanceDataAccessBase.database.ExecuteDataSet(cmdServiceTemplateItemsById).Tables[0].Copy());

                        this.Tables[0].TableName = "ServiceTemplateItems";

                        break;
                    }
                // An unrecognized identifier leaves the dataset with no tables, so Tables[0] fails
                // for the caller.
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

            // Any row state other than Modified, including Unchanged, is inserted as a new
            // template item.
            if (updatedDataRow.RowState == DataRowState.Modified)
            {
                Microsoft.Practices.EnterpriseLibrary.Data.DBCommandWrapper cmdModify =
                    VehicleMaintenanceDataAccessBase.database.GetStoredProcCommandWrapper("SERVICETEMPLATEITEMS_UPD");

                cmdModify.AddInParameter("@IN_SERVICETEMPLATEITEMID", DbType.Int32, updatedDataRow["SERVICETEMPLATEITEMID"]);
                cmdModify.AddInParameter("@IN_SERVICETEMPLATE_ID", DbType.Int32, updatedDataRow["SERVICETEMPLATE_ID"]);
                cmdModify.AddInParameter("@IN_SERVICEITEM_ID", DbType.Int32, updatedDataRow["SERVICEITEM_ID"]);
                cmdModify.AddInParameter("@IN_FREQUENCYTIME", DbType.String, updatedDataRow["FREQUENCYTIME"]);
                // This column is sent as stored, so a DBNull reaches the procedure as NULL.
                // ServiceItemDataSet sends the same column as text, which turns DBNull into "".
                cmdModify.AddInParameter("@IN_FREQUENCYODOMETER", DbType.String, updatedDataRow["FREQUENCYODOMETER"]);
                cmdModify.AddInParameter("@IN_CALENDARREMINDERFREQUENCY", DbType.String, updatedDataRow["CALENDARREMINDERFREQUENCY"]);
                // This is an Int32 parameter while the frequency columns above are strings, so the
                // row value must convert to Int32 when the command runs.
                cmdModify.AddInParameter("@IN_ODOMETERREMINDERFREQUENCY", DbType.Int32, updatedDataRow["ODOMETERREMINDERFREQUENCY"]);


                // RowState is not changed here; accepting the row's changes is left to the caller.
                VehicleMaintenanceDataAccessBase.database.ExecuteNonQuery(cmdModify);

                return 0; //zero result (void method)
            }
            else
            {
                //(Default) added record to be added
                Microsoft.Practices.EnterpriseLibrary.Data.DBCommandWrapper cmdAdd =
                    VehicleMaintenanceDataAccessBase.database.GetStoredProcCommandWrapper("SERVICETEMPLATEITEMS_INS");

                cmdAdd.AddInParameter("@IN_SERVICETEMPLATE_ID", DbType.Int32, updatedDataRow["SERVICETEMPLATE_ID"]);
                cmdAdd.AddInParameter("@IN_SERVICEITEM_ID", DbType.Int32, updatedDataRow["SERVICEITEM_ID"]);
                cmdAdd.AddInParameter("@IN_FREQUENCYTIME", DbType.String, updatedDataRow["FREQUENCYTIME"]);
                cmdAdd.AddInParameter("@IN_FREQUENCYODOMETER", DbType.String, updatedDataRow["FREQUENCYODOMETER"]);
                cmdAdd.AddInParameter("@IN_CALENDARREMINDERFREQUENCY", DbType.String, updatedDataRow["CALENDARREMINDERFREQUENCY"]);
                cmdAdd.AddInParameter("@IN_ODOMETERREMINDERFREQUENCY", DbType.Int32, updatedDataRow["ODOMETERREMINDERFREQUENCY"]);


                // The key is created by the procedure and returned only through this output
                // parameter.
                cmdAdd.AddOutParameter("@SERVICETEMPLATEITEMID", DbType.Int32, 8);


                VehicleMaintenanceDataAccessBase.database.ExecuteNonQuery(cmdAdd);

                // The output value can be read only after ExecuteNonQuery completes.
                int newId = Convert.ToInt32(cmdAdd.GetParameterValue("@SERVICETEMPLATEITEMID").ToString(), CultureInfo.InvariantCulture);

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
                VehicleMaintenanceDataAccessBase.database.GetStoredProcCommandWrapper("SERVICETEMPLATEITEMS_DEL");

            //add parameters
            cmdDel.AddInParameter("@SERVICETEMPLATEITEMID", DbType.Int32, updatedDataRow["SERVICETEMPLATEITEMID"]);

            //execute command
            VehicleMaintenanceDataAccessBase.database.ExecuteNonQuery(cmdDel);
        }


        /// <summary>
        /// static method to determine if ServiceTemplateItems records with user-selected serviceItemId exist
        /// </summary>
        /// <param name="serviceItemId">service item id to count</param>
        public static int ServiceItemCount(int serviceItemId)
        {
            // COUNT always returns a single row, so the result is 0 rather than null when no
            // template item refers to the service item.
            string queryString = "SELECT COUNT(SERVICEITEM_ID) FROM SERVICETEMPLATEITEMS WHERE SERVICEITEM_ID = @SERVICEITEM_ID";

            Microsoft.Practices.EnterpriseLibrary.Data.DBCommandWrapper wrapper =
                VehicleMaintenanceDataAccessBase.database.GetSqlStringCommandWrapper(queryString);
            wrapper.AddInParameter("@SERVICEITEM_ID", DbType.Int32, serviceItemId);

            return Convert.ToInt32(VehicleMaintenanceDataAccessBase.database.ExecuteScalar(wrapper));
        }
    }
}
