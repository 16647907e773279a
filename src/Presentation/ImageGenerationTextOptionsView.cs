/*
 * Binds nine text-style editors, a font name, font size and color editor for each of the caption,
 * description and legend, to matching properties of the view model's TextOptions object through
 * WinForms data binding. Edits in the editors then flow to that object.
 */
using System;
using System.Windows.Forms;

namespace ImageEditor.Presentation
{
    internal partial class ImageGenerationTextOptionsView : UserControl
    {
        public ImageGenerationTextOptionsView(ImageGenerationTextOptionsViewModel viewModel)
        {
            // The null check runs before InitializeComponent, so no controls are built for a
            // missing view model.
            if (viewModel == null)
            {
                throw new ArgumentNullException("viewModel", "viewModel is null.");
            }

            // Must run before the bindings below, because it sets up the editor fields they use.
            InitializeComponent();

            // DataBindings
            guiCaptionFontEdit.DataBindings.Add(new Binding(StrEditValuePropertyName, viewModel.TextOptions, PrintDocumentTextOptions.StrCaptionFontNamePropertyName));
            guiCaptionFontSizeSpinEdit.DataBindings.Add(new Binding(StrEditValuePropertyName, viewModel.TextOptions, PrintDocumentTextOptions.StrCaptionFontSizePropertyName));
            guiCaptionColorEdit.DataBindings.Add(new Binding(StrEditValuePropertyName, viewModel.TextOptions, PrintDocumentTextOptions.StrCaptionColorPropertyName));

            // Description and legend repeat the caption's three bindings, each against its own
            // property-name constant.
            guiDescriptionFontEdit.DataBindings.Add(new Binding(StrEditValuePropertyName, viewModel.TextOptions, PrintDocumentTextOptions.StrDescriptionFontNamePropertyName));
            guiDescriptionFontSizeSpinEdit.DataBindings.Add(new Binding(StrEditValuePropertyName, viewModel.TextOptions, PrintDocumentTextOptions.StrDescriptionFontSizePropertyName));
            guiDescriptionColorEdit.DataBindings.Add(new Binding(StrEditValuePropertyName, viewModel.TextOptions, PrintDocumentTextOptions.StrDescriptionColorPropertyName));

            guiLegendFontEdit.DataBindings.Add(new Binding(StrEditValuePropertyName, viewModel.TextOptions, PrintDocumentTextOptions.StrLegendFontNamePropertyName));
            guiLegendFontSizeSpinEdit.DataBindings.Add(new Binding(StrEditValuePropertyName, viewModel.TextOptions, PrintDocumentTextOptions.StrLegendFontSizePropertyName));
            guiLegendColorEdit.DataBindings.Add(new Binding(StrEditValuePropertyName, viewModel.TextOptions, PrintDocumentTextOptions.StrLegendColorPropertyName));
        }

        /// <summary>
        /// The editor property every binding targets.
        /// </summary>
        private const string StrEditValuePropertyName = "EditValue";
    }
}
