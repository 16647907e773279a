/*
 * Describes a command that can be bound to several visual controls. It carries checked and enabled
 * state, hint texts, shortcuts and a title, and it runs with or without a parameter.
 */
using System;
using System.Windows.Forms;

using System.Collections.ObjectModel;

namespace AppCore.Commands
{
	public interface ICommand
	{
		bool Checked { get; }
		bool Enabled { get; }
		String HintBody { get; }
		String HintFooter { get; }
		String HintHeader { get; }
		Collection<Shortcut> Shortcuts { get; }
		String Tag { get; }
		string Title { get; set; }
		void AddCommandInstance(Object visualControl, ICommandManager manager);
		void Execute();
		void Execute(Object parameter);
		void ProcessUpdates(ICommandManager manager);
		void RemoveCommandInstance(object visualControl);
		String ToString();
	}
}
