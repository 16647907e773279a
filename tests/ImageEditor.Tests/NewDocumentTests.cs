/*
 * Drives ApplicationController and the main Form1 to start documents from a picture file, from the
 * clipboard and from command-line arguments, with DialogHandler answering the dialogs that open.
 * Each test gets a shown main form, a controller with a fake session and fake licence forms, and
 * its own temp folder, where SavePicture writes a solid red PNG. The image options dialog is
 * answered by reading and setting its editors, and the tests then check the resulting picture's
 * size and pixels. Dispose answers No to any dialog raised by closing the main form, then removes
 * the folder.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using ImageEditor.Infrastructure;
using ImageEditor.Model;
using ImageEditor.Presentation;
using ImageEditor.Properties;
using Xunit;

namespace ImageEditor.Tests
{
    /// <summary>
    /// A new document from a picture file, from the clipboard and from the command line.
    /// </summary>
    [Collection("UI")]
    public class NewDocumentTests : IDisposable
    {
        private readonly string folder = Path.Combine(Path.GetTempPath(), "new-document-tests-" + Guid.NewGuid().ToString("N"));
        private readonly Form mainForm = new Form();
        private readonly ApplicationController controller;

        public NewDocumentTests()
        {
            Directory.CreateDirectory(folder);
            // The controller gets an empty command line; the command-line test builds Form1
            // instead.
            controller = new ApplicationController(mainForm, new CommandLineArgumentsParser(new string[0]), new FakeUserSession(), new FakeLicenseFormsFactory());
            mainForm.Show();
        }

        public void Dispose()
        {
            // Any dialog raised by closing is answered No, so the close cannot block the test.
            using (new DialogHandler(form => DialogResult.No))
            {
                mainForm.Close();
            }

            mainForm.Dispose();
            Directory.Delete(folder, true);
        }

        [Theory]
        [InlineData(true)]
        [InlineData(false)]
        public void NewDocumentAppliesTheImageOptionsOnlyOnOk(bool ok)
        {
            // For this 2000 x 1000 picture the options dialog proposes a 150-pixel margin, which
            // is read before being overridden.
            string fileName = SavePicture(2000, 1000);
            object defaultMargin = null;
            string outputSize = null;

            using (var handler = new DialogHandler(form =>
            {
                defaultMargin = Find<DevExpress.XtraEditors.SpinEdit>(form, "guiMarginSpinEdit").EditValue;
                Find<DevExpress.XtraEditors.SpinEdit>(form, "guiMarginSpinEdit").EditValue = 10m;
                Find<DevExpress.XtraEditors.CheckEdit>(form, "guiConstrainWidthCheckEdit").EditValue = true;
                Find<DevExpress.XtraEditors.SpinEdit>(form, "guiMaximumWidthSpinEdit").EditValue = 500m;
                // The label leaves out the margin: a width limit of 500 scales the height to 1000
                // * 500 / 2000 = 250, giving 500 x 250.
                outputSize = Find<DevExpress.XtraEditors.LabelControl>(form, "guiOutputSizeLabelControl").Text;
                return ok ? DialogResult.OK : DialogResult.Cancel;
            }))
            {
                controller.NewDocument(fileName);
                // A file picture brings up exactly one dialog, the image options.
                Assert.Equal(1, handler.Answered);
            }

            Assert.Equal(150, Convert.ToInt32(defaultMargin));
            Assert.Equal(string.Format(Resources.ImageSizeOptionsViewModelOutputSizeString, 500, 250), outputSize);
            var picture = (Bitmap)controller.CurrentDocument.BackgroundImage;
            // On OK, the scaled 500 x 250 plus 10 on each side gives 520 x 270; on Cancel the
            // file's picture is taken as it is.
            Assert.Equal(ok ? new Size(520, 270) : new Size(2000, 1000), picture.Size);
            // The margin is a white border around the picture.
            Assert.Equal(ok ? Color.White.ToArgb() : Color.Red.ToArgb(), picture.GetPixel(9, 9).ToArgb());
            // With a 10-pixel margin, (10,10) is the first picture pixel and red in both cases,
            // while (9,9) is the last margin pixel.
            Assert.Equal(Color.Red.ToArgb(), picture.GetPixel(10, 10).ToArgb());
            Assert.True(controller.CurrentDocument.NeedToSaveBackgroundImage);
        }

        [Fact]
        public void ImageOptionsKeepTheWidthThatIsNoLongerLimited()
        {
            string fileName = SavePicture(800, 600);

            using (new DialogHandler(form =>
            {
                Find<DevExpress.XtraEditors.SpinEdit>(form, "guiMarginSpinEdit").EditValue = 0m;
                Find<DevExpress.XtraEditors.CheckEdit>(form, "guiConstrainWidthCheckEdit").EditValue = true;
                Find<DevExpress.XtraEditors.CheckEdit>(form, "guiConstrainHeightCheckEdit").EditValue = true;
                Find<DevExpress.XtraEditors.SpinEdit>(form, "guiMaximumWidthSpinEdit").EditValue = 400m;
                // The width limit of 400 is switched off again while the height limit stays on, so
                // with margin 0 the picture keeps its 800 x 600.
                Find<DevExpress.XtraEditors.CheckEdit>(form, "guiConstrainWidthCheckEdit").EditValue = false;
                return DialogResult.OK;
            }))
            {
                controller.NewDocument(fileName);
            }

            Assert.Equal(new Size(800, 600), controller.CurrentDocument.BackgroundImage.Size);
        }

        [Theory]
        [InlineData(null, "InvalidPathMessage")]
        [InlineData("", "FileEmptyMessage")]
        [InlineData("geen afbeelding", "InvalidFileFormatMessage")]
        public void NewDocumentTellsWhyAFileIsNoPicture(string content, string messageName)
        {
            string fileName = Path.Combine(folder, "picture.png");
            // With null no file is written, so the path names nothing; an empty string gives an
            // empty file, and other text gives a file that is not a picture.
            if (content != null)
            {
                File.WriteAllText(fileName, content);
            }

            using (var handler = new DialogHandler(form => DialogResult.OK))
            {
                controller.NewDocument(fileName);
                // Each case shows exactly one message: the named resource formatted with the file
                // path.
                Assert.Equal(new[] { string.Format(Resources.ResourceManager.GetString(messageName), fileName) }, handler.Messages);
            }

            // A refused file leaves no document.
            Assert.Null(controller.CurrentDocument);
        }

        [Fact]
        public void NewDocumentFromClipboardWithoutPictureKeepsTheOpenDocument()
        {
            using (new DialogHandler(form => DialogResult.Cancel))
            {
                // Cancel keeps the 40 x 30 picture as it is; this only sets up an open document.
                controller.NewDocument(SavePicture(40, 30));
            }

            Document open = controller.CurrentDocument;
            Clipboard.SetText("geen afbeelding");
            using (var handler = new DialogHandler(form => DialogResult.No))
            {
                controller.NewDocumentFromClipboard();
                // With only text on the clipboard, no dialog appears at all and the open document
                // stays.
                Assert.Equal(0, handler.Answered);
            }

            Assert.Same(open, controller.CurrentDocument);
        }

        [Fact]
        public void NewDocumentFromClipboardTakesThePictureCopiedInTheProgram()
        {
            using (new DialogHandler(form => DialogResult.Cancel))
            {
                controller.NewDocument(SavePicture(40, 30));
            }

            DiagramController diagram = controller.DocumentViewModel.DiagramController;
            // The size of the page the diagram renders with its current print options; the last
            // assertion expects the new document's picture to have this size.
            Size page = diagram.CreateImageExporter(diagram.PrintDocumentTextOptions, diagram.PrintDocumentLayoutOptions).RenderToBitmap().Size;
            diagram.CreateImageAndCopyToClipboard(true);
            Document open = controller.CurrentDocument;

            // The handlers are used one per dialog in order. The final size check shows that
            // Cancel on the image options keeps the clipboard picture at its own size, as in the
            // file test.
            using (var handler = new DialogHandler(form => DialogResult.No, form => DialogResult.Cancel))
            {
                controller.NewDocumentFromClipboard();
                Assert.Equal(2, handler.Answered);
            }

            Assert.NotSame(open, controller.CurrentDocument);
            Assert.Equal(page, controller.CurrentDocument.BackgroundImage.Size);
        }

        [Fact]
        public void ParserReadsNamedArguments()
        {
            var parser = new CommandLineArgumentsParser(new[] { "-ACTION:create", "/file:/tmp/a.png", "-leeg", "los" });

            // Only arguments that start with - or / count; "los" has neither and is dropped, which
            // leaves 3.
            Assert.Equal(3, parser.Count);
            Assert.True(parser.Contains("Action"));
            Assert.False(parser.Contains("los"));
            // Names match in any case, and the value is everything after the first colon, so
            // "/file:/tmp/a.png" keeps the slashes of its path.
            Assert.Equal("create", parser["action"]);
            Assert.Equal("/tmp/a.png", parser.GetValue("FILE"));
            // A name without a colon has an empty value, while a name that is absent gives null.
            Assert.Equal(string.Empty, parser.GetValue("leeg"));
            Assert.Null(parser.GetValue("ontbreekt"));
        }

        /// <summary>
        /// The arguments as Program hands them to the main form: once the form is shown and the
        /// licence check has let the program go on, the action opens a project or starts a new
        /// document on a picture (after the image options), or the error is reported.
        /// </summary>
        [Theory]
        [InlineData("", null, "-action:create", "/file:{0}")]
        [InlineData("Titel", null, "-ACTION:open", "-file:{1}")]
        [InlineData(null, "CommandLineErrorArgumentsMissing", "-file:{0}")]
        [InlineData(null, "CommandLineErrorValuesAreMissing", "-action:", "-file:{0}")]
        [InlineData(null, "CommandLineErrorFileDoesNotExist", "-action:open", "-file:{0}.ontbreekt")]
        [InlineData(null, "CommandLineErrorInvalidActionValue", "-action:Open", "-file:{0}")]
        public void CommandLineActionRunsAfterTheLicenceCheck(string caption, string errorName, params string[] args)
        {
            string picture = SavePicture(40, 30);
            string project = Path.Combine(folder, "project.mif");
            DocumentRepository.Save(new Document { BackgroundImage = new Bitmap(20, 10), NeedToSaveBackgroundImage = true, Caption = "Titel", FileName = project });
            var licence = new FakeLicenseManager();
            // -1 means the licence check has not run yet; the Checking callback replaces it with
            // the number of dialogs answered up to that moment.
            int dialogsBeforeCheck = -1;
            List<string> messages;
            Form1 form;

            using (var handler = new DialogHandler(DialogResult.Cancel))
            {
                licence.Checking = () => dialogsBeforeCheck = handler.Answered;
                // In each argument, {0} becomes the picture path and {1} the saved project path.
                form = new Form1(new FakeUserSession(), licence, args.Select(a => string.Format(a, picture, project)).ToArray());
                form.Show();
                // Pumps messages until the check has run, at most 100 times, since Form1 starts
                // the check only after it is shown.
                for (int i = 0; i < 100 && dialogsBeforeCheck < 0; i++)
                {
                    Application.DoEvents();
                }

                messages = handler.Messages;
            }

            // 0 means no dialog or message appeared before the licence check.
            Assert.Equal(0, dialogsBeforeCheck);
            // The caption editor is found only when a document is open: empty for a new document,
            // "Titel" as saved for the opened project, and absent (null) after an error.
            Assert.Equal(caption, form.Controls.Find("guiCaptionTextEdit", true).SingleOrDefault()?.Text);
            Assert.Equal(errorName == null ? 0 : 1, messages.Count);
            if (errorName != null)
            {
                // Regex.Escape turns "{0}" into "\{0}", which this replace turns into ".*", so the
                // message matches whatever path was filled in.
                string pattern = Regex.Replace(Regex.Escape(Resources.ResourceManager.GetString(errorName)), @"\\\{\d}", ".*");
                Assert.Matches("^" + pattern + "$", messages[0]);
            }

            using (new DialogHandler(DialogResult.No))
            {
                form.Close();
            }

            form.Dispose();
        }

        private string SavePicture(int width, int height)
        {
            // Always the same name, so a second call overwrites the first picture.
            string fileName = Path.Combine(folder, "picture.png");
            using (var bitmap = new Bitmap(width, height))
            using (Graphics graphics = Graphics.FromImage(bitmap))
            {
                graphics.Clear(Color.Red);
                bitmap.Save(fileName, System.Drawing.Imaging.ImageFormat.Png);
            }

            return fileName;
        }

        private static T Find<T>(Control parent, string name) where T : Control
        {
            return (T)parent.Controls.Find(name, true).Single();
        }
    }
}
