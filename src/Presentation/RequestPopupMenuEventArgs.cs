/*
 * Event data carrying the point where a popup menu is requested.
 */
using System;
using System.Drawing;

namespace ImageEditor.Presentation
{
    [Serializable]
    public class RequestPopupMenuEventArgs : EventArgs
    {
        public RequestPopupMenuEventArgs(Point location)
        {
            this.Location = location;
        }

        /// <summary>
        /// The private setter keeps the point fixed once the constructor sets it.
        /// </summary>
        public Point Location { get; private set; }
    }
}
