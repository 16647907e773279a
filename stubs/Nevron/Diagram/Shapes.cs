// Stand-in for Nevron Diagram for .NET (Nevron.Diagram): the shapes of a diagram - boxes (text,
// ellipse, rectangle) and lines - each drawing itself with System.Drawing in its own style where it
// has one, else in its style sheet's.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Linq;
using Nevron.Diagram.Layout;
using Nevron.GraphicsCore;

namespace Nevron.Diagram
{
    public abstract class NShape : NDiagramElement
    {
        protected NShape()
        {
            Style = new NStyle();
            Labels = new NLabelCollection();
            Ports = new NPortCollection(this);
            LayoutData = new NLayoutData();
        }

        public abstract NRectangleF Bounds { get; }

        public float Height { get { return Bounds.Height; } }

        public NLabelCollection Labels { get; private set; }

        public NLayoutData LayoutData { get; private set; }

        public NPortCollection Ports { get; private set; }

        public NAbilities Protection { get; set; }

        public NStyle Style { get; private set; }

        public string StyleSheetName
        {
            get { return styleSheetName; }
            set
            {
                styleSheetName = value;
                OnChanged();
            }
        }

        internal override IEnumerable<NDiagramElement> ChildElements
        {
            get { return Ports.Cast<NDiagramElement>(); }
        }

        internal NDrawingDocument Document { get { return Layer != null ? Layer.Document : null; } }

        internal NLayer Layer { get; set; }

        /// <summary>
        /// Whether the point (in document units) lies on the shape, give or take the tolerance.
        /// </summary>
        internal abstract bool HitTest(PointF point, float tolerance);

        internal abstract void Paint(Graphics graphics, NDrawingDocument document);

        internal abstract void Translate(float dx, float dy);

        /// <summary>
        /// A part of the look: the shape's own where it has one, else the named style sheet's.
        /// </summary>
        internal T GetStyle<T>(NDrawingDocument document, string sheetName, Func<NStyle, T> part) where T : class
        {
            T own = part(Style);
            if (own != null || sheetName == null || !document.StyleSheets.Contains(sheetName))
            {
                return own;
            }

            return part(document.StyleSheets[sheetName].Style);
        }

        internal void OnChanged()
        {
            if (Document != null)
            {
                Document.SmartRefreshAllViews();
            }
        }

        private string styleSheetName;
    }

    /// <summary>
    /// A shape that fills a rectangle: filled, outlined, then its text written inside.
    /// </summary>
    public abstract class N2DShape : NShape
    {
        protected N2DShape(RectangleF rectangle)
        {
            this.rectangle = rectangle;
        }

        public override NRectangleF Bounds { get { return new NRectangleF(rectangle); } }

        internal override bool HitTest(PointF point, float tolerance)
        {
            RectangleF area = rectangle;
            area.Inflate(tolerance, tolerance);
            return area.Contains(point);
        }

        internal override void Paint(Graphics graphics, NDrawingDocument document)
        {
            using (GraphicsPath path = CreatePath())
            {
                NFillStyle fill = GetStyle(document, StyleSheetName, x => x.FillStyle);
                if (fill != null)
                {
                    fill.Fill(graphics, path);
                }

                NStrokeStyle stroke = GetStyle(document, StyleSheetName, x => x.StrokeStyle);
                if (stroke != null)
                {
                    using (Pen pen = stroke.CreatePen())
                    {
                        graphics.DrawPath(pen, path);
                    }
                }
            }

            PaintText(graphics, document);
        }

        /// <summary>
        /// Writes the default label, in its own style sheet's text style or else the shape's.
        /// </summary>
        internal virtual void PaintText(Graphics graphics, NDrawingDocument document)
        {
            if (Labels.Count == 0)
            {
                return;
            }

            NTextStyle textStyle = GetStyle(document, Labels.DefaultLabel.StyleSheetName, x => x.TextStyle)
                                   ?? GetStyle(document, StyleSheetName, x => x.TextStyle);
            if (textStyle != null)
            {
                textStyle.Draw(graphics, Labels.DefaultLabel.Text, rectangle);
            }
        }

        internal void SetBounds(RectangleF value)
        {
            rectangle = value;
            OnChanged();
        }

        internal override void Translate(float dx, float dy)
        {
            rectangle.Offset(dx, dy);
            OnChanged();
        }

        protected abstract GraphicsPath CreatePath();

        protected RectangleF rectangle;
    }

    public class NRectangleShape : N2DShape
    {
        public NRectangleShape(float x, float y, float width, float height) : base(new RectangleF(x, y, width, height))
        {
        }

        protected override GraphicsPath CreatePath()
        {
            var path = new GraphicsPath();
            path.AddRectangle(rectangle);
            return path;
        }
    }

    public class NEllipseShape : N2DShape
    {
        public NEllipseShape(float x, float y, float width, float height) : base(new RectangleF(x, y, width, height))
        {
        }

        protected override GraphicsPath CreatePath()
        {
            var path = new GraphicsPath();
            path.AddEllipse(rectangle);
            return path;
        }
    }

    /// <summary>
    /// A box with text inside, given by two opposite corners.
    /// </summary>
    public class NTextShape : N2DShape
    {
        public NTextShape(string text, NPointF corner1, NPointF corner2)
            : base(RectangleF.FromLTRB(Math.Min(corner1.X, corner2.X), Math.Min(corner1.Y, corner2.Y),
                                       Math.Max(corner1.X, corner2.X), Math.Max(corner1.Y, corner2.Y)))
        {
            this.text = text;
        }

        public string Text
        {
            get { return text; }
            set
            {
                text = value;
                OnChanged();
            }
        }

        internal override void PaintText(Graphics graphics, NDrawingDocument document)
        {
            NTextStyle textStyle = GetStyle(document, StyleSheetName, x => x.TextStyle);
            if (textStyle != null)
            {
                textStyle.Draw(graphics, Text, rectangle);
            }
        }

        protected override GraphicsPath CreatePath()
        {
            var path = new GraphicsPath();
            path.AddRectangle(rectangle);
            return path;
        }

        private string text;
    }

    /// <summary>
    /// A straight line from StartPoint to EndPoint, with a plug at each end and, if its style has
    /// one, an arrowhead at the end.
    /// </summary>
    public class NLineShape : NShape
    {
        public NLineShape(NPointF startPoint, NPointF endPoint)
        {
            StartPoint = startPoint;
            EndPoint = endPoint;
            StartPlug = new NStartPlug { Shape = this };
            EndPlug = new NEndPlug { Shape = this };
        }

        public override NRectangleF Bounds
        {
            get
            {
                return new NRectangleF(RectangleF.FromLTRB(Math.Min(StartPoint.X, EndPoint.X), Math.Min(StartPoint.Y, EndPoint.Y),
                                                           Math.Max(StartPoint.X, EndPoint.X), Math.Max(StartPoint.Y, EndPoint.Y)));
            }
        }

        public NEndPlug EndPlug { get; private set; }

        public NPointF EndPoint { get; private set; }

        public IEnumerable<NPlug> Plugs { get { return new NPlug[] { StartPlug, EndPlug }; } }

        public NStartPlug StartPlug { get; private set; }

        public NPointF StartPoint { get; private set; }

        internal override IEnumerable<NDiagramElement> ChildElements
        {
            get { return base.ChildElements.Concat(Plugs); }
        }

        internal override bool HitTest(PointF point, float tolerance)
        {
            NStrokeStyle stroke = Document != null ? GetStyle(Document, StyleSheetName, x => x.StrokeStyle) : Style.StrokeStyle;
            float reach = Math.Max(tolerance, stroke != null ? stroke.Width / 2 : 0);

            // Distance from the point to the segment.
            float dx = EndPoint.X - StartPoint.X;
            float dy = EndPoint.Y - StartPoint.Y;
            float lengthSquared = dx * dx + dy * dy;
            float t = lengthSquared == 0 ? 0 : Math.Max(0, Math.Min(1, ((point.X - StartPoint.X) * dx + (point.Y - StartPoint.Y) * dy) / lengthSquared));
            float nearestX = StartPoint.X + t * dx - point.X;
            float nearestY = StartPoint.Y + t * dy - point.Y;

            return nearestX * nearestX + nearestY * nearestY <= reach * reach;
        }

        internal override void Paint(Graphics graphics, NDrawingDocument document)
        {
            NStrokeStyle stroke = GetStyle(document, StyleSheetName, x => x.StrokeStyle) ?? new NStrokeStyle(1, Color.Black);
            NArrowheadStyle arrowhead = GetStyle(document, StyleSheetName, x => x.EndArrowheadStyle);

            var start = new PointF(StartPoint.X, StartPoint.Y);
            var end = new PointF(EndPoint.X, EndPoint.Y);
            float length = (float)Math.Sqrt((end.X - start.X) * (end.X - start.X) + (end.Y - start.Y) * (end.Y - start.Y));

            using (Pen pen = stroke.CreatePen())
            {
                if (arrowhead == null || length == 0)
                {
                    graphics.DrawLine(pen, start, end);
                    return;
                }

                // The line stops at the arrowhead's base; the head is a triangle as long as its size
                // and half as wide on either side.
                float size = Math.Min(arrowhead.Size, length);
                float ux = (end.X - start.X) / length;
                float uy = (end.Y - start.Y) / length;
                var headBase = new PointF(end.X - ux * size, end.Y - uy * size);

                graphics.DrawLine(pen, start, headBase);

                using (var brush = new SolidBrush(stroke.Color))
                {
                    graphics.FillPolygon(brush, new[]
                        {
                            end,
                            new PointF(headBase.X - uy * size / 2, headBase.Y + ux * size / 2),
                            new PointF(headBase.X + uy * size / 2, headBase.Y - ux * size / 2)
                        });
                }
            }
        }

        internal void MovePlugsOn(ICollection<NShape> shapes, float dx, float dy)
        {
            bool start = StartPlug.Port != null && shapes.Contains(StartPlug.Port.Shape);
            bool end = EndPlug.Port != null && shapes.Contains(EndPlug.Port.Shape);

            if (start || end)
            {
                StartPoint = start ? new NPointF(StartPoint.X + dx, StartPoint.Y + dy) : StartPoint;
                EndPoint = end ? new NPointF(EndPoint.X + dx, EndPoint.Y + dy) : EndPoint;
                OnChanged();
            }
        }

        internal override void Translate(float dx, float dy)
        {
            StartPoint = new NPointF(StartPoint.X + dx, StartPoint.Y + dy);
            EndPoint = new NPointF(EndPoint.X + dx, EndPoint.Y + dy);
            OnChanged();
        }
    }
}
