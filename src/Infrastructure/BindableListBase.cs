using System;
using System.ComponentModel;
using ImageEditor.Model;

namespace ImageEditor.Infrastructure
{
    /// <summary>
    /// A binding list that tells before an item is removed and can move an item to another place.
    /// </summary>
    class BindableListBase<T> : BindingList<T>
    {
        public BindableListBase()
        {
            AllowNew = true;
        }

        public event EventHandler<RemoveItemEventArgs> RemovingItem;

        /// <summary>
        /// Moves the item at oldIndex to newIndex; ItemMoved is raised for every item whose place changed.
        /// </summary>
        public void MoveItem(int oldIndex, int newIndex)
        {
            T item = this[oldIndex];
            bool raiseListChangedEvents = RaiseListChangedEvents;

            RaiseListChangedEvents = false;
            try
            {
                base.RemoveItem(oldIndex);
                base.InsertItem(newIndex, item);
            }
            finally
            {
                RaiseListChangedEvents = raiseListChangedEvents;
            }

            int step = oldIndex < newIndex ? 1 : -1;
            OnListChanged(new ListChangedEventArgs(ListChangedType.ItemMoved, newIndex, oldIndex));
            for (int index = oldIndex; index != newIndex; index += step)
            {
                OnListChanged(new ListChangedEventArgs(ListChangedType.ItemMoved, index, index + step));
            }
        }

        protected override void RemoveItem(int index)
        {
            EventHandler<RemoveItemEventArgs> handler = RemovingItem;
            if (handler != null)
            {
                handler(this, new RemoveItemEventArgs(this[index]));
            }

            base.RemoveItem(index);
        }
    }
}
