using System;
using System.Collections.Generic;

namespace AppCore.Commands
{
    /// <summary>
    /// Base class for all CommandExecutor implementations.
    /// </summary>
    public abstract class AbstractCommandExecutor : ICommandExecutor
    {
        #region Fields

        /// <summary>
        /// The instances of commands and visual controls.
        /// </summary>
        private Dictionary<object, ICommand> _instances = new Dictionary<object, ICommand>();

        #endregion // Fields

        #region Public Methods

        /// <summary>
        /// Enable the visual control.
        /// </summary>
        /// <param name="item">The visual control.</param>
        /// <param name="isEnabled">Determines whether the visual control is enabled.</param>
        public abstract void Enable(object item, bool isEnabled);

        /// <summary>
        /// Checks the item.
        /// </summary>
        /// <param name="item">The visual control.</param>
        /// <param name="isChecked">Determines whether the visual control is checked.</param>
        public virtual void Check(object item, bool isChecked)
        {
            // do nothing
        }

        /// <summary>
        /// Registers a command instance.
        /// </summary>
        /// <param name="visualControl">The visual control.</param>
        /// <param name="command">The command.</param>
        /// <param name="manager">The aggregate command manager.</param>
        public virtual void InstanceAdded(object visualControl, ICommand command, ICommandManager manager)
        {
            // Both arguments are checked before anything is stored, so a failed call leaves the
            // map unchanged.
            if (visualControl == null)
            {
                throw new ArgumentNullException("visualControl", "visualControl is null.");
            }
            if (command == null)
            {
                throw new ArgumentNullException("command", "command is null.");
            }

            // A control bound again, after it was unbound or for another command, maps to the
            // last command it was bound to, so each control maps to exactly one command.
            Instances[visualControl] = command; // store instance<->control relation
        }

        /// <summary>
        /// Set the visual control data source.
        /// </summary>
        /// <param name="item">The visual control.</param>
        /// <param name="parameter">The data source.</param>
        public virtual void UpdateDataSource(object item, object parameter)
        {
            // do nothing
        }

        /// <summary>
        /// Set the visual control edit value.
        /// </summary>
        /// <param name="item">The visual control.</param>
        /// <param name="parameter">The edit value.</param>
        public virtual void UpdateEditValue(object item, object parameter)
        {
            // do nothing
        }

        #endregion // Public Methods

        #region Properties

        /// <summary>
        /// Gets the instances dictionary that maps visual controls to command instances.
        /// </summary>
        private Dictionary<object, ICommand> Instances
        {
            // Private so subclasses reach registrations only through GetCommandForInstance and
            // InstanceAdded.
            get
            {
                return this._instances;
            }
        }

        #endregion // Properties

        #region Protected Methods

        /// <summary>
        /// Gets the registered command instance for a visual control.
        /// </summary>
        /// <param name="visualControl">The visual control to search for.</param>
        /// <returns>The registered command instance for the visual control.</returns>
        protected ICommand GetCommandForInstance(object visualControl)
        {
            if (visualControl == null)
            {
                throw new ArgumentNullException("visualControl", "visualControl is null.");
            }
            // An unregistered control throws ArgumentNullException rather than
            // KeyNotFoundException, even though the argument is not null.
            if (!Instances.ContainsKey(visualControl))
            {
                throw new ArgumentNullException("visualControl", "visualControl has no registered CommandExecutor.");
            }

            return Instances[visualControl];
        }

        #endregion // Protected Methods
    }
}
