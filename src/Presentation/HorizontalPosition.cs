using Nevron.Diagram;

namespace ImageEditor.Presentation
{
    /// <summary>
    /// <see cref="HorizontalPosition"/> represents a horizontal position and its caption for the legend.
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
            // The caption is what the user sees; Position is the side of the layout it stands for.
            this.Caption = caption;
            this.Position = position;            
        }

        /// <summary>
        /// Gets the represented value.
        /// </summary>
        public LayoutHorizontalPosition Position { get; private set; }
    }
}
