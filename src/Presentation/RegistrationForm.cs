/*
 * A dialog over RegistrationFormModel. It copies the model's licence holder, company and key into
 * the editors once, then writes every edit back to the model. Whenever the model raises
 * PropertyChanged, it redraws the status text and the Register button. Button clicks call the
 * model's command methods, and the model ends the dialog by raising CloseDialogRequest.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using ImageEditor.Infrastructure;

namespace ImageEditor.Presentation
{
    /// <summary>
    /// The registration dialog: licence holder, company and licence key, checked by the model
    /// while they are typed.
    /// </summary>
    internal partial class RegistrationForm : XtraForm, IRegistrationForm
    {
        private readonly RegistrationFormModel model;

        public RegistrationForm(RegistrationFormModel model)
        {
            if (model == null)
            {
                throw new ArgumentNullException("model", "model is null.");
            }

            this.model = model;

            InitializeComponent();

            // The editors get the model's values once; afterwards they only write to the model,
            // which trims what it reads back.
            this.guiLicenseHolderTextEdit.EditValue = model.LicenseHolder;
            this.guiCompanyTextEdit.EditValue = model.CompanyName;
            this.guiLicenseKeyTextEdit.EditValue = model.LicenseKey;
            // Called directly because PropertyChanged is only subscribed below, so the initial
            // status would otherwise stay blank.
            this.UpdateStatus();
            // Set once only: Model_PropertyChanged refreshes the Register button but not this one.
            this.guiRemoveCurrentLicenseSimpleButton.Enabled = model.CanExecuteRemoveCurrentLicenseCommand;

            // The edit handlers are attached after the initial values are set, so that filling the
            // editors does not write back to the model.
            this.guiLicenseHolderTextEdit.EditValueChanged += delegate { this.model.LicenseHolder = this.guiLicenseHolderTextEdit.Text; };
            this.guiCompanyTextEdit.EditValueChanged += delegate { this.model.CompanyName = this.guiCompanyTextEdit.Text; };
            this.guiLicenseKeyTextEdit.EditValueChanged += delegate { this.model.LicenseKey = this.guiLicenseKeyTextEdit.Text; };

            this.guiRegisterSimpleButton.Click += delegate { this.model.OnRegisterCommandExecute(); };
            this.guiRemoveCurrentLicenseSimpleButton.Click += delegate { this.model.OnRemoveCurrentLicenseExecute(); };
            this.guiCancelSimpleButton.Click += delegate { this.model.OnCancelCommandExecute(); };

            model.PropertyChanged += this.Model_PropertyChanged;
            model.CloseDialogRequest += this.Model_CloseDialogRequest;
        }

        protected override void OnFormClosed(FormClosedEventArgs e)
        {
            // Detached so that a model which outlives the dialog no longer calls into its disposed
            // controls.
            this.model.PropertyChanged -= this.Model_PropertyChanged;
            this.model.CloseDialogRequest -= this.Model_CloseDialogRequest;
            base.OnFormClosed(e);
        }

        private void UpdateStatus()
        {
            this.guiStatusLabel.Text = this.model.StatusMessage;
            this.guiRegisterSimpleButton.Enabled = this.model.CanExecuteRegisterCommand;
        }

        /// <summary>
        /// Any property change refreshes the status, whatever e.PropertyName says.
        /// </summary>
        private void Model_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            this.UpdateStatus();
        }

        /// <summary>
        /// Only a model that reports HasRegistered gives OK; every other close request gives
        /// Cancel.
        /// </summary>
        private void Model_CloseDialogRequest(object sender, EventArgs e)
        {
            // Setting the result closes the modal dialog.
            this.DialogResult = this.model.HasRegistered ? DialogResult.OK : DialogResult.Cancel;
        }
    }
}
