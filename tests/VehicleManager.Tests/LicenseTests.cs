/*
 * Checks the static LicenseManager against a license file that starts absent, and checks the
 * Encryption64 round trip. The constructor sets the product id, name and key the manager works
 * with. It then deletes license.lic from the startup folder so each test begins with no license on
 * disk.
 */
using System.IO;
using System.Windows.Forms;
using TelreRo.Common;
using Xunit;

namespace VehicleManager.Tests
{
	public class LicenseTests
	{
		public LicenseTests()
		{
			LicenseManager.ProductId = 5;
			LicenseManager.ProductName = "Vehicle Manager";
			LicenseManager.EncryptionKey = "TestKey1";
			File.Delete(Path.Combine(Application.StartupPath, "license.lic"));
		}

		[Fact]
		public void LicenseFileGoesFromUninitializedToDemoAndRefusesABadKey()
		{
			LicenseManager.GenerateUninitializedLicense();
			Assert.Equal(LicenseType.Uninitialized, LicenseManager.CurrentLicense.Type);

			LicenseManager.InitializeTrialLicense();
			Assert.Equal(LicenseType.Demo, LicenseManager.CurrentLicense.Type);

			// The last two digits are not the checksum of the first seven and the product id.
			LicenseManager.SaveLicense(new License("123456799", LicenseManager.ProductId));
			// The key that fails its checksum is still saved, reported as Invalid, and kept with
			// its digits as given.
			Assert.Equal(LicenseType.Invalid, LicenseManager.CurrentLicense.Type);
			Assert.Equal("123456799", LicenseManager.CurrentLicense.KeyValue);
		}

		[Fact]
		public void Encryption64DecryptsWhatItEncryptedOnlyWithTheSameKey()
		{
			string secret = Encryption64.Encrypt("PasswordToModify", "Key-One");
			Assert.NotEqual("PasswordToModify", secret);
			Assert.Equal("PasswordToModify", Encryption64.Decrypt(secret, "Key-One"));
			// The same text under another key gives different cipher text.
			Assert.NotEqual(secret, Encryption64.Encrypt("PasswordToModify", "Key-Two"));
		}
	}
}
