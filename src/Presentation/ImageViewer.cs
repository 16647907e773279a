using System;
using System.Windows.Forms;
using Nevron.Diagram;

namespace ImageEditor.Presentation
{
    /// <summary>
    /// Shows the diagram of a document: a drawing view on a new drawing document, handed to the
    /// controller, which fills it with the picture and its items and turns the selection tool on.
    /// </summary>
    internal partial class ImageViewer : UserControl
    {
        public ImageViewer(DiagramController diagramController)
        {
            if (diagramController == null)
            {
                throw new ArgumentNullException("diagramController", "diagramController is null.");
            }

            InitializeComponent();

            guiDrawingView.Document = new NDrawingDocument();

            diagramController.ActiveView = guiDrawingView;
            diagramController.InitView();
            diagramController.InitDiagramDocument();
            diagramController.EnableSelectorTool();
        }
    }
}
