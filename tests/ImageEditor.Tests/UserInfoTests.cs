using System;
using System.IO;
using System.Text;
using ImageEditor.Infrastructure;
using ImageEditor.Model;
using Xunit;

namespace ImageEditor.Tests
{
    /// <summary>
    /// User settings in settings.xml and the path matching of the XML readers.
    /// </summary>
    public class UserInfoTests : IDisposable
    {
        private readonly string path = Path.Combine(Path.GetTempPath(), "ImageEditor.UserInfoTests." + Guid.NewGuid().ToString("N") + ".xml");

        public void Dispose()
        {
            File.Delete(this.path);
        }

        [Fact]
        public void SaveThenLoad_RoundTripsUserAndCompany()
        {
            var userInfo = new UserInfo(this.path) { UserName = "Jan de Vries", CompanyName = "Acme & Zn" };
            userInfo.Save();

            UserInfo loaded = new UserSession(this.path).UserInfo;

            Assert.Equal("Jan de Vries", loaded.UserName);
            Assert.Equal("Acme & Zn", loaded.CompanyName);
        }

        [Fact]
        public void Load_ReadsOnlyTheSettingsUserInfoPaths()
        {
            File.WriteAllText(this.path,
                "<Settings><Other><UserName>fout</UserName></Other>" +
                "<UserInfo><CompanyName>Acme</CompanyName><UserName>Jan</UserName></UserInfo>" +
                "<UserName>fout</UserName></Settings>");

            var userInfo = new UserInfo(this.path);
            userInfo.Load();

            Assert.Equal("Jan", userInfo.UserName);
            Assert.Equal("Acme", userInfo.CompanyName);
        }

        [Fact]
        public void DocumentReader_FindsEachItemAfterTheReaderHasReadThroughThePreviousOne()
        {
            const string bounds = "<Bounds StartX=\"1\" StartY=\"2\" EndX=\"3\" EndY=\"4\" />";
            string xml =
                "<Document><Caption>Titel</Caption><Other><Caption>fout</Caption></Other>" +
                "<Arrows><Arrow Id=\"" + Guid.NewGuid() + "\">" + bounds + "<Style><ColorSetId>Rood</ColorSetId></Style></Arrow>" +
                "<Arrow Id=\"" + Guid.NewGuid() + "\">" + bounds + "</Arrow></Arrows>" +
                "<TextItems><TextItem Id=\"" + Guid.NewGuid() + "\">" + bounds + "<Text>Hallo</Text></TextItem></TextItems>" +
                "<Description>Omschrijving</Description></Document>";

            using (var document = new Document())
            {
                DocumentReader.Read(document, new MemoryStream(Encoding.UTF8.GetBytes(xml)));

                Assert.Equal("Titel", document.Caption);
                Assert.Equal(2, document.Arrows.Count);
                Assert.Equal("Rood", document.Arrows[0].Style.ColorSetId);
                Assert.Equal("Hallo", document.TextItems[0].Text);
                Assert.Equal("Omschrijving", document.Description);
            }
        }
    }
}
