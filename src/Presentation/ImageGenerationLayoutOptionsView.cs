/*
 * Binds DevExpress editors for caption, description and legend layout options, two-way, to the
 * properties of the view model's LayoutOptions object. The view model also supplies the lists of
 * vertical and horizontal positions that fill the position drop-downs.
 */
using System;
using System.Windows.Forms;

namespace ImageEditor.Presentation
{
    internal partial class ImageGenerationLayoutOptionsView : UserControl
    {
        public ImageGenerationLayoutOptionsView(ImageGenerationLayoutOptionsViewModel viewModel)
        {
            if (viewModel == null)
            {
                throw new ArgumentNullException("viewModel", "viewModel is null.");
            }

            // This must run before the bindings below, because the editor fields stay null until
            // the designer code creates them.
            InitializeComponent();

            // DataBindings
            guiCaptionPositionLookupEdit.Properties.DataSource = viewModel.VerticalPositions;
            // The lookup shows each item's Caption, but its ValueMember is Position, so the bound
            // property receives the chosen item's Position value.
            guiCaptionPositionLookupEdit.DataBindings.Add(new Binding(StrEditValuePropertyName, viewModel.LayoutOptions, PrintDocumentLayoutOptions.StrCaptionVerticalPositionPropertyName));
            guiShowCaptionCheckEdit.DataBindings.Add(new Binding(StrEditValuePropertyName, viewModel.LayoutOptions, PrintDocumentLayoutOptions.StrShowCaptionPropertyName));

            guiDescriptionPositionLookUpEdit.Properties.DataSource = viewModel.VerticalPositions;
            guiDescriptionPositionLookUpEdit.DataBindings.Add(new Binding(StrEditValuePropertyName, viewModel.LayoutOptions, PrintDocumentLayoutOptions.StrDescriptionVerticalPositionPropertyName));
            guiShowDescriptionCheckEdit.DataBindings.Add(new Binding(StrEditValuePropertyName, viewModel.LayoutOptions, PrintDocumentLayoutOptions.StrShowDescriptionPropertyName));

            guiLegendPositionLookUpEdit.Properties.DataSource = viewModel.HorizontalPositions;
            guiLegendPositionLookUpEdit.DataBindings.Add(new Binding(StrEditValuePropertyName, viewModel.LayoutOptions, PrintDocumentLayoutOptions.StrLegendHorizontalPositionPropertyName));
            // The designer limits this spin edit to whole numbers from 50 through 9999.
            guiLegendWidthTextEdit.DataBindings.Add(new Binding(StrEditValuePropertyName, viewModel.LayoutOptions, PrintDocumentLayoutOptions.StrLegendWidthPropertyName));
            guiShowLegendCheckEdit.DataBindings.Add(new Binding(StrEditValuePropertyName, viewModel.LayoutOptions, PrintDocumentLayoutOptions.StrShowLegendPropertyName));
        }

        /// <summary>
        /// Every binding targets the editors' EditValue property, and the name is resolved by
        /// reflection only when each Binding is added.
        /// </summary>
        private const string StrEditValuePropertyName = "EditValue";
    }
}
