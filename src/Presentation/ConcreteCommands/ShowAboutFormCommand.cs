namespace ImageEditor.Presentation.ConcreteCommands
{
    #region using directives

    using System.Windows.Forms;

    using AppCore.Commands;


    #endregion

    /// <summary>
    /// ShowAboutFormCommand is responsible for showing the AboutForm.
    /// </summary>
    internal class ShowAboutFormCommand : BaseCommand
    {
        #region Constructors

        /// <summary>
        /// Initializes a new instance of the ShowAboutFormCommand class.
        /// </summary>
        public ShowAboutFormCommand(string tag, string title, string hintHeader, string hintFooter, string hintBody, Shortcut shortcut,  ApplicationController applicationController)
         : base(tag, title, hintHeader, hintFooter, hintBody, shortcut, applicationController)
        {
        }

        #endregion
        
        #region Methods

        #region Public Methods

        #region override Execute

        /// <summary>
        /// Shows the about form.
        /// </summary>
        public override void Execute()
        {
            // This relies on applicationController being set; ProcessUpdates only disables the
            // command when it is null and does not guard Execute.
            applicationController.ShowAboutForm();
        }
        #endregion //override Execute
        #region override ProcessUpdates

        /// <summary>
        /// If the application Controller is not null then Enable corresponding commands
        /// </summary>
        public override void ProcessUpdates(ICommandManager manager)
        {
            // The command is enabled exactly when a controller is present, and the result is
            // reported to the given command manager.
            SetEnabled(applicationController != null, manager);
        }

        #endregion //override ProcessUpdates
        #endregion
     
        #endregion
    }
}
