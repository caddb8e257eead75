/*
 * Starts the application as a single instance. A named mutex decides between bringing existing
 * MiraRel processes forward and starting normally. Starting normally means making sure the UI font
 * is present, running Form1 and releasing the mutex when it closes.
 */
using System;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Runtime.InteropServices;
using System.Threading;
using System.Windows.Forms;
using Application = System.Windows.Forms.Application;

namespace MiraRel;

internal static class Program
{
    [DllImport("user32.dll ")]
    public static extern void SetForegroundWindow(IntPtr hwnd);

    [DllImport("user32.dll ")]
    public static extern IntPtr GetForegroundWindow();

    [DllImport("user32.dll ")]
    public static extern bool ShowWindow(IntPtr hWnd, int nCmdShow);

    public static void ActivateRunningInstance(string name)
    {
        var process = Process.GetProcessesByName(name);
        foreach (var p in process)
        {
            SetForegroundWindow(p.MainWindowHandle);
            // 3 is SW_SHOWMAXIMIZED, so each matching window is shown maximized.
            ShowWindow(p.MainWindowHandle, 3);
        }
    }

    /// <summary>
    ///     检测当前操作系统是否存在指定的字体
    /// </summary>
    /// <param name="fontName">字体名字符串</param>
    public static bool CheckSysFontExisting(string fontName)
    {
        Font? fTemp = null;
        try
        {
            fTemp = new Font(fontName, 10f);
            // GDI+ substitutes a fallback family for an unknown name, so a differing Name means
            // the font is not installed.
            if (fTemp.Name != fontName) return false;
        }
        catch (Exception e)
        {
            MessageBox.Show(e.Message);
            return false;
        }
        finally
        {
            fTemp?.Dispose();
        }

        return true;
    }

    [STAThread]
    private static void Main()
    {
        // ret is false when another process already owns the mutex. The local keeps the mutex
        // referenced until ReleaseMutex runs after the form closes.
        var mutex = new Mutex(true, "MiraRel", out var ret);
        if (!ret)
        {
            ActivateRunningInstance("MiraRel");
        }
        else
        {
            var tFontName = "Microsoft YaHei UI";

            if (!CheckSysFontExisting(tFontName))
            {
                // The bundled font file is installed only when it exists in the Font folder under
                // the startup path.
                var sInsFontTTF = Application.StartupPath + "//Font//msyh.ttc";
                if (File.Exists(sInsFontTTF)) ClassFontOperate.InstallFont(sInsFontTTF, tFontName);
            }

            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new Form1());
            mutex.ReleaseMutex();
        }
    }
}
