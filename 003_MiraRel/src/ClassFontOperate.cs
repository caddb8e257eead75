using System;
using System.IO;
using System.Runtime.InteropServices;
using Microsoft.Win32;

namespace MiraRel;

/// <summary>
/// Installs a font file for the whole system the way Windows does: copy it into the Fonts folder,
/// load it, register it and tell every window that the fonts changed.
/// </summary>
internal static class ClassFontOperate
{
    [DllImport("gdi32.dll", CharSet = CharSet.Unicode)]
    private static extern int AddFontResource(string lpFileName);

    [DllImport("user32.dll")]
    private static extern IntPtr SendMessage(IntPtr hWnd, int Msg, IntPtr wParam, IntPtr lParam);

    private const int WM_FONTCHANGE = 0x001D;
    private static readonly IntPtr HWND_BROADCAST = new IntPtr(0xFFFF);

    /// <summary>
    /// Returns false when any step fails (no Fonts folder, no rights, no GDI); it never throws.
    /// </summary>
    public static bool InstallFont(string sFontFile, string sFontName)
    {
        try
        {
            string sFontsDir = Environment.GetFolderPath(Environment.SpecialFolder.Fonts);
            if (sFontsDir == "" || !Directory.Exists(sFontsDir)) return false;
            string sTarget = Path.Combine(sFontsDir, Path.GetFileName(sFontFile));
            if (!File.Exists(sTarget)) File.Copy(sFontFile, sTarget);
            if (AddFontResource(sTarget) == 0) return false;
            Registry.SetValue(@"HKEY_LOCAL_MACHINE\SOFTWARE\Microsoft\Windows NT\CurrentVersion\Fonts", sFontName + " (TrueType)", Path.GetFileName(sTarget));
            SendMessage(HWND_BROADCAST, WM_FONTCHANGE, IntPtr.Zero, IntPtr.Zero);
            return true;
        }
        catch (Exception)
        {
            return false;
        }
    }
}
