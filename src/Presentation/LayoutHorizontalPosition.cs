/*
 * Left or right side for horizontal layout placement.
 */
namespace ImageEditor.Presentation
{
	internal enum LayoutHorizontalPosition
	{ 
		Left,
		Right
	}
}
