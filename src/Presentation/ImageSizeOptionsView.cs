using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace ImageEditor.Presentation
{
    internal partial class ImageSizeOptionsView : UserControl
    {
        public ImageSizeOptionsView(ImageSizeOptionsViewModel viewModel)
        {
            if (viewModel == null)
            {
                throw new ArgumentNullException("viewModel", "viewModel is null.");
            }

            // The editors are created here, so every binding below must come after this call.
            InitializeComponent();

            ShowOriginalAndOutputSize(viewModel);

            // DataBindings
            BindToViewModel(guiConstrainWidthCheckEdit, viewModel, ImageSizeOptionsViewModel.StrConstrainWidthPropertyName);
            BindToViewModel(guiMaximumWidthSpinEdit, viewModel, ImageSizeOptionsViewModel.StrMaximumWidthPropertyName);
            BindToViewModel(guiConstrainHeightCheckEdit, viewModel, ImageSizeOptionsViewModel.StrConstrainHeightPropertyName);
            BindToViewModel(guiMaximumHeightSpinEdit, viewModel, ImageSizeOptionsViewModel.StrMaximumHeightPropertyName);

            // The export dialog's other tabs change the original size while this view is hidden,
            // so it is read again whenever the view comes into sight.
            VisibleChanged += (sender, e) => ShowOriginalAndOutputSize(viewModel);
        }

        private const string StrEditValuePropertyName = "EditValue";

        private void ShowOriginalAndOutputSize(ImageSizeOptionsViewModel viewModel)
        {
            // The maximum size can not exceed the original.
            guiMaximumWidthSpinEdit.Properties.MaxValue = viewModel.OriginalWidth;
            guiMaximumHeightSpinEdit.Properties.MaxValue = viewModel.OriginalHeight;
            guiOutputSizeLabelControl.Text = viewModel.OutputSizeString;
        }

        /// <summary>
        /// The view model raises no change notifications, so every change is written at once and
        /// the resulting size is shown again.
        /// </summary>
        private void BindToViewModel(BaseEdit editor, ImageSizeOptionsViewModel viewModel, string propertyName)
        {
            Binding binding = editor.DataBindings.Add(StrEditValuePropertyName, viewModel, propertyName);
            editor.EditValueChanged += (sender, e) =>
            {
                binding.WriteValue();
                guiOutputSizeLabelControl.Text = viewModel.OutputSizeString;
            };
        }
    }
}
