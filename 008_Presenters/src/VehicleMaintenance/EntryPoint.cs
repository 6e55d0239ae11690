using System;
using System.IO;
using System.Windows.Forms;

using TelreRo.Common;
using TelreRo.Common.Forms;
using TelreRo.VehicleManager.BLL;
using TelreRo.VehicleMaintenance.Forms;
using TelreRo.VehicleMaintenance.Presenters;

namespace TelreRo.VehicleMaintenance
{
    public static class EntryPoint
    {
        #region Fields

        private const int ProductId = 5;
        private const string LicenseEncryptionKey = "VMLicKey";
        private const int TrialRecordLimit = 20;

        private static SplashForm splashForm;

        #endregion

        [STAThread]
        public static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);

            splashForm = new SplashForm();
            splashForm.Show();
            Application.DoEvents();

            initializeLicense();
            openDatabase();

            DatabaseSecurityPresenter.Initialize();
            if (DatabaseSecurity.Mode == SecurityMode.Cancel)
            {
                closeSplashForm();
                return;
            }

            MainView mainView = new MainView();
            closeSplashForm();
            Application.Run(mainView);
        }

        #region Start

        private static void initializeLicense()
        {
            LicenseManager.ProductId = ProductId;
            LicenseManager.ProductName = Application.ProductName;
            LicenseManager.EncryptionKey = LicenseEncryptionKey;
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
            // TODO: TelreRoDatabase + VehicleMaintenanceDatabase (database part)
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
            splashForm.Close();
            splashForm = null;
        }

        #endregion

        #region Trial

        public static bool TrialExceeded(string recordType)
        {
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
