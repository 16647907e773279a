/*
 * Top or bottom side for vertical layout placement.
 */
namespace ImageEditor.Presentation
{
	internal enum LayoutVerticalPosition
	{ 
		Top,
		Bottom
	}
}
