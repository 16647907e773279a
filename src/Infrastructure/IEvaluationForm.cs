/*
 * A disposable evaluation dialog that exposes its model and returns the user's choice.
 */
using System;

namespace ImageEditor.Infrastructure
{
	public interface IEvaluationForm : IDisposable
	{
		EvaluationFormModel Model { get; }

		EvaluationFormResult ShowDialog();
	}
}
