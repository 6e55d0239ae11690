using System;
using System.IO;
using TelreRo.Common.DAL;
using TelreRo.VehicleMaintenance.DataAccess;

namespace VehicleManager.Tests
{
	/// <summary>
	/// A fresh database in the temporary folder, created by VehicleMaintenanceDatabase.Create from the shipped script
	/// and opened as the program's database (TelreRoDatabase). test.sh deletes the temporary folder after the run.
	/// </summary>
	public sealed class TestDatabase : IDisposable
	{
		public TestDatabase()
		{
			// A new file name per instance keeps tests from sharing a database.
			FilePath = Path.Combine(Path.GetTempPath(), "VehicleManagerTest-" + Guid.NewGuid().ToString("N") + ".fdb");
			new VehicleMaintenanceDatabase().Create(FilePath);
			// This switches the program to this database, so the latest TestDatabase is the one in
			// use.
			TelreRoDatabase.Open(FilePath);
		}

		public string FilePath { get; private set; }

		public void Dispose()
		{
		}
	}
}
