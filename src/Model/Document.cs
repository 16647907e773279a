/*
 * Holds an annotated image: a background image, caption, description, file name and three bindable
 * lists of text items, arrows and numbered labels. Setters call NotifyPropertyChanged only when
 * the value actually changes. Removing a text item or numbered label from its list makes every
 * arrow disconnect from that item's Id. A label's shown number comes from its position in
 * NumberedLabels and the current numbering type. Disposing releases the background image.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using ImageEditor.Infrastructure;

namespace ImageEditor.Model {
	class Document : BaseItem, IDisposable {
		public const string StrBackgroundImagePropertyName = "BackgroundImage";
		public const string StrCaptionPropertyName = "Caption";
		public const string StrDescriptionPropertyName = "Description";
		public const string StrFileNamePropertyName = "FileName";
		public const string StrNumberedLabelsNumberingTypePropertyName = "NumberedLabelsNumberingType";

		private Image backgroundImage;
		private string caption;
		private string description;
		private string fileName;
		private bool isDisposed;
		private NumberedLabelNumberingType numberedLabelsNumberingType;


		public Document() {
			TextItems = new BindableListBase<TextItem>();
			Arrows = new BindableListBase<Arrow>();
			NumberedLabels = new BindableListBase<NumberedLabel>();
			// When the list creates an item itself, this handler supplies a fresh NumberedLabel as
			// the new object.
			NumberedLabels.AddingNew += NumberedLabels_AddingNew;
			// Labels and text items are the possible arrow endpoints, so both lists share one
			// removal handler.
			NumberedLabels.RemovingItem += ConnectionTargetRemoved;
			TextItems.RemovingItem += ConnectionTargetRemoved;
		}

		public BindableListBase<Arrow> Arrows { get; private set; }

		public Image BackgroundImage {
			get { return backgroundImage; }

			set {
				if (backgroundImage != value) {
					backgroundImage = value;
					NotifyPropertyChanged(StrBackgroundImagePropertyName);
				}
			}
		}

		public string Caption {
			get { return caption; }

			set {
				if (caption != value) {
					caption = value;
					NotifyPropertyChanged(StrCaptionPropertyName);
				}
			}
		}

		public string Description {
			get { return description; }

			set {
				if (description != value) {
					description = value;
					NotifyPropertyChanged(StrDescriptionPropertyName);
				}
			}
		}

		public string FileName {
			get { return fileName; }

			set {
				if (fileName != value) {
					fileName = value;
					NotifyPropertyChanged(StrFileNamePropertyName);
				}
			}
		}

		public bool NeedToSaveBackgroundImage { get; set; }

		public BindableListBase<NumberedLabel> NumberedLabels { get; private set; }

		public NumberedLabelNumberingType NumberedLabelsNumberingType {
			get { return numberedLabelsNumberingType; }

			set {
				// Equals compares enum values, so reassigning the current type raises no
				// notification.
				if (numberedLabelsNumberingType.Equals(value) == false) {
					numberedLabelsNumberingType = value;
					NotifyPropertyChanged(StrNumberedLabelsNumberingTypePropertyName);
				}
			}
		}

		public BindableListBase<TextItem> TextItems { get; private set; }


		public void Close() {
			Dispose();
		}

		public void Dispose() {
			Dispose(true);
			GC.SuppressFinalize(this);
		}

		/// <summary>
		/// The number is computed on every call rather than stored, so labels after a removed one
		/// renumber automatically; for example, the label at index 2 shows "3" under Decimal.
		/// </summary>
		public string GetNumberedLabelNumber(NumberedLabel label) {
			if (label == null)
				throw new ArgumentNullException("item", "item is null.");

			if (NumberedLabels.Contains(label) == false)
				throw new ArgumentOutOfRangeException("item", "NumberedLabels does not contain item");

			var itemIndex = NumberedLabels.IndexOf(label);
			switch (NumberedLabelsNumberingType) {
				case NumberedLabelNumberingType.Decimal:
					return (itemIndex + 1).ToString();

				case NumberedLabelNumberingType.UpperAlpha:
					// UpperAlpha passes the zero-based index, unlike the Decimal case, which adds
					// one.
					return NumericToAlphaConvertor.Convert(itemIndex);

				default:
					throw new InvalidOperationException("Unknown NumberedLabelNumberingType");
			}
		}


		/// <summary>
		/// The isDisposed flag makes repeated Dispose or Close calls do nothing after the first.
		/// </summary>
		protected virtual void Dispose(bool disposing) {
			if (!isDisposed) {
				if (disposing) {
					if (backgroundImage != null) {
						backgroundImage.Dispose();
						backgroundImage = null;
					}
				}
				isDisposed = true;
			}
		}


		void ConnectionTargetRemoved(object sender, RemoveItemEventArgs e) {
			// A removed item that is not an OverlayItem has no Id to disconnect, so it is ignored.
			var item = e.RemovedItem as OverlayItem;
			if (item == null) {
				return;
			}

			foreach (var arrow in Arrows) {
				arrow.DisconnectFromShape(item.Id);
			}
		}

		void NumberedLabels_AddingNew(object sender, AddingNewEventArgs e) {
			e.NewObject = new NumberedLabel();
		}
	}
}
