/*
 * Dialog that fills a drop-down list from ApplicationModel.CurrentServiceTemplates and selects the
 * first template. On Apply it calls ApplyTo on the chosen template for the vehicle passed to the
 * constructor, then closes with OK. Cancel closes through the designer's CancelButton and applies
 * nothing.
 */
using System;
using System.Windows.Forms;

using TelreRo.VehicleMaintenance.BusinessLogic;

namespace TelreRo.VehicleMaintenance
{
    /// <summary>
    /// Lets the user pick a service template and schedules its items for the vehicle.
    /// </summary>
    public partial class ApplyServiceTemplateToSelectedVehicle : Form
    {
        private Vehicle vehicle;

        public ApplyServiceTemplateToSelectedVehicle(Vehicle vehicle)
        {
            InitializeComponent();
            this.vehicle = vehicle;
            this.labelVehicle.Text = "Schedule the services of a template for the " + vehicle.MAKE + " " + vehicle.MODEL + ".";
            foreach (ServiceTemplate template in ApplicationModel.CurrentServiceTemplates)
            {
                this.comboBoxTemplates.Items.Add(template);
            }
            if (this.comboBoxTemplates.Items.Count > 0)
            {
                this.comboBoxTemplates.SelectedIndex = 0;
            }
            // With no templates nothing is selected and Apply stays disabled. This keeps the cast
            // in buttonOK_Click from getting a null SelectedItem.
            this.buttonOK.Enabled = this.comboBoxTemplates.Items.Count > 0;
        }

        private void buttonOK_Click(object sender, EventArgs e)
        {
            ((ServiceTemplate)this.comboBoxTemplates.SelectedItem).ApplyTo(this.vehicle);
            // Setting DialogResult closes the modal dialog and hands OK to the caller.
            this.DialogResult = DialogResult.OK;
        }
    }
}
