/*
 * Checks the page layout that DocumentLayoutEngine computes from the text and layout options, and
 * that export, print and clipboard copy from DiagramController follow that layout. CreateDocument
 * builds a 400 x 300 red picture with a caption, a description and, by default, two numbered
 * labels. Open builds a controller with an ImageViewer on it. The option view models are checked
 * for keeping edits away from the controller until saved, and the copy-mode commands for sharing
 * one copy command. In the layout tests, 100 is passed to PrintDocumentLayoutOptions, and the
 * width checks show it is the legend width.
 */
using System;
using System.Drawing;
using System.Drawing.Printing;
using System.IO;
using System.Windows.Forms;
using AppCore.Commands;
using ImageEditor.Infrastructure;
using ImageEditor.Model;
using ImageEditor.Presentation;
using ImageEditor.Presentation.ConcreteCommands;
using Xunit;

namespace ImageEditor.Tests
{
    [Collection("UI")]
    public class PrintExportTests
    {
        private static Document CreateDocument(bool withLabels = true)
        {
            var picture = new Bitmap(400, 300);
            using (Graphics graphics = Graphics.FromImage(picture))
            {
                // The red fill lets tests find the picture's pixels on a rendered page.
                graphics.Clear(Color.Red);
            }
            var document = new Document { BackgroundImage = picture, Caption = "Titel", Description = "Toelichting" };
            if (withLabels)
            {
                // Two labels give the legend two entries, numbered 1 and 2 in the order they are
                // added, as the legend clipboard text shows.
                document.NumberedLabels.Add(new NumberedLabel(new Bounds(new PointF(10, 10), new PointF(40, 40))) { Text = "links" });
                document.NumberedLabels.Add(new NumberedLabel(new Bounds(new PointF(300, 10), new PointF(330, 40))) { Text = "rechts" });
            }
            return document;
        }

        private static DiagramController Open(Document document)
        {
            var controller = new DiagramController(document);
            // The viewer is built on the controller and then dropped; the tests use only the
            // controller.
            new ImageViewer(controller);
            return controller;
        }

        private static float Height(Bounds bounds)
        {
            return bounds.End.Y - bounds.Start.Y;
        }

        // The order reads top to bottom: C = caption, D = description, I = image row (with legend).
        [Theory]
        [InlineData(false, false, "CDI")]
        [InlineData(true, false, "DIC")]
        [InlineData(false, true, "CID")]
        [InlineData(true, true, "ICD")]
        public void LayoutStacksCaptionDescriptionAndImageForThePositions(bool captionAtBottom, bool descriptionAtBottom, string order)
        {
            var layoutOptions = new PrintDocumentLayoutOptions(100)
            {
                CaptionVerticalPosition = captionAtBottom ? LayoutVerticalPosition.Bottom : LayoutVerticalPosition.Top,
                DescriptionVerticalPosition = descriptionAtBottom ? LayoutVerticalPosition.Bottom : LayoutVerticalPosition.Top
            };
            var engine = new DocumentLayoutEngine(new PrintDocumentTextOptions(), layoutOptions, CreateDocument());

            // Caption and description get a height from their texts, and the image row is as tall
            // as the 300-pixel picture.
            Assert.True(Height(engine.CaptionBounds) > 0 && Height(engine.DescriptionBounds) > 0);
            Assert.Equal(300, Height(engine.ImageBounds));
            float top = 0;
            // Each part must start where the previous one ended, beginning at 0. For example, for
            // "DIC" the image starts at the end of the description and the caption at the end of
            // the image.
            foreach (char part in order)
            {
                Bounds bounds = part == 'C' ? engine.CaptionBounds : part == 'D' ? engine.DescriptionBounds : engine.ImageBounds;
                Assert.Equal(top, bounds.Start.Y, 3);
                top = bounds.End.Y;
            }
            // The page height is the last end, rounded to an integer.
            Assert.Equal(Convert.ToInt32(top), engine.DocumentHeight);
            // The legend spans the same rows as the image.
            Assert.Equal(engine.ImageBounds.Start.Y, engine.LegendBounds.Start.Y);
            Assert.Equal(engine.ImageBounds.End.Y, engine.LegendBounds.End.Y);
        }

        [Theory]
        [InlineData(true, 0, 100)]
        [InlineData(false, 400, 0)]
        public void LayoutPutsTheLegendBesideTheImage(bool legendLeft, float legendStart, float imageStart)
        {
            var layoutOptions = new PrintDocumentLayoutOptions(100) { LegendHorizontalPosition = legendLeft ? LayoutHorizontalPosition.Left : LayoutHorizontalPosition.Right };
            var engine = new DocumentLayoutEngine(new PrintDocumentTextOptions(), layoutOptions, CreateDocument());

            // 400 of picture plus 100 of legend gives 500.
            Assert.Equal(500, engine.DocumentWidth);
            // Legend on the left: legend 0..100 and image 100..500. Legend on the right: image
            // 0..400 and legend 400..500.
            Assert.Equal(legendStart, engine.LegendBounds.Start.X);
            Assert.Equal(legendStart + 100, engine.LegendBounds.End.X);
            Assert.Equal(imageStart, engine.ImageBounds.Start.X);
            Assert.Equal(imageStart + 400, engine.ImageBounds.End.X);
        }

        [Fact]
        public void LayoutGivesHiddenCaptionAndALegendWithoutLabelsNoRoom()
        {
            var layoutOptions = new PrintDocumentLayoutOptions(100) { ShowCaption = false };
            var engine = new DocumentLayoutEngine(new PrintDocumentTextOptions(), layoutOptions, CreateDocument(withLabels: false));

            // Without labels the legend gets no width, so the page is just the picture's 400.
            Assert.Equal(400, engine.DocumentWidth);
            Assert.True(engine.LegendBounds.IsEmpty);
            Assert.True(engine.CaptionBounds.IsEmpty);
            // With the caption hidden, the description starts at the top and the image follows
            // directly under it.
            Assert.Equal(0, engine.DescriptionBounds.Start.Y);
            Assert.Equal(engine.DescriptionBounds.End.Y, engine.ImageBounds.Start.Y);
            Assert.Equal(Convert.ToInt32(engine.ImageBounds.End.Y), engine.DocumentHeight);
        }

        [Theory]
        [InlineData((int) ClipboardCopyAction.Caption, "Titel")]
        [InlineData((int) ClipboardCopyAction.Description, "Toelichting")]
        [InlineData((int) ClipboardCopyAction.Legend, "1\tlinks|2\trechts|")]
        [InlineData((int) ClipboardCopyAction.AllText, "Titel||Toelichting||1\tlinks|2\trechts|")]
        public void CopyModesPutTheirTextOnTheClipboard(int action, string expected)
        {
            // Cleared first, so the check cannot pass on text left over from an earlier test.
            Clipboard.Clear();

            EditorClipboard.CopyTextToClipboard(CreateDocument(), null, (ClipboardCopyAction) action);

            // "|" in the expected strings stands for a line break. AllText gives the caption, a
            // blank line, the description, a blank line and then one line per label of number, tab
            // and text.
            Assert.Equal(expected.Replace("|", Environment.NewLine), Clipboard.GetText(TextDataFormat.Text));
        }

        [Theory]
        [InlineData(ImageSaveFormat.Png)]
        [InlineData(ImageSaveFormat.Jpeg)]
        public void ExportWritesTheLaidOutPageInTheChosenFormatAndSize(ImageSaveFormat format)
        {
            Document document = CreateDocument();
            DiagramController controller = Open(document);
            var textOptions = new PrintDocumentTextOptions();
            var layoutOptions = new PrintDocumentLayoutOptions(100);
            var engine = new DocumentLayoutEngine(textOptions, layoutOptions, document);
            string fileName = Path.Combine(Path.GetTempPath(), "print-export-test.image");

            // Rendered with the same options the engine uses, so the bitmap must have the engine's
            // page size.
            using (Bitmap page = controller.CreateImageExporter(textOptions, layoutOptions).RenderToBitmap())
            {
                Assert.Equal(new Size(engine.DocumentWidth, engine.DocumentHeight), page.Size);
                // The legend is on the right, so the picture's top left pixel sits under the caption and description.
                Assert.Equal(Color.Red.ToArgb(), page.GetPixel(2, (int) engine.ImageBounds.Start.Y + 2).ToArgb());
                // Scaled to 250 x 150 and saved in the chosen format, with 50 passed as the
                // quality.
                ImageHelper.SaveImagesAs(ImageHelper.Resize(page, new Size(250, 150)), fileName, format, 50);
            }

            // The file is read through a MemoryStream of its bytes, so no handle stays open and
            // the delete below can succeed.
            using (Image saved = Image.FromStream(new MemoryStream(File.ReadAllBytes(fileName))))
            {
                // The saved file's format is compared by GUID with the format that the chosen
                // ImageSaveFormat maps to.
                Assert.Equal(format.ToImageFormat().Guid, saved.RawFormat.Guid);
                Assert.Equal(new Size(250, 150), saved.Size);
            }
            File.Delete(fileName);
        }

        /// <summary>
        /// Afdrukken... prints the laid-out document on one page of the default printer, here
        /// told to print to a file.
        /// </summary>
        [Fact]
        public void PrintPutsTheLaidOutDocumentOnOnePage()
        {
            Document document = CreateDocument();
            DiagramController controller = Open(document);
            var layout = new DocumentLayoutEngine(controller.PrintDocumentTextOptions, controller.PrintDocumentLayoutOptions, document);
            string fileName = Path.Combine(Path.GetTempPath(), "print-test.ps");

            using (new DialogHandler(form =>
            {
                // The print dialog's printer editor holds a PrinterSettings; sending it to a file
                // lets the test read what was printed.
                var printer = (PrinterSettings)((DevExpress.XtraEditors.BaseEdit)form.Controls.Find("guiPrinterLookUpEdit", true)[0]).EditValue;
                printer.PrintToFile = true;
                printer.PrintFileName = fileName;
                return DialogResult.OK;
            }))
            {
                controller.ShowPrintPreview();
            }

            string page = File.ReadAllText(fileName);
            File.Delete(fileName);
            // The output must report a single page, and its width and height must equal the
            // layout's page size.
            Assert.Contains("%%Pages: 1", page);
            Assert.Contains("/Width " + layout.DocumentWidth, page);
            Assert.Contains("/Height " + layout.DocumentHeight, page);
        }

        [Fact]
        public void GenerationOptionsReachTheControllerOnlyWhenSaved()
        {
            DiagramController controller = Open(CreateDocument());
            var viewModel = new PrintAndExporterViewModel(controller);

            // These edits go to the view model's own option objects.
            viewModel.LayoutViewModel.LayoutOptions.LegendHorizontalPosition = LayoutHorizontalPosition.Left;
            viewModel.TextViewModel.TextOptions.CaptionFontSize = 20;
            // Right is the controller's default, and the edits have not reached it yet.
            Assert.Equal(LayoutHorizontalPosition.Right, controller.PrintDocumentLayoutOptions.LegendHorizontalPosition);
            Assert.NotEqual(20, controller.PrintDocumentTextOptions.CaptionFontSize);

            // Only saving copies the edited options to the controller.
            viewModel.SaveOptions();
            Assert.Equal(LayoutHorizontalPosition.Left, controller.PrintDocumentLayoutOptions.LegendHorizontalPosition);
            Assert.Equal(20, controller.PrintDocumentTextOptions.CaptionFontSize);
        }

        [Fact]
        public void QualityCanOnlyBeSetForJpeg()
        {
            var viewModel = new ImageFormatOptionsViewModel();
            using (var form = new Form())
            using (var view = new ImageFormatOptionsView(viewModel))
            {
                form.Controls.Add(view);
                form.Show();
                var format = (DevExpress.XtraEditors.BaseEdit) view.Controls.Find("guiImageFormatLookUpEdit", true)[0];
                Control quality = view.Controls.Find("guiQualitySpinEdit", true)[0];
                // Quality is enabled with the view model's default format.
                Assert.True(quality.Enabled);

                // The editor's new value flows back to the view model, and the quality editor is
                // then disabled for Png.
                format.EditValue = "Png";

                Assert.Equal(ImageSaveFormat.Png, viewModel.ImageSaveFormat);
                Assert.False(quality.Enabled);
            }
        }

        [Fact]
        public void BasicCopyTurnsTheTextsBackOnWhenTheCopyFails()
        {
            Document document = CreateDocument();
            DiagramController controller = Open(document);
            // Without a picture the page cannot be laid out.
            document.BackgroundImage = null;

            // false asks for the copy without texts; laying out the page throws because there is
            // no picture.
            Assert.Throws<InvalidOperationException>(() => controller.CreateImageAndCopyToClipboard(false));

            PrintDocumentLayoutOptions options = controller.PrintDocumentLayoutOptions;
            // The texts turned off for this copy are on again after the throw.
            Assert.True(options.ShowCaption && options.ShowDescription && options.ShowLegend);
        }

        [Fact]
        public void CopyModeCommandIsCheckedWhileTheSharedCommandCopiesItsAction()
        {
            var manager = new CommandManager();
            // Both mode commands are given the same copy command, whose action they change when
            // executed.
            var copy = new CopyToClipboardCommand("cmdCopy", "Klembord", string.Empty, string.Empty, string.Empty, Shortcut.None, null, ClipboardCopyAction.ImageFull);
            var toLegend = new ChangeClipboardCopyActionCommand("cmdLegend", "Legenda", string.Empty, string.Empty, string.Empty, Shortcut.None, null, copy, ClipboardCopyAction.Legend);
            var toFullImage = new ChangeClipboardCopyActionCommand("cmdFull", "Volledige afbeelding", string.Empty, string.Empty, string.Empty, Shortcut.None, null, copy, ClipboardCopyAction.ImageFull);
            manager.AddCommand(copy);
            manager.AddCommand(toLegend);
            manager.AddCommand(toFullImage);

            toLegend.Execute();
            // ProcessUpdates marks a mode command as checked only when its own action equals the
            // shared command's current action, so only the legend command is checked.
            toLegend.ProcessUpdates(manager);
            toFullImage.ProcessUpdates(manager);

            Assert.Equal(ClipboardCopyAction.Legend, copy.ClipboardCopyAction);
            Assert.True(toLegend.Checked);
            Assert.False(toFullImage.Checked);
        }
    }
}
