using Infralution.Licensing;
using ImageEditor.Infrastructure.Licensing;
using System;
using System.IO;
using System.Windows.Forms;

namespace ImageEditor.Infrastructure
{
	/// <summary>
	/// Implements ILicenseManager, providing license management facilities.
	/// </summary>
	public class LicenseManager : ILicenseManager
	{
		/// <summary>
		/// Path to license.
		/// </summary>
		private string licenseFilePath;
		/// <summary>
		/// Factory of forms for license checking and registration.
		/// </summary>
		private ILicenseFormsFactory licenseFormsFactory;
		/// <summary>
		/// Identifier for software product. It is used for license validation against unauthorised software updates.
		/// </summary>
		private string licenseParameters;

		/// <summary>
		/// Initializes a new instance of the LicenseManager class.
		/// </summary>
		/// <param name="licenseFormsFactory">Factory of forms for license checking and registration.</param>
		/// <param name="licensePath">Path to license.</param>
		/// <param name="licenseParameters">Identifier for software product. It is used for license validation against unauthorised software updates.</param>
		/// <exception cref="System.ArgumentNullException">Thrown when licenseFormsFactory is null.</exception>
		/// <exception cref="System.ArgumentException">Thrown when licensePath or licenseParameters are null or empty.</exception>
		public LicenseManager(ILicenseFormsFactory licenseFormsFactory, string licensePath, string licenseParameters)
		{
			if (licenseFormsFactory == null)
			{
				throw new ArgumentNullException("licenseFormsFactory", "licenseFormsFactory is null.");
			}

			if (string.IsNullOrEmpty(licensePath))
			{
				throw new ArgumentException("licensePath is null or empty.", "licensePath");
			}

			if (string.IsNullOrEmpty(licenseParameters))
			{
				throw new ArgumentException("licenseParameters is null or empty.", "licenseParameters");
			}

			this.licenseFormsFactory = licenseFormsFactory;
			this.licenseFilePath = licensePath;
			this.licenseParameters = licenseParameters;
		}

		/// <summary>
		/// Factory of forms for license checking and registration.
		/// </summary>
		public ILicenseFormsFactory LicenseFormsFactory
		{
			get { return this.licenseFormsFactory; }
		}

		/// <summary>
		/// Checks license for current user.
		/// </summary>
		/// <param name="userSession">Current user session.</param>
		/// <returns>Result of operation, which shows whether to continue executing the application or to stop.</returns>
		/// <exception cref="System.ArgumentNullException">Thrown when userSession is null.</exception>
		public CheckLicenseResult CheckLicense(IUserSession userSession)
		{
			if (userSession == null)
			{
				throw new ArgumentNullException("userSession", "userSession is null.");
			}

            // A null result means no readable license was found, and it keeps the loop below
            // running.
            EncryptedLicense license = this.ReadLicense();

            // Loops until a license is read or the user exits or continues evaluating. A
            // registration dialog that is cancelled, or that succeeds but still leaves no readable
            // license, shows the evaluation form again.
            while (license == null)
			{
                using (var evaluationForm = this.licenseFormsFactory.CreateEvaluationForm())
                {
                    switch (evaluationForm.ShowDialog())
                    {
                        case (EvaluationFormResult.ExitApplication):
                            return CheckLicenseResult.Stop;
                        case (EvaluationFormResult.ContinueEvaluation):
                            EvaluationFormModel formModel = evaluationForm.Model;
                            userSession.UserInfo.IsEvaluating = true;
                            userSession.UserInfo.DaysLeftInEvaluationPeriod = formModel.DaysLeftInEvaluationPeriod;
                            userSession.UserInfo.DaysLeftInExtendedEvaluationPeriod = formModel.DaysLeftInExtendedEvaluationPeriod;

                            return CheckLicenseResult.Continue;
                        // Registration only ends the loop if the license file can be read
                        // afterwards.
                        case (EvaluationFormResult.Register):
                            using (var registrationForm = this.licenseFormsFactory.CreateRegistrationForm())
                            {
                                if (registrationForm.ShowDialog() == DialogResult.OK)
                                {
                                    // Re-reads from the same path, so registration must leave the
                                    // license at licenseFilePath.
                                    license = this.ReadLicense();
                                }
                            }
                            break;
                    }
                }

			}

			// The loop leaves only with a license here, because the other exits return directly.
			if (license != null)
			{
                // User info must be loaded before the name check, which reads CompanyName and
                // UserName from it.
                userSession.UserInfo.Load();

                if (!this.LicenseCorrespondsToCompanyAndUserName(license.ProductInfo, userSession))
                {
                    // A mismatched license is deleted before stopping, so the next start goes back
                    // to the evaluation form.
                    RemoveLicense();

                    MessageBox.Show(LicenseResource.LicenseKeyDoesNotMatchUserInformation,
                        LicenseResource.IncorrectLicense,
                        MessageBoxButtons.OK,
                        MessageBoxIcon.Error,
                        MessageBoxDefaultButton.Button1);
                    return CheckLicenseResult.Stop;
                }

				userSession.UserInfo.IsEvaluating = false;
				userSession.UserInfo.LicenseKey = license.LicenseKey;
			}

            // Unreachable in practice, because the loop only ends with a non-null license.
            if (license == null)
            {
                return CheckLicenseResult.Stop;
            }
            
            return CheckLicenseResult.Continue;
		}

        /// <summary>
        /// Does license correspond to company name and user name?
        /// </summary>
        /// <param name="productInfo">custom field of license containing name and checksum.</param>
        /// <param name="userSession">User Session.</param>
        /// <returns>true - if it does correspond, false - otherwise.</returns>
        private bool LicenseCorrespondsToCompanyAndUserName(string productInfo, IUserSession userSession)
        {
            // Only the first three characters of productInfo are compared. A shorter value would
            // make Substring throw, so it counts as a mismatch.
            if (productInfo == null || productInfo.Length < 3)
            {
                return false;
            }

            // An empty company or user name never matches, even if its checksum would.
            if (userSession == null || userSession.UserInfo == null || string.IsNullOrEmpty(userSession.UserInfo.CompanyName) || string.IsNullOrEmpty(userSession.UserInfo.UserName))
            {
                return false;
            }

            // The checksum is computed over company name followed by user name with no separator,
            // so "AB"+"C" and "A"+"BC" give the same input. The comparison is case-sensitive.
            return productInfo.Substring(0, 3).Equals(LicenseUtilities.Checksum(userSession.UserInfo.CompanyName + userSession.UserInfo.UserName), StringComparison.InvariantCulture);
        }

		/// <summary>
		/// Reads license from license path.
		/// </summary>
		private EncryptedLicense ReadLicense()
		{
            var licenseProvider = new EncryptedLicenseProvider();
            // licenseParameters ties validation to this product, and the provider returns null
            // when no valid license is read.
            var license = licenseProvider.GetLicense(this.licenseParameters, this.licenseFilePath);

            return license;
		}

		/// <summary>
		/// Removes license.
		/// </summary>
		private void RemoveLicense()
		{
			// A failed delete is reported but not rethrown, so CheckLicense still returns Stop.
			try
			{
				if (File.Exists(this.licenseFilePath))
				{
					File.Delete(this.licenseFilePath);
				}
			}
			catch
			{
				MessageBox.Show(LicenseResource.UnableToDeleteLicenseFile, LicenseResource.Error, MessageBoxButtons.OK, MessageBoxIcon.Error,
							MessageBoxDefaultButton.Button1);
			}
		}
	}
}
