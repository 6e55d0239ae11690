/*
 * Dialog for the database password plus remember and read-only-open options, each option mapped
 * straight onto a check box; the password can be prefilled and is read back encrypted.
 */
using System;
using System.Windows.Forms;

namespace TelreRo.VehicleMaintenance.Forms
{
    public partial class DatabaseSecurityForm : Form
    {
        private const string Salt = "encryption-key-placeholder";

        public DatabaseSecurityForm()
        {
            InitializeComponent();
        }

        public bool AutomaticReadOnly
        {
            get { return checkBoxAutomaticReadOnly.Checked; }
            set { checkBoxAutomaticReadOnly.Checked = value; }
        }

        public bool RememberPassword
        {
            get { return checkBoxRememberPassword.Checked; }
            set { checkBoxRememberPassword.Checked = value; }
        }

        public string PasswordHash
        {
            // Blank text, which the header says opens without a password, is still passed to
            // Encrypt.
            get { return Common.Encryption64.Encrypt(textBoxPassword.Text, Salt); }
        }

        public void FillPassword(string password)
        {
            textBoxPassword.Text = password;
        }
    }
}
