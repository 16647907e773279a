/*
 * Numbering style for numbered labels: decimal digits or upper-case letters.
 */
namespace ImageEditor.Model
{
	public enum NumberedLabelNumberingType
	{
		Decimal,
		UpperAlpha
	}
}
