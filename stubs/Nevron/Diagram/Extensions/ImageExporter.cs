// Stand-in for Nevron Diagram for .NET (Nevron.Diagram.Extensions): exporting a drawing document as
// a picture.
using System;
using System.Diagnostics;
using System.Drawing;
using System.Drawing.Imaging;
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
            using (Bitmap bitmap = RenderToBitmap())
            {
                if (Environment.OSVersion.Platform != PlatformID.Unix)
                {
                    Clipboard.SetImage(bitmap);
                    return;
                }

                // Mono's X11 clipboard carries no pictures, so there xclip offers it as PNG.
                var startInfo = new ProcessStartInfo("xclip", "-selection clipboard -t image/png -i") { UseShellExecute = false, RedirectStandardInput = true };
                using (Process xclip = Process.Start(startInfo))
                {
                    bitmap.Save(xclip.StandardInput.BaseStream, ImageFormat.Png);
                    xclip.StandardInput.Close();
                    xclip.WaitForExit();
                }
            }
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
