using System;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using ImageEditor.Infrastructure;

namespace ImageEditor.Presentation
{
    /// <summary>
    /// The evaluation dialog: shows how long the evaluation has left and lets the user continue,
    /// register, buy, read more or exit.
    /// </summary>
    internal partial class EvaluationForm : XtraForm, IEvaluationForm
    {
        public EvaluationForm(EvaluationFormModel model)
        {
            if (model == null)
            {
                throw new ArgumentNullException("model", "model is null.");
            }

            this.Model = model;

            InitializeComponent();

            this.guiEvaluationMessageLabel.Text = model.EvaluationMessage;
            this.guiEvaluationPeriodMessageLabel.Text = model.EvaluationPeriodMessage;
            this.UpdateContinueButton();

            this.guiContinueSimpleButton.Click += delegate { this.Model.OnContinueEvaluationCommandExecute(); };
            this.guiRegisterSimpleButton.Click += delegate { this.Model.OnRegisterCommandExecute(); };
            this.guiBuySimpleButton.Click += delegate { this.Model.OnBuyCommandExecute(); };
            this.guiMoreInformationSimpleButton.Click += delegate { this.Model.OnMoreInformationCommandExecute(); };
            this.guiExitSimpleButton.Click += delegate { this.Model.OnExitCommandExecute(); };

            model.PropertyChanged += this.Model_PropertyChanged;
            model.CloseDialogRequest += this.Model_CloseDialogRequest;
        }

        public EvaluationFormModel Model { get; private set; }

        /// <summary>
        /// Shows the dialog; the result is the action the user chose (exit when the dialog is
        /// closed otherwise).
        /// </summary>
        EvaluationFormResult IEvaluationForm.ShowDialog()
        {
            this.ShowDialog();
            return this.Model.RequiredAction;
        }

        protected override void OnFormClosed(FormClosedEventArgs e)
        {
            // The countdown may still tick after the dialog is gone.
            this.Model.PropertyChanged -= this.Model_PropertyChanged;
            this.Model.CloseDialogRequest -= this.Model_CloseDialogRequest;
            base.OnFormClosed(e);
        }

        private void UpdateContinueButton()
        {
            this.guiContinueSimpleButton.Text = this.Model.ContinueButtonText;
            this.guiContinueSimpleButton.Enabled = this.Model.CanContinueEvaluation;
        }

        private void Model_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            // The model's countdown timer raises this on a pool thread, so the controls are
            // updated on the UI thread.
            if (this.IsHandleCreated && !this.IsDisposed)
            {
                this.BeginInvoke(new MethodInvoker(this.UpdateContinueButton));
            }
        }

        private void Model_CloseDialogRequest(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
