using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;
using System.IO;

namespace ImageEditor.Infrastructure
{
    /// <summary>
    /// Loads, resizes and saves pictures.
    /// </summary>
    internal static class ImageHelper
    {
        #region Public methods

        /// <summary>
        /// Gets the encoder of the specified image format, or null when GDI+ has none.
        /// </summary>
        public static ImageCodecInfo GetEncoderInfo(ImageFormat imageFormat)
        {
            foreach (ImageCodecInfo encoder in ImageCodecInfo.GetImageEncoders())
            {
                if (encoder.FormatID == imageFormat.Guid)
                {
                    return encoder;
                }
            }

            return null;
        }

        /// <summary>
        /// Loads the picture from the specified file. The picture is copied, so the file is not
        /// kept open.
        /// </summary>
        /// <exception cref="ImageLoaderException">The file is missing, empty or no picture.</exception>
        public static Image LoadImage(string fileName)
        {
            if (!File.Exists(fileName))
            {
                throw new ImageLoaderException("Image file does not exist.", ImageLoaderExceptionReason.SourceFileDoesNotExist);
            }

            if (new FileInfo(fileName).Length == 0)
            {
                throw new ImageLoaderException("Image file is empty.", ImageLoaderExceptionReason.ImageIsEmpty);
            }

            try
            {
                using (Image image = Image.FromFile(fileName))
                {
                    return new Bitmap(image);
                }
            }
            catch (OutOfMemoryException exception)
            {
                // GDI+ reports a file it cannot decode as out of memory.
                throw new ImageLoaderException("Image file has an invalid format.", ImageLoaderExceptionReason.InvalidFormat, exception);
            }
            catch (ArgumentException exception)
            {
                throw new ImageLoaderException("Image file has an invalid format.", ImageLoaderExceptionReason.InvalidFormat, exception);
            }
            catch (Exception exception)
            {
                throw new ImageLoaderException("Error while loading image", ImageLoaderExceptionReason.Unknown, exception);
            }
        }

        /// <summary>
        /// Gives a copy of the picture at the specified size.
        /// </summary>
        public static Image Resize(Image image, Size size)
        {
            return Resize(image, size, 0);
        }

        /// <summary>
        /// Gives a copy of the picture at the specified size, with a white border of
        /// <paramref name="margin"/> pixels on every side.
        /// </summary>
        public static Image Resize(Image image, Size size, int margin)
        {
            Bitmap result = new Bitmap(size.Width + 2 * margin, size.Height + 2 * margin);

            using (Graphics graphics = Graphics.FromImage(result))
            {
                graphics.Clear(Color.White);
                graphics.InterpolationMode = InterpolationMode.HighQualityBicubic;
                // Tiling keeps the picture's edge from fading into the border.
                using (ImageAttributes attributes = new ImageAttributes())
                {
                    attributes.SetWrapMode(WrapMode.TileFlipXY);
                    graphics.DrawImage(image, new Rectangle(margin, margin, size.Width, size.Height), 0, 0, image.Width, image.Height, GraphicsUnit.Pixel, attributes);
                }
            }

            return result;
        }

        /// <summary>
        /// Saves the picture to a file in the specified format; the quality (0 to 100) applies to
        /// JPEG only.
        /// </summary>
        public static void SaveImagesAs(Image image, string fileName, ImageSaveFormat imageSaveFormat, int quality)
        {
            if (imageSaveFormat == ImageSaveFormat.Jpeg)
            {
                using (EncoderParameters parameters = new EncoderParameters(1))
                {
                    parameters.Param[0] = new EncoderParameter(Encoder.Quality, (long)quality);
                    image.Save(fileName, GetEncoderInfo(ImageFormat.Jpeg), parameters);
                }
            }
            else
            {
                image.Save(fileName, imageSaveFormat.ToImageFormat());
            }
        }

        /// <summary>
        /// Writes the picture to the stream as PNG, so no detail is lost.
        /// </summary>
        public static void SaveToStream(Image image, Stream stream)
        {
            image.Save(stream, ImageFormat.Png);
        }

        #endregion // Public methods
    }
}
