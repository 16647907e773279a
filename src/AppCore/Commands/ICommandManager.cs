/*
 * Keeps commands by string tag and binds them to visual controls by that tag. Executors are
 * registered per control type and looked up per control. A tooltip event carries tooltip
 * registration to subscribers.
 */
using System;

namespace AppCore.Commands
{
	public interface ICommandManager
	{
		event EventHandler<RegisterTooltipEventArgs> TooltipCreated;

		void AddCommand(ICommand command);
		void AddCommandInstance(object visualControl, string commandTag);
		bool ContainsCommand(string tag);
		ICommand GetCommand(string tag);
		ICommandExecutor GetCommandExecutor(object visualControl);
		bool HasCommandExecutor(object visualControl);
		void RaiseTooltipEvent(RegisterTooltipEventArgs args);
		void RegisterCommandExecutor(Type typeOfControl, ICommandExecutor executor);
		void RemoveCommand(string tag);
		void RemoveCommandInstance(object visualControl, string commandTag);
	}
}
