/*
 * Creates the evaluation and registration dialogs as interfaces.
 */
namespace ImageEditor.Infrastructure
{
	public interface ILicenseFormsFactory
	{
		IEvaluationForm CreateEvaluationForm();
		IRegistrationForm CreateRegistrationForm();
	}
}
