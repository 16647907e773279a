using System;
namespace ImageEditor.Model
{
    /// <summary>
    /// Event arguments for when an item is removed from a list.
    /// </summary>
    public class RemoveItemEventArgs : EventArgs
    {
        /// <summary>
        /// Creates a new instance of <see cref="RemoveItemEventArgs"/>.
        /// </summary>
        /// <param name="removedItem">Removed item.</param>
        public RemoveItemEventArgs(object removedItem)
        {
            // Typed as object so one argument type serves every list; receivers cast it to the
            // item type they expect.
            RemovedItem = removedItem;
        }

        /// <summary>
        /// The removed item.
        /// </summary>
        public object RemovedItem { get; private set; }
    }
}
