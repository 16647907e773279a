// Stand-in for Nevron Diagram for .NET (Nevron.Diagram.Layout): the flow layout that places shapes
// in rows of cells, its context and the adapters it is given (plain holders here).
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using Nevron.Diagram.DataStructures;
using Nevron.Dom;

namespace Nevron.Diagram.Layout
{
    public enum LayoutDirection
    {
        Horizontal
    }

    public enum CellConstrainMode
    {
        Rows
    }

    public enum ContentPlacement
    {
        Near
    }

    /// <summary>
    /// How a layout may treat a shape; with UseShapeHeight the shape keeps its height instead of
    /// taking its row's.
    /// </summary>
    public class NLayoutData
    {
        public bool UseShapeHeight { get; set; }
    }

    public class NShapeBodyAdapter
    {
        public NShapeBodyAdapter(NDrawingDocument document)
        {
            Document = document;
        }

        public NDrawingDocument Document { get; private set; }
    }

    public class NDrawingBodyContainerAdapter
    {
        public NDrawingBodyContainerAdapter(NDrawingDocument document)
        {
            Document = document;
        }

        public NDrawingDocument Document { get; private set; }
    }

    public class NLayoutContext
    {
        public NShapeBodyAdapter BodyAdapter { get; set; }

        public NDrawingBodyContainerAdapter BodyContainerAdapter { get; set; }

        public NShapeGraphAdapter GraphAdapter { get; set; }
    }

    /// <summary>
    /// Places shapes in rows of MaxOrdinal cells, left to right, the first column Margin units in
    /// from the origin, so a block moved up to that far left of its place still shows whole. A
    /// column is as wide as its widest shape and a row as high as its tallest; the content sits at
    /// the near (top left) corner of its cell; columns are HorizontalSpacing and rows
    /// VerticalSpacing apart.
    /// </summary>
    public class NFlowLayout
    {
        public NFlowLayout()
        {
            MaxOrdinal = 1;
        }

        public CellConstrainMode ConstrainMode { get; set; }

        public LayoutDirection Direction { get; set; }

        public ContentPlacement HorizontalContentPlacement { get; set; }

        public float HorizontalSpacing { get; set; }

        public int MaxOrdinal { get; set; }

        public ContentPlacement VerticalContentPlacement { get; set; }

        public float VerticalSpacing { get; set; }

        private const float Margin = 5;

        public void Layout(NNodeList nodes, NLayoutContext context)
        {
            List<N2DShape> shapes = nodes.OfType<N2DShape>().ToList();
            int columns = Math.Max(1, MaxOrdinal);

            var columnWidths = new float[columns];
            for (int i = 0; i < shapes.Count; i++)
            {
                columnWidths[i % columns] = Math.Max(columnWidths[i % columns], shapes[i].Bounds.Width);
            }

            float y = 0;
            for (int rowStart = 0; rowStart < shapes.Count; rowStart += columns)
            {
                List<N2DShape> row = shapes.Skip(rowStart).Take(columns).ToList();
                float rowHeight = row.Max(x => x.Height);
                float x = Margin;

                for (int column = 0; column < row.Count; column++)
                {
                    N2DShape shape = row[column];
                    float height = shape.LayoutData.UseShapeHeight ? shape.Height : rowHeight;

                    shape.SetBounds(new RectangleF(x, y, shape.Bounds.Width, height));
                    x += columnWidths[column] + HorizontalSpacing;
                }

                y += rowHeight + VerticalSpacing;
            }
        }
    }
}
