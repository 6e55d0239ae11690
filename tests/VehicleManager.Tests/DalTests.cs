/*
 * Tests the generated _SERVICEITEM data class against an embedded Firebird database that each test
 * instance creates in a new temporary file. The constructor creates the file and runs the
 * SERVICEITEM table, sequence and stored procedure definitions, and Dispose deletes the file. A
 * nested subclass only sets the connection string, so the tests reach the generated class's own
 * load, save, delete and query code. Insert saves several new rows in a single Save, and the tests
 * check the keys, updates, deletions and WHERE clauses that follow.
 */
using System;
using System.IO;
using FirebirdSql.Data.FirebirdClient;
using MyGeneration.dOOdads;
using TelreRo.VehicleManager.DAL;
using Xunit;

namespace VehicleManager.Tests
{
	// The generated data classes against a new embedded database, through the dOOdads stand-in.
	public class DalTests : IDisposable
	{
		/// <summary>
		/// Sets ConnectionString so every instance works on this test's database.
		/// </summary>
		private class ServiceItem : _SERVICEITEM
		{
			public ServiceItem(string connectionString)
			{
				ConnectionString = connectionString;
			}
		}

		// SERVICEITEM and its procedures as the generated class calls them (until the shipped creation script is used).
		private static readonly string[] Schema =
		{
			"CREATE TABLE SERVICEITEM (SERVICEITEMID INTEGER NOT NULL PRIMARY KEY, TYPE VARCHAR(25), DESCRIPTION VARCHAR(100), FREQUENCYTIME VARCHAR(25), FREQUENCYODOMETER VARCHAR(25))",
			"CREATE SEQUENCE GEN_SERVICEITEM",
			"CREATE PROCEDURE PL_SERVICEITEM RETURNS (SERVICEITEMID INTEGER, TYPE VARCHAR(25), DESCRIPTION VARCHAR(100), FREQUENCYTIME VARCHAR(25), FREQUENCYODOMETER VARCHAR(25)) AS BEGIN " +
				"FOR SELECT * FROM SERVICEITEM INTO :SERVICEITEMID, :TYPE, :DESCRIPTION, :FREQUENCYTIME, :FREQUENCYODOMETER DO SUSPEND; END",
			"CREATE PROCEDURE PK_SERVICEITEM (IN_SERVICEITEMID INTEGER) RETURNS (SERVICEITEMID INTEGER, TYPE VARCHAR(25), DESCRIPTION VARCHAR(100), FREQUENCYTIME VARCHAR(25), FREQUENCYODOMETER VARCHAR(25)) AS BEGIN " +
				"FOR SELECT * FROM SERVICEITEM WHERE SERVICEITEMID = :IN_SERVICEITEMID INTO :SERVICEITEMID, :TYPE, :DESCRIPTION, :FREQUENCYTIME, :FREQUENCYODOMETER DO SUSPEND; END",
			"CREATE PROCEDURE PI_SERVICEITEM (IN_SERVICEITEMID INTEGER, IN_TYPE VARCHAR(25), IN_DESCRIPTION VARCHAR(100), IN_FREQUENCYTIME VARCHAR(25), IN_FREQUENCYODOMETER VARCHAR(25)) RETURNS (SERVICEITEMID INTEGER) AS BEGIN " +
				"SERVICEITEMID = NEXT VALUE FOR GEN_SERVICEITEM; INSERT INTO SERVICEITEM VALUES (:SERVICEITEMID, :IN_TYPE, :IN_DESCRIPTION, :IN_FREQUENCYTIME, :IN_FREQUENCYODOMETER); END",
			"CREATE PROCEDURE PU_SERVICEITEM (IN_SERVICEITEMID INTEGER, IN_TYPE VARCHAR(25), IN_DESCRIPTION VARCHAR(100), IN_FREQUENCYTIME VARCHAR(25), IN_FREQUENCYODOMETER VARCHAR(25)) AS BEGIN " +
				"UPDATE SERVICEITEM SET TYPE = :IN_TYPE, DESCRIPTION = :IN_DESCRIPTION, FREQUENCYTIME = :IN_FREQUENCYTIME, FREQUENCYODOMETER = :IN_FREQUENCYODOMETER WHERE SERVICEITEMID = :IN_SERVICEITEMID; END",
			"CREATE PROCEDURE PD_SERVICEITEM (IN_SERVICEITEMID INTEGER) AS BEGIN DELETE FROM SERVICEITEM WHERE SERVICEITEMID = :IN_SERVICEITEMID; END",
		};

		/// <summary>
		/// A new file name for each test instance, so each test gets its own database.
		/// </summary>
		private readonly string databaseFile = Path.Combine(Path.GetTempPath(), "dal-" + Guid.NewGuid().ToString("N") + ".fdb");
		private readonly string connectionString;

		// Pooling=false: deleting a database file that a pooled connection still holds hangs the embedded engine.
		public DalTests()
		{
			// ServerType=1 selects the embedded engine, loaded from the named client library.
			connectionString = "ServerType=1;Database=" + databaseFile + ";User=SYSDBA;Password=masterkey;ClientLibrary=libfbclient.so.2;Pooling=false";
			FbConnection.CreateDatabase(connectionString);
			using (FbConnection conn = new FbConnection(connectionString))
			{
				conn.Open();
				// Each definition runs as its own command, in order, since the procedures refer to
				// the table and the sequence created before them.
				foreach (string statement in Schema)
					new FbCommand(statement, conn).ExecuteNonQuery();
			}
		}

		public void Dispose()
		{
			File.Delete(databaseFile);
		}

		/// <summary>
		/// The arguments come in type, description pairs; each pair becomes a new row, and one Save
		/// writes them all.
		/// </summary>
		private ServiceItem Insert(params string[] typeAndDescription)
		{
			ServiceItem items = new ServiceItem(connectionString);
			for (int i = 0; i < typeAndDescription.Length; i += 2)
			{
				items.AddNew();
				items.TYPE = typeAndDescription[i];
				items.DESCRIPTION = typeAndDescription[i + 1];
			}
			items.Save();
			return items;
		}

		[Fact]
		public void SaveInsertsEveryNewRowAndTakesTheKeysTheInsertProcedureReturns()
		{
			// The sequence hands out keys 1 and 2 in the order the rows were added.
			ServiceItem added = Insert("Repair", "Brakes", "Maintenance", "Oil change");
			Assert.Equal(2, added.SERVICEITEMID);	// the current row is the last one added
			added.Rewind();
			Assert.Equal(1, added.SERVICEITEMID);

			ServiceItem all = new ServiceItem(connectionString);
			// A fresh instance loads both rows and sits on the first; MoveNext steps to the second
			// and returns false past the end.
			Assert.True(all.LoadAll());
			Assert.Equal(2, all.RowCount);
			Assert.Equal(1, all.SERVICEITEMID);
			Assert.Equal("Brakes", all.DESCRIPTION);
			Assert.True(all.MoveNext());
			Assert.Equal("Oil change", all.DESCRIPTION);
			Assert.False(all.MoveNext());
		}

		[Fact]
		public void LoadByPrimaryKeyThenSaveUpdatesThatRow()
		{
			Insert("Repair", "Brakes", "Repair", "Clutch");

			ServiceItem item = new ServiceItem(connectionString);
			// Key 2 is the second pair inserted, Clutch.
			Assert.True(item.LoadByPrimaryKey(2));
			Assert.Equal("Clutch", item.DESCRIPTION);
			item.DESCRIPTION = "Gearbox";
			item.s_FREQUENCYODOMETER = "";	// the generated s_ setter stores NULL
			item.Save();

			Assert.True(item.LoadByPrimaryKey(2));
			Assert.Equal("Gearbox", item.DESCRIPTION);
			// The empty string given to s_FREQUENCYODOMETER reads back as a NULL column.
			Assert.True(item.IsColumnNull("FREQUENCYODOMETER"));
			Assert.True(item.LoadByPrimaryKey(1));
			Assert.Equal("Brakes", item.DESCRIPTION);
			// Only two rows exist, so key 3 loads nothing and returns false.
			Assert.False(item.LoadByPrimaryKey(3));
		}

		[Fact]
		public void MarkAsDeletedThenSaveDeletesTheRowThroughItsOriginalKey()
		{
			Insert("Repair", "Brakes", "Repair", "Clutch");

			ServiceItem items = new ServiceItem(connectionString);
			items.LoadAll();
			// The filter narrows the rows to Brakes, so only that row is marked and deleted.
			items.Filter = "DESCRIPTION = 'Brakes'";
			items.MarkAsDeleted();
			items.Save();

			items.LoadAll();
			Assert.Equal(1, items.RowCount);
			Assert.Equal("Clutch", items.DESCRIPTION);
		}

		[Fact]
		public void QueryLoadSelectsTheRowsMatchingBothWhereParameters()
		{
			// Only row 1 has both TYPE Repair and DESCRIPTION Brakes; row 3 matches the
			// description alone.
			Insert("Repair", "Brakes", "Repair", "Clutch", "Inspection", "Brakes");

			ServiceItem items = new ServiceItem(connectionString);
			// Two Where parameters with values set are joined by And, the default conjunction.
			items.Where.TYPE.Value = "Repair";
			items.Where.DESCRIPTION.Value = "Brakes";
			Assert.True(items.Query.Load());
			Assert.Equal(1, items.RowCount);
			Assert.Equal(1, items.SERVICEITEMID);
		}

		[Fact]
		public void QueryLoadKeepsParenthesesAndOrConjunctions()
		{
			// Rows: Repair Brakes, Repair Clutch, Repair Tyres, Inspection Clutch.
			Insert("Repair", "Brakes", "Repair", "Clutch", "Repair", "Tyres", "Inspection", "Clutch");

			// As ServiceSchedulePresenter builds it: (TYPE) AND (DESCRIPTION OR DESCRIPTION)
			ServiceItem items = new ServiceItem(connectionString);
			items.Query.OpenParenthesis();
			items.Where.TYPE.Value = "Repair";
			items.Query.CloseParenthesis();
			items.Query.AddConjunction(WhereParameter.Conj.And);
			items.Query.OpenParenthesis();
			foreach (string description in new string[] { "Brakes", "Clutch" })
			{
				// TearOff gives a new DESCRIPTION parameter on each pass, so both values stay in
				// the query; with one parameter the second value would replace the first and only
				// one row would match.
				WhereParameter w = items.Where.TearOff.DESCRIPTION;
				w.Value = description;
				w.Conjuction = WhereParameter.Conj.Or;
			}
			items.Query.CloseParenthesis();
			Assert.True(items.Query.Load());
			// Rows 1 and 2 match; Tyres fails the description group and Inspection Clutch fails
			// TYPE.
			Assert.Equal(2, items.RowCount);
		}
	}
}
