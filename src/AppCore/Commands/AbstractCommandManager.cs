using System;
using System.Collections.Generic;
using System.Globalization;
using System.Windows.Forms;

namespace AppCore.Commands
{
	/// <summary>
	/// Holds commands by tag and executors by exact control type, and refreshes every command's
	/// state whenever the application goes idle.
	/// </summary>
	public abstract class AbstractCommandManager: ICommandManager
	{
		protected AbstractCommandManager()
		{
			Commands = new Dictionary<string, ICommand>();
			CommandExecutors = new Dictionary<Type, ICommandExecutor>();
			// Subscribing to the static Idle event keeps this manager alive, and its commands
			// refreshed, for the life of the application.
			Application.Idle += OnIdle;
		}

		#region Public members

		#region Public events

		public event EventHandler<RegisterTooltipEventArgs> TooltipCreated;
		
		#endregion

		#region Public methods

		/// <summary>
		/// Adds command to container of commands
		/// </summary>
		/// <param name="command">instance of ICommand</param>
		/// <exception cref="ArgumentNullException">command is null</exception>
		public void AddCommand(ICommand command)
		{
			if (command == null)
			{
				throw new ArgumentNullException("command", "command is null.");
			}

			// Dictionary.Add throws on a duplicate tag, so each tag can be registered only once.
			Commands.Add(command.Tag, command);
		}

		/// <summary>
		/// Adds visual control as command instance
		/// </summary>
		/// <param name="visualControl">visual control bound to command</param>
		/// <param name="commandTag">command key</param>
		/// <exception cref="ArgumentNullException">visualControl is null.</exception>
		/// <exception cref="ArgumentNullException">commandTag is null.</exception>
		/// <exception cref="ArgumentOutOfRangeException">command name is unknown to command manager</exception>
		/// <exception cref="NotSupportedException">visual control type is not supported</exception>
		public void AddCommandInstance(object visualControl, string commandTag)
		{
			if (visualControl == null)
			{
				throw new ArgumentNullException("visualControl", "visualControl is null.");
			}

			if (commandTag == null)
			{
				throw new ArgumentNullException("commandTag", "commandTag is null.");
			}

			if (!ContainsCommand(commandTag))
			{
				throw new ArgumentOutOfRangeException("commandTag", "unknown command");
			}

			GetCommand(commandTag).AddCommandInstance(visualControl, this);
		}

		/// <summary>
		/// Chek command manager instance for command with the given name
		/// </summary>
		/// <param name="tag">command name</param>
		/// <returns>true if command manager instance has the given command</returns>
		/// <exception cref="ArgumentException">tag is null or empty.</exception>
		public bool ContainsCommand(string tag)
		{
			if (string.IsNullOrEmpty(tag))
			{
				throw new ArgumentException("tag is null or empty.", "tag");
			}

			return Commands.ContainsKey(tag);
		}

		/// <summary>
		/// Get Command from command manager instance. Calling method should be aware of the answer as null could be returned
		/// </summary>
		/// <param name="tag">command key</param>
		/// <returns>instance of Command found, else null</returns>
		/// <exception cref="ArgumentException">tag is null or empty</exception>
		public ICommand GetCommand(string tag)
		{
			if (string.IsNullOrEmpty(tag))
			{
				throw new ArgumentException("tag is null or empty.", "tag");
			}

			if (!Commands.ContainsKey(tag))
			{
				return null;
			}

			return Commands[tag];
		}

		/// <summary>
		/// Get appropriate command executor instance able to execute command on a given control.
		/// </summary>
		/// <param name="visualControl">visual control</param>
		/// <returns></returns>
		/// <exception cref="ArgumentNullException">visualControl is null.</exception>
		/// <exception cref="NotSupportedException">visual control type is not supported</exception>
		public ICommandExecutor GetCommandExecutor(object visualControl)
		{
			if (visualControl == null)
			{
				throw new ArgumentNullException("visualControl", "visualControl is null.");
			}

			// Lookup uses the exact runtime type; a subclass of a registered control type is not
			// matched.
			if (!CommandExecutors.ContainsKey(visualControl.GetType()))
			{
                throw new NotSupportedException(string.Format(CultureInfo.InvariantCulture, "Unsupported control type bound to command: {0}", visualControl.GetType().ToString()));
			}

			return CommandExecutors[visualControl.GetType()];
		}
		public bool HasCommandExecutor(object visualControl)
		{
			if (visualControl == null)
			{
				throw new ArgumentNullException("visualControl", "visualControl is null.");
			}

			return CommandExecutors.ContainsKey(visualControl.GetType());
		}
		public void RaiseTooltipEvent(RegisterTooltipEventArgs args)
		{
			OnTooltipCreated(args);
		}
		public void RegisterCommandExecutor(Type typeOfControl, ICommandExecutor executor)
		{
			if (typeOfControl == null)
			{
				throw new ArgumentNullException("typeOfControl", "typeOfControl is null.");
			}
			if (executor == null)
			{
				throw new ArgumentNullException("executor", "executor is null.");
			}
			// Registering the same control type twice throws from Dictionary.Add.
			CommandExecutors.Add(typeOfControl, executor);
		}

		/// <summary>
		/// Removes Command instance from command manager collection of commands.
		/// </summary>
		/// <param name="tag">command key</param>
		/// <exception cref="ArgumentException">tag is null or empty.</exception>
		public void RemoveCommand(string tag)
		{
			if (string.IsNullOrEmpty(tag))
			{
				throw new ArgumentException("tag is null or empty.", "tag");
			}

			if (Commands.ContainsKey(tag))
			{
				// An unknown tag is ignored; bound controls are not detached from the removed
				// command.
				Commands.Remove(tag);
			}
		}
		public void RemoveCommandInstance(object visualControl, string commandTag)
		{
			if (visualControl == null)
			{
				throw new ArgumentNullException("visualControl", "visualControl is null.");
			}

			if (commandTag == null)
			{
				throw new ArgumentNullException("commandTag", "commandTag is null.");
			}

			if (!ContainsCommand(commandTag))
			{
				throw new ArgumentOutOfRangeException("commandTag", "unknown command");
			}

			GetCommand(commandTag).RemoveCommandInstance(visualControl);
		}

		#endregion

		#endregion

		#region Non-public members

		#region Non-public properties

		protected Dictionary<Type, ICommandExecutor> CommandExecutors { get; private set; }
		protected Dictionary<string, ICommand> Commands { get; private set; }

		#endregion

		#region Non-public methods

		protected virtual void OnTooltipCreated(RegisterTooltipEventArgs ea)
		{
			if (TooltipCreated != null)
			{
				TooltipCreated(this, ea);
			}
		}
		private void OnIdle(object sender, EventArgs args)
		{
			// Adding or removing commands from within ProcessUpdates would change the collection
			// during this loop and throw.
			foreach (ICommand command in Commands.Values)
			{
				if (command == null)
				{
					throw new InvalidOperationException("command list contains null command");
				}

				// Each command decides its own enabled or checked state here, so this runs on
				// every idle pass and should stay cheap.
				command.ProcessUpdates(this);
			}
		}

		#endregion

		#endregion
	}
}
