namespace ImageEditor.Presentation
{
    partial class RegistrationForm
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private DevExpress.XtraEditors.LabelControl guiLicenseHolderLabel;
        private DevExpress.XtraEditors.LabelControl guiCompanyLabel;
        private DevExpress.XtraEditors.LabelControl guiLicenseKeyLabel;
        private DevExpress.XtraEditors.TextEdit guiLicenseHolderTextEdit;
        private DevExpress.XtraEditors.TextEdit guiCompanyTextEdit;
        private DevExpress.XtraEditors.TextEdit guiLicenseKeyTextEdit;
        private DevExpress.XtraEditors.LabelControl guiStatusLabel;
        private DevExpress.XtraEditors.SimpleButton guiRegisterSimpleButton;
        private DevExpress.XtraEditors.SimpleButton guiRemoveCurrentLicenseSimpleButton;
        private DevExpress.XtraEditors.SimpleButton guiCancelSimpleButton;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.guiLicenseHolderLabel = new DevExpress.XtraEditors.LabelControl();
            this.guiCompanyLabel = new DevExpress.XtraEditors.LabelControl();
            this.guiLicenseKeyLabel = new DevExpress.XtraEditors.LabelControl();
            this.guiLicenseHolderTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.guiCompanyTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.guiLicenseKeyTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.guiStatusLabel = new DevExpress.XtraEditors.LabelControl();
            this.guiRegisterSimpleButton = new DevExpress.XtraEditors.SimpleButton();
            this.guiRemoveCurrentLicenseSimpleButton = new DevExpress.XtraEditors.SimpleButton();
            this.guiCancelSimpleButton = new DevExpress.XtraEditors.SimpleButton();
            this.SuspendLayout();
            // 
            // guiLicenseHolderLabel
            // 
            this.guiLicenseHolderLabel.Location = new System.Drawing.Point(12, 15);
            this.guiLicenseHolderLabel.Name = "guiLicenseHolderLabel";
            this.guiLicenseHolderLabel.Size = new System.Drawing.Size(100, 13);
            this.guiLicenseHolderLabel.TabIndex = 0;
            this.guiLicenseHolderLabel.Text = "Licentiehouder:";
            // 
            // guiLicenseHolderTextEdit
            // 
            this.guiLicenseHolderTextEdit.Location = new System.Drawing.Point(118, 12);
            this.guiLicenseHolderTextEdit.Name = "guiLicenseHolderTextEdit";
            this.guiLicenseHolderTextEdit.Size = new System.Drawing.Size(330, 20);
            this.guiLicenseHolderTextEdit.TabIndex = 1;
            // 
            // guiCompanyLabel
            // 
            this.guiCompanyLabel.Location = new System.Drawing.Point(12, 41);
            this.guiCompanyLabel.Name = "guiCompanyLabel";
            this.guiCompanyLabel.Size = new System.Drawing.Size(100, 13);
            this.guiCompanyLabel.TabIndex = 2;
            this.guiCompanyLabel.Text = "Bedrijf:";
            // 
            // guiCompanyTextEdit
            // 
            this.guiCompanyTextEdit.Location = new System.Drawing.Point(118, 38);
            this.guiCompanyTextEdit.Name = "guiCompanyTextEdit";
            this.guiCompanyTextEdit.Size = new System.Drawing.Size(330, 20);
            this.guiCompanyTextEdit.TabIndex = 3;
            // 
            // guiLicenseKeyLabel
            // 
            this.guiLicenseKeyLabel.Location = new System.Drawing.Point(12, 67);
            this.guiLicenseKeyLabel.Name = "guiLicenseKeyLabel";
            this.guiLicenseKeyLabel.Size = new System.Drawing.Size(100, 13);
            this.guiLicenseKeyLabel.TabIndex = 4;
            this.guiLicenseKeyLabel.Text = "Licentiesleutel:";
            // 
            // guiLicenseKeyTextEdit
            // 
            this.guiLicenseKeyTextEdit.Location = new System.Drawing.Point(118, 64);
            this.guiLicenseKeyTextEdit.Name = "guiLicenseKeyTextEdit";
            this.guiLicenseKeyTextEdit.Size = new System.Drawing.Size(330, 20);
            this.guiLicenseKeyTextEdit.TabIndex = 5;
            // 
            // guiStatusLabel
            // 
            this.guiStatusLabel.AutoSize = false;
            this.guiStatusLabel.Location = new System.Drawing.Point(12, 96);
            this.guiStatusLabel.Name = "guiStatusLabel";
            this.guiStatusLabel.Size = new System.Drawing.Size(436, 30);
            this.guiStatusLabel.TabIndex = 6;
            // 
            // guiRegisterSimpleButton
            // 
            this.guiRegisterSimpleButton.Location = new System.Drawing.Point(12, 136);
            this.guiRegisterSimpleButton.Name = "guiRegisterSimpleButton";
            this.guiRegisterSimpleButton.Size = new System.Drawing.Size(100, 23);
            this.guiRegisterSimpleButton.TabIndex = 7;
            this.guiRegisterSimpleButton.Text = "Registreren";
            // 
            // guiRemoveCurrentLicenseSimpleButton
            // 
            this.guiRemoveCurrentLicenseSimpleButton.Location = new System.Drawing.Point(118, 136);
            this.guiRemoveCurrentLicenseSimpleButton.Name = "guiRemoveCurrentLicenseSimpleButton";
            this.guiRemoveCurrentLicenseSimpleButton.Size = new System.Drawing.Size(200, 23);
            this.guiRemoveCurrentLicenseSimpleButton.TabIndex = 8;
            this.guiRemoveCurrentLicenseSimpleButton.Text = "Huidige licentie verwijderen";
            // 
            // guiCancelSimpleButton
            // 
            this.guiCancelSimpleButton.Location = new System.Drawing.Point(348, 136);
            this.guiCancelSimpleButton.Name = "guiCancelSimpleButton";
            this.guiCancelSimpleButton.Size = new System.Drawing.Size(100, 23);
            this.guiCancelSimpleButton.TabIndex = 9;
            this.guiCancelSimpleButton.Text = "Annuleren";
            // 
            // RegistrationForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(460, 171);
            this.Controls.Add(this.guiLicenseHolderLabel);
            this.Controls.Add(this.guiLicenseHolderTextEdit);
            this.Controls.Add(this.guiCompanyLabel);
            this.Controls.Add(this.guiCompanyTextEdit);
            this.Controls.Add(this.guiLicenseKeyLabel);
            this.Controls.Add(this.guiLicenseKeyTextEdit);
            this.Controls.Add(this.guiStatusLabel);
            this.Controls.Add(this.guiRegisterSimpleButton);
            this.Controls.Add(this.guiRemoveCurrentLicenseSimpleButton);
            this.Controls.Add(this.guiCancelSimpleButton);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "RegistrationForm";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Registreren";
            this.ResumeLayout(false);
        }

        #endregion
    }
}
