using System;
using System.Drawing.Printing;

namespace ImageEditor.Presentation
{
    /// <summary>
    /// The PrinterSettingsOption class stores a printersettings object and the name of a printer.
    /// </summary>
    public class PrinterSettingsOption
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="PrinterSettingsOption"/> class.        
        /// </summary>
        /// <param name="name">The name.</param>
        /// <param name="settings">The settings.</param>
        /// <exception cref="System.ArgumentException">Thrown when name is null or empty.</exception>
        /// <exception cref="System.ArgumentNullException">Thrown when settings is null.</exception>
        public PrinterSettingsOption(string name, PrinterSettings settings)
        {
            // Name and settings are both required; an empty name is rejected the same way as null.
            if (string.IsNullOrEmpty(name))
            {
                throw new ArgumentException("name is null or empty.", "name");
            }

            if (settings == null)
            {
                throw new ArgumentNullException("settings", "settings is null.");
            }

            this.Name = name;
            this.Settings = settings;
        }

        /// <summary>
        /// Gets the name of the printer.
        /// </summary>
        public string Name { get; private set; }

        /// <summary>
        /// Gets the PrinterSettings object.
        /// </summary>
        public PrinterSettings Settings { get; private set; }
    }
}
