using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Windows.Forms;
using AppCore;
using AppCore.Commands;
using ImageEditor.Infrastructure;
using ImageEditor.Model;
using ImageEditor.Presentation.ConcreteCommands;

namespace ImageEditor.Presentation
{
    /// <summary>
    /// <see cref="ApplicationController"/> class magages the flow between the <see cref="DiagramController"/> and the <see cref="DocumentView"/>.
    /// </summary>
    public class ApplicationController
    {
        #region Fields

        private CommandLineArgumentsProcessor commandLineProcessor;
        private ILicenseFormsFactory licenseFormsFactory;
        #endregion

        #region Constructors

        /// <summary>
        /// Initializes a new instance of the <see cref="ApplicationController"/> class.
        /// </summary>
        public ApplicationController(Form mainform, ICommandLineArgumentsParser parser, IUserSession userSession, ILicenseFormsFactory licenseFormsFactory)
        {
            if (mainform == null)
            {
                throw new ArgumentNullException("mainform", "mainform is null.");
            }

            if (parser == null)
            {
                throw new ArgumentNullException("parser", "parser is null.");
            }

            if (userSession == null)
            {
                throw new ArgumentNullException("userSession", "userSession is null.");
            }

            if (licenseFormsFactory == null)
            {
                throw new ArgumentNullException("licenseFormsFactory", "licenseFormsFactory is null.");
            }

            MainForm = mainform;
            
            // OpenDocument and NewDocument are handed over as method groups: NewDocument closes the
            // open document and asks first, as the menus do; OpenDocument loads straight away.
            this.commandLineProcessor = new CommandLineArgumentsProcessor(parser, this.OpenDocument, this.NewDocument);
            this.commandLineProcessor.CommandLineError += this.CommandLineProcessor_CommandLineError;

            UserSession = userSession;
            this.licenseFormsFactory = licenseFormsFactory;
            // Closing the window asks about saving through CloseDocument; choosing Cancel there
            // cancels the close.
            MainForm.FormClosing += this.MainForm_FormClosing;
        }

        #endregion

        #region Properties

        /// <summary>
        /// Gets current client's main form.
        /// </summary>
        public Form MainForm { get; private set; }

        /// <summary>
        /// Gets the user session.
        /// </summary>
        /// <value>
        /// The user session.
        /// </value>
        public IUserSession UserSession { get; private set; }

        internal Document CurrentDocument { get; private set; }

        internal DocumentView DocumentView { get; private set; }

        internal DocumentViewModel DocumentViewModel { get; private set; }

        #endregion

        #region Methods

        #region Static Methods

        /// <summary>
        /// Closes the splash screen.
        /// </summary>
        public static void CloseSplashScreen(Form form)
        {
            SplashScreen.SetFormToActivateWhenClosed(form);
            SplashScreen.CloseForm();
        }

        /// <summary>
        /// Shows the splash screen.
        /// </summary>
        /// <param name="userSession">The user session.</param>
        public static void ShowSplashScreen(IUserSession userSession)
        {
            string text;

            // Any missing name or company counts as evaluation, so a licence with an empty name
            // still shows the evaluation text.
            if (userSession.UserInfo.IsEvaluating ||
                string.IsNullOrEmpty(userSession.UserInfo.CompanyName) ||
                string.IsNullOrEmpty(userSession.UserInfo.UserName))
            {
                text = "Evaluatieversie";
            }
            else
            {
                text = string.Format("{0} ({1})", userSession.UserInfo.UserName, userSession.UserInfo.CompanyName);
            }

            SplashScreen.SetLicenceHolder(text);
            SplashScreen.ShowSplashScreen();
        }

        #endregion

        /// <summary>
        /// Determine whether the clipboard contain an image.
        /// </summary>
        /// <returns>A value indicating whether the clipboard contain an image.</returns>
        public bool CanCreateNewDocumentFromClipboard()
        {
            return EditorClipboard.ContainsImage();
        }
        
        /// <summary>
        /// Closes the application.
        /// </summary>
        public void CloseApplication()
        {
            // Application.Exit is reached only after the user did not cancel the save question.
            if (this.CloseDocument())
            {
                Application.Exit();
            }
        }

        /// <summary>
        /// Closes the document.
        /// </summary>
        /// <returns>A value indicating whether the document was closed.</returns>
        public bool CloseDocument()
        {
            // With no document there is nothing to save, so closing always succeeds and no
            // question is shown.
            if (this.CurrentDocument == null)
            {
                return true;
            }

            // Yes saves, No discards and Cancel keeps the document open. The question is asked
            // whether or not anything changed.
            DialogResult dialogResult = MessageBox.Show(Properties.Resources.AskSaveChanges, Properties.Resources.Save, MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1);

            if (dialogResult == DialogResult.Cancel)
            {
                return false;
            }

            // If the save dialog is dismissed or the save fails, the document stays open.
            if (dialogResult == DialogResult.Yes && !this.SaveDocument())
            {
                return false;
            }

            if (this.DocumentView != null)
            {
                // The view is taken out of its parent before disposal so the main form no longer
                // holds a disposed control.
                this.DocumentView.Parent.Controls.Remove(this.DocumentView);
                this.DocumentView.Dispose();
                this.DocumentView = null;
            }

            this.DocumentViewModel = null;

            // The document is disposed last, after the view and view model that use it have been
            // released.
            if (this.CurrentDocument != null)
            {
                this.CurrentDocument.Dispose();
                this.CurrentDocument = null;
            }

            return true;
        }

        /// <summary>
        /// Creates a new document and gives a <see cref="OpenFileDialog"/> for image selection.
        /// </summary>
        public void NewDocument()
        {
            if (this.DoBeforeCreateNewDocument())
            {
                string fileName = FileDialogHelper.GetImageOpenLocation();
                // An empty name means the user cancelled the file dialog, and then nothing is
                // created.
                if (!string.IsNullOrEmpty(fileName))
                {
                    Image inputImage = this.LoadImageFromDisk(fileName);
                    if (inputImage != null)
                    {
                        this.NewDocument(inputImage);
                    }
                }
            }
        }

        /// <summary>
        /// Creates a new document, loading the image from the given file name.
        /// </summary>
        /// <param name="fileName">The name of the image file.</param>
        /// <exception cref="ArgumentException">fileName is null or empty.</exception>
        public void NewDocument(string fileName)
        {
            if (string.IsNullOrEmpty(fileName))
            {
                throw new ArgumentException("fileName is null or empty.", "fileName");
            }

            // The current document is closed first; if the user cancels the save question, no file
            // is loaded.
            if (this.DoBeforeCreateNewDocument())
            {
                Image image = this.LoadImageFromDisk(fileName);
                if (image != null)
                {
                    this.NewDocument(image);
                }
            }
        }

        /// <summary>
        /// Creates a new document and loads the image from the clipboard.
        /// </summary>
        public void NewDocumentFromClipboard()
        {
            // Without an image on the clipboard the open document stays.
            if (this.CanCreateNewDocumentFromClipboard() && this.DoBeforeCreateNewDocument())
            {
                Image clipboardImage = EditorClipboard.GetImageFromClipboard();
                if (clipboardImage != null)
                {
                    this.NewDocument(clipboardImage);
                }
            }
        }

        /// <summary>
        /// Opens the document in a file that'll be asked to the user.
        /// </summary>
        public void OpenDocument()
        {
            // The old document is closed before the file dialog opens, so cancelling the dialog
            // still leaves no document open.
            if (this.CloseDocument())
            {
                this.OpenDocument(FileDialogHelper.GetProjectOpenLocation());
            }
        }

        /// <summary>
        /// Saves the document.
        /// </summary>
        /// <returns>A value indicating whether the document was saved.</returns>
        public bool SaveDocument()
        {
            if (this.CurrentDocument == null)
            {
                return true;
            }
                        
            // A document with no file name yet asks for a location; an empty answer aborts the
            // save, and a failed save gives the document back the name it had.
            string previousFileName = this.CurrentDocument.FileName;
            if (string.IsNullOrEmpty(this.CurrentDocument.FileName))
            {
                this.CurrentDocument.FileName = FileDialogHelper.GetProjectSaveLocation();
            }

            if (string.IsNullOrEmpty(this.CurrentDocument.FileName))
            {
                return false;
            }

            // Edits on the diagram are copied into the document before saving; without this the
            // saved file would miss them.
            this.DocumentViewModel.DiagramController.WriteChangesMadeInDiagramToDocument();
            
            try
            {
                DocumentRepository.Save(this.CurrentDocument);
            }
            catch (RepositoryException)
            {
                GiveErrorMessage(string.Format(Properties.Resources.ErrorWhileSavingFile, this.CurrentDocument.FileName));
                this.CurrentDocument.FileName = previousFileName;
                return false;
            }

            return true;
        }

        /// <summary>
        /// Shows the form to register the product.
        /// </summary>
        public void ShowRegisterForm()
        {
            using (IRegistrationForm registrationForm = this.licenseFormsFactory.CreateRegistrationForm())
            {
                registrationForm.ShowDialog();
            }
        }

        /// <summary>
        /// Copies the document text to the clipboard.
        /// </summary>
        /// <param name="clipboardCopyAction">The copy action type.</param>
        internal void CopyDocumentTextToClipboard(ClipboardCopyAction clipboardCopyAction)
        {
            if (this.CurrentDocument != null)
            {
                EditorClipboard.CopyTextToClipboard(this.CurrentDocument, this.DocumentViewModel.DiagramController, clipboardCopyAction);
            }
        }

        /// <summary>
        /// Executes the command line commands, if any.
        /// </summary>
        internal void ExecuteCommandLineCommands()
        {
            this.commandLineProcessor.ExecuteCommandLineCommands();
        }

        /// <summary>
        /// Shows the about box.
        /// </summary>
        internal void ShowAboutForm()
        {            
            using (AboutBox aboutBox = new AboutBox())
            {
                aboutBox.ShowDialog();
            }
        }

        /// <summary>
        /// Shows the help 
        /// </summary>
        internal void ShowHelp()
        {
            // The help file is expected in a help folder next to the executable; it opens with the
            // program registered for .chm files.
            string helpFile = Path.Combine(Path.GetDirectoryName(Application.ExecutablePath), "help", "manual.chm");
            DesktopOpener.Open(helpFile);
        }

        /// <summary>
        /// Ask a <see cref="YesNo"/> question to the user asking to proceed.
        /// </summary>
        /// <returns>A value indicating whether the user wants to proceed.</returns>
        private static bool AskToProceed()
        {
            return MessageBox.Show(Properties.Resources.AskToProceed, Properties.Resources.Proceed, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes;
        }

        /// <summary>
        /// Give a error message to the user, with a pre-defined caption.
        /// </summary>
        /// <param name="message">The message to be displayed.</param>
        private static void GiveErrorMessage(string message)
        {
            MessageBox.Show(message, Properties.Resources.MessageHeaderNote, MessageBoxButtons.OK, MessageBoxIcon.Warning);
        }

        private static Image SetBackgroundImageOptions(Image image)
        {
            // The longer side drives the default margin: 0.05 * max * 1.5, so a 2000 by 1000 image
            // gets a margin of 150.
            int maxImageSize = (image.Width > image.Height) ? image.Width : image.Height;
            ImageSizeOptionsViewModel imageSizeOptionsViewModel = new ImageSizeOptionsViewModel(image.Size);
            MarginOptionsViewModel marginOptionsViewModel = new MarginOptionsViewModel(Convert.ToInt32(0.05f * maxImageSize * 1.5f));
            UserControl optionsControl = new UserControl();
            optionsControl.Controls.AddRange(new Control[]
            {
                new MarginOptionsView(marginOptionsViewModel) { Dock = DockStyle.Top },
                new ImageSizeOptionsView(imageSizeOptionsViewModel) { Dock = DockStyle.Top }
            });

            Size formSize = new Size(350, 500);
            using (ContainerForm form = new ContainerForm(optionsControl, "Afbeeldingsopties", formSize) { MinimumSize = formSize, StartPosition = FormStartPosition.CenterScreen })
            {
                // If the dialog is cancelled the image is used unchanged, with no resize and no
                // margin.
                if (form.ShowDialog() == DialogResult.OK)
                {                
                    return ImageHelper.Resize(image, imageSizeOptionsViewModel.GetOutputSize(), marginOptionsViewModel.GetMargin());
                }
            }

            return image;
        }

        private void CommandLineProcessor_CommandLineError(object sender, CommandLineErrorEventArgs e)
        {
            MessageBox.Show(e.ErrorMessage, Properties.Resources.CommandlineErrorCaption, MessageBoxButtons.OK, MessageBoxIcon.Warning);
        }

        private void CreateAndShowNewDocumentView()
        {
            DiagramController diagramController = new DiagramController(this.CurrentDocument);
            PropertiesViewModel propertiesViewModel = new PropertiesViewModel(
                new NumberedLabelViewModel(this.CurrentDocument),
                new GeneralInfoViewModel(this.CurrentDocument));

            this.DocumentViewModel = new DocumentViewModel(diagramController, propertiesViewModel);

            this.DocumentView = new DocumentView(this.DocumentViewModel)
            {
                Dock = DockStyle.Fill
            };
            this.MainForm.Controls.Add(this.DocumentView);
        }

        /// <summary>
        /// Executes the operations before creating a new document.
        /// </summary>
        /// <returns>A value indicating whether to proceed with the creation of a new document.</returns>
        private bool DoBeforeCreateNewDocument()
        {
            return this.CloseDocument();
        }

        /// <summary>
        /// Loads the image from the disk.
        /// </summary>
        /// <param name="fileName">The name of the image file to be loaded.</param>
        /// <returns>An <see cref="Image"/> loaded from the disk.</returns>
        /// <exception cref="ArgumentException">fileName is null or empty.</exception>
        private Image LoadImageFromDisk(string fileName)
        {
            if (string.IsNullOrEmpty(fileName))
            {
                throw new ArgumentException("fileName is null or empty.", "fileName");
            }

            // Checked before loading so a missing file gets the same path message as the
            // SourceFileDoesNotExist reason below.
            if (!File.Exists(fileName))
            {
                GiveErrorMessage(string.Format(Properties.Resources.InvalidPathMessage, fileName));
                return null;
            }

            try
            {
                return ImageHelper.LoadImage(fileName);
            }
            catch (ImageLoaderException ex)
            {
                switch (ex.Reason)
                {
                    case ImageLoaderExceptionReason.ImageIsEmpty:
                        GiveErrorMessage(string.Format(Properties.Resources.FileEmptyMessage, fileName));
                        break;
                    case ImageLoaderExceptionReason.InvalidFormat:
                        GiveErrorMessage(string.Format(Properties.Resources.InvalidFileFormatMessage, fileName));
                        break;
                    case ImageLoaderExceptionReason.SourceFileDoesNotExist:
                        GiveErrorMessage(string.Format(Properties.Resources.InvalidPathMessage, fileName));
                        break;
                    // Unknown and any reason added later share the generic message.
                    case ImageLoaderExceptionReason.Unknown:
                    default:
                        GiveErrorMessage(string.Format(Properties.Resources.ImageLoaderUnknownError, fileName));
                        break;
                }

                // Every load failure gives null after a message, so callers only need a null
                // check.
                return null;
            }
        }
        
        private void MainForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Setting Cancel to true keeps the window open when the user cancels the save
            // question.
            e.Cancel = !this.CloseDocument();
        }

        private void NewDocument(Image image)
        {
            if (image == null)
            {
                throw new ArgumentNullException("image", "image is null.");
            }

            // The options dialog runs before the document exists, and its result replaces the
            // image.
            image = ApplicationController.SetBackgroundImageOptions(image);

            // A new picture has not been saved yet, so the document is marked to write its
            // background image on the next save.
            Document document = new Document() { BackgroundImage = image, NeedToSaveBackgroundImage = true };            
            this.CurrentDocument = document;

            this.CreateAndShowNewDocumentView();
        }

        private void OpenDocument(string projectFilePath)
        {
            // A null, empty or missing path returns silently; cancelling the open dialog ends up
            // here.
            if (string.IsNullOrEmpty(projectFilePath) || !File.Exists(projectFilePath))
            {
                return;
            }

            try
            {
                // CurrentDocument is assigned before the view is built because
                // CreateAndShowNewDocumentView reads it.
                this.CurrentDocument = DocumentRepository.Load(projectFilePath);
               
                this.CreateAndShowNewDocumentView();
            }
            catch (RepositoryException)
            {
                GiveErrorMessage(string.Format(Properties.Resources.OpenProjectErrorText, projectFilePath));
            }
        }

        #endregion
    }
}
