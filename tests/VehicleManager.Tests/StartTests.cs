/*
 * Covers start-up on a new machine: the trial licence and its fuel log limit, sign-in with the
 * database password, read-only opening, and emergency password recovery. Each test gets a fresh
 * TestDatabase, deletes the licence file and resets the remembered settings. It also clears the
 * static AuthenticateUser handlers, and Dispose clears them again. The nested Dialogs class
 * answers the modal forms the code under test opens. While that code blocks, a timer checks the
 * top visible form every 100 ms and answers it with the next queued action whose form type name
 * matches.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using TelreRo.Common;
using TelreRo.Common.DAL;
using TelreRo.VehicleMaintenance;
using TelreRo.VehicleMaintenance.Forms;
using TelreRo.VehicleMaintenance.Presenters;
using TelreRo.VehicleManager.BLL;
using Xunit;

namespace VehicleManager.Tests
{
	public class StartTests : IDisposable
	{
		private const string PasswordKey = "encryption-key-placeholder";

		private readonly TestDatabase db = new TestDatabase();

		public StartTests()
		{
			// A new machine: no licence file and no remembered settings.
			File.Delete(Path.Combine(Application.StartupPath, "license.lic"));
			EntryPoint.InitializeLicense();
			// Reset so no test starts read-only or with a password hash remembered from an earlier
			// one.
			AppSettings.Default.OpenReadOnly = false;
			AppSettings.Default.RememberPassword = false;
			AppSettings.Default.ModifyHash = string.Empty;
			// Each test signs in afresh through DatabaseSecurityPresenter.Initialize, which adds its handler again.
			RemoveSignInHandlers();
		}

		public void Dispose()
		{
			// The presenter's handler would show the password dialog to the other test classes.
			RemoveSignInHandlers();
			db.Dispose();
		}

		private static void RemoveSignInHandlers()
		{
			// Sets the private static field behind the handlers to null, removing every subscribed
			// handler at once.
			typeof(DatabaseSecurity).GetField("AuthenticateUser", BindingFlags.Static | BindingFlags.NonPublic).SetValue(null, null);
		}

		[Fact]
		public void TrialStartsOnANewMachineAndRefusesFuelLogsAtTheLimit()
		{
			Assert.Equal(LicenseType.Demo, LicenseManager.CurrentLicense.Type);
			// Starts at 1, so TrialRecordLimit − 1 logs are added: with a limit of 10, nine pass
			// the check and the tenth reaches it.
			for (int i = 1; i < EntryPoint.TrialRecordLimit; i++)
			{
				addFuelLog();
			}
			Assert.False(EntryPoint.TrialExceeded("FuelLog"));

			addFuelLog();
			// At the limit, TrialExceeded shows a message, which is answered OK, and returns true.
			Dialogs dialogs = new Dialogs().Then("MessageBoxForm", DialogResult.OK);
			Assert.True(dialogs.Run(() => EntryPoint.TrialExceeded("FuelLog")));
		}

		[Fact]
		public void SignInRefusesAWrongPasswordThenAcceptsTheRightOne()
		{
			setPassword("secret");
			// The wrong password draws a message, then the password form opens again for a second
			// try.
			new Dialogs()
				.Then("DatabasePasswordForm", form => signIn(form, "wrong"))
				.Then("MessageBoxForm", DialogResult.OK)
				.Then("DatabasePasswordForm", form => signIn(form, "secret"))
				.Run(DatabaseSecurityPresenter.Initialize);

			Assert.Equal(SecurityMode.Modify, DatabaseSecurity.Mode);
		}

		[Fact]
		public void OpenReadOnlyRefusesASave()
		{
			setPassword("secret");
			// Answering the password form with Yes rather than OK opens the database read-only.
			new Dialogs().Then("DatabasePasswordForm", DialogResult.Yes).Run(DatabaseSecurityPresenter.Initialize);
			Assert.Equal(SecurityMode.ReadOnly, DatabaseSecurity.Mode);

			SystemParams systemParams = new SystemParams();
			systemParams.AddNew();
			systemParams.ParameterKey = "Other";
			// "Do you want to enter the password now?" No.
			Dialogs dialogs = new Dialogs().Then("MessageBoxForm", DialogResult.No);
			// Declining to enter the password makes Save throw.
			Assert.Throws<AuthorizationFailedException>(() => dialogs.Run(systemParams.Save));
		}

		[Fact]
		public void PasswordSavedByEmergencyRecoverySignsIn()
		{
			setPassword("forgotten");
			// The recovery entry leads to a question answered Yes and then the recovery form,
			// where a new password is saved and confirmed. The password form opens again, and the
			// new password signs in.
			new Dialogs()
				.Then("DatabasePasswordForm", form => signIn(form, "recovery-prefix-placeholderdemo"))
				.Then("MessageBoxForm", DialogResult.Yes)
				.Then("EmergencyPasswordRecoveryForm", form =>
				{
					form.Controls.Find("textBoxNewPassword", true)[0].Text = "new secret";
					form.Controls.Find("textBoxConfirmNewPassword", true)[0].Text = "new secret";
					((Button)form.Controls.Find("kryptonButtonSaveChanges", true)[0]).PerformClick();
				})
				.Then("DatabasePasswordChangedConfirmationForm", DialogResult.OK)
				.Then("EmergencyPasswordRecoveryForm", DialogResult.OK)
				.Then("DatabasePasswordForm", form => signIn(form, "new secret"))
				.Run(DatabaseSecurityPresenter.Initialize);

			Assert.Equal(SecurityMode.Modify, DatabaseSecurity.Mode);
		}

		private static void signIn(Form form, string password)
		{
			((DatabasePasswordForm)form).FillPassword(password);
			// Setting DialogResult closes the modal password form and returns control to
			// Initialize.
			form.DialogResult = DialogResult.OK;
		}

		private static void setPassword(string password)
		{
			SystemParams systemParams = new SystemParams();
			systemParams.AddNew();
			systemParams.ParameterKey = "PasswordToModify";
			systemParams.ParameterValue = Encryption64.Encrypt(password, PasswordKey);
			// Written through SaveAsAdministrator, unlike the plain Save that
			// OpenReadOnlyRefusesASave expects to be refused.
			systemParams.SaveAsAdministrator();
		}

		private static void addFuelLog()
		{
			Microsoft.Practices.EnterpriseLibrary.Data.Database database = TelreRoDatabase.database;
			// A raw insert for vehicle 1 adds a fuel log without going through the entity classes.
			database.ExecuteNonQuery(database.GetSqlStringCommandWrapper("INSERT INTO FUELLOG (VEHICLE_ID) VALUES (1)"));
		}

		/// <summary>
		/// Answers, in order, the dialogs that the code under test opens: each answer names the form type it expects.
		/// A dialog that is not expected is cancelled, and the run fails.
		/// </summary>
		private sealed class Dialogs
		{
			/// <summary>
			/// Pending answers in the order the dialogs are expected, each keyed by form type name.
			/// </summary>
			private readonly Queue<KeyValuePair<string, Action<Form>>> answers = new Queue<KeyValuePair<string, Action<Form>>>();
			/// <summary>
			/// Descriptions of dialogs that matched no answer; Run fails if any are present.
			/// </summary>
			private readonly List<string> unexpected = new List<string>();
			/// <summary>
			/// The form handled last, so an open dialog is not answered again on later ticks.
			/// </summary>
			private Form lastForm;

			public Dialogs Then(string formType, Action<Form> answer)
			{
				answers.Enqueue(new KeyValuePair<string, Action<Form>>(formType, answer));
				return this;
			}

			public Dialogs Then(string formType, DialogResult result)
			{
				// Setting DialogResult on a modal form closes it with that result.
				return Then(formType, form => form.DialogResult = result);
			}

			public void Run(Action code)
			{
				// Wrapped in a function returning true, so both overloads share one timer loop.
				Run(() => { code(); return true; });
			}

			public T Run<T>(Func<T> code)
			{
				// A Windows Forms timer ticks on the UI thread through the message loop a modal
				// dialog runs, so answers arrive while code() blocks.
				Timer timer = new Timer();
				timer.Interval = 100;
				timer.Tick += answer;
				timer.Start();
				try
				{
					return code();
				}
				finally
				{
					// Disposed first so no tick runs afterwards. The run then fails if any dialog
					// was unexpected or any queued answer was left unused.
					timer.Dispose();
					Assert.Empty(unexpected);
					Assert.Empty(answers.Select(a => a.Key));
				}
			}

			private void answer(object sender, EventArgs e)
			{
				// The last visible open form is taken as the dialog on top.
				Form top = Application.OpenForms.Cast<Form>().LastOrDefault(f => f.Visible);
				if (top == null || top == lastForm)
				{
					return;
				}
				lastForm = top;
				if (answers.Count == 0 || answers.Peek().Key != top.GetType().Name)
				{
					unexpected.Add(top.GetType().Name + " \"" + top.Text + "\"");
					// Cancelled through BeginInvoke, after this tick returns.
					top.BeginInvoke(new Action(() => top.DialogResult = DialogResult.Cancel));
					return;
				}
				Action<Form> action = answers.Dequeue().Value;
				// Answered after this tick, so that a dialog the answer opens is answered too.
				top.BeginInvoke(action, top);
			}
		}
	}
}
