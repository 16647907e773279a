/*
 * These tests show a 400 by 300 picture of one colour in an ImageViewer on a form, then drive the
 * diagram view through its protected mouse and keyboard handlers, called by reflection. Each check
 * looks at the Nevron shapes, the Document model, or both. A model item and its shape share one
 * id, so Shape finds the shape for an item in the active layer. Open must run before the helpers
 * that use controller or view. The print test builds its page from the document alone and never
 * opens a viewer.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using ImageEditor.Model;
using ImageEditor.Presentation;
using Nevron.Diagram;
using Nevron.Diagram.Extensions;
using Nevron.Diagram.WinForm;
using Xunit;

namespace ImageEditor.Tests
{
    /// <summary>
    /// The diagram of a document as the image viewer shows it, driven with the mouse and keyboard
    /// through the tools, and the diagram pages built for printing and export.
    /// </summary>
    [Collection("UI")]
    public class DiagramTests : IDisposable
    {
        /// <summary>
        /// The whole background picture is filled with this colour, so any point that no shape
        /// covers should render in it. Pixels are compared through ToArgb because Color equality
        /// also compares how a colour was named, not only its value.
        /// </summary>
        private static readonly Color PictureColor = Color.FromArgb(0, 128, 255);
        /// <summary>
        /// Hosts the ImageViewer that Open adds. Each test has its own instance, and Dispose
        /// releases the form together with the document.
        /// </summary>
        private readonly Form form = new Form();
        /// <summary>
        /// Built before any test body runs, so a test can add items to the document before calling
        /// Open and have them drawn into the diagram when it opens.
        /// </summary>
        private readonly Document document = NewDocument();
        /// <summary>
        /// Null until Open runs. Open also sets view from this controller's active view.
        /// </summary>
        private DiagramController controller;
        private NDrawingView view;

        public void Dispose()
        {
            form.Dispose();
            document.Dispose();
        }

        [Fact]
        public void ViewShowsPictureAndLabelsTakeFreePlaces()
        {
            Open();
            controller.AddNumberedLabel();
            controller.AddNumberedLabel();
            controller.AddNumberedLabel();

            // Each label is numbered by its place in document.NumberedLabels, and the number is
            // the text of its shape's default label.
            Assert.Equal(new[] { "1", "2", "3" }, document.NumberedLabels.Select(x => Shape(x.Id).Labels.DefaultLabel.Text));
            RectangleF[] areas = document.NumberedLabels.Select(x => Area(Shape(x.Id))).ToArray();
            // Compares every pair of label areas, leaving out a rectangle compared with itself. A
            // single overlap fails the test.
            Assert.DoesNotContain(areas, a => areas.Any(b => a != b && a.IntersectsWith(b)));

            using (Bitmap shown = new NImageExporter(controller.ActiveDocument).RenderToBitmap())
            {
                // Point (200, 250) is inside the 400 by 300 picture, and the test expects the
                // picture to show there, not a label.
                Assert.Equal(PictureColor.ToArgb(), shown.GetPixel(200, 250).ToArgb());
            }
        }

        [Fact]
        public void ArrowAndTextToolsDrawItemsThatReachTheDocument()
        {
            Open();
            controller.AddNumberedLabel();
            NumberedLabel label = document.NumberedLabels[0];
            PointF center = Center(Shape(label.Id));

            controller.EnableLineTool();
            // Dragging from the label's centre to (300, 250) starts the arrow on the label. No
            // shape is at the end point, so the end stays detached (Guid.Empty).
            Drag(center, new PointF(300, 250));

            Arrow arrow = Assert.Single(document.Arrows);
            Assert.Equal(label.Id, arrow.StartShapeId);
            Assert.Equal(Guid.Empty, arrow.EndShapeId);
            // An arrow's style sheet name is "L" followed by the id of the current colour
            // combination. Numbered labels use "N" instead, as the colour test shows.
            Assert.Equal("L" + controller.AppareanceOptions.CurrentColorCombination.Id, Shape(arrow.Id).StyleSheetName);

            // Moving the label takes the arrow's start along.
            controller.EnableSelectorTool();
            // The drag starts 3 pixels inside the label's left edge, not at its centre, where the
            // arrow's start also lies. It moves by (20, 30), so the centre is expected to move by
            // the same amount.
            Drag(new PointF(Area(Shape(label.Id)).Left + 3, center.Y), new PointF(Area(Shape(label.Id)).Left + 23, center.Y + 30));
            Assert.Equal(new PointF(center.X + 20, center.Y + 30), Center(Shape(label.Id)));
            Assert.Equal(Center(Shape(label.Id)), new PointF(((NLineShape)Shape(arrow.Id)).StartPoint.X, ((NLineShape)Shape(arrow.Id)).StartPoint.Y));

            controller.EnableTextTool();
            // With the text tool, the drag gives the text's rectangle, from (50, 200) to (150,
            // 260), and opens a TextBox in the view for typing.
            Drag(new PointF(50, 200), new PointF(150, 260));
            TextBox editor = view.Controls.OfType<TextBox>().Single();
            editor.Text = "Hallo";
            // Enter is sent straight to the editor's OnKeyDown. This ends the editing and removes
            // the TextBox from the view.
            Invoke(editor, "OnKeyDown", new KeyEventArgs(Keys.Enter));

            Assert.Empty(view.Controls.OfType<TextBox>());
            // The document's TextItems are checked only after this call copies the diagram's
            // changes into the document.
            controller.WriteChangesMadeInDiagramToDocument();
            TextItem text = Assert.Single(document.TextItems);
            Assert.Equal("Hallo", text.Text);
            Assert.Equal(new PointF(150, 260), text.Bounds.End);

            // Each tool hands back to the selector, which selects the new text with a click.
            Click(new PointF(100, 230), MouseButtons.Left);
            Assert.True(view.Selection.Contains(Shape(text.Id)));
        }

        [Fact]
        public void SelectorMovesAndDeletesItems()
        {
            // Added before Open, so the text item is in the diagram from the start. Its bounds,
            // (20, 200) to (120, 240), contain the click at (70, 220) further down.
            document.TextItems.Add(new TextItem(new Bounds(new PointF(20, 200), new PointF(120, 240))) { Text = "Weg" });
            Open();
            controller.AddNumberedLabel();
            controller.AddNumberedLabel();
            NumberedLabel first = document.NumberedLabels[0];
            PointF center = Center(Shape(first.Id));

            // No tool was enabled, so the selector drags the first label by (100, 120) and leaves
            // it selected.
            Drag(center, new PointF(center.X + 100, center.Y + 120));
            controller.WriteChangesMadeInDiagramToDocument();
            // After writing back, the label's Bounds.Start in the document equals the top-left
            // corner of its moved shape.
            Assert.Equal(new PointF(Area(Shape(first.Id)).X, Area(Shape(first.Id)).Y), first.Bounds.Start);
            Assert.Equal(center.X + 100, Center(Shape(first.Id)).X);

            // Delete removes the selected label from both the diagram and the document at once,
            // with no write call. The remaining label is then renumbered to "1".
            Press(Keys.Delete);
            Assert.Null(controller.ActiveDocument.ActiveLayer.GetChildFromUniqueId(first.Id));
            Assert.DoesNotContain(first, document.NumberedLabels);
            Assert.Equal("1", Shape(document.NumberedLabels[0].Id).Labels.DefaultLabel.Text);
            Assert.Equal(0, view.Selection.NodesCount);

            Click(new PointF(70, 220), MouseButtons.Left);
            Press(Keys.Delete);
            Assert.Empty(document.TextItems);
            Assert.Single(document.NumberedLabels);

            // The picture itself cannot be selected, so Delete leaves it.
            Click(new PointF(300, 280), MouseButtons.Left);
            Press(Keys.Delete);
            Assert.Equal(0, view.Selection.NodesCount);
            // The label and the text item are gone, yet two children stay in the active layer, one
            // of them the remaining label.
            Assert.Equal(2, controller.ActiveDocument.ActiveLayer.Count());
        }

        [Fact]
        public void ColourRecoloursSelectionAndNextItems()
        {
            Open();
            controller.AddNumberedLabel();
            NShape shape = Shape(document.NumberedLabels[0].Id);
            // Looks up the combination by its display name. Single throws if the set holds no such
            // combination, or more than one.
            ColorCombination red = ColorSet.DefaultSafetyColorSet.Single(x => x.DisplayName == "Rood");

            Click(Center(shape), MouseButtons.Left);
            // The click selected the label, so SetColor recolours that shape and also becomes the
            // editor's colour for items added later.
            controller.SetColor(red);

            Assert.Equal("N" + red.Id, shape.StyleSheetName);
            Assert.Same(red, controller.EditorColorCombination);
            using (Bitmap shown = new NImageExporter(controller.ActiveDocument).RenderToBitmap())
            {
                // A pixel 4 to the right of the label's left edge, at the height of its centre, is
                // expected to show the combination's first colour.
                Assert.Equal(red.Color1.ToArgb(), shown.GetPixel((int)Area(shape).X + 4, (int)Center(shape).Y).ToArgb());
            }

            // A click on the bare picture clears the selection. The new label still gets the red
            // style, because it comes from the editor's colour combination.
            Click(new PointF(300, 280), MouseButtons.Left);
            controller.AddNumberedLabel();
            Assert.Equal("N" + red.Id, Shape(document.NumberedLabels[1].Id).StyleSheetName);
        }

        [Fact]
        public void RightClickOnLabelAsksForMenuWhoseArrowStartsAtIt()
        {
            Open();
            controller.AddNumberedLabel();
            NumberedLabel label = document.NumberedLabels[0];
            RequestPopupMenuEventArgs request = null;
            controller.RequestPopupMenu += (sender, e) => request = e;

            // A right click on the picture alone raises no RequestPopupMenu.
            Click(new PointF(300, 280), MouseButtons.Right);
            Assert.Null(request);

            Click(Center(Shape(label.Id)), MouseButtons.Right);
            Assert.NotNull(request);
            // A right click on the label also selects it, so AddArrowsToSelectedItems below acts
            // on that label.
            Assert.True(view.Selection.Contains(Shape(label.Id)));

            controller.AddArrowsToSelectedItems();
            Arrow arrow = Assert.Single(document.Arrows);
            Assert.Equal(label.Id, arrow.StartShapeId);
            // The arrow in the model and its line shape agree: the start plug is attached to a
            // port of the label's shape.
            Assert.Equal(label.Id, ((NLineShape)Shape(arrow.Id)).StartPlug.Port.Shape.UniqueId);
        }

        [Fact]
        public void ItemsWrittenToTheDiagramReadBackUnchanged()
        {
            var blue = ColorSet.DefaultSafetyColorSet.Single(x => x.DisplayName == "Blauw");
            // The label gets the blue combination's id as its style, so the read-back can check
            // that ColorSetId survives the diagram.
            var label = new NumberedLabel(new Bounds(new PointF(10, 10), new PointF(30, 30))) { Style = new Style(blue.Id) };
            var text = new TextItem(new Bounds(new PointF(100, 100), new PointF(200, 150))) { Text = "Tekst" };
            var arrow = new Arrow(new Bounds(new PointF(20, 20), new PointF(150, 120))) { StartShapeId = label.Id, EndShapeId = text.Id };
            document.NumberedLabels.Add(label);
            document.TextItems.Add(text);
            document.Arrows.Add(arrow);
            Open();

            // Open wrote the arrow as a line shape whose plugs attach to the shapes with the ids
            // held in StartShapeId and EndShapeId.
            var line = (NLineShape)Shape(arrow.Id);
            Assert.Equal(label.Id, line.StartPlug.Port.Shape.UniqueId);
            Assert.Equal(text.Id, line.EndPlug.Port.Shape.UniqueId);

            // Read twice: items found again by their ids are updated, not added.
            var read = new Document();
            DiagramReader.Read(controller, read);
            // If the second read added items instead of updating them, each collection would hold
            // two entries and the Single checks below would fail.
            DiagramReader.Read(controller, read);

            NumberedLabel readLabel = Assert.Single(read.NumberedLabels);
            Assert.Equal(label.Id, readLabel.Id);
            Assert.Equal(blue.Id, readLabel.Style.ColorSetId);
            Assert.Equal(label.Bounds.Start, readLabel.Bounds.Start);
            TextItem readText = Assert.Single(read.TextItems);
            Assert.Equal(new object[] { text.Id, "Tekst", text.Bounds.End }, new object[] { readText.Id, readText.Text, readText.Bounds.End });
            Arrow readArrow = Assert.Single(read.Arrows);
            Assert.Equal(new object[] { arrow.Id, arrow.Bounds.Start, arrow.Bounds.End }, new object[] { readArrow.Id, readArrow.Bounds.Start, readArrow.Bounds.End });
        }

        [Fact]
        public void PrintPageHasCaptionPictureWithItemsLegendAndDescription()
        {
            document.Caption = "Titel";
            document.Description = "Omschrijving";
            document.NumberedLabels.Add(new NumberedLabel(new Bounds(new PointF(10, 10), new PointF(30, 30))) { Text = "Eerste" });
            document.NumberedLabels.Add(new NumberedLabel(new Bounds(new PointF(50, 10), new PointF(70, 30))));
            document.NumberedLabels.Add(new NumberedLabel(new Bounds(new PointF(90, 10), new PointF(110, 30))) { Text = "Derde" });
            var textOptions = new PrintDocumentTextOptions();
            // The layout engine computes the page size and the bounds of the image and legend from
            // the document and these options. The painter then draws within those values.
            var layoutOptions = new PrintDocumentLayoutOptions(150);
            var layout = new DocumentLayoutEngine(textOptions, layoutOptions, document);

            NDrawingDocument page = new PrintDocumentPainter(document, layout, textOptions, layoutOptions).CreateAndPaintPrintDocument();

            Assert.Equal(new SizeF(layout.DocumentWidth, layout.DocumentHeight), new SizeF(page.Width, page.Height));
            // The active layer's text shapes are the caption and then the description, in that
            // order.
            Assert.Equal(new[] { "Titel", "Omschrijving" }, page.ActiveLayer.OfType<NTextShape>().Select(x => x.Text));
            PointF image = layout.ImageBounds.Start;
            // The second label's top, 10 in picture coordinates, lands at image.Y + 10, because
            // the picture starts at ImageBounds.Start on the page.
            Assert.Equal(image.Y + 10, Shape(page, document.NumberedLabels[1].Id).Bounds.Y);

            // Labels without text get no row, so the legend shows 1 and 3, each number beside its
            // text, row under row from the legend's start.
            NTextShape[] legend = page.Layers.Single(x => x.Name == "LegendLayer").OfType<NTextShape>().ToArray();
            Assert.Equal(new[] { "1", "Eerste", "3", "Derde" }, legend.Select(x => x.Text));
            Assert.Equal(layout.LegendBounds.Start.X, legend[0].Bounds.X);
            Assert.Equal(legend[0].Bounds.Y, legend[1].Bounds.Y);
            Assert.Equal(legend[0].Bounds.RightBottom.X, legend[1].Bounds.X);
            // The third legend shape starts 3 below the lower bottom edge of the first row's two
            // shapes.
            Assert.Equal(Math.Max(legend[0].Bounds.RightBottom.Y, legend[1].Bounds.RightBottom.Y) + 3, legend[2].Bounds.Y);

            using (Bitmap picture = new NImageExporter(page).RenderToBitmap())
            {
                Assert.Equal((int)page.Width, picture.Width);
                // Point (200, 250) of the picture, moved by the image's start on the page, is
                // expected to show the picture's colour.
                Assert.Equal(PictureColor.ToArgb(), picture.GetPixel((int)image.X + 200, (int)image.Y + 250).ToArgb());
            }
        }

        private static Document NewDocument()
        {
            // 400 by 300 is the same size as the viewer that Open creates, so view coordinates and
            // picture coordinates match.
            var picture = new Bitmap(400, 300);
            using (Graphics graphics = Graphics.FromImage(picture))
            {
                graphics.Clear(PictureColor);
            }

            return new Document { BackgroundImage = picture };
        }

        /// <summary>
        /// Copies the shape's bounds into a RectangleF, so the tests can use IntersectsWith and
        /// Left.
        /// </summary>
        private static RectangleF Area(NShape shape)
        {
            return new RectangleF(shape.Bounds.X, shape.Bounds.Y, shape.Bounds.Width, shape.Bounds.Height);
        }

        private static PointF Center(NShape shape)
        {
            return new PointF(shape.Bounds.Center.X, shape.Bounds.Center.Y);
        }

        private static void Invoke(Control control, string method, EventArgs args)
        {
            // Looks up the protected handler on Control, for example OnMouseDown. Invoking a
            // virtual method through reflection runs the control's own override. GetMethod returns
            // null for a name it cannot find, so the Invoke would then throw.
            typeof(Control).GetMethod(method, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(control, new object[] { args });
        }

        private static NShape Shape(NDrawingDocument diagram, Guid id)
        {
            // Gives null when no child has the id, or when the child is not an NShape.
            return diagram.ActiveLayer.GetChildFromUniqueId(id) as NShape;
        }

        /// <summary>
        /// Shows the document in an image viewer the size of the picture, so that view and picture
        /// coordinates are the same.
        /// </summary>
        private void Open()
        {
            // A new controller is made on each call, so each Open gets its own diagram of the
            // document.
            controller = new DiagramController(document);
            var viewer = new ImageViewer(controller) { Size = new Size(400, 300) };
            form.ClientSize = new Size(400, 300);
            form.Controls.Add(viewer);
            // Showing the form creates the window handles for the viewer and the view before the
            // view is used.
            form.Show();
            view = controller.ActiveView;
        }

        private NShape Shape(Guid id)
        {
            return Shape(controller.ActiveDocument, id);
        }

        private void Click(PointF point, MouseButtons button)
        {
            // Sends a down and an up at the same point with no move between them.
            Mouse("OnMouseDown", button, point);
            Mouse("OnMouseUp", button, point);
        }

        private void Drag(PointF from, PointF to)
        {
            Mouse("OnMouseDown", MouseButtons.Left, from);
            // Sends one move straight to the target, with no points in between.
            Mouse("OnMouseMove", MouseButtons.Left, to);
            Mouse("OnMouseUp", MouseButtons.Left, to);
        }

        private void Mouse(string method, MouseButtons button, PointF point)
        {
            // Coordinates are cut to whole pixels, with one click and no wheel delta.
            Invoke(view, method, new MouseEventArgs(button, 1, (int)point.X, (int)point.Y, 0));
        }

        private void Press(Keys key)
        {
            // Sends only a key down, with no key up.
            Invoke(view, "OnKeyDown", new KeyEventArgs(key));
        }
    }
}
