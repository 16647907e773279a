/*
 * Shared base for the presentation commands. It hands all title, hint and shortcut data to
 * AbstractCommand and keeps the ApplicationController that derived Execute and ProcessUpdates
 * methods use.
 */
#region

using System.Windows.Forms;
using AppCore.Commands;

#endregion

namespace ImageEditor.Presentation.ConcreteCommands
{
	internal abstract class BaseCommand : AbstractCommand
	{
        #region Implementation of ICommand

        /// <summary>
        /// Stored without a null check; derived ProcessUpdates methods test it for null before
        /// enabling.
        /// </summary>
        protected ApplicationController applicationController;

        #endregion

        #region Public Methods

        public BaseCommand(string tag,
                           string title,
                           string hintHeader,
                           string hintFooter,
                           string hintBody,
                           Shortcut shortcut,
                           ApplicationController applicationController)
            : base(tag, title, hintHeader, hintFooter, hintBody, shortcut)
        {
            this.applicationController = applicationController;
        }

        #endregion
    }
}
