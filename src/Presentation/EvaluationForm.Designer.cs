namespace ImageEditor.Presentation
{
    partial class EvaluationForm
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private DevExpress.XtraEditors.LabelControl guiEvaluationMessageLabel;
        private DevExpress.XtraEditors.LabelControl guiEvaluationPeriodMessageLabel;
        private DevExpress.XtraEditors.SimpleButton guiContinueSimpleButton;
        private DevExpress.XtraEditors.SimpleButton guiRegisterSimpleButton;
        private DevExpress.XtraEditors.SimpleButton guiBuySimpleButton;
        private DevExpress.XtraEditors.SimpleButton guiMoreInformationSimpleButton;
        private DevExpress.XtraEditors.SimpleButton guiExitSimpleButton;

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
            this.guiEvaluationMessageLabel = new DevExpress.XtraEditors.LabelControl();
            this.guiEvaluationPeriodMessageLabel = new DevExpress.XtraEditors.LabelControl();
            this.guiContinueSimpleButton = new DevExpress.XtraEditors.SimpleButton();
            this.guiRegisterSimpleButton = new DevExpress.XtraEditors.SimpleButton();
            this.guiBuySimpleButton = new DevExpress.XtraEditors.SimpleButton();
            this.guiMoreInformationSimpleButton = new DevExpress.XtraEditors.SimpleButton();
            this.guiExitSimpleButton = new DevExpress.XtraEditors.SimpleButton();
            this.SuspendLayout();
            // 
            // guiEvaluationMessageLabel
            // 
            this.guiEvaluationMessageLabel.AutoSize = false;
            this.guiEvaluationMessageLabel.Location = new System.Drawing.Point(12, 12);
            this.guiEvaluationMessageLabel.Name = "guiEvaluationMessageLabel";
            this.guiEvaluationMessageLabel.Size = new System.Drawing.Size(536, 150);
            this.guiEvaluationMessageLabel.TabIndex = 0;
            // 
            // guiEvaluationPeriodMessageLabel
            // 
            this.guiEvaluationPeriodMessageLabel.AutoSize = false;
            this.guiEvaluationPeriodMessageLabel.Location = new System.Drawing.Point(12, 172);
            this.guiEvaluationPeriodMessageLabel.Name = "guiEvaluationPeriodMessageLabel";
            this.guiEvaluationPeriodMessageLabel.Size = new System.Drawing.Size(536, 40);
            this.guiEvaluationPeriodMessageLabel.TabIndex = 1;
            // 
            // guiContinueSimpleButton
            // 
            this.guiContinueSimpleButton.Location = new System.Drawing.Point(12, 226);
            this.guiContinueSimpleButton.Name = "guiContinueSimpleButton";
            this.guiContinueSimpleButton.Size = new System.Drawing.Size(140, 23);
            this.guiContinueSimpleButton.TabIndex = 2;
            this.guiContinueSimpleButton.Text = "Doorgaan";
            // 
            // guiRegisterSimpleButton
            // 
            this.guiRegisterSimpleButton.Location = new System.Drawing.Point(158, 226);
            this.guiRegisterSimpleButton.Name = "guiRegisterSimpleButton";
            this.guiRegisterSimpleButton.Size = new System.Drawing.Size(90, 23);
            this.guiRegisterSimpleButton.TabIndex = 3;
            this.guiRegisterSimpleButton.Text = "Registreren";
            // 
            // guiBuySimpleButton
            // 
            this.guiBuySimpleButton.Location = new System.Drawing.Point(254, 226);
            this.guiBuySimpleButton.Name = "guiBuySimpleButton";
            this.guiBuySimpleButton.Size = new System.Drawing.Size(90, 23);
            this.guiBuySimpleButton.TabIndex = 4;
            this.guiBuySimpleButton.Text = "Kopen";
            // 
            // guiMoreInformationSimpleButton
            // 
            this.guiMoreInformationSimpleButton.Location = new System.Drawing.Point(350, 226);
            this.guiMoreInformationSimpleButton.Name = "guiMoreInformationSimpleButton";
            this.guiMoreInformationSimpleButton.Size = new System.Drawing.Size(110, 23);
            this.guiMoreInformationSimpleButton.TabIndex = 5;
            this.guiMoreInformationSimpleButton.Text = "Meer informatie";
            // 
            // guiExitSimpleButton
            // 
            this.guiExitSimpleButton.Location = new System.Drawing.Point(466, 226);
            this.guiExitSimpleButton.Name = "guiExitSimpleButton";
            this.guiExitSimpleButton.Size = new System.Drawing.Size(82, 23);
            this.guiExitSimpleButton.TabIndex = 6;
            this.guiExitSimpleButton.Text = "Afsluiten";
            // 
            // EvaluationForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(560, 261);
            this.Controls.Add(this.guiEvaluationMessageLabel);
            this.Controls.Add(this.guiEvaluationPeriodMessageLabel);
            this.Controls.Add(this.guiContinueSimpleButton);
            this.Controls.Add(this.guiRegisterSimpleButton);
            this.Controls.Add(this.guiBuySimpleButton);
            this.Controls.Add(this.guiMoreInformationSimpleButton);
            this.Controls.Add(this.guiExitSimpleButton);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "EvaluationForm";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Evaluatieversie";
            this.ResumeLayout(false);
        }

        #endregion
    }
}
