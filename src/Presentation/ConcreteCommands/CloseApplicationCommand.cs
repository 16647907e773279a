/*
 * Command that closes the application through the ApplicationController. Its bound controls stay
 * enabled whenever a controller was supplied.
 */
#region

using System.Windows.Forms;
using AppCore.Commands;

#endregion

namespace ImageEditor.Presentation.ConcreteCommands
{
    internal class CloseApplicationCommand : BaseCommand
    {
        #region Implementation of ICommand

        public override void Execute()
        {
            applicationController.CloseApplication();
        }

        public override void ProcessUpdates(ICommandManager manager)
        {
            // Called by the manager on each idle pass. A null controller disables every bound
            // control, and the same value is pushed to all of them again on each pass.
            SetEnabled(applicationController != null, manager);
        }

        #endregion

        #region Public Methods

        public CloseApplicationCommand(string tag,
                                       string title,
                                       string hintHeader,
                                       string hintFooter,
                                       string hintBody,
                                       Shortcut shortcut,
                                       ApplicationController applicationController)
            : base(tag, title, hintHeader, hintFooter, hintBody, shortcut, applicationController)
        {
        }

        #endregion
    }
}
