/*
 * Confirmation dialog whose only output is the re-entered password, encrypted with the same key
 * constant as the other password forms.
 */
using System;
using System.Windows.Forms;

namespace TelreRo.VehicleMaintenance.Forms
{
    public partial class DatabasePasswordReenterForm : Form
    {
        private const string Salt = "encryption-key-placeholder";

        public DatabasePasswordReenterForm()
        {
            InitializeComponent();
        }

        public string PasswordHash
        {
            get { return Common.Encryption64.Encrypt(textBoxPassword.Text, Salt); }
        }
    }
}
