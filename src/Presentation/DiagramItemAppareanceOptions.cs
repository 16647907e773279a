using System.Linq;

namespace ImageEditor.Presentation
{
    /// <summary>
    /// Contains values that indicate how the diagram objects are appared.
    /// </summary>
    public class DiagramItemAppareanceOptions
    {
        #region  Fields

        /// <summary>
        /// The arrow head is four times the line width.
        /// </summary>
        public const float ArrowLineArrowHeadRatio = 4f;

        /// <summary>
        /// All sizes scale with the base size. With a base of 1000: label 50, text 18, line 3,
        /// border 1 and arrow 12.
        /// </summary>
        public const float ImageLineWidthRatio = 0.003f;

        public const float ImageNumberedLabelBorderThicknessRatio = 0.001f;

        public const float ImageNumberedLabelSizeRatio = 0.05f;

        public const float ImageTextSizeRatio = 0.018f;

        /// <summary>
        /// String caching for <see cref="DefaultFontName"/>.
        /// </summary>
        private string defaultFontName;

        /// <summary>
        /// Field for <see cref="CurrentColorCombination"/>.
        /// </summary>
        private ColorCombination currentColorCombination;

        #endregion

        #region Constructors

        /// <summary>
        /// Initializes a new instance of the <see cref="DiagramItemAppareanceOptions"/> class.
        /// </summary>
        /// <param name="baseSize">The size the diagram objects ratios will be based on.</param>
        public DiagramItemAppareanceOptions(float baseSize)
        {
            // Below 1 the derived sizes would be fractions of a pixel or negative.
            if (baseSize < 1f)
            {
                throw new System.ArgumentOutOfRangeException("baseSize", "baseSize is smaller than 1");
            }

            this.SetDiagramObjectRatios(baseSize);
            this.ColorSet = ColorSet.DefaultSafetyColorSet;
            // First() takes the white-on-black combination, the first one added by ColorSet's
            // static constructor.
            this.CurrentColorCombination = this.ColorSet.First();
        }

        #endregion

        #region Properties

        /// <summary>
        /// Gets the arrow size.
        /// </summary>
        public float ArrowSize { get; private set; }

        /// <summary>
        /// Gets the <see cref="ColorSet"/> that holds the available color combinations.
        /// </summary>
        public ColorSet ColorSet { get; private set; }

        /// <summary>
        /// Gets or sets the current <see cref="ColorCombination"/>.
        /// </summary>
        public ColorCombination CurrentColorCombination
        {
            get
            {
                return this.currentColorCombination;
            }

            set
            {
                // Null or a combination from outside the set is ignored without an error, so the
                // current value stays in the set.
                if (value == null)
                {
                    return;
                }

                if (!this.ColorSet.Contains(value))
                {
                    return;
                }

                this.currentColorCombination = value;
            }
        }

        /// <summary>
        /// Gets the name of the default font.
        /// </summary>
        public string DefaultFontName
        {
            get
            {
                // The installed-font lookup runs only on the first read and the result is cached.
                if (string.IsNullOrEmpty(this.defaultFontName))
                {
                    this.defaultFontName = DiagramItemAppareanceOptions.GetDefaultFontName();
                }

                return this.defaultFontName;
            }
        }

        /// <summary>
        /// Gets the line width.
        /// </summary>        
        public float LineWidth { get; private set; }

        /// <summary>
        /// Gets the thickness of the numbered label border.
        /// </summary>
        public float NumberedLabelBorderThickness { get; private set; }

        /// <summary>
        /// Gets the size of the numbered label.
        /// </summary>
        public float NumberedLabelSize { get; private set; }

        /// <summary>
        /// Gets the text size.
        /// </summary>
        public float TextSize { get; private set; }

        #endregion

        #region Methods

        /// <summary>
        /// Gets the name of the default font.
        /// </summary>
        /// <returns>Name of the default font.</returns>
        private static string GetDefaultFontName()
        {
            // Calibri is used when installed; otherwise Arial is the fallback.
            using (var fonts = new System.Drawing.Text.InstalledFontCollection())
            {
                if (fonts.Families.Any(x => x.Name == "Calibri"))
                {
                    return "Calibri";
                }
            }

            return "Arial";
        }

        /// <summary>
        /// Sets the values of the diagram objects based of the given base.
        /// </summary>
        /// <param name="baseSize">The base size.</param>
        private void SetDiagramObjectRatios(float baseSize)
        {
            this.NumberedLabelSize = baseSize * ImageNumberedLabelSizeRatio;
            this.TextSize = baseSize * ImageTextSizeRatio;
            this.LineWidth = baseSize * ImageLineWidthRatio;
            this.NumberedLabelBorderThickness = baseSize * ImageNumberedLabelBorderThicknessRatio;
            // The arrow size follows the line width, not the base size, so it has to be set after
            // LineWidth.
            this.ArrowSize = this.LineWidth * DiagramItemAppareanceOptions.ArrowLineArrowHeadRatio;
        }
        #endregion
    }
}
