/*
 * Holds the fonts and colors for a printed document's caption, description and legend, and calls
 * the inherited NotifyPropertyChanged only when a value changes. Each text part has Font and Color
 * properties that store values. Its FontName and FontSize properties read from the font and write
 * by building a replacement Font, which then passes through the Font setter. Defaults come from a
 * font name and size, with the description and legend at two thirds of the caption size. The copy
 * constructor and AssignFrom copy each font and color from another instance.
 */
using System;

using System.Drawing;

namespace ImageEditor.Presentation {
    internal class PrintDocumentTextOptions : OptionsBase {
        /// <summary>
        /// These are the property names passed to NotifyPropertyChanged; the font name and size
        /// setters report under the Font property's name.
        /// </summary>
        internal const string StrCaptionColorPropertyName = "CaptionColor";
        internal const string StrCaptionFontNamePropertyName = "CaptionFontName";
        internal const string StrCaptionFontPropertyName = "CaptionFont";
        internal const string StrCaptionFontSizePropertyName = "CaptionFontSize";
        internal const string StrDescriptionColorPropertyName = "DescriptionColor";
        internal const string StrDescriptionFontNamePropertyName = "DescriptionFontName";
        internal const string StrDescriptionFontPropertyName = "DescriptionFont";
        internal const string StrDescriptionFontSizePropertyName = "DescriptionFontSize";
        internal const string StrLegendColorPropertyName = "LegendColor";
        internal const string StrLegendFontNamePropertyName = "LegendFontName";
        internal const string StrLegendFontPropertyName = "LegendFont";
        internal const string StrLegendFontSizePropertyName = "LegendFontSize";
        /// <summary>
        /// Defaults for the parameterless constructor: Arial 12 gives a caption of 12 and a
        /// description and legend of 8, since 12 / 3 * 2 = 8.
        /// </summary>
        private const float FloatDefaultFontSize = 12f;
        private const string StrDefaultFontName = "Arial";
        private Color captionColor;
        private Font captionFont;
        private Color descriptionColor;
        private Font descriptionFont;
        private Color legendColor;
        private Font legendFont;

        public PrintDocumentTextOptions(PrintDocumentTextOptions options) {
            if (options == null) {
                throw new ArgumentNullException("options", "options is null.");
            }
            // Fonts are copied by reference, so both instances then share the same Font objects.
            AssignFrom(options);
        }

        public PrintDocumentTextOptions() : this(StrDefaultFontName, FloatDefaultFontSize) {}

        public PrintDocumentTextOptions(string defaultFontName, float defaultFontSize) {
            CreateDefaultFonts(defaultFontName, defaultFontSize);
            SetDefaultColors();
        }

        public Color CaptionColor {
            get { return captionColor; }
            set {
                // Setting the same color again raises no notification.
                if (captionColor == value) {
                    return;
                }
                captionColor = value;
                NotifyPropertyChanged(StrCaptionColorPropertyName);
            }
        }

        public Font CaptionFont {
            get { return captionFont; }
            set {
                // A null font is ignored, so once set the font stays non-null, which the name and
                // size getters rely on.
                if ((value == null) || (captionFont == value)) {
                    return;
                }
                captionFont = value;
                NotifyPropertyChanged(StrCaptionFontPropertyName);
            }
        }

        public string CaptionFontName {
            get { return CaptionFont.Name; }
            // TryCreateFontBasedOn returns the current font for an empty or identical name, so the
            // Font setter then does nothing.
            set { CaptionFont = TryCreateFontBasedOn(CaptionFont, value); }
        }

        public int CaptionFontSize {
            // The size is rounded to a whole number, e.g. 10.5 reads as 10, because
            // Convert.ToInt32 rounds halves to even.
            get { return Convert.ToInt32(CaptionFont.Size); }
            // Sizes below 1, such as 0, leave the font as it is.
            set { CaptionFont = TryCreateFontBasedOn(CaptionFont, value); }
        }

        public Color DescriptionColor {
            get { return descriptionColor; }
            set {
                if (descriptionColor == value) {
                    return;
                }
                descriptionColor = value;
                NotifyPropertyChanged(StrDescriptionColorPropertyName);
            }
        }

        /// <summary>
        /// This follows the same null and no-change rules as CaptionFont.
        /// </summary>
        public Font DescriptionFont {
            get { return descriptionFont; }
            set {
                if ((value == null) || (descriptionFont == value)) {
                    return;
                }
                descriptionFont = value;
                NotifyPropertyChanged(StrDescriptionFontPropertyName);
            }
        }

        public string DescriptionFontName {
            get { return DescriptionFont.Name; }
            set { DescriptionFont = TryCreateFontBasedOn(DescriptionFont, value); }
        }

        public int DescriptionFontSize {
            get { return Convert.ToInt32(DescriptionFont.Size); }
            set { DescriptionFont = TryCreateFontBasedOn(DescriptionFont, value); }
        }

        public Color LegendColor {
            get { return legendColor; }
            set {
                if (legendColor == value) {
                    return;
                }
                legendColor = value;
                NotifyPropertyChanged(StrLegendColorPropertyName);
            }
        }

        public Font LegendFont {
            get { return legendFont; }
            set {
                if ((value == null) || (legendFont == value)) {
                    return;
                }
                legendFont = value;
                NotifyPropertyChanged(StrLegendFontPropertyName);
            }
        }

        public string LegendFontName {
            get { return LegendFont.Name; }
            set { LegendFont = TryCreateFontBasedOn(LegendFont, value); }
        }

        public int LegendFontSize {
            get { return Convert.ToInt32(LegendFont.Size); }
            set { LegendFont = TryCreateFontBasedOn(LegendFont, value); }
        }

        public void AssignFrom(PrintDocumentTextOptions options) {
            // Each line goes through the public setter, so only differing values raise
            // notifications, and a null font in the source leaves the current font in place.
            CaptionColor = options.CaptionColor;
            CaptionFont = options.CaptionFont;
            DescriptionColor = options.DescriptionColor;
            DescriptionFont = options.DescriptionFont;
            LegendColor = options.LegendColor;
            LegendFont = options.LegendFont;
        }

        protected static Font CreateFont(string defaultFontName, float defaultFontSize) {
            return new Font(defaultFontName, defaultFontSize);
        }

        private static Font TryCreateFontBasedOn(Font originalFont, string newFontName) {
            if ((originalFont == null) || string.IsNullOrEmpty(newFontName) || (originalFont.Name == newFontName)) {
                return originalFont;
            }
            // The replacement font is built from the new name and the original size only.
            return new Font(newFontName, originalFont.Size);
        }

        private static Font TryCreateFontBasedOn(Font originalFont, int newFontSize) {
            if ((originalFont == null) || (newFontSize < 1)) {
                return originalFont;
            }
            // The whole-number size replaces any fractional one, e.g. a 7.5 font set to 9 becomes
            // 9.
            return new Font(originalFont.Name, newFontSize);
        }

        private void CreateDefaultFonts(string defaultFontName, float defaultFontSize) {
            CaptionFont = CreateFont(defaultFontName, defaultFontSize);
            // Description and legend fonts default to two thirds of the given size.
            DescriptionFont = CreateFont(defaultFontName, (defaultFontSize / 3) * 2);
            LegendFont = CreateFont(defaultFontName, (defaultFontSize / 3) * 2);
        }

        private void SetDefaultColors() {
            CaptionColor = Color.Black;
            DescriptionColor = Color.Black;
            LegendColor = Color.Black;
        }
    }
}
