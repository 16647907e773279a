/*
 * Builds the export options panel by adding a format options view and a size options view, each
 * bound to its own part of the given view model.
 */
using System;
using System.Windows.Forms;

namespace ImageEditor.Presentation {
	internal partial class ExportOptionsView : UserControl {
		public ExportOptionsView(ExportOptionsViewModel viewModel) {
			if (viewModel == null)
				throw new ArgumentNullException("viewModel", "viewModel is null.");

			InitializeComponent();

			Controls.Add(new ImageFormatOptionsView(viewModel.ImageFormatOptionsViewModel) { Dock = DockStyle.Top });
			Controls.Add(new ImageSizeOptionsView(viewModel.ImageSizeOptionsViewModel) { Dock = DockStyle.Top });
		}
	}
}
