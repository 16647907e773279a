// Stand-in for Nevron Diagram for .NET (Nevron.Dom): the node interfaces and the node list that
// the diagram code of ImageEditor uses.
using System.Collections.Generic;

namespace Nevron.Dom
{
    /// <summary>
    /// A node of a diagram document: a layer, a shape or a point of a shape.
    /// </summary>
    public interface INNode
    {
    }

    /// <summary>
    /// A node that is an element of the document tree.
    /// </summary>
    public interface INElement : INNode
    {
    }

    /// <summary>
    /// A list of nodes, as a selection or a filter gives them.
    /// </summary>
    public class NNodeList : List<INNode>
    {
    }
}
