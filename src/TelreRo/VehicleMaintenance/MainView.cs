/*
 * The main window and the start-up point for the vehicle maintenance screens. The constructor
 * builds the designer controls, stores four of the hosted views in ViewManager's static
 * properties, and then creates the presenters, handing some of them their views directly. Only the
 * personnel presenter is kept, because the tab handler shows its view when that tab is picked. On
 * closing, subscribers to the static MainFormClosing event are told first, and AppSettings is
 * saved afterwards.
 */
using System;
using System.Windows.Forms;

using TelreRo.Common;
using TelreRo.VehicleMaintenance.Presenters;

namespace TelreRo.VehicleMaintenance
{
    public partial class MainView : Form
    {
        /// <summary>
        /// Static, so listeners can subscribe without a reference to the form; they receive this
        /// form as sender and the same FormClosingEventArgs.
        /// </summary>
        public static event EventHandler MainFormClosing;

        /// <summary>
        /// The only presenter stored in a field; the other presenters are constructed and not
        /// referenced again here.
        /// </summary>
        private PersonnelPresenter personnelPresenter;

        public MainView()
        {
            InitializeComponent();

            ViewManager.OptionsView = this.optionsView;
            ViewManager.VehicleView = this.vehicleView;
            ViewManager.FuelLogView = this.fuelLogView;
            ViewManager.ServiceTemplatesView = this.serviceTemplatesView;

            new VehiclePresenter(null);
            new ServiceSchedulePresenter();
            new ServiceHistoryPresenter();
            new FuelLogPresenter();
            new VehiclePartPresenter();
            new ServiceTemplatePresenter();

            new ContactPresenter(this.contactView);
            new VendorPresenter(this.vendorsView);
            new PartPresenter(this.partView);
            this.personnelPresenter = new PersonnelPresenter(this.personnelView);
        }

        private void tabControlPages_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The personnel view is shown only when its tab becomes the selected one, not when the
            // form starts.
            if (this.tabControlPages.SelectedTab == this.tabPagePersonnel)
            {
                this.personnelPresenter.ShowView();
            }
        }

        private void MainView_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (MainFormClosing != null)
            {
                MainFormClosing(this, e);
            }
            // Runs after the subscribers, whatever they did to the event args.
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
