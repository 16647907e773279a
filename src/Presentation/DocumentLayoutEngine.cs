/*
 * Computes where a printed document's caption, description, image and legend sit, using the
 * background image size, the layout options and the text measured in the chosen fonts. The
 * constructor checks its inputs, reads the image size once and runs CalculateLayout, which fills
 * the public bounds and document size. RecalculateLayout repeats that pass, so changed options or
 * text are picked up, but the image size from construction is kept. The private steps share the
 * width and height fields and must run in the order CalculateLayout gives, since each one reads
 * values set by earlier steps.
 */
using System;
using System.Drawing;
using System.Drawing.Text;

using ImageEditor.Model;

namespace ImageEditor.Presentation {
    internal class DocumentLayoutEngine {
        /// <summary>
        /// Working sizes shared by the Calculate steps; all are rewritten on each layout pass
        /// except imageHeight and imageWidth, which only the constructor sets.
        /// </summary>
        private float captionHeight;
        private float descriptionHeight;
        private Document domainDocument;
        private float imageHeight;
        private float imageWidth;
        private PrintDocumentLayoutOptions layoutOptions;
        private float legendWidth;
        private PrintDocumentTextOptions options;

        public DocumentLayoutEngine(PrintDocumentTextOptions textOptions, PrintDocumentLayoutOptions layoutOptions, Document document) {
            if (textOptions == null) {
                throw new ArgumentNullException("textOptions", "textOptions is null.");
            }
            if (layoutOptions == null) {
                throw new ArgumentNullException("layoutOptions", "layoutOptions is null.");
            }
            if (document == null) {
                throw new ArgumentNullException("document", "document is null.");
            }
            if (document.BackgroundImage == null) {
                throw new InvalidOperationException("diagram has no background image");
            }
            domainDocument = document;
            imageHeight = domainDocument.BackgroundImage.Height;
            imageWidth = domainDocument.BackgroundImage.Width;
            options = textOptions;
            this.layoutOptions = layoutOptions;
            // Bounds are filled before the constructor returns, so callers can read them without
            // calling RecalculateLayout first.
            CalculateLayout();
        }

        public Bounds CaptionBounds { get; private set; }

        public Bounds DescriptionBounds { get; private set; }

        public int DocumentHeight { get; private set; }

        public int DocumentWidth { get; private set; }

        public Bounds ImageBounds { get; private set; }

        public Bounds LegendBounds { get; private set; }

        public void RecalculateLayout() {
            CalculateLayout();
        }

        /// <summary>
        /// Wraps the text at maxWidth, so the returned height grows with the number of wrapped
        /// lines; the 1x1 bitmap only supplies a Graphics to measure with, and both are disposed on
        /// return.
        /// </summary>
        private static SizeF MeasureSizeOfStringWithMaximumWidth(string measureString, int maxWidth, Font font) {
            using (var bmp = new Bitmap(1, 1)) {
                using (Graphics g = Graphics.FromImage(bmp)) {
                    g.TextRenderingHint = TextRenderingHint.AntiAlias;
                    return g.MeasureString(measureString, font, maxWidth);
                }
            }
        }

        private void CalculateCaptionBounds() {
            // A hidden or empty caption gets zero-size bounds at the origin.
            if (!layoutOptions.ShowCaption || string.IsNullOrEmpty(domainDocument.Caption)) {
                CaptionBounds = new Bounds(new PointF(0, 0), new PointF(0, 0));
                return;
            }
            // A top caption starts at 0, above even a top description; a bottom caption starts
            // after the image height.
            float top = (layoutOptions.CaptionVerticalPosition == LayoutVerticalPosition.Top) ? 0 : imageHeight;
            // A top description pushes a bottom caption down by its height; a bottom description
            // goes under the caption.
            float topOffset = ((layoutOptions.CaptionVerticalPosition == LayoutVerticalPosition.Bottom) && (layoutOptions.DescriptionVerticalPosition == LayoutVerticalPosition.Top)) ? descriptionHeight : 0;
            CaptionBounds = new Bounds(new PointF(0, top + topOffset), new PointF(DocumentWidth, top + topOffset + captionHeight));
        }

        private void CalculateCaptionHeight() {
            captionHeight = 0;
            if (layoutOptions.ShowCaption) {
                // Text is wrapped to DocumentWidth, so CalculateDocumentWidth must already have
                // run.
                captionHeight = MeasureSizeOfStringWithMaximumWidth(domainDocument.Caption, DocumentWidth, options.CaptionFont).Height;
            }
        }

        private void CalculateDescriptionBounds() {
            if (!layoutOptions.ShowDescription || string.IsNullOrEmpty(domainDocument.Description)) {
                DescriptionBounds = new Bounds(new PointF(0, 0), new PointF(0, 0));
                return;
            }
            // A top description sits under a top caption (at captionHeight) but at 0 when the
            // caption is at the bottom; a bottom description starts after captionHeight plus
            // imageHeight, so it lies under the image and under a bottom caption.
            float top = ((layoutOptions.DescriptionVerticalPosition == LayoutVerticalPosition.Top) && (layoutOptions.CaptionVerticalPosition == LayoutVerticalPosition.Bottom)) ? 0 : (captionHeight);
            float topOffset = (layoutOptions.DescriptionVerticalPosition == LayoutVerticalPosition.Top) ? 0 : imageHeight;
            DescriptionBounds = new Bounds(new PointF(0, top + topOffset), new PointF(DocumentWidth, top + topOffset + descriptionHeight));
        }

        private void CalculateDescriptionHeight() {
            descriptionHeight = 0;
            if (layoutOptions.ShowDescription) {
                descriptionHeight = MeasureSizeOfStringWithMaximumWidth(domainDocument.Description, DocumentWidth, options.DescriptionFont).Height;
            }
        }

        private void CalculateDocumentHeight() {
            // Caption, image and description stack with no gaps, and the float sum is rounded,
            // e.g. 20.4 + 300 + 15.3 = 335.7 gives 336.
            DocumentHeight = Convert.ToInt32(captionHeight + imageHeight + descriptionHeight);
        }

        private void CalculateDocumentWidth() {
            DocumentWidth = 0;
            // A shown legend sits beside the image and adds its width, e.g. 400 + 100 = 500.
            DocumentWidth += Convert.ToInt32(imageWidth);
            if (layoutOptions.ShowLegend) {
                DocumentWidth += Convert.ToInt32(legendWidth);
            }
        }

        private void CalculateImageBounds() {
            // A left legend shifts the image right by its width; the image starts below whichever
            // of caption and description are at the top.
            float left = (layoutOptions.ShowLegend && (layoutOptions.LegendHorizontalPosition == LayoutHorizontalPosition.Left)) ? legendWidth : 0;
            float captionTopOffset = (layoutOptions.CaptionVerticalPosition == LayoutVerticalPosition.Bottom) ? 0 : (captionHeight);
            float descriptionTopOffset = (layoutOptions.DescriptionVerticalPosition == LayoutVerticalPosition.Bottom) ? 0 : (descriptionHeight);
            // Example: a 400x300 image, a 100-wide left legend, and a caption of 20 and a
            // description of 15 both on top give image bounds (100,35) to (500,335).
            ImageBounds = new Bounds(new PointF(left, captionTopOffset + descriptionTopOffset), new PointF(left + imageWidth, captionTopOffset + descriptionTopOffset + imageHeight));
        }

        private void CalculateLayout() {
            // Order matters: legend width feeds document width, document width is the wrap width
            // for the text heights, and every bounds step needs those heights.
            CalculateLegendWidth();
            CalculateDocumentWidth();
            CalculateCaptionHeight();
            CalculateDescriptionHeight();
            CalculateDocumentHeight();
            CalculateCaptionBounds();
            CalculateDescriptionBounds();
            CalculateImageBounds();
            CalculateLegendBounds();
        }

        private void CalculateLegendBounds() {
            // When legendWidth is 0 because the document has no numbered labels, the legend also
            // gets zero-size bounds.
            if (!layoutOptions.ShowLegend || (legendWidth == 0)) {
                LegendBounds = new Bounds(new PointF(0, 0), new PointF(0, 0));
                return;
            }
            // The legend spans the image's vertical extent; in the example above it runs from
            // (0,35) to (100,335).
            float left = (layoutOptions.LegendHorizontalPosition == LayoutHorizontalPosition.Left) ? 0 : imageWidth;
            float captionTopOffset = (layoutOptions.CaptionVerticalPosition == LayoutVerticalPosition.Bottom) ? 0 : (captionHeight);
            float descriptionTopOffset = (layoutOptions.DescriptionVerticalPosition == LayoutVerticalPosition.Bottom) ? 0 : (descriptionHeight);
            LegendBounds = new Bounds(new PointF(left, captionTopOffset + descriptionTopOffset), new PointF(left + layoutOptions.LegendWidth, captionTopOffset + descriptionTopOffset + imageHeight));
        }

        private void CalculateLegendWidth() {
            // A null or empty NumberedLabels gives width 0, so the legend takes no room even when
            // ShowLegend is set.
            legendWidth = (layoutOptions.ShowLegend && (domainDocument.NumberedLabels != null) && (domainDocument.NumberedLabels.Count > 0)) ? layoutOptions.LegendWidth : 0;
        }

        private void ResetTemporaryValues() {
            captionHeight = 0;
            descriptionHeight = 0;
            imageHeight = 0;
            imageWidth = 0;
            legendWidth = 0;
        }
    }
}
