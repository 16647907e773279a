using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Globalization;
using System.Windows.Forms;

namespace AppCore.Commands
{
	/// <summary>
	/// Base command that owns the visual controls bound to it and pushes its checked and enabled
	/// state to each one through the manager's executor for that control's type.
	/// </summary>
	public abstract class AbstractCommand: ICommand
	{
		#region Constants

		private const string Amperant = "&";

		#endregion

		#region Fields
		
		#region private

		private string hintHeader;

		#endregion

		#endregion

		#region Public members

		#region Public properties

		public bool Checked { get; private set; }
		public bool Enabled { get; private set; }
		public string HintBody { get; private set; }
		public string HintFooter { get; private set; }
		public string HintHeader
		{
			get
			{
				// Shortcuts always holds at least one entry, since both constructors fill it, so
				// index 0 is safe; only the first shortcut is shown in the hint.
				string shortcut = Shortcuts[0] != Shortcut.None
						? string.Format(CultureInfo.InvariantCulture, " ( {0} )", Shortcuts[0].GetFormattedString())
						: string.Empty;
				
				// For example, a header "Close" with a shortcut appends " ( " plus the formatted
				// shortcut plus " )"; with Shortcut.None the header is returned alone.
				return string.Format(CultureInfo.InvariantCulture, "{0}{1}", hintHeader, shortcut);
			}
			private set
			{
				hintHeader = value;
			}
		}
		public Collection<Shortcut> Shortcuts { get; private set; }
		public string Tag { get; private set; }
		public string Title { get; set; }

		#endregion

		#region Public methods

		/// <summary>
		/// Adds instance of visual control in container of visual controls bound to this command. Queris ICommandManager to get appropriate command executor.
		/// </summary>
		/// <param name="visualControl">visual control instance</param>
		/// <param name="manager">instance of ICommandManager which owns command controlling GUI visual element</param>
		/// <exception cref="ArgumentNullException">visualControl is null</exception>
		/// <exception cref="ArgumentNullException">manager is null</exception>
		/// <exception cref="ArgumentOutOfRangeException">command is not owned by ICommandManager passed in manager parameter</exception>
		/// <exception cref="NotSupportedException">type of visual control is not supported</exception>
		public void AddCommandInstance(object visualControl, ICommandManager manager)
		{
			CheckCommandManagerParameter(manager);

			if (visualControl == null)
			{
				throw new ArgumentNullException("visualControl", "visualControl is null.");
			}

			// Checked before adding so an unsupported control never enters the list, where later
			// loops would throw on it.
			if (!manager.HasCommandExecutor(visualControl))
			{
				throw new NotSupportedException(string.Format(CultureInfo.InvariantCulture, "Object type of visualControl is not supported as command instance: {0}", visualControl.GetType()));
			}

			// A control bound twice is ignored, so the executor's InstanceAdded runs once per
			// binding.
			if (CommandInstances.Contains(visualControl))
			{
				return;
			}

			CommandInstances.Add(visualControl);
			manager.GetCommandExecutor(visualControl).InstanceAdded(visualControl, this, manager);
		}
		public virtual void Execute()
		{
		}
		public virtual void Execute(object parameter)
		{
		}
		public abstract void ProcessUpdates(ICommandManager manager);
		
		/// <summary>
		/// Removes instance of visual control from container of visual controls bound to this command.
		/// </summary>
		/// <param name="visualControl">visual control instance</param>
		/// <exception cref="ArgumentNullException">visualControl is null</exception>
		public void RemoveCommandInstance(object visualControl)
		{
			if (visualControl == null)
			{
				throw new ArgumentNullException("visualControl", "visualControl is null.");
			}

			if (CommandInstances.Contains(visualControl))
			{
				CommandInstances.Remove(visualControl);
			}
		}
		public void SetChecked(bool isChecked, ICommandManager manager)
		{
			CheckCommandManagerParameter(manager);
			Checked = isChecked;
			SetCheckedOfLinkedVisualControls(manager);
		}
		public void SetEnabled(bool isEnabled, ICommandManager manager)
		{
			CheckCommandManagerParameter(manager);
			Enabled = isEnabled;
			SetEnabledOfLinkedVisualControls(manager);
		}
		public override string ToString()
		{
			return Tag;
		}

		/// <summary>
		/// Updates linked visual controls with parameter
		/// </summary>
		/// <param name="parameter">parameter with which to update linked control</param>
		/// <param name="manager">instance of ICommandManager owning command</param>
		/// <exception cref="ArgumentNullException">manager is null</exception>
		/// <exception cref="ArgumentOutOfRangeException">command is not owned by ICommandManager passed in manager parameter</exception>
		public void UpdateLinkedVisualControls(ICommandManager manager, object parameter)
		{
			CheckCommandManagerParameter(manager);
			CommandInstances.ForEach(instance => manager.GetCommandExecutor(instance).UpdateEditValue(instance, parameter));
		}

		#endregion

		#endregion

		#region Non-public members

		#region Non-public constructors

		protected AbstractCommand(string tag, string title, string hintHeader, string hintFooter, string hintBody, Shortcut shortcut)
				: this(tag, title, hintBody)
		{
			// An empty header keeps the one derived from the title in the other constructor.
			if (!string.IsNullOrEmpty(hintHeader))
			{
				HintHeader = hintHeader;
			}

			HintFooter = hintFooter;
		    // Replaces the single None entry set by the chained constructor.
		    Shortcuts = new Collection<Shortcut> {shortcut};
		}
		/// <summary>
		/// Tag and title must be non-empty; tag is the manager's dictionary key and the ToString
		/// result.
		/// </summary>
		protected AbstractCommand(string tag, string title, string hintBody)
		{
			if (string.IsNullOrEmpty(tag))
			{
				throw new ArgumentException("tag is null or empty.", "tag");
			}

			if (string.IsNullOrEmpty(title))
			{
				throw new ArgumentException("title is null or empty.", "title");
			}

			CommandInstances = new List<object>();
			Tag = tag;
			Title = title;

		    HintBody = hintBody;
		    Shortcuts = new Collection<Shortcut> {Shortcut.None};

		    if (!string.IsNullOrEmpty(Title))
			{
				// Strips the menu mnemonic marker, so "&Close" gives the hint header "Close".
				hintHeader = Title.Replace(Amperant, string.Empty);
			}
			HintFooter = string.Empty;
		}

		#endregion

		#region Non-public properties

		private List<object> CommandInstances { get; set; }

		#endregion

		#region Non-public methods

		private void CheckCommandManagerParameter(ICommandManager manager)
		{
			if (manager == null)
			{
				throw new ArgumentNullException("manager", "manager is null.");
			}

			// Ownership is checked by tag only, so any manager holding a command under the same
			// tag passes.
			if (!manager.ContainsCommand(Tag))
			{
				throw new ArgumentOutOfRangeException("manager", "ICommandManager passed in parameter manager does not own this command");
			}
		}
		private void SetCheckedOfLinkedVisualControls(ICommandManager manager)
		{
			CommandInstances.ForEach(instance => manager.GetCommandExecutor(instance).Check(instance, Checked));
		}
		private void SetEnabledOfLinkedVisualControls(ICommandManager manager)
		{
			CommandInstances.ForEach(instance => manager.GetCommandExecutor(instance).Enable(instance, Enabled));
		}

		#endregion

		#endregion
	}
}
