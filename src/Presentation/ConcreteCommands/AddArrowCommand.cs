using AppCore.Commands;

namespace ImageEditor.Presentation.ConcreteCommands
{
    /// <summary>
    /// Represents a command to draw an arrow on the current document with the line tool.
    /// </summary>
    internal class AddArrowCommand : BaseCommand
    {
        public AddArrowCommand(
            string tag, 
            string title, 
            string hintHeader, 
            string hintFooter, 
            string hintBody, 
            System.Windows.Forms.Shortcut shortcut, 
            ApplicationController applicationController)
            : base(tag, title, hintHeader, hintFooter, hintBody, shortcut, applicationController)
        {
        }

        public override void Execute()
        {
            // ProcessUpdates enables the command only while DocumentView is set, and DocumentView
            // and DocumentViewModel are created and cleared together.
            this.applicationController.DocumentViewModel.DiagramController.EnableLineTool();
        }

        public override void ProcessUpdates(ICommandManager manager)
        {
            this.SetEnabled(this.applicationController != null && this.applicationController.DocumentView != null, manager);
        }
    }
}
