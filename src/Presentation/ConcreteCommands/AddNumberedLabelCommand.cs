/*
 * Command that asks the current document's diagram controller to add a numbered label. Its bound
 * controls are enabled only while both a controller and a document view exist.
 */
#region

using System.Windows.Forms;
using AppCore.Commands;

#endregion

namespace ImageEditor.Presentation.ConcreteCommands
{
    internal class AddNumberedLabelCommand : BaseCommand
    {
        #region Implementation of ICommand

        public override void Execute()
        {
            applicationController.DocumentViewModel.DiagramController.AddNumberedLabel();
        }

        public override void ProcessUpdates(ICommandManager manager)
        {
            // The manager's OnIdle calls this on every Application.Idle pass. SetEnabled pushes
            // the result to each bound control through its executor, and it throws if this manager
            // does not own the command's tag.
            SetEnabled((applicationController != null && applicationController.DocumentView != null), manager);
        }

        #endregion

        #region Public Methods

        public AddNumberedLabelCommand(string tag,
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
