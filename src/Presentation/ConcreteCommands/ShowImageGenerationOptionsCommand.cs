using System.Windows.Forms;
using AppCore.Commands;
using ImageEditor.Model;

namespace ImageEditor.Presentation.ConcreteCommands
{
  /// <summary>
  /// Command to show the image generation dialog for the current document.
  /// </summary>
  internal class ShowImageGenerationOptionsCommand : BaseCommand
  {
    /// <summary>
    /// Constructor.
    /// </summary>
    /// <param name="tag">Identifier of the command. Should never be modified!</param>
    /// <param name="title">The title of the command that will appear in the menu.</param>
    /// <param name="hintHeader">The text that will appear in the tooltip header.</param>
    /// <param name="hintFooter">The text that will appear in the tooltip footer.</param>
    /// <param name="hintBody">The text that will appear in the tooltip body.</param>
    /// <param name="shortcut">Keyboard shortcut for the command.</param>
    /// <param name="applicationController">The controller.</param>
    public ShowImageGenerationOptionsCommand(string tag, string title, string hintHeader,
                                             string hintFooter, string hintBody,
                                             Shortcut shortcut, ApplicationController applicationController)
      : base(tag, title, hintHeader, hintFooter, hintBody, shortcut, applicationController)
    {
    }

    #region ICommand Support Methods

    public override void Execute()
    {
      // Assumes a document view model with a diagram controller exists, which ProcessUpdates only
      // approximates by checking DocumentView.
      applicationController.DocumentViewModel.DiagramController.ShowImageGenerationOption();
    }

    public override void ProcessUpdates(ICommandManager manager)
    {
      // Enabled only while a document view is open; a null controller disables the command instead
      // of throwing.
      SetEnabled(applicationController != null &&
        applicationController.DocumentView != null, manager);
    }

    #endregion ICommand Support Methods
  }
}
