using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using ImageEditor.Infrastructure;
using ImageEditor.Presentation;
using Xunit;

namespace ImageEditor.Tests
{
    /// <summary>
    /// The splash screen at the start and the About box.
    /// </summary>
    [Collection("UI")]
    public class SplashAboutTests
    {
        [Theory]
        [InlineData(true, "Jan", "Bedrijf", "Evaluatieversie")]
        [InlineData(false, "Jan", "", "Evaluatieversie")]
        [InlineData(false, "Jan", "Bedrijf", "Jan (Bedrijf)")]
        public void SplashScreen_ShowsLicenceHolderUntilMainFormIsShown(bool evaluating, string user, string company, string expected)
        {
            var info = new UserInfo(Path.Combine(Path.GetTempPath(), "splash-settings.xml")) { IsEvaluating = evaluating, UserName = user, CompanyName = company };

            ApplicationController.ShowSplashScreen(new FakeUserSession(info));
            SplashScreen splash = Application.OpenForms.OfType<SplashScreen>().Single();
            Assert.True(splash.Visible);
            Assert.Contains(expected, Texts(splash));

            using (var mainForm = new Form())
            {
                mainForm.Show();
                ApplicationController.CloseSplashScreen(mainForm);
                Assert.Empty(Application.OpenForms.OfType<SplashScreen>());
            }
        }

        [Fact]
        public void AboutBox_ShowsProductVersionAndCopyrightOfTheAssembly()
        {
            using (var about = new AboutBox())
            {
                List<string> texts = Texts(about);
                Assert.Contains("ImageEditor", texts);
                Assert.Contains("Versie 1.0.0.0", texts);
                Assert.Contains("Copyright © ImageEditor", texts);
            }
        }

        private static List<string> Texts(Control control)
        {
            return control.Controls.Cast<Control>().Select(c => c.Text).ToList();
        }
    }
}
