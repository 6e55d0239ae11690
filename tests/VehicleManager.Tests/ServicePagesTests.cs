/*
 * Drives the service schedule and service history tabs of the vehicles page, and the service
 * templates page, through the main window that is shown. Each test checks due dates, odometers,
 * totals and the rows saved for the selected vehicle. The constructor makes a new test database
 * and starts a trial licence. It also shows MainView, clears the application-wide service item
 * list left by earlier tests, and saves one vehicle at 1000 miles, which the tests then reach
 * through SelectedVehicle. logService and newSchedule fill a tab, press Save and pass the dialogs
 * that follow to the given answers in order. savedSchedules reads back what was stored.
 */
using System;
using System.Collections;
using System.Data;
using System.Linq;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using TelreRo.Common;
using TelreRo.VehicleManager.BLL;
using TelreRo.VehicleMaintenance;
using TelreRo.VehicleMaintenance.BusinessLogic;
using TelreRo.VehicleMaintenance.DataAccess;
using TelreRo.VehicleMaintenance.Presenters;
using Xunit;

namespace VehicleManager.Tests
{
	// The service schedule and service history tabs of the vehicles page and the service templates page, driven
	// through their controls as MainView joins them.
	[Collection("Main window")]
	public class ServicePagesTests
	{
		public ServicePagesTests()
		{
			// The instance is not kept; only its creation matters here.
			new TestDatabase();
			// the 005 data sets work on the database of the last one made
			new ServiceItemDataSet().Dispose();
			DatabaseSecurity.Mode = SecurityMode.Modify;
			// a trial licence on a new machine
			File.Delete(Path.Combine(Application.StartupPath, "license.lic"));
			// Run after the file is deleted, so the session gets the Demo licence that
			// TheTrialRefusesAScheduleBeyondItsLimit asserts.
			EntryPoint.InitializeLicense();
			Window.MainView.Show();
			// nothing of an earlier test's database stays selected
			ViewManager.VehicleView.LoadAllVehicles();
			// the service items of an earlier test's database
			foreach (ServiceItem item in new ArrayList(ApplicationModel.CurrentServiceItems))
			{
				// Items are removed through a copy of the list, so the live collection is not
				// changed while it is being enumerated.
				ApplicationModel.CurrentServiceItems.Remove(item);
			}
			Vehicle vehicle = new Vehicle();
			vehicle.MAKE = "Ford";
			vehicle.MODEL = "Focus";
			vehicle.MODELYEAR = 2015;
			// The starting reading of 1000 lies below every odometer the tests log.
			vehicle.ODOMETERREADING = 1000;
			vehicle.ODOMETERUNIT = "Miles";
			vehicle.LICENSERENEWAL = vehicle.INSURANCEDUEDATE = DateTime.Today;
			vehicle.INSURANCEPREMIUM = 0;
			vehicle.Update();
			// Reloaded after the save so the new vehicle is listed and selected for the helpers
			// below.
			ViewManager.VehicleView.LoadAllVehicles();
			Window.ShowPage("tabControlPages", "tabPageVehicles");
		}

		private static Control schedule
		{
			get { return ViewManager.VehicleView.ServiceScheduleView; }
		}

		private static Control history
		{
			get { return ViewManager.VehicleView.ServiceHistoryView; }
		}

		// The answer to NewServiceItemForm: the item's frequencies, then OK.
		private static Action<Form> newServiceItem(string timeFrequency, string odometerFrequency)
		{
			// Returns an answer, not a click. Answering passes it the form that opens on Save,
			// which these tests expect when a service item name is not yet in the list.
			return form =>
			{
				Window.Find<ComboBox>(form, "comboBoxTimeFrequency").Text = timeFrequency;
				Window.Find<TextBox>(form, "textBoxOdometerFrequency").Text = odometerFrequency;
				Window.Click(form, "buttonOK");
			};
		}

		private static void logService(string serviceItem, DateTime date, string odometer, params Action<Form>[] answers)
		{
			Window.ShowPage("tabControlVehicle", "tabPageServiceHistory");
			Window.Click(history, "buttonNew");
			Window.Find<ComboBox>(history, "comboBoxServiceItem").Text = serviceItem;
			Window.Find<DateTimePicker>(history, "dateTimePickerCompletion").Value = date;
			Window.Find<TextBox>(history, "textBoxOdometer").Text = odometer;
			// Each answer is handed, in order, to a dialog that opens during Save.
			Window.Answering(() => Window.Click(history, "buttonSave"), answers);
		}

		private static void newSchedule(string serviceItem, params Action<Form>[] answers)
		{
			Window.ShowPage("tabControlVehicle", "tabPageServiceSchedule");
			Window.Click(schedule, "buttonNew");
			typeServiceItem(serviceItem);
			Window.Answering(() => Window.Click(schedule, "buttonSave"), answers);
		}

		private static void typeServiceItem(string serviceItem)
		{
			ComboBox items = Window.Find<ComboBox>(schedule, "comboBoxServiceItem");
			// An exact list match is chosen by index, as picking from the drop-down would. A name
			// not in the list is typed as text. DoEvents then runs the handlers that either one
			// queued.
			int index = items.FindStringExact(serviceItem);
			if (index >= 0)
			{
				items.SelectedIndex = index;
			}
			else
			{
				items.Text = serviceItem;
			}
			Application.DoEvents();
		}

		private static ServiceScheduleWithStatus savedSchedules()
		{
			ServiceScheduleWithStatus schedules = new ServiceScheduleWithStatus();
			// Read from the database rather than the list view, so tests check what was stored for
			// the selected vehicle.
			schedules.LoadByVehicleID(ViewManager.VehicleView.SelectedVehicle.VEHICLEID, false);
			return schedules;
		}

		private static ListView list(Control view)
		{
			return Window.Find<ListView>(view, "listViewEntries");
		}

		[Fact]
		public void ANewScheduleIsDueOneFrequencyAfterTheServiceWasLastLogged()
		{
			// The new item gets 6 months and 5000 as its frequencies at this log.
			logService("Oil change", new DateTime(2024, 1, 10), "1200", newServiceItem("Every 6 Months", "5000"));

			newSchedule("Oil change");

			// Due date is the logged day plus six months (day 10 of month 1 becomes day 10 of
			// month 7); the odometer is 1200 + 5000 = 6200.
			Assert.Equal(new DateTime(2024, 7, 10), Window.Find<DateTimePicker>(schedule, "dateTimePickerNextDue").Value.Date);
			Assert.Equal("6200", Window.Find<TextBox>(schedule, "textBoxNextDueOdometer").Text);
			ServiceScheduleWithStatus saved = savedSchedules();
			Assert.Equal(1, saved.RowCount);
			Assert.Equal(new DateTime(2024, 7, 10), saved.NEXTDUEDATE);
			Assert.StartsWith("Every 6 Months or 5000", list(schedule).Items[0].SubItems[1].Text);
		}

		[Fact]
		public void AServiceLoggedWithANewItemToScheduleIsDueOneFrequencyAfterIt()
		{
			logService("Wipers", new DateTime(2024, 2, 1), "1500", form =>
			{
				// Ticking the schedule box on the new-item form also schedules it: three months
				// after the logged day, at 1500 + 3000 = 4500.
				Window.Find<CheckBox>(form, "checkBoxSchedule").Checked = true;
				newServiceItem("Every 3 Months", "3000")(form);
			});

			ServiceScheduleWithStatus saved = savedSchedules();
			Assert.Equal(new DateTime(2024, 5, 1), saved.NEXTDUEDATE);
			Assert.Equal(4500, saved.NEXTDUEODOMETER);
		}

		[Fact]
		public void AnExistingItemPickedForANewScheduleIsScheduled()
		{
			newSchedule("Tyre rotation", newServiceItem("Every 6 Months", "5000"));

			// A second schedule for the same item, picked from the list this time.
			Window.Click(schedule, "buttonNew");
			typeServiceItem("Tyre rotation");
			Assert.Equal("Tyre rotation", Window.Find<ComboBox>(schedule, "comboBoxServiceItem").Text);
			Window.Click(schedule, "buttonSave");

			ServiceScheduleWithStatus saved = savedSchedules();
			Assert.Equal(2, saved.RowCount);
			// Both rows share one SERVICEITEM_ID, so picking the existing name did not add a
			// second item.
			Assert.Single(saved.DefaultView.Cast<DataRowView>().Select(row => row["SERVICEITEM_ID"]).Distinct());
		}

		[Fact]
		public void ANonDigitTypedIntoOrEveryDoesNotReachThePresenter()
		{
			Window.ShowPage("tabControlVehicle", "tabPageServiceSchedule");
			Window.Click(schedule, "buttonNew");
			Window.Find<TextBox>(schedule, "textBoxOdometerFrequency").Text = "6x000";

			// The stray letter is gone: the view reads 6000 from "6x000".
			Assert.Equal(6000, ViewManager.VehicleView.ServiceScheduleView.OdometerFrequency);
		}

		[Fact]
		public void CompletingTickedSchedulesLogsThemAndRollsThemForward()
		{
			Window.ShowPage("tabControlVehicle", "tabPageServiceSchedule");
			Window.Click(schedule, "buttonNew");
			typeServiceItem("Tyre rotation");
			Window.Find<ComboBox>(schedule, "comboBoxServiceDue").Text = "Every 3 Months";
			Window.Find<TextBox>(schedule, "textBoxOdometerFrequency").Text = "3000";
			// The frequencies are set on the schedule tab itself. The dialog Save opens is
			// accepted with OK.
			Window.Answering(() => Window.Click(schedule, "buttonSave"), form => Window.Click(form, "buttonOK"));
			// A ticked row is what Complete acts on.
			list(schedule).Items[0].Checked = true;

			Window.Answering(() => Window.Click(schedule, "buttonComplete"), form =>
			{
				// Completing on day 2 of month 5 at 2500 rolls the schedule forward one frequency:
				// day 2 of month 8, and 2500 + 3000 = 5500.
				Window.Find<DateTimePicker>(form, "dateTimePickerCompletion").Value = new DateTime(2024, 5, 2);
				Window.Find<TextBox>(form, "textBoxOdometer").Text = "2500";
				Window.Click(form, "buttonOK");
			});

			ServiceScheduleWithStatus saved = savedSchedules();
			Assert.Equal(new DateTime(2024, 8, 2), saved.NEXTDUEDATE);
			Assert.Equal(5500, saved.NEXTDUEODOMETER);
			Assert.Equal(new DateTime(2024, 8, 2).ToShortDateString(), list(schedule).Items[0].SubItems[2].Text);
			// The completion also wrote exactly one history entry for the item at 2500.
			ListViewItem logged = list(history).Items.Cast<ListViewItem>().Single();
			Assert.Equal("Tyre rotation", logged.SubItems[1].Text);
			Assert.Equal("2500", logged.SubItems[2].Text);
		}

		[Fact]
		public void TheTotalOfAServiceLoggedWithTwoExpenseLinesIsShownAndFollowsADeletedLine()
		{
			logService("Brakes", new DateTime(2024, 3, 1), "1500", newServiceItem("Yearly", "12000"));
			DataGridView expenses = Window.Find<DataGridView>(history, "dataGridViewExpenses");

			// the materials bought for the service have no part in the parts list
			foreach (string[] line in new[] { new[] { "Labor", "2", "40" }, new[] { "Materials", "3", "10" } })
			{
				// Labor 2 × 40 = 80 and Materials 3 × 10 = 30 give the 110 checked below.
				Window.Click(history, "buttonAddExpense");
				// After each Add Expense click, the new line is the grid's last row.
				DataGridViewRow row = expenses.Rows[expenses.Rows.Count - 1];
				row.Cells["columnExpenseType"].Value = line[0];
				row.Cells["columnQuantity"].Value = line[1];
				row.Cells["columnAmount"].Value = line[2];
			}

			Assert.Equal(110, new EXPENSE().TotalExpenses(ViewManager.VehicleView.SelectedVehicle.VEHICLEID));
			Assert.Equal("Total Expenses: " + string.Format(UnitOfMeasure.CurrencyFormatString, 110.0), Window.Find<Label>(history, "labelTotalExpenses").Text);
			// Both lines were stored against the selected service log entry.
			Assert.Equal(2, new ExpenseCollection(ViewManager.VehicleView.ServiceHistoryView.SelectedServiceLogEntryID).Count);

			// The current cell on row 0 picks the Labor line for deletion, leaving 30.
			expenses.CurrentCell = expenses.Rows[0].Cells["columnDescription"];
			Window.Click(history, "buttonDeleteExpense");
			Assert.Equal(30, new EXPENSE().TotalExpenses(ViewManager.VehicleView.SelectedVehicle.VEHICLEID));
			Assert.Equal("Total Expenses: " + string.Format(UnitOfMeasure.CurrencyFormatString, 30.0), Window.Find<Label>(history, "labelTotalExpenses").Text);
		}

		[Fact]
		public void ATemplateWithAnItemFrequencyChangedOnItsPageSchedulesBothItemsForTheVehicle()
		{
			// Cast to Control so its child controls can be searched by name.
			Control templates = (Control)ViewManager.ServiceTemplatesView;
			foreach (string service in new[] { "Oil change", "Air filter" })
			{
				ServiceItem serviceItem = new ServiceItem();
				serviceItem.Description = service;
				serviceItem.Update();
				// Added to the shared item list as well as saved, so the template page's item box
				// below can find them.
				ApplicationModel.CurrentServiceItems.Add(serviceItem);
			}
			Window.ShowPage("tabControlPages", "tabPageServiceTemplates");
			Window.Find<TextBox>(templates, "textBoxTemplateName").Text = "Car";
			Window.Click(templates, "buttonNewTemplate");
			foreach (string service in new[] { "Oil change", "Air filter" })
			{
				ComboBox items = Window.Find<ComboBox>(templates, "comboBoxServiceItems");
				items.SelectedIndex = items.FindStringExact(service);
				Window.Click(templates, "buttonAddItem");
			}
			Assert.Equal(2, list(templates).Items.Count);
			// Only 7000 is typed on the page; the sorted frequencies at the end show the other
			// item at 3000.
			Window.Find<TextBox>(templates, "textBoxFrequencyOdometer").Text = "7000";
			Window.Click(templates, "buttonSave");
			Window.ShowPage("tabControlPages", "tabPageVehicles");
			Window.ShowPage("tabControlVehicle", "tabPageServiceSchedule");
			LinkLabel apply = Window.Find<LinkLabel>(schedule, "linkLabelApplyTemplate");
			// OnLinkClicked is protected, so it is invoked by reflection with the label's first
			// link to act as a click. The dialog that follows is confirmed with OK.
			Window.Answering(() => typeof(LinkLabel).GetMethod("OnLinkClicked", BindingFlags.Instance | BindingFlags.NonPublic)
				.Invoke(apply, new object[] { new LinkLabelLinkClickedEventArgs(apply.Links[0]) }),
				form => Window.Click(form, "buttonOK"));

			Assert.Equal(2, list(schedule).Items.Count);
			Assert.Equal(new long[] { 3000, 7000 }, savedSchedules().DefaultView.Cast<DataRowView>().Select(row => (long)row["ODOMETERFREQUENCY"]).OrderBy(frequency => frequency));
		}

		[Fact]
		public void TheTrialRefusesAScheduleBeyondItsLimit()
		{
			Assert.Equal(LicenseType.Demo, LicenseManager.CurrentLicense.Type);
			SERVICESCHEDULE schedules = new SERVICESCHEDULE();
			// Fills SERVICESCHEDULE up to the trial limit directly, bypassing the page, so the
			// next schedule made through the page is one too many.
			for (int i = 0; i < EntryPoint.TrialRecordLimit; i++)
			{
				schedules.AddNew();
				schedules.VEHICLE_ID = ViewManager.VehicleView.SelectedVehicle.VEHICLEID;
			}
			schedules.Save();

			string message = Window.CloseMessageBoxShownBy(() => newSchedule("Wash"));

			Assert.StartsWith("Trial limit reached", message);
			// The refused schedule was not saved: the count stays at the limit.
			Assert.Equal(EntryPoint.TrialRecordLimit, savedSchedules().RowCount);
		}
	}
}
