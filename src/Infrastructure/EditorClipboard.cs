/*
 * Reads images from and writes text to the system clipboard, using the xclip program on Unix and
 * Windows Forms elsewhere. ContainsImage and GetImageFromClipboard both branch on IsUnix and call
 * ReadXclip on Unix. CopyTextToClipboard either hands image copying to the DiagramController, or
 * builds caption, description and legend text with BuildText and puts that text on the clipboard.
 */
using System;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Text;
using System.Windows.Forms;
using ImageEditor.Model;
using ImageEditor.Presentation;

namespace ImageEditor.Infrastructure
{
    /// <summary>
    /// Contains utilities to process clipboard
    /// </summary>
    static class EditorClipboard
    {
        #region Public methods

        /// <summary>
        /// Checks whether data presents in clipboard and format of data equals to image format
        /// </summary>
        /// <returns>True if data present in clipboard and is image</returns>
        public static bool ContainsImage()
        {
            if (IsUnix)
            {
                // The TARGETS target lists the formats the clipboard owner offers, and the check
                // looks only for PNG. A failed xclip run returns no bytes, so the result is false.
                return Encoding.ASCII.GetString(ReadXclip("TARGETS")).Contains("image/png");
            }

            return Clipboard.ContainsImage();
        }

        /// <summary>
        /// Gets image from clipboard
        /// </summary>
        /// <returns>image if data is image otherwise null</returns>
        public static Image GetImageFromClipboard()
        {
            if (IsUnix)
            {
                byte[] png = ReadXclip("image/png");
                // An empty array means xclip failed or no PNG was offered.
                if (png.Length == 0)
                {
                    return null;
                }

                // Image.FromStream needs its stream for the whole lifetime of the image, so the
                // image is copied into a new Bitmap. The stream and the source image can then be
                // disposed, and the caller owns the returned Bitmap.
                using (var stream = new MemoryStream(png))
                using (Image image = Image.FromStream(stream))
                {
                    return new Bitmap(image);
                }
            }

            if (Clipboard.ContainsImage())
            {
                return Clipboard.GetImage();
            }

            return null;
        }

        /// <summary>
        /// Copy document content to clipboard as text. Data will be formatted according given options
        /// </summary>
        public static void CopyTextToClipboard(Document document, DiagramController diagramController, ClipboardCopyAction content)
        {
            if (document == null) { throw new ArgumentNullException("document", "document is null."); }

            // Each text part is copied only if its flag is set and its text is not empty; the
            // legend also needs at least one numbered label.
            bool doCopyCaption = !string.IsNullOrEmpty(document.Caption) && (content & ClipboardCopyAction.Caption) == ClipboardCopyAction.Caption;
            bool doCopyDescription = !string.IsNullOrEmpty(document.Description) && (content & ClipboardCopyAction.Description) == ClipboardCopyAction.Description;
            bool doCopyLegend = document.NumberedLabels.Count > 0 && (content & ClipboardCopyAction.Legend) == ClipboardCopyAction.Legend;
            bool copyBasicImage = (content & ClipboardCopyAction.ImageBasic) == ClipboardCopyAction.ImageBasic;
            bool copyFullImage = (content & ClipboardCopyAction.ImageFull) == ClipboardCopyAction.ImageFull;

            // Full image takes priority over basic image, and either one returns before any text
            // is built, so image and text are never copied in the same call.
            if (copyFullImage) 
            {
                diagramController.CreateImageAndCopyToClipboard(true);
                return;
            }

            if (copyBasicImage)
            {
                diagramController.CreateImageAndCopyToClipboard(false);
                return;
            }

            string text = BuildText(document, doCopyCaption, doCopyDescription, doCopyLegend);

            // Clipboard.SetText throws on an empty string, so nothing is set when no part was
            // selected or all selected parts were empty, and the clipboard keeps its previous
            // content.
            if (text.Length > 0)
            {
                Clipboard.SetText(text, TextDataFormat.Text);
            }
        }

        #endregion

        #region Private members

        /// <summary>
        /// Mono's X11 clipboard carries no pictures, so outside Windows they go through xclip.
        /// </summary>
        static readonly bool IsUnix = Environment.OSVersion.Platform == PlatformID.Unix;

        /// <summary>
        /// Reads the clipboard in the given target through xclip; empty when it has none.
        /// </summary>
        private static byte[] ReadXclip(string target)
        {
            // The -o option prints the clipboard selection to standard output and -t picks the
            // target; standard output is redirected so the bytes can be captured.
            var startInfo = new ProcessStartInfo("xclip", "-selection clipboard -o -t " + target) { UseShellExecute = false, RedirectStandardOutput = true };

            using (Process xclip = Process.Start(startInfo))
            using (var output = new MemoryStream())
            {
                // Copying starts before the wait loop so that xclip does not block on a full
                // output pipe.
                var copy = xclip.StandardOutput.BaseStream.CopyToAsync(output);

                // The program may own the clipboard itself and must answer xclip meanwhile.
                while (!xclip.HasExited)
                {
                    Application.DoEvents();
                }

                // This waits for the copy to drain any output left after xclip exits.
                copy.Wait();
                return xclip.ExitCode == 0 ? output.ToArray() : new byte[0];
            }
        }

        /// <summary>
        /// The fields are the label number, a tab, the label text and a newline, so each legend
        /// entry takes one line.
        /// </summary>
        const string LegendFormatString = "{0}{1}{2}{3}";
        const string Tab = "\t";
        
        private static string BuildText(Document document, bool doCopyCaption, bool doCopyDescription, bool doCopyLegend)
        {
            StringBuilder bld = new StringBuilder();

            // Each section ends with a blank line only when a later section follows it. For
            // example, with caption "Plan", no description and two labels numbered 1 and 2, the
            // text is "Plan", a newline, an empty line, then "1", a tab, the first text and a
            // newline, then "2", a tab, the second text and a newline. The caption alone gives
            // just "Plan" with no newline.
            if (doCopyCaption)
            {
                if (doCopyDescription || doCopyLegend)
                {
                    bld.AppendLine(document.Caption);
                    bld.AppendLine();
                }
                else
                {
                    bld.Append(document.Caption);
                }
            }

            if (doCopyDescription)
            {
                if (doCopyLegend)
                {
                    bld.AppendLine(document.Description);
                    bld.AppendLine();
                }
                else
                {
                    bld.Append(document.Description);
                }
            }

            if (doCopyLegend)
            {
                foreach (NumberedLabel item in document.NumberedLabels)
                {
                    bld.AppendFormat(LegendFormatString, document.GetNumberedLabelNumber(item), Tab, item.Text, Environment.NewLine);
                }
            }

            return bld.ToString();
        }
        #endregion
    }
}
