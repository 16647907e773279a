/*
 * Turns on the diagram's text tool for the open document, and is enabled only while a document
 * view is shown.
 */
using AppCore.Commands;

namespace ImageEditor.Presentation.ConcreteCommands
{
    /// <summary>
    /// Represents a command to add text item to the current document.
    /// </summary>
    internal class AddTextCommand : BaseCommand
    {
        public AddTextCommand(
            string tag, 
            string title, 
            string hintHeader, 
            string hintFooter, 
            string hintBody, 
            System.Windows.Forms.Shortcut shortcut, 
            ApplicationController applicationController)
            : base(tag, title, hintHeader, hintFooter, hintBody, shortcut, applicationController)
        {
        }

        public override void Execute()
        {
            // DocumentViewModel is created with DocumentView and cleared by CloseDocument, so this
            // call needs an open document.
            this.applicationController.DocumentViewModel.DiagramController.EnableTextTool();
        }

        public override void ProcessUpdates(ICommandManager manager)
        {
            // A null DocumentView means no document is open, which disables the command.
            this.SetEnabled(this.applicationController != null && this.applicationController.DocumentView != null, manager);
        }
    }
}
