using AppCore.Commands;
using System;

namespace ImageEditor.Presentation.ConcreteCommands
{
    #region ChangeColorCommand class

    internal class ChangeColorCommand : BaseCommand
    {
        #region Constructor

        public ChangeColorCommand(string tag, string title, string hintHeader, string hintFooter, string hintBody, System.Windows.Forms.Shortcut shortcut,
          ApplicationController applicationController)
          : base(tag, title, hintHeader, hintFooter, hintBody, shortcut, applicationController)
        {
        }

        #endregion

        #region ICommand implementation

        /// <summary>
        /// Execute the action that is associated with this Command object.
        /// </summary>
        public override void Execute(object parameter)
        {
            try
            {
                // A null DiagramController or DocumentViewModel, or a missing document, lands in
                // the catch below; a parameter that is not a ColorCombination is passed on as
                // null.
                applicationController.DocumentViewModel.DiagramController.SetColor(parameter as ColorCombination);
            }
            catch (NullReferenceException)
            {
                //Activity was reset
            }
        }

        /// <summary>
        /// Process external updates of the command.
        /// Updates from external sources(for example from the Document) 
        /// that may affect the stat of the Command should be processed in this method.
        /// </summary>
        /// <param name="manager">Reference to the command manager that is executing the current
        /// batch of updates.</param>
        public override void ProcessUpdates(ICommandManager manager)
        {
            // Each link is checked in turn so that the reads below cannot dereference null.
            bool enabled = applicationController               != null &&
                           applicationController.DocumentViewModel  != null &&
                           applicationController.DocumentViewModel.DiagramController != null;

            if (enabled)
            {
                // Linked controls are refreshed only while a diagram controller exists, so they
                // keep their last value otherwise.
                UpdateLinkedVisualControls(manager, applicationController.DocumentViewModel.DiagramController.EditorColorCombination);
            }

            // Always called, so the command is disabled whenever the chain is broken.
            SetEnabled(enabled, manager);
        }

        #endregion
    }

    #endregion
}
