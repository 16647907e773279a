// Stand-in for Nevron Diagram for .NET (Nevron.Diagram.WinForm): the view's controller, its tools by
// name, the selection and the view's stored settings.
using System.Collections.Generic;
using System.Linq;
using Nevron.Dom;

namespace Nevron.Diagram.WinForm
{
    /// <summary>
    /// The names of the view's tools.
    /// </summary>
    public static class NDWFR
    {
        public const string ToolContextMenu = "Context Menu";
        public const string ToolCreateLine = "Create Line";
        public const string ToolCreateText = "Create Text";
        public const string ToolHandle = "Handle";
        public const string ToolInplaceEdit = "Inplace Edit";
        public const string ToolKeyboard = "Keyboard";
        public const string ToolMove = "Move";
        public const string ToolSelector = "Selector";
    }

    public enum ViewLayout
    {
        Stretch
    }

    /// <summary>
    /// The tools that are enabled; they decide what the mouse and keyboard do in the view.
    /// </summary>
    public class NToolCollection
    {
        public void SingleEnableTools(string[] toolNames)
        {
            enabled = new HashSet<string>(toolNames);
        }

        internal bool IsEnabled(string toolName)
        {
            return enabled.Contains(toolName);
        }

        private HashSet<string> enabled = new HashSet<string>();
    }

    public class NController
    {
        public NController()
        {
            Tools = new NToolCollection();
        }

        public NToolCollection Tools { get; private set; }
    }

    public class NSelection
    {
        internal NSelection(NDrawingView view)
        {
            this.view = view;
        }

        /// <summary>
        /// A copy of the selected nodes, in the order they were selected.
        /// </summary>
        public NNodeList Nodes
        {
            get
            {
                var list = new NNodeList();
                list.AddRange(nodes);
                return list;
            }
        }

        public int NodesCount { get { return nodes.Count; } }

        public bool Contains(INNode node)
        {
            return nodes.Contains(node);
        }

        /// <summary>
        /// Adds the node to the selection.
        /// </summary>
        public void MultiSelect(INNode node)
        {
            if (!nodes.Contains(node))
            {
                nodes.Add(node);
                view.Invalidate();
            }
        }

        internal void Deselect(INNode node)
        {
            if (nodes.Remove(node))
            {
                view.Invalidate();
            }
        }

        internal void DeselectAll()
        {
            nodes.Clear();
            view.Invalidate();
        }

        internal void SingleSelect(INNode node)
        {
            nodes.Clear();
            nodes.Add(node);
            view.Invalidate();
        }

        internal IEnumerable<NShape> Shapes { get { return nodes.OfType<NShape>(); } }

        private readonly List<INNode> nodes = new List<INNode>();
        private readonly NDrawingView view;
    }

    public class NGrid
    {
        public bool Visible { get; set; }
    }

    public class NRuler
    {
        public bool Visible { get; set; }
    }

    public class NGlobalVisibility
    {
        public bool ShowPorts { get; set; }
    }
}
