using System;
namespace ImageEditor.Model
{
    /// <summary>
    /// Represents text that is stored on a label.
    /// </summary>
    class TextItem : OverlayItem
    {
        /// <summary>
        /// Style sheet name prefix.
        /// </summary>
        public const string StrStyleSheetPrefix = "T";
        const string StrTextPropertyName = "Text";

        string text;

        public TextItem(Bounds bounds) : base(bounds)
        {
            /* Intentionally blank. */
        }

        public TextItem(Guid id, Bounds bounds) : base(id, bounds)
        {
            /* Intentionally blank. */
        }

        /// <summary>
        /// Style sheet name prefix.
        /// </summary>
        public override string StyleSheetPrefix
        {
            get { return StrStyleSheetPrefix; }
        }

        /// <summary>
        /// Text of the text item.
        /// </summary>
        public string Text
        {
            get { return text; }
            set
            {
                // Uses ordinal string equality, so setting the same text again raises no
                // notification. A null value compares as different from any non-null text.
                if (text != value)
                {
                    text = value;
                    NotifyPropertyChanged(StrTextPropertyName);
                }
            }
        }
    }
}
