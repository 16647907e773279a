namespace ImageEditor.Presentation
{
  using System;

  partial class ExporterView : PrintAndExporterView
  {
    // Constructors
    public ExporterView(ExporterViewModel viewModel)
      : base(viewModel)
    {
      if (viewModel == null)
      {
        throw new ArgumentNullException("viewModel", "viewModel is null.");
      }

      this.InitializeComponent();

      // Export options become the first, selected tab, before the base's text and layout tabs.
      this.SetOutputSpecificView(new ExportOptionsView(viewModel.ExportOptionsViewModel), "Exporteren");
    }
  }
}
