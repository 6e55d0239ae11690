/*
 * Static helpers that run SQL straight against the database, each on a fresh instance bound to the
 * shared connection string so no caller state is shared. They read single values from raw queries
 * or stored procedures, handle failures in different ways, and return whole tables through
 * GetDataTable.
 */
using System;
using System.Data;
using TelreRo.Common;
using TelreRo.Common.DAL;
using TelreRo.VehicleManager.DAL;

namespace TelreRo.VehicleManager.BLL
{
    // This class allows direct access to the Vehicle database, bypassing the doodad structures.
    //  These methods are useful when porting code with a direct interface to the database.
    //  For new code, all database accesses should use doodads.

    public class DirectDatabaseAccess : _VEHICLE
    {
        #region Database Utility

        public static int SchemaVersion
        {
            get
            {
                // Takes the highest version row, using GetDataTable rather than its own instance.
                var dt = GetDataTable("SELECT MAX(SCHEMAVERSION) AS SCHEMAVERSION FROM SCHEMAVERSION");
                return Convert.ToInt32(dt.Rows[0]["SCHEMAVERSION"]);
            }
        }

        #endregion Database Utility

        #region Constructors

        public DirectDatabaseAccess()
        {
            ConnectionString = TelreRoDatabase.ConnectionString;
        }

        #endregion Constructors

        public static int SetIndexStatistics()
        {
            var dda = new DirectDatabaseAccess();

            try
            {
                // Any failure, including a scalar that is not numeric, is reported as -1 instead
                // of an exception.
                return Convert.ToInt32(dda.LoadFromSqlScalar("SET_INDEX_STATISTICS"));
            }
            catch
            {
                return -1;
            }
        }

        public static int SetIndexStatisticsIfNeeded()
        {
            var dda = new DirectDatabaseAccess();

            try
            {
                return Convert.ToInt32(dda.LoadFromSqlScalar("SET_INDEX_STATISTICS_IF_NEEDED"));
            }
            catch
            {
                return -1;
            }
        }

        public static int LookUpValue(string tableName, string fieldName, string fieldValue)
        {
            try
            {
                var dda = new DirectDatabaseAccess();
                // Names are wrapped in double quotes and apostrophes in the value are doubled. For
                // example, table VENDOR, field NAME and value O'Brien give SELECT * FROM "VENDOR"
                // WHERE "NAME" = 'O''Brien'.
                var sql = "SELECT * FROM \"" + tableName + "\" WHERE \"" + fieldName + "\" = '" +
                          (fieldValue ?? string.Empty).Replace("'", "''") + "'";
                dda.LoadFromRawSql(sql);

                if (dda.RowCount > 0)
                {
                    // The first column of the first matching row is returned, so that column must
                    // hold an integer; no match gives -1.
                    return Convert.ToInt32(dda.DefaultView.Table.Rows[0][0]);
                }

                return -1;
            }
            catch
            {
                // Every error from building, querying or converting is replaced by this fixed
                // message, without the original exception.
                throw new Exception("Direct database lookup failed for LookUpValue.");
            }
        }

        public static DataTable GetDataTable(string SqlCommand)
        {
            var dda = new DirectDatabaseAccess();
            dda.LoadFromRawSql(SqlCommand);
            return dda.DefaultView.Table;
        }

        public static int CaseInsensitiveLookupValue(string tableName, string fieldName, string fieldValue,
            string returnField)
        {
            var dda = new DirectDatabaseAccess();
            // Both sides are lowercased so the match ignores case. fieldValue is lowercased before
            // the try, so a null value throws NullReferenceException rather than the wrapped
            // exception.
            var sql = "SELECT \"" + returnField + "\" FROM \"" + tableName + "\" WHERE LOWER(\"" + fieldName + "\") = '" +
                      Utilities.EscapeApostrophes( fieldValue.ToLower()) + "'";
            try
            {
                dda.LoadFromRawSql(sql);
            }
            catch
            {
                throw new Exception("Direct database lookup failed for LookUpValue.");
            }


            if (dda.RowCount == 0)
            {
                // Unlike LookUpValue, a missing match throws instead of returning -1.
                throw new MissingLookUpException();
            }

            return Convert.ToInt32(dda.DefaultView.Table.Rows[0][0]);
        }
    }
}
