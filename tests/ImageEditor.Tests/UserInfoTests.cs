/*
 * Saves a user and company name to a temporary settings file and reads them back through a new
 * UserSession.
 */
using System;
using System.IO;
using ImageEditor.Infrastructure;
using Xunit;

namespace ImageEditor.Tests
{
    /// <summary>
    /// User settings in settings.xml.
    /// </summary>
    public class UserInfoTests : IDisposable
    {
        /// <summary>
        /// Each test instance gets a new file name, and Dispose deletes that file, so runs stay
        /// apart.
        /// </summary>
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
            // The ampersand, special in XML, must come back unchanged.
            Assert.Equal("Acme & Zn", loaded.CompanyName);
        }
    }
}
