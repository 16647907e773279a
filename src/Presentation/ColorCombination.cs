using System;
using System.Drawing;
using System.Xml.Serialization;

namespace ImageEditor.Presentation {
    /// <summary>
    /// Represents a pair of colors.
    /// </summary>
    public class ColorCombination {
        /// <summary>
        /// Initializes a new instance of the <see cref="ColorCombination"/> class.
        /// </summary>
        public ColorCombination(string id, Color color1, Color color2, string displayName) {
            // Only the id is validated; colours and display name are stored as given, so a null
            // display name is allowed.
            if(string.IsNullOrEmpty(id)) {
                throw new ArgumentException("Id is null or empty.", "id");
            }

            // The id has no public setter, so it stays fixed for the life of the instance and can
            // serve as a lookup key.
            Id = id;
            Color1 = color1;
            Color2 = color2;
            DisplayName = displayName;
        }

        /// <summary>
        /// Gets or sets the color1.
        /// </summary>
        /// <value>The color1.</value>
        public Color Color1 { get; set; }

        /// <summary>
        /// Gets or sets the color2.
        /// </summary>
        /// <value>The color2.</value>
        public Color Color2 { get; set; }

        /// <summary>
        /// Gets the unique Id representing this instance.
        /// </summary>
        /// <value>The id.</value>
        public string Id { get; private set; }

        /// <summary>
        /// Gets or sets the display name.
        /// </summary>
        /// <value>The display name.</value>
        public string DisplayName { get; set; }
    }
}
