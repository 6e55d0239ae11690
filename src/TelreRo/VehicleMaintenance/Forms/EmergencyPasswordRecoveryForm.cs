/*
 * Dialog that stores a new encrypted database password in the system parameters table and then
 * writes an entry to the system log. Either text box changing marks the form dirty. Save Changes
 * checks that both boxes match, encrypts the text, and writes or clears the "PasswordToModify"
 * row. Only after that write does it clear the dirty flag and log the reset. Closing a dirty form
 * asks whether to save first.
 */
using System;
using System.Windows.Forms;

using ComponentFactory.Krypton.Toolkit;

using TelreRo;

namespace TelreRo.VehicleMaintenance.Forms
{
    public partial class EmergencyPasswordRecoveryForm : KryptonForm
    {
        /// <summary>
        /// The same key encrypts the new password and the empty string that
        /// SaveSecuritySettingsToDatabase compares it against.
        /// </summary>
        private const string Salt = "encryption-key-placeholder";

        /// <summary>
        /// Set by any keystroke in either password box and cleared only after a save writes the
        /// record. FormClosing reads it.
        /// </summary>
        private bool changedSinceSave = false;

        public EmergencyPasswordRecoveryForm()
        {
            InitializeComponent();
        }

        private void kryptonButtonSaveChanges_Click(object sender, EventArgs e)
        {
            SaveChanges();
        }

        private void kryptonButtonViewLog_Click(object sender, EventArgs e)
        {
            ViewLog();
        }

        private void EmergencyPasswordRecoveryForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (changedSinceSave)
            {
                // Cancel the close first. Answering Yes saves but leaves Cancel true, so the form
                // stays open whether the save ran or the passwords mismatched. Any other answer
                // lets the close go ahead and drops the input.
                e.Cancel = true;
                const string caption = "Save Changes?";
                const string message = "The form has changed since it was last saved. Do you want to save your changes?";
                var result = Common.Forms.MessageBoxYesNoQuestion.Show(message, caption);
                if (result == DialogResult.Yes)
                {
                    SaveChanges();
                }
                else
                {
                    e.Cancel = false;
                }
            }
        }

        private void textBox_TextChanged(object sender, EventArgs e)
        {
            changedSinceSave = true;
        }

        private bool PasswordsMatch()
        {
            // Two empty boxes count as a match, so saving with both blank clears the stored
            // password.
            if (textBoxNewPassword.Text != textBoxConfirmNewPassword.Text)
            {
                const string message = "The password confirmation failed.  Please enter the new password and then confirm it.";
                const string caption = "Password confirmation failed";
                Common.Forms.MessageBoxWarning.Show(message, caption);
                // Clearing both boxes fires TextChanged, so the form is marked dirty again after a
                // mismatch.
                textBoxConfirmNewPassword.Text = string.Empty;
                textBoxNewPassword.Text = string.Empty;
                textBoxNewPassword.Focus();
                return false;
            }
            return true;
        }

        private void SaveChanges()
        {
            // A mismatch returns before the write, so the flag stays set and nothing is logged.
            if (!PasswordsMatch()) return;
            SaveSecuritySettingsToDatabase(Common.Encryption64.Encrypt(textBoxNewPassword.Text, Salt));
            changedSinceSave = false;
            addLogEntry("Emergency Password Reset operation performed.");
        }

        private static void SaveSecuritySettingsToDatabase(string newPasswordHash)
        {
            var newRecord = new VehicleManager.BLL.SystemParams();
            newRecord.Where.ParameterKey.Value = "PasswordToModify";
            newRecord.Where.ParameterKey.Operator = MyGeneration.dOOdads.WhereParameter.Operand.Equal;
            newRecord.Query.Load();

            // If no row has this key, a new one is added; otherwise the loaded row is updated in
            // place.
            if (newRecord.RowCount == 0)
            {
                newRecord.AddNew();
            }

            // For example, both boxes left empty make newPasswordHash equal Encrypt("", Salt).
            // ParameterValue is then set to null instead of storing that value.
            var deletePassword = newPasswordHash == Common.Encryption64.Encrypt(string.Empty, Salt);

            newRecord.ParameterKey = "PasswordToModify";
            newRecord.ParameterName = "Database Password";

            if (deletePassword)
            {
                newRecord.SetColumnNull("ParameterValue");
            }
            else
            {
                newRecord.ParameterValue = newPasswordHash;
            }

            // The timestamp is overwritten on updates as well as inserts.
            newRecord.CreatedDateTime = DateTime.Now;
            newRecord.SaveAsAdministrator();

            var confirmationForm = new DatabasePasswordChangedConfirmationForm(deletePassword);
            confirmationForm.ShowDialog();
        }

        private void ViewLog()
        {
            var viewer = new SystemLogViewer();
            viewer.ShowDialog();
        }

        private void addLogEntry(String logEntry)
        {
            // Sets the default app user to "sysadmin" before each message.
            Common.BLL.SystemLog.SetDefaultAppUser("sysadmin");
            Common.BLL.SystemLog.LogMessage("Emergency Recovery", logEntry);
        }
    }
}
