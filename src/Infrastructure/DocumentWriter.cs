/*
 * Saves a Document as indented XML in the layout that DocumentReader parses. A Document root holds
 * Caption, Description and the numbering type, followed by Arrows, TextItems and NumberedLabels
 * wrappers with one child per item. Write checks its arguments and sets up the XmlWriter, and
 * InternalWrite fixes the element order. The per-item methods share WriteOverlayItemAttributes and
 * WriteOverlayItemElements for the Id, Bounds and Style that every overlay item carries.
 */
using System;
using System.Globalization;
using System.IO;
using System.Xml;
using ImageEditor.Model;

namespace ImageEditor.Infrastructure
{
    /// <summary>
    /// Contains functionality for writing a document to a xml file.
    /// </summary>
    static class DocumentWriter
    {
        /// <summary>
        /// Writes the specified xml document to the specified stream.
        /// </summary>
        /// <param name="document">The document to write.</param>
        /// <param name="stream">The stream to which to write.</param>
        /// <exception cref="ArgumentNullException">
        /// <para><paramref name="document"/> is null.</para>
        /// <para>-or-</para>
        /// <para><paramref name="stream"/> is null.</para></exception>
        public static void Write(Document document, Stream stream)
        {
            if (document == null)
            {
                throw new ArgumentNullException("document", "document is null.");
            }
            if (stream == null)
            {
                throw new ArgumentNullException("stream", "stream is null.");
            }

            // XmlWriterSettings.CloseOutput defaults to false, so disposing the writer leaves the
            // stream open for the caller. Flush pushes any buffered output to the stream before
            // that happens.
            using (XmlWriter writer = XmlWriter.Create(stream, new XmlWriterSettings { Indent = true, IndentChars = "    " }))
            {
                InternalWrite(writer, document);
                writer.Flush();
            }
        }

        private static void InternalWrite(XmlWriter writer, Document document)
        {
            // The root has no namespace, so its name matches the reader's /Document paths.
            writer.WriteStartElement("Document");

            // Caption and Description are written even when null; WriteElementString then writes
            // an empty element, which the reader loads back as an empty string.
            WriteCaption(writer, document);
            WriteDescription(writer, document);
            WriteNumberedLabelNumberingType(writer, document);

            // An empty collection gets no wrapper element, and the reader then finds no items of
            // that kind to add.
            if (document.Arrows.Count > 0)
            {
                writer.WriteStartElement("Arrows");
                foreach (Arrow arrow in document.Arrows)
                {
                    WriteArrow(writer, arrow);
                }
                writer.WriteEndElement();
            }

            if (document.TextItems.Count > 0)
            {
                writer.WriteStartElement("TextItems");
                foreach (TextItem textItem in document.TextItems)
                {
                    WriteTextItem(writer, textItem);
                }
                writer.WriteEndElement();
            }

            if (document.NumberedLabels.Count > 0)
            {
                writer.WriteStartElement("NumberedLabels");
                foreach (NumberedLabel item in document.NumberedLabels)
                {
                    WriteNumberedLabel(writer, item);
                }
                writer.WriteEndElement();
            }

            writer.WriteEndElement();
        }

        private static void WriteOverlayItemAttributes(XmlWriter writer, OverlayItem item)
        {
            // This must be called while the item's start tag is still open, because XmlWriter
            // accepts attributes only before any child content; that is why the Id is written
            // before WriteOverlayItemElements. Guid.ToString gives the hyphenated form that the
            // reader's Guid constructor parses.
            writer.WriteAttributeString("Id", item.Id.ToString());
        }

        private static void WriteOverlayItemElements(XmlWriter writer, OverlayItem item)
        {
            writer.WriteStartElement("Bounds");
            // Coordinates are culture invariant, as the reader reads them, so files round-trip
            // between machines with different culture settings.
            writer.WriteAttributeString("StartX", item.Bounds.Start.X.ToString(CultureInfo.InvariantCulture));
            writer.WriteAttributeString("StartY", item.Bounds.Start.Y.ToString(CultureInfo.InvariantCulture));
            writer.WriteAttributeString("EndX", item.Bounds.End.X.ToString(CultureInfo.InvariantCulture));
            writer.WriteAttributeString("EndY", item.Bounds.End.Y.ToString(CultureInfo.InvariantCulture));
            writer.WriteEndElement();

            // Style is optional; without it the reader leaves the item's Style null.
            if (item.Style != null)
            {
                writer.WriteStartElement("Style");
                writer.WriteElementString("ColorSetId", item.Style.ColorSetId);
                writer.WriteEndElement();
            }
        }

        private static void WriteArrow(XmlWriter writer, Arrow item)
        {
            writer.WriteStartElement("Arrow");
            WriteOverlayItemAttributes(writer, item);
            WriteOverlayItemElements(writer, item);

            // Guid.Empty means no shape is attached, so it is not written. The reader also
            // defaults a missing StartShape or EndShape to Guid.Empty, so the value round-trips.
            if (item.StartShapeId != Guid.Empty)
            {
                writer.WriteStartElement("StartShape");
                writer.WriteAttributeString("Id", item.StartShapeId.ToString());
                writer.WriteEndElement();
            }

            if (item.EndShapeId != Guid.Empty)
            {
                writer.WriteStartElement("EndShape");
                writer.WriteAttributeString("Id", item.EndShapeId.ToString());
                writer.WriteEndElement();
            }
            writer.WriteEndElement();
        }

        private static void WriteCaption(XmlWriter writer, Document document)
        {
            writer.WriteElementString("Caption", document.Caption);
        }

        private static void WriteDescription(XmlWriter writer, Document document)
        {
            writer.WriteElementString("Description", document.Description);
        }

        private static void WriteNumberedLabel(XmlWriter writer, NumberedLabel item)
        {
            writer.WriteStartElement("NumberedLabel");
            WriteOverlayItemAttributes(writer, item);
            WriteOverlayItemElements(writer, item);
            // Text comes after Bounds and Style here, but the reader accepts the children in any
            // order.
            writer.WriteElementString("Text", item.Text);
            writer.WriteEndElement();
        }

        private static void WriteNumberedLabelNumberingType(XmlWriter writer, Document document)
        {
            // Enum ToString gives the member name, which the reader converts back with Enum.Parse.
            writer.WriteElementString("NumberedLabelsNumberingType", document.NumberedLabelsNumberingType.ToString());
        }

        private static void WriteTextItem(XmlWriter writer, TextItem item)
        {
            writer.WriteStartElement("TextItem");
            WriteOverlayItemAttributes(writer, item);
            WriteOverlayItemElements(writer, item);
            writer.WriteElementString("Text", item.Text);
            writer.WriteEndElement();
        }
    }
}
