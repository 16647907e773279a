/*
 * Pairs a caption with a LayoutVerticalPosition, both set only by the constructor; Caption is
 * declared on Position.
 */
namespace ImageEditor.Presentation {
    internal class VerticalPosition : Position {
        public VerticalPosition(string caption, LayoutVerticalPosition position) {
            this.Caption = caption;
            this.Position = position;
        }

        public LayoutVerticalPosition Position { get; private set; }
    }
}
