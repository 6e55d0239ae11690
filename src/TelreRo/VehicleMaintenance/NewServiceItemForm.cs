using System.Windows.Forms;

namespace TelreRo.VehicleMaintenance
{
    /// <summary>
    /// Asks for a new service item: its description, type and frequencies, and whether to schedule it for the vehicle.
    /// </summary>
    public partial class NewServiceItemForm : Form
    {
        public NewServiceItemForm()
        {
            InitializeComponent();
        }

        public string Description
        {
            // Trimmed on read only.
            get { return this.textBoxDescription.Text.Trim(); }
            set { this.textBoxDescription.Text = value; }
        }

        public string ServiceType
        {
            // Reads Text, not SelectedItem, so a value typed outside the list comes back as typed.
            get { return this.comboBoxServiceType.Text; }
        }

        public string TimeFrequency
        {
            get { return this.comboBoxTimeFrequency.Text; }
            set { this.comboBoxTimeFrequency.Text = value; }
        }

        public string OdometerFrequency
        {
            // Trimmed text, not parsed; blank input gives an empty string.
            get { return this.textBoxOdometerFrequency.Text.Trim(); }
            set { this.textBoxOdometerFrequency.Text = value; }
        }

        public bool IsScheduled
        {
            get { return this.checkBoxSchedule.Checked; }
        }
    }
}
