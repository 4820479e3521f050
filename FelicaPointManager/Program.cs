/*
 * Starts the Windows Forms application with FormMain, unless another process with the same name is
 * already running. In that case, the other instance's main window is shown and brought to the
 * front, and this launch exits.
 */
using System;
using System.Diagnostics;
using System.Runtime.InteropServices;
using System.Windows.Forms;

namespace FelicaPointManager
{
    static class Program
    {
        /// <summary>
        /// The main entry point for the application.
        /// </summary>
        [STAThread]
        static void Main()
        {
            // This check runs before any form is created, so a second launch exits without ever
            // showing a window.
            if (MyProcess.ShowPrevProcess()) return;

            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new FormMain());
        }
    }
}

namespace FelicaPointManager
{
    public class MyProcess
    {
        [DllImport("USER32.DLL", CharSet = CharSet.Auto)]
        private static extern int ShowWindow(IntPtr hWnd, int nCmdShow);
        [DllImport("USER32.DLL", CharSet = CharSet.Auto)]
        private static extern bool SetForegroundWindow(IntPtr hWnd);
        /// <summary>
        /// Passed to ShowWindow as nCmdShow, it shows the window in its normal state, restoring it
        /// if it was minimized.
        /// </summary>
        const int SW_NORMAL = 1;

        public static bool ShowPrevProcess()
        {
            Process current = Process.GetCurrentProcess();
            Process[] ps = Process.GetProcessesByName(current.ProcessName);
            int currentID = current.Id;
            foreach (Process p in ps)
            {
                // The name lookup also returns this process, so its own ID is skipped; the first
                // other match wins and any others are ignored.
                if (p.Id != currentID)
                {
                    ShowWindow(p.MainWindowHandle, SW_NORMAL);
                    SetForegroundWindow(p.MainWindowHandle);
                    return true;
                }
            }

            return false;
        }
    }
}
