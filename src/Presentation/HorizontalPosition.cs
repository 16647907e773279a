using Nevron.Diagram;

namespace ImageEditor.Presentation
{
    /// <summary>
    /// <see cref="HorizontalPosition"/> represents a horizontal position and its caption for a <see cref="NumberedLabel"/>.
    /// </summary>
    internal class HorizontalPosition : Position
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="HorizontalPosition"/> class.
        /// </summary>
        /// <param name="caption">The caption displayed in the user interface.</param>
        /// <param name="position">The value of this position.</param>
        public HorizontalPosition(string caption, LayoutHorizontalPosition position)
        {
            // The caption is what the user sees; Position is the Nevron value applied to the
            // label.
            this.Caption = caption;
            this.Position = position;            
        }

        /// <summary>
        /// Gets the represented value.
        /// </summary>
        public LayoutHorizontalPosition Position { get; private set; }
    }
}
