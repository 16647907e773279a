/*
 * Drives the start-up licence check through LicenseManager, either with the real dialogs from
 * LicenseFormsFactory or with scripted fakes that count how many dialogs the manager asks for.
 * Each test gets a fresh temp folder for its licence and settings files and a fresh evaluation
 * key. When a test needs an earlier first-use date, it writes that record under the key before the
 * check runs. RunDialogs clicks buttons in the real dialogs from a timer while the blocking call
 * runs, and each test's answer delegate picks the button, after reading or filling controls if it
 * needs to. The "UI" collection makes xUnit run these tests one after another with the other
 * classes in that collection.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using ImageEditor.Infrastructure;
using ImageEditor.Infrastructure.Licensing;
using ImageEditor.Presentation;
using Xunit;

namespace ImageEditor.Tests
{
    /// <summary>
    /// The licence check at start, the evaluation periods and the registration status. Every test
    /// uses its own evaluation key, whose record it writes and removes.
    /// </summary>
    [Collection("UI")]
    public class LicensingTests : IDisposable
    {
        private const string Parameters = "ImageEditor.Tests";
        /// <summary>
        /// Unique per test instance; Dispose deletes it recursively with the licence and settings
        /// files in it.
        /// </summary>
        private readonly string folder = Path.Combine(Path.GetTempPath(), "ImageEditor.LicensingTests." + Guid.NewGuid().ToString("N"));
        /// <summary>
        /// xUnit creates a new instance for every test, so each test has its own key and therefore
        /// its own evaluation record.
        /// </summary>
        private readonly string key = "ImageEditor.Tests." + Guid.NewGuid().ToString("N");

        public LicensingTests()
        {
            Directory.CreateDirectory(this.folder);
        }

        private string LicensePath
        {
            get { return Path.Combine(this.folder, "license.lic"); }
        }

        private string RecordPath
        {
            // The record sits outside the temp folder, under the user's application data in
            // EvaluationMonitor, and is named by the key.
            get { return Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), "EvaluationMonitor", this.key); }
        }

        public void Dispose()
        {
            Directory.Delete(this.folder, true);
            // The recursive delete above does not reach the record, because it lives outside the
            // temp folder.
            File.Delete(this.RecordPath);
        }

        [Fact]
        public void StartWithoutLicence_EvaluationDialogRecordsFirstUseAndContinues()
        {
            // A licence file with a made-up key is not a licence.
            File.WriteAllText(this.LicensePath, "ABCDE-FGHIJ-KLMNO");
            // The settings file is in the temp folder, so every test starts with new user info.
            var session = new UserSession(Path.Combine(this.folder, "settings.xml"));
            var manager = new LicenseManager(new LicenseFormsFactory(session, this.key, Parameters, this.LicensePath), this.LicensePath, Parameters);
            string periodText = null;

            // The label text is read before Continue is clicked, while the evaluation form is
            // still open.
            CheckLicenseResult result = RunDialogs(() => manager.CheckLicense(session), form =>
            {
                periodText = Find<LabelControl>(form, "guiEvaluationPeriodMessageLabel").Text;
                return "guiContinueSimpleButton";
            });

            Assert.Equal(CheckLicenseResult.Continue, result);
            // First use is today, so all 15 base days are left.
            Assert.Equal(15, session.UserInfo.DaysLeftInEvaluationPeriod);
            Assert.Equal(string.Format(LicenseResource.AvailableEvaluationDays, 15, 15), periodText);
            // First use is stored as today's date in invariant yyyy-MM-dd form, the same format
            // WriteRecord uses to fake an earlier start.
            Assert.Equal(DateTime.Today.ToString("yyyy-MM-dd", CultureInfo.InvariantCulture), File.ReadAllText(this.RecordPath));
        }

        [Fact]
        public void EvaluationDialog_RegisterWithMadeUpKey_IsRefusedAndCancelReturnsToExit()
        {
            var session = new UserSession(Path.Combine(this.folder, "settings.xml"));
            var manager = new LicenseManager(new LicenseFormsFactory(session, this.key, Parameters, this.LicensePath), this.LicensePath, Parameters);
            var statuses = new List<string>();
            bool registerEnabled = true;
            // Counts evaluation dialogs, so the answer can tell the first one from the one shown
            // again after the registration dialog is cancelled.
            int evaluationDialogs = 0;

            CheckLicenseResult result = RunDialogs(() => manager.CheckLicense(session), form =>
            {
                if (form is EvaluationForm)
                {
                    // Post-increment: the first call sees 0 and registers, and any later call
                    // exits.
                    return evaluationDialogs++ == 0 ? "guiRegisterSimpleButton" : "guiExitSimpleButton";
                }

                Find<TextEdit>(form, "guiLicenseHolderTextEdit").EditValue = "Jan de Vries";
                Find<TextEdit>(form, "guiCompanyTextEdit").EditValue = "Acme";
                // Read while only holder and company are filled, so the key is still empty and the
                // status reports missing values.
                statuses.Add(Find<LabelControl>(form, "guiStatusLabel").Text);
                Find<TextEdit>(form, "guiLicenseKeyTextEdit").EditValue = "ABCDE-FGHIJ-KLMNO";
                // With the made-up key filled in, the status changes to the invalid-key text.
                statuses.Add(Find<LabelControl>(form, "guiStatusLabel").Text);
                registerEnabled = Find<SimpleButton>(form, "guiRegisterSimpleButton").Enabled;
                return "guiCancelSimpleButton";
            });

            // Cancel in the registration dialog leads back to an evaluation dialog, and Exit there
            // makes the check return Stop.
            Assert.Equal(CheckLicenseResult.Stop, result);
            Assert.Equal(2, evaluationDialogs);
            Assert.Equal(new[] { LicenseResource.NotAllValuesAreProvided, LicenseResource.InvalidKey }, statuses);
            Assert.False(registerEnabled);
        }

        [Fact]
        public void CheckLicense_RegisteredButNoLicenceReadable_ShowsEvaluationAgain()
        {
            // The queue follows the order of the evaluation dialogs: the first answers Register
            // and the second ContinueEvaluation. A third dialog would find the queue empty, and
            // Dequeue would throw.
            var factory = new FakeFormsFactory(this.NewModel(), EvaluationFormResult.Register, EvaluationFormResult.ContinueEvaluation);
            var session = this.NewSession();

            // The fake registration dialog returns OK without writing a licence file, so nothing
            // valid is found at LicensePath and the evaluation dialog is shown again.
            Assert.Equal(CheckLicenseResult.Continue, new LicenseManager(factory, this.LicensePath, Parameters).CheckLicense(session));
            Assert.Equal(2, factory.EvaluationForms);
            Assert.Equal(1, factory.RegistrationForms);
        }

        [Fact]
        public void EvaluationDialog_InGracePeriod_EnablesContinueAfterTheWait()
        {
            // One day past the 15-day base period gives a wait of one second.
            this.WriteRecord(DateTime.Today.AddDays(-16));
            var session = this.NewSession();
            var manager = new LicenseManager(new LicenseFormsFactory(session, this.key, Parameters, this.LicensePath), this.LicensePath, Parameters);
            var texts = new List<string>();

            // While Continue is disabled the answer returns null, so the dialog stays open and the
            // button text is collected on every tick until the wait ends.
            CheckLicenseResult result = RunDialogs(() => manager.CheckLicense(session), form =>
            {
                SimpleButton button = Find<SimpleButton>(form, "guiContinueSimpleButton");
                texts.Add(button.Text);
                return button.Enabled ? button.Name : null;
            });

            Assert.Equal(CheckLicenseResult.Continue, result);
            // Sixteen days after first use, no base days are left and 44 remain, which puts the
            // extended limit at 16 + 44 = 60 days from first use.
            Assert.Equal(0, session.UserInfo.DaysLeftInEvaluationPeriod);
            Assert.Equal(44, session.UserInfo.DaysLeftInExtendedEvaluationPeriod);
            // The countdown reaches 0 seconds before the text turns to Continue, which is the last
            // text seen.
            Assert.Contains(string.Format(LicenseResource.ContinueInSomeSeconds, 0), texts);
            Assert.Equal(LicenseResource.Continue, texts.Last());
        }

        [Fact]
        public void Evaluation_PastExtendedPeriod_IsExpired()
        {
            this.WriteRecord(DateTime.Today.AddDays(-60));

            // The model is built after the record is written; 60 days since first use reaches the
            // 60 that NewModel passes, so continuing is refused.
            EvaluationFormModel model = this.NewModel();

            Assert.False(model.CanContinueEvaluation);
            Assert.Equal(LicenseResource.EvaluationExpiredMessage, model.EvaluationPeriodMessage);
        }

        [Fact]
        public void HelpRegister_OpensTheRegistrationDialog()
        {
            var session = this.NewSession();
            var shown = new List<Form>();

            using (var mainForm = new Form())
            {
                var controller = new ApplicationController(mainForm, new CommandLineArgumentsParser(new string[0]), session, new LicenseFormsFactory(session, this.key, Parameters, this.LicensePath));
                // ShowRegisterForm returns nothing, so the lambda returns 0 to fit the Func<T>
                // that RunDialogs takes.
                RunDialogs(() => { controller.ShowRegisterForm(); return 0; }, form =>
                {
                    shown.Add(form);
                    return "guiCancelSimpleButton";
                });
            }

            // Exactly one dialog opens, and it is the registration dialog that Cancel closed.
            Assert.IsType<RegistrationForm>(Assert.Single(shown));
        }

        private static T Find<T>(Form form, string name) where T : Control
        {
            // Single throws unless exactly one control with that name exists anywhere under the
            // form, since Find with true searches all nested children.
            return (T)form.Controls.Find(name, true).Single();
        }

        /// <summary>
        /// Runs the call while a timer answers each licence dialog that opens with a click on the
        /// button that the answer names (none yet when it gives null).
        /// </summary>
        private static T RunDialogs<T>(Func<T> call, Func<Form, string> answer)
        {
            // Forms already clicked are skipped, so a dialog that is still closing is not answered
            // twice; a new dialog instance counts as new.
            var answered = new HashSet<Form>();
            DateTime giveUp = DateTime.Now.AddSeconds(10);
            // A Windows Forms timer ticks on the UI thread, so the handler runs inside the message
            // loop of whichever modal dialog the call has opened.
            using (var timer = new System.Windows.Forms.Timer { Interval = 100 })
            {
                timer.Tick += delegate
                {
                    // LastOrDefault picks the most recently opened visible form that has not been
                    // answered yet.
                    Form form = Application.OpenForms.Cast<Form>().LastOrDefault(f => f.Visible && !answered.Contains(f));
                    if (form != null && DateTime.Now > giveUp)
                    {
                        // A dialog that is not answered in time (or a message box) is closed, so
                        // the test fails instead of hanging.
                        form.Close();
                        return;
                    }

                    // Other forms are never passed to answer; they stay open until the ten-second
                    // limit closes them.
                    string button = form is EvaluationForm || form is RegistrationForm ? answer(form) : null;
                    if (button != null)
                    {
                        answered.Add(form);
                        Find<SimpleButton>(form, button).PerformClick();
                    }
                };
                timer.Start();
                // The timer must run before the call, because the call blocks in ShowDialog until
                // a click closes the dialog; the timer is disposed once the call returns.
                return call();
            }
        }

        private EvaluationFormModel NewModel()
        {
            // A 15-day base period and 60 as the outer limit, the numbers the grace and expiry
            // tests assert against.
            return new EvaluationFormModel("ImageEditor", "vendor.example", this.key, true, 15, 60);
        }

        private UserSession NewSession()
        {
            return new UserSession(Path.Combine(this.folder, "settings.xml"));
        }

        private void WriteRecord(DateTime firstUse)
        {
            // The EvaluationMonitor folder may not exist yet, so it is created before the record
            // is written.
            Directory.CreateDirectory(Path.GetDirectoryName(this.RecordPath));
            File.WriteAllText(this.RecordPath, firstUse.ToString("yyyy-MM-dd", CultureInfo.InvariantCulture));
        }

        /// <summary>
        /// Stands in for the real dialogs: each evaluation form returns the next queued result and
        /// each registration form returns OK, while the counters record how many of each the
        /// manager asked for.
        /// </summary>
        private class FakeFormsFactory : ILicenseFormsFactory
        {
            private readonly EvaluationFormModel model;
            private readonly Queue<EvaluationFormResult> results;

            public FakeFormsFactory(EvaluationFormModel model, params EvaluationFormResult[] results)
            {
                this.model = model;
                this.results = new Queue<EvaluationFormResult>(results);
            }

            public int EvaluationForms { get; private set; }

            public int RegistrationForms { get; private set; }

            public IEvaluationForm CreateEvaluationForm()
            {
                this.EvaluationForms++;
                // Every fake evaluation form shares the one model.
                return new FakeEvaluationForm { Model = this.model, Result = this.results.Dequeue() };
            }

            public IRegistrationForm CreateRegistrationForm()
            {
                this.RegistrationForms++;
                return new FakeRegistrationForm();
            }
        }

        private class FakeEvaluationForm : IEvaluationForm
        {
            public EvaluationFormModel Model { get; set; }

            public EvaluationFormResult Result { get; set; }

            public EvaluationFormResult ShowDialog()
            {
                return this.Result;
            }

            public void Dispose()
            {
            }
        }

        private class FakeRegistrationForm : IRegistrationForm
        {
            public DialogResult ShowDialog()
            {
                // OK without registering anything, so no licence file appears.
                return DialogResult.OK;
            }

            public void Dispose()
            {
            }
        }
    }
}
