/*
 * Starts the image editor. It makes sure a per-user application data folder exists and builds a
 * user session from its settings file and a license manager over the license file there. It then
 * shows a splash screen and runs the main form with the session, license manager and command-line
 * arguments.
 */
using System;
using System.IO;
using System.Windows.Forms;
using ImageEditor.Infrastructure;
using ImageEditor.Presentation;

namespace ImageEditor
{
    static class Program
    {
        private const string EvaluationKey = "ImageEditor";
        private const string LicenseParameters = "ImageEditor";

        [STAThread]
        static void Main(string[] args)
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);

            string folder = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), "ImageEditor");
            // CreateDirectory does nothing when the folder already exists, so the settings and
            // license paths below always point into an existing folder.
            Directory.CreateDirectory(folder);
            string licensePath = Path.Combine(folder, "license.lic");

            var userSession = new UserSession(Path.Combine(folder, "settings.xml"));
            var licenseFormsFactory = new LicenseFormsFactory(userSession, EvaluationKey, LicenseParameters, licensePath);
            var licenseManager = new LicenseManager(licenseFormsFactory, licensePath, LicenseParameters);

            ApplicationController.ShowSplashScreen(userSession);
            Application.Run(new Form1(userSession, licenseManager, args));
        }
    }
}
