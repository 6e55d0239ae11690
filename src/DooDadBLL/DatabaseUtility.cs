/*
 * Wraps the _Fields data object so a caller can run arbitrary SQL against the shared database. The
 * constructor points the object at the common connection string, and each method forwards to one
 * inherited loader. Select and SelectFromStoredProcedure fill the object's rows for the caller to
 * read afterwards. ExecuteNonQuery runs a procedure without loading rows, and SelectFirstParameter
 * returns the procedure's scalar result.
 */
using System.Data;
using System.Windows.Forms;

namespace DooDadBLL
{
    public class DatabaseUtility : TelreRo.VehicleManager.DAL._Fields
    {
        #region Constructors

        public DatabaseUtility()
        {
            ConnectionString = TelreRo.Common.DAL.TelreRoDatabase.ConnectionString;
        }

        #endregion Constructors

        #region Methods

        public void Select(string sql)
        {
            LoadFromRawSql(sql);
        }

        public void SelectFromStoredProcedure(string storedProcedureName,
                                              System.Collections.Specialized.ListDictionary parameters)
        {
            LoadFromSql(storedProcedureName, parameters, CommandType.StoredProcedure);
        }

        public void ExecuteNonQuery(string storedProcedureName,
                                    System.Collections.Specialized.ListDictionary parameters)
        {
            LoadFromSqlNoExec(storedProcedureName, parameters);
        }

        public object SelectFirstParameter(string storedProcedureName,
            System.Collections.Specialized.ListDictionary parameters)
        {
            return LoadFromSqlScalar(storedProcedureName, parameters);
        }

        #endregion Methods
    }
}
