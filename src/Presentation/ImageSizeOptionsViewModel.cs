using System;
using System.Drawing;

using ImageEditor.Properties;

namespace ImageEditor.Presentation {
    /// <summary>
    /// Provides image size options for an image.
    /// </summary>
    public class ImageSizeOptionsViewModel {
        /// <summary>
        /// Used for setting and getting the <see cref="ConstrainHeight"/> property/>
        /// </summary>
        public const string StrConstrainHeightPropertyName = "ConstrainHeight";

        /// <summary>
        /// Used for setting and getting the <see cref="ConstrainWidth"/> property/>
        /// </summary>
        public const string StrConstrainWidthPropertyName = "ConstrainWidth";

        /// <summary>
        /// Used for setting and getting the <see cref="MaximumHeight"/> property/>
        /// </summary>
        public const string StrMaximumHeightPropertyName = "MaximumHeight";

        /// <summary>
        /// Used for setting and getting the <see cref="MaximumWidth"/> property/>
        /// </summary>
        public const string StrMaximumWidthPropertyName = "MaximumWidth";

        /// <summary>
        /// Used for setting and getting the <see cref="OutputSizeString"/> property/>
        /// </summary>
        public const string StrOutputSizeStringPropertyName = "OutputSizeString";

        private bool constrainHeight;
        private bool constrainWidth;

        private int maximumHeight;
        private int maximumWidth;
        private int originalHeight;
        private int originalWidth;

        /// <summary>
        /// Set while both original dimensions are being assigned, so the scaled size is not
        /// computed from a half-updated width and height pair.
        /// </summary>
        private bool stopCalculationActualSize;

        /// <summary>
        /// Initializes a new instance of the <see cref="ImageSizeOptionsViewModel"/> class.
        /// </summary>
        public ImageSizeOptionsViewModel(Size originalImageSize) {
            // The size is validated here, so a zero or negative dimension makes construction
            // throw.
            SetOriginalSize(originalImageSize);
        }

        /// <summary>
        /// Gets the calculated height based on model values.
        /// </summary>
        /// <value>The height.</value>
        public int CalculatedHeight { get; private set; }

        /// <summary>
        /// Gets the calculated width based on model values.
        /// </summary>
        /// <value>The width.</value>
        public int CalculatedWidth { get; private set; }

        /// <summary>
        /// Whether to constrain the height to <see cref="MaximumHeight"/>
        /// </summary>
        public bool ConstrainHeight {
            get => constrainHeight;
            set {
                if(constrainHeight == value) {
                    return;
                }

                constrainHeight = value;
                CalculateScaledSize();
            }
        }

        /// <summary>
        /// Whether to contrain the width to <see cref="MaximumWidth"/>
        /// </summary>
        public bool ConstrainWidth {
            get => constrainWidth;
            set {
                if(constrainWidth == value) {
                    return;
                }

                constrainWidth = value;
                CalculateScaledSize();
            }
        }

        /// <summary>
        /// Gets or sets the maximum allowable height.
        /// </summary>
        /// <value>The height.</value>
        public int MaximumHeight {
            get => maximumHeight;
            set {
                // Values outside 1..OriginalHeight are silently ignored rather than clamped, so
                // the maximum never exceeds the original and the scale is never below 1.
                if(value <= 0
                    || value > OriginalHeight
                    || value == maximumHeight) {
                    return;
                }

                maximumHeight = value;
                CalculateScaledSize();
            }
        }

        /// <summary>
        /// Gets or sets the maximum allowable width.
        /// </summary>
        /// <value>The width.</value>
        public int MaximumWidth {
            get => maximumWidth;
            set {
                // Values outside 1..OriginalWidth are silently ignored, keeping the width scale at
                // 1 or more.
                if(value <= 0
                    || value > OriginalWidth
                    || value == maximumWidth) {
                    return;
                }

                maximumWidth = value;
                CalculateScaledSize();
            }
        }

        /// <summary>
        /// Gets the height of the original image.
        /// </summary>
        /// <value>The height.</value>
        public int OriginalHeight {
            get => originalHeight;
            private set {
                originalHeight = value;
                // A new, smaller original pulls the maximum down to it; the first assignment also
                // seeds the maximum, which starts at zero, with the full height.
                if(MaximumHeight == 0
                    || MaximumHeight > OriginalHeight) {
                    // The recalculation this triggers is suppressed by stopCalculationActualSize
                    // during SetOriginalSize.
                    MaximumHeight = OriginalHeight;
                }
            }
        }

        /// <summary>
        /// Gets the width of the original image.
        /// </summary>
        /// <value>The width.</value>
        public int OriginalWidth {
            get => originalWidth;
            private set {
                originalWidth = value;
                // A new, smaller original pulls the maximum down to it; the first assignment also
                // seeds the maximum, which starts at zero, with the full width.
                if(MaximumWidth == 0
                    || MaximumWidth > OriginalWidth) {
                    MaximumWidth = OriginalWidth;
                }
            }
        }

        /// <summary>
        /// Gets the output size in string.
        /// </summary>
        /// <value>The size of the output in string.</value>
        public string OutputSizeString { get; private set; }

        /// <summary>
        /// Gets the output size.
        /// </summary>
        /// <returns></returns>
        public Size GetOutputSize() {
            // With no constraint active the calculated size is ignored and the original size is
            // reported unchanged.
            if(ConstrainWidth || ConstrainHeight) {
                return new Size(CalculatedWidth, CalculatedHeight);
            }

            return new Size(OriginalWidth, OriginalHeight);
        }

        /// <summary>
        /// Sets the original size.
        /// </summary>
        /// <param name="originalImageSize">Size of the original image.</param>
        public void SetOriginalSize(Size originalImageSize) {
            if(originalImageSize.Width <= 0) {
                throw new ArgumentException("originalWidth is 0 or negative", "originalWidth");
            }

            if(originalImageSize.Height <= 0) {
                throw new ArgumentException("originalHeight is 0 or negative", "originalHeight");
            }

            // Both originals must be set before scaling; otherwise the width setter would scale
            // against the previous height.
            stopCalculationActualSize = true;
            OriginalWidth = originalImageSize.Width;
            OriginalHeight = originalImageSize.Height;
            stopCalculationActualSize = false;
            CalculateScaledSize();
        }

        #region Class Methods
        private static int ApplyScaleToValue(int value, float scale) {
            // The value is divided by the scale, so a scale of 2.0 halves it. Convert.ToInt32
            // rounds to nearest with ties to even, so 2.5 becomes 2.
            return Convert.ToInt32(value / scale);
        }

        /// <summary>
        /// The result is original over maximum, so it is 1.0 or more while the maximum setters keep
        /// their range; 800 over 400 gives 2.0.
        /// </summary>
        private static float CalculateScale(int originalSize, int maximumSize) {
            return (Convert.ToSingle(originalSize) / Convert.ToSingle(maximumSize));
        }

        private void CalculateScaledSize() {
            if(stopCalculationActualSize) {
                return;
            }
            // An unconstrained axis uses scale 1, so it never wins over a constrained axis that
            // actually shrinks.
            float widthScale = ConstrainWidth ? CalculateScale(OriginalWidth, MaximumWidth) : 1;
            float heightScale = ConstrainHeight ? CalculateScale(OriginalHeight, MaximumHeight) : 1;
            // The larger scale is the tighter limit and is used for both axes, keeping the aspect
            // ratio. For example, 800x600 with a maximum of 400x400 gives width scale 2.0 and
            // height scale 1.5, so the output is 400x300.
            if(widthScale >= heightScale) {
                // When the width is not constrained its scale is 1 and this branch keeps the
                // original width; when it is, the width scale gives MaximumWidth.
                CalculatedWidth = ApplyScaleToValue(OriginalWidth, widthScale);
                CalculatedHeight = ApplyScaleToValue(OriginalHeight, widthScale);
            } else {
                CalculatedWidth = ApplyScaleToValue(OriginalWidth, heightScale);
                CalculatedHeight = MaximumHeight;
            }
            // The string is recomputed on every change, but no change notification is raised for
            // it.
            SetOutputSizeString();
        }

        private void SetOutputSizeString() {
            Size actualSize = GetOutputSize();
            OutputSizeString = string.Format(Resources.ImageSizeOptionsViewModelOutputSizeString,
                    actualSize.Width, actualSize.Height);
        }
        #endregion
    }
}
