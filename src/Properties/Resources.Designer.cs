namespace ImageEditor.Properties {
    /// <summary>
    ///   A strongly-typed resource class, for looking up localized strings, etc.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "4.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    internal class Resources {
        private static global::System.Resources.ResourceManager resourceMan;

        private static global::System.Globalization.CultureInfo resourceCulture;

        internal Resources() {
        }

        /// <summary>
        ///   Returns the cached ResourceManager instance used by this class.
        /// </summary>
        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    resourceMan = new global::System.Resources.ResourceManager("ImageEditor.Properties.Resources", typeof(Resources).Assembly);
                }
                return resourceMan;
            }
        }

        /// <summary>
        ///   Overrides the current thread's CurrentUICulture property for all
        ///   resource lookups using this strongly typed resource class.
        /// </summary>
        internal static global::System.Globalization.CultureInfo Culture {
            get {
                return resourceCulture;
            }
            set {
                resourceCulture = value;
            }
        }

        internal static System.Drawing.Bitmap clipboard_text {
            get {
                return ((System.Drawing.Bitmap)(ResourceManager.GetObject("clipboard_text", resourceCulture)));
            }
        }

        internal static System.Drawing.Bitmap cursor {
            get {
                return ((System.Drawing.Bitmap)(ResourceManager.GetObject("cursor", resourceCulture)));
            }
        }

        internal static System.Drawing.Bitmap disk_black {
            get {
                return ((System.Drawing.Bitmap)(ResourceManager.GetObject("disk_black", resourceCulture)));
            }
        }

        internal static System.Drawing.Bitmap document__plus {
            get {
                return ((System.Drawing.Bitmap)(ResourceManager.GetObject("document__plus", resourceCulture)));
            }
        }

        internal static System.Drawing.Bitmap folder_open_document {
            get {
                return ((System.Drawing.Bitmap)(ResourceManager.GetObject("folder_open_document", resourceCulture)));
            }
        }

        internal static System.Drawing.Bitmap gear {
            get {
                return ((System.Drawing.Bitmap)(ResourceManager.GetObject("gear", resourceCulture)));
            }
        }

        internal static System.Drawing.Bitmap image__arrow {
            get {
                return ((System.Drawing.Bitmap)(ResourceManager.GetObject("image__arrow", resourceCulture)));
            }
        }

        internal static System.Drawing.Bitmap layer_shape_line {
            get {
                return ((System.Drawing.Bitmap)(ResourceManager.GetObject("layer_shape_line", resourceCulture)));
            }
        }

        internal static System.Drawing.Bitmap layer_shape_text {
            get {
                return ((System.Drawing.Bitmap)(ResourceManager.GetObject("layer_shape_text", resourceCulture)));
            }
        }

        internal static System.Drawing.Bitmap numeredlabelicon {
            get {
                return ((System.Drawing.Bitmap)(ResourceManager.GetObject("numeredlabelicon", resourceCulture)));
            }
        }

        internal static System.Drawing.Bitmap printer {
            get {
                return ((System.Drawing.Bitmap)(ResourceManager.GetObject("printer", resourceCulture)));
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Wilt u de wijzigingen in het document opslaan?
        /// </summary>
        internal static string AskSaveChanges {
            get {
                return ResourceManager.GetString("AskSaveChanges", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Wilt u doorgaan?
        /// </summary>
        internal static string AskToProceed {
            get {
                return ResourceManager.GetString("AskToProceed", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to De argumenten '{0}' en '{1}' zijn beide nodig op de opdrachtregel.
        /// </summary>
        internal static string CommandLineErrorArgumentsMissing {
            get {
                return ResourceManager.GetString("CommandLineErrorArgumentsMissing", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Het bestand '{0}' bestaat niet.
        /// </summary>
        internal static string CommandLineErrorFileDoesNotExist {
            get {
                return ResourceManager.GetString("CommandLineErrorFileDoesNotExist", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to '{0}' is geen geldige waarde voor '{1}'. Gebruik '{2}' of '{3}'.
        /// </summary>
        internal static string CommandLineErrorInvalidActionValue {
            get {
                return ResourceManager.GetString("CommandLineErrorInvalidActionValue", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to De argumenten '{0}' en '{1}' hebben beide een waarde nodig.
        /// </summary>
        internal static string CommandLineErrorValuesAreMissing {
            get {
                return ResourceManager.GetString("CommandLineErrorValuesAreMissing", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Fout in de opdrachtregel
        /// </summary>
        internal static string CommandlineErrorCaption {
            get {
                return ResourceManager.GetString("CommandlineErrorCaption", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Er is een fout opgetreden bij het opslaan van het bestand '{0}'.
        /// </summary>
        internal static string ErrorWhileSavingFile {
            get {
                return ResourceManager.GetString("ErrorWhileSavingFile", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Exporteren naar afbeelding
        /// </summary>
        internal static string ExportToImageForm {
            get {
                return ResourceManager.GetString("ExportToImageForm", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Het bestand '{0}' is leeg.
        /// </summary>
        internal static string FileEmptyMessage {
            get {
                return ResourceManager.GetString("FileEmptyMessage", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Er is een onbekende fout opgetreden bij het laden van de afbeelding '{0}'.
        /// </summary>
        internal static string ImageLoaderUnknownError {
            get {
                return ResourceManager.GetString("ImageLoaderUnknownError", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Grootte van de uitvoer: {0} x {1} pixels
        /// </summary>
        internal static string ImageSizeOptionsViewModelOutputSizeString {
            get {
                return ResourceManager.GetString("ImageSizeOptionsViewModelOutputSizeString", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Afbeeldingen
        /// </summary>
        internal static string Images {
            get {
                return ResourceManager.GetString("Images", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Het bestand '{0}' is geen afbeelding of heeft een onbekend formaat.
        /// </summary>
        internal static string InvalidFileFormatMessage {
            get {
                return ResourceManager.GetString("InvalidFileFormatMessage", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Het bestand '{0}' bestaat niet.
        /// </summary>
        internal static string InvalidPathMessage {
            get {
                return ResourceManager.GetString("InvalidPathMessage", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Opmaak
        /// </summary>
        internal static string LayoutOptions {
            get {
                return ResourceManager.GetString("LayoutOptions", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Let op
        /// </summary>
        internal static string MessageHeaderNote {
            get {
                return ResourceManager.GetString("MessageHeaderNote", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Het project '{0}' kan niet worden geopend.
        /// </summary>
        internal static string OpenProjectErrorText {
            get {
                return ResourceManager.GetString("OpenProjectErrorText", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Printen
        /// </summary>
        internal static string Print {
            get {
                return ResourceManager.GetString("Print", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Er is geen printer gekozen. Er is niets geprint.
        /// </summary>
        internal static string PrintError {
            get {
                return ResourceManager.GetString("PrintError", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Generatie opties
        /// </summary>
        internal static string PrintGenerationOptions {
            get {
                return ResourceManager.GetString("PrintGenerationOptions", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Doorgaan
        /// </summary>
        internal static string Proceed {
            get {
                return ResourceManager.GetString("Proceed", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Projectbestanden
        /// </summary>
        internal static string ProjectFiles {
            get {
                return ResourceManager.GetString("ProjectFiles", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Opslaan
        /// </summary>
        internal static string Save {
            get {
                return ResourceManager.GetString("Save", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Tekst
        /// </summary>
        internal static string TextOptions {
            get {
                return ResourceManager.GetString("TextOptions", resourceCulture);
            }
        }
    }
}
