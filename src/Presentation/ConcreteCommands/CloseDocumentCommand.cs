using System.Windows.Forms;
using AppCore.Commands;

namespace ImageEditor.Presentation.ConcreteCommands
{
    /// <summary>
    /// Closes the current document, asking first whether to save it.
    /// </summary>
    class CloseDocumentCommand : BaseCommand
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="CloseDocumentCommand"/> class.
        /// </summary>
        /// <param name="tag">The tag.</param>
        /// <param name="title">The title.</param>
        /// <param name="hintHeader">The hint header.</param>
        /// <param name="hintFooter">The hint footer.</param>
        /// <param name="hintBody">The hint body.</param>
        /// <param name="shortcut">The shortcut.</param>
        /// <param name="applicationController">The application controller.</param>
        public CloseDocumentCommand(string tag, string title, string hintHeader, string hintFooter, string hintBody, Shortcut shortcut, ApplicationController applicationController)
            : base(tag, title, hintHeader, hintFooter, hintBody, shortcut, applicationController)
        { }

        public override void Execute()
        {
            this.applicationController.CloseDocument();
        }

        public override void ProcessUpdates(ICommandManager manager)
        {
            // Closing requires an open document.
            this.SetEnabled(this.applicationController != null && this.applicationController.CurrentDocument != null, manager);
        }
    }
}
