/*
 * Looks up command-line parameter values by name, through the indexer or GetValue.
 */
namespace ImageEditor.Infrastructure
{
	public interface ICommandLineArgumentsParser
	{
		int Count { get; }

		bool Contains(string parameter);
		string this[string parameter] { get; }
		string GetValue(string parameter);
	}
}
