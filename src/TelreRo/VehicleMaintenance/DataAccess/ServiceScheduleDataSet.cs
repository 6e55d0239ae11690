/*
 * Loads service schedule rows into this data set, or builds an empty table with the same column
 * names, and writes single rows back through stored procedures. One constructor either fills the
 * table from a procedure that takes no parameters or builds a fifteen-column schema in memory. The
 * other constructor picks a procedure from a key identifier string. Every path names the table
 * "ServiceSchedule". The static Update method updates a Modified row or else inserts it and
 * returns the new key, and Remove deletes a row by its SERVICESCHEDULEID.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Globalization;
using Microsoft.Practices.EnterpriseLibrary.Data;

namespace TelreRo.VehicleMaintenance.DataAccess
{
    /// <summary>
    /// This is the ServiceScheduleDataSet class.
    /// </summary>
    /// <remarks>
    ///  This class is used for accessing the ServiceScheule table.
    /// </remarks>
    public class ServiceScheduleDataSet : VehicleMaintenanceDataAccessBase
    {
        #region Constructors

        /// <summary>
        /// Initializes a new instance of the <see cref="ServiceScheduleDataSet"/> class.
        /// </summary>
        /// <param name="fillDataSet">
        /// The fill Data Set.
        /// </param>
        /// <remarks>
        ///  The ServiceSchedule constructor.
        /// </remarks>
        public ServiceScheduleDataSet(bool fillDataSet)
        {
            // When the flag is false, no database call is made and the table starts with no rows.
            if (fillDataSet)
            {
                string spName = "SERVICESCHEDULES";
                DBCommandWrapper spWrapper = database.GetStoredProcCommandWrapper(spName);

                // Copying detaches the result table from the DataSet returned by ExecuteDataSet,
                // which Tables.Add needs.
                Tables.Add(database.ExecuteDataSet(spWrapper).Tables[0].Copy());
                Tables[0].TableName = "ServiceSchedule";
            }
            else
            {
                // The empty table is named at creation, so the lookups by name below find it.
                Tables.Add(new DataTable("ServiceSchedule"));
                // An invariant locale keeps sorting, filtering and string comparison in this table
                // the same on every machine.
                Tables["ServiceSchedule"].Locale = CultureInfo.InvariantCulture;
                // Columns added by name alone are typed as strings, so every value in this
                // in-memory table is text until it is sent to the database.
                Tables["ServiceSchedule"].Columns.Add("SERVICESCHEDULEID");
                Tables["ServiceSchedule"].Columns.Add("SERVICEITEM_ID");
                Tables["ServiceSchedule"].Columns.Add("VEHICLE_ID");
                Tables["ServiceSchedule"].Columns.Add("CALENDARFREQUENCY");
                Tables["ServiceSchedule"].Columns.Add("ODOMETERFREQUENCY");
                Tables["ServiceSchedule"].Columns.Add("NEXTDUEDATE");
                Tables["ServiceSchedule"].Columns.Add("NEXTDUEODOMETER");
                // DESCRIPTION, COMPLETIONDATE and COMPLETIONODOMETERREADING exist in this schema,
                // but Update sends none of them, so this class never writes their values.
                Tables["ServiceSchedule"].Columns.Add("DESCRIPTION");
                Tables["ServiceSchedule"].Columns.Add("COMPLETIONDATE");
                Tables["ServiceSchedule"].Columns.Add("COMPLETIONODOMETERREADING");
                Tables["ServiceSchedule"].Columns.Add("NEXTREMINDERDATE");
                Tables["ServiceSchedule"].Columns.Add("NEXTREMINDERODOMETER");
                Tables["ServiceSchedule"].Columns.Add("CALENDARREMINDERFREQUENCY");
                Tables["ServiceSchedule"].Columns.Add("ODOMETERREMINDERFREQUENCY");
                Tables["ServiceSchedule"].Columns.Add("NOTES");
            }
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="ServiceScheduleDataSet" /> class.
        /// </summary>
        /// <param name="keyId">
        /// The key Id of object.
        /// </param>
        /// <param name="keyIdentifier">
        /// The key Identifier for the query.
        /// </param>
        /// <remarks>
        ///  The ServiceSchdule constructor.
        /// </remarks>
        public ServiceScheduleDataSet(int keyId, string keyIdentifier)
        {
            // The null test has to come before the switch, where ToUpper would dereference the
            // identifier.
            if (keyIdentifier == null)
            {
                throw new ArgumentNullException("keyIdentifier", "The service entry dataset cannot be created with a null keyIdentifier");
            }

            // For example, "vehicleId" becomes "VEHICLEID" and selects the by-vehicle procedure.
            // An unmatched identifier adds no table.
            switch (keyIdentifier.ToUpper(CultureInfo.InvariantCulture))
            {
                case "SERVICESCHEDULEID":
                    {
                        string spName = "SERVICESCHEDULE_SEL";
                        DBCommandWrapper spWrapper = database.GetStoredProcCommandWrapper(spName);
                        spWrapper.AddInParameter("@SERVICESCHEDULEID", DbType.Int32, keyId);

                        Tables.Add(database.ExecuteDataSet(spWrapper).Tables[0].Copy());
                        Tables[0].TableName = "ServiceSchedule";
                    }

                    break;

                case "VEHICLEID":
                    {
                        string spName = "SERVICESCHEDULE_SEL_BYVEHID";
                        DBCommandWrapper spWrapper = database.GetStoredProcCommandWrapper(spName);
                        // The by-vehicle procedure takes @VEHICLE_ID, which is not the same
                        // spelling as the @VEH_ID parameter used for expenses.
                        spWrapper.AddInParameter("@VEHICLE_ID", DbType.Int32, keyId);

                        Tables.Add(database.ExecuteDataSet(spWrapper).Tables[0].Copy());
                        Tables[0].TableName = "ServiceSchedule";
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

            // Only the Modified state runs an update; every other state reaches the insert that
            // follows.
            if (updatedDataRow.RowState == DataRowState.Modified)
            {
                // an update
                DBCommandWrapper spWrapper = database.GetStoredProcCommandWrapper("SERVICESCHEDULE_UPD");

                // Update parameters carry an @IN_ prefix, and the row's key travels as an input
                // here.
                spWrapper.AddInParameter("@IN_SERVICESCHEDULEID", DbType.Int32, updatedDataRow["SERVICESCHEDULEID"]);
                spWrapper.AddInParameter("@IN_SERVICEITEM_ID", DbType.Int32, updatedDataRow["SERVICEITEM_ID"]);
                spWrapper.AddInParameter("@IN_VEHICLE_ID", DbType.Int32, updatedDataRow["VEHICLE_ID"]);
                spWrapper.AddInParameter("@IN_CALENDARFREQUENCY", DbType.String, updatedDataRow["CALENDARFREQUENCY"]);
                // Odometer readings and odometer frequencies go to the database as 64-bit
                // integers, while calendar frequencies go as strings.
                spWrapper.AddInParameter("@IN_ODOMETERFREQUENCY", DbType.Int64, updatedDataRow["ODOMETERFREQUENCY"]);
                spWrapper.AddInParameter("@IN_NEXTDUEDATE", DbType.Date, updatedDataRow["NEXTDUEDATE"]);
                spWrapper.AddInParameter("@IN_NEXTDUEODOMETER", DbType.Int64, updatedDataRow["NEXTDUEODOMETER"]);
                spWrapper.AddInParameter("@IN_NEXTREMINDERDATE", DbType.Date, updatedDataRow["NEXTREMINDERDATE"]);
                spWrapper.AddInParameter("@IN_NEXTREMINDERODOMETER", DbType.Int64, updatedDataRow["NEXTREMINDERODOMETER"]);
                spWrapper.AddInParameter("@IN_CALENDARREMINDERFREQUENCY", DbType.String, updatedDataRow["CALENDARREMINDERFREQUENCY"]);
                spWrapper.AddInParameter("@IN_ODOMETERREMINDERFREQUENCY", DbType.Int64, updatedDataRow["ODOMETERREMINDERFREQUENCY"]);
                spWrapper.AddInParameter("@IN_NOTES", DbType.String, updatedDataRow["NOTES"]);

                database.ExecuteNonQuery(spWrapper);
                // Updates return 0, which is not a key.
                return 0;
            }

            // an insert
            DBCommandWrapper insertSpWrapper = database.GetStoredProcCommandWrapper("SERVICESCHEDULE_INS");

            insertSpWrapper.AddInParameter("@IN_SERVICEITEM_ID", DbType.Int32, updatedDataRow["SERVICEITEM_ID"]);
            insertSpWrapper.AddInParameter("@IN_VEHICLE_ID", DbType.Int32, updatedDataRow["VEHICLE_ID"]);
            insertSpWrapper.AddInParameter("@IN_CALENDARFREQUENCY", DbType.String, updatedDataRow["CALENDARFREQUENCY"]);
            insertSpWrapper.AddInParameter("@IN_ODOMETERFREQUENCY", DbType.Int64, updatedDataRow["ODOMETERFREQUENCY"]);
            insertSpWrapper.AddInParameter("@IN_NEXTDUEDATE", DbType.Date, updatedDataRow["NEXTDUEDATE"]);
            insertSpWrapper.AddInParameter("@IN_NEXTDUEODOMETER", DbType.Int64, updatedDataRow["NEXTDUEODOMETER"]);
            insertSpWrapper.AddInParameter("@IN_NEXTREMINDERDATE", DbType.Date, updatedDataRow["NEXTREMINDERDATE"]);
            insertSpWrapper.AddInParameter("@IN_NEXTREMINDERODOMETER", DbType.Int64, updatedDataRow["NEXTREMINDERODOMETER"]);
            // The new key comes back through this output parameter, which has no @IN_ prefix,
            // unlike the inputs around it.
            insertSpWrapper.AddOutParameter("@SERVICESCHEDULEID", DbType.Int32, 8);
            insertSpWrapper.AddInParameter("@IN_CALENDARREMINDERFREQUENCY", DbType.String, updatedDataRow["CALENDARREMINDERFREQUENCY"]);
            insertSpWrapper.AddInParameter("@IN_ODOMETERREMINDERFREQUENCY", DbType.Int64, updatedDataRow["ODOMETERREMINDERFREQUENCY"]);
            insertSpWrapper.AddInParameter("@IN_NOTES", DbType.String, updatedDataRow["NOTES"]);

            database.ExecuteNonQuery(insertSpWrapper);
            // The value is read after execution. A null result becomes an empty string, and
            // Convert.ToInt32 then throws FormatException.
            int primaryKey = Convert.ToInt32(insertSpWrapper.GetParameterValue("@SERVICESCHEDULEID").ToString(), CultureInfo.InvariantCulture);
            
            return primaryKey;
        }

        /// <summary>
        /// The remove.
        /// </summary>
        /// <param name="updatedDataRow">
        /// The updated datarow.
        /// </param>
        ///   <exception cref="System.ArgumentNullException">updatedDataRow</exception>
        public static void Remove(DataRow updatedDataRow)
        {
            if (updatedDataRow == null)
            {
                throw new ArgumentNullException("updatedDataRow");
            }

            DBCommandWrapper spWrapper = database.GetStoredProcCommandWrapper("SERVICESCHEDULE_DEL");
            // Only SERVICESCHEDULEID is read from the row, and the delete procedure takes it as
            // @ServiceScheduleId.
            spWrapper.AddInParameter("@ServiceScheduleId", DbType.Int32, updatedDataRow["SERVICESCHEDULEID"]);
            database.ExecuteNonQuery(spWrapper);
        }

        #endregion Methods
    }
}
