using System.Windows.Forms;

using DevExpress.Utils;
using DevExpress.XtraBars;

namespace AppCore.Commands
{
    /// <summary>
    /// CommandExecutor specialized for DevExpress bar items having edit boxes.
    /// </summary>
    internal sealed class DXBarEditItemCommandExecutor : AbstractCommandExecutor
    {
        #region Public Methods

        public override void Enable(object item, bool isEnabled)
        {
            BarEditItem barItem = (BarEditItem)item;
            barItem.Enabled = isEnabled;
        }

        public override void UpdateEditValue(object item, object parameter)
        {
            base.UpdateEditValue(item, parameter);
            BarEditItem barItem = (BarEditItem)item;
            barItem.EditValue = parameter;
        }

        public override void InstanceAdded(object visualControl, ICommand command, ICommandManager manager)
        {
            // The cast throws InvalidCastException for anything other than a BarEditItem, before
            // the event is hooked or the control is stored.
            BarEditItem barItem = (BarEditItem)visualControl;
            // Hooked before registration, so if the base call throws for a null command, the
            // handler stays attached anyway. Unhooking first keeps one handler for a rebound item.
            barItem.EditValueChanged -= EditValueChanged;
            barItem.EditValueChanged += EditValueChanged; // hook the event

            base.InstanceAdded(visualControl, command, manager);

            ShowCommand(barItem, command);
        }

        /// <summary>
        /// Gives the bar item the command's title, first shortcut and tooltip.
        /// </summary>
        internal static void ShowCommand(BarItem barItem, ICommand command)
        {
            barItem.Caption = command.Title;
            // Only the first shortcut is used; indexing assumes Shortcuts holds at least one
            // entry, and None leaves the item's existing shortcut untouched.
            if (command.Shortcuts[0] != Shortcut.None)
            {
                barItem.ItemShortcut = new BarShortcut(command.Shortcuts[0]);
            }

            // setup the tooltip on "mouse over"
            SuperToolTipSetupArgs sa = new SuperToolTipSetupArgs();
            sa.Title.Text = command.HintHeader;
            sa.Contents.Text = command.HintBody;
            sa.Footer.Text = command.HintFooter;

            // A fresh SuperToolTip is created per registration, replacing any tip set earlier on
            // the item.
            barItem.SuperTip = new SuperToolTip();
            barItem.SuperTip.Setup(sa);
        }

        #endregion // Public Methods

        #region Private Methods
        
        /// <summary>
        /// Handles the EditValueChanged event.
        /// </summary>
        /// <param name="sender">The sender.</param>
        /// <param name="e">The event arguments.</param>
        private void EditValueChanged(object sender, System.EventArgs e)
        {
            // Throws if a change event arrives from a control that was never registered with this
            // executor.
            ICommand command = GetCommandForInstance(sender);
            object eValue = (sender as BarEditItem).EditValue;
            // The edit box's new value is passed as the command parameter.
            command.Execute(eValue);
        }
        #endregion // Private Methods
    }
}
