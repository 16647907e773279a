using System;

namespace ImageEditor.Presentation
{
    /// <summary>
    /// Groups the diagram controller and the properties view model of one open document, as shown
    /// by a <see cref="DocumentView"/>; both are required.
    /// </summary>
    internal class DocumentViewModel
    {
        public DocumentViewModel(DiagramController diagramController, PropertiesViewModel propertiesViewModel)
        {
            if (diagramController == null)
            {
                throw new ArgumentNullException("diagramController", "diagramController is null.");
            }

            if (propertiesViewModel == null)
            {
                throw new ArgumentNullException("propertiesViewModel", "propertiesViewModel is null.");
            }

            DiagramController = diagramController;
            PropertiesViewModel = propertiesViewModel;
        }

        public DiagramController DiagramController { get; private set; }
        public PropertiesViewModel PropertiesViewModel { get; private set; }
    }
}
