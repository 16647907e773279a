using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using ImageEditor.Infrastructure;

namespace ImageEditor.Tests
{
    /// <summary>
    /// Answers the modal dialogs that open while it lives with the given functions in turn and
    /// keeps the text of message boxes; further dialogs are cancelled. An answer of None leaves
    /// the dialog to close itself.
    /// </summary>
    internal sealed class DialogHandler : IDisposable
    {
        private readonly Queue<Func<Form, DialogResult>> answers;
        private readonly Timer timer = new Timer { Interval = 50 };
        private readonly HashSet<Form> answered = new HashSet<Form>();

        public DialogHandler(params Func<Form, DialogResult>[] answers)
        {
            this.answers = new Queue<Func<Form, DialogResult>>(answers);
            timer.Tick += Timer_Tick;
            timer.Start();
        }

        public DialogHandler(params DialogResult[] answers)
            : this(answers.Select(answer => (Func<Form, DialogResult>)(form => answer)).ToArray())
        {
        }

        public int Answered { get; private set; }

        /// <summary>
        /// An answer for Mono's file dialog: types the path as the file name and presses Open or
        /// Save, whose own questions come as the next dialogs.
        /// </summary>
        public static Func<Form, DialogResult> ChooseFile(string path)
        {
            return dialog =>
            {
                dialog.Controls.OfType<ComboBox>().Single(c => c.GetType() == typeof(ComboBox) && c.DropDownStyle == ComboBoxStyle.DropDown).Text = path;
                dialog.BeginInvoke((Action)((Button)dialog.AcceptButton).PerformClick);
                return DialogResult.None;
            };
        }

        public List<string> Messages { get; } = new List<string>();

        public void Dispose()
        {
            timer.Dispose();
        }

        private void Timer_Tick(object sender, EventArgs e)
        {
            Form dialog = Application.OpenForms.Cast<Form>().ToList().LastOrDefault(f => f.Modal && f.DialogResult == DialogResult.None && !answered.Contains(f));
            if (dialog == null)
            {
                return;
            }

            answered.Add(dialog);
            Answered++;
            // Mono draws a message box's text itself and keeps it in this field.
            FieldInfo text = dialog.GetType().GetField("msgbox_text", BindingFlags.Instance | BindingFlags.NonPublic);
            if (text != null)
            {
                Messages.Add((string)text.GetValue(dialog));
            }

            DialogResult result = answers.Count > 0 ? answers.Dequeue()(dialog) : DialogResult.Cancel;
            if (result != DialogResult.None)
            {
                dialog.DialogResult = result;
            }
        }
    }

    internal sealed class FakeUserSession : IUserSession
    {
        public FakeUserSession(UserInfo userInfo = null)
        {
            UserInfo = userInfo;
        }

        public UserInfo UserInfo { get; private set; }
    }

    internal sealed class FakeLicenseFormsFactory : ILicenseFormsFactory
    {
        public IEvaluationForm CreateEvaluationForm() { return null; }

        public IRegistrationForm CreateRegistrationForm() { return null; }
    }

    /// <summary>
    /// Lets the program go on, after telling the test that the licence is being checked.
    /// </summary>
    internal sealed class FakeLicenseManager : ILicenseManager
    {
        public Action Checking { get; set; }

        public ILicenseFormsFactory LicenseFormsFactory { get; } = new FakeLicenseFormsFactory();

        public CheckLicenseResult CheckLicense(IUserSession userSession)
        {
            Checking?.Invoke();
            return CheckLicenseResult.Continue;
        }
    }
}
