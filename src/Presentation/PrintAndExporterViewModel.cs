using System;
using System.Drawing;

namespace ImageEditor.Presentation
{
    /// <summary>
    /// Stores layout, text, and filter options for print and export.
    /// It's created before export or print so once you open export dialog this data isn't refreshed
    /// </summary>
    class PrintAndExporterViewModel
    {
        /// <summary>
        /// The options are captured once here. Later changes on the controller are not reflected
        /// until a new instance is created.
        /// </summary>
        public PrintAndExporterViewModel(DiagramController diagramController)
        {
            if (diagramController == null)
            {
                throw new ArgumentNullException("diagramController", "diagramController is null.");
            }

            this.diagramController = diagramController;
            this.LayoutViewModel = new ImageGenerationLayoutOptionsViewModel(this.diagramController.PrintDocumentLayoutOptions);
            this.TextViewModel = new ImageGenerationTextOptionsViewModel(this.diagramController.PrintDocumentTextOptions);
        }
        
        public ImageGenerationLayoutOptionsViewModel LayoutViewModel { get; private set; }

        public ImageGenerationTextOptionsViewModel TextViewModel { get; private set; }

        /// <summary>
        /// Each call builds a new exporter from the current dialog options. The caller owns the
        /// returned bitmap.
        /// </summary>
        public Bitmap RenderPreview()
        {
            var exporter = diagramController.CreateImageExporter(TextViewModel.TextOptions, LayoutViewModel.LayoutOptions);
            return exporter.RenderToBitmap();
        }

        /// <summary>
        /// Persists both option sets. Nothing is saved until this is called.
        /// </summary>
        public void SaveOptions()
        {
            LayoutViewModel.SaveOptions();
            TextViewModel.SaveOptions();            
        }

        private DiagramController diagramController;
    }
}
