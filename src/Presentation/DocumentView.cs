/*
 * Builds a user control that shows an image viewer beside a properties pane and offers a one-item
 * context menu for adding arrows. The constructor wires both child views to the view model, builds
 * a bar manager with its menu, and subscribes to the diagram controller's popup request, which
 * shows the menu at the requested location.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraBars;
using Nevron.Diagram;

namespace ImageEditor.Presentation
{
    internal partial class DocumentView : UserControl
    {
        public DocumentView(DocumentViewModel viewModel)
        {
            // A null view model fails before any control is built, since every child view reads
            // from it.
            if (viewModel == null)
            {
                throw new ArgumentNullException("viewModel", "viewModel is null.");
            }

            this.viewModel = viewModel;
            InitializeComponent();

            ImageViewer = new ImageViewer(this.viewModel.DiagramController) {Dock = DockStyle.Fill};
            guiDocumentSplitContainerControl.Panel1.Controls.Add(ImageViewer);

            // Panel2 is the designer's fixed panel, so the properties view keeps its width when
            // the control resizes.
            guiDocumentSplitContainerControl.Panel2.Controls.Add(new PropertiesView(this.viewModel.PropertiesViewModel) { Dock = DockStyle.Fill });

            // The bar manager joins the components, so it is disposed with the view.
            components = new System.ComponentModel.Container();
            barManager = new BarManager(components);
            barManager.Form = FindForm();

            BarButtonItem addArrowButton = barManager.Items.CreateButton("Voeg een pijl toe.");
            addArrowButton.ItemClick += AddArrowButton_ItemClick;


            popupMenu = barManager.Items.CreatePopupMenu(addArrowButton);

            this.viewModel.DiagramController.RequestPopupMenu += DiagramController_RequestPopupMenu; 
        }

        private void AddArrowButton_ItemClick(object sender, ItemClickEventArgs e)
        {
            // The button only forwards to the controller, which acts on the selected diagram
            // items.
            viewModel.DiagramController.AddArrowsToSelectedItems();
        }

        public ImageViewer ImageViewer { get; private set; }

        private DocumentViewModel viewModel;
        private PopupMenu popupMenu;

        private void DiagramController_RequestPopupMenu(object sender, RequestPopupMenuEventArgs e)
        {
            //NOTE: Hack to make popupMenu.ShowPopup work in other windows.
            barManager.Form = FindForm();

            popupMenu.ShowPopup(barManager, e.Location);
        }
    }    
}
