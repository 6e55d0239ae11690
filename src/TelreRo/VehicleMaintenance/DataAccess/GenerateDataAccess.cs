using System.Data;
using System.Data.Common;
using TelreRo.Common.DAL;

namespace TelreRo.VehicleMaintenance.DataAccess
{
    /// <summary>
    /// base class for generic data access and is inherited by all dataset classes
    /// </summary>
    public abstract class VehicleMaintenanceDataAccessBase : DataSet
    {
        /// <summary>
        /// This field is shared by every subclass and by the static Update, Remove and count
        /// methods. Those methods read it without creating an instance, so it must already be
        /// assigned.
        /// </summary>
        internal static Microsoft.Practices.EnterpriseLibrary.Data.Database database;

        /// <summary>
        /// constructor
        /// </summary>
        protected VehicleMaintenanceDataAccessBase()
            : base()
        {
            // Every construction of any subclass reassigns the shared field from
            // TelreRoDatabase.database.
            database = TelreRoDatabase.database;
        }

        /// <summary>
        /// gets the database path string
        /// </summary>
        public static string DatabasePath
        {
            get
            {
                return TelreRoDatabase.DatabasePath;
            }
        }

        /// <summary>
        /// gets the database type
        /// </summary>
        public static DatabaseType dbType
        {
            get
            {
                return TelreRoDatabase.dbType;
            }
        }

        /// <summary>
        /// gets the database connection string
        /// </summary>
        public static string ConnectionString
        {
            get
            {
                return TelreRoDatabase.ConnectionString;
            }
        }
    }
}
