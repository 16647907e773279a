/*
 * Wraps a Document for presentation; a null document throws, and the reference cannot be replaced
 * afterwards.
 */
using ImageEditor.Model;
using System;
namespace ImageEditor.Presentation {
	class GeneralInfoViewModel {
		public GeneralInfoViewModel(Document document) {
			if (document == null)
				throw new ArgumentNullException("document", "document is null.");
			Document = document;
		}
		public Document Document { get; private set; }
	}
}
