using System;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using TelreRo.VehicleManager.BLL;
using TelreRo.VehicleMaintenance;
using TelreRo.VehicleMaintenance.BusinessLogic;
using Xunit;

namespace VehicleManager.Tests
{
	// The fuel log page, driven through its controls as MainView joins it, on a fresh database.
	public class FuelLogPageTests : IDisposable
	{
		private readonly TestDatabase database = new TestDatabase();
		private readonly MainView mainView;

		public FuelLogPageTests()
		{
			// a trial licence on a new machine
			File.Delete(Path.Combine(Application.StartupPath, "license.lic"));
			EntryPoint.InitializeLicense();
			DatabaseSecurity.Mode = SecurityMode.Modify;
			// Presenters hook static model events and are never unhooked, so the tests share one window.
			mainView = Application.OpenForms.OfType<MainView>().FirstOrDefault();
			if (mainView == null)
			{
				mainView = new MainView();
				mainView.Show();
			}
			ViewManager.VehicleView.LoadAllVehicles();
			showPage("tabPageFuelLog");
		}

		public void Dispose()
		{
			database.Dispose();
		}

		private static Control page
		{
			get { return (Control)ViewManager.FuelLogView; }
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

		// a vehicle saved on the vehicles page, then the fuel log page shown
		private void addVehicle()
		{
			TabPage details = find<TabPage>(mainView, "tabPageDetails");
			showPage("tabPageVehicles");
			click(details, "buttonNew");
			find<TextBox>(details, "textBoxVehicleNumber").Text = "V1";
			find<TextBox>(details, "textBoxMake").Text = "Ford";
			find<TextBox>(details, "textBoxModel").Text = "Focus";
			find<TextBox>(details, "textBoxModelYear").Text = "2015";
			click(details, "buttonSave");
			showPage("tabPageFuelLog");
		}

		private void showPage(string name)
		{
			find<TabControl>(mainView, "tabControlPages").SelectedTab = find<TabPage>(mainView, name);
			Application.DoEvents();
		}

		private static void type(string box, float value)
		{
			find<TextBox>(page, box).Text = value.ToString(CultureInfo.CurrentCulture);
		}

		private static void enter(int day, float endOdometer, float volume, float total, bool complete)
		{
			find<DateTimePicker>(page, "dateTimePickerFillupDate").Value = new DateTime(2024, 3, day);
			type("textBoxEndOdometer", endOdometer);
			type("textBoxVolume", volume);
			type("textBoxTotal", total);
			find<CheckBox>(page, "checkBoxCompleteFillUp").Checked = complete;
			click(page, "buttonSave");
		}

		private static void addFillUp(int day, float beginOdometer, float endOdometer, float volume, float total, bool complete)
		{
			click(page, "buttonNew");
			type("textBoxBeginOdometer", beginOdometer);
			enter(day, endOdometer, volume, total, complete);
		}

		private static ListView entries
		{
			get { return find<ListView>(page, "listViewEntries"); }
		}

		// chooses the units on the options page, as a user does, and comes back to the fuel log page
		private void chooseUnits(string odometer, string volume, string efficiency, string currency)
		{
			showPage("tabPageOptions");
			select("comboBoxOdometer", odometer);
			select("comboBoxVolume", volume);
			select("comboBoxEfficiency", efficiency);
			select("comboBoxCurrency", currency);
		}

		private void select(string comboBox, string description)
		{
			ComboBox combo = find<ComboBox>(mainView, comboBox);
			combo.SelectedItem = combo.Items.Cast<UnitOfMeasure>().Single(unit => unit.Description == description);
			Application.DoEvents();
		}

		private static void assertTotals(string cost, string efficiency)
		{
			Assert.Equal("Total Fuel Cost: " + cost, find<Label>(page, "labelTotalFuelCost").Text);
			Assert.Equal("Average Fuel Efficiency: " + efficiency, find<Label>(page, "labelAverageFuelEfficiency").Text);
		}

		private static FUELLOG savedFillUps()
		{
			FUELLOG saved = new FUELLOG();
			saved.LoadAll();
			return saved;
		}

		// Runs the action and closes the message box it shows, returning that box's caption and text.
		private string closeMessageBoxShownBy(Action action)
		{
			string shown = null;
			Timer timer = new Timer { Interval = 100 };
			timer.Tick += (sender, e) =>
			{
				foreach (Form form in Application.OpenForms.Cast<Form>().ToArray())
				{
					if (form != mainView && form.Modal)
					{
						// Mono's message box draws its text itself, keeping it in a field
						shown = form.Text + ": " + form.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form);
						form.Close();
					}
				}
			};
			timer.Start();
			try
			{
				action();
			}
			finally
			{
				timer.Stop();
				timer.Dispose();
			}
			return shown;
		}

		[Fact]
		public void ThreeFillUpsOnePartialGiveTheTotalCostAndTheAverageEfficiencyOfTheCompleteOnes()
		{
			chooseUnits("Kilometres", "Litres", "Litres Per 100 Kilometres", "Euro");
			addVehicle();
			addFillUp(1, 1000, 1300, 24, 30, true);
			addFillUp(8, 1300, 1500, 16, 25, true);
			addFillUp(15, 1500, 1600, 5, 16, false);

			Assert.Equal(3, entries.Items.Count);
			Assert.Equal("Volume (L)", entries.Columns[3].Text);
			Assert.Equal("100", entries.SelectedItems[0].SubItems[2].Text);
			Assert.Equal("No", entries.SelectedItems[0].SubItems[5].Text);
			// 600 km less the last, partial fill-up's 100, on 45 litres less its 5
			assertTotals("\u20ac71.00", "8 L/100km");
			FUELLOG saved = new FUELLOG(ViewManager.VehicleView.SelectedVehicle.VEHICLEID);
			Assert.Equal(3, saved.RowCount);
		}

		[Fact]
		public void AFillUpIsEditedAndAnotherDeletedWithTheListAndTotalsFollowing()
		{
			chooseUnits("Miles", "US Gallons", "Miles Per US Gallon", "Dollar");
			addVehicle();
			addFillUp(1, 1000, 1300, 10, 30, true);
			addFillUp(8, 1300, 1500, 8, 25, true);
			int first = (int)entries.Items[0].Tag;

			entries.Items[0].Selected = true;
			Application.DoEvents();
			Assert.Equal("1300", find<TextBox>(page, "textBoxEndOdometer").Text);
			enter(1, 1400, 12, 40, true);
			Assert.Equal("400", find<TextBox>(page, "textBoxOdometerChange").Text);
			Assert.Equal(400f, new FuelLog(first).OdometerChange);
			// 400 + 200 miles on 12 + 8 US gallons
			assertTotals("$65.00", "30 MPG");

			entries.Items[1].Selected = true;
			Application.DoEvents();
			click(page, "buttonDelete");
			Assert.Equal(1, entries.Items.Count);
			Assert.Equal(1, savedFillUps().RowCount);
			assertTotals("$40.00", "33.3 MPG");
		}

		[Fact]
		public void ANewFillUpWithNoVehicleSavedAsksForAVehicle()
		{
			// the only vehicle is deleted again
			addVehicle();
			showPage("tabPageVehicles");
			click(find<TabPage>(mainView, "tabPageDetails"), "buttonDelete");
			showPage("tabPageFuelLog");

			string message = closeMessageBoxShownBy(() => click(page, "buttonNew"));

			Assert.Contains("Please Save at least one vehicle", message);
		}

		[Fact]
		public void TheTrialLimitRefusesOneMoreFillUp()
		{
			addVehicle();
			for (int i = 0; i < EntryPoint.TrialRecordLimit; i++)
			{
				FuelLog fillUp = new FuelLog();
				fillUp.VehicleId = ViewManager.VehicleView.SelectedVehicle.VEHICLEID;
				fillUp.FillupDate = new DateTime(2024, 1, 1).AddDays(i);
				fillUp.EndOdometer = i;
				fillUp.Update();
			}

			click(page, "buttonNew");
			type("textBoxBeginOdometer", 100);
			string message = closeMessageBoxShownBy(() => enter(28, 200, 5, 10, true));

			Assert.StartsWith("Trial limit reached", message);
			Assert.Equal(EntryPoint.TrialRecordLimit, savedFillUps().RowCount);
		}
	}
}
