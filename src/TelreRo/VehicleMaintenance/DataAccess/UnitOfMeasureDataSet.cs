using System;
using System.Data;
using System.Data.Common;
using TelreRo.Common.DAL;

namespace TelreRo.VehicleMaintenance.DataAccess
{
    /// <summary>
    /// class with methods to access data from database UNITOFMEASURE table 
    /// </summary>
    public class UnitOfMeasureDataSet : VehicleMaintenanceDataAccessBase
    {
        /// <summary>
        /// constructor (load all unit of measure)
        /// </summary>
        public UnitOfMeasureDataSet()
            : base()
        {
            // All units of every type are loaded into memory.
            string selectSqlString = "SELECT * FROM UNITOFMEASURE";

            Microsoft.Practices.EnterpriseLibrary.Data.DBCommandWrapper cmdAllUnitOfMeasures =
                VehicleMaintenanceDataAccessBase.database.GetSqlStringCommandWrapper(selectSqlString);

            this.Tables.Add(VehicleMaintenanceDataAccessBase.database.ExecuteDataSet(cmdAllUnitOfMeasures).Tables[0].Copy());

            this.Tables[0].TableName = "UnitOfMeasure";
        }

        /// <summary>
        /// constructor (load all unit of measure of a type)
        /// </summary>
        /// <param name="unitType">Unit of measure type (e.g. "distance" or "fuel")</param>
        public UnitOfMeasureDataSet(string unitType)
            : base()
        {
            // The type string is passed to the procedure unchanged. Unlike the keyed constructors
            // of the other classes, there is no null check here.
            string selectSprocString = "UNITOFMEASURE_SELBYTYPE";

            Microsoft.Practices.EnterpriseLibrary.Data.DBCommandWrapper cmdAllUnitOfMeasures =
                VehicleMaintenanceDataAccessBase.database.GetStoredProcCommandWrapper(selectSprocString);
            cmdAllUnitOfMeasures.AddInParameter("@TYPE", DbType.String, unitType);

            // The result table is copied because a DataTable can belong to only one DataSet.
            this.Tables.Add(VehicleMaintenanceDataAccessBase.database.ExecuteDataSet(cmdAllUnitOfMeasures).Tables[0].Copy());

            this.Tables[0].TableName = "UnitOfMeasure";
        }


        // Note: There is no single unit of measure (i.e. by ID), so there's no need
        // for a key identifier constructor


        /// <summary>
        /// sets the default unit of measure based on chosen display unit
        /// </summary>
        /// <param name="unitType">Unit of measure type (e.g. "distance" or "fuel")</param>
        /// <param name="unitDescription">Unit of measure description (e.g. "Miles" or "Liters")</param>
        public static void SetDefaultUnitValue(string unitType, string unitDescription)
        {
            // Both arguments go to the procedure as given, with no null check or trimming.
            Microsoft.Practices.EnterpriseLibrary.Data.DBCommandWrapper cmdSetDefaultUnits = 
                VehicleMaintenanceDataAccessBase.database.GetStoredProcCommandWrapper("UNITOFMEASURE_SETDEFAULT");

            cmdSetDefaultUnits.AddInParameter("@IN_TYPE", DbType.String, unitType);
            cmdSetDefaultUnits.AddInParameter("@IN_DESCRIPTION", DbType.String, unitDescription);

            // The count of affected rows that ExecuteNonQuery returns is discarded, so a
            // description that matches nothing goes unreported.
            VehicleMaintenanceDataAccessBase.database.ExecuteNonQuery(cmdSetDefaultUnits);
        }
    }
}
