/*
 * Extends the print and export view model with image format and size options, and keeps the
 * image's original size in step with the layout and text options being edited.
 */
using System.ComponentModel;
using System.Drawing.Printing;
using ImageEditor.Model;

namespace ImageEditor.Presentation
{
  class ExporterViewModel : PrintAndExporterViewModel
  {
    #region Constructors

    public ExporterViewModel(DiagramController diagramController)
      : base(diagramController)
    {
      // This separate layout engine measures the document with the options shown in the dialog,
      // and its result gives the starting image size.
      layoutEngine = new DocumentLayoutEngine(TextViewModel.TextOptions, LayoutViewModel.LayoutOptions, diagramController.DomainDocument);

      ExportOptionsViewModel = new ExportOptionsViewModel(new ImageFormatOptionsViewModel(), new ImageSizeOptionsViewModel(new System.Drawing.Size(layoutEngine.DocumentWidth, layoutEngine.DocumentHeight)));

      LayoutViewModel.LayoutOptions.PropertyChanged += ImageSizeNeedsUpdate;
      TextViewModel.TextOptions.PropertyChanged += ImageSizeNeedsUpdate;
    }

    #endregion Constructors

    #region Properties

    public ExportOptionsViewModel ExportOptionsViewModel { get; private set; }

    #endregion Properties

    #region Private Methods


    /// <summary>
    /// Any layout or text option change recalculates the layout and passes the new document size on
    /// as the original size.
    /// </summary>
    private void ImageSizeNeedsUpdate(object sender, PropertyChangedEventArgs e)
    {
      layoutEngine.RecalculateLayout();
      ExportOptionsViewModel.ImageSizeOptionsViewModel.SetOriginalSize(new System.Drawing.Size(layoutEngine.DocumentWidth, layoutEngine.DocumentHeight));
    }

    #endregion Private Methods

    #region Fields

    private DocumentLayoutEngine layoutEngine;

    #endregion Fields
  }
}
