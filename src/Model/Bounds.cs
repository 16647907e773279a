using System.Drawing;

namespace ImageEditor.Model
{
    /// <summary>
    /// The rectangle of an overlay item, given by its start and end point.
    /// </summary>
    class Bounds
    {
        public Bounds(PointF start, PointF end)
        {
            Start = start;
            End = end;
        }

        /// <summary>
        /// A new empty instance each time, so that a caller may fill it in.
        /// </summary>
        public static Bounds Empty { get { return new Bounds(PointF.Empty, PointF.Empty); } }

        public PointF End { get; set; }

        public bool IsEmpty { get { return Start.IsEmpty && End.IsEmpty; } }

        public PointF Start { get; set; }
    }
}
