/*
 * Loads a Document from XML by streaming through it once rather than building a tree. Read wraps
 * the stream in an XmlReader, and InternalRead has an XPathReader over that same reader stop at
 * the Caption, the Description, the numbering type and each Arrow, TextItem and NumberedLabel
 * element. A per-element Read method then pulls that element's children off the shared reader and
 * adds the result to the document. Markup and value errors surface as DocumentReaderException.
 * Items are added as soon as they are read, so a failure part way through leaves the earlier items
 * in the document.
 */
using System;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Xml;
using GotDotNet.XPath;
using ImageEditor.Model;

namespace ImageEditor.Infrastructure
{
    /// <summary>
    /// Holds no state besides its constants; every method works only on the reader and document
    /// passed to it.
    /// </summary>
    internal static class DocumentReader
    {
        #region Private constants

        /// <summary>
        /// These are absolute paths registered with the XPathReader, so an element at any other
        /// place, such as an Arrow outside Arrows, is not matched and never read.
        /// </summary>
        private const string StrArrowsArrowXpath = "/Document/Arrows/Arrow";
        private const string StrCaptionXpath = "/Document/Caption";
        private const string StrDescriptionXpath = "/Document/Description";
        private const string StrNumberedLabelXpath = "/Document/NumberedLabels/NumberedLabel";
        private const string StrNumberedLabelsNumberingTypeXpath = "/Document/NumberedLabelsNumberingType";
        private const string StrTextItemsTextItemXpath = "/Document/TextItems/TextItem";
        #endregion // Private constants

        #region Public methods

        /// <summary>
        /// Reads the specified xml document from the specified stream.
        /// </summary>
        /// <param name="document">The document to read.</param>
        /// <param name="stream">The stream from which to read.</param>
        /// <exception cref="ArgumentNullException">
        /// <para><paramref name="document"/> is null.</para>
        /// <para>-or-</para>
        /// <para><paramref name="stream"/> is null.</para></exception>
        public static void Read(Document document, Stream stream)
        {
            // These checks come before the try block, so their ArgumentNullExceptions reach the
            // caller unwrapped.
            if (document == null)
            {
                throw new ArgumentNullException("document", "document is null.");
            }

            if (stream == null)
            {
                throw new ArgumentNullException("stream", "stream is null.");
            }

            // XmlReaderSettings.CloseInput defaults to false, so disposing the reader leaves the
            // stream open and owned by the caller. With IgnoreWhitespace set, the indentation that
            // DocumentWriter writes does not show up as nodes between elements.
            using (XmlReader reader = XmlReader.Create(stream, new XmlReaderSettings
            {
                IgnoreComments = true,
                IgnoreProcessingInstructions = true,
                IgnoreWhitespace = true
            }))
            {
                try
                {
                    InternalRead(reader, document);
                }
                catch (Exception exception) when (exception is XmlException || exception is ArgumentException)
                {
                    // Bad markup and a bad value, such as an unknown numbering type for Enum.Parse,
                    // are both wrapped.
                    throw new DocumentReaderException("Error while reading xml file", exception);
                }
            }
        }
        #endregion // Public methods

        #region Private methods

        /// <summary>
        /// Converts the specified string to its <see cref="Guid"/> equivalent.
        /// </summary>
        /// <param name="value">A string to convert.</param>
        /// <returns>Returns a value that is the <see cref="Guid"/> equivalent of <paramref name="value"/>.</returns>
        /// <exception cref="ArgumentException"><paramref name="value"/> is <see langword="null"/> or <see cref="String.Empty"/>.</exception>
        /// <exception cref="DocumentReaderException">Cannot convert <paramref name="value"/> to <see cref="Guid"/>. Value has an invalid format.</exception>
        private static Guid GetGuidFromString(string value)
        {
            if (string.IsNullOrEmpty(value))
            {
                throw new ArgumentException("value is null or empty.", "value");
            }

            try
            {
                // The Guid constructor accepts the hyphenated form that Guid.ToString produces,
                // which is what DocumentWriter writes. Any other text throws FormatException,
                // which is rethrown below with the offending value in the message.
                return new Guid(value);
            }
            catch (FormatException exception)
            {
                throw new DocumentReaderException(
                    string.Format("Cannot convert '{0}' to Guid. Value has an invalid format.", value), exception);
            }
        }

        /// <summary>
        /// Gets and converts the id of current element to <see cref="Guid"/>.
        /// </summary>
        /// <param name="reader">XmlReader.</param>
        /// <returns>The id of current element attribute as <see cref="Guid"/>.</returns>
        private static Guid GetIdOfCurrentElement(XmlReader reader)
        {
            // Overlay items and their StartShape and EndShape children all keep their id in an Id
            // attribute, and a missing one fails the whole read.
            return ReadGuidAttributeOnCurrentElement(reader, "Id");
        }

        private static void InternalRead(XmlReader reader, Document document)
        {
            // Add returns an index for each expression, and Match is later tested against these
            // indexes to tell which element the reader stopped on.
            XPathCollection xpathMappings = new XPathCollection();
            int captionId = xpathMappings.Add(DocumentReader.StrCaptionXpath);
            int descriptionId = xpathMappings.Add(DocumentReader.StrDescriptionXpath);
            int numberedLabelsNumberingTypeId = xpathMappings.Add(DocumentReader.StrNumberedLabelsNumberingTypeXpath);
            int arrowsArrowId = xpathMappings.Add(DocumentReader.StrArrowsArrowXpath);
            int textItemsTextItemId = xpathMappings.Add(DocumentReader.StrTextItemsTextItemXpath);
            int numberedLabelId = xpathMappings.Add(DocumentReader.StrNumberedLabelXpath);

            using (XPathReader xpathReader = new XPathReader(reader, xpathMappings))
            {
                // ReadUntilMatch advances the shared XmlReader to the next node that matches a
                // registered path, and returns false at the end of input. The handlers below move
                // that same XmlReader past the content of the element they handle, so the search
                // resumes from wherever they left it.
                while (xpathReader.ReadUntilMatch())
                {
                    // The paths are distinct, so at most one branch applies to a node. If there
                    // are several Caption or Description elements, the last one's text is kept.
                    if (xpathReader.Match(captionId))
                    {
                        ReadCaption(reader, document);
                    }
                    else if (xpathReader.Match(descriptionId))
                    {
                        ReadDescription(reader, document);
                    }
                    else if (xpathReader.Match(numberedLabelsNumberingTypeId))
                    {
                        ReadNumberedLabelNumberingType(reader, document);
                    }
                    else if (xpathReader.Match(arrowsArrowId))
                    {
                        ReadArrow(reader, document);
                    }
                    else if (xpathReader.Match(textItemsTextItemId))
                    {
                        ReadTextItem(reader, document);
                    }
                    else if (xpathReader.Match(numberedLabelId))
                    {
                        ReadNumberedLabel(reader, document);
                    }
                }
            }
        }

        private static void ReadArrow(XmlReader reader, Document document)
        {
            // The Id is taken first, while the reader is still on the Arrow start tag; once the
            // loop below moves on, that attribute can no longer be read.
            Guid id = DocumentReader.GetIdOfCurrentElement(reader);
            // Bounds stays null unless a Bounds child is found, and this is checked after the
            // loop. A missing StartShape or EndShape leaves Guid.Empty, the same value
            // DocumentWriter omits, and a missing Style leaves null.
            Bounds bounds = null;
            Guid startShapeId = Guid.Empty;
            Guid endShapeId = Guid.Empty;
            Style style = null;

            // The loop stops at the Arrow end tag or at the end of input. Nested end tags such as
            // the one for Style are not named Arrow, so they do not end it. Children with other
            // names are ignored, and if a child repeats, the later value wins.
            while (reader.Read() && (reader.NodeType != XmlNodeType.EndElement || reader.Name != "Arrow"))
            {
                if (reader.NodeType != XmlNodeType.Element)
                {
                    continue;
                }

                switch (reader.Name)
                {
                    case "Bounds":
                        {
                            // ReadBounds reads attributes only, so the reader stays on the Bounds
                            // element and the loop continues with whatever follows it.
                            bounds = DocumentReader.ReadBounds(reader);
                            break;
                        }
                    case "StartShape":
                        {
                            startShapeId = DocumentReader.GetIdOfCurrentElement(reader);
                            break;
                        }
                    case "EndShape":
                        {
                            endShapeId = DocumentReader.GetIdOfCurrentElement(reader);
                            break;
                        }
                    case "Style":
                        {
                            // ReadStyle leaves the reader on the Style end tag, or on the empty
                            // Style element, and this loop then skips that node as a non-element.
                            style = ReadStyle(reader);
                            break;
                        }
                }
            }

            // Bounds is the only required child, because the item constructor takes it together
            // with the id.
            if (bounds == null)
            {
                throw new DocumentReaderException("Object has no Bounds info.");
            }

            document.Arrows.Add(new Arrow(id, bounds) { StartShapeId = startShapeId, EndShapeId = endShapeId, Style = style });
        }

        private static Bounds ReadBounds(XmlReader reader)
        {
            // A parse failure in any of the four coordinates rejects the whole Bounds, and with it
            // the item being read.
            try
            {
                float startX = ReadCoordinateAttribute(reader, "StartX");
                float startY = ReadCoordinateAttribute(reader, "StartY");
                float endX = ReadCoordinateAttribute(reader, "EndX");
                float endY = ReadCoordinateAttribute(reader, "EndY");

                // Start is (StartX, StartY) and End is (EndX, EndY). For StartX="10" StartY="20"
                // EndX="110.5" EndY="20", the bounds run from (10, 20) to (110.5, 20).
                return new Bounds(new PointF(startX, startY), new PointF(endX, endY));

            }
            catch (FormatException exception)
            {
                // FormatException covers text that is not a number, such as "abc".
                throw new DocumentReaderException("Error while reading Bounds of object. Value of point has invalid value.", exception);
            }
            catch (OverflowException exception)
            {
                throw new DocumentReaderException("Error while reading Bounds of object. Value of point has invalid value.", exception);
            }
            catch (ArgumentNullException exception)
            {
                throw new DocumentReaderException("Error while reading Bounds of object. Missing attribute for one or more points of bounds", exception);
            }
        }

        /// <summary>
        /// GetAttribute returns null for a missing attribute, and Convert.ToSingle(null) returns 0
        /// rather than throwing. A missing coordinate therefore loads as 0. Coordinates are culture
        /// invariant; files written before that may hold the decimal comma of the writer's culture,
        /// and the writer never groups digits.
        /// </summary>
        private static float ReadCoordinateAttribute(XmlReader reader, string attributeName)
        {
            // For "12,5" the replacement gives "12.5", which parses to 12.5 under the invariant
            // culture; "12.5" passes through unchanged. A null attribute passes the ?. operator as
            // null and reaches Convert.ToSingle as null.
            return Convert.ToSingle(reader.GetAttribute(attributeName)?.Replace(',', '.'), CultureInfo.InvariantCulture);
        }

        private static void ReadCaption(XmlReader reader, Document document)
        {
            // ReadString returns the element's text content and leaves the reader at its end tag.
            // An empty Caption element gives an empty string.
            document.Caption = reader.ReadString();
        }

        private static void ReadDescription(XmlReader reader, Document document)
        {
            document.Description = reader.ReadString();
        }

        private static Guid ReadGuidAttributeOnCurrentElement(XmlReader reader, string attributeName)
        {
            // GetAttribute returns null when the attribute is absent. Both that case and an empty
            // value give a DocumentReaderException that names the attribute, for example "Id".
            string value = reader.GetAttribute(attributeName);
            if (string.IsNullOrEmpty(value))
            {
                throw new DocumentReaderException(
                    string.Format("Error while reading attribute {0} of object. Attribute is missing.", attributeName));
            }

            return GetGuidFromString(value);
        }

        private static void ReadNumberedLabel(XmlReader reader, Document document)
        {
            // As in ReadArrow, the Id has to be taken before the loop moves off the start tag.
            Guid id = GetIdOfCurrentElement(reader);
            // Text defaults to an empty string rather than null, so a label written without a Text
            // child still gets a string.
            string text = string.Empty;
            Bounds bounds = null;
            Style style = null;

            // This loop has the same shape as the one in ReadArrow and ends at the NumberedLabel
            // end tag. ReadString on Text stops at the Text end tag, which the loop then skips.
            while (reader.Read() && (reader.NodeType != XmlNodeType.EndElement || reader.Name != "NumberedLabel"))
            {
                if (reader.NodeType != XmlNodeType.Element)
                {
                    continue;
                }

                switch (reader.Name)
                {
                    case "Bounds":
                        {
                            bounds = DocumentReader.ReadBounds(reader);
                            break;
                        }
                    case "Text":
                        {
                            text = reader.ReadString();
                            break;
                        }
                    case "Style":
                        {
                            style = ReadStyle(reader);
                            break;
                        }
                }
            }
            // A label is added only if it has bounds; Text and Style are optional.
            if (bounds == null)
            {
                throw new DocumentReaderException("Object has no Bounds info.");
            }

            document.NumberedLabels.Add(new NumberedLabel(id, bounds) { Text = text, Style = style });
        }

        private static void ReadNumberedLabelNumberingType(XmlReader reader, Document document)
        {
            // Parsing is case-sensitive and throws ArgumentException for unknown names, which Read
            // wraps.
            document.NumberedLabelsNumberingType =
                (NumberedLabelNumberingType)
                    Enum.Parse(typeof (NumberedLabelNumberingType), reader.ReadString());
        }

        /// <summary>
        /// Consumes up to the closing Style tag. A missing ColorSetId gives a Style built with a
        /// null id, which the Style constructor refuses, so the file is refused.
        /// </summary>
        private static Style ReadStyle(XmlReader reader)
        {
            // This stays null if no ColorSetId child appears.
            string colorSetId = null;

            // An empty Style element has no closing tag to read up to.
            if (reader.IsEmptyElement)
            {
                return new Style(colorSetId);
            }

            // Only ColorSetId is taken; other children are ignored, and a repeated ColorSetId
            // overrides the earlier one.
            while (reader.Read() && (reader.NodeType != XmlNodeType.EndElement || reader.Name != "Style"))
            {
                if (reader.NodeType != XmlNodeType.Element)
                {
                    continue;
                }

                switch (reader.Name)
                {
                    case "ColorSetId":
                        {
                            colorSetId = reader.ReadString();
                            break;
                        }
                }
            }

            return new Style(colorSetId);
        }

        private static void ReadTextItem(XmlReader reader, Document document)
        {
            // A TextItem is read the same way as a NumberedLabel, differing only in the end tag it
            // looks for and the collection it is added to.
            Guid id = GetIdOfCurrentElement(reader);
            string text = string.Empty;
            Bounds bounds = null;
            Style style = null;

            while (reader.Read() && (reader.NodeType != XmlNodeType.EndElement || reader.Name != "TextItem"))
            {
                if (reader.NodeType != XmlNodeType.Element)
                {
                    continue;
                }

                switch (reader.Name)
                {
                    case "Bounds":
                        {
                            bounds = DocumentReader.ReadBounds(reader);
                            break;
                        }
                    case "Text":
                        {
                            text = reader.ReadString();
                            break;
                        }
                    case "Style":
                        {
                            style = ReadStyle(reader);
                            break;
                        }
                }
            }
            if (bounds == null)
            {
                throw new DocumentReaderException("Object has no Bounds info.");
            }

            // Items are added to TextItems in file order, which is the order DocumentWriter wrote
            // them in.
            document.TextItems.Add(new TextItem(id, bounds) { Text = text, Style = style });
        }

        #endregion // Private methods
    }
}
