/*
 * Print settings screen: the shared options and preview view, with a printer options tab shown
 * first.
 */
namespace ImageEditor.Presentation
{
  using DevExpress.XtraTab;
  using System;
  using System.Windows.Forms;

  partial class PrintView : PrintAndExporterView
  {
    // Constructors
    public PrintView(PrintViewModel viewModel)
      : base(viewModel)
    {
      if (viewModel == null)
      {
        throw new ArgumentNullException("exporterViewModel", "exporterViewModel is null.");
      }

      this.InitializeComponent();

      // The base constructor has already added the text and layout tabs and rendered the first
      // preview.
      this.SetOutputSpecificView(new PrinterOptionsView(viewModel.PrinterOptionsViewModel), "Printer");
    }
  }
}
