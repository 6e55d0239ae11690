using System;

namespace TelreRo.Common
{
	#region "License Type"

	/// <summary>
	/// The kinds of license that <see cref="License.Type"/> reports.
	/// </summary>
	public enum LicenseType
	{
		/// <summary>
		/// Uninitialized is 0, the default value, so a LicenseType field that was never set reads
		/// as this.
		/// </summary>
		Uninitialized,
		Demo,
		Full,
		Invalid,

		/// <summary>
		/// A paid license; the same as <see cref="Full"/>.
		/// </summary>
		Premium = Full,

		/// <summary>
		/// A paid license; the same as <see cref="Full"/>.
		/// </summary>
		PurchasedLicense = Full
	}

	#endregion
}
