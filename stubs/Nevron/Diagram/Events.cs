// Stand-in for Nevron Diagram for .NET (Nevron.Diagram): the document's event sink and its event
// arguments.
using System;
using System.Drawing;
using System.Windows.Forms;
using Nevron.Dom;

namespace Nevron.Diagram
{
    public delegate void NChildNodeEventHandler(NChildNodeEventArgs args);

    public delegate void NChildNodeCancelEventHandler(NChildNodeCancelEventArgs args);

    public delegate void NConnectionEventHandler(NConnectionEventArgs args);

    public delegate void NNodeMouseEventHandler(NNodeMouseEventArgs args);

    public class NChildNodeEventArgs : EventArgs
    {
        public NChildNodeEventArgs(INNode child)
        {
            Child = child;
        }

        public INNode Child { get; private set; }
    }

    public class NChildNodeCancelEventArgs : NChildNodeEventArgs
    {
        public NChildNodeCancelEventArgs(INNode child) : base(child)
        {
        }

        public bool Cancel { get; set; }
    }

    /// <summary>
    /// UniqueId1 is the plug of the line, UniqueId2 the port it is (or was) connected to.
    /// </summary>
    public class NConnectionEventArgs : EventArgs
    {
        public NConnectionEventArgs(Guid uniqueId1, Guid uniqueId2)
        {
            UniqueId1 = uniqueId1;
            UniqueId2 = uniqueId2;
        }

        public Guid UniqueId1 { get; private set; }

        public Guid UniqueId2 { get; private set; }
    }

    /// <summary>
    /// A mouse event in a view; Node is the shape under the pointer (or null), Location the point in
    /// the view's coordinates.
    /// </summary>
    public class NNodeMouseEventArgs : EventArgs
    {
        public NNodeMouseEventArgs(INNode node, MouseButtons button, Point location)
        {
            Node = node;
            Button = button;
            Location = location;
        }

        public MouseButtons Button { get; private set; }

        public Point Location { get; private set; }

        public INNode Node { get; private set; }
    }

    /// <summary>
    /// Raises the document's events. While paused (Pause and Resume nest) no event is raised: a
    /// removal then goes ahead uncancelled.
    /// </summary>
    public class NEventSinkService
    {
        public event NConnectionEventHandler Connected;

        public event NConnectionEventHandler Disconnected;

        public event NChildNodeEventHandler NodeInserted;

        public event NNodeMouseEventHandler NodeMouseUp;

        public event NChildNodeCancelEventHandler NodeRemoving;

        public void Pause()
        {
            pauseCount++;
        }

        public void Resume()
        {
            if (pauseCount > 0)
            {
                pauseCount--;
            }
        }

        internal void OnConnected(NConnectionEventArgs args)
        {
            if (pauseCount == 0 && Connected != null)
            {
                Connected(args);
            }
        }

        internal void OnDisconnected(NConnectionEventArgs args)
        {
            if (pauseCount == 0 && Disconnected != null)
            {
                Disconnected(args);
            }
        }

        internal void OnNodeInserted(NChildNodeEventArgs args)
        {
            if (pauseCount == 0 && NodeInserted != null)
            {
                NodeInserted(args);
            }
        }

        internal void OnNodeMouseUp(NNodeMouseEventArgs args)
        {
            if (pauseCount == 0 && NodeMouseUp != null)
            {
                NodeMouseUp(args);
            }
        }

        internal void OnNodeRemoving(NChildNodeCancelEventArgs args)
        {
            if (pauseCount == 0 && NodeRemoving != null)
            {
                NodeRemoving(args);
            }
        }

        private int pauseCount;
    }
}
