/*
 * Shows image output settings as option tabs beside a zoomed preview. The constructor binds text
 * and layout option views to the view model's sub-models and renders a first preview. The update
 * button re-renders that preview. Subclasses can add an output-specific tab through
 * SetOutputSpecificView.
 */
namespace ImageEditor.Presentation
{
  using System;
  using System.Windows.Forms;
  using ImageEditor.Properties;

  partial class PrintAndExporterView : UserControl
  {
    private PrintAndExporterViewModel viewModel;

    // Constructors
    public PrintAndExporterView(PrintAndExporterViewModel viewModel)
    {
      if (viewModel == null)
      {
        throw new ArgumentNullException("viewModel", "viewModel is null.");
      }

      this.viewModel = viewModel;

      this.InitializeComponent();

      // Removes the designer-made pages so only the pages added below remain, with captions taken
      // from resources.
      this.guiOptionsTabControl.TabPages.Clear();
      this.guiOptionsTabControl.TabPages.Add(Resources.TextOptions).Controls.Add(new ImageGenerationTextOptionsView(viewModel.TextViewModel) { Dock = DockStyle.Fill });
      this.guiOptionsTabControl.TabPages.Add(Resources.LayoutOptions).Controls.Add(new ImageGenerationLayoutOptionsView(viewModel.LayoutViewModel) { Dock = DockStyle.Fill });

      // Must follow InitializeComponent, which creates the picture box.
      this.SetPreview();
      this.guiUpdatePreviewSimpleButton.Click += this.guiUpdatePreviewSimpleButton_Click;
    }

    public void SetOutputSpecificView(UserControl view, string tabCaption)
    {
      if (view == null)
      {
        throw new ArgumentNullException("view", "view is null.");
      }

      view.Dock = DockStyle.Fill;

      var tab = new DevExpress.XtraTab.XtraTabPage { Text = tabCaption };
      tab.Controls.Add(view);
      // Index 0 places this tab before the text and layout tabs.
      this.guiOptionsTabControl.TabPages.Insert(0, tab);
      this.guiOptionsTabControl.SelectedTabPage = tab;
    }

    private void SetPreview()
    {
      // Frees the replaced bitmap on each refresh; Dispose frees the last one.
      if (this.guiPreviewPictureBox.Image != null)
      {
        this.guiPreviewPictureBox.Image.Dispose();
      }

      this.guiPreviewPictureBox.Image = this.viewModel.RenderPreview();
    }

    private void guiUpdatePreviewSimpleButton_Click(object sender, EventArgs e)
    {
      this.SetPreview();
    }
  }
}
