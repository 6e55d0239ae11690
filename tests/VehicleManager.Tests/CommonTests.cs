/*
 * Checks that ExportDataSource, given the connection string of a fresh TestDatabase, returns the
 * rows of the record type selected before GetData, and leaves the PICTURE column out of a vehicle
 * export.
 */
using TelreRo.Common.DAL;
using TelreRo.VehicleManager.BLL;
using Xunit;

namespace VehicleManager.Tests
{
	public class CommonTests
	{
		[Fact]
		public void ExportDataSourceGivesTheSelectedRecordTypesRowsAndLeavesOutVehiclePictures()
		{
			using (new TestDatabase())
			{
				DatabaseSecurity.Initialize();
				VENDOR vendor = new VENDOR();
				vendor.AddNew();
				vendor.COMPANYNAME = "Main Street Garage";
				vendor.Save();

				ExportDataSource export = new ExportDataSource(TelreRoDatabase.ConnectionString);
				export.SelectedRecordType = "Vendors";
				export.GetData();
				Assert.Equal("Main Street Garage", Assert.Single(export.DataSource.Select())["COMPANYNAME"]);

				export.SelectedRecordType = "Vehicles";
				export.GetData();
				Assert.False(export.DataSource.Columns.Contains("PICTURE"));
			}
		}
	}
}
