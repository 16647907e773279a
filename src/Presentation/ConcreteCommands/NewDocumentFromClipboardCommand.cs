using AppCore.Commands;

namespace ImageEditor.Presentation.ConcreteCommands
{
    /// <summary>
    /// Represents a command to create a new document from clipboard.
    /// </summary>
    internal class NewDocumentFromClipboardCommand : BaseCommand
    {
        public NewDocumentFromClipboardCommand(string tag, string title, string hintHeader, string hintFooter, string hintBody, System.Windows.Forms.Shortcut shortcut, ApplicationController applicationController)
            : base(tag, title, hintHeader, hintFooter, hintBody, shortcut, applicationController)
        {
        }

        public override void Execute()
        {
            // The controller checks the clipboard for an image before it closes the current
            // document, and creates nothing if there is none.
            this.applicationController.NewDocumentFromClipboard();
        }

        public override void ProcessUpdates(ICommandManager manager)
        {
            // Enabled whenever a controller exists, even if the clipboard holds no image; the
            // clipboard is checked only at run time.
            this.SetEnabled(this.applicationController != null, manager);
        }
    }
}
