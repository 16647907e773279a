/*
 * Choice returned by the evaluation form: register, keep evaluating, or exit.
 */
namespace ImageEditor.Infrastructure
{
	public enum EvaluationFormResult
	{
		Register = 0,
		ContinueEvaluation = 1,
		ExitApplication = 2
	}
}
