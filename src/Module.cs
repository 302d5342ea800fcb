using System;
using System.Windows.Forms;

class Module
{
    /// <summary>
    /// Hands over to WinMain; [STAThread] gives the window its single-threaded apartment.
    /// </summary>
    [STAThread]
    static public int Main(string[] args)
    {
        return WinMain(IntPtr.Zero, IntPtr.Zero, string.Join(" ", args), 10);
    }

    static public int WinMain(System.IntPtr hInstance, System.IntPtr hPrevInstance, string lpCmdLine, int nCmdShow)
    {
        Application.Run(new Launcher.Form1());

        // Always returns zero, whatever the form did.
        return 0;
    }
}
