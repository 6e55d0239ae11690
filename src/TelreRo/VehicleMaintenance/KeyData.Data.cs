namespace TelreRo.VehicleMaintenance
{
	// The other half of KeyData. No key dates are shipped, so the table stays empty.
	public static partial class KeyData
	{
		/// <summary>
		/// The body is empty, so calling it leaves the KeyData table unchanged.
		/// </summary>
		static private void loadData()
		{
		}
	}
}
