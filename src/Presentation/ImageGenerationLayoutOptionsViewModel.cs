/*
 * Builds LayoutOptions as a separate instance from the options passed in, keeps the passed options
 * as originalOptions, and offers position choices to pick from. SaveOptions hands the edited
 * LayoutOptions to the original's AssignFrom.
 */
using System;
using System.Collections.Generic;
namespace ImageEditor.Presentation {
	class ImageGenerationLayoutOptionsViewModel {
		PrintDocumentLayoutOptions originalOptions;
		public ImageGenerationLayoutOptionsViewModel(PrintDocumentLayoutOptions options) {
			if (options == null)
				throw new ArgumentNullException("options", "options is null.");
			originalOptions = options;
			LayoutOptions = new PrintDocumentLayoutOptions(originalOptions);
			// Each list pairs a Dutch display label with a layout enum value, giving two choices
			// per axis: top or bottom, and left or right.
			VerticalPositions = new List<VerticalPosition> { new VerticalPosition("Boven", LayoutVerticalPosition.Top), new VerticalPosition("Onder", LayoutVerticalPosition.Bottom) };
			HorizontalPositions = new List<HorizontalPosition> { new HorizontalPosition("Links", LayoutHorizontalPosition.Left), new HorizontalPosition("Rechts", LayoutHorizontalPosition.Right) };
		}
		public PrintDocumentLayoutOptions LayoutOptions { get; private set; }
		public IList<VerticalPosition> VerticalPositions { get; private set; }
		public IList<HorizontalPosition> HorizontalPositions { get; private set; }
		public void SaveOptions() {
			this.originalOptions.AssignFrom(LayoutOptions);
		}
	}
}
