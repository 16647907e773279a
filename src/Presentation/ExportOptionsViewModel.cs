/*
 * Holds the format options and the size options of one export together. The constructor rejects a
 * null for either with ArgumentNullException, so both properties are always set, and the private
 * setters keep them fixed afterwards.
 */
using System;

namespace ImageEditor.Presentation
{
  /// <summary>
  /// Holds the format and the size options of an export.
  /// </summary>
  internal class ExportOptionsViewModel
  {
    /// <summary>
    /// Both arguments are checked before either property is assigned, so a failed call leaves no
    /// half-built object behind.
    /// </summary>
    public ExportOptionsViewModel(ImageFormatOptionsViewModel imageFormatOptionsViewModel, ImageSizeOptionsViewModel imageSizeOptionsViewModel)
    {
      if (imageFormatOptionsViewModel == null)
      {
        throw new ArgumentNullException("imageFormatOptionsViewModel", "imageFormatOptionsViewModel is null.");
      }

      if (imageSizeOptionsViewModel == null)
      {
        throw new ArgumentNullException("imageSizeOptionsViewModel", "imageSizeOptionsViewModel is null.");
      }

      ImageFormatOptionsViewModel = imageFormatOptionsViewModel;
      ImageSizeOptionsViewModel = imageSizeOptionsViewModel;
    }

    public ImageFormatOptionsViewModel ImageFormatOptionsViewModel { get; private set; }

    public ImageSizeOptionsViewModel ImageSizeOptionsViewModel { get; private set; }
  }
}
