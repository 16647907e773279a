using System;
using System.Windows.Forms;

namespace ImageEditor.Presentation
{
    internal partial class ImageFormatOptionsView : UserControl
    {
        public ImageFormatOptionsView(ImageFormatOptionsViewModel viewModel)
        {
            if (viewModel == null)
            {
                throw new ArgumentNullException("viewModel", "viewModel is null.");
            }

            // The editors are created here, so every binding below must come after this call.
            InitializeComponent();

            // DataBindings
            guiImageFormatLookUpEdit.Properties.DataSource = viewModel.ImageFormatTypesDataSource;
            Binding imageFormatBinding = guiImageFormatLookUpEdit.DataBindings.Add(StrEditValuePropertyName, viewModel, ImageFormatOptionsViewModel.StrImageFormatAsStringPropertyName);
            guiQualitySpinEdit.DataBindings.Add(new Binding(StrEditValuePropertyName, viewModel, ImageFormatOptionsViewModel.StrQualityPropertyName));

            // The view model raises no change notifications, so the format is written at once and
            // the quality editor is enabled only for a format that has a quality.
            guiQualitySpinEdit.Enabled = viewModel.CanSetQuality;
            guiImageFormatLookUpEdit.EditValueChanged += (sender, e) =>
            {
                imageFormatBinding.WriteValue();
                guiQualitySpinEdit.Enabled = viewModel.CanSetQuality;
            };
        }

        private const string StrEditValuePropertyName = "EditValue";
    }
}
