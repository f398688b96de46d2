using System;
using System.Drawing.Imaging;
using System.Windows.Forms;

namespace afEdit
{
	/// <summary>
	/// Puts an exported metafile on the clipboard in the enhanced metafile format, through the
	/// Windows Forms clipboard (so it also runs where there is no Win32 clipboard API).
	/// </summary>
	public class ClipboardMetafileHelper
	{
		/// <summary>
		/// hWnd is the owner window; the Windows Forms clipboard finds its owner itself.
		/// </summary>
		public static bool PutEnhMetafileOnClipboard(IntPtr hWnd, Metafile mf)
		{
			DataObject obj = new DataObject();
			obj.SetData(DataFormats.EnhancedMetafile, mf);
			Clipboard.SetDataObject(obj, true);
			return true;
		}
	}
}
