/*
 * Dialog that collects a database password and a remember choice; the caller can prefill the text
 * and read it back plain or encrypted.
 */
using System;
using System.Windows.Forms;

namespace TelreRo.VehicleMaintenance.Forms
{
    public partial class DatabasePasswordForm : Form
    {
        private const string Salt = "encryption-key-placeholder";

        public DatabasePasswordForm()
        {
            InitializeComponent();
        }

        public bool RememberPassword
        {
            get { return checkBoxRememberPassword.Checked; }
            set { checkBoxRememberPassword.Checked = value; }
        }

        public string Password
        {
            get { return textBoxPassword.Text; }
        }

        public string PasswordHash
        {
            // Encrypted again from the current text on every read, so it follows later edits or
            // FillPassword.
            get { return Common.Encryption64.Encrypt(textBoxPassword.Text, Salt); }
        }

        public void FillPassword(string password)
        {
            textBoxPassword.Text = password;
        }
    }
}
