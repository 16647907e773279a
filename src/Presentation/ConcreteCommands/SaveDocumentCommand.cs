using System.Windows.Forms;
using AppCore.Commands;

namespace ImageEditor.Presentation.ConcreteCommands
{
    /// <summary>
    /// Saves current document
    /// </summary>
    class SaveDocumentCommand : BaseCommand
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="SaveDocumentCommand"/> class.
        /// </summary>
        /// <param name="tag">The tag.</param>
        /// <param name="title">The title.</param>
        /// <param name="hintHeader">The hint header.</param>
        /// <param name="hintFooter">The hint footer.</param>
        /// <param name="hintBody">The hint body.</param>
        /// <param name="shortcut">The shortcut.</param>
        /// <param name="applicationController">The application controller.</param>
        public SaveDocumentCommand(string tag, string title, string hintHeader, string hintFooter, string hintBody, Shortcut shortcut, ApplicationController applicationController)
            : base(tag, title, hintHeader, hintFooter, hintBody, shortcut, applicationController)
        { }

        /// <summary>
        /// Assumes the controller is present. ProcessUpdates keeps the command disabled when it is
        /// null.
        /// </summary>
        public override void Execute()
        {
            this.applicationController.SaveDocument();
        }

        public override void ProcessUpdates(ICommandManager manager)
        {
            // Saving requires an open document. The controller null check comes first so the
            // second check cannot fail.
            this.SetEnabled(this.applicationController != null && this.applicationController.CurrentDocument != null, manager);
        }
    }
}
