/*
 * Reads parsed command-line arguments and, when both an action and a file argument are given and
 * the file exists, passes the file path to the open or create callback chosen by the action's
 * value. Each validation failure stops processing and is reported through the CommandLineError
 * event with a formatted resource message rather than an exception.
 */
using System;
using System.Globalization;
using System.IO;

using ImageEditor.Properties;

namespace ImageEditor.Infrastructure{
	[Serializable()]
	public class CommandLineErrorEventArgs : EventArgs{
		public CommandLineErrorEventArgs(string errorMessage){
			ErrorMessage = errorMessage;
		}
		public string ErrorMessage { get; private set; }
	}
	public class CommandLineArgumentsProcessor{
		private const string STR_ActionArgument = "action";
		private const string STR_CreateAction = "create";
		private const string STR_FileArgument = "file";
		private const string STR_OpenAction = "open";
		private ICommandLineArgumentsParser argumentsParser;
		private Action<string> createNewFromImage;
		private Action<string> openExistingProject;
		/// <summary>
		/// Only the parser is required; either callback may be null, and its action is then skipped
		/// without error.
		/// </summary>
		public CommandLineArgumentsProcessor(ICommandLineArgumentsParser parser, Action<string> openExistingProject, Action<string> createNewFromImage){
			if(parser == null) {
				throw new ArgumentNullException("parser", "parser is null.");
			}
			argumentsParser = parser;
			this.openExistingProject = openExistingProject;
			this.createNewFromImage = createNewFromImage;
		}
		public event EventHandler<CommandLineErrorEventArgs> CommandLineError;
		public void ExecuteCommandLineCommands() {
			// With no arguments at all, nothing happens and no error is raised.
			if(argumentsParser.Count < 1) {
				return;
			}
			if(!argumentsParser.Contains(STR_ActionArgument) || !argumentsParser.Contains(STR_FileArgument)) {
				RaiseError(string.Format(CultureInfo.CurrentCulture, Resources.CommandLineErrorArgumentsMissing, STR_ActionArgument, STR_FileArgument));
				return;
			}
			var action = argumentsParser.GetValue(STR_ActionArgument);
			var fileArgument = argumentsParser.GetValue(STR_FileArgument);
			if(string.IsNullOrEmpty(action) || string.IsNullOrEmpty(fileArgument)) {
				RaiseError(string.Format(CultureInfo.CurrentCulture, Resources.CommandLineErrorValuesAreMissing, STR_ActionArgument, STR_FileArgument));
				return;
			}
			// The file check runs before the action is matched, so an unknown action with a
			// missing file reports only the missing file.
			if(!File.Exists(fileArgument)) {
				RaiseError(string.Format(CultureInfo.CurrentCulture, Resources.CommandLineErrorFileDoesNotExist, fileArgument));
				return;
			}
			// Matching is exact and case-sensitive, so "Open" reaches the default branch and
			// raises an error.
			switch(action) {
				case STR_OpenAction:
					if(openExistingProject == null) {
						break;
					}
					openExistingProject(fileArgument);
					break;
				case STR_CreateAction:
					if(createNewFromImage == null) {
						break;
					}
					createNewFromImage(fileArgument);
					break;
				default:
					RaiseError(string.Format(CultureInfo.CurrentCulture, Resources.CommandLineErrorInvalidActionValue, action, STR_ActionArgument, STR_CreateAction, STR_OpenAction));
					break;
			}
		}
		protected virtual void OnErrorEvent(CommandLineErrorEventArgs e) {
			// Without subscribers, errors are dropped.
			if(CommandLineError != null) {
				CommandLineError(this, e);
			}
		}
		private void RaiseError(string errorText) {
			OnErrorEvent(new CommandLineErrorEventArgs(errorText));
		}
	}
}
