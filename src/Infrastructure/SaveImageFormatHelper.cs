/*
 * Maps the editor's five save formats to GDI+ ImageFormat values, and through ImageHelper's
 * encoder lookup to a display description and a file extension. GetDescription and GetExtention
 * both call ToImageFormat first. A value outside the enum therefore reaches its default branch and
 * throws ArgumentOutOfRangeException before any encoder lookup.
 */
namespace ImageEditor.Infrastructure
{
    #region Class Declaration

    using System.Drawing.Imaging;
    using System;
    #endregion //Class Declaration

    #region Enums

    

    public enum ImageSaveFormat
    {
        Bmp,
        Jpeg,
        Png,
        Gif,
        Tiff
    } //ImageSaveFormat

    #endregion //Enums

    #region Static Methods

    public static class SaveImageFormatHelperMethods
    {
        #region Public Static Methods

        /// <summary>
        /// Builds the label from the encoder's FormatDescription followed by a fixed word, so the
        /// text comes from the codec and not from the enum name.
        /// </summary>
        public static string GetDescription(this ImageSaveFormat format)
        {
            return string.Format("{0} afbeelding", ImageHelper.GetEncoderInfo(format.ToImageFormat()).FormatDescription);
        }


        public static string GetExtention(this ImageSaveFormat format)
        {
            // Returns the encoder's FilenameExtension text unchanged.
            return ImageHelper.GetEncoderInfo(format.ToImageFormat()).FilenameExtension;
        }


        public static ImageFormat ToImageFormat(this ImageSaveFormat format)
        {
            switch (format)
            {
                case ImageSaveFormat.Bmp:
                    return ImageFormat.Bmp;
                case ImageSaveFormat.Jpeg:
                    return ImageFormat.Jpeg;
                case ImageSaveFormat.Png:
                    return ImageFormat.Png;
                case ImageSaveFormat.Gif:
                    return ImageFormat.Gif;
                case ImageSaveFormat.Tiff:
                    return ImageFormat.Tiff;
                default:
                    // Reached only by values cast from integers outside the five defined members.
                    throw new ArgumentOutOfRangeException("format", "format is not supported");
            }

        }

        #endregion //Public Static Methods
    } //SaveImageFormatHelperMethods

    #endregion //Static Methods
}
