/*
 * Keeps one static hashtable of encrypted key dates, created in the static constructor before
 * loadData runs and exposed through a settable property.
 */
using System.Collections;

namespace TelreRo.VehicleMaintenance
{
	public static partial class KeyData
	{
		static private System.Collections.Hashtable encryptedKeyDates;

		static KeyData()
		{
			encryptedKeyDates = new System.Collections.Hashtable();
			loadData();
		}

        public static System.Collections.Hashtable EncryptedKeyDates
		{
			get
			{
                return encryptedKeyDates;
			}
			set
			{
                // Assigning replaces the shared table for all callers.
                encryptedKeyDates = value;
			}
		}
	}
}
