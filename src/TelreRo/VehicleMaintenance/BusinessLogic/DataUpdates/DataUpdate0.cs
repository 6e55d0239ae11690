using TelreRo.Common.DAL;

namespace TelreRo.VehicleMaintenance.BusinessLogic.DataUpdates
{
	public class DataUpdate0
	{
		public DataUpdate0()
		{
		}

		public static void Execute()
		{
			// Each script runs separately; its failure is swallowed, so the remaining currency
			// scripts and DataUpdate6 still run.
			DataUpdate0.addCurrencyRow("DbUpdateScriptDollar");
			DataUpdate0.addCurrencyRow("DbUpdateScriptEuro");
			DataUpdate0.addCurrencyRow("DbUpdateScriptPound");
			// Run the update for database 6 since this is a new install
			DataUpdate6.Execute();
		}

		/// <summary>
		/// Performs the update commands in the designated file assumes the filename = scriptname.sql
		/// </summary>
		/// <param name="ScriptName"></param>
		private static void addCurrencyRow(string ScriptName)
		{
			try
			{
				TelreRoDatabase.UpdateFromScript(ScriptName);
			}
			catch {}
		}
		
	}
}
