using System;
using System.Data;
using System.Data.Common;
using System.Globalization;
using TelreRo.Common.DAL;

namespace TelreRo.VehicleMaintenance.DataAccess
{
    /// <summary>
    /// class with methods to read data from database FUELLOG table 
    /// </summary>
    public class FuelLogDataReader : VehicleMaintenanceDataAccessBase
    {
        /// <summary>
        /// This field stays null when the keyed constructor gets an unrecognized identifier,
        /// because no case assigns it.
        /// </summary>
        private Microsoft.Practices.EnterpriseLibrary.Data.DBCommandWrapper dbCommandWrapper;

        /// <summary>
        /// constructor (load all FuelLog)
        /// </summary>
        public FuelLogDataReader()
            : base()
        {
            string selectSqlString = "SELECT * FROM FUELLOG";

            // Only the command is built here; nothing runs against the database until Reader is
            // read.
            dbCommandWrapper =
                VehicleMaintenanceDataAccessBase.database.GetSqlStringCommandWrapper(selectSqlString);
        }


        /// <summary>
        /// constructor (load a single instance of FuelLog by the specified key)
        /// </summary>
        /// <param name="keyId">key identifier value</param>
        /// <param name="keyIdentifier">key identifier (e.g. FUELLOGID, VEHICLEID, etc)</param>
        public FuelLogDataReader(int keyId, string keyIdentifier)
            : base()
        {
            if (keyIdentifier == null)
            {
                throw new ArgumentNullException("keyIdentifier", "The fuel log dataset cannot be created with a null keyIdentifier");
            }

            // This uses the same case- and culture-independent match as the dataset classes.
            // Identifiers other than the two cases below leave the command unset.
            switch (keyIdentifier.ToUpper(CultureInfo.InvariantCulture))
            {
                case "FUELLOGID":
                    {
                        string selectSprocString = "GETFUELLOGBYID";

                        dbCommandWrapper =
                            VehicleMaintenanceDataAccessBase.database.GetStoredProcCommandWrapper(selectSprocString);

                        dbCommandWrapper.AddInParameter("@FUELLOGID", DbType.Int32, keyId);

                        break;
                    }
                
                case "VEHICLEID":
                    {
                        string selectSprocString = "GETFUELLOGBYVEHICLEID";

                        dbCommandWrapper =
                            VehicleMaintenanceDataAccessBase.database.GetStoredProcCommandWrapper(selectSprocString);

                        dbCommandWrapper.AddInParameter("@VEH_ID", DbType.Int32, keyId);

                        break;
                    }

                default:
                    break;
            }
        }


        /// <summary>
        /// gets a data reader based on the param passed in the constructor
        /// </summary>
        public IDataReader Reader
        {
            get
            {
                // Each get runs the command again and returns a new open reader. The caller owns
                // that reader and must close or dispose it.
                return VehicleMaintenanceDataAccessBase.database.ExecuteReader(dbCommandWrapper);
            }
        }
    }
}
