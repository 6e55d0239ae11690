using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Linq;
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
	public class ServicePagesTests
	{
		private static MainView mainView;

		public ServicePagesTests()
		{
			new TestDatabase();
			// the 005 data sets work on the database of the last one made
			new ServiceItemDataSet().Dispose();
			DatabaseSecurity.Mode = SecurityMode.Modify;
			EntryPoint.InitializeLicense();
			if (mainView == null)
			{
				mainView = Application.OpenForms.OfType<MainView>().FirstOrDefault() ?? new MainView();
				mainView.Show();
			}
			// nothing of an earlier test's database stays selected
			ViewManager.VehicleView.LoadAllVehicles();
			// the service items of an earlier test's database
			foreach (ServiceItem item in new ArrayList(ApplicationModel.CurrentServiceItems))
			{
				ApplicationModel.CurrentServiceItems.Remove(item);
			}
			Vehicle vehicle = new Vehicle();
			vehicle.MAKE = "Ford";
			vehicle.MODEL = "Focus";
			vehicle.MODELYEAR = 2015;
			vehicle.STATUS = 1;
			vehicle.ODOMETERREADING = 1000;
			vehicle.ODOMETERUNIT = "Miles";
			vehicle.LICENSERENEWAL = vehicle.INSURANCEDUEDATE = DateTime.Today;
			vehicle.INSURANCEPREMIUM = 0;
			vehicle.Update();
			ViewManager.VehicleView.LoadAllVehicles();
			showPage("tabControlPages", "tabPageVehicles");
		}

		private static Control schedule
		{
			get { return ViewManager.VehicleView.ServiceScheduleView; }
		}

		private static Control history
		{
			get { return ViewManager.VehicleView.ServiceHistoryView; }
		}

		private static T find<T>(Control parent, string name) where T : Control
		{
			return (T)parent.Controls.Find(name, true).Single();
		}

		private static void click(Control parent, string name)
		{
			find<Button>(parent, name).PerformClick();
			Application.DoEvents();
		}

		private static void showPage(string tabControl, string page)
		{
			find<TabControl>(mainView, tabControl).SelectedTab = find<TabPage>(mainView, page);
			Application.DoEvents();
		}

		// Runs the action, answering the modal forms it opens, in order, with the given answers.
		private static void answering(Action action, params Action<Form>[] answers)
		{
			Queue<Action<Form>> queue = new Queue<Action<Form>>(answers);
			Form answered = null;
			Timer timer = new Timer { Interval = 100 };
			timer.Tick += (sender, e) =>
			{
				Form top = Application.OpenForms.Cast<Form>().LastOrDefault(form => form.Modal);
				if (top != null && top != answered && queue.Count > 0)
				{
					answered = top;
					top.BeginInvoke(queue.Dequeue(), top);
				}
			};
			timer.Start();
			try
			{
				action();
			}
			finally
			{
				timer.Dispose();
			}
			Assert.Empty(queue);
		}

		// The answer to NewServiceItemForm: the item's frequencies, then OK.
		private static Action<Form> newServiceItem(string timeFrequency, string odometerFrequency)
		{
			return form =>
			{
				find<ComboBox>(form, "comboBoxTimeFrequency").Text = timeFrequency;
				find<TextBox>(form, "textBoxOdometerFrequency").Text = odometerFrequency;
				click(form, "buttonOK");
			};
		}

		private static void logService(string serviceItem, DateTime date, string odometer, params Action<Form>[] answers)
		{
			showPage("tabControlVehicle", "tabPageServiceHistory");
			click(history, "buttonNew");
			find<ComboBox>(history, "comboBoxServiceItem").Text = serviceItem;
			find<DateTimePicker>(history, "dateTimePickerCompletion").Value = date;
			find<TextBox>(history, "textBoxOdometer").Text = odometer;
			answering(() => click(history, "buttonSave"), answers);
		}

		private static void newSchedule(string serviceItem, params Action<Form>[] answers)
		{
			showPage("tabControlVehicle", "tabPageServiceSchedule");
			click(schedule, "buttonNew");
			typeServiceItem(serviceItem);
			answering(() => click(schedule, "buttonSave"), answers);
		}

		private static void typeServiceItem(string serviceItem)
		{
			ComboBox items = find<ComboBox>(schedule, "comboBoxServiceItem");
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
			schedules.LoadByVehicleID(ViewManager.VehicleView.SelectedVehicle.VEHICLEID, false);
			return schedules;
		}

		private static ListView list(Control view)
		{
			return find<ListView>(view, "listViewEntries");
		}

		[Fact]
		public void ANewScheduleIsDueOneFrequencyAfterTheServiceWasLastLogged()
		{
			logService("Oil change", new DateTime(2024, 1, 10), "1200", newServiceItem("Every 6 Months", "5000"));

			newSchedule("Oil change");

			Assert.Equal(new DateTime(2024, 7, 10), find<DateTimePicker>(schedule, "dateTimePickerNextDue").Value.Date);
			Assert.Equal("6200", find<TextBox>(schedule, "textBoxNextDueOdometer").Text);
			ServiceScheduleWithStatus saved = savedSchedules();
			Assert.Equal(1, saved.RowCount);
			Assert.Equal(new DateTime(2024, 7, 10), saved.NEXTDUEDATE);
			Assert.StartsWith("Every 6 Months or 5000", list(schedule).Items[0].SubItems[1].Text);
		}

		[Fact]
		public void CompletingTickedSchedulesLogsThemAndRollsThemForward()
		{
			showPage("tabControlVehicle", "tabPageServiceSchedule");
			click(schedule, "buttonNew");
			typeServiceItem("Tyre rotation");
			find<ComboBox>(schedule, "comboBoxServiceDue").Text = "Every 3 Months";
			find<TextBox>(schedule, "textBoxOdometerFrequency").Text = "3000";
			answering(() => click(schedule, "buttonSave"), form => click(form, "buttonOK"));
			list(schedule).Items[0].Checked = true;

			answering(() => click(schedule, "buttonComplete"), form =>
			{
				find<DateTimePicker>(form, "dateTimePickerCompletion").Value = new DateTime(2024, 5, 2);
				find<TextBox>(form, "textBoxOdometer").Text = "2500";
				click(form, "buttonOK");
			});

			ServiceScheduleWithStatus saved = savedSchedules();
			Assert.Equal(new DateTime(2024, 8, 2), saved.NEXTDUEDATE);
			Assert.Equal(5500, saved.NEXTDUEODOMETER);
			Assert.Equal(new DateTime(2024, 8, 2).ToShortDateString(), list(schedule).Items[0].SubItems[2].Text);
			ListViewItem logged = list(history).Items.Cast<ListViewItem>().Single();
			Assert.Equal("Tyre rotation", logged.SubItems[1].Text);
			Assert.Equal("2500", logged.SubItems[2].Text);
		}

		[Fact]
		public void TheTotalOfAServiceLoggedWithTwoExpenseLinesIsShown()
		{
			logService("Brakes", new DateTime(2024, 3, 1), "1500", newServiceItem("Yearly", "12000"));
			DataGridView expenses = find<DataGridView>(history, "dataGridViewExpenses");

			// the materials bought for the service have no part in the parts list
			foreach (string[] line in new[] { new[] { "Labor", "2", "40" }, new[] { "Materials", "3", "10" } })
			{
				click(history, "buttonAddExpense");
				DataGridViewRow row = expenses.Rows[expenses.Rows.Count - 1];
				row.Cells["columnExpenseType"].Value = line[0];
				row.Cells["columnQuantity"].Value = line[1];
				row.Cells["columnAmount"].Value = line[2];
			}

			Assert.Equal(110, new EXPENSE().TotalExpenses(ViewManager.VehicleView.SelectedVehicle.VEHICLEID));
			Assert.Equal("Total Expenses: " + string.Format(UnitOfMeasure.CurrencyFormatString, 110.0), find<Label>(history, "labelTotalExpenses").Text);
			Assert.Equal(2, new ExpenseCollection(ViewManager.VehicleView.ServiceHistoryView.SelectedServiceLogEntryID).Count);
		}

		[Fact]
		public void ATemplateWithAnItemFrequencyChangedOnItsPageSchedulesBothItemsForTheVehicle()
		{
			ServiceTemplate template = new ServiceTemplate();
			template.TemplateName = "Car";
			template.Update();
			foreach (string service in new[] { "Oil change", "Air filter" })
			{
				ServiceItem serviceItem = new ServiceItem();
				serviceItem.Description = service;
				ServiceTemplateItem item = new ServiceTemplateItem();
				item.ServiceTemplateId = template.ServiceTemplateId;
				item.ServiceItemId = serviceItem.Update();
				item.FrequencyTime = "Every 6 Months";
				item.FrequencyOdometer = "5000";
				item.Update();
			}
			ApplicationModel.CurrentServiceTemplates.Add(template);
			ServiceTemplatePresenter.loadViewFromModel(null, null);

			Control templates = (Control)ViewManager.ServiceTemplatesView;
			showPage("tabControlPages", "tabPageServiceTemplates");
			find<TextBox>(templates, "textBoxFrequencyOdometer").Text = "7000";
			click(templates, "buttonSave");
			showPage("tabControlPages", "tabPageVehicles");
			showPage("tabControlVehicle", "tabPageServiceSchedule");
			LinkLabel apply = find<LinkLabel>(schedule, "linkLabelApplyTemplate");
			answering(() => typeof(LinkLabel).GetMethod("OnLinkClicked", BindingFlags.Instance | BindingFlags.NonPublic)
				.Invoke(apply, new object[] { new LinkLabelLinkClickedEventArgs(apply.Links[0]) }),
				form => click(form, "buttonOK"));

			Assert.Equal(2, list(schedule).Items.Count);
			Assert.Equal(new long[] { 5000, 7000 }, savedSchedules().DefaultView.Cast<DataRowView>().Select(row => (long)row["ODOMETERFREQUENCY"]).OrderBy(frequency => frequency));
		}

		[Fact]
		public void TheTrialRefusesAScheduleBeyondItsLimit()
		{
			Assert.Equal(LicenseType.Demo, LicenseManager.CurrentLicense.Type);
			SERVICESCHEDULE schedules = new SERVICESCHEDULE();
			for (int i = 0; i < EntryPoint.TrialRecordLimit; i++)
			{
				schedules.AddNew();
				schedules.VEHICLE_ID = ViewManager.VehicleView.SelectedVehicle.VEHICLEID;
			}
			schedules.Save();

			newSchedule("Wash", form => form.Close());

			Assert.Equal(EntryPoint.TrialRecordLimit, savedSchedules().RowCount);
		}
	}
}
