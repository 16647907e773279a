namespace ImageEditor.Infrastructure
{
    #region Class Declaration

    using System;
    using System.IO;
    using System.Windows.Forms;
    using System.Drawing.Drawing2D;
    using Nevron.Diagram;
    using ImageEditor.Properties;
    #endregion //Class Declaration

    /// <summary>
    /// Provides convenience methods for dialog boxes
    /// </summary>
    internal static class FileDialogHelper
    {
        #region Class Methods

        #region Public Methods

        #region Public Static Methods

        /// <summary>
        /// Gets the location of an image file to open.
        /// </summary>
        public static string GetImageOpenLocation()
        {
            // The filter pairs the localized caption with the extension list, giving the
            // "caption|patterns" form that Windows Forms dialogs expect.
            string fileName = GetOpenLocation(string.Format("{0}|{1}", Resources.Images, STR_SupportedImageFiles),
                                               null,
                                               lastBaseImageLocation);

            // Only a file that still exists moves the remembered folder, so a null result from a
            // cancelled dialog leaves the previous folder in place.
            if (IsValidPath(fileName))
            {
                // Every open dialog for base images in this process starts from this folder
                // afterwards, since the field is static.
                lastBaseImageLocation = Path.GetDirectoryName(fileName);
            }

            return fileName;
        }


        /// <summary>
        /// Gets the location to save an image file to.
        /// </summary>
        /// <param name="filter">file filter string</param>
        public static string GetImageSaveLocation(string filter)
        {
            string fileName = GetSaveLocation(filter,
                                               null,
                                               lastExportImageLocation);

            // Save paths may point to files that do not exist yet, so this checks for a non-empty
            // result instead of calling IsValidPath.
            if (!string.IsNullOrEmpty(fileName))
            {
                // Export folders are remembered separately from base image folders, so exporting
                // never changes where the open dialog starts.
                lastExportImageLocation = Path.GetDirectoryName(fileName);
            }

            return fileName;
        }


        /// <summary>
        /// Gets the location to save an image file to.
        /// </summary>
        public static string GetImageSaveLocation()
        {
            string fileName = GetSaveLocation(string.Format("{0}|{1}", Resources.Images, STR_SupportedImageFiles),
                                               null,
                                               lastExportImageLocation);

            if (!string.IsNullOrEmpty(fileName))
            {
                lastExportImageLocation = Path.GetDirectoryName(fileName);
            }

            return fileName;
        }


        /// <summary>
        /// Gets the location of an existing file that can be opend/read by the application.
        /// </summary>
        /// <param name="filter">file filter string</param>
        /// <param name="defaultExtention">default extention, if any</param>
        /// <param name="initialPath">initial directory (path)</param>
        public static string GetOpenLocation(string filter, string defaultExtention, string initialPath)
        {
            // Without a default extension, AddExtension and DefaultExt are left unset, so the
            // dialog never appends an extension to a typed name.
            if (string.IsNullOrEmpty(defaultExtention))
            {
                using (OpenFileDialog openFileDialog = new OpenFileDialog())
                {
                    // CheckFileExists makes the dialog refuse names that do not exist, so a
                    // non-null result names a file that existed when it was picked.
                    openFileDialog.CheckFileExists = true;
                    openFileDialog.CheckPathExists = true;
                    openFileDialog.Multiselect = false;
                    openFileDialog.InitialDirectory = initialPath;
                    openFileDialog.Filter = filter;

                    if (openFileDialog.ShowDialog() == DialogResult.OK)
                    {
                        return openFileDialog.FileName;
                    }
                }
            }
            else
            {
                using (OpenFileDialog openFileDialog = new OpenFileDialog())
                {
                    openFileDialog.CheckFileExists = true;
                    openFileDialog.CheckPathExists = true;
                    openFileDialog.Multiselect = false;
                    openFileDialog.InitialDirectory = initialPath;
                    openFileDialog.AddExtension = true;
                    openFileDialog.DefaultExt = defaultExtention;
                    openFileDialog.Filter = filter;

                    if (openFileDialog.ShowDialog() == DialogResult.OK)
                    {
                        return openFileDialog.FileName;
                    }
                }
            }
            // Null means the user cancelled or closed the dialog, and callers must handle it
            // before using the path.
            return null;
        }


        /// <summary>
        /// Gets the location of a project file to open.
        /// </summary>
        public static string GetProjectOpenLocation()
        {
            // For example, with the "mif" extension the filter becomes "<ProjectFiles>|*.mif" and
            // the default extension "mif".
            string fileName = GetOpenLocation( string.Format("{0}|*.{1}", Resources.ProjectFiles, STR_ProjectExtention), 
                                                STR_ProjectExtention, 
                                                lastProjectLocation);

            // Project open and save share one remembered folder, so saving a project also changes
            // where the next open starts.
            if (IsValidPath(fileName))
            {
                lastProjectLocation = Path.GetDirectoryName(fileName);
            }

            return fileName;
        }


        /// <summary>
        /// Gets the location to save a project file to.
        /// </summary>
        public static string GetProjectSaveLocation()
        {
            string fileName = GetSaveLocation(string.Format("{0}|*.{1}", Resources.ProjectFiles, STR_ProjectExtention), 
                                                STR_ProjectExtention,
                                                lastProjectLocation);

            if (!string.IsNullOrEmpty(fileName))
            {
                lastProjectLocation = Path.GetDirectoryName(fileName);
            }

            return fileName;
        }


        /// <summary>
        /// Gets the location of a file that can be saved by the application.
        /// </summary>
        /// <param name="filter">file filter string</param>
        /// <param name="defaultExtention">default extention, if any</param>
        /// <param name="initialPath">initial directory (path)</param>
        public static string GetSaveLocation(string filter, string defaultExtention, string initialPath)
        {
            if (string.IsNullOrEmpty(defaultExtention))
            {
                using (SaveFileDialog saveFileDialog = new SaveFileDialog())
                {
                    saveFileDialog.CheckPathExists = true;
                    // OverwritePrompt makes the dialog ask for confirmation before returning the
                    // name of an existing file.
                    saveFileDialog.OverwritePrompt = true;
                    saveFileDialog.ValidateNames = true;
                    saveFileDialog.InitialDirectory = initialPath;
                    saveFileDialog.Filter = filter;

                    if (saveFileDialog.ShowDialog() == DialogResult.OK)
                    {
                        return saveFileDialog.FileName;
                    }
                }
            }
            else 
            {
                using (SaveFileDialog saveFileDialog = new SaveFileDialog())
                {
                    saveFileDialog.CheckPathExists = true;
                    // AddExtension appends DefaultExt to a name the user typed without an
                    // extension.
                    saveFileDialog.AddExtension = true;
                    saveFileDialog.OverwritePrompt = true;
                    saveFileDialog.ValidateNames = true;
                    saveFileDialog.InitialDirectory = initialPath;

                    saveFileDialog.Filter = filter;

                    saveFileDialog.DefaultExt = defaultExtention;

                    if (saveFileDialog.ShowDialog() == DialogResult.OK)
                    {
                        return saveFileDialog.FileName;
                    }
                }
            }
            // Null here likewise means the save dialog was cancelled.
            return null;
        }


        /// <summary>
        /// Determines whether path string is not null or empty and leads to to existing file.
        /// </summary>
        public static bool IsValidPath(string filename)
        {
            // File.Exists also returns false for directories and for paths the process cannot
            // access, so those count as invalid too.
            if(string.IsNullOrEmpty(filename) || !File.Exists(filename))
            {
                return false;
            }
            return true;
        }

        #endregion //Public Static Methods

        #endregion //Public Methods

        #endregion //Methods

        #region Class Fields

        #region Private Constant Fields

        /// <summary>
        /// Used for both the project filter and the default extension, so changing it changes the
        /// files that both dialogs show and produce.
        /// </summary>
        private const string STR_ProjectExtention = "mif";
        private const string STR_SupportedImageFiles = "*.bmp;*.gif;*.jpg;*.png";

        #endregion //Private Constant Fields

        #region Private Fields

        private static string lastBaseImageLocation;
        private static string lastExportImageLocation;
        private static string lastProjectLocation;

        #endregion //Private Fields

        #endregion //Fields

        #region Class Constructor

        /// <summary>
        /// Initializes the static components of the class.
        /// </summary>
        static FileDialogHelper()
        {
            //Setting the initial locations for the dialogs.
            lastProjectLocation = Environment.GetFolderPath(Environment.SpecialFolder.MyDocuments);
            // The static constructor runs before any dialog method, so the first dialog in each
            // group starts in the user's Documents or Pictures folder.
            lastBaseImageLocation = Environment.GetFolderPath(Environment.SpecialFolder.MyPictures);
            lastExportImageLocation = Environment.GetFolderPath(Environment.SpecialFolder.MyPictures);
            
        }

        #endregion //Private Constructors
    }
}
