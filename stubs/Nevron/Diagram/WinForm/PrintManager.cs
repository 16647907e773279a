// Stand-in for Nevron Diagram for .NET (Nevron.Diagram.WinForm): printing a drawing document on one
// page through System.Drawing.Printing.
using System;
using System.Drawing;
using System.Drawing.Printing;

namespace Nevron.Diagram.WinForm
{
    public enum CanvasLayout
    {
        Stretch
    }

    public class NPrintManager
    {
        public NPrintManager(NDrawingDocument document)
        {
            this.document = document;
        }

        public PageSettings PageSettings { get; set; }

        public PrinterSettings PrinterSettings { get; set; }

        public bool PrintOnSinglePage { get; set; }

        public CanvasLayout SinglePageLayout { get; set; }

        /// <summary>
        /// Prints the document on the printer and page settings given, fitted within the page's
        /// margins and centred.
        /// </summary>
        public void Print()
        {
            using (var printDocument = new PrintDocument())
            {
                printDocument.PrinterSettings = PrinterSettings;
                printDocument.DefaultPageSettings = PageSettings;
                printDocument.PrintPage += PrintDocument_PrintPage;
                printDocument.Print();
            }
        }

        private void PrintDocument_PrintPage(object sender, PrintPageEventArgs e)
        {
            using (Bitmap picture = document.RenderToBitmap())
            {
                RectangleF area = e.MarginBounds;
                float scale = Math.Min(area.Width / picture.Width, area.Height / picture.Height);
                float width = picture.Width * scale;
                float height = picture.Height * scale;

                e.Graphics.DrawImage(picture, area.X + (area.Width - width) / 2, area.Y + (area.Height - height) / 2, width, height);
            }

            e.HasMorePages = false;
        }

        private readonly NDrawingDocument document;
    }
}
