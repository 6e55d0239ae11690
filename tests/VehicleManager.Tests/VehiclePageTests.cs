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
	public class VehiclePageTests : IDisposable
	{
		// Presenters hook static model events and are never unhooked, so one window serves every test.
		private static MainView mainView;

		private readonly TestDatabase database = new TestDatabase();

		public VehiclePageTests()
		{
			DatabaseSecurity.Mode = SecurityMode.Modify;
			if (mainView == null)
			{
				mainView = new MainView();
				mainView.Show();
			}
			ViewManager.VehicleView.LoadAllVehicles();
			showPage("tabControlPages", "tabPageVehicles");
		}

		public void Dispose()
		{
			database.Dispose();
		}

		private static T find<T>(string name) where T : Control
		{
			return find<T>(mainView, name);
		}

		private static T find<T>(Control parent, string name) where T : Control
		{
			return (T)parent.Controls.Find(name, true).Single();
		}

		// the vehicle's buttons are on the details tab, the parts tab has buttons of the same names
		private static void click(string name)
		{
			click(find<TabPage>("tabPageDetails"), name);
		}

		private static void click(Control parent, string name)
		{
			find<Button>(parent, name).PerformClick();
			Application.DoEvents();
		}

		private static void showPage(string tabControl, string page)
		{
			TabControl tabs = find<TabControl>(tabControl);
			tabs.SelectedTab = find<TabPage>(page);
			Application.DoEvents();
		}

		private static void addVehicle(string number, string make, string model, string year)
		{
			showPage("tabControlVehicle", "tabPageDetails");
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

		// Runs the action and closes the message box it shows, returning that box's caption and text.
		private static string closeMessageBoxShownBy(Action action)
		{
			string shown = null;
			Timer timer = new Timer { Interval = 100 };
			timer.Tick += (sender, e) =>
			{
				foreach (Form form in Application.OpenForms.Cast<Form>().ToArray())
				{
					if (form != mainView && form.Modal)
					{
						shown = form.Text + ": " + string.Join(" ", form.Controls.Cast<Control>().Select(c => c.Text));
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
		public void TwoVehiclesAreAddedAndOneEditedWithTheListAndSelectionFollowing()
		{
			addVehicle("V1", "Ford", "Focus", "2015");
			Assert.Single(vehicleList.Items);
			int fordId = ViewManager.VehicleView.SelectedVehicle.VEHICLEID;

			addVehicle("V2", "Toyota", "Corolla", "2018");
			Assert.Equal(2, vehicleList.Items.Count);
			Assert.Equal("Corolla", ViewManager.VehicleView.SelectedVehicle.MODEL);
			Assert.Equal("2018 Toyota Corolla", vehicleList.SelectedItems[0].SubItems[1].Text);

			vehicleList.Items.Cast<ListViewItem>().Single(item => (int)item.Tag == fordId).Selected = true;
			Application.DoEvents();
			Assert.Equal(fordId, ViewManager.VehicleView.SelectedVehicle.VEHICLEID);
			Assert.Equal("Focus", find<TextBox>("textBoxModel").Text);

			find<TextBox>("textBoxModel").Text = "Fiesta";
			click("buttonSave");
			Assert.Equal(2, vehicleList.Items.Count);
			Assert.Equal("2015 Ford Fiesta", vehicleList.SelectedItems[0].SubItems[1].Text);
			Assert.Equal("Fiesta", new Vehicle(fordId).MODEL);
			Assert.Same(ViewManager.VehicleView.SelectedVehicle, Vehicle.SelectedVehicle);
			Assert.Equal(fordId, Vehicle.SelectedVehicle.VEHICLEID);
		}

		[Fact]
		public void ANonNumericModelYearShowsTheFormatMessageAndTheRestIsSaved()
		{
			addVehicle("V1", "Ford", "Focus", "2015");
			int id = ViewManager.VehicleView.SelectedVehicle.VEHICLEID;
			find<TextBox>("textBoxModelYear").Text = "late";
			find<TextBox>("textBoxMake").Text = "Mazda";

			string message = closeMessageBoxShownBy(() => click("buttonSave"));

			Assert.StartsWith("Incorrect format - Model Year", message);
			Vehicle saved = new Vehicle(id);
			Assert.Equal("Mazda", saved.MAKE);
			Assert.Equal(2015, saved.MODELYEAR);
		}

		[Fact]
		public void APartWithANewVendorIsLinkedToTheVehicleAndUnlinked()
		{
			addVehicle("V1", "Ford", "Focus", "2015");
			showPage("tabControlVehicle", "tabPageParts");
			Control parts = ViewManager.VehicleView.VehiclePartView;
			click(parts, "buttonNew");
			find<ComboBox>(parts, "comboBoxPart").Text = "Oil filter";
			find<ComboBox>(parts, "comboBoxVendor").Text = "Filters Ltd";
			click(parts, "buttonSave");

			DataGridView grid = find<DataGridView>(parts, "dataGridViewEntries");
			Assert.Single(grid.Rows);
			DataRowView linked = (DataRowView)grid.Rows[0].DataBoundItem;
			Assert.Equal("Oil filter", linked["PARTNAME"]);
			Assert.Equal("Filters Ltd", linked["VENDORNAME"]);
			VENDOR vendor = new VENDOR();
			vendor.LoadAll();
			Assert.Equal(1, vendor.RowCount);

			grid.Rows[0].Selected = true;
			click(parts, "buttonDelete");
			Assert.Empty(grid.Rows);
			VEHICLEPART links = new VEHICLEPART();
			links.LoadAll();
			Assert.Equal(0, links.RowCount);
		}

		[Fact]
		public void ChangingTheVolumeUnitMakesItTheDefaultAndTheEfficiencyUnitFollows()
		{
			object sender = null;
			EventHandler onVolume = (s, e) => sender = s;
			ViewManager.OptionsView.VolumeOptionChanged += onVolume;
			try
			{
				showPage("tabControlPages", "tabPageOptions");
				select(find<ComboBox>("comboBoxOdometer"), "Hours");
				select(find<ComboBox>("comboBoxVolume"), "Litres");

				Assert.Equal("Litres", ((UnitOfMeasure)sender).Description);
				Assert.Equal("Litres", new UnitOfMeasureCollection("Volume").DefaultUnit.Description);
				Assert.Equal("Litres Per Hour", FuelEfficiencyCalculator.EfficiencyUnit.Description);

				select(find<ComboBox>("comboBoxVolume"), "US Gallons");
				Assert.Equal("US Gallons Per Hour", FuelEfficiencyCalculator.EfficiencyUnit.Description);
			}
			finally
			{
				ViewManager.OptionsView.VolumeOptionChanged -= onVolume;
			}
		}

		private static void select(ComboBox combo, string description)
		{
			combo.SelectedItem = combo.Items.Cast<UnitOfMeasure>().Single(unit => unit.Description == description);
			Application.DoEvents();
		}
	}
}
