/*
 * TextOptions is a separate object built from the given options and edited in their place;
 * SaveOptions passes it to the original's AssignFrom to apply the edits.
 */
using ImageEditor.Model;
using System;
namespace ImageEditor.Presentation {
	class ImageGenerationTextOptionsViewModel {
		PrintDocumentTextOptions originalOptions;
		public ImageGenerationTextOptionsViewModel(PrintDocumentTextOptions options) {
			if (options == null)
				throw new ArgumentNullException("options", "options is null.");
			originalOptions = options;
			TextOptions = new PrintDocumentTextOptions(originalOptions);
		}
		public PrintDocumentTextOptions TextOptions { get; private set; }
		public void SaveOptions() {
			this.originalOptions.AssignFrom(TextOptions);
		}
	}
}
