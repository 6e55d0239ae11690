/*
 * Drives the fuel log page of the main window through its controls, on a fresh database for each
 * test: units are picked on the options page, a vehicle is saved on the vehicles page, fill-ups
 * are typed in and saved, and the list, the total labels and the stored FUELLOG rows are checked.
 * The constructor deletes the licence file so each test runs under a trial licence, grants Modify,
 * shows the fuel log page and reloads the vehicle list. Tests in the Main window collection share
 * that one window, so values left in its controls carry from one test to the next, and the select
 * helpers allow for that.
 */
using System;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using TelreRo.VehicleManager.BLL;
using TelreRo.VehicleMaintenance;
using TelreRo.VehicleMaintenance.BusinessLogic;
using Xunit;

namespace VehicleManager.Tests
{
	// The fuel log page, driven through its controls on the shared main window, on a fresh database.
	[Collection("Main window")]
	public class FuelLogPageTests : IDisposable
	{
		private readonly TestDatabase database = new TestDatabase();

		public FuelLogPageTests()
		{
			// a trial licence on a new machine
			File.Delete(Path.Combine(Application.StartupPath, "license.lic"));
			EntryPoint.InitializeLicense();
			DatabaseSecurity.Mode = SecurityMode.Modify;
			Window.ShowPage("tabControlPages", "tabPageFuelLog");
			// Reloads the vehicle view from this test's fresh database.
			ViewManager.VehicleView.LoadAllVehicles();
		}

		public void Dispose()
		{
			database.Dispose();
		}

		private static TabPage page
		{
			get { return Window.Find<TabPage>("tabPageFuelLog"); }
		}

		// a vehicle in the given odometer unit saved on the vehicles page, then the fuel log page shown
		private static void addVehicle(string odometerUnit)
		{
			TabPage details = Window.Find<TabPage>("tabPageDetails");
			Window.ShowPage("tabControlPages", "tabPageVehicles");
			Window.Click(details, "buttonNew");
			// Chosen through the two-step select, so the combo raises a change even if it already
			// shows this unit.
			select(Window.Find<ComboBox>(details, "comboBoxOdometerUnit"), odometerUnit);
			Window.Find<TextBox>(details, "textBoxVehicleNumber").Text = "V1";
			Window.Find<TextBox>(details, "textBoxMake").Text = "Ford";
			Window.Find<TextBox>(details, "textBoxModel").Text = "Focus";
			Window.Find<TextBox>(details, "textBoxModelYear").Text = "2015";
			Window.Click(details, "buttonSave");
			Window.ShowPage("tabControlPages", "tabPageFuelLog");
		}

		private static void type(string box, float value)
		{
			Window.Find<TextBox>(page, box).Text = value.ToString(CultureInfo.CurrentCulture);
		}

		private static void enter(int day, float endOdometer, float volume, float total, bool complete)
		{
			// Fills the fields, then clicks Save, so the same steps serve both a new fill-up and
			// an edit of the selected one.
			Window.Find<DateTimePicker>(page, "dateTimePickerFillupDate").Value = new DateTime(2024, 3, day);
			type("textBoxEndOdometer", endOdometer);
			type("textBoxVolume", volume);
			type("textBoxTotal", total);
			Window.Find<CheckBox>(page, "checkBoxCompleteFillUp").Checked = complete;
			Window.Click(page, "buttonSave");
		}

		private static void addFillUp(int day, float beginOdometer, float endOdometer, float volume, float total, bool complete)
		{
			// New empties the form first; the page then works out the odometer change from the
			// begin and end values.
			Window.Click(page, "buttonNew");
			type("textBoxBeginOdometer", beginOdometer);
			enter(day, endOdometer, volume, total, complete);
		}

		private static ListView entries
		{
			get { return Window.Find<ListView>(page, "listViewEntries"); }
		}

		// chooses the units on the options page, as a user does, and comes back to the fuel log page
		private static void chooseUnits(string odometer, string volume, string efficiency, string currency)
		{
			Window.ShowPage("tabControlPages", "tabPageOptions");
			select("comboBoxOdometer", odometer);
			select("comboBoxVolume", volume);
			select("comboBoxEfficiency", efficiency);
			select("comboBoxCurrency", currency);
		}

		private static void select(string comboBox, string description)
		{
			ComboBox combo = Window.Find<ComboBox>(comboBox);
			// Matches the UnitOfMeasure by Description; Single throws if the combo lists it more
			// than once or not at all.
			select(combo, combo.Items.Cast<UnitOfMeasure>().Single(unit => unit.Description == description));
		}

		// Another item first: the combo may show the item already, left by an earlier test, while the efficiency
		// calculator's units, kept for the whole run, were set elsewhere; only a change makes the choice.
		private static void select(ComboBox combo, object item)
		{
			// Needs at least one other item in the list.
			combo.SelectedItem = combo.Items.Cast<object>().First(other => !other.Equals(item));
			combo.SelectedItem = item;
			// Lets pending window messages be handled before the test goes on.
			Application.DoEvents();
		}

		private static void assertTotals(string cost, string efficiency)
		{
			Assert.Equal("Total Fuel Cost: " + cost, Window.Find<Label>(page, "labelTotalFuelCost").Text);
			Assert.Equal("Average Fuel Efficiency: " + efficiency, Window.Find<Label>(page, "labelAverageFuelEfficiency").Text);
		}

		private static FUELLOG savedFillUps()
		{
			FUELLOG saved = new FUELLOG();
			saved.LoadAll();
			return saved;
		}

		[Fact]
		public void ThreeFillUpsOnePartialGiveTheTotalCostAndTheAverageEfficiencyOfTheCompleteOnes()
		{
			chooseUnits("Kilometres", "Litres", "Litres Per 100 Kilometres", "Euro");
			addVehicle("Kilometres");
			addFillUp(1, 1000, 1300, 24, 30, true);
			addFillUp(8, 1300, 1500, 16, 25, true);
			addFillUp(15, 1500, 1600, 5, 16, false);

			Assert.Equal(3, entries.Items.Count);
			// The volume column's header follows the chosen volume unit.
			Assert.Equal("Volume (L)", entries.Columns[3].Text);
			// The selected row is the last one saved, the partial fill-up: change 1600 − 1500 =
			// 100, complete No; the cost is 30 + 25 + 16 = 71.
			Assert.Equal("100", entries.SelectedItems[0].SubItems[2].Text);
			Assert.Equal("No", entries.SelectedItems[0].SubItems[5].Text);
			// 600 km less the last, partial fill-up's 100, on 45 litres less its 5
			assertTotals("\u20ac71.00", "8 L/100km");
			// The saved rows are counted for the vehicle selected in the vehicle view.
			FUELLOG saved = new FUELLOG(ViewManager.VehicleView.SelectedVehicle.VEHICLEID);
			Assert.Equal(3, saved.RowCount);
		}

		[Fact]
		public void AFillUpSavedWithoutItsVolumeLeavesTheTotalsWorking()
		{
			chooseUnits("Miles", "US Gallons", "Miles Per US Gallon", "Dollar");
			addVehicle("Miles");
			Window.Click(page, "buttonNew");
			type("textBoxBeginOdometer", 1000);
			type("textBoxEndOdometer", 1300);
			type("textBoxTotal", 30);
			// a partial fill-up: the last one's distance and volume are taken out of the totals
			Window.Find<CheckBox>(page, "checkBoxCompleteFillUp").Checked = false;
			Window.Click(page, "buttonSave");

			// The $30 counts toward the cost, but the only fill-up is partial, so its 300 miles
			// are taken out and the efficiency is 0.
			assertTotals("$30.00", "0 MPG");
			// An empty volume box is saved as NULL, not 0.
			Assert.True(savedFillUps().IsColumnNull("VOLUME"));
		}

		[Fact]
		public void TheEfficiencyIsWorkedOutFromTheVehiclesOwnOdometerUnit()
		{
			chooseUnits("Kilometres", "Litres", "Litres Per 100 Kilometres", "Euro");
			addVehicle("Miles");
			// The vehicle runs in miles while kilometres are chosen, so its distance is converted
			// first: 40 L over 804.7 km is about 4.97, shown as 5.
			addFillUp(1, 0, 500, 40, 50, true);

			// 500 miles are 804.7 km
			assertTotals("\u20ac50.00", "5 L/100km");
		}

		[Fact]
		public void AFillUpIsEditedAndAnotherDeletedWithTheListAndTotalsFollowing()
		{
			chooseUnits("Miles", "US Gallons", "Miles Per US Gallon", "Dollar");
			addVehicle("Miles");
			addFillUp(1, 1000, 1300, 10, 30, true);
			addFillUp(8, 1300, 1500, 8, 25, true);
			// Each list item's Tag holds its fill-up's id, used below to read the row back.
			int first = (int)entries.Items[0].Tag;

			entries.Items[0].Selected = true;
			Application.DoEvents();
			// Selecting a row loads its values into the form.
			Assert.Equal("1300", Window.Find<TextBox>(page, "textBoxEndOdometer").Text);
			// The begin odometer stays at 1000, so ending at 1400 makes the change 400.
			enter(1, 1400, 12, 40, true);
			Assert.Equal("400", Window.Find<TextBox>(page, "textBoxOdometerChange").Text);
			// The new change is stored, not just shown.
			Assert.Equal(400f, new FuelLog(first).OdometerChange);
			// 400 + 200 miles on 12 + 8 US gallons
			assertTotals("$65.00", "30 MPG");

			// Deletes the second fill-up; the edited one remains: $40, and 400 / 12 = 33.3 MPG.
			entries.Items[1].Selected = true;
			Application.DoEvents();
			Window.Click(page, "buttonDelete");
			Assert.Equal(1, entries.Items.Count);
			Assert.Equal(1, savedFillUps().RowCount);
			assertTotals("$40.00", "33.3 MPG");
		}

		[Fact]
		public void AFillUpSavedWithATypedNewBrandAndStateKeepsBothAfterThePageReloads()
		{
			addVehicle("Miles");
			Window.Click(page, "buttonNew");
			type("textBoxBeginOdometer", 1000);
			// the state is read and added first: the brand typed beside it is kept while the lists reload
			Window.Find<ComboBox>(page, "comboBoxBrand").Text = "Shell";
			Window.Find<ComboBox>(page, "comboBoxStateProvince").Text = "Ontario";
			enter(1, 1300, 10, 30, true);

			entries.Items[0].Selected = true;
			Application.DoEvents();
			// After the row is selected again, both typed values come back.
			Assert.Equal("Shell", Window.Find<ComboBox>(page, "comboBoxBrand").Text);
			Assert.Equal("Ontario", Window.Find<ComboBox>(page, "comboBoxStateProvince").Text);
			PickListValues brands = new PickListValues();
			brands.LoadFuelBrands();
			// The single brand is the new Shell, and the saved fill-up refers to it by id.
			Assert.Equal(1, brands.RowCount);
			Assert.Equal(brands.PickListValueID, savedFillUps().BRAND_ID);
		}

		[Fact]
		public void ANewFillUpWithNoVehicleSavedAsksForAVehicle()
		{
			// the only vehicle is deleted again
			addVehicle("Miles");
			Window.ShowPage("tabControlPages", "tabPageVehicles");
			// Deleting the only vehicle leaves the fuel log page with no vehicle to attach a
			// fill-up to.
			Window.Click(Window.Find<TabPage>("tabPageDetails"), "buttonDelete");
			Window.ShowPage("tabControlPages", "tabPageFuelLog");

			// The message box shown by the New click is closed, and its text is checked.
			string message = Window.CloseMessageBoxShownBy(() => Window.Click(page, "buttonNew"));

			Assert.Contains("Please Save at least one vehicle", message);
		}

		[Fact]
		public void TheTrialLimitRefusesOneMoreFillUp()
		{
			addVehicle("Miles");
			// Fills the trial limit through FuelLog directly, one fill-up per day from 1 January
			// 2024, with a rising end odometer.
			for (int i = 0; i < EntryPoint.TrialRecordLimit; i++)
			{
				FuelLog fillUp = new FuelLog();
				fillUp.VehicleId = ViewManager.VehicleView.SelectedVehicle.VEHICLEID;
				fillUp.FillupDate = new DateTime(2024, 1, 1).AddDays(i);
				fillUp.EndOdometer = i;
				fillUp.Update();
			}

			Window.Click(page, "buttonNew");
			type("textBoxBeginOdometer", 100);
			// One more save through the page shows the trial message and stores nothing, so the
			// count stays at the limit.
			string message = Window.CloseMessageBoxShownBy(() => enter(28, 200, 5, 10, true));

			Assert.StartsWith("Trial limit reached", message);
			Assert.Equal(EntryPoint.TrialRecordLimit, savedFillUps().RowCount);
		}
	}
}
