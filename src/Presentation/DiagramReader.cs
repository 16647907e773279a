/*
 * Copies the shapes on the diagram's active layer back into the domain document, matching each
 * shape to a model by its unique id. Read checks its arguments, and EnumerateItems then passes
 * text, line and ellipse shapes to a reader for each kind. Each reader either updates the matching
 * text item, arrow or numbered label or adds a new one. Models are only added or updated here, and
 * shapes of any other kind are skipped.
 */
using System;
using System.Linq;
using ImageEditor.Model;
using Nevron.Diagram;

namespace ImageEditor.Presentation
{
    /// <summary>
    /// Reads data from diagram, and updates the domain.
    /// </summary>
    internal static class DiagramReader
    {
        /// <summary>
        /// Throws ArgumentNullException for either null argument. When the controller has no
        /// diagram document open, it returns without touching the domain.
        /// </summary>
        public static void Read(DiagramController diagramController, Document domainDocument)
        {
            if (diagramController == null)
            {
                throw new ArgumentNullException("diagramController", "diagramController is null.");
            }

            if (domainDocument == null)
            {
                throw new ArgumentNullException("domainDocument", "domainDocument is null.");
            }

            if (diagramController.DocumentExists)
            {
                EnumerateItems(diagramController, domainDocument);
            }
        }

        static void EnumerateItems(DiagramController diagramController, Document domainDocument)
        {
            // Each object on the active layer is tested against the three shape types in turn, and
            // anything else is passed over with no effect.
            foreach (object item in diagramController.ActiveDocument.ActiveLayer)
            {
                if (item is Nevron.Diagram.NTextShape)
                {
                    ReadTextBox(item as Nevron.Diagram.NTextShape, domainDocument);
                }
                else if (item is NLineShape)
                {
                    ReadArrow(item as NLineShape, domainDocument);
                }
                else if (item is NEllipseShape)
                {
                    ReadNumberedLabel(item as NEllipseShape, domainDocument);
                }
            }
        }

        static void ReadArrow(Nevron.Diagram.NLineShape item, Document domainDocument)
        {
            // SingleOrDefault gives null when no arrow has this id and throws if more than one
            // does, so ids must stay unique within the list.
            var model = domainDocument.Arrows.SingleOrDefault(x => x.Id == item.UniqueId);
            // An arrow's bounds are its start and end points rather than a box, so the line's
            // direction is kept.
            var bounds = new Bounds(new System.Drawing.PointF(item.StartPoint.X, item.StartPoint.Y),
                                     new System.Drawing.PointF(item.EndPoint.X, item.EndPoint.Y));
            // Drops the first character of the style sheet name, which is the one-character kind
            // prefix, such as the "T" that text items use. An empty name would make Remove throw.
            var style = new Style(item.StyleSheetName.Remove(0, 1));
            // An existing model is updated in place, so its setters raise their change
            // notifications. A new shape gets a model that keeps the shape's id.
            if (model != null)
            {
                model.Bounds = bounds;
                model.Style = style;
            }
            else
            {
                domainDocument.Arrows.Add(new Arrow(item.UniqueId, bounds) { Style = style });
            }
        }

        static void ReadNumberedLabel(Nevron.Diagram.NEllipseShape item, Document domainDocument)
        {
            var model = domainDocument.NumberedLabels.SingleOrDefault(x => x.Id == item.UniqueId);
            // The box runs from the shape's top-left corner to its RightBottom corner.
            var bounds = new Bounds(new System.Drawing.PointF(item.Bounds.X, item.Bounds.Y),
                                    new System.Drawing.PointF(item.Bounds.RightBottom.X, item.Bounds.RightBottom.Y));
            var style = new Style(item.StyleSheetName.Remove(0, 1));
            if (model != null)
            {
                model.Bounds = bounds;
                model.Style = style;
            }
            else
            {
                domainDocument.NumberedLabels.Add(new NumberedLabel(item.UniqueId, bounds) { Style = style });
            }
        }

        static void ReadTextBox(Nevron.Diagram.NTextShape item, Document domainDocument)
        {
            var model = domainDocument.TextItems.SingleOrDefault(x => x.Id == item.UniqueId);
            var bounds = new Bounds(new System.Drawing.PointF(item.Bounds.X, item.Bounds.Y),
                                     new System.Drawing.PointF(item.Bounds.RightBottom.X, item.Bounds.RightBottom.Y));
            var style = new Style(item.StyleSheetName.Remove(0, 1));
            if (model != null)
            {
                model.Bounds = bounds;
                // The text is copied as well, and like Bounds its setter notifies only when the
                // value differs.
                model.Text = item.Text;
                model.Style = style;
            }
            else
            {
                domainDocument.TextItems.Add(new TextItem(item.UniqueId, bounds) { Text = item.Text, Style = style });
            }
        }
    }
}
