/*
 * Checks the license for a user session and exposes the dialog factory.
 */
namespace ImageEditor.Infrastructure
{
	public interface ILicenseManager
	{
		ILicenseFormsFactory LicenseFormsFactory { get; }

		CheckLicenseResult CheckLicense(IUserSession userSession);
	}
}
