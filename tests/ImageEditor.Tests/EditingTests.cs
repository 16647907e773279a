/*
 * These tests drive ApplicationController on a shown main form, with fake session and licence
 * objects, the way the Bestand menu and the properties panel are used. DialogHandler answers the
 * message boxes and file dialogs that appear, in the order it was given them. It counts the
 * answers and collects the message texts, so a test can check which dialogs appeared.
 * OpenNewDocument must run first: it opens a 400 by 300 picture and returns its diagram
 * controller. Dispose closes the main form, answering No, and deletes the files in the shared
 * temporary folder.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Windows.Forms;
using ImageEditor.Infrastructure;
using ImageEditor.Model;
using ImageEditor.Presentation;
using ImageEditor.Properties;
using Nevron.Diagram;
using Xunit;

namespace ImageEditor.Tests
{
    /// <summary>
    /// The properties panel, Openen, Opslaan, Sluiten and Afsluiten, on a document opened the way
    /// Bestand > Nieuw or Openen does it.
    /// </summary>
    [Collection("UI")]
    public class EditingTests : IDisposable
    {
        // The folder stays, because the file dialogs open the next time in the folder of the
        // file last chosen, and Mono's dialog stops on a folder that is gone.
        private readonly string folder = Path.Combine(Path.GetTempPath(), "editing-tests");
        /// <summary>
        /// The owner of every dialog and of the document view that the controller adds.
        /// </summary>
        private readonly Form mainForm = new Form();
        private readonly ApplicationController controller;

        public EditingTests()
        {
            Directory.CreateDirectory(folder);
            // An empty command line, so the controller starts with no document until a test opens
            // one.
            controller = new ApplicationController(mainForm, new CommandLineArgumentsParser(new string[0]), new FakeUserSession(), new FakeLicenseFormsFactory());
            mainForm.Show();
        }

        public void Dispose()
        {
            // Any question asked while the form closes, such as whether to save, is answered No.
            using (new DialogHandler(DialogResult.No))
            {
                mainForm.Close();
            }

            mainForm.Dispose();
            foreach (string file in Directory.GetFiles(folder))
            {
                File.Delete(file);
            }
        }

        [Fact]
        public void PanelEditsReachDocumentPictureAndSavedFile()
        {
            DiagramController diagram = OpenNewDocument();
            diagram.AddNumberedLabel();
            diagram.AddNumberedLabel();
            Document document = controller.CurrentDocument;
            NumberedLabel first = document.NumberedLabels[0];
            // The panel is found as the parent of the caption editor, searched through all nested
            // controls. The other editors are found by name inside it.
            Control panel = controller.DocumentView.Controls.Find("guiCaptionTextEdit", true).Single().Parent;
            var grid = Find<DataGridView>(panel, "guiNumberedLabelsDataGridView");

            Find<DevExpress.XtraEditors.TextEdit>(panel, "guiCaptionTextEdit").EditValue = "Titel";
            Find<DevExpress.XtraEditors.MemoEdit>(panel, "guiDescriptionMemoEdit").EditValue = "Omschrijving";
            // Setting the cell's value is expected to set the first label's Text.
            grid.Rows[0].Cells["guiTextColumn"].Value = "Eerste";
            // The current row decides which label the move buttons act on.
            grid.CurrentCell = grid.Rows[0].Cells[0];
            // One click of this button moves the current label from index 0 to index 1.
            Find<DevExpress.XtraEditors.SimpleButton>(panel, "guiMoveUpSimpleButton").PerformClick();
            Find<DevExpress.XtraEditors.LookUpEdit>(panel, "guiNumberingTypeLookUpEdit").EditValue = NumberedLabelNumberingType.UpperAlpha;

            Assert.Equal("Titel", document.Caption);
            Assert.Equal("Omschrijving", document.Description);
            Assert.Equal("Eerste", first.Text);
            Assert.Same(first, document.NumberedLabels[1]);
            Assert.Equal(NumberedLabelNumberingType.UpperAlpha, document.NumberedLabelsNumberingType);
            // The number column shows the letter for the label's new place, index 1, which is B.
            Assert.Equal("B", grid.Rows[1].Cells["guiNumberColumn"].FormattedValue);
            // The diagram shapes follow both the new order and the new numbering type.
            Assert.Equal(new[] { "A", "B" }, document.NumberedLabels.Select(l => ShapeText(diagram, l.Id)));

            document.FileName = Path.Combine(folder, "panel.mif");
            // The document already has a file name, so the save is expected to succeed with no
            // dialog.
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
            // The grid's current row follows the moved label, so the second click moves the same
            // label again, from 1 to 2.
            Find<DevExpress.XtraEditors.SimpleButton>(panel, "guiMoveUpSimpleButton").PerformClick();
            Assert.Same(first, controller.CurrentDocument.NumberedLabels[2]);
            Assert.Equal("3", ShapeText(diagram, first.Id));

            Find<DevExpress.XtraEditors.SimpleButton>(panel, "guiMoveDownSimpleButton").PerformClick();
            Assert.Same(first, controller.CurrentDocument.NumberedLabels[1]);
            // After the down button moves the label back to index 1, the grid's current row still
            // holds it.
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
            // Written on every run, because Dispose deletes the folder's files.
            File.WriteAllText(Path.Combine(folder, "broken.mif"), "no archive");

            bool closed;
            using (var answerer = new DialogHandler(answers))
            {
                closed = controller.CloseDocument();
                // Every answer given was used, so exactly the expected dialogs appeared, in that
                // order.
                Assert.Equal(answers.Length, answerer.Answered);
            }

            Assert.Equal(closes, closed);
            Assert.Equal(closes ? null : document, controller.CurrentDocument);
            // The document view leaves the main form only when the document is closed.
            Assert.Equal(!closes, mainForm.Controls.Contains(view));
            Assert.Equal(fileName == "saved.mif", File.Exists(Path.Combine(folder, "saved.mif")));
        }

        /// <summary>
        /// Afsluiten asks to save first and ends the program unless the answer is Cancel. Another
        /// window refuses the exit, so that this test process goes on.
        /// </summary>
        [Theory]
        [InlineData(DialogResult.Cancel)]
        [InlineData(DialogResult.No)]
        public void CloseApplicationAsksToSaveFirst(DialogResult answer)
        {
            OpenNewDocument();
            bool exiting = false;

            using (var otherWindow = new Form())
            using (var answerer = new DialogHandler(answer))
            {
                // Cancelling this window's closing stops the exit, and the flag records that an
                // exit was asked for.
                otherWindow.FormClosing += (sender, e) =>
                {
                    exiting |= e.CloseReason == CloseReason.ApplicationExitCall;
                    e.Cancel = true;
                };
                otherWindow.Show();
                controller.CloseApplication();
                Assert.Equal(1, answerer.Answered);
            }

            bool stays = answer == DialogResult.Cancel;
            // Cancel keeps the document open. No closes it and asks the application to exit.
            Assert.Equal(stays, controller.CurrentDocument != null);
            Assert.Equal(!stays, exiting);
        }

        /// <summary>
        /// Openen... opens a saved project; a file that is no archive, a background that is no
        /// picture and an unknown numbering type each give the message and leave no document.
        /// </summary>
        [Theory]
        [InlineData(null, null)]
        [InlineData("<Document />", "geen afbeelding")]
        [InlineData("<Document><NumberedLabelsNumberingType>Roman</NumberedLabelsNumberingType></Document>", null)]
        [InlineData("", null)]
        public void OpenDocumentOpensAProjectOrSaysItCanNot(string documentXml, string background)
        {
            string fileName = Path.Combine(folder, "project.mif");
            // Writes a valid project with a caption first. In the null case it opens as it is.
            DocumentRepository.Save(new Document { BackgroundImage = new Bitmap(20, 10), NeedToSaveBackgroundImage = true, Caption = "Titel", FileName = fileName });
            if (documentXml == "")
            {
                File.WriteAllText(fileName, "geen archief");
            }
            else if (documentXml != null)
            {
                // The project is deleted and replaced by an archive holding only the entries added
                // below.
                File.Delete(fileName);
                using (var zipper = new Zipper(fileName))
                {
                    zipper.AddToZip("document.xml", null, new MemoryStream(Encoding.UTF8.GetBytes(documentXml)));
                    if (background != null)
                    {
                        // A background entry that holds text, not image data.
                        zipper.AddToZip("background.image", null, new MemoryStream(Encoding.UTF8.GetBytes(background)));
                    }

                    zipper.SaveZip();
                }
            }

            // The open-file dialog is answered with fileName. Any message box is answered and its
            // text recorded.
            using (var answerer = new DialogHandler(DialogHandler.ChooseFile(fileName)))
            {
                controller.OpenDocument();
                // Success shows no message. Each failing case shows exactly one message: the
                // open-error text with the file name filled in.
                Assert.Equal(documentXml == null ? new string[0] : new[] { string.Format(Resources.OpenProjectErrorText, fileName) }, answerer.Messages);
            }

            Assert.Equal(documentXml == null ? "Titel" : null, controller.CurrentDocument?.Caption);
            // The document view is on the main form only after a successful open.
            Assert.Equal(documentXml == null, controller.DocumentView != null && mainForm.Controls.Contains(controller.DocumentView));
        }

        /// <summary>
        /// A save that fails leaves the document without a name, so the next Opslaan... asks for
        /// one again.
        /// </summary>
        [Fact]
        public void FailedSaveAsksForANameAgainNextTime()
        {
            OpenNewDocument();
            string notAProject = Path.Combine(folder, "tekst.mif");
            File.WriteAllText(notAProject, "geen project");
            string project = Path.Combine(folder, "nieuw.mif");

            // The file dialog chooses the text file, and the next two dialogs get Yes and OK. The
            // second message recorded is expected to be the save-error text.
            using (var answerer = new DialogHandler(DialogHandler.ChooseFile(notAProject), form => DialogResult.Yes, form => DialogResult.OK))
            {
                Assert.False(controller.SaveDocument());
                Assert.Equal(new[] { string.Format(Resources.ErrorWhileSavingFile, notAProject) }, answerer.Messages.Skip(1));
            }

            // Only a file dialog is answered here, so this second save must ask for a name again.
            using (new DialogHandler(DialogHandler.ChooseFile(project)))
            {
                Assert.True(controller.SaveDocument());
            }

            Assert.Equal(project, controller.CurrentDocument.FileName);
            Assert.True(File.Exists(project));
        }

        /// <summary>
        /// Text typed with the text tool is saved even while its edit box is still open.
        /// </summary>
        [Fact]
        public void TextStillBeingTypedIsSaved()
        {
            DiagramController diagram = OpenNewDocument();
            diagram.EnableTextTool();
            Control view = diagram.ActiveView;
            Mouse(view, "OnMouseDown", 50, 50);
            Mouse(view, "OnMouseMove", 150, 100);
            Mouse(view, "OnMouseUp", 150, 100);
            // The text is set while the edit box is still open, and Enter is never sent.
            view.Controls.OfType<TextBox>().Single().Text = "Direct opslaan";

            controller.CurrentDocument.FileName = Path.Combine(folder, "tekst.mif");
            Assert.True(controller.SaveDocument());

            using (Document saved = DocumentRepository.Load(controller.CurrentDocument.FileName))
            {
                Assert.Equal("Direct opslaan", Assert.Single(saved.TextItems).Text);
            }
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
                // The bitmap is saved to disk and disposed before NewDocument reads the file.
                bitmap.Save(imageFile, System.Drawing.Imaging.ImageFormat.Png);
            }

            // The image options dialog that comes up on NewDocument is cancelled.
            using (new DialogHandler(DialogResult.Cancel))
            {
                controller.NewDocument(imageFile);
            }

            return controller.DocumentViewModel.DiagramController;
        }

        private static void Mouse(Control view, string method, int x, int y)
        {
            typeof(Control).GetMethod(method, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(view, new object[] { new MouseEventArgs(MouseButtons.Left, 1, x, y, 0) });
        }

        private static T Find<T>(Control parent, string name) where T : Control
        {
            // Single throws unless exactly one control with this name exists anywhere below the
            // parent.
            return (T)parent.Controls.Find(name, true).Single();
        }

        private static string ShapeText(DiagramController diagram, Guid id)
        {
            // Returns the text of the default label on the shape with this id in the active layer.
            return (diagram.ActiveDocument.ActiveLayer.GetChildFromUniqueId(id) as NShape).Labels.DefaultLabel.Text;
        }
    }
}
