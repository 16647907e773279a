namespace ImageEditor.Presentation
{
  partial class AboutBox
  {
    /// <summary>
    /// Required designer variable.
    /// </summary>
    private System.ComponentModel.IContainer components = null;

    /// <summary>
    /// Clean up any resources being used.
    /// </summary>
    /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
    protected override void Dispose(bool disposing)
    {
      if (disposing && (this.components != null))
      {
        this.components.Dispose();
      }

      base.Dispose(disposing);
    }

    private void InitializeComponent()
    {
      this.guiProductNameLabel = new DevExpress.XtraEditors.LabelControl();
      this.guiVersionLabel = new DevExpress.XtraEditors.LabelControl();
      this.guiCopyrightLabel = new DevExpress.XtraEditors.LabelControl();
      this.guiDescriptionLabel = new DevExpress.XtraEditors.LabelControl();
      this.guiOkButton = new DevExpress.XtraEditors.SimpleButton();
      this.SuspendLayout();
      // 
      // guiProductNameLabel
      // 
      this.guiProductNameLabel.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold);
      this.guiProductNameLabel.Location = new System.Drawing.Point(12, 12);
      this.guiProductNameLabel.Name = "guiProductNameLabel";
      this.guiProductNameLabel.Size = new System.Drawing.Size(516, 22);
      this.guiProductNameLabel.TabIndex = 0;
      // 
      // guiVersionLabel
      // 
      this.guiVersionLabel.Location = new System.Drawing.Point(12, 42);
      this.guiVersionLabel.Name = "guiVersionLabel";
      this.guiVersionLabel.Size = new System.Drawing.Size(516, 16);
      this.guiVersionLabel.TabIndex = 1;
      // 
      // guiCopyrightLabel
      // 
      this.guiCopyrightLabel.Location = new System.Drawing.Point(12, 62);
      this.guiCopyrightLabel.Name = "guiCopyrightLabel";
      this.guiCopyrightLabel.Size = new System.Drawing.Size(516, 16);
      this.guiCopyrightLabel.TabIndex = 2;
      // 
      // guiDescriptionLabel
      // 
      this.guiDescriptionLabel.Location = new System.Drawing.Point(12, 90);
      this.guiDescriptionLabel.Name = "guiDescriptionLabel";
      this.guiDescriptionLabel.Size = new System.Drawing.Size(516, 16);
      this.guiDescriptionLabel.TabIndex = 3;
      // 
      // guiOkButton
      // 
      this.guiOkButton.DialogResult = System.Windows.Forms.DialogResult.OK;
      this.guiOkButton.Location = new System.Drawing.Point(439, 122);
      this.guiOkButton.Name = "guiOkButton";
      this.guiOkButton.Size = new System.Drawing.Size(89, 22);
      this.guiOkButton.TabIndex = 4;
      this.guiOkButton.Text = "OK";
      // 
      // AboutBox
      // 
      this.AcceptButton = this.guiOkButton;
      this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.CancelButton = this.guiOkButton;
      this.ClientSize = new System.Drawing.Size(540, 156);
      this.Controls.Add(this.guiProductNameLabel);
      this.Controls.Add(this.guiVersionLabel);
      this.Controls.Add(this.guiCopyrightLabel);
      this.Controls.Add(this.guiDescriptionLabel);
      this.Controls.Add(this.guiOkButton);
      this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
      this.MaximizeBox = false;
      this.MinimizeBox = false;
      this.Name = "AboutBox";
      this.ShowIcon = false;
      this.ShowInTaskbar = false;
      this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
      this.Text = "AboutBox";
      this.ResumeLayout(false);
    }

    private DevExpress.XtraEditors.LabelControl guiProductNameLabel;
    private DevExpress.XtraEditors.LabelControl guiVersionLabel;
    private DevExpress.XtraEditors.LabelControl guiCopyrightLabel;
    private DevExpress.XtraEditors.LabelControl guiDescriptionLabel;
    private DevExpress.XtraEditors.SimpleButton guiOkButton;
  }
}
