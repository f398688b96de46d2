using System;
using System.Drawing.Imaging;
using System.Runtime.InteropServices;

namespace afEdit
{
	/// <summary>
	/// Puts an exported metafile on the Windows clipboard in the enhanced metafile format. Only the
	/// Win32 clipboard carries that format: elsewhere (Mono on X11) nothing is put there and the
	/// answer is false.
	/// </summary>
	public class ClipboardMetafileHelper
	{
		[DllImport("user32.dll")] static extern bool OpenClipboard(IntPtr hWndNewOwner);
		[DllImport("user32.dll")] static extern bool EmptyClipboard();
		[DllImport("user32.dll")] static extern IntPtr SetClipboardData(uint uFormat, IntPtr hMem);
		[DllImport("user32.dll")] static extern bool CloseClipboard();
		[DllImport("gdi32.dll")] static extern IntPtr CopyEnhMetaFile(IntPtr hemfSrc, IntPtr hNULL);
		[DllImport("gdi32.dll")] static extern bool DeleteEnhMetaFile(IntPtr hemf);
		const uint CF_ENHMETAFILE = 14;

		/// <summary>
		/// hWnd becomes the clipboard's owner; the clipboard keeps a copy of the metafile.
		/// </summary>
		public static bool PutEnhMetafileOnClipboard(IntPtr hWnd, Metafile mf)
		{
			if (Environment.OSVersion.Platform != PlatformID.Win32NT)
				return false;
			bool done = false;
			IntPtr hEMF = mf.GetHenhmetafile();
			IntPtr hCopy = CopyEnhMetaFile(hEMF, IntPtr.Zero);
			if (hCopy != IntPtr.Zero && OpenClipboard(hWnd))
			{
				if (EmptyClipboard())
					done = SetClipboardData(CF_ENHMETAFILE, hCopy) == hCopy;
				CloseClipboard();
			}
			if (!done && hCopy != IntPtr.Zero)
				DeleteEnhMetaFile(hCopy);
			DeleteEnhMetaFile(hEMF);
			return done;
		}
	}
}
