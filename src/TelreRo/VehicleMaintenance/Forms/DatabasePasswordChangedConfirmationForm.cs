/*
 * Confirms a database password change. The constructor flag chooses between two messages: the
 * password was cleared, so records can be edited without one, or a new password will be asked for
 * at the next open.
 */
using System;
using System.Windows.Forms;

namespace TelreRo.VehicleMaintenance.Forms
{
    public partial class DatabasePasswordChangedConfirmationForm : Form
    {
        public DatabasePasswordChangedConfirmationForm(bool passwordCleared)
        {
            InitializeComponent();
            if (passwordCleared)
            {
                labelMessage.Text = "The password has been cleared. Records can be modified without a password.";
            }
            else
            {
                labelMessage.Text = "The password has been changed. It will be asked for the next time the database is opened.";
            }
        }
    }
}
