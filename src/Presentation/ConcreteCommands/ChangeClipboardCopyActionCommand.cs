using AppCore.Commands;
using ImageEditor.Infrastructure;

namespace ImageEditor.Presentation.ConcreteCommands
{
    /// <summary>
    /// Represents a command that chooses what the shared copy to clipboard command copies.
    /// </summary>
    internal class ChangeClipboardCopyActionCommand : BaseCommand
    {
        public ChangeClipboardCopyActionCommand(
            string tag,
            string title,
            string hintHeader,
            string hintFooter,
            string hintBody,
            System.Windows.Forms.Shortcut shortcut,
            ApplicationController applicationController,
            CopyToClipboardCommand copyToClipboardCommand,
            ClipboardCopyAction clipboardCopyAction)
            : base(tag, title, hintHeader, hintFooter, hintBody, shortcut, applicationController)
        {
            this.copyToClipboardCommand = copyToClipboardCommand;
            this.clipboardCopyAction = clipboardCopyAction;
        }

        /// <summary>
        /// Sets this command's action on the shared copy to clipboard command.
        /// </summary>
        public override void Execute()
        {
            copyToClipboardCommand.ClipboardCopyAction = clipboardCopyAction;
        }

        /// <summary>
        /// Checked while the shared command copies this command's action; enabled while a document
        /// is open.
        /// </summary>
        public override void ProcessUpdates(ICommandManager manager)
        {
            this.SetChecked(copyToClipboardCommand.ClipboardCopyAction == clipboardCopyAction, manager);
            this.SetEnabled(this.applicationController != null && this.applicationController.CurrentDocument != null, manager);
        }

        private readonly CopyToClipboardCommand copyToClipboardCommand;
        private readonly ClipboardCopyAction clipboardCopyAction;
    }
}
