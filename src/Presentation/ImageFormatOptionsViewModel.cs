/*
 * Holds the format and quality chosen for saving an image. It offers every ImageSaveFormat name as
 * a list and starts at Jpeg with quality 100. The format is stored as a string, and
 * ImageSaveFormat parses it back to the enum on every read. Setting the string also recomputes
 * CanSetQuality, which is true only for Jpeg.
 */
using ImageEditor.Infrastructure;
using System;
using System.Collections.Generic;
using System.Linq;

namespace ImageEditor.Presentation
{
    internal class ImageFormatOptionsViewModel
    {
        #region Constants

        /// <summary>
        /// Property names given as constants that match the properties declared below.
        /// </summary>
        public const string StrCanSetQualityPropertyName = "CanSetQuality";
        public const string StrImageFormatAsStringPropertyName = "ImageFormatAsString";
        public const string StrQualityPropertyName = "Quality";

        #endregion

        #region Ctors

        public ImageFormatOptionsViewModel()
        {
            Quality = 100;

            // The list must exist before the next line looks up "Jpeg" in it. First throws if
            // ImageSaveFormat has no member named Jpeg.
            CreateListWithImageFormatTypes();

            ImageFormatAsString = ImageFormatTypesDataSource.First(x => x == "Jpeg");
        }

        #endregion

        #region Properties

        public bool CanSetQuality
        {
            get;
            private set;
        }

        private string imageFormatAsString;
        public string ImageFormatAsString
        {
            get
            {
                return this.imageFormatAsString;
            }
            set
            {
                this.imageFormatAsString = value;

                CanSetQuality = (ImageSaveFormat == ImageSaveFormat.Jpeg);
            }
        }

        public IList<string> ImageFormatTypesDataSource
        {
            get;
            private set;
        }

        public ImageSaveFormat ImageSaveFormat
        {
            get
            {
                // Enum.Parse here is case-sensitive and throws for null or for any string that is
                // not an ImageSaveFormat name. The ImageFormatAsString setter reads this property,
                // so an invalid value fails inside that setter, after the field has already been
                // assigned.
                return (ImageSaveFormat)Enum.Parse(typeof(ImageSaveFormat), ImageFormatAsString);
            }
        }

        private int quality;
        public int Quality
        {
            get
            {
                return this.quality;
            }
            set
            {
                // Out-of-range values are clamped instead of rejected: -5 stores 0, and 250 stores
                // 100.
                if (value < 0)
                {
                    this.quality = 0;
                    return;
                }

                if (value > 100)
                {
                    this.quality = 100;
                    return;
                }

                this.quality = value;
            }
        }

        #endregion

        #region Helpers

        private void CreateListWithImageFormatTypes()
        {
            this.ImageFormatTypesDataSource = new List<string>();

            foreach (string imageFormatType in Enum.GetNames(typeof(ImageSaveFormat)))
            {
                this.ImageFormatTypesDataSource.Add(imageFormatType);
            }
        }

        #endregion
    }
}
