using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using AppCore.Commands;
using ImageEditor.Infrastructure;
using ImageEditor.Model;
using ImageEditor.Presentation;
using ImageEditor.Presentation.ConcreteCommands;
using Nevron.Diagram;
using Xunit;

namespace ImageEditor.Tests
{
    /// <summary>
    /// The properties panel, Sluiten and the arrow and close commands, on a document opened the
    /// way Bestand > Nieuw does it.
    /// </summary>
    [Collection("UI")]
    public class EditingTests : IDisposable
    {
        private readonly string folder = Path.Combine(Path.GetTempPath(), "editing-tests-" + Guid.NewGuid().ToString("N"));
        private readonly Form mainForm = new Form();
        private readonly ApplicationController controller;

        public EditingTests()
        {
            Directory.CreateDirectory(folder);
            controller = new ApplicationController(mainForm, new CommandLineArgumentsParser(new string[0]), new FakeUserSession(), new FakeLicenseFormsFactory());
            mainForm.Show();
        }

        public void Dispose()
        {
            using (new DialogHandler(DialogResult.No))
            {
                mainForm.Close();
            }

            mainForm.Dispose();
            Directory.Delete(folder, true);
        }

        [Fact]
        public void PanelEditsReachDocumentPictureAndSavedFile()
        {
            DiagramController diagram = OpenNewDocument();
            diagram.AddNumberedLabel();
            diagram.AddNumberedLabel();
            Document document = controller.CurrentDocument;
            NumberedLabel first = document.NumberedLabels[0];
            Control panel = controller.DocumentView.Controls.Find("guiCaptionTextEdit", true).Single().Parent;
            var grid = Find<DataGridView>(panel, "guiNumberedLabelsDataGridView");

            Find<DevExpress.XtraEditors.TextEdit>(panel, "guiCaptionTextEdit").EditValue = "Titel";
            Find<DevExpress.XtraEditors.MemoEdit>(panel, "guiDescriptionMemoEdit").EditValue = "Omschrijving";
            grid.Rows[0].Cells["guiTextColumn"].Value = "Eerste";
            grid.CurrentCell = grid.Rows[0].Cells[0];
            Find<DevExpress.XtraEditors.SimpleButton>(panel, "guiMoveUpSimpleButton").PerformClick();
            Find<DevExpress.XtraEditors.LookUpEdit>(panel, "guiNumberingTypeLookUpEdit").EditValue = NumberedLabelNumberingType.UpperAlpha;

            Assert.Equal("Titel", document.Caption);
            Assert.Equal("Omschrijving", document.Description);
            Assert.Equal("Eerste", first.Text);
            Assert.Same(first, document.NumberedLabels[1]);
            Assert.Equal(NumberedLabelNumberingType.UpperAlpha, document.NumberedLabelsNumberingType);
            Assert.Equal("B", grid.Rows[1].Cells["guiNumberColumn"].FormattedValue);
            Assert.Equal(new[] { "A", "B" }, document.NumberedLabels.Select(l => ShapeText(diagram, l.Id)));

            document.FileName = Path.Combine(folder, "panel.mif");
            Assert.True(controller.SaveDocument());
            using (Document saved = DocumentRepository.Load(document.FileName))
            {
                Assert.Equal("Titel", saved.Caption);
                Assert.Equal("Omschrijving", saved.Description);
                Assert.Equal(NumberedLabelNumberingType.UpperAlpha, saved.NumberedLabelsNumberingType);
                Assert.Equal(first.Id, saved.NumberedLabels[1].Id);
                Assert.Equal("Eerste", saved.NumberedLabels[1].Text);
            }
        }

        [Fact]
        public void MoveButtonsKeepActingOnTheMovedLabel()
        {
            DiagramController diagram = OpenNewDocument();
            diagram.AddNumberedLabel();
            diagram.AddNumberedLabel();
            diagram.AddNumberedLabel();
            NumberedLabel first = controller.CurrentDocument.NumberedLabels[0];
            Control panel = controller.DocumentView.Controls.Find("guiCaptionTextEdit", true).Single().Parent;
            var grid = Find<DataGridView>(panel, "guiNumberedLabelsDataGridView");
            grid.CurrentCell = grid.Rows[0].Cells[0];
            Find<DevExpress.XtraEditors.SimpleButton>(panel, "guiMoveUpSimpleButton").PerformClick();
            Find<DevExpress.XtraEditors.SimpleButton>(panel, "guiMoveUpSimpleButton").PerformClick();
            Assert.Same(first, controller.CurrentDocument.NumberedLabels[2]);
            Assert.Equal("3", ShapeText(diagram, first.Id));

            Find<DevExpress.XtraEditors.SimpleButton>(panel, "guiMoveDownSimpleButton").PerformClick();
            Assert.Same(first, controller.CurrentDocument.NumberedLabels[1]);
            Assert.Same(first, grid.CurrentRow.DataBoundItem);
        }

        /// <summary>
        /// Sluiten asks to save; the document goes only when it was saved or the user said No. A
        /// document without a file name asks where to save it; one over a file that is no archive
        /// fails to save, after a message.
        /// </summary>
        [Theory]
        [InlineData(null, true, DialogResult.No)]
        [InlineData(null, false, DialogResult.Cancel)]
        [InlineData(null, false, DialogResult.Yes, DialogResult.Cancel)]
        [InlineData("broken.mif", false, DialogResult.Yes, DialogResult.OK)]
        [InlineData("saved.mif", true, DialogResult.Yes)]
        public void CloseDocumentAsksToSave(string fileName, bool closes, params DialogResult[] answers)
        {
            OpenNewDocument();
            Document document = controller.CurrentDocument;
            DocumentView view = controller.DocumentView;
            document.FileName = fileName == null ? null : Path.Combine(folder, fileName);
            File.WriteAllText(Path.Combine(folder, "broken.mif"), "no archive");

            bool closed;
            using (var answerer = new DialogHandler(answers))
            {
                closed = controller.CloseDocument();
                Assert.Equal(answers.Length, answerer.Answered);
            }

            Assert.Equal(closes, closed);
            Assert.Equal(closes ? null : document, controller.CurrentDocument);
            Assert.Equal(!closes, mainForm.Controls.Contains(view));
            Assert.Equal(fileName == "saved.mif", File.Exists(Path.Combine(folder, "saved.mif")));
        }

        [Fact]
        public void ArrowAndCloseCommandsFollowTheOpenDocument()
        {
            var manager = new CommandManager();
            var addArrow = new AddArrowCommand("cmdAddArrow", "&Pijl", "", "", "", Shortcut.Ctrl2, controller);
            var close = new CloseDocumentCommand("cmdCloseDocument", "&Sluiten", "", "", "", Shortcut.CtrlF4, controller);
            manager.AddCommand(addArrow);
            manager.AddCommand(close);

            addArrow.ProcessUpdates(manager);
            close.ProcessUpdates(manager);
            Assert.False(addArrow.Enabled);
            Assert.False(close.Enabled);

            OpenNewDocument();
            addArrow.ProcessUpdates(manager);
            close.ProcessUpdates(manager);
            Assert.True(addArrow.Enabled);
            Assert.True(close.Enabled);

            using (new DialogHandler(DialogResult.No))
            {
                close.Execute();
            }

            Assert.Null(controller.CurrentDocument);
            addArrow.ProcessUpdates(manager);
            close.ProcessUpdates(manager);
            Assert.False(addArrow.Enabled);
            Assert.False(close.Enabled);
        }

        /// <summary>
        /// Creates a document on a new picture as Bestand > Nieuw does, cancelling the image
        /// options dialog so that the picture is used as it is.
        /// </summary>
        private DiagramController OpenNewDocument()
        {
            string imageFile = Path.Combine(folder, "picture.png");
            using (var bitmap = new Bitmap(400, 300))
            {
                bitmap.Save(imageFile, System.Drawing.Imaging.ImageFormat.Png);
            }

            using (new DialogHandler(DialogResult.Cancel))
            {
                controller.NewDocument(imageFile);
            }

            return controller.DocumentViewModel.DiagramController;
        }

        private static T Find<T>(Control parent, string name) where T : Control
        {
            return (T)parent.Controls.Find(name, true).Single();
        }

        private static string ShapeText(DiagramController diagram, Guid id)
        {
            return (diagram.ActiveDocument.ActiveLayer.GetChildFromUniqueId(id) as NShape).Labels.DefaultLabel.Text;
        }
    }
}
