using AppCore.Commands;
using ImageEditor.Infrastructure;

namespace ImageEditor.Presentation.ConcreteCommands
{
    /// <summary>
    /// Represents a command to copy text to the clipboard.
    /// </summary>
    internal class CopyToClipboardCommand : BaseCommand
    {
        public CopyToClipboardCommand(
            string tag, 
            string title, 
            string hintHeader, 
            string hintFooter, 
            string hintBody, 
            System.Windows.Forms.Shortcut shortcut, 
            ApplicationController applicationController, 
            ClipboardCopyAction clipboardCopyAction)
            : base(tag, title, hintHeader, hintFooter, hintBody, shortcut, applicationController)
        {
            // The action is stored as a settable property, so one command class can serve several
            // copy modes chosen at construction.
            ClipboardCopyAction = clipboardCopyAction;
        }

        /// <summary>
        /// Gets or sets the clipboard copy action type.
        /// </summary>
        /// <value>
        /// The clipboard copy action.
        /// </value>
        public ClipboardCopyAction ClipboardCopyAction { get; set; }

        /// <summary>
        /// Executes the command.
        /// </summary>
        public override void Execute()
        {
            // The controller does nothing when no document is open, so running the command without
            // a document is harmless.
            applicationController.CopyDocumentTextToClipboard(ClipboardCopyAction);
        }

        /// <summary>
        /// Processes the updates of the command.
        /// </summary>
        /// <param name="manager">Sets the status of button and menu item.</param>
        public override void ProcessUpdates(AppCore.Commands.ICommandManager manager)
        {
            // Enabled only while a document is open, matching the check inside
            // CopyDocumentTextToClipboard.
            this.SetEnabled(this.applicationController != null && this.applicationController.CurrentDocument != null, manager);
        }
    }
}
