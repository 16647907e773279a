/*
 * Why an image load failed; Unknown is zero, so it is the default.
 */
namespace ImageEditor.Infrastructure
{
	public enum ImageLoaderExceptionReason
	{
		Unknown = 0,
		InvalidFormat = 1,
		ImageIsEmpty = 2,
		SourceFileDoesNotExist = 3
	}
}
