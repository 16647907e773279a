using DevExpress.XtraBars;

namespace AppCore.Commands
{
    /// <summary>
    /// CommandExecutor specialized for DevExpress bar button items.
    /// </summary>
    internal sealed class DXBarButtomItemCommandExecutor : AbstractCommandExecutor
    {
        #region Public Methods

        public override void Check(object item, bool isChecked)
        {
            BarButtonItem barItem = (BarButtonItem)item;
            barItem.Down = isChecked;
        }

        public override void Enable(object item, bool isEnabled)
        {
            BarButtonItem barItem = (BarButtonItem)item;
            barItem.Enabled = isEnabled;
        }

        public override void InstanceAdded(object visualControl, ICommand command, ICommandManager manager)
        {
            BarButtonItem barItem = (BarButtonItem)visualControl;
            barItem.ItemClick -= ItemClick; // one handler for an item that is bound again
            barItem.ItemClick += ItemClick; // hook the event

            base.InstanceAdded(visualControl, command, manager);

            DXBarEditItemCommandExecutor.ShowCommand(barItem, command);
        }

        #endregion // Public Methods

        #region Private Methods

        /// <summary>
        /// Handles the ItemClick event.
        /// </summary>
        /// <param name="sender">The sender.</param>
        /// <param name="e">The event arguments.</param>
        private void ItemClick(object sender, ItemClickEventArgs e)
        {
            GetCommandForInstance(e.Item).Execute();
        }

        #endregion // Private Methods
    }
}
