/*
 * Decides at start-up whether the database opens in ReadOnly, Modify or Cancel mode, and manages
 * the modify password kept in the SystemParams row keyed PasswordToModify. Initialize subscribes
 * to DatabaseSecurity.AuthenticateUser, and that handler runs checkPassword, which shows the
 * password dialog again until it is accepted, cancelled or answered with Yes. Passwords are held
 * as encrypted strings and compared as strings, and a missing row or null value counts as the
 * encryption of an empty string. Local choices live in AppSettings, and the database-side changes
 * made by SetDatabaseSecurity and ClearPassword take effect only in Modify mode.
 */
namespace TelreRo.VehicleMaintenance.Presenters
{
	using System;
	using System.Windows.Forms;

	using TelreRo.VehicleManager.BLL;
	using TelreRo.VehicleManager.DAL;
	using TelreRo.VehicleMaintenance.Forms;
	using TelreRo.Common;
	using TelreRo.Common.Forms;
	using MyGeneration.dOOdads;

	internal class DatabaseSecurityPresenter
	{
		#region Event handlers

		private static void DatabaseSecurity_AuthenticateUser(object sender, AuthenticateUserEventArgs e)
		{
			// The event's AutoLoginEnabled flag decides whether the read-only setting may skip the
			// dialog.
			DatabaseSecurityPresenter.checkPassword(e.AutoLoginEnabled);
		}

		#endregion

		/// <summary>
		/// A wrong password or a recovery attempt calls this method again and returns straight
		/// after, so each retry is a nested call and only the innermost one unhides the splash
		/// form. Any dialog result other than OK, Cancel or Yes leaves Mode unchanged.
		/// </summary>
		private static void checkPassword(bool autoLoginEnabled)
		{
			//Check automatic open in read only mode
			if (DatabaseSecurityPresenter.userSetToOpenAsReadOnly() & autoLoginEnabled)
			{
				// The return comes before the splash form is hidden, so no dialog appears.
				DatabaseSecurity.Mode = SecurityMode.ReadOnly;
				return;
			}
			// Hide the splash form and show the password form
			EntryPoint.HideSplashForm();
			DatabasePasswordForm databasePasswordForm = new DatabasePasswordForm();
			setDefaultPasswordFormValues(databasePasswordForm);
			DialogResult dialogResult = databasePasswordForm.ShowDialog();
			// The following call to DoEvents makes user interface events happen
			// such as List Form being brought up at application launch.
			// This behavior is needed to make the interface act as expected.
			Application.DoEvents();

			switch (dialogResult)
			{
				case DialogResult.OK: // The form has been signed
					// Recovery is checked before the normal comparison, and after recovery the
					// dialog is shown again.
					if (emergencyPasswordRecoveryAttempt(databasePasswordForm))
					{
						beginEmergencyPasswordRecovery();
						checkPassword(autoLoginEnabled);
						return;
					}
					else
					{
						if (!authenticatePasswordHash(databasePasswordForm.PasswordHash))
						{
							MessageBoxInformation.Show(
								"The password is incorrect.",
								Application.ProductName);
							checkPassword(autoLoginEnabled);
							return;
						}
						else
						{
							DatabaseSecurity.Mode = SecurityMode.Modify;
							// The remember-password choice is saved only after a successful Modify
							// login.
							saveLocalPasswordFormSettings(databasePasswordForm);
						}
					}
					break;
				case DialogResult.Cancel:
					// Cancel and Yes both accept the dialog without checking the password, and
					// differ only in the mode they set.
					DatabaseSecurity.Mode = SecurityMode.Cancel;
					break;
				case DialogResult.Yes:
					DatabaseSecurity.Mode = SecurityMode.ReadOnly;
					break;
			}
			// Unhide the splash form and pass the control back to the database.
			EntryPoint.UnhideSplashForm();
		}

		private static bool userSetToOpenAsReadOnly()
		{
			return AppSettings.Default.OpenReadOnly;
		}

		/// <summary>
		/// A non-empty remembered value is decrypted and pre-filled into the dialog, while an empty
		/// one skips decryption. The remember checkbox always reflects the setting.
		/// </summary>
		private static void setDefaultPasswordFormValues(DatabasePasswordForm dbPasswordForm)
		{
			string ModifyHash = AppSettings.Default.ModifyHash;

			if (ModifyHash.Length > 0)
			{
				
				dbPasswordForm.FillPassword(Encryption64.Decrypt(ModifyHash,"encryption-key-placeholder"));
			}
			dbPasswordForm.RememberPassword = AppSettings.Default.RememberPassword;
		}

		/// <summary>
		/// The expected entry is a fixed prefix plus the last four characters of the license key,
		/// compared in lower case. For example, key ABCD-WXYZ gives ending wxyz, and a key shorter
		/// than four characters falls back to demo.
		/// </summary>
		private static bool emergencyPasswordRecoveryAttempt(DatabasePasswordForm dbPasswordForm)
		{
			string keyValue = TelreRo.Common.LicenseManager.CurrentLicense.KeyValue;
			string keyEnding = "demo";
			if (keyValue.Length >= 4)
			{
				keyEnding = keyValue.Substring(keyValue.Length - 4, 4).ToLower();
			}
			return dbPasswordForm.Password.ToLower() == ("recovery-prefix-placeholder" + keyEnding);
		}

		/// <summary>
		/// Only a Yes answer opens the recovery form, and either way checkPassword then prompts
		/// again.
		/// </summary>
		private static void beginEmergencyPasswordRecovery()
		{
			string caption = "Emergency Password Recovery";
			string message = "You are about to enter Emergency Password Recovery Mode." + Environment.NewLine +
				"All changes will be logged." + Environment.NewLine + Environment.NewLine +
				"Do you want to continue?";
			DialogResult dialogResult = MessageBoxYesNoQuestion.Show(message, caption);
			if (dialogResult == DialogResult.Yes)
			{
				EmergencyPasswordRecoveryForm form = new EmergencyPasswordRecoveryForm();
				form.ShowDialog();
			}
		}

		private static bool authenticatePasswordHash(string passwordHash)
		{
			// This is a plain, case-sensitive string comparison of the two encrypted values.
			return passwordHash == databasePasswordHash();
		}

		#region SystemParams Table Functions

		/// <summary>
		/// Returning the encryption of an empty string for a missing row or null value makes "no
		/// password" behave like a blank password.
		/// </summary>
		private static string databasePasswordHash()
		{
			SystemParams systemParamsView = new SystemParams();
			systemParamsView.Where.ParameterKey.Value = "PasswordToModify";
			systemParamsView.Where.ParameterKey.Operator = WhereParameter.Operand.Equal;
			systemParamsView.Query.Load();
			if (systemParamsView.RowCount == 0 || systemParamsView.IsColumnNull("ParameterValue"))
			{
				return Encryption64.Encrypt(string.Empty, "encryption-key-placeholder");
			}
			else
			{
				return systemParamsView.ParameterValue;
			}
		}

		#endregion

		/// <summary>
		/// The remembered value is replaced only in Modify mode, and turning remember off always
		/// clears it. SetDatabaseSecurity calls this after the database save.
		/// </summary>
		private static void saveLocalSecuritySettings(DatabaseSecurityForm databaseSecurityForm)
		{
			AppSettings.Default.OpenReadOnly = databaseSecurityForm.AutomaticReadOnly;
			AppSettings.Default.RememberPassword = databaseSecurityForm.RememberPassword;
			if (databaseSecurityForm.RememberPassword)
			{
				if (DatabaseSecurity.Mode == SecurityMode.Modify)
				{
					AppSettings.Default.ModifyHash = databaseSecurityForm.PasswordHash;
				}
			}
			else
			{
				AppSettings.Default.ModifyHash = string.Empty;
			}
			AppSettings.Default.Save();
		}

		/// <summary>
		/// The same rules apply to the login dialog, without the read-only setting or any mode
		/// check.
		/// </summary>
		private static void saveLocalPasswordFormSettings(DatabasePasswordForm databasePasswordForm)
		{
			AppSettings.Default.RememberPassword = databasePasswordForm.RememberPassword;
			if (databasePasswordForm.RememberPassword)
			{
				AppSettings.Default.ModifyHash = databasePasswordForm.PasswordHash;
			}
			else
			{
				AppSettings.Default.ModifyHash = string.Empty;
			}
			AppSettings.Default.Save();
		}

		/// <summary>
		/// Three early returns leave the database untouched: not in Modify mode, password
		/// unchanged, or the re-entry not confirmed. Otherwise the PasswordToModify row is loaded
		/// or created and written. An AuthorizationFailedException from Save shows the read-only
		/// message.
		/// </summary>
		private static void saveSecuritySettingsToDatabase(DatabaseSecurityForm databaseSecurityForm)
		{
			try
			{
				if (DatabaseSecurity.Mode != SecurityMode.Modify)
				{
					return;
				}
				else if (!DatabaseSecurity.PasswordChanged(databaseSecurityForm.PasswordHash))
				{
					return;
				}
				else if (!passwordConfirmed(databaseSecurityForm.PasswordHash))
				{
					MessageBoxInformation.Show(
						"The password was not changed because it was not confirmed.",
						Application.ProductName);
					return;
				}
				// Save the new password tp the database.
				SystemParams systemParamsView = new SystemParams();
				systemParamsView.Where.ParameterKey.Value = "PasswordToModify";
				systemParamsView.Where.ParameterKey.Operator = WhereParameter.Operand.Equal;
				systemParamsView.Query.Load();
				if (systemParamsView.RowCount == 0)
				{
					systemParamsView.AddNew();
				}
				// A blank entry is recognised by matching the encryption of an empty string, and
				// it is stored as null, which databasePasswordHash reads back as blank.
				bool PasswordBlank = (
					(databaseSecurityForm.PasswordHash) == 
					 Encryption64.Encrypt(string.Empty, "encryption-key-placeholder"));
				systemParamsView.ParameterKey = "PasswordToModify";
				systemParamsView.ParameterName = "Database Password";
				if (PasswordBlank)
				{
					systemParamsView.SetColumnNull("ParameterValue");
				}
				else
				{
					systemParamsView.ParameterValue = databaseSecurityForm.PasswordHash;
				}

				systemParamsView.CreatedDateTime = DateTime.Now;
				systemParamsView.Save();

				DatabasePasswordChangedConfirmationForm passwordChangedConfirmationForm = 
					new DatabasePasswordChangedConfirmationForm(PasswordBlank);
				passwordChangedConfirmationForm.ShowDialog();
			}
			catch (AuthorizationFailedException)
			{
				DatabaseSecurityPresenter.DisplayAuthorizationFailedMessage();
			}
		}

		private static void setDatabaseSecurityFormValues(DatabaseSecurityForm databaseSecurityForm)
		{
			// Set password field value to value stored in database
			string encryptedPassword = databasePasswordHash();
			// The current database password is decrypted and placed in the form, so the dialog
			// opens showing it.
			if (encryptedPassword.Length > 0)
			{
				string password = Encryption64.Decrypt(encryptedPassword, "encryption-key-placeholder");
				databaseSecurityForm.FillPassword(password);
			}
			databaseSecurityForm.AutomaticReadOnly = AppSettings.Default.OpenReadOnly;
			databaseSecurityForm.RememberPassword = AppSettings.Default.RememberPassword;
		}

		public static void SetDatabaseSecurity()
		{
			// The using block disposes the form. Only OK saves anything, and the database save
			// runs before the local settings.
			using (DatabaseSecurityForm form = new DatabaseSecurityForm())
			{
				setDatabaseSecurityFormValues(form);
				if ((form.ShowDialog() == DialogResult.OK))
				{
					saveSecuritySettingsToDatabase(form);
					saveLocalSecuritySettings(form);
				}
			}
		}

		/// <summary>
		/// A mismatch shows a message and recurses, so the prompt repeats until the entries match
		/// or the user cancels. Any result other than Cancel is treated as an attempt.
		/// </summary>
		private static bool passwordConfirmed(string newPasswordHash)
		{
			DatabasePasswordReenterForm databasePasswordReenterForm = new DatabasePasswordReenterForm();
			if (databasePasswordReenterForm.ShowDialog() == DialogResult.Cancel)
			{
				return false; // password not confirmed
			}
			else
			{
				if (databasePasswordReenterForm.PasswordHash != newPasswordHash)
				{
					MessageBoxInformation.Show(
						"The password is incorrect.",
						Application.ProductName);
					return passwordConfirmed(newPasswordHash); // Keep going until it's confirmed or canceled
				}
				else
				{
					return true; // password confirmed
				}
			}
		}
		
		public static void DisplayAuthorizationFailedMessage()
		{
			string message1 = "Cannot modify record.";
			string message2 = Application.ProductName + " is unable to modify records while the database is opened in read-only mode.";
			// The second string is the message text and the first is the caption.
			MessageBoxInformation.Show(message2, message1);
		}

		public static void Initialize()
		{
			// The handler is attached before DatabaseSecurity.Initialize runs.
			DatabaseSecurity.AuthenticateUser += new DatabaseSecurity.AuthenticateUserHandler(DatabaseSecurity_AuthenticateUser);
			DatabaseSecurity.Initialize();
		}

		/// <summary>
		/// Returns true only when the password was actually cleared. Outside Modify mode, or when
		/// the user answers no, it returns false. Clearing stores null, the same as saving a blank
		/// password.
		/// </summary>
		public static bool ClearPassword()
		{
			if (DatabaseSecurity.Mode != SecurityMode.Modify)
			{
				return false;
			}
			else
			{
				string caption = "Clear password?";
				string message = "Are you sure you want to clear the password?";
				if (MessageBoxYesNoQuestion.Show(message, caption) == DialogResult.Yes)
				{
					SystemParams systemParamsView = new SystemParams();
					systemParamsView.Where.ParameterKey.Value = "PasswordToModify";
					systemParamsView.Where.ParameterKey.Operator = WhereParameter.Operand.Equal;
					systemParamsView.Query.Load();
					if (systemParamsView.RowCount == 0)
					{
						systemParamsView.AddNew();
					}
					systemParamsView.ParameterKey = "PasswordToModify";
					systemParamsView.ParameterName = "Database Password";
					systemParamsView.SetColumnNull("ParameterValue");
					systemParamsView.CreatedDateTime = DateTime.Now;
					systemParamsView.Save();

					DatabasePasswordChangedConfirmationForm passwordChangedConfirmationForm = new DatabasePasswordChangedConfirmationForm(true);
					passwordChangedConfirmationForm.ShowDialog();
					return true; // yes, we cleared the password
				}
				else
				{
					return false; // we clicked no
				}
			}
		}
	}
}
