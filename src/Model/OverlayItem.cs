using System;

namespace ImageEditor.Model
{
    /// <summary>
    /// Base class for overlay items.
    /// </summary>
    abstract class OverlayItem : BaseItem
    {
        /// <summary>
        /// Style sheet name prefix needs to be obtained from the sub-classes.
        /// </summary>
        public abstract string StyleSheetPrefix { get; }

        const string StrBoundsPropertyName = "Bounds";

        Bounds bounds;

        /// <summary>
        /// Takes the id from outside so an item read back from the diagram keeps the shape's
        /// UniqueId.
        /// </summary>
        public OverlayItem(Guid id, Bounds bounds)
        {
            this.bounds = bounds;
            this.Id = id;
        }

        /// <summary>
        /// Used for new items, which get a fresh Guid.
        /// </summary>
        protected OverlayItem(Bounds bounds) : this(Guid.NewGuid(), bounds)
        {
        }

        /// <summary>
        /// Style of the overlay item.
        /// </summary>
        public Style Style { get; set; }
        /// <summary>
        /// Bounds of the overlay item.
        /// </summary>
        public Bounds Bounds
        {
            get { return bounds; }
            set
            {
                // Notifies only on a real change, which avoids feedback loops when the diagram and
                // the model update each other.
                if (bounds != value)
                {
                    bounds = value;
                    NotifyPropertyChanged(StrBoundsPropertyName);
                }
            }
        }

        /// <summary>
        /// Id of the overlay item.
        /// </summary>
        public Guid Id { get; private set; }
    }
}
