// Stand-in for Nevron Diagram for .NET (Nevron.Diagram): the elements of a diagram document - the
// base element with its unique id, shape points (ports that lines connect to and the plugs at a
// line's ends) and shape labels.
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using Nevron.Dom;

namespace Nevron.Diagram
{
    /// <summary>
    /// An element of the document tree, found again by its <see cref="UniqueId"/>.
    /// </summary>
    public abstract class NDiagramElement : INElement
    {
        protected NDiagramElement()
        {
            UniqueId = Guid.NewGuid();
        }

        public Guid UniqueId { get; set; }

        internal virtual IEnumerable<NDiagramElement> ChildElements
        {
            get { return new NDiagramElement[0]; }
        }
    }

    /// <summary>
    /// A point that belongs to a shape.
    /// </summary>
    public abstract class NShapePoint : NDiagramElement
    {
        public NShape Shape { get; internal set; }
    }

    /// <summary>
    /// A point of a shape that a line's plug can be connected to.
    /// </summary>
    public class NPort : NShapePoint
    {
    }

    /// <summary>
    /// An end of a line; connecting or disconnecting it raises Connected or Disconnected on the
    /// document's event sink with the plug's id and the port's id.
    /// </summary>
    public abstract class NPlug : NShapePoint
    {
        public NPort Port { get; private set; }

        public void Connect(NPort port)
        {
            Port = port;

            NDrawingDocument document = Shape.Document;
            if (document != null)
            {
                document.EventSinkService.OnConnected(new NConnectionEventArgs(UniqueId, port.UniqueId));
            }
        }

        public void Disconnect()
        {
            if (Port == null)
            {
                return;
            }

            NPort port = Port;
            Port = null;

            NDrawingDocument document = Shape.Document;
            if (document != null)
            {
                document.EventSinkService.OnDisconnected(new NConnectionEventArgs(UniqueId, port.UniqueId));
            }
        }
    }

    public class NStartPlug : NPlug
    {
    }

    public class NEndPlug : NPlug
    {
    }

    /// <summary>
    /// The ports of a shape.
    /// </summary>
    public class NPortCollection : Collection<NPort>
    {
        internal NPortCollection(NShape shape)
        {
            this.shape = shape;
        }

        protected override void InsertItem(int index, NPort item)
        {
            item.Shape = shape;
            base.InsertItem(index, item);
        }

        private readonly NShape shape;
    }

    /// <summary>
    /// A text shown on a shape; with a style sheet of its own it is written in that sheet's text
    /// style, else in the shape's.
    /// </summary>
    public class NLabel
    {
        public string StyleSheetName { get; set; }

        public string Text { get; set; }
    }

    public class NLabelCollection : List<NLabel>
    {
        /// <summary>
        /// The first label, made when the shape has none yet.
        /// </summary>
        public NLabel DefaultLabel
        {
            get
            {
                if (Count == 0)
                {
                    Add(new NLabel());
                }

                return this[0];
            }
        }
    }

    /// <summary>
    /// What a user may not do to a shape with the tools.
    /// </summary>
    [Flags]
    public enum NAbilities
    {
        None = 0,
        Select = 1,
        Move = 2,
        Delete = 4,
        InplaceEdit = 8
    }
}
