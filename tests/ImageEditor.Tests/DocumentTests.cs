/*
 * These tests cover the Document model and DocumentRepository's archive files. A save and load
 * must keep every item's id, style, text and bounds, and its picture. A failed save must keep the
 * picture pending for the next save. Unreadable archives and bad XML must fail with the exceptions
 * the tests expect. Numbering and arrows must follow changes to the list of labels. Each test runs
 * in a fresh temporary folder with a unique name: the constructor creates it and Dispose deletes
 * it with everything in it.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text;
using ImageEditor.Infrastructure;
using ImageEditor.Model;
using Xunit;

namespace ImageEditor.Tests
{
    /// <summary>
    /// The document model and the .mif files of DocumentRepository.
    /// </summary>
    [Collection("UI")]
    public class DocumentTests : IDisposable
    {
        /// <summary>
        /// A new Guid in the name gives each test instance its own folder, so leftover files from
        /// one test never reach another.
        /// </summary>
        private readonly string folder = Path.Combine(Path.GetTempPath(), "document-tests-" + Guid.NewGuid().ToString("N"));

        public DocumentTests()
        {
            Directory.CreateDirectory(folder);
        }

        public void Dispose()
        {
            Directory.Delete(folder, true);
        }

        [Fact]
        public void SavedDocumentOpensWithEverythingInPlace()
        {
            // These style ids only need to survive the round trip, one per item type.
            var label = new NumberedLabel(new Bounds(new PointF(1, 2), new PointF(30, 40))) { Text = "Eerste", Style = new Style("N2") };
            var text = new TextItem(new Bounds(new PointF(5.5f, 6), new PointF(70, 80))) { Text = "Notitie", Style = new Style("T1") };
            var arrow = new Arrow(new Bounds(new PointF(9, 9), new PointF(50, 60))) { StartShapeId = label.Id, Style = new Style("L3") };
            Document document = new Document
            {
                Caption = "Titel",
                Description = "Toelichting",
                NumberedLabelsNumberingType = NumberedLabelNumberingType.UpperAlpha,
                BackgroundImage = Picture(30, 20, Color.Red),
                NeedToSaveBackgroundImage = true,
                FileName = Path.Combine(folder, "x.mif")
            };
            // An empty label goes first, so that label is at index 1. Under UpperAlpha it is
            // expected to read back as "B".
            document.NumberedLabels.Add(new NumberedLabel(Bounds.Empty));
            document.NumberedLabels.Add(label);
            document.TextItems.Add(text);
            document.Arrows.Add(arrow);

            // Saved where the decimal separator is a comma, the file opens the same elsewhere.
            InDutchCulture(() => DocumentRepository.Save(document));
            // A successful save clears the flag that says the picture still has to be written.
            Assert.False(document.NeedToSaveBackgroundImage);

            using (Document opened = DocumentRepository.Load(document.FileName))
            {
                Assert.Equal(document.FileName, opened.FileName);
                Assert.Equal("Titel", opened.Caption);
                Assert.Equal("Toelichting", opened.Description);
                Assert.Equal("B", opened.GetNumberedLabelNumber(opened.NumberedLabels[1]));
                Assert.Equal(new[] { label.Id, text.Id, arrow.Id }, new[] { opened.NumberedLabels[1].Id, opened.TextItems[0].Id, opened.Arrows[0].Id });
                Assert.Equal(new[] { "N2", "T1", "L3" }, new[] { opened.NumberedLabels[1].Style.ColorSetId, opened.TextItems[0].Style.ColorSetId, opened.Arrows[0].Style.ColorSetId });
                Assert.Equal(new[] { "Eerste", "Notitie" }, new[] { opened.NumberedLabels[1].Text, opened.TextItems[0].Text });
                Assert.Equal(new PointF(5.5f, 6), opened.TextItems[0].Bounds.Start);
                Assert.Equal(new PointF(50, 60), opened.Arrows[0].Bounds.End);
                Assert.Equal(label.Id, opened.Arrows[0].StartShapeId);
                Assert.Equal(Guid.Empty, opened.Arrows[0].EndShapeId);
                // (29, 19) is the last pixel of the 30 by 20 red picture.
                Assert.Equal(Color.Red.ToArgb(), ((Bitmap)opened.BackgroundImage).GetPixel(29, 19).ToArgb());

                // Saved again without a new picture, the file keeps the one it has.
                opened.Caption = "Andere titel";
                // This save runs in the test's own culture, and its flag is already cleared, so
                // the picture is not written again.
                DocumentRepository.Save(opened);
            }

            // Reading the file back under the comma culture checks that 5.5 still comes back as
            // 5.5, as written by the save just before.
            InDutchCulture(() =>
            {
                using (Document reopened = DocumentRepository.Load(document.FileName))
                {
                    Assert.Equal("Andere titel", reopened.Caption);
                    Assert.Equal(new Size(30, 20), reopened.BackgroundImage.Size);
                    Assert.Equal(new PointF(5.5f, 6), reopened.TextItems[0].Bounds.Start);
                }
            });
        }

        [Fact]
        public void FailedSaveKeepsPictureForTheNextSave()
        {
            Document document = new Document { BackgroundImage = Picture(8, 8, Color.Blue), NeedToSaveBackgroundImage = true };
            // The "missing" subfolder is never created, so the save cannot make its file.
            document.FileName = Path.Combine(folder, "missing", "x.mif");

            Assert.Throws<DirectoryNotFoundException>(() => DocumentRepository.Save(document));
            // The save threw, so the flag still says the picture has to be written.
            Assert.True(document.NeedToSaveBackgroundImage);

            document.FileName = Path.Combine(folder, "x.mif");
            DocumentRepository.Save(document);
            using (Document opened = DocumentRepository.Load(document.FileName))
            {
                Assert.Equal(new Size(8, 8), opened.BackgroundImage.Size);
            }
        }

        [Theory]
        [InlineData(null)]
        [InlineData("<Document><Caption>Titel</Document>")]
        [InlineData("<Document><TextItems><TextItem Id=\"42\"><Bounds StartX=\"1\" StartY=\"1\" EndX=\"2\" EndY=\"2\" /></TextItem></TextItems></Document>")]
        public void FileThatIsNoDocumentGivesRepositoryException(string documentXml)
        {
            string fileName = Path.Combine(folder, "broken.mif");
            // Null writes plain text that is no archive. The other two cases write an archive
            // entry that does not parse: a Caption left unclosed, and an Id of 42 that is no Guid.
            if (documentXml == null)
            {
                File.WriteAllText(fileName, "geen archief");
            }
            else
            {
                using (var zipper = new Zipper(fileName))
                using (var stream = new MemoryStream(Encoding.UTF8.GetBytes(documentXml)))
                {
                    zipper.AddToZip("document.xml", null, stream);
                    zipper.SaveZip();
                }
            }

            // Each failure comes out of Load as a RepositoryException marked as a load.
            RepositoryException exception = Assert.Throws<RepositoryException>(() => DocumentRepository.Load(fileName));
            Assert.Equal(RepositoryAction.Load, exception.Action);
        }

        [Theory]
        [InlineData("<Document><Arrows><Arrow Id=\"{0}\"><StartShape Id=\"{0}\" /></Arrow></Arrows></Document>")]
        [InlineData("<Document><NumberedLabels><NumberedLabel Id=\"{0}\"><Text>a</Text></NumberedLabel></NumberedLabels></Document>")]
        [InlineData("<Document><TextItems><TextItem><Bounds StartX=\"1\" StartY=\"1\" EndX=\"2\" EndY=\"2\" /></TextItem></TextItems></Document>")]
        [InlineData("<Document><NumberedLabels><NumberedLabel Id=\"{0}\"><Bounds StartX=\"x\" StartY=\"1\" EndX=\"2\" EndY=\"2\" /></NumberedLabel></NumberedLabels></Document>")]
        [InlineData("<Document><TextItems><TextItem Id=\"{0}\"><Bounds StartX=\"1\" StartY=\"1\" EndX=\"2\" EndY=\"2\" /><Style /></TextItem><TextItem Id=\"{0}\"><Bounds StartX=\"1\" StartY=\"1\" EndX=\"2\" EndY=\"2\" /><Style><ColorSetId>T1</ColorSetId></Style></TextItem></TextItems></Document>")]
        public void ReaderRejectsItemWithoutBoundsOrWithBadValue(string xml)
        {
            // string.Format puts the same new Guid into every {0}. The five cases are: an arrow
            // without bounds, a label without bounds, a text item without an id, a StartX of "x",
            // and two text items under one id, the first with an empty Style.
            var stream = new MemoryStream(Encoding.UTF8.GetBytes(string.Format(xml, Guid.NewGuid())));

            Assert.Throws<DocumentReaderException>(() => DocumentReader.Read(new Document(), stream));
        }

        [Fact]
        public void ReaderTakesTheDecimalCommaOfOlderFiles()
        {
            // "5,5" has a comma as its decimal separator, and the reader is expected to read it as
            // 5.5.
            string xml = "<Document><TextItems><TextItem Id=\"{0}\"><Bounds StartX=\"5,5\" StartY=\"6\" EndX=\"70\" EndY=\"80\" /></TextItem></TextItems></Document>";
            var document = new Document();

            DocumentReader.Read(document, new MemoryStream(Encoding.UTF8.GetBytes(string.Format(xml, Guid.NewGuid()))));

            Assert.Equal(new PointF(5.5f, 6), document.TextItems[0].Bounds.Start);
        }

        [Fact]
        public void NumbersFollowMovesAndRemovalsInBothTypes()
        {
            Document document = new Document();
            // 28 labels, so that after one is removed, upper-case lettering reaches past Z to AA
            // at index 26.
            for (int i = 0; i < 28; i++)
            {
                document.NumberedLabels.AddNew();
            }

            NumberedLabel first = document.NumberedLabels[0];
            var arrow = new Arrow(Bounds.Empty) { StartShapeId = first.Id };
            document.Arrows.Add(arrow);
            var moved = new List<int>();
            document.NumberedLabels.ListChanged += (sender, e) =>
            {
                if (e.ListChangedType == ListChangedType.ItemMoved)
                {
                    // Only moves are recorded, by their new index.
                    moved.Add(e.NewIndex);
                }
            };

            document.NumberedLabels.MoveItem(0, 2);
            // Moving from 0 to 2 shifts three places. The sorted new indexes are expected to be
            // exactly 0, 1 and 2.
            Assert.Equal(new[] { 0, 1, 2 }, moved.OrderBy(i => i));
            Assert.Same(first, document.NumberedLabels[2]);
            // Numbers come from the position in the list: index 2 gives "3".
            Assert.Equal("3", document.GetNumberedLabelNumber(first));
            // A move is no removal: the arrow stays on the label.
            Assert.Equal(first.Id, arrow.StartShapeId);

            document.NumberedLabels.RemoveAt(0);
            // Removing index 0 puts the label at index 1, which gives "2".
            Assert.Equal("2", document.GetNumberedLabelNumber(first));

            document.NumberedLabelsNumberingType = NumberedLabelNumberingType.UpperAlpha;
            Assert.Equal("B", document.GetNumberedLabelNumber(first));
            // Upper-case lettering: index 1 gives B, index 25 gives Z, index 26 gives AA.
            Assert.Equal("Z", document.GetNumberedLabelNumber(document.NumberedLabels[25]));
            Assert.Equal("AA", document.GetNumberedLabelNumber(document.NumberedLabels[26]));
        }

        [Fact]
        public void RemovingALabelDetachesArrowsAtBothEnds()
        {
            Document document = new Document();
            var label = new NumberedLabel();
            var text = new TextItem(Bounds.Empty);
            document.NumberedLabels.Add(label);
            document.TextItems.Add(text);
            var loop = new Arrow(Bounds.Empty) { StartShapeId = label.Id, EndShapeId = label.Id };
            var toText = new Arrow(Bounds.Empty) { StartShapeId = label.Id, EndShapeId = text.Id };
            document.Arrows.Add(loop);
            document.Arrows.Add(toText);

            document.NumberedLabels.Remove(label);

            // Every end that named the removed label is set to Guid.Empty. The arrow's end at the
            // text item keeps its id.
            Assert.Equal(new[] { Guid.Empty, Guid.Empty, Guid.Empty, text.Id }, new[] { loop.StartShapeId, loop.EndShapeId, toText.StartShapeId, toText.EndShapeId });
        }

        private static void InDutchCulture(Action action)
        {
            CultureInfo culture = CultureInfo.CurrentCulture;
            // nl-NL writes the decimal separator as a comma.
            CultureInfo.CurrentCulture = new CultureInfo("nl-NL");
            try
            {
                action();
            }
            finally
            {
                // Restored in finally, so a failing assertion inside the action does not leave the
                // thread in nl-NL.
                CultureInfo.CurrentCulture = culture;
            }
        }

        private static Bitmap Picture(int width, int height, Color color)
        {
            // The Graphics is disposed before the bitmap is returned. The caller owns the bitmap.
            var bitmap = new Bitmap(width, height);
            using (Graphics graphics = Graphics.FromImage(bitmap))
            {
                graphics.Clear(color);
            }

            return bitmap;
        }
    }
}
