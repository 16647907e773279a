// Stand-in for Infralution Licensing (Infralution.Licensing): reads, validates, installs and
// removes licence keys. The vendor's keys are signed with the vendor's own secret, which this
// stand-in does not have, so it can tell no good key: every key is refused, and with it every
// licence file. The licence check of the program therefore stays in force.
using System.IO;

namespace Infralution.Licensing
{
    public class EncryptedLicenseProvider
    {
        /// <summary>
        /// Reads the licence key kept in the licence file and validates it.
        /// </summary>
        /// <returns>The licence, or null when there is no file or its key is not valid.</returns>
        public EncryptedLicense GetLicense(string licenseParameters, string licenseFile)
        {
            if (string.IsNullOrEmpty(licenseFile) || !File.Exists(licenseFile))
            {
                return null;
            }

            return this.ValidateLicenseKey(licenseParameters, File.ReadAllText(licenseFile).Trim());
        }

        /// <summary>
        /// Validates a licence key against the product's licence parameters.
        /// </summary>
        /// <returns>Always null: without the vendor's secret no key can be verified, so none is
        /// accepted.</returns>
        public EncryptedLicense ValidateLicenseKey(string licenseParameters, string licenseKey)
        {
            return null;
        }

        /// <summary>
        /// Writes the licence's key to the licence file.
        /// </summary>
        public void InstallLicense(string licenseFile, EncryptedLicense license)
        {
            File.WriteAllText(licenseFile, license.LicenseKey);
        }

        /// <summary>
        /// Deletes the licence file.
        /// </summary>
        public void UninstallLicense(string licenseFile)
        {
            if (File.Exists(licenseFile))
            {
                File.Delete(licenseFile);
            }
        }
    }
}
