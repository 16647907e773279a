using System.Diagnostics;
using System.Windows.Forms;
using AppCore.Commands;
using Nevron.Diagram;
using ImageEditor.Model;

namespace ImageEditor.Presentation.ConcreteCommands
{
  /// <summary>
  /// Command to create a new document.
  /// </summary>
  internal class NewDocumentCommand : BaseCommand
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
    public NewDocumentCommand(string tag, string title, string hintHeader,
                              string hintFooter, string hintBody,
                              Shortcut shortcut, ApplicationController applicationController)
      : base(tag, title, hintHeader, hintFooter, hintBody, shortcut, applicationController)
    {
    }

    #region ICommand Support Methods

    /// <summary>
    /// Executes the command by creating a new document.
    /// </summary>
    public override void Execute()
    {
      // The command is only enabled when the controller is present, so a null here means Execute
      // was called outside the command manager.
      Debug.Assert(applicationController != null);
      applicationController.NewDocument();
    }

    /// <summary>
    /// When overridden in a derived class, executes command manager requests
    /// to enable/disable command execution.
    /// </summary>
    /// <param name="manager">The command manager.</param>
    public override void ProcessUpdates(ICommandManager manager)
    {
      // NewDocument is always available whereever applicationController is present.
      SetEnabled(applicationController != null, manager);
    }

    #endregion ICommand Support Methods
  }
}
