namespace ImageEditor.Presentation
{
    /// <summary>
    /// Provides the margin, in whole pixels, that is put around a new document's picture.
    /// </summary>
    public class MarginOptionsViewModel
    {
        /// <summary>
        /// Used for setting and getting the <see cref="Margin"/> property.
        /// </summary>
        public const string StrMarginPropertyName = "Margin";

        /// <summary>
        /// Initializes a new instance of the <see cref="MarginOptionsViewModel"/> class.
        /// </summary>
        /// <param name="margin">The initial margin.</param>
        public MarginOptionsViewModel(int margin)
        {
            Margin = margin;
        }

        /// <summary>
        /// Gets or sets the margin in pixels; the view allows 0 or more.
        /// </summary>
        public int Margin { get; set; }

        /// <summary>
        /// Gets the margin.
        /// </summary>
        public int GetMargin()
        {
            return Margin;
        }
    }
}
