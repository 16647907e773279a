using System.Windows.Forms;

using AppCore.Commands;

namespace ImageEditor.Presentation.ConcreteCommands
{
    /// <summary>
    /// ShowRegisterFormCommand.
    /// </summary>
    internal class ShowRegisterFormCommand : BaseCommand
    {
        #region Constructors

        /// <summary>
        /// Constructs an ShowRegisterFormCommand.
        /// </summary>
        /// <param name="tag">Command's tag.</param>
        /// <param name="title">Command's title.</param>
        /// <param name="hintHeader">Command's hint header.</param>
        /// <param name="hintFooter">Command's hint footer.</param>
        /// <param name="hintBody">Command's hint body.</param>
        /// <param name="shortcut">Command's shortcut.</param>
        /// <param name="applicationController">Application controller implementing the command.</param>
        public ShowRegisterFormCommand(string tag, string title, string hintHeader, string hintFooter, string hintBody, Shortcut shortcut, ApplicationController applicationController)
            : base(tag, title, hintHeader, hintFooter, hintBody, shortcut, applicationController)
        {
        }

        #endregion // Constructors

        #region Public Overridden

        /// <summary>
        /// Runs only when enabled, which ProcessUpdates ties to the controller being present.
        /// </summary>
        public override void Execute()
        {
            applicationController.ShowRegisterForm();
        }

        /// <summary>
        /// Registration does not depend on an open document, so only the controller is checked.
        /// </summary>
        public override void ProcessUpdates(ICommandManager manager)
        {
            SetEnabled(applicationController != null, manager);
        }

        #endregion // Public Overridden
    }
}
