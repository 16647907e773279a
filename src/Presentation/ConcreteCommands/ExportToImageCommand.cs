using System.Windows.Forms;

using AppCore.Commands;

namespace ImageEditor.Presentation.ConcreteCommands
{
    /// <summary>
    /// ExportToImageCommand.
    /// </summary>
    internal class ExportToImageCommand : BaseCommand
    {
        #region Constructors

        /// <summary>
        /// Constructs an ExportToImageCommand.
        /// </summary>
        /// <param name="tag">Command's tag.</param>
        /// <param name="title">Command's title.</param>
        /// <param name="hintHeader">Command's hint header.</param>
        /// <param name="hintFooter">Command's hint footer.</param>
        /// <param name="hintBody">Command's hint body.</param>
        /// <param name="shortcut">Command's shortcut.</param>
        /// <param name="applicationController">Application controller implementing the command.</param>
        public ExportToImageCommand(string tag, string title, string hintHeader, string hintFooter, string hintBody, Shortcut shortcut, ApplicationController applicationController)
            : base(tag, title, hintHeader, hintFooter, hintBody, shortcut, applicationController)
        {
        }

        #endregion // Constructors

        #region Public Overridden

        /// <summary>
        /// Dereferences DocumentViewModel and its DiagramController directly; a missing document
        /// would throw here, not be skipped.
        /// </summary>
        public override void Execute()
        {
            applicationController.DocumentViewModel.DiagramController.ShowImageExporterDialog();
        }

        /// <summary>
        /// Enabled only with an open document view, because the export dialog belongs to the
        /// current diagram.
        /// </summary>
        public override void ProcessUpdates(ICommandManager manager)
        {
            SetEnabled(applicationController != null && applicationController.DocumentView != null, manager);
        }

        #endregion // Public Overridden
    }
}
