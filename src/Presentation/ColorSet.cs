using System;
using System.Collections.Generic;
using System.Drawing;

namespace ImageEditor.Presentation
{
    /// <summary>
    /// <see cref="ColorSet"/> represents a collection of <see cref="ColorCombination"/>s.
    /// </summary>
    public class ColorSet : List<ColorCombination>
    {
        /// <summary>
        /// Filled once by the static constructor with seven combinations;
        /// DiagramItemAppareanceOptions takes its first entry as the starting combination, so the
        /// order of the Add calls decides the default.
        /// </summary>
        public static readonly ColorSet DefaultSafetyColorSet;

        /// <summary>
        /// Gets the <see cref="Color"/> that is used to represent black in the safety colors.
        /// </summary>
        public static Color BlackSafetyColor
        {
            get
            {
                // A new Color is built on every read; Color is a struct, so callers cannot change
                // the shared value.
                return Color.FromArgb(28, 28, 33);
            }
        }

        /// <summary>
        /// Gets the <see cref="Color"/> that is used to represent blue in the safety colors.
        /// </summary>
        public static Color BlueSafetyColor
        {
            get
            {
                return Color.FromArgb(0, 46, 122);
            }
        }

        /// <summary>
        /// Gets the <see cref="Color"/> that is used to represent green in the safety colors.
        /// </summary>
        public static Color GreenSafetyColor
        {
            get
            {
                return Color.FromArgb(41, 138, 64);
            }
        }

        /// <summary>
        /// Gets the <see cref="Color"/> that is used to represent orange in the safety colors.
        /// </summary>
        public static Color OrangeSafetyColor
        {
            get
            {
                return Color.FromArgb(212, 69, 41);
            }
        }

        /// <summary>
        /// Gets the <see cref="Color"/> that is used to represent red in the safety colors.
        /// </summary>
        public static Color RedSafetyColor
        {
            get
            {
                return Color.FromArgb(163, 23, 26);
            }
        }

        /// <summary>
        /// Gets the <see cref="Color"/> that is used to represent white in the safety colors.
        /// </summary>
        public static Color WhiteSafetyColor
        {
            get
            {
                return Color.FromArgb(255, 255, 255);
            }
        }

        /// <summary>
        /// Gets the <see cref="Color"/> that is used to represent yellow in the safety colors.
        /// </summary>
        public static Color YellowSafetyColor
        {
            get
            {
                return Color.FromArgb(255, 204, 0);
            }
        }

        /// <summary>
        /// Creates an <see cref="Image"/> that shows colors a row.
        /// </summary>
        /// <param name="singleImageSize">The width of a single image.</param>
        /// <returns>An <see cref="Image"/> that shows colors a row.</returns>
        public Image CreateImageList(int singleImageSize)
        {
            // Zero or a negative size would give a bitmap with no width or height and negative
            // inner squares, so it is rejected up front.
            if (singleImageSize < 1)
            {
                throw new ArgumentOutOfRangeException("singleImageSize", "parameter must be greater than 0");
            }

            // An empty set still yields a one-square white bitmap rather than a zero-width one,
            // which Bitmap would refuse.
            int colorCount = this.Count > 0 ? this.Count : 1;
            // Squares sit side by side: with 7 combinations and a size of 16 the bitmap is 112 by
            // 16, and square i starts at x = i * 16.
            Bitmap imageList = new Bitmap(colorCount * singleImageSize, singleImageSize);

            using (Graphics graphics = Graphics.FromImage(imageList))
            {
                // SourceCopy writes each fill straight over what is below instead of blending, so
                // the nested squares replace each other exactly.
                graphics.CompositingMode = System.Drawing.Drawing2D.CompositingMode.SourceCopy;
                graphics.InterpolationMode = System.Drawing.Drawing2D.InterpolationMode.HighQualityBicubic;
                graphics.Clear(Color.White);
                graphics.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.AntiAlias;
                graphics.PixelOffsetMode = System.Drawing.Drawing2D.PixelOffsetMode.HighQuality;
                graphics.CompositingQuality = System.Drawing.Drawing2D.CompositingQuality.HighQuality;

                // Each square is drawn as three nested fills: Color1 outer, a one-pixel Color2
                // ring, then Color1 again from two pixels in. For size 16 that is 16x16, 14x14 at
                // offset 1 and 12x12 at offset 2. Sizes below 5 leave the inner fills with zero or
                // negative extent.
                for (int i = 0; i < this.Count; i++)
                {
                    ColorCombination colorCombination = this[i];
                    using (SolidBrush brush1 = new SolidBrush(colorCombination.Color1), brush2 = new SolidBrush(colorCombination.Color2))
                    {
                        graphics.FillRectangle(brush1, i * singleImageSize, 0, singleImageSize, singleImageSize);
                        graphics.FillRectangle(brush2, (i * singleImageSize) + 1, 1, singleImageSize - 2, singleImageSize - 2);
                        graphics.FillRectangle(brush1, (i * singleImageSize) + 2, 2, singleImageSize - 4, singleImageSize - 4);
                    }
                }
            }

            return imageList;
        }

        /// <summary>
        /// The identifier strings are fixed per combination, and the order here is the order shown
        /// to the user and the source of the default (white on black first).
        /// </summary>
        static ColorSet()
        {
            ColorSet colorSet = new ColorSet();
            colorSet.Add(new ColorCombination("8C4FBB76-5E3C-466a-8306-E6B7FC02DE4C", WhiteSafetyColor, BlackSafetyColor, "Wit"));
            colorSet.Add(new ColorCombination("ED9701FE-CA33-469a-9AE8-2EEE8E8A173D", BlackSafetyColor, WhiteSafetyColor, "Zwart"));
            colorSet.Add(new ColorCombination("74A9FF3A-3CB6-46b6-A0A8-EA4F39B97F4E", RedSafetyColor, WhiteSafetyColor, "Rood"));
            colorSet.Add(new ColorCombination("F17C96C2-BE0B-4b29-925B-8CB3EE595557", GreenSafetyColor, WhiteSafetyColor, "Groen"));
            colorSet.Add(new ColorCombination("F3D57B9D-DE18-4169-86FC-D974ACB1B24C", BlueSafetyColor, WhiteSafetyColor, "Blauw"));
            colorSet.Add(new ColorCombination("543322C9-3B73-4f34-8797-B5E91D87D52A", YellowSafetyColor, BlackSafetyColor, "Geel"));
            colorSet.Add(new ColorCombination("E725E01A-34C1-411b-BE5B-EB357F9EB2AE", OrangeSafetyColor, BlackSafetyColor, "Oranje"));
            DefaultSafetyColorSet = colorSet;
        }
    }
}
