// Stand-in for Nevron Diagram for .NET (Nevron.GraphicsCore): the point and rectangle types of the
// diagram's coordinates (document units, one unit a pixel of the picture).
using System.Drawing;

namespace Nevron.GraphicsCore
{
    public struct NPointF
    {
        public NPointF(float x, float y)
        {
            X = x;
            Y = y;
        }

        public float X { get; set; }

        public float Y { get; set; }
    }

    public struct NRectangleF
    {
        internal NRectangleF(RectangleF rectangle)
        {
            X = rectangle.X;
            Y = rectangle.Y;
            Width = rectangle.Width;
            Height = rectangle.Height;
        }

        public float X { get; private set; }

        public float Y { get; private set; }

        public float Width { get; private set; }

        public float Height { get; private set; }

        public NPointF Center { get { return new NPointF(X + Width / 2, Y + Height / 2); } }

        public NPointF RightBottom { get { return new NPointF(X + Width, Y + Height); } }

        internal RectangleF ToRectangleF()
        {
            return new RectangleF(X, Y, Width, Height);
        }
    }
}
