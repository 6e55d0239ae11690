/*
 * Starts the application. A splash form is shown while the license is set up and the database file
 * is created or its schema updated, then opened. The security prompt may then end the run before
 * the main view starts. The splash form sits in a static field that other code can hide or reshow
 * until it is closed. A trial check counts the stored records of one kind against a fixed limit.
 */
using System;
using System.Configuration;
using System.IO;
using System.Windows.Forms;

using TelreRo.Common;
using TelreRo.Common.DAL;
using TelreRo.Common.Forms;
using TelreRo.VehicleManager.BLL;
using TelreRo.VehicleMaintenance.DataAccess;
using TelreRo.VehicleMaintenance.Forms;
using TelreRo.VehicleMaintenance.Presenters;

namespace TelreRo.VehicleMaintenance
{
    public static class EntryPoint
    {
        #region Fields

        private const int ProductId = 5;
        private const string LicenseEncryptionKey = "VMLicKey";
        internal const int TrialRecordLimit = 20;

        private static SplashForm splashForm;

        #endregion

        [STAThread]
        public static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);

            splashForm = new SplashForm();
            splashForm.Show();
            // Pumps pending messages so the splash form paints before the blocking license and
            // database work.
            Application.DoEvents();

            InitializeLicense();
            openDatabase();

            DatabaseSecurityPresenter.Initialize();
            // A Cancel choice at the security prompt ends the program without a main window,
            // closing the splash form first.
            if (DatabaseSecurity.Mode == SecurityMode.Cancel)
            {
                closeSplashForm();
                return;
            }

            MainView mainView = new MainView();
            // The splash form is closed only after MainView is built, so it stays up while
            // MainView constructs.
            closeSplashForm();
            Application.Run(mainView);
        }

        #region Start

        internal static void InitializeLicense()
        {
            LicenseManager.ProductId = ProductId;
            LicenseManager.ProductName = Application.ProductName;
            LicenseManager.EncryptionKey = LicenseEncryptionKey;
            // On a first run there is no license file, so an uninitialized one is generated and
            // the next check turns it into a trial license.
            if (!File.Exists(Path.Combine(Application.StartupPath, "license.lic")))
            {
                LicenseManager.GenerateUninitializedLicense();
            }
            if (LicenseManager.CurrentLicense.Type == LicenseType.Uninitialized)
            {
                LicenseManager.InitializeTrialLicense();
            }
        }

        private static void openDatabase()
        {
            // The configured path is combined with the startup folder. A missing file is created
            // fresh, an existing one has its schema updated, and either way it is then opened.
            string databasePath = Path.Combine(Application.StartupPath, ConfigurationManager.AppSettings["DatabasePath"]);
            if (!File.Exists(databasePath))
            {
                new VehicleMaintenanceDatabase().Create(databasePath);
            }
            else
            {
                new VehicleMaintenanceDatabase(databasePath).UpdateSchema();
            }
            TelreRoDatabase.Open(databasePath);
        }

        #endregion

        #region Splash form

        public static void HideSplashForm()
        {
            if (splashForm != null)
            {
                splashForm.Hide();
            }
        }

        public static void UnhideSplashForm()
        {
            if (splashForm != null)
            {
                splashForm.Show();
                Application.DoEvents();
            }
        }

        private static void closeSplashForm()
        {
            // Main reaches this once on either exit path; afterwards the null field makes
            // HideSplashForm and UnhideSplashForm do nothing.
            splashForm.Close();
            splashForm = null;
        }

        #endregion

        #region Trial

        public static bool TrialExceeded(string recordType)
        {
            // A full license is never limited, and record types not listed below also return
            // false.
            if (LicenseManager.CurrentLicense.Type == LicenseType.Full)
            {
                return false;
            }

            int recordCount;
            string recordName;
            switch (recordType)
            {
                case "ServiceSchedule":
                    SERVICESCHEDULE serviceSchedules = new SERVICESCHEDULE();
                    serviceSchedules.LoadAll();
                    recordCount = serviceSchedules.RowCount;
                    recordName = "service schedule";
                    break;
                case "ServiceLog":
                    SERVICE services = new SERVICE();
                    services.LoadAll();
                    recordCount = services.RowCount;
                    recordName = "service log";
                    break;
                case "FuelLog":
                    FUELLOG fuelLogs = new FUELLOG();
                    fuelLogs.LoadAll();
                    recordCount = fuelLogs.RowCount;
                    recordName = "fuel log";
                    break;
                default:
                    return false;
            }

            // With 19 stored schedules, 19 < 20, so saving is allowed; at 20 the message shows and
            // true is returned.
            if (recordCount < TrialRecordLimit)
            {
                return false;
            }
            MessageBoxInformation.Show(
                "The trial version of " + Application.ProductName + " keeps up to " + TrialRecordLimit + " " + recordName +
                " entries, and this database holds " + recordCount + "." + Environment.NewLine +
                "A licensed version is needed to save more.",
                "Trial limit reached");
            return true;
        }

        #endregion
    }
}
