using System;
using System.Windows.Forms;

using TelreRo.Common;
using TelreRo.VehicleMaintenance.Presenters;

namespace TelreRo.VehicleMaintenance
{
    public partial class MainView : Form
    {
        public static event EventHandler MainFormClosing;

        public MainView()
        {
            InitializeComponent();

            ViewManager.FuelLogView = fuelLogView;
            new FuelLogPresenter();
        }

        private void MainView_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (MainFormClosing != null)
            {
                MainFormClosing(this, e);
            }
            AppSettings.Default.Save();
        }

        private void menuItemExit_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void menuItemDatabaseSecurity_Click(object sender, EventArgs e)
        {
            DatabaseSecurityPresenter.SetDatabaseSecurity();
        }

        private void menuItemClearPassword_Click(object sender, EventArgs e)
        {
            DatabaseSecurityPresenter.ClearPassword();
        }
    }
}
