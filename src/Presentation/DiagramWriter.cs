/*
 * Rebuilds the diagram from the domain document. It adds the background image first, then one text
 * box for each text item, one numbered label for each label with its number, and one line for each
 * arrow. All of these adds happen between StartPainting and EndPainting.
 */
using System.Drawing;
using ImageEditor.Model;

namespace ImageEditor.Presentation
{
    /// <summary>
    /// Writes data from domain to diagram.
    /// </summary>
    internal static class DiagramWriter
    {
        public static void Write(DiagramPainter diagramPainter, Document domainDocument)
        {
            diagramPainter.StartPainting();
            try
            {
                WriteBackGround(diagramPainter, domainDocument);
                WriteTextBoxes(diagramPainter, domainDocument);
                WriteNumberedLabel(diagramPainter, domainDocument);
                WriteArrows(diagramPainter, domainDocument);
            }
            finally
            {
                // EndPainting sits in finally, so painting is closed even when one of the adds
                // throws.
                diagramPainter.EndPainting();
            }
        }

        static void WriteArrows(DiagramPainter diagramPainter, Document domainDocument)
        {
            foreach (var arrow in domainDocument.Arrows)
            {
                diagramPainter.AddLine(arrow);
            }
        }

        static void WriteBackGround(DiagramPainter diagramPainter, Document domainDocument)
        {
            // The painter receives a new Bitmap built from the document's background image.
            diagramPainter.AddBackgroundImage(new Bitmap(domainDocument.BackgroundImage));
        }

        static void WriteNumberedLabel(DiagramPainter diagramPainter, Document domainDocument)
        {
            foreach (var labelItem in domainDocument.NumberedLabels)
            {
                // Each label's displayed number is asked of the document at write time rather than
                // read from the label itself.
                diagramPainter.AddNumberedLabel(labelItem, domainDocument.GetNumberedLabelNumber(labelItem));
            }
        }

        static void WriteTextBoxes(DiagramPainter diagramPainter, Document domainDocument)
        {
            foreach (var textItem in domainDocument.TextItems)
            {
                diagramPainter.AddTextBox(textItem);
            }
        }
    }
}
