// Stand-in for Nevron Diagram for .NET (Nevron.GraphicsCore): the fill, stroke, text and arrowhead
// styles a shape or style sheet is drawn with, each able to draw itself with System.Drawing.
using System.Drawing;
using System.Drawing.Drawing2D;

namespace Nevron.GraphicsCore
{
    public enum HorzAlign
    {
        Near,
        Center
    }

    public enum VertAlign
    {
        Near,
        Center
    }

    /// <summary>
    /// How a shape's inside is filled.
    /// </summary>
    public abstract class NFillStyle
    {
        internal abstract void Fill(Graphics graphics, GraphicsPath path);

        internal virtual void Dispose()
        {
        }
    }

    public class NColorFillStyle : NFillStyle
    {
        public NColorFillStyle(Color color)
        {
            Color = color;
        }

        public Color Color { get; private set; }

        internal override void Fill(Graphics graphics, GraphicsPath path)
        {
            using (var brush = new SolidBrush(Color))
            {
                graphics.FillPath(brush, path);
            }
        }
    }

    /// <summary>
    /// Fills a shape with an image stretched over its bounds; the style owns the image.
    /// </summary>
    public class NImageFillStyle : NFillStyle
    {
        public NImageFillStyle(Image image)
        {
            Image = image;
        }

        public Image Image { get; private set; }

        internal override void Fill(Graphics graphics, GraphicsPath path)
        {
            GraphicsState state = graphics.Save();
            graphics.SetClip(path, CombineMode.Intersect);
            graphics.DrawImage(Image, path.GetBounds());
            graphics.Restore(state);
        }

        internal override void Dispose()
        {
            Image.Dispose();
        }
    }

    public class NStrokeStyle
    {
        public NStrokeStyle(float width, Color color)
        {
            Width = width;
            Color = color;
        }

        public Color Color { get; private set; }

        public float Width { get; private set; }

        internal Pen CreatePen()
        {
            return new Pen(Color, Width);
        }
    }

    /// <summary>
    /// An arrowhead of the given length, filled with the line's colour.
    /// </summary>
    public class NArrowheadStyle
    {
        public NArrowheadStyle(float size)
        {
            Size = size;
        }

        public float Size { get; private set; }
    }

    public class NStringFormatStyle
    {
        public NStringFormatStyle()
        {
            HorzAlign = HorzAlign.Center;
            VertAlign = VertAlign.Center;
        }

        public HorzAlign HorzAlign { get; set; }

        public VertAlign VertAlign { get; set; }
    }

    public class NTextStyle
    {
        public NTextStyle(Font font, Color color)
        {
            Font = font;
            Color = color;
            StringFormatStyle = new NStringFormatStyle();
        }

        public Color Color { get; private set; }

        public Font Font { get; private set; }

        public NStringFormatStyle StringFormatStyle { get; private set; }

        /// <summary>
        /// Writes the text inside the rectangle, wrapped at its width and aligned as the format says.
        /// </summary>
        internal void Draw(Graphics graphics, string text, RectangleF rectangle)
        {
            if (string.IsNullOrEmpty(text))
            {
                return;
            }

            using (var brush = new SolidBrush(Color))
            using (var format = new StringFormat())
            {
                format.Alignment = StringFormatStyle.HorzAlign == HorzAlign.Near ? StringAlignment.Near : StringAlignment.Center;
                format.LineAlignment = StringFormatStyle.VertAlign == VertAlign.Near ? StringAlignment.Near : StringAlignment.Center;
                graphics.DrawString(text, Font, brush, rectangle, format);
            }
        }
    }
}
