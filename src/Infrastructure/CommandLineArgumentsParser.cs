using System;
using System.Collections.Generic;

namespace ImageEditor.Infrastructure
{
	/// <summary>
	/// Reads command-line arguments of the form -name:value or /name:value. The name ends at the
	/// first colon, so a value may hold colons itself; names are compared without case. An
	/// argument without a colon is present with an empty value, and one without a leading - or /
	/// is not a named argument.
	/// </summary>
	public class CommandLineArgumentsParser : ICommandLineArgumentsParser
	{
		private readonly Dictionary<string, string> arguments = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);

		public CommandLineArgumentsParser(string[] args)
		{
			foreach (string argument in args)
			{
				if (string.IsNullOrEmpty(argument) || (argument[0] != '-' && argument[0] != '/'))
				{
					continue;
				}

				int colonIndex = argument.IndexOf(':');
				if (colonIndex < 0)
				{
					arguments[argument.Substring(1)] = string.Empty;
				}
				else
				{
					arguments[argument.Substring(1, colonIndex - 1)] = argument.Substring(colonIndex + 1);
				}
			}
		}

		public int Count
		{
			get { return arguments.Count; }
		}

		public string this[string parameter]
		{
			get { return GetValue(parameter); }
		}

		public bool Contains(string parameter)
		{
			return arguments.ContainsKey(parameter);
		}

		public string GetValue(string parameter)
		{
			string value;
			return arguments.TryGetValue(parameter, out value) ? value : null;
		}
	}
}
