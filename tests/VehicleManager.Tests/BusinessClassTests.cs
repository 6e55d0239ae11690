/*
 * Exercises the TelreRo.VehicleManager.BLL business classes against a database held in a
 * TestDatabase field: parts, vendors, fuel log totals, vehicle-part links, database security and
 * the CSV vehicle importer. xUnit builds a new instance for each test, so each test gets its own
 * TestDatabase, and Dispose releases it afterwards. Handlers added to events reached through a
 * type are removed in a finally block, so they cannot fire in later tests. Static settings such as
 * DatabaseSecurity.Mode and the importer's column maps are set inside the test that needs them.
 */
using System;
using System.Collections;
using System.IO;
using System.Threading;
using System.Windows.Forms;
using Timer = System.Windows.Forms.Timer;
using TelreRo.Common.Csv;
using TelreRo.VehicleManager.BLL;
using Xunit;

namespace VehicleManager.Tests
{
	/// <summary>
	/// The business classes of 002 against a fresh database.
	/// </summary>
	public class BusinessClassTests : IDisposable
	{
		private readonly TestDatabase database = new TestDatabase();

		public BusinessClassTests()
		{
			// No PasswordToModify row yet: the database may be modified.
			DatabaseSecurity.Initialize();
		}

		public void Dispose()
		{
			database.Dispose();
		}

		[Fact]
		public void PartRefusesADuplicateNameAndNumberADuplicateNumberAndAMissingName()
		{
			AddPart("Oil filter", "OF-1");

			// Each call differs from the saved part in one way only (an exact copy, a new name
			// with the old number, a new number with no name), so each exception has a single
			// cause.
			Assert.Throws<DuplicatePartNameAndNumberException>(() => AddPart("Oil filter", "OF-1"));
			Assert.Throws<DuplicatePartNumberException>(() => AddPart("Air filter", "OF-1"));
			Assert.Throws<MissingPartNameException>(() => AddPart("", "AF-2"));
			PART parts = new PART();
			parts.LoadAll();
			// None of the three refused parts left a row.
			Assert.Equal(1, parts.RowCount);
		}

		[Fact]
		public void AddingAVendorRaisesVendorAddedWithTheNewId()
		{
			int addedId = 0;
			// The sender is the VENDOR being saved, so its VENDORID is read at the moment the
			// event fires.
			EventHandler added = (sender, e) => addedId = ((VENDOR)sender).VENDORID;
			VENDOR.VendorAdded += added;
			try
			{
				VENDOR vendor = new VENDOR();
				vendor.AddNew();
				vendor.COMPANYNAME = "Parts Plus";
				vendor.Save();
			}
			finally
			{
				// VendorAdded is reached through the type, so the handler is removed here or it
				// would outlive this test.
				VENDOR.VendorAdded -= added;
			}

			Assert.Equal(VENDOR.MaxID, addedId);
			VENDOR saved = new VENDOR();
			Assert.True(saved.LoadByPrimaryKey(addedId));
			Assert.Equal("Parts Plus", saved.COMPANYNAME);
		}

		[Fact]
		public void FuelLogTotalsArePerVehicleAndACompleteFillUpCarriesThePartialOnesBeforeIt()
		{
			int car = AddVehicle("CAR-1");
			int van = AddVehicle("VAN-1");
			AddFuelLog(car, 1, 300, 10, 40, true);
			AddFuelLog(car, 2, 100, 5, 20, false);
			AddFuelLog(car, 3, 80, 4, 16, false);
			AddFuelLog(car, 4, 250, 12, 48, true);
			AddFuelLog(van, 2, 500, 30, 120, true);

			FUELLOG totals = new FUELLOG();
			totals.GetAggregateData(car);
			// Car rows only: cost 40+20+16+48 = 124, distance 300+100+80+250 = 730, volume
			// 10+5+4+12 = 31; the van's 120, 500 and 30 are left out.
			Assert.Equal(124, totals.TotalFuelCost());
			Assert.Equal(730, totals.TotalOdometerChange());
			Assert.Equal(31, totals.TotalVolume());

			// Sorted by fill-up date, the loop ends on the last fill-up.
			FUELLOG log = new FUELLOG(car);
			Assert.Equal(4, log.RowCount);
			// The complete day-4 fill-up carries the two partial ones before it: volume 5+4 = 9,
			// distance 100+80 = 180.
			Assert.Equal(9, log.CARRYOVERVOLUME);
			Assert.Equal(180, log.CARRYOVERODOMETERCHANGE);
			log.Rewind();
			// The first row is a complete fill-up with no partial ones before it, so it carries
			// nothing.
			Assert.Equal(0, log.CARRYOVERVOLUME);
		}

		[Fact]
		public void DatabaseSecurityAsksForThePasswordOnlyOnceAPasswordToModifyIsSet()
		{
			// Forced to read-only first, so Modify can only come from Initialize when no password
			// row exists.
			DatabaseSecurity.Mode = SecurityMode.ReadOnly;
			DatabaseSecurity.Initialize();
			Assert.Equal(SecurityMode.Modify, DatabaseSecurity.Mode);
			Assert.True(DatabaseSecurity.CheckAuthorizationToModify());

			// Once this row exists, the next Initialize has to go through the AuthenticateUser
			// event.
			SystemParams password = new SystemParams();
			password.AddNew();
			password.ParameterKey = "PasswordToModify";
			password.ParameterName = "Database Password";
			password.ParameterValue = "hash";
			password.CreatedDateTime = DateTime.Now;
			password.SaveAsAdministrator();
			DatabaseSecurity.Mode = SecurityMode.ReadOnly;
			ArrayList logins = new ArrayList();
			// Stands for the password dialog: the user types the right password.
			DatabaseSecurity.AuthenticateUserHandler login = (sender, e) =>
			{
				logins.Add(e.AutoLoginEnabled);
				// Only an interactive login (AutoLoginEnabled false) stands for a correct
				// password; the automatic attempt is left to fail.
				if (!e.AutoLoginEnabled) DatabaseSecurity.Mode = SecurityMode.Modify;
			};
			DatabaseSecurity.AuthenticateUser += login;
			try
			{
				DatabaseSecurity.Initialize();
				// Initialize raised one automatic login, which the handler ignored, so the mode
				// stays read-only.
				Assert.Equal(new ArrayList { true }, logins);
				Assert.Equal(SecurityMode.ReadOnly, DatabaseSecurity.Mode);

				// No returns false with no login; Yes raises a second, interactive login, which
				// the handler accepts.
				Assert.False(Answering("No", DatabaseSecurity.CheckAuthorizationToModify));
				Assert.True(Answering("Yes", DatabaseSecurity.CheckAuthorizationToModify));
				Assert.Equal(new ArrayList { true, false }, logins);
			}
			finally
			{
				DatabaseSecurity.AuthenticateUser -= login;
			}
		}

		[Fact]
		public void APartIsLinkedToAVehicleOnceAndUnlinked()
		{
			int car = AddVehicle("CAR-1");
			int wiper = AddPart("Wiper", "W-1").PARTID;

			VEHICLEPART.LinkPartToVehicle(wiper, car);
			// Linking the same pair a second time must still leave one row.
			VEHICLEPART.LinkPartToVehicle(wiper, car);
			VEHICLEPART links = new VEHICLEPART();
			links.LoadAll();
			Assert.Equal(1, links.RowCount);
			Assert.Equal(car, links.VEHICLE_ID);

			VEHICLEPART.UnlinkPartFromVehicle(wiper, car);
			links.LoadAll();
			Assert.Equal(0, links.RowCount);
		}

		[Fact]
		public void VehicleImporterSkipsAndLogsARowWithAnInvalidOdometerUnit()
		{
			string csv = database.FilePath + ".csv";
			// A header and three rows: a quoted number holding a comma and doubled quotes with the
			// unit in lower case, an unknown unit, and a unit spelt as the list has it.
			File.WriteAllText(csv, "VIN,Number,Units\r\nVIN-100,\"T1, Depot \"\"A\"\"\",miles\r\nVIN-200,T2,furlongs\r\nVIN-300,T3,Kilometres\r\n");
			// The importer takes its file, error log and column maps from static properties of
			// BusinessEntityImporterBase, all set before BeginImporting runs.
			BusinessEntityImporterBase.CsvFile = new CachedCsvReader(csv, true);
			BusinessEntityImporterBase.ImportErrorLog = new FileInfo(csv + ".log");
			// Source fields pick CSV columns by position; the destination labels are the names the
			// error log uses, such as Odometer Unit.
			BusinessEntityImporterBase.SourceColumns = new ArrayList { Source("VIN", 0), Source("Number", 1), Source("Units", 2) };
			BusinessEntityImporterBase.DestinationColumns = new ArrayList
			{
				Destination("VIN", "VIN"), Destination("VEHICLENUMBER", "Vehicle Number"), Destination("ODOMETERUNIT", "Odometer Unit")
			};
			VehicleImporter importer = new VehicleImporter(false);
			int skipped = 0;
			importer.RecordSkipped += (sender, e) => skipped++;

			importer.BeginImporting();

			Assert.Equal(1, skipped);
			Assert.Contains("invalid Odometer Unit", File.ReadAllText(csv + ".log"));
			VEHICLE vehicles = new VEHICLE();
			vehicles.LoadAll();
			// Sorted by VIN, the current row is VIN-100: miles is stored as Miles, and the number
			// comes back with its comma and quotes unescaped.
			vehicles.Sort = "VIN";
			Assert.Equal(2, vehicles.RowCount);
			Assert.Equal("Miles", vehicles.ODOMETERUNIT);
			Assert.Equal("T1, Depot \"A\"", vehicles.VEHICLENUMBER);
		}

		private static PART AddPart(string name, string number)
		{
			PART part = new PART();
			part.AddNew();
			part.PARTNAME = name;
			part.PARTNUMBER = number;
			part.Save();
			return part;
		}

		private static int AddVehicle(string vin)
		{
			VEHICLE vehicle = new VEHICLE();
			vehicle.AddNew();
			vehicle.VIN = vin;
			vehicle.Save();
			return vehicle.VEHICLEID;
		}

		private static void AddFuelLog(int vehicleId, int day, float odometerChange, float volume, float total, bool complete)
		{
			FUELLOG log = new FUELLOG();
			log.AddNew();
			log.VEHICLE_ID = vehicleId;
			log.FILLUPDATE = new DateTime(2024, 3, day);
			log.ENDODOMETER = 1000 * day;
			log.ODOMETERCHANGE = odometerChange;
			log.VOLUME = volume;
			log.TOTAL = total;
			log.ISCOMPLETEFILLUP = complete;
			log.Save();
		}

		private static SourceFieldInfo Source(string name, int number)
		{
			return new SourceFieldInfo { FieldName = name, FieldNumber = number };
		}

		private static DestinationFieldInfo Destination(string name, string label)
		{
			return new DestinationFieldInfo { FieldName = name, FieldLabel = label, FieldType = "System.String" };
		}

		// Clicks the button of the message box that the call shows, and returns the call's result.
		private static bool Answering(string button, Func<bool> call)
		{
			SynchronizationContext context = SynchronizationContext.Current;
			// A Windows Forms timer ticks on this thread while the message box's modal loop runs;
			// every 100 ms it searches the open forms for a button whose text, with the & mnemonic
			// marker removed, matches.
			Timer timer = new Timer { Interval = 100 };
			timer.Tick += (sender, e) =>
			{
				foreach (Form form in Application.OpenForms)
				{
					foreach (Control control in form.Controls)
					{
						if (control is Button && control.Text.Replace("&", "") == button)
						{
							// Disposed before the click, so it stops ticking once its button is
							// found.
							timer.Dispose();
							((Button)control).PerformClick();
							return;
						}
					}
				}
			};
			timer.Start();
			try
			{
				return call();
			}
			finally
			{
				// The message box installed the Windows Forms context, which no message loop serves after it.
				SynchronizationContext.SetSynchronizationContext(context);
			}
		}
	}
}
