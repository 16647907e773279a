using System.Windows.Forms;
using AppCore.Commands;

namespace ImageEditor.Presentation.ConcreteCommands
{
    /// <summary>
    /// Shows help
    /// </summary>
    class ShowHelpCommand : BaseCommand
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="ShowHelpCommand"/> class.
        /// </summary>
        /// <param name="tag">The tag.</param>
        /// <param name="title">The title.</param>
        /// <param name="hintHeader">The hint header.</param>
        /// <param name="hintFooter">The hint footer.</param>
        /// <param name="hintBody">The hint body.</param>
        /// <param name="shortcut">The shortcut.</param>
        /// <param name="applicationController">The application controller.</param>
        public ShowHelpCommand(string tag, string title, string hintHeader, string hintFooter, string hintBody, Shortcut shortcut, ApplicationController applicationController)
            : base(tag, title, hintHeader, hintFooter, hintBody, shortcut, applicationController)
        {
        }

        /// <summary>
        /// Assumes the controller is present. ProcessUpdates keeps the command disabled otherwise.
        /// </summary>
        public override void Execute()
        {
            this.applicationController.ShowHelp();
        }

        public override void ProcessUpdates(ICommandManager manager)
        {
            // Help needs only a controller and does not need an open document.
            this.SetEnabled(this.applicationController != null, manager);
        }
    }
}
