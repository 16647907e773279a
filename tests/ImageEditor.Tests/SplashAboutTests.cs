/*
 * Drives ApplicationController's splash screen, About box and help through fake sessions and
 * licence forms. A DialogHandler answers the modal About dialog by copying its child texts. The
 * help test puts a recording xdg-open first on PATH and waits for the path it writes.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using ImageEditor.Infrastructure;
using ImageEditor.Presentation;
using Xunit;

namespace ImageEditor.Tests
{
    /// <summary>
    /// The splash screen at the start, the About box and the help.
    /// </summary>
    [Collection("UI")]
    public class SplashAboutTests
    {
        [Fact]
        public void SplashScreen_ShowsLicenceHolderUntilMainFormIsShown()
        {
            var info = new UserInfo(Path.Combine(Path.GetTempPath(), "splash-settings.xml")) { UserName = "Jan", CompanyName = "Bedrijf" };

            ApplicationController.ShowSplashScreen(new FakeUserSession(info));
            // Single also fails when more than one splash screen is open.
            SplashScreen splash = Application.OpenForms.OfType<SplashScreen>().Single();
            Assert.True(splash.Visible);
            Assert.Contains("Evaluatieversie", Texts(splash));

            using (var mainForm = new Form())
            {
                mainForm.Show();
                ApplicationController.CloseSplashScreen(mainForm);
                Assert.Empty(Application.OpenForms.OfType<SplashScreen>());
            }
        }

        [Fact]
        public void About_ShowsProductVersionAndCopyrightOfTheAssembly()
        {
            List<string> texts = null;
            using (var mainForm = new Form())
            using (new DialogHandler(form =>
            {
                texts = Texts(form);
                return DialogResult.OK;
            }))
            {
                // The handler answers only modal forms, so the About box has to be shown modally
                // for texts to be filled before the handler is disposed.
                NewController(mainForm).ShowAboutForm();
            }

            Assert.Contains("ImageEditor", texts);
            Assert.Contains("Versie 1.0.0.0", texts);
            Assert.Contains("Copyright © ImageEditor", texts);
        }

        [Fact]
        public void Help_HandsTheManualBesideTheProgramToTheOpener()
        {
            // A recording opener stands first on PATH in place of the desktop's.
            string folder = Path.Combine(Path.GetTempPath(), "help-tests-" + Guid.NewGuid().ToString("N"));
            string record = Path.Combine(folder, "opened");
            Directory.CreateDirectory(folder);
            // The script writes its first argument to a .part file and then renames it, so the
            // test never reads a half-written record.
            File.WriteAllText(Path.Combine(folder, "xdg-open"), "#!/bin/sh\nprintf %s \"$1\" > " + record + ".part && mv " + record + ".part " + record + "\n");
            // Without the execute bit the script would not be found on PATH as a runnable opener.
            System.Diagnostics.Process.Start("chmod", "+x " + Path.Combine(folder, "xdg-open")).WaitForExit();
            string path = Environment.GetEnvironmentVariable("PATH");
            Environment.SetEnvironmentVariable("PATH", folder + Path.PathSeparator + path);
            try
            {
                using (var mainForm = new Form())
                {
                    NewController(mainForm).ShowHelp();
                }

                // Polls up to 100 times at 50 ms, about 5 seconds, because the opener runs as a
                // separate process.
                for (int i = 0; i < 100 && !File.Exists(record); i++)
                {
                    Thread.Sleep(50);
                }

                Assert.Equal(Path.Combine(Path.GetDirectoryName(Application.ExecutablePath), "help", "manual.chm"), File.ReadAllText(record));
            }
            finally
            {
                // Restores PATH even when an assertion fails, so later tests see the normal
                // opener.
                Environment.SetEnvironmentVariable("PATH", path);
                Directory.Delete(folder, true);
            }
        }

        private static ApplicationController NewController(Form mainForm)
        {
            // The controller gets no command line arguments, a session without user info and a
            // factory whose forms are null.
            return new ApplicationController(mainForm, new CommandLineArgumentsParser(new string[0]), new FakeUserSession(), new FakeLicenseFormsFactory());
        }

        private static List<string> Texts(Control control)
        {
            // Reads only direct children, so text inside nested containers is not collected.
            return control.Controls.Cast<Control>().Select(c => c.Text).ToList();
        }
    }
}
