using System;
using System.Data;
using System.Data.SqlClient;
using System.Globalization;
using Microsoft.Practices.EnterpriseLibrary.Data;

namespace TelreRo.VehicleMaintenance.DataAccess
{
    /// <summary>
    /// This is the ServiceTemplateDataSet class.
    /// </summary>
    /// <remarks>
    ///  This class is used for accessing the ServiceTemplate table.
    /// </remarks>
    public class ServiceTemplateDataSet : VehicleMaintenanceDataAccessBase
    {
        #region Constructors

        /// <summary>
        /// Initializes a new instance of the <see cref="ServiceTemplateDataSet"/> class.
        /// </summary>
        /// <remarks>
        ///  The ServiceTemplateDataSet constructor.
        /// </remarks>
        public ServiceTemplateDataSet()
        {
            string sqlString = "SELECT * FROM SERVICETEMPLATE";
            DBCommandWrapper sqlCmdWrapper = database.GetSqlStringCommandWrapper(sqlString);

            // The result table is copied because a DataTable can belong to only one DataSet, and
            // the DataSet returned by ExecuteDataSet already owns it.
            Tables.Add(database.ExecuteDataSet(sqlCmdWrapper).Tables[0].Copy());
            // The table is renamed so it is reached as "ServiceTemplate", whatever name the result
            // carried.
            Tables[0].TableName = "ServiceTemplate";
        }

        /// <summary>
        /// The service template data set.
        /// </summary>
        /// <param name="keyId">
        /// The key id.
        /// </param>
        /// <param name="keyIdentifier">
        /// The key identifier.
        /// </param>
        /// <remarks>
        ///  The ServiceTemplateDataSet constructor.
        /// </remarks>
        public ServiceTemplateDataSet(int keyId, string keyIdentifier)
        {
            if (keyIdentifier == null)
            {
                throw new ArgumentNullException("keyIdentifier", "The service template dataset cannot be created with a null keyIdentifier");
            }

            // Only SERVICETEMPLATEID is recognised, case-insensitively. Any other identifier
            // leaves this DataSet with no tables and no error, so Tables[0] would then throw.
            switch (keyIdentifier.ToUpper(CultureInfo.InvariantCulture))
            {
                case "SERVICETEMPLATEID":
                    {
                        string spName = "SERVICETEMPLATE_SEL";
                        DBCommandWrapper spWrapper = database.GetStoredProcCommandWrapper(spName);
                        spWrapper.AddInParameter("@SERVICETEMPLATEID", DbType.Int32, keyId);

                        Tables.Add(database.ExecuteDataSet(spWrapper).Tables[0].Copy());
                        Tables[0].TableName = "ServiceTemplate";
                    }

                    break;
            }
        }

        #endregion Constructors

        #region Methods

        /// <summary>
        /// The update.
        /// </summary>
        /// <param name="updatedDataRow">
        /// The updated data row.
        /// </param>
        ///   <exception cref="System.ArgumentNullException">updatedDataRow is null.</exception>
        public static int Update(DataRow updatedDataRow)
        {
            if (updatedDataRow == null)
            {
                throw new ArgumentNullException("updatedDataRow");
            }

            // Modified rows are updated and return 0. Every other row state is inserted and
            // returns the new key.
            if (updatedDataRow.RowState == DataRowState.Modified)
            {
                // an update
                DBCommandWrapper spWrapper = database.GetStoredProcCommandWrapper("SERVICETEMPLATE_UPD");
                spWrapper.AddInParameter("@IN_SERVICETEMPLATEID", DbType.Int32, updatedDataRow["SERVICETEMPLATEID"]);
                spWrapper.AddInParameter("@IN_TEMPLATENAME", DbType.String, updatedDataRow["TEMPLATENAME"]);
                database.ExecuteNonQuery(spWrapper);
                return 0;
            }
            else
            {
                // an insert
                DBCommandWrapper insertSpWrapper = database.GetStoredProcCommandWrapper("SERVICETEMPLATE_INS");
                insertSpWrapper.AddInParameter("@IN_TEMPLATENAME", DbType.String, updatedDataRow["TEMPLATENAME"]);

                // The new SERVICETEMPLATEID comes back through this output parameter and can only
                // be read once ExecuteNonQuery has run.
                insertSpWrapper.AddOutParameter("@SERVICETEMPLATEID", DbType.Int32, 8);
                database.ExecuteNonQuery(insertSpWrapper);
                // A DBNull output becomes an empty string, and Convert.ToInt32 throws
                // FormatException after the insert has already run.
                int primaryKey = Convert.ToInt32(insertSpWrapper.GetParameterValue("@SERVICETEMPLATEID").ToString(), CultureInfo.InvariantCulture);
                return primaryKey;
            }
        }

        /// <summary>
        /// The remove.
        /// </summary>
        /// <param name="updatedDataRow">
        /// The updated data row.
        /// </param>
        ///   <exception cref="System.ArgumentNullException">updatedDataRow is null.</exception>
        public static void Remove(DataRow updatedDataRow)
        {
            if (updatedDataRow == null)
            {
                throw new ArgumentNullException("updatedDataRow");
            }

            DBCommandWrapper spWrapper = database.GetStoredProcCommandWrapper("SERVICETEMPLATE_DEL");
            // Only the key is read. A row already marked Deleted throws
            // DeletedRowInaccessibleException on this read.
            spWrapper.AddInParameter("@SERVICETEMPLATEID", DbType.Int32, updatedDataRow["SERVICETEMPLATEID"]);
            database.ExecuteNonQuery(spWrapper);
        }

        #endregion Methods
    }
}
