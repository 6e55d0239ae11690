/*
 * Dialog that collects the completion date, odometer reading and notes for completed services. OK
 * closes it only when the odometer text parses as a number, and the caller reads the three
 * properties afterwards.
 */
using System;
using System.Globalization;
using System.Windows.Forms;

using TelreRo.Common.Forms;

namespace TelreRo.VehicleMaintenance
{
    /// <summary>
    /// Asks for the date, odometer reading and notes with which the ticked scheduled services were completed.
    /// </summary>
    public partial class Complete : Form
    {
        public Complete()
        {
            InitializeComponent();
            this.dateTimePickerCompletion.Value = DateTime.Today;
        }

        public DateTime CompletionDate
        {
            // The time of day is dropped, so any picker value on a day yields midnight of that
            // day.
            get { return this.dateTimePickerCompletion.Value.Date; }
        }

        public float OdometerReading
        {
            // This uses the same styles and culture as the OK check, so it parses after OK; under
            // en-US, "12,345.6" gives 12345.6.
            get { return float.Parse(this.textBoxOdometer.Text, NumberStyles.Float | NumberStyles.AllowThousands, CultureInfo.CurrentCulture); }
            set { this.textBoxOdometer.Text = value.ToString(CultureInfo.CurrentCulture); }
        }

        public string ServiceNotes
        {
            get { return this.textBoxNotes.Text; }
        }

        private void buttonOK_Click(object sender, EventArgs e)
        {
            float odometer;
            if (float.TryParse(this.textBoxOdometer.Text, NumberStyles.Float | NumberStyles.AllowThousands, CultureInfo.CurrentCulture, out odometer))
            {
                this.DialogResult = DialogResult.OK;
            }
            else
            {
                // DialogResult stays unset here, so the dialog remains open for the reading to be
                // corrected.
                MessageBoxInformation.Show("The odometer reading must be a number.", "Invalid format");
            }
        }
    }
}
