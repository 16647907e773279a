/*
 * A disposable registration dialog whose ShowDialog returns a Windows Forms DialogResult.
 */
using System;
using System.Windows.Forms;

namespace ImageEditor.Infrastructure
{
	public interface IRegistrationForm : IDisposable
	{
		DialogResult ShowDialog();
	}
}
