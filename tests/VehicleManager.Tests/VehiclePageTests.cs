/*
 * Tests the vehicles page, its parts tab and the options page by typing into controls, clicking
 * buttons through Window and pumping messages with Application.DoEvents. After each action a test
 * checks the list, the selected vehicle and the stored rows, which it reads back through new
 * business objects. Each test gets its own TestDatabase, created as a field before the constructor
 * runs. The constructor sets the security mode, shows the vehicles page and reloads the list from
 * that database. The main window is shared, so Dispose resets its selection and tab for the next
 * test.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using TelreRo.VehicleManager.BLL;
using TelreRo.VehicleMaintenance;
using TelreRo.VehicleMaintenance.BusinessLogic;
using Xunit;

namespace VehicleManager.Tests
{
	// The vehicles page, its parts tab and the options page, driven through their controls as MainView joins them.
	[Collection("Main window")]
	public class VehiclePageTests : IDisposable
	{
		/// <summary>
		/// Field initializers run before the constructor body, so the new database is created and
		/// opened before the vehicle list is loaded from it.
		/// </summary>
		private readonly TestDatabase database = new TestDatabase();

		public VehiclePageTests()
		{
			DatabaseSecurity.Mode = SecurityMode.Modify;
			Window.ShowPage("tabControlPages", "tabPageVehicles");
			// Reloads so the list reflects this test's new database rather than the vehicles a
			// previous test left in the shared window.
			ViewManager.VehicleView.LoadAllVehicles();
		}

		public void Dispose()
		{
			// the window outlives this test's database: leave none of its vehicles selected, and the details tab shown,
			// for the tests that follow
			ViewManager.VehicleView.SelectedVehicle = null;
			showTab("tabPageDetails");
			database.Dispose();
		}

		private static Control vehicleView
		{
			get { return ViewManager.VehicleView; }
		}

		private static T find<T>(string name) where T : Control
		{
			return Window.Find<T>(vehicleView, name);
		}

		// the vehicle's buttons are on the details tab, the parts tab has buttons of the same names
		private static void click(string name)
		{
			// Window.Find demands a single match, and the parts tab has buttons of the same names,
			// so searching the whole vehicle view for buttonNew would throw; the search is
			// narrowed to the details tab.
			Window.Click(find<TabPage>("tabPageDetails"), name);
		}

		private static void showTab(string page)
		{
			find<TabControl>("tabControlVehicle").SelectedTab = find<TabPage>(page);
			// Lets the tab-change events run before the test goes on.
			Application.DoEvents();
		}

		private static void addVehicle(string number, string make, string model, string year)
		{
			showTab("tabPageDetails");
			click("buttonNew");
			find<TextBox>("textBoxVehicleNumber").Text = number;
			find<TextBox>("textBoxMake").Text = make;
			find<TextBox>("textBoxModel").Text = model;
			find<TextBox>("textBoxModelYear").Text = year;
			click("buttonSave");
		}

		private static ListView vehicleList
		{
			get { return find<ListView>("listViewVehicles"); }
		}

		[Fact]
		public void TwoVehiclesAreAddedAndOneEditedWithTheListAndSelectionFollowing()
		{
			addVehicle("V1", "Ford", "Focus", "2015");
			Assert.Single(vehicleList.Items);
			// The id is kept because adding the next vehicle makes that one the selection.
			int fordId = ViewManager.VehicleView.SelectedVehicle.VEHICLEID;

			addVehicle("V2", "Toyota", "Corolla", "2018");
			Assert.Equal(2, vehicleList.Items.Count);
			Assert.Equal("Corolla", ViewManager.VehicleView.SelectedVehicle.MODEL);
			// The second column shows year, make and model joined with spaces, here 2018, Toyota
			// and Corolla.
			Assert.Equal("2018 Toyota Corolla", vehicleList.SelectedItems[0].SubItems[1].Text);

			// Each list item's Tag holds its vehicle id, which finds the Ford row whatever order
			// the list is in.
			vehicleList.Items.Cast<ListViewItem>().Single(item => (int)item.Tag == fordId).Selected = true;
			Application.DoEvents();
			Assert.Equal(fordId, ViewManager.VehicleView.SelectedVehicle.VEHICLEID);
			Assert.Equal("Focus", find<TextBox>("textBoxModel").Text);

			find<TextBox>("textBoxModel").Text = "Fiesta";
			click("buttonSave");
			Assert.Equal(2, vehicleList.Items.Count);
			Assert.Equal("2015 Ford Fiesta", vehicleList.SelectedItems[0].SubItems[1].Text);
			Assert.Equal("Selected Vehicle: 2015 Ford Fiesta", find<Label>("labelSelectedVehicle").Text);
			Assert.Equal("Fiesta", new Vehicle(fordId).MODEL);
			// Same, not Equal: the view's selection and the static Vehicle.SelectedVehicle must be
			// one object.
			Assert.Same(ViewManager.VehicleView.SelectedVehicle, Vehicle.SelectedVehicle);
			Assert.Equal(fordId, Vehicle.SelectedVehicle.VEHICLEID);
		}

		[Fact]
		public void OnlyAVehicleTheUserEditedIsOfferedForSavingWhenAnotherIsChosen()
		{
			addVehicle("V1", "Ford", "Focus", "2015");
			addVehicle("V2", "Toyota", "Corolla", "2018");

			click("buttonNew");
			// no question is shown: the answer meant for it is left unused
			Assert.Throws<Xunit.Sdk.EmptyException>(() => Window.CloseMessageBoxShownBy(() => choose(0)));
			Assert.Equal(2, vehicleList.Items.Count);

			find<TextBox>("textBoxModel").Text = "Fiesta";
			// Editing the model makes the switch to the first vehicle raise the question; the
			// returned string is the box's caption and text.
			Assert.Contains("The current vehicle has been updated", Window.CloseMessageBoxShownBy(() => choose(1)));
		}

		private static void choose(int index)
		{
			vehicleList.Items[index].Selected = true;
			Application.DoEvents();
		}

		[Fact]
		public void AVehicleSavedWithATypedNewDepartmentKeepsItAndItIsOfferedForTheNext()
		{
			showTab("tabPageDetails");
			click("buttonNew");
			find<TextBox>("textBoxMake").Text = "Ford";
			// A department name not yet in the combo's list.
			find<ComboBox>("comboBoxDepartment").Text = "Fleet";
			click("buttonSave");
			int first = ViewManager.VehicleView.SelectedVehicle.VEHICLEID;
			Assert.Equal("Fleet", find<ComboBox>("comboBoxDepartment").Text);

			click("buttonNew");
			// FindStringExact returns -1 when no item matches, so this checks that the saved name
			// was added to the list.
			Assert.NotEqual(-1, find<ComboBox>("comboBoxDepartment").FindStringExact("Fleet"));
			find<TextBox>("textBoxMake").Text = "Toyota";
			find<ComboBox>("comboBoxDepartment").Text = "Fleet";
			click("buttonSave");

			PickListValues departments = new PickListValues();
			departments.LoadDepartments();
			// One department row means the second save reused Fleet instead of storing it again.
			Assert.Equal(1, departments.RowCount);
			Assert.Equal(departments.PickListValueID, new Vehicle(first).DEPT_ID);
			Assert.Equal(departments.PickListValueID, ViewManager.VehicleView.SelectedVehicle.DEPT_ID);
		}

		[Fact]
		public void ANonNumericModelYearShowsTheFormatMessageAndTheRestIsSaved()
		{
			addVehicle("V1", "Ford", "Focus", "2015");
			int id = ViewManager.VehicleView.SelectedVehicle.VEHICLEID;
			find<TextBox>("textBoxModelYear").Text = "late";
			find<TextBox>("textBoxMake").Text = "Mazda";

			// The save raises a message box, which is closed here, and its caption and text are
			// returned.
			string message = Window.CloseMessageBoxShownBy(() => click("buttonSave"));

			Assert.StartsWith("Incorrect format - Model Year", message);
			Vehicle saved = new Vehicle(id);
			Assert.Equal("Mazda", saved.MAKE);
			// The make is stored while the year keeps its earlier 2015.
			Assert.Equal(2015, saved.MODELYEAR);
		}

		[Fact]
		public void APartWithANewVendorIsLinkedToTheVehicleAndUnlinked()
		{
			addVehicle("V1", "Ford", "Focus", "2015");
			showTab("tabPageParts");
			Control parts = ViewManager.VehicleView.VehiclePartView;
			// The parts view's own buttons are clicked directly, since click searches only the
			// details tab.
			Window.Click(parts, "buttonNew");
			Window.Find<ComboBox>(parts, "comboBoxPart").Text = "Oil filter";
			Window.Find<ComboBox>(parts, "comboBoxVendor").Text = "Filters Ltd";
			Window.Click(parts, "buttonSave");

			DataGridView grid = Window.Find<DataGridView>(parts, "dataGridViewEntries");
			Assert.Single(grid.Rows);
			DataRowView linked = (DataRowView)grid.Rows[0].DataBoundItem;
			Assert.Equal("Oil filter", linked["PARTNAME"]);
			Assert.Equal("Filters Ltd", linked["VENDORNAME"]);
			Assert.Equal("Oil filter", Window.Find<ComboBox>(parts, "comboBoxPart").Text);
			VENDOR vendor = new VENDOR();
			vendor.LoadAll();
			// One vendor row: the typed vendor name was stored.
			Assert.Equal(1, vendor.RowCount);

			grid.Rows[0].Selected = true;
			Window.Click(parts, "buttonDelete");
			Assert.Empty(grid.Rows);
			VEHICLEPART links = new VEHICLEPART();
			links.LoadAll();
			// No VEHICLEPART rows remain, so the link is gone from the database as well as the
			// grid.
			Assert.Equal(0, links.RowCount);
		}

		[Fact]
		public void ChangingTheVolumeUnitMakesItTheDefaultAndTheEfficiencyUnitFollows()
		{
			// Captures the UnitOfMeasure the options view passes as sender when the volume unit
			// changes.
			object sender = null;
			EventHandler onVolume = (s, e) => sender = s;
			ViewManager.OptionsView.VolumeOptionChanged += onVolume;
			try
			{
				Window.ShowPage("tabControlPages", "tabPageOptions");
				// With Hours as the odometer unit, the efficiency unit becomes volume per hour, as
				// in Litres Per Hour.
				select("comboBoxOdometer", "Hours");
				// a change, whatever an earlier test chose
				select("comboBoxVolume", "US Gallons");
				select("comboBoxVolume", "Litres");

				Assert.Equal("Litres", ((UnitOfMeasure)sender).Description);
				Assert.Equal("Litres", new UnitOfMeasureCollection("Volume").DefaultUnit.Description);
				Assert.Equal("Litres Per Hour", FuelEfficiencyCalculator.EfficiencyUnit.Description);

				select("comboBoxVolume", "US Gallons");
				Assert.Equal("US Gallons Per Hour", FuelEfficiencyCalculator.EfficiencyUnit.Description);
			}
			finally
			{
				// The options view outlives this test, so the handler is removed even when an
				// assertion fails.
				ViewManager.OptionsView.VolumeOptionChanged -= onVolume;
			}
		}

		private static void select(string name, string description)
		{
			ComboBox combo = Window.Find<ComboBox>(ViewManager.OptionsView, name);
			// Single throws if the description matches no unit or more than one.
			combo.SelectedItem = combo.Items.Cast<UnitOfMeasure>().Single(unit => unit.Description == description);
			Application.DoEvents();
		}
	}
}
