using System.Windows.Forms;

using AppCore.Commands;

namespace ImageEditor.Presentation.ConcreteCommands
{
    /// <summary>
    /// OpenDocumentCommand.
    /// </summary>
    internal class OpenDocumentCommand : BaseCommand
    {
        #region Constructors

        /// <summary>
        /// Constructs an OpenDocumentCommand.
        /// </summary>
        /// <param name="tag">Command's tag.</param>
        /// <param name="title">Command's title.</param>
        /// <param name="hintHeader">Command's hint header.</param>
        /// <param name="hintFooter">Command's hint footer.</param>
        /// <param name="hintBody">Command's hint body.</param>
        /// <param name="shortcut">Command's shortcut.</param>
        /// <param name="applicationController">Application controller implementing the command.</param>
        public OpenDocumentCommand(string tag, string title, string hintHeader, string hintFooter, string hintBody, Shortcut shortcut, ApplicationController applicationController)
            : base(tag, title, hintHeader, hintFooter, hintBody, shortcut, applicationController)
        {
        }

        #endregion // Constructors

        #region Public Overridden

        /// <summary>
        /// Calls the controller without a null check, so this relies on ProcessUpdates having
        /// disabled the command while the controller is missing.
        /// </summary>
        public override void Execute()
        {
            applicationController.OpenDocument();
        }

        /// <summary>
        /// Keeps the command enabled whenever a controller exists; no open document is needed,
        /// since opening one is the point.
        /// </summary>
        public override void ProcessUpdates(ICommandManager manager)
        {
            SetEnabled(applicationController != null, manager);
        }

        #endregion // Public Overridden
    }
}
