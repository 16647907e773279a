/*
 * Adapts the command framework to WinForms toolbar buttons: each item is cast to a ToolBarButton,
 * and checking turns it into a toggle whose pushed state follows the flag. When a button is
 * registered, its parent toolbar's click event is hooked, and a click looks up the command bound
 * to the clicked button and executes it.
 */
using System.Windows.Forms;

namespace AppCore.Commands
{
    sealed class ToolbarCommandExecutor : AbstractCommandExecutor
    {
        public override void Check(object item, bool isChecked)
        {
            ToolBarButton commandButton = (ToolBarButton)item;

            // The button is made a toggle first because Pushed only shows on toggle-style buttons.
            commandButton.Style = ToolBarButtonStyle.ToggleButton;
            commandButton.Pushed = isChecked;
        }

        public override void Enable(object item, bool isEnabled)
        {
            ToolBarButton commandButton = (ToolBarButton)item;
            commandButton.Enabled = isEnabled;
        }

        public override void InstanceAdded(object visualControl, ICommand command, ICommandManager manager)
        {
            ToolBarButton commandButton = (ToolBarButton)visualControl;

            ToolBarButtonClickEventHandler eventHandler = new ToolBarButtonClickEventHandler(this.toolbar_ButtonClick);
            // Delegates with the same target and method compare equal, so removing before adding
            // leaves exactly one handler per toolbar when several of its buttons are registered;
            // Parent must already be set.
            commandButton.Parent.ButtonClick -= eventHandler;
            commandButton.Parent.ButtonClick += eventHandler;

            base.InstanceAdded(visualControl, command, manager);
        }
		
		private void toolbar_ButtonClick(object sender, System.Windows.Forms.ToolBarButtonClickEventArgs args)
		{
		    this.GetCommandForInstance(args.Button).Execute();
		}
    }
}
