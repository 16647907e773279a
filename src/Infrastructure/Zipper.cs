namespace ImageEditor.Infrastructure {
    using System;
    using System.IO;
    using Ionic.Zip;
    
    /// <summary>
    /// Provides basic CRUD operations for the ZIP archives stored either in memory or on disk.
    /// </summary>
    public class Zipper : IDisposable {
        #region Fields

        private bool isDisposed;
        /// <summary>
        /// This is true only from construction without a file name until the first successful save.
        /// </summary>
        private bool isInMemory;
        private Stream zipStream;
        private ZipFile zipfile;

        #endregion

        #region Constructors

        /// <summary>
        /// Initializes a new instance of the <see cref="Zipper"/> class.
        /// </summary>
        public Zipper()
            : this(null) {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="Zipper"/> class.
        /// </summary>
        /// <param name="fileName">Name of the file.</param>
        public Zipper(string fileName) {
            this.FileName = fileName;

            // A null or empty name gives an archive held only in memory. It cannot be saved by
            // SaveZip() until FileName is set or a name is passed.
            if (string.IsNullOrEmpty(this.FileName)) {
                this.zipStream = new MemoryStream();
                this.zipfile = new ZipFile();
                this.isInMemory = true;
            }
            else {
                try {
                    this.zipfile = new ZipFile(fileName);
                }
                catch (ZipException zipExc) {
                    throw new ZipperException("The file has no valid format.", zipExc);
                }
            }
        }

        #endregion

        #region Properties

        /// <summary>
        /// Filename of the archive file.
        /// </summary>
        public string FileName { get; set; }

        #endregion

        #region Public methods

        /// <summary>
        /// Adds the specified file from input stream to ZIP archive.
        /// </summary>
        /// <param name="fileName">Name of the file to add.</param>
        /// <param name="directoryName">Directory where to add file <paramref name="fileName"/>.</param>
        /// <param name="inputStream">Input stream containing data to add to archive.</param>
        public void AddToZip(string fileName, string directoryName, Stream inputStream) {
            if (this.isDisposed) {
                throw new ZipperException("Object is disposed.");
            }

            if (string.IsNullOrEmpty(fileName)) {
                throw new ArgumentException("fileName is null or empty.", "fileName");
            }

            if (inputStream == null) {
                throw new ArgumentNullException("inputStream", "stream is null.");
            }

            // A null directory means the archive root. Surrounding whitespace and then backslashes
            // are stripped, so " \img\ " becomes "img". Forward slashes are left as they are.
            this.zipfile.UpdateEntry(Path.Combine(directoryName == null
                ? string.Empty
                : directoryName.Trim().Trim(new[] { '\\' }), fileName), inputStream);
        }

        /// <summary>
        /// Closes this instance.
        /// </summary>
        public void Close() {
            // Close is the same as Dispose, and the instance cannot be used afterwards.
            this.Dispose();
        }

        /// <summary>
        /// Determines whether the archive contains a file specified by name.
        /// </summary>
        /// <param name="fileName">Name of the file.</param>
        /// <returns>
        /// <c>true</c> if the archive contains a file specified by name; otherwise, <c>false</c>.
        /// </returns>
        public bool ContainsFile(string fileName) {
            if (string.IsNullOrEmpty(fileName)) {
                throw new ArgumentException("fileName is null or empty.", "fileName");
            }

            if (this.isDisposed) {
                throw new ZipperException("Object is disposed.");
            }

            // The name is matched against the full entry names, so an entry in a directory must be
            // asked for with its directory part.
            return this.zipfile.EntryFileNames.Contains(fileName);
        }

        /// <summary>
        /// Performs application-defined tasks associated with freeing, releasing, or resetting unmanaged resources.
        /// </summary>
        public void Dispose() {
            this.Dispose(true);
            GC.SuppressFinalize(this);
        }

        /// <summary>
        /// Loads the requested file from the archive and copies it to the <paramref name="outputStream"/>.
        /// </summary>
        /// <param name="fileName">Name of the file to copy to output stream.</param>
        /// <param name="directoryName">Directory where to find <paramref name="fileName"/>.</param>
        /// <param name="outputStream">Output stream to which the file will be copied.</param>
        /// <exception cref="ZipperException">Contains information about error occured.</exception>
        public void LoadFromZip(string fileName, string directoryName, Stream outputStream) {
            if (this.isDisposed) {
                throw new ZipperException("Object is disposed.");
            }

            if (string.IsNullOrEmpty(fileName)) {
                throw new ArgumentException("fileName is null or empty.", "fileName");
            }

            if (outputStream == null) {
                throw new ArgumentNullException("outputStream", "stream is null.");
            }

            // The lookup path joins directory and name with Path.Combine, so "img" and "a.png"
            // give "img\a.png".
            string pathName = string.IsNullOrEmpty(directoryName)
                ? fileName
                : Path.Combine(directoryName, fileName);

            try {
                this.zipfile[pathName].Extract(outputStream);
                // The output is rewound so the caller can read the extracted data from the start.
                // This requires a seekable stream.
                outputStream.Position = 0;
            }
            catch (NullReferenceException) {
                throw new ZipperException("Requested entry does not exist in file");
            }
        }

        /// <summary>
        /// Saves the archive to the file specified by the <see cref="FileName"/> property.
        /// </summary>
        public void SaveZip() {
            if (this.isDisposed) {
                throw new ZipperException("Object is disposed.");
            }

            if (string.IsNullOrEmpty(this.FileName)) {
                throw new ZipperException("Cannot save file. Set FileName property before calling SaveZip.");
            }

            this.SaveZip(this.FileName);
        }

        /// <summary>
        /// Saves the archive to the file specified by the <paramref name="fileName"/>.
        /// </summary>
        /// <param name="fileName">New file name of the archive.</param>
        /// <exception cref="ZipperException"></exception>
        public void SaveZip(string fileName) {
            if (string.IsNullOrEmpty(fileName)) {
                throw new ArgumentException("fileName is null or empty.", "fileName");
            }

            if (this.isDisposed) {
                throw new ZipperException("Object is disposed.");
            }

            // FileName is set before the save is tried, so it keeps the new name even when the
            // save throws.
            this.FileName = fileName;
            try {
                this.zipfile.Save(this.FileName);
            }
            catch (NotSupportedException) {
                throw new ZipperException(string.Format(
                    "Cannot write to the following location: {0}", this.FileName));
            }

            // After the first successful save of an in-memory archive, the memory stream is
            // dropped and the archive is reopened from the saved file. Later adds and saves then
            // work against that file, and SaveZip() without arguments reuses its name.
            if (this.isInMemory) {
                this.zipStream.Dispose();
                this.zipStream = null;
                this.isInMemory = false;

                this.zipfile.Dispose();
                this.zipfile = new ZipFile(this.FileName);
            }
        }

        #endregion

        #region Methods

        /// <summary>
        /// Releases unmanaged and - optionally - managed resources.
        /// </summary>
        /// <param name="disposing"><c>true</c> to release both managed and unmanaged resources; <c>false</c> to release only unmanaged resources.</param>
        protected virtual void Dispose(bool disposing) {
            // Repeated calls do nothing. Once disposed, every public method except Close and
            // Dispose throws.
            if (!this.isDisposed) {
                if (disposing) {
                    if (this.zipStream != null) {
                        this.zipStream.Dispose();
                        this.zipStream = null;
                    }

                    if (this.zipfile != null) {
                        this.zipfile.Dispose();
                        this.zipfile = null;
                    }
                }

                this.isDisposed = true;
            }
        }

        #endregion
    }
}
