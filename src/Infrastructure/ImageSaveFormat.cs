namespace ImageEditor.Infrastructure
{
	/// <summary>
	/// The image formats offered for export.
	/// </summary>
	public enum ImageSaveFormat
	{
		Bmp,
		Jpeg,
		Png,
		Gif,
		Tiff
	}
}
