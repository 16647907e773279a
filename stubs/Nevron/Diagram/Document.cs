// Stand-in for Nevron Diagram for .NET (Nevron.Diagram): the drawing document with its layers of
// shapes, style sheets and event sink, and the one painting routine (System.Drawing) that the view,
// the image exporter and the print manager all draw a document with.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Text;
using System.Linq;
using Nevron.Diagram.Filters;
using Nevron.Diagram.WinForm;
using Nevron.Dom;

namespace Nevron.Diagram
{
    public enum AutoBoundsMode
    {
        ExpandOnly
    }

    public class NFrameStyle
    {
        public NFrameStyle()
        {
            Visible = true;
        }

        public bool Visible { get; set; }
    }

    /// <summary>
    /// The document's page: white, with a frame around it while the frame is visible.
    /// </summary>
    public class NBackgroundStyle
    {
        public NBackgroundStyle()
        {
            FrameStyle = new NFrameStyle();
        }

        public NFrameStyle FrameStyle { get; private set; }
    }

    /// <summary>
    /// A layer of shapes, drawn in the order they were added. Adding a shape raises NodeInserted;
    /// removing one raises NodeRemoving first, whose Cancel keeps the shape.
    /// </summary>
    public class NLayer : NDiagramElement, IEnumerable<NShape>
    {
        public string Name { get; set; }

        internal override IEnumerable<NDiagramElement> ChildElements
        {
            get { return children.Cast<NDiagramElement>(); }
        }

        internal NDrawingDocument Document { get; set; }

        public void AddChild(NShape child)
        {
            InsertChild(children.Count, child);
        }

        public NNodeList Children(NFilter filter)
        {
            var list = new NNodeList();
            list.AddRange(children.Where(filter.Matches));
            return list;
        }

        public INElement GetChildFromUniqueId(Guid uniqueId)
        {
            return children.FirstOrDefault(x => x.UniqueId == uniqueId);
        }

        public IEnumerator<NShape> GetEnumerator()
        {
            return children.GetEnumerator();
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return GetEnumerator();
        }

        public void InsertChild(int index, NShape child)
        {
            children.Insert(index, child);
            child.Layer = this;

            if (Document != null)
            {
                Document.EventSinkService.OnNodeInserted(new NChildNodeEventArgs(child));
                Document.SmartRefreshAllViews();
            }
        }

        public void RemoveAllChildren()
        {
            foreach (NShape child in children.ToList())
            {
                RemoveChild(child);
            }
        }

        public void RemoveChild(INElement child)
        {
            var shape = child as NShape;
            if (shape == null || !children.Contains(shape))
            {
                return;
            }

            var args = new NChildNodeCancelEventArgs(shape);
            if (Document != null)
            {
                Document.EventSinkService.OnNodeRemoving(args);
            }

            // A handler may have removed the shape itself in the meantime.
            if (args.Cancel || !children.Contains(shape))
            {
                return;
            }

            children.Remove(shape);
            shape.Layer = null;

            if (Document != null)
            {
                Document.OnNodeRemoved(shape);
            }
        }

        private readonly List<NShape> children = new List<NShape>();
    }

    public class NLayerCollection : Collection<NLayer>
    {
        internal NLayerCollection(NDrawingDocument document)
        {
            this.document = document;
        }

        protected override void InsertItem(int index, NLayer item)
        {
            item.Document = document;
            base.InsertItem(index, item);
        }

        private readonly NDrawingDocument document;
    }

    /// <summary>
    /// A page of Width x Height document units with layers of shapes; the first layer is the
    /// active one. Views that show the document are repainted by SmartRefreshAllViews, and not
    /// painted between BeginInit and EndInit.
    /// </summary>
    public class NDrawingDocument : IDisposable
    {
        public NDrawingDocument()
        {
            BackgroundStyle = new NBackgroundStyle();
            EventSinkService = new NEventSinkService();
            StyleSheets = new NStyleSheetCollection();
            Layers = new NLayerCollection(this);
            Layers.Add(new NLayer { Name = "Default" });
            Width = 100;
            Height = 100;
        }

        public NLayer ActiveLayer { get { return Layers[0]; } }

        public AutoBoundsMode AutoBoundsMode { get; set; }

        public NBackgroundStyle BackgroundStyle { get; private set; }

        public NEventSinkService EventSinkService { get; private set; }

        public float Height { get; set; }

        public NLayerCollection Layers { get; private set; }

        public NStyleSheetCollection StyleSheets { get; private set; }

        public float Width { get; set; }

        internal bool IsInitializing { get { return initCount > 0; } }

        internal List<NDrawingView> Views { get { return views; } }

        public void BeginInit()
        {
            initCount++;
        }

        /// <summary>
        /// Releases the images the shapes are filled with.
        /// </summary>
        public void Dispose()
        {
            foreach (NShape shape in Layers.SelectMany(x => x))
            {
                if (shape.Style.FillStyle != null)
                {
                    shape.Style.FillStyle.Dispose();
                }
            }
        }

        public void EndInit()
        {
            if (initCount > 0)
            {
                initCount--;
            }

            SmartRefreshAllViews();
        }

        /// <summary>
        /// Finds a layer, shape, port or plug by id, at most depth levels down (-1: any depth).
        /// </summary>
        public INElement GetDescendantFromUniqueId(Guid uniqueId, int depth)
        {
            return Find(Layers, uniqueId, depth);
        }

        public void SmartRefreshAllViews()
        {
            if (IsInitializing)
            {
                return;
            }

            foreach (NDrawingView view in views)
            {
                view.Invalidate();
            }
        }

        internal void OnNodeRemoved(NShape shape)
        {
            foreach (NDrawingView view in views)
            {
                view.OnNodeRemoved(shape);
            }

            SmartRefreshAllViews();
        }

        /// <summary>
        /// Draws the document in document units: the white page, the shapes of every layer in order,
        /// then the frame if it is visible.
        /// </summary>
        internal void Paint(Graphics graphics)
        {
            graphics.SmoothingMode = SmoothingMode.AntiAlias;
            graphics.TextRenderingHint = TextRenderingHint.AntiAlias;
            graphics.InterpolationMode = InterpolationMode.HighQualityBicubic;

            graphics.FillRectangle(Brushes.White, 0, 0, Width, Height);

            foreach (NLayer layer in Layers)
            {
                foreach (NShape shape in layer)
                {
                    shape.Paint(graphics, this);
                }
            }

            if (BackgroundStyle.FrameStyle.Visible)
            {
                using (var pen = new Pen(Color.Gray, 0))
                {
                    graphics.DrawRectangle(pen, 0, 0, Width, Height);
                }
            }
        }

        /// <summary>
        /// The document drawn on a new bitmap of its size.
        /// </summary>
        internal Bitmap RenderToBitmap()
        {
            var bitmap = new Bitmap(Math.Max(1, (int)Math.Ceiling(Width)), Math.Max(1, (int)Math.Ceiling(Height)));

            using (Graphics graphics = Graphics.FromImage(bitmap))
            {
                Paint(graphics);
            }

            return bitmap;
        }

        private static NDiagramElement Find(IEnumerable<NDiagramElement> elements, Guid uniqueId, int depth)
        {
            if (depth == 0)
            {
                return null;
            }

            foreach (NDiagramElement element in elements)
            {
                if (element.UniqueId == uniqueId)
                {
                    return element;
                }
            }

            foreach (NDiagramElement element in elements)
            {
                NDiagramElement found = Find(element.ChildElements, uniqueId, depth - 1);
                if (found != null)
                {
                    return found;
                }
            }

            return null;
        }

        private readonly List<NDrawingView> views = new List<NDrawingView>();
        private int initCount;
    }
}
