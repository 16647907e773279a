using System.Drawing.Imaging;
using System.Drawing.Printing;
using Nevron.Dom;
using Nevron.Diagram;
using Nevron.GraphicsCore;

namespace ImageEditor.Presentation
{
  /// <summary>
  /// This class represents the toolbox panel for the print capabilities of the application.
  /// </summary>
  internal class PrintViewModel : PrintAndExporterViewModel
  {
    /// <summary>
    /// Constructor
    /// </summary>
    /// <param name="diagramController">The document which is to be printed.</param>
    public PrintViewModel(DiagramController diagramController)
      : base(diagramController)
    {
      // The layout engine shares the text and layout option objects of the base view model, so
      // changes made there apply to it directly.
      layoutEngine = new DocumentLayoutEngine(TextViewModel.TextOptions,
                                              LayoutViewModel.LayoutOptions,
                                              diagramController.DomainDocument);
      PrinterOptionsViewModel = new PrinterOptionsViewModel();
    }

    /// <summary>
    /// Gets the PrinterOptionsViewModel of the current document.
    /// </summary>
    public PrinterOptionsViewModel PrinterOptionsViewModel { get; private set; }

    // State variable to hold the layout engine.
    private DocumentLayoutEngine layoutEngine;
  }
}
