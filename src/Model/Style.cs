using System;

namespace ImageEditor.Model
{
    class Style
    {
        /// <summary>
        /// A style must name a colour set; a null or empty id is rejected.
        /// </summary>
        public Style(string colorSetId)
        {
            if (String.IsNullOrEmpty(colorSetId))
            {
                throw new ArgumentException("colorSetId is null or empty.", "colorSetId");
            }

            this.ColorSetId = colorSetId;
        }

        public string ColorSetId { get; private set; }
    }
}
