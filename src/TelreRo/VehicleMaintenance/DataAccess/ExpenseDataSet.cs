/*
 * Loads expense rows into this data set and writes single expense rows back through stored
 * procedures. The parameterless constructor reads the whole table with a plain SELECT. The keyed
 * constructor picks one of three stored procedures from an identifier string and passes the key as
 * that procedure's only integer parameter. Both constructors copy the first result table into
 * Tables under the name "Expense". The static Update and Remove methods each take one DataRow:
 * Update either updates or inserts, depending on the row's state, and Remove deletes by the row's
 * EXPENSEID.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Globalization;
using Microsoft.Practices.EnterpriseLibrary.Data;

namespace TelreRo.VehicleMaintenance.DataAccess
{
    /// <summary>
    /// This is the ExpenseDataSet class.
    /// </summary>
    /// <remarks>
    ///  This class is used for accessing the Expense table. 
    /// </remarks>
    public class ExpenseDataSet : VehicleMaintenanceDataAccessBase
    {
        #region Constructors

        /// <summary>
        /// Initializes a new instance of the <see cref="ExpenseDataSet"/> class.
        /// </summary>
        /// <remarks>
        ///  The ExpenseDataSet constructor.
        /// </remarks>
        public ExpenseDataSet()
        {
            string sqlString = "SELECT * FROM EXPENSE";
            DBCommandWrapper sqlCmdWrapper = database.GetSqlStringCommandWrapper(sqlString);

            // The result table belongs to the temporary DataSet that ExecuteDataSet returns, and
            // Tables.Add rejects a table that already belongs to another DataSet, so a copy is
            // added instead.
            Tables.Add(database.ExecuteDataSet(sqlCmdWrapper).Tables[0].Copy());
            // Tables[0] is the table just added, because this data set starts empty; renaming it
            // lets callers look it up as "Expense" instead of the provider's default name.
            Tables[0].TableName = "Expense";
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="ExpenseDataSet"/> class.
        /// </summary>
        /// <param name="keyId">
        /// The key id.
        /// </param>
        /// <param name="keyIdentifier">
        /// The key identifier.
        /// </param>
        /// <remarks>
        ///  The ExpenseDataSet constructor.
        /// </remarks>
        public ExpenseDataSet(int keyId, string keyIdentifier)
        {
            // This check must come before the switch, where ToUpper on a null identifier would
            // throw a less descriptive NullReferenceException.
            if (keyIdentifier == null)
            {
                throw new ArgumentNullException("keyIdentifier", "The expense dataset cannot be created with a null keyIdentifier");
            }

            // Matching is case-insensitive and culture-independent, so "vehicleId" becomes
            // "VEHICLEID" and selects the second case. An identifier that matches no case adds no
            // table, which leaves the data set with zero tables.
            switch (keyIdentifier.ToUpper(CultureInfo.InvariantCulture))
            {
                case "EXPENSEID":
                    {
                        string spName = "EXPENSE_SEL";
                        DBCommandWrapper spWrapper = database.GetStoredProcCommandWrapper(spName);
                        // Each procedure names its key parameter differently (@EXPENSEID, @VEH_ID,
                        // @SERVICE_ID), and each name must match its own procedure.
                        spWrapper.AddInParameter("@EXPENSEID", DbType.Int32, keyId);

                        Tables.Add(database.ExecuteDataSet(spWrapper).Tables[0].Copy());
                        Tables[0].TableName = "Expense";
                    }

                    break;

                case "VEHICLEID":
                    {
                        string spName = "EXPENSE_SEL_BYVEHID";
                        DBCommandWrapper spWrapper = database.GetStoredProcCommandWrapper(spName);
                        spWrapper.AddInParameter("@VEH_ID", DbType.Int32, keyId);

                        Tables.Add(database.ExecuteDataSet(spWrapper).Tables[0].Copy());
                        Tables[0].TableName = "Expense";
                    }

                    break;

                case "SERVICEID":
                    {
                        string spName = "EXPENSE_SEL_BYSERVICEID";
                        DBCommandWrapper spWrapper = database.GetStoredProcCommandWrapper(spName);
                        spWrapper.AddInParameter("@SERVICE_ID", DbType.Int32, keyId);

                        Tables.Add(database.ExecuteDataSet(spWrapper).Tables[0].Copy());
                        Tables[0].TableName = "Expense";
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

            // Only a Modified row runs the update; every other state, including Unchanged and
            // Added, falls to the insert branch.
            if (updatedDataRow.RowState == DataRowState.Modified)
            {
                // an update
                DBCommandWrapper spWrapper = database.GetStoredProcCommandWrapper("EXPENSE_UPD");

                // The update identifies the row by EXPENSEID, while the insert omits it and
                // receives it back as an output parameter.
                spWrapper.AddInParameter("@EXPENSEID", DbType.Int32, updatedDataRow["EXPENSEID"]);
                spWrapper.AddInParameter("@SERVICE_ID", DbType.Int32, updatedDataRow["SERVICE_ID"]);
                spWrapper.AddInParameter("@EXPENSETYPE", DbType.String, updatedDataRow["EXPENSETYPE"]);
                spWrapper.AddInParameter("@DESCRIPTION", DbType.String, updatedDataRow["DESCRIPTION"]);
                spWrapper.AddInParameter("@AMOUNT", DbType.Double, updatedDataRow["AMOUNT"]);
                spWrapper.AddInParameter("@UNITOFMEASURE", DbType.String, updatedDataRow["UNITOFMEASURE"]);
                spWrapper.AddInParameter("@QUANTITY", DbType.Double, updatedDataRow["QUANTITY"]);
                // A PART_ID of 0 is sent as null, which means no part. A DBNull PART_ID converts
                // to an empty string, fails this test, and is passed on unchanged.
                if (updatedDataRow["PART_ID"].ToString() == "0")
                {
                    spWrapper.AddInParameter("@PART_ID", DbType.Int32, null);
                }
                else
                {
                    spWrapper.AddInParameter("@PART_ID", DbType.Int32, updatedDataRow["PART_ID"]);
                }

                spWrapper.AddInParameter("@ISTAXABLE", DbType.Int32, updatedDataRow["ISTAXABLE"]);

                database.ExecuteNonQuery(spWrapper);
                // Updates return 0, so callers can't use the return value as a key after an
                // update.
                return 0;
            }
            else
            {
                // an insert
                DBCommandWrapper insertSpWrapper = database.GetStoredProcCommandWrapper("EXPENSE_INS");

                insertSpWrapper.AddInParameter("@SERVICE_ID", DbType.Int32, updatedDataRow["SERVICE_ID"]);
                insertSpWrapper.AddInParameter("@EXPENSETYPE", DbType.String, updatedDataRow["EXPENSETYPE"]);
                insertSpWrapper.AddInParameter("@DESCRIPTION", DbType.String, updatedDataRow["DESCRIPTION"]);
                insertSpWrapper.AddInParameter("@AMOUNT", DbType.Double, updatedDataRow["AMOUNT"]);
                insertSpWrapper.AddInParameter("@UNITOFMEASURE", DbType.String, updatedDataRow["UNITOFMEASURE"]);
                insertSpWrapper.AddInParameter("@QUANTITY", DbType.Double, updatedDataRow["QUANTITY"]);

                // Uses the same 0-to-null rule for PART_ID as the update branch.
                if (updatedDataRow["PART_ID"].ToString() == "0")
                {
                    insertSpWrapper.AddInParameter("@PART_ID", DbType.Int32, null);
                }
                else
                {
                    insertSpWrapper.AddInParameter("@PART_ID", DbType.Int32, updatedDataRow["PART_ID"]);
                }
                
                insertSpWrapper.AddInParameter("@ISTAXABLE", DbType.Int32, updatedDataRow["ISTAXABLE"]);
                // The stored procedure fills this output parameter with the new row's key.
                insertSpWrapper.AddOutParameter("@EXPENSEID", DbType.Int32, 8);

                database.ExecuteNonQuery(insertSpWrapper);
                // The value is read only after ExecuteNonQuery has run. If the procedure leaves it
                // null, ToString yields an empty string and Convert.ToInt32 throws
                // FormatException.
                int primaryKey = Convert.ToInt32(insertSpWrapper.GetParameterValue("@EXPENSEID").ToString(), CultureInfo.InvariantCulture);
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

            DBCommandWrapper spWrapper = database.GetStoredProcCommandWrapper("EXPENSE_DEL");

            // Only EXPENSEID is read from the row, so a row holding just the key is enough.
            spWrapper.AddInParameter("@EXPENSEID", DbType.Int32, updatedDataRow["EXPENSEID"]);
            database.ExecuteNonQuery(spWrapper);
        }

        #endregion Methods
    }
}
