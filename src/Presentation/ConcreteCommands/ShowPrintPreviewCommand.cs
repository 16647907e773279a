/*
 * Command that opens the diagram's print preview through the application controller, and is
 * enabled only while a controller with an open document view exists.
 */
using AppCore.Commands;

namespace ImageEditor.Presentation.ConcreteCommands
{
    class ShowPrintPreviewCommand : BaseCommand
    {
        public ShowPrintPreviewCommand(string tag, string title, string hintHeader, string hintFooter, string hintBody, 
                                                                        System.Windows.Forms.Shortcut shortcut, 
                                                                        ApplicationController applicationController)
                                                                            : base(tag, title, hintHeader, hintFooter, hintBody, 
                                                                                                    shortcut, applicationController)
        {
        }

        public override void Execute()
        {
			// Performs no null checks itself and relies on ProcessUpdates having disabled the
			// command when there is no document view.
			this.applicationController.DocumentViewModel.DiagramController.ShowPrintPreview();
        }

        public override void ProcessUpdates(ICommandManager manager)
        {
            // The controller is tested first so the && short-circuits before DocumentView is read
            // on a null controller.
            this.SetEnabled(this.applicationController != null && this.applicationController.DocumentView != null, manager);
        }
    }
}
