using System;
using System.ComponentModel;
using System.Windows.Forms;
using ImageEditor.Model;

namespace ImageEditor.Presentation
{
    /// <summary>
    /// View model for <see cref="NumberedLabel"/>.
    /// </summary>
    internal class NumberedLabelViewModel
    {
        /// <summary>
        /// Names the view model's own numbering property, not the document property, which is named
        /// "NumberedLabelsNumberingType" and is matched separately below.
        /// </summary>
        public const string StrLabelNumberingTypePropertyName = "NumberingType";

        /// <summary>
        /// Subscribes to the document for its whole lifetime and never unsubscribes, so the
        /// document keeps this view model reachable.
        /// </summary>
        public NumberedLabelViewModel(Document document)
        {
            if (document == null)
            {
                throw new ArgumentNullException("document", "document is null.");
            }

            Document = document;
            Document.PropertyChanged += Document_PropertyChanged;

            // The binding source wraps the document's live label list, so its Current item is the
            // selection that the move methods act on.
            NumberedLabelItems = new BindingSource
             {
                 DataSource = Document.NumberedLabels
             };
        }

        /// <summary>
        /// Occurs after a label item has been moved down.
        /// </summary>
        public event EventHandler<EventArgs> NumberedLabelItemMovedDown;
        /// <summary>
        /// Occurs after a label item has been moved up.
        /// </summary>
        public event EventHandler<EventArgs> NumberedLabelItemMovedUp;
        /// <summary>
        /// Occurs after the label items numbering has been changed.
        /// </summary>
        public event EventHandler<EventArgs> NumberedLabelItemsNumberingChanged;

        /// <summary>
        /// Bound to the label list in the view; reordering the document list shows up here without
        /// rebuilding the source.
        /// </summary>
        public BindingSource NumberedLabelItems { get; private set; }

        /// <summary>
        /// Gets or sets the type of numbering.
        /// </summary>
        public NumberedLabelNumberingType NumberingType
        {
            get
            {
                // Passes straight through to the document, so a change raises the
                // numbering-changed event through the document's notification, not from this
                // setter.
                return Document.NumberedLabelsNumberingType;
            }

            set
            {
                Document.NumberedLabelsNumberingType = value;
            }
        }

        /// <summary>
        /// Gets the document model.
        /// </summary>
        Document Document { get; set; }

        /// <summary>
        /// Gets the number of the label.
        /// </summary>
        /// <param name="item">The item to get the label number from.</param>
        /// <returns>The number of the label.</returns>
        internal string GetLabelNumber(NumberedLabel item)
        {
            if (item == null)
            {
                throw new ArgumentNullException("item", "item is null.");
            }

            return Document.GetNumberedLabelNumber(item);
        }

        /// <summary>
        /// Moves the current label item down in the list.
        /// </summary>
        internal void MoveCurrentLabelItemDownInList()
        {
            // Current is null or not a label when the list is empty or nothing is selected, and
            // the move then does nothing.
            var currentNumberedLabelItem = NumberedLabelItems.Current as NumberedLabel;

            if (currentNumberedLabelItem != null)
            {
                var index = Document.NumberedLabels.IndexOf(currentNumberedLabelItem);
                // Moving down means toward index 0; the first item is skipped because index - 1
                // would be out of range. The guard also skips an item that is no longer in the
                // list, whose index is -1.
                if (index > 0)
                {
                    Document.NumberedLabels.MoveItem(index, index - 1);
                    OnLabelItemMovedDown(EventArgs.Empty);
                }
            }
        }

        /// <summary>
        /// Moves the current label item up in the list.
        /// </summary>
        internal void MoveCurrentLabelItemUpInList()
        {
            var currentNumberedLabelItem = NumberedLabelItems.Current as NumberedLabel;

            if (currentNumberedLabelItem != null)
            {
                var index = Document.NumberedLabels.IndexOf(currentNumberedLabelItem);
                // Moving up means toward the end of the list; the last item is skipped. A missing
                // item (index -1) passes this check, so the result rests on MoveItem.
                if ((index + 1) < Document.NumberedLabels.Count)
                {
                    Document.NumberedLabels.MoveItem(index, index + 1);
                    OnLabelItemMovedUp(EventArgs.Empty);
                }
            }
        }

        /// <summary>
        /// Occurs after a label item has been moved down.
        /// </summary>
        /// <param name="e"></param>
        protected virtual void OnLabelItemMovedDown(EventArgs e)
        {
            // Copies the delegate first so a handler removed on another thread between the check
            // and the call cannot cause a null call.
            var handler = NumberedLabelItemMovedDown;
            if (handler != null)
            {
                handler(this, e);
            }
        }

        /// <summary>
        /// Occurs after a label item has been moved up.
        /// </summary>
        /// <param name="e"></param>
        protected virtual void OnLabelItemMovedUp(EventArgs e)
        {
            var handler = NumberedLabelItemMovedUp;
            if (handler != null)
            {
                handler(this, e);
            }
        }

        /// <summary>
        /// Occurs after the label items numbering has been changed.
        /// </summary>
        /// <param name="e"></param>
        protected virtual void OnLabelNumberingTypeChanged(EventArgs e)
        {
            var handler = NumberedLabelItemsNumberingChanged;
            if (handler != null)
            {
                handler(this, e);
            }
        }

        /// <summary>
        /// Notifies the change in document property.
        /// </summary>
        /// <param name="sender">Event source.</param>
        /// <param name="e">Event arguments.</param>
        void Document_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            // Compared by string, so this has to match the document's property name exactly or
            // numbering changes go unnoticed.
            if (e.PropertyName == Document.StrNumberedLabelsNumberingTypePropertyName)
            {
                OnLabelNumberingTypeChanged(EventArgs.Empty);
            }
        }
    }
}
