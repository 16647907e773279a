/*
 * Records whether a repository failure happened while saving or while loading.
 */
namespace ImageEditor.Infrastructure
{
	public enum RepositoryAction
	{
		Save,
		Load
	}
}
