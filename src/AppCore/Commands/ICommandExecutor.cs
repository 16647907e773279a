/*
 * Pushes command state onto visual controls: check, enable, edit value and data source. It is also
 * told when a control gets bound to a command.
 */
namespace AppCore.Commands
{
	public interface ICommandExecutor
	{
		void Check(object item, bool isChecked);
		void Enable(object item, bool isEnabled);
		void UpdateEditValue(object item, object parameter);
		void UpdateDataSource(object item, object parameter);
		void InstanceAdded(object visualControl, ICommand command, ICommandManager manager);
	}
}
