/*
 * Tests the data sets of TelreRo.VehicleMaintenance.DataAccess and the schema version handling of
 * VehicleMaintenanceDatabase, each test on a fresh TestDatabase. Rows are built from a data set's
 * table, saved through the static Update, which returns the row's id, and read back through a data
 * set built from an id and its key column. Helpers build expense rows, read a service's total and
 * list the default units of a unit type.
 */
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Data;
using TelreRo.Common.DAL;
using TelreRo.VehicleMaintenance.DataAccess;
using Xunit;

namespace VehicleManager.Tests
{
	public class DatabaseTests : IDisposable
	{
		private readonly TestDatabase db = new TestDatabase();

		public void Dispose()
		{
			db.Dispose();
		}

		[Fact]
		public void NewDatabaseFromTheShippedScriptIsAtTheProgramsSchemaVersion()
		{
			// The version the program expects comes from the AppSchemaVersion setting of the
			// running configuration.
			int appSchemaVersion = Convert.ToInt32(ConfigurationManager.AppSettings["AppSchemaVersion"]);

			Assert.Equal(appSchemaVersion, new VehicleMaintenanceDatabase(db.FilePath).SchemaVersion());
		}

		[Fact]
		public void UpdateSchemaOfAnOlderDatabaseOpensItAndLeavesItsVersion()
		{
			Microsoft.Practices.EnterpriseLibrary.Data.Database database = TelreRoDatabase.database;
			// Lowers the stored version by one in SQL, putting the database one version behind the
			// program.
			database.ExecuteNonQuery(database.GetSqlStringCommandWrapper("UPDATE SCHEMAVERSION SET SCHEMAVERSION = SCHEMAVERSION - 1"));
			int olderVersion = new VehicleMaintenanceDatabase(db.FilePath).SchemaVersion();

			// No update script ships with the program, so the update path has nothing to run.
			new VehicleMaintenanceDatabase(db.FilePath).UpdateSchema();

			Assert.Equal(olderVersion, new VehicleMaintenanceDatabase(db.FilePath).SchemaVersion());
		}

		[Fact]
		public void ServiceItemIsAddedChangedAndRemoved()
		{
			DataRow item = new ServiceItemDataSet().Tables[0].NewRow();
			item["TYPE"] = "Maintenance";
			item["DESCRIPTION"] = "Oil change";
			item["FREQUENCYTIME"] = "Every 3 Months";
			item["FREQUENCYODOMETER"] = "3000";
			item["CALENDARREMINDERFREQUENCY"] = "2 Weeks Before Due";
			item["ODOMETERREMINDERFREQUENCY"] = 500;
			int id = ServiceItemDataSet.Update(item);

			DataRow saved = new ServiceItemDataSet(id, "SERVICEITEMID").Tables[0].Rows[0];
			Assert.Equal("Oil change", saved["DESCRIPTION"]);
			// Equals is used on the boxed value, so the column must come back as the int 500.
			Assert.Equal(500, saved["ODOMETERREMINDERFREQUENCY"]);

			saved["DESCRIPTION"] = "Oil and filter change";
			ServiceItemDataSet.Update(saved);
			Assert.Equal("Oil and filter change", new ServiceItemDataSet(id, "SERVICEITEMID").Tables[0].Rows[0]["DESCRIPTION"]);

			ServiceItemDataSet.Remove(saved);
			Assert.Empty(new ServiceItemDataSet(id, "SERVICEITEMID").Tables[0].Rows);
		}

		[Fact]
		public void ExpenseIsAddedChangedAndRemovedAndCountsInItsServiceTotal()
		{
			DataRow service = new ServiceEntryDataSet(true).Tables[0].NewRow();
			service["COMPLETIONDATE"] = DateTime.Today;
			service["SERVICEITEM_ID"] = 1;
			service["VEHICLE_ID"] = 1;
			service["ODOMETERREADING"] = 1000f;
			service["COMPLETIONODOMETERREADING"] = 1000f;
			int serviceId = ServiceEntryDataSet.Update(service);

			int partsId = ExpenseDataSet.Update(NewExpense(serviceId, "Parts", 12.5f, 2f));
			ExpenseDataSet.Update(NewExpense(serviceId, "Tax", 3f, 2f));
			DataRow parts = new ExpenseDataSet(partsId, "EXPENSEID").Tables[0].Rows[0];
			// The 0 given for PART_ID is saved as NULL.
			Assert.Equal(DBNull.Value, parts["PART_ID"]);
			// A tax line counts its amount; any other line its amount times its quantity.
			Assert.Equal(28.0, ServiceTotal(serviceId));

			// Before the change the total is 12.5 × 2 + 3 = 28; with the parts amount raised to 20
			// it is 20 × 2 + 3 = 43.
			parts["AMOUNT"] = 20f;
			ExpenseDataSet.Update(parts);
			Assert.Equal(43.0, ServiceTotal(serviceId));

			ExpenseDataSet.Remove(parts);
			DataRowCollection left = new ExpenseDataSet(serviceId, "SERVICEID").Tables[0].Rows;
			// Removing the parts line leaves only the tax line under the service.
			Assert.Equal("Tax", ((DataRow)Assert.Single(left))["EXPENSETYPE"]);
		}

		[Fact]
		public void NewDefaultUnitIsTheOnlyDefaultOfItsType()
		{
			Assert.Equal(new[] { "US Gallons" }, Defaults("Volume"));
			Assert.Equal(new[] { "Windows Default" }, Defaults("Currency"));

			// Litres becomes the only volume default, and other unit types keep theirs.
			UnitOfMeasureDataSet.SetDefaultUnitValue("Volume", "Litres");

			Assert.Equal(new[] { "Litres" }, Defaults("Volume"));
			Assert.Equal(new[] { "Miles" }, Defaults("Odometer"));
		}

		private static DataRow NewExpense(int serviceId, string type, float amount, float quantity)
		{
			DataRow expense = new ExpenseDataSet().Tables[0].NewRow();
			expense["SERVICE_ID"] = serviceId;
			expense["EXPENSETYPE"] = type;
			expense["DESCRIPTION"] = type;
			expense["AMOUNT"] = amount;
			expense["UNITOFMEASURE"] = "Each";
			expense["QUANTITY"] = quantity;
			expense["PART_ID"] = 0;
			expense["ISTAXABLE"] = 0;
			return expense;
		}

		private static double ServiceTotal(int serviceId)
		{
			return (double)new ServiceEntryDataSet(serviceId, "SERVICEID").Tables[0].Rows[0]["TOTAL"];
		}

		private static List<string> Defaults(string unitType)
		{
			List<string> defaults = new List<string>();
			foreach (DataRow unit in new UnitOfMeasureDataSet(unitType).Tables[0].Rows)
			{
				// DEFAULT is compared as text, so a stored 1 counts whether it is a number or a
				// string.
				if (unit["DEFAULT"].ToString() == "1")
				{
					defaults.Add((string)unit["DESCRIPTION"]);
				}
			}
			return defaults;
		}
	}
}
