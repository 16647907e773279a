using System;
using System.Windows.Forms;

namespace AppCore.Commands
{
    /// <summary>
    /// CommandExecutor specialized for Windows Forms menu items.
    /// </summary>
    internal sealed class MenuCommandExecutor : AbstractCommandExecutor
    {
        public override void Check(object item, bool isChecked)
        {
            MenuItem menuItem = (MenuItem)item;
            menuItem.Checked = isChecked;
        }

        public override void Enable(object item, bool isEnabled)
        {
            MenuItem menuItem = (MenuItem)item;
            menuItem.Enabled = isEnabled;
        }

        public override void InstanceAdded(object visualControl, ICommand command, ICommandManager manager)
        {
            MenuItem menuItem = (MenuItem)visualControl;
            menuItem.Click -= menuItem_Click; // one handler for an item that is bound again
            menuItem.Click += menuItem_Click;

            base.InstanceAdded(visualControl, command, manager);

            menuItem.Text = command.Title;
            // Only the first shortcut is used; None leaves the item's existing shortcut untouched.
            if (command.Shortcuts[0] != Shortcut.None)
            {
                menuItem.Shortcut = command.Shortcuts[0];
            }
        }

        private void menuItem_Click(object sender, EventArgs e)
        {
            this.GetCommandForInstance(sender).Execute();
        }
    }
}
