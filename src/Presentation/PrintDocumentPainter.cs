/*
 * Builds a printable Nevron drawing document from a domain document. Page size and the bounds of
 * the caption, image, legend and description come from a layout engine. Fonts and colours come
 * from text options, and which optional parts appear comes from layout options.
 * CreateAndPaintPrintDocument sizes the page, then paints caption, image, legend and description
 * in that order inside a single StartPainting/EndPainting bracket.
 */
using System;
using ImageEditor.Model;
using Nevron.Diagram;
using System.Drawing;
using Document=ImageEditor.Model.Document;

namespace ImageEditor.Presentation
{
    class PrintDocumentPainter
    {
        private DocumentLayoutEngine layoutEngine;
        
        private PrintDocumentLayoutOptions layoutOptions;
        
        private Document DomainDocument { get; set; }

        private PrintDocumentTextOptions textOptions;

        /// <summary>
        /// All four collaborators are required; a null one throws ArgumentNullException before any
        /// field is assigned.
        /// </summary>
        public PrintDocumentPainter(Document domainDocument, DocumentLayoutEngine layoutEngine, PrintDocumentTextOptions options, 
                                                                                                        PrintDocumentLayoutOptions layoutOptions)
        {
            if (domainDocument == null)
            {
                throw new ArgumentNullException("domainDocument", "domainDocument is null.");
            }

            if (layoutEngine == null)
            {
                throw new ArgumentNullException("layoutEngine", "layoutEngine is null.");
            }

            if (options == null)
            {
                throw new ArgumentNullException("options", "options is null.");
            }

            if (layoutOptions == null)
            {
                throw new ArgumentNullException("layoutOptions", "layoutOptions is null.");
            }

            this.textOptions = options;
            this.layoutOptions = layoutOptions;
            this.DomainDocument = domainDocument;
            this.layoutEngine = layoutEngine;
        }

        public NDrawingDocument CreateAndPaintPrintDocument()
        {
            NDrawingDocument printDocument = this.CreateDrawingDocument();
            // The background frame is hidden so the printed page carries no border around the
            // content.
            printDocument.BackgroundStyle.FrameStyle.Visible = false;

            // The painter's appearance options are built from the background image's width, so
            // DomainDocument.BackgroundImage is read here.
            DiagramPainter diagramPainter = new DiagramPainter(printDocument, 
                                                                    new DiagramItemAppareanceOptions(DomainDocument.BackgroundImage.Width));

            diagramPainter.StartPainting();
            try
            {
                this.PaintCaption(diagramPainter);
                this.PaintImage(diagramPainter);
                this.PaintLegend(diagramPainter);
                this.PaintDescription(diagramPainter);
            }
            finally
            {
                // EndPainting runs in finally so the painter is closed even when one of the paint
                // steps throws.
                diagramPainter.EndPainting();
            }
            
            return printDocument;
        }

        private NDrawingDocument CreateDrawingDocument()
        {
            NDrawingDocument printDocument = new NDrawingDocument();

            // Page size is taken as-is from the layout engine, whose bounds for each region are
            // assumed to fit within it.
            printDocument.Width = this.layoutEngine.DocumentWidth;
            printDocument.Height = this.layoutEngine.DocumentHeight;

            return printDocument;
        }

        private void PaintCaption(DiagramPainter diagramPainter)
        {
            // The caption is drawn only when the option is on and the text is non-empty; otherwise
            // its layout area stays blank.
            if (this.layoutOptions.ShowCaption && !string.IsNullOrEmpty(DomainDocument.Caption))
            {
                Bounds captionBounds = this.layoutEngine.CaptionBounds;
                
                // Each text item gets a fresh id, and its rectangle is passed as start X, start Y,
                // end X, end Y.
                diagramPainter.AddText(Guid.NewGuid(), captionBounds.Start.X, captionBounds.Start.Y, captionBounds.End.X, 
                                                   captionBounds.End.Y, DomainDocument.Caption, this.textOptions.CaptionFont, this.textOptions.CaptionColor);
            }
        }

        private void PaintDescription(DiagramPainter diagramPainter)
        {
            if (this.layoutOptions.ShowDescription && !String.IsNullOrEmpty(DomainDocument.Description))
            {
                Bounds descriptionBounds = this.layoutEngine.DescriptionBounds;

                diagramPainter.AddText(Guid.NewGuid(), descriptionBounds.Start.X, descriptionBounds.Start.Y, descriptionBounds.End.X,
                                                    descriptionBounds.End.Y, DomainDocument.Description, this.textOptions.DescriptionFont, this.textOptions.DescriptionColor);
            }
        }

        private void PaintImage(DiagramPainter diagramPainter)
        {
            // Unlike the other parts, the image is painted unconditionally; the origin is moved to
            // the image bounds' start only for the DiagramWriter call and reset before the legend
            // is painted.
            diagramPainter.Origin = new PointF(this.layoutEngine.ImageBounds.Start.X, this.layoutEngine.ImageBounds.Start.Y);
            DiagramWriter.Write(diagramPainter, DomainDocument);
            diagramPainter.ResetOrigin();
        }

        private void PaintLegend(DiagramPainter diagramPainter)
        {
            // The legend depends only on the flag, with no check for whether the document has
            // anything to list.
            if (this.layoutOptions.ShowLegend)
            {
                LegendPainter legendPainter = new LegendPainter(diagramPainter, DomainDocument);
                legendPainter.PaintLegend(this.layoutEngine.LegendBounds, this.textOptions.LegendFont, this.textOptions.LegendColor);
            }
        }
    }
}
