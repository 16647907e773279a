/*
 * Bit flags choosing what to copy; AllText is 1+2+4, all three text flags.
 */
using System;

namespace ImageEditor.Infrastructure
{
	[Flags()]
	internal enum ClipboardCopyAction
	{
		None = 0,
		Caption = 1,
		Description = 2,
		Legend = 4,
		ImageBasic = 8,
		ImageFull = 16,
		AllText =  7
	}
}
