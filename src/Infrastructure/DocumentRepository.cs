using System;
using System.Drawing;
using System.IO;

using ImageEditor.Model;

namespace ImageEditor.Infrastructure
{
	/// <summary>
	/// A document file is an archive that holds the markup as "document.xml" and, when present, the
	/// picture as "background.image".
	/// </summary>
	internal static class DocumentRepository
	{
		private const string STR_BackgroundImageFileName = "background.image";
		private const string STR_DocumentFileName = "document.xml";

		public static Document Load(string fileName)
		{
			// Wrapper exceptions and a background that is no picture are turned into
			// RepositoryException. Any other exception passes through unchanged.
			var document = new Document();

			try
			{
				using (var zipper = new Zipper(fileName))
				{
					Stream stream = null;

					using (stream = new MemoryStream())
					{
						zipper.LoadFromZip(STR_DocumentFileName, null, stream);
						DocumentReader.Read(document, stream);
					} // using (stream = new MemoryStream())

					// The background picture is optional, so a document without one still loads.
					if (zipper.ContainsFile(STR_BackgroundImageFileName) == true)
					{
						using (stream = new MemoryStream())
						{
							zipper.LoadFromZip(STR_BackgroundImageFileName, null, stream);
							// GDI+ needs the stream for as long as the image lives, so a copy is
							// kept that does not depend on the stream, which is disposed below.
							using (Image image = Image.FromStream(stream))
								document.BackgroundImage = new Bitmap(image);
						} // using (stream = new MemoryStream())
					} // if (zipper.ContainsFile(STR_BackgroundImageFileName) == true)
				} // using (Zipper zipper = new Zipper(fileName))
			}
			catch (ZipperException x)
			{
				throw new RepositoryException("The file has not a valid format.", RepositoryAction.Load, x);
			}
			catch (DocumentReaderException x)
			{
				throw new RepositoryException("The file contains errors.", RepositoryAction.Load, x);
			}
			catch (ArgumentException x)
			{
				// Image.FromStream throws this for a background that is no picture.
				throw new RepositoryException("The background image is not a valid image.", RepositoryAction.Load, x);
			}

			// The file name is set only after a load that succeeded.
			document.FileName = fileName;

			return document;
		}

		public static void Save(Document document)
		{
			if (document == null)
				throw new ArgumentNullException("document", "document is null.");
			if (string.IsNullOrEmpty(document.FileName) == true)
				throw new RepositoryException("Can not save document. No filename is specified.", RepositoryAction.Save);

			try
			{
				using (var zipper = new Zipper(document.FileName))
				{
					// These streams are disposed in the finally block below rather than with
					// using, because the archive reads them only when SaveZip runs.
					Stream documentStream = new MemoryStream();
					const string STR_DirectoryName = null;

					DocumentWriter.Write(document, documentStream);
					// The archive reads an added stream from its current position.
					documentStream.Position = 0;
					zipper.AddToZip(STR_DocumentFileName, STR_DirectoryName, documentStream);

					Stream backgroundImageStream = null;

					// The picture is written only when it is marked as changed. The flag is
					// cleared only after SaveZip has succeeded.
					if (document.NeedToSaveBackgroundImage == true && document.BackgroundImage != null)
					{
						backgroundImageStream = new MemoryStream();
						ImageHelper.SaveToStream(document.BackgroundImage, backgroundImageStream);
						backgroundImageStream.Position = 0;
						zipper.AddToZip(STR_BackgroundImageFileName, STR_DirectoryName, backgroundImageStream);
					}

					try
					{
						zipper.SaveZip();
						document.NeedToSaveBackgroundImage = false;
					}
					catch (ZipperException x)
					{
						throw new RepositoryException("Error while saving zip file.", RepositoryAction.Save, x);
					}
					finally
					{
						documentStream.Dispose();

						if (backgroundImageStream != null)
							backgroundImageStream.Dispose();
					}
				} // using (Zipper zipper = new Zipper(document.FileName))
			}
			catch (ZipperException x)
			{
				throw new RepositoryException("Error while opening zip to save file.", RepositoryAction.Save, x);
			}
		}
	}
}
