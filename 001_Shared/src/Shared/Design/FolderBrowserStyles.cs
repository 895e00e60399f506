/*
 * Bit flags for how a folder browser behaves; values combine with OR.
 */
using System;

namespace tortera.Shared.Design
{
	[Flags]
	public enum FolderBrowserStyles
	{
		RestrictToFilesystem = 0x0001,
		RestrictToDomain = 0x0002,
		ShowTextBox = 0x0010,
	}
}
