using System;
using System.Reflection;
using System.Runtime.Remoting;
using System.Threading;
using System.Resources;
using System.Windows.Forms;

class Module
{
    static public int WinMain(System.IntPtr hInstance, System.IntPtr hPrevInstance, string lpCmdLine, int nCmdShow)
{
    // Windows Forms needs a single-threaded apartment on the UI thread, so this is set before the
    // form is created.
    System.Threading.Thread.CurrentThread.ApartmentState = System.Threading.ApartmentState.STA;
    
    Application.Run(new Launcher.Form1());
    
    // Always returns zero, whatever the form did.
    int result = default(int);
    return result;
}
}
