using System;

namespace ImageEditor.Model
{
    class Style
    {
        /// <summary>
        /// A style must name a style sheet; null or empty names are rejected.
        /// </summary>
        public Style(string styleSheetName)
        {
            if (String.IsNullOrEmpty(styleSheetName))
            {
                throw new ArgumentException("styleSheetName is null or empty.", "styleSheetName");
            }

            this.ColorSetId = styleSheetName;
        }

        public string ColorSetId { get; private set; }
    }
}
