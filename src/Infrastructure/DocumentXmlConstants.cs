/*
 * Holds the names used in the document's XML, so each name is written only once.
 */
namespace ImageEditor.Infrastructure
{
	internal static class DocumentXmlConstants
	{
		#region Constants.
		/// <summary>
		/// Singular and plural names come in pairs: Arrow and Arrows, NumberedLabel and
		/// NumberedLabels, TextItem and TextItems.
		/// </summary>
		public const string Arrow = "Arrow";
		public const string Arrows = "Arrows";
		public const string Bounds = "Bounds";
		public const string Caption = "Caption";
		public const string Description = "Description";
		public const string Document = "Document";
		public const string EndShape = "EndShape";
		/// <summary>
		/// Start and end coordinates each have separate X and Y names instead of one combined point
		/// value.
		/// </summary>
		public const string EndX = "EndX";
		public const string EndY = "EndY";
		public const string Id = "Id";
		public const string NumberedLabel = "NumberedLabel";
		public const string NumberedLabels = "NumberedLabels";
		public const string NumberedLabelsNumberingType = "NumberedLabelsNumberingType";
		public const string StartShape = "StartShape";
		public const string StartX = "StartX";
		public const string StartY = "StartY";
		public const string Style = "Style";
		public const string ColorSetId = "ColorSetId";
		public const string Text = "Text";
		public const string TextItem = "TextItem";
		public const string TextItems = "TextItems";
		#endregion
	}
}
