/*
 * Maps each of four menu and toolbar control types, from Windows Forms and DevExpress bars, to the
 * executor object that the base command manager registers for that type.
 */
using System.Windows.Forms;
using DevExpress.XtraBars;

namespace AppCore.Commands
{
	public class CommandManager : AbstractCommandManager
	{
		 public CommandManager() 
		 {
			RegisterCommandExecutor(typeof(MenuItem), new MenuCommandExecutor());
            RegisterCommandExecutor(typeof(ToolBarButton), new ToolbarCommandExecutor());
            RegisterCommandExecutor(typeof(BarButtonItem), new DXBarButtomItemCommandExecutor());
            RegisterCommandExecutor(typeof(BarEditItem), new DXBarEditItemCommandExecutor());
		 }
	}
}
