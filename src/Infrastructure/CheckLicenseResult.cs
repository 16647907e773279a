/*
 * Tells the caller whether to go on or stop after a license check.
 */
namespace ImageEditor.Infrastructure
{
	public enum CheckLicenseResult
	{ 
		Continue,
		Stop
	}
}
