/*
 * Fetches the shell's icon for a path as a managed Image, in large or small size, by calling
 * SHGetFileInfo. The file-attributes flag is always set, so the shell looks the icon up from the
 * path's name and the normal-file attribute rather than reading a file on disk. A zero result and
 * any exception both return null, and an exception is also reported through ErrorReporter.
 */
using System;
using System.Drawing;
using System.Runtime.InteropServices;

internal static class FileIconHelper
{
    [DllImport("Shell32.dll")]
    private static extern int SHGetFileInfo(string pszPath, uint dwFileAttributes, ref SHFILEINFO psfi, int cbSizeFileInfo, uint uFlags);

    [DllImport("User32.dll")]
    private static extern bool DestroyIcon(IntPtr hIcon);

    private static uint SHGFI_USEFILEATTRIBUTES = 0x10;
    private static uint SHGFI_ICON = 0x100;
    private static uint SHGFI_SMALLICON = 0x1;
    private static uint FILE_ATTRIBUTE_NORMAL = 0x80;

    public static Image GetIconImage(string path)
    {
        return GetIconImage(path, IconSize.Large);
    }

    public static Image GetIconImage(string path, IconSize size)
    {
        try
        {
            SHFILEINFO shinfo = new SHFILEINFO();
            // The flag bits don't overlap, so adding SHGFI_SMALLICON gives the same result as
            // OR-ing it in: 0x110 + 0x1 = 0x111.
            uint flags = SHGFI_ICON | SHGFI_USEFILEATTRIBUTES;
            if (size == IconSize.Small)
            {
                flags = flags + SHGFI_SMALLICON;
            }

            int ret = SHGetFileInfo(path, FILE_ATTRIBUTE_NORMAL, ref shinfo, Marshal.SizeOf(shinfo), flags);

            // A zero return means the shell supplied no information, so hIcon is never used in
            // that case.
            if (ret == 0)
            {
                return null;
            }

            // ToBitmap makes a separate image, so the Icon wrapper can be disposed and the shell's
            // icon handle, which the wrapper does not own, destroyed while the bitmap stays usable.
            Icon icon = Icon.FromHandle(shinfo.hIcon);
            Bitmap bitmap = icon.ToBitmap();
            icon.Dispose();
            DestroyIcon(shinfo.hIcon);
            return bitmap;
        }
        catch (Exception)
        {
            ErrorReporter.Report(Messages.IconError);
            return null;
        }

    }

    public enum IconSize
    {
        Small = 0,
        Large = 1
    }

    /// <summary>
    /// The field order and the fixed string lengths follow the native SHFILEINFO layout, which
    /// Marshal.SizeOf measures for the call.
    /// </summary>
    private struct SHFILEINFO
    {
        public IntPtr hIcon;
        public int iIcon;
        public int dwAttributes;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 260)]
        public string szDisplayName;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 80)]
        public string szTypeName;
    }
}
