using System.Windows.Forms;

using AppCore.Commands;

namespace ImageEditor.Presentation.ConcreteCommands
{
    /// <summary>
    /// ActivateSelectionToolCommand.
    /// </summary>
    internal class ActivateSelectionToolCommand : BaseCommand
    {
        #region Constructors

        /// <summary>
        /// Constructs an ActivateSelectionToolCommand.
        /// </summary>
        /// <param name="tag">Command's tag.</param>
        /// <param name="title">Command's title.</param>
        /// <param name="hintHeader">Command's hint header.</param>
        /// <param name="hintFooter">Command's hint footer.</param>
        /// <param name="hintBody">Command's hint body.</param>
        /// <param name="shortcut">Command's shortcut.</param>
        /// <param name="applicationController">Application controller implementing the command.</param>
        public ActivateSelectionToolCommand(string tag, string title, string hintHeader, string hintFooter, string hintBody, Shortcut shortcut, ApplicationController applicationController)
            : base(tag, title, hintHeader, hintFooter, hintBody, shortcut, applicationController)
        {
        }

        #endregion // Constructors

        #region Public Overridden

        /// <summary>
        /// Walks DocumentViewModel and DiagramController without null checks; the enabled state
        /// below is what keeps this path reachable only with a document.
        /// </summary>
        public override void Execute()
        {
            applicationController.DocumentViewModel.DiagramController.EnableSelectorTool();
        }

        /// <summary>
        /// The selection tool acts on the current diagram, so the command stays disabled until a
        /// document view exists.
        /// </summary>
        public override void ProcessUpdates(ICommandManager manager)
        {
            SetEnabled(applicationController != null && applicationController.DocumentView != null, manager);
        }

        #endregion // Public Overridden
    }
}
