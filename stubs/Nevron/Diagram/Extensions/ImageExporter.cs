// Stand-in for Nevron Diagram for .NET (Nevron.Diagram.Extensions): exporting a drawing document as
// a picture.
using System.Drawing;
using System.Windows.Forms;

namespace Nevron.Diagram.Extensions
{
    public class NImageExporter
    {
        public NImageExporter(NDrawingDocument document)
        {
            this.document = document;
        }

        /// <summary>
        /// Puts the document's picture on the clipboard.
        /// </summary>
        public void CopyToClipboard()
        {
            Clipboard.SetImage(RenderToBitmap());
        }

        /// <summary>
        /// A new bitmap of the document's size with the document painted on it; the caller owns it.
        /// </summary>
        public Bitmap RenderToBitmap()
        {
            return document.RenderToBitmap();
        }

        private readonly NDrawingDocument document;
    }
}
