namespace ImageEditor.Presentation
{
  using DevExpress.XtraTab;
  using System.Windows.Forms;
  using DevExpress.XtraEditors;

  partial class PrintAndExporterView
  {
    /// <summary>
    /// Required designer variable.
    /// </summary>
    private System.ComponentModel.IContainer components = null;
    private XtraTabControl guiOptionsTabControl;
    private XtraTabPage guiOutputSpecificOptionsTabPage;
    private XtraTabPage guiTextOptionsTabPage;
    private PictureBox guiPreviewPictureBox;
    private XtraTabPage guiLayoutOptionsTabPage;
    private SimpleButton guiUpdatePreviewSimpleButton;
    private PanelControl panelControl1;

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

      // The picture box does not dispose the last preview bitmap it shows.
      if (disposing && (this.guiPreviewPictureBox.Image != null))
      {
        this.guiPreviewPictureBox.Image.Dispose();
      }

      base.Dispose(disposing);
    }

    private void InitializeComponent()
    {
      this.guiOptionsTabControl = new DevExpress.XtraTab.XtraTabControl();
      this.guiOutputSpecificOptionsTabPage = new DevExpress.XtraTab.XtraTabPage();
      this.guiTextOptionsTabPage = new DevExpress.XtraTab.XtraTabPage();
      this.guiLayoutOptionsTabPage = new DevExpress.XtraTab.XtraTabPage();
      this.guiPreviewPictureBox = new System.Windows.Forms.PictureBox();
      this.guiUpdatePreviewSimpleButton = new DevExpress.XtraEditors.SimpleButton();
      this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
      ((System.ComponentModel.ISupportInitialize)(this.guiOptionsTabControl)).BeginInit();
      this.guiOptionsTabControl.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.guiPreviewPictureBox)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
      this.panelControl1.SuspendLayout();
      this.SuspendLayout();
      // 
      // guiOptionsTabControl
      // 
      this.guiOptionsTabControl.Dock = System.Windows.Forms.DockStyle.Left;
      this.guiOptionsTabControl.Location = new System.Drawing.Point(0, 0);
      this.guiOptionsTabControl.Name = "guiOptionsTabControl";
      this.guiOptionsTabControl.SelectedTabPage = this.guiOutputSpecificOptionsTabPage;
      this.guiOptionsTabControl.Size = new System.Drawing.Size(400, 444);
      this.guiOptionsTabControl.TabIndex = 0;
      this.guiOptionsTabControl.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.guiOutputSpecificOptionsTabPage,
            this.guiTextOptionsTabPage,
            this.guiLayoutOptionsTabPage});
      // 
      // guiOutputSpecificOptionsTabPage
      // 
      this.guiOutputSpecificOptionsTabPage.Name = "guiOutputSpecificOptionsTabPage";
      this.guiOutputSpecificOptionsTabPage.Size = new System.Drawing.Size(391, 413);
      // 
      // guiTextOptionsTabPage
      // 
      this.guiTextOptionsTabPage.Name = "guiTextOptionsTabPage";
      this.guiTextOptionsTabPage.Size = new System.Drawing.Size(391, 413);
      this.guiTextOptionsTabPage.Text = "Tekst opties";
      // 
      // guiLayoutOptionsTabPage
      // 
      this.guiLayoutOptionsTabPage.Name = "guiLayoutOptionsTabPage";
      this.guiLayoutOptionsTabPage.Size = new System.Drawing.Size(391, 413);
      this.guiLayoutOptionsTabPage.Text = "Lay-out opties";
      // 
      // guiPreviewPictureBox
      // 
      this.guiPreviewPictureBox.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
      this.guiPreviewPictureBox.BackColor = System.Drawing.Color.Silver;
      this.guiPreviewPictureBox.Location = new System.Drawing.Point(5, 32);
      this.guiPreviewPictureBox.Name = "guiPreviewPictureBox";
      this.guiPreviewPictureBox.Size = new System.Drawing.Size(319, 386);
      this.guiPreviewPictureBox.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
      this.guiPreviewPictureBox.TabIndex = 1;
      this.guiPreviewPictureBox.TabStop = false;
      // 
      // guiUpdatePreviewSimpleButton
      // 
      this.guiUpdatePreviewSimpleButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
      this.guiUpdatePreviewSimpleButton.Location = new System.Drawing.Point(223, 3);
      this.guiUpdatePreviewSimpleButton.Name = "guiUpdatePreviewSimpleButton";
      this.guiUpdatePreviewSimpleButton.Size = new System.Drawing.Size(101, 23);
      this.guiUpdatePreviewSimpleButton.TabIndex = 3;
      this.guiUpdatePreviewSimpleButton.Text = "Preview bijwerken";
      // 
      // panelControl1
      // 
      this.panelControl1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
      this.panelControl1.Controls.Add(this.guiPreviewPictureBox);
      this.panelControl1.Controls.Add(this.guiUpdatePreviewSimpleButton);
      this.panelControl1.Location = new System.Drawing.Point(406, 21);
      this.panelControl1.Name = "panelControl1";
      this.panelControl1.Size = new System.Drawing.Size(329, 423);
      this.panelControl1.TabIndex = 4;
      // 
      // PrintAndExporterView
      // 
      this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.Controls.Add(this.panelControl1);
      this.Controls.Add(this.guiOptionsTabControl);
      this.Name = "PrintAndExporterView";
      this.Size = new System.Drawing.Size(735, 444);
      ((System.ComponentModel.ISupportInitialize)(this.guiOptionsTabControl)).EndInit();
      this.guiOptionsTabControl.ResumeLayout(false);
      ((System.ComponentModel.ISupportInitialize)(this.guiPreviewPictureBox)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
      this.panelControl1.ResumeLayout(false);
      this.ResumeLayout(false);

    }
  }
}
