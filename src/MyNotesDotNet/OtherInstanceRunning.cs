/*
 * Detects another running copy of this program by listing processes with the current process name,
 * skipping the current one and matching a process whose main window title equals the given title.
 * It can then restore that window if it is minimised and bring it to the foreground through user32
 * calls, throwing when either call reports failure.
 */
using System;
using System.Diagnostics;
using System.Text;
using System.Windows.Forms;
using System.Runtime.InteropServices;

namespace MyNotesDotNet
{
    class OtherInstanceRunning
    {
        #region Importe der konventionellen Windows API (Unmanaged)
        [DllImport("user32.dll")]
        private static extern int SetForegroundWindow(IntPtr hwnd);

        [DllImport("user32.dll")]
        private static extern int IsIconic(IntPtr hwnd);

        [DllImport("user32.dll")]
        private static extern int OpenIcon(IntPtr hwnd);
        #endregion

        #region Methods
        /// <summary>
        /// Returns true for the first matching process, and a null title never matches. A process
        /// with no main window has an empty title, so it can match only an empty title.
        /// </summary>
        public static bool IsOtherInstanceWithSameTitleRunning(string mainFormTitle, bool otherInstanceToFront)
        {
            Process current = Process.GetCurrentProcess();
            Process[] runningProcesses = Process.GetProcessesByName(current.ProcessName);

            foreach (Process process in runningProcesses)
            {
                if (process.Id != current.Id && mainFormTitle != null && mainFormTitle.Equals(process.MainWindowTitle))
                {
                    if (otherInstanceToFront)
                    {
                        BringInstanceToFront(process);
                    }

                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// A minimised window is restored with OpenIcon before SetForegroundWindow is called; a
        /// return of 0 from either call becomes an exception.
        /// </summary>
        private static void BringInstanceToFront(Process process)
        {
            int ret;
            IntPtr hwnd = process.MainWindowHandle;
            if (IsIconic(hwnd) != 0)
            {
                ret = OpenIcon(hwnd);
                if (ret == 0)
                    throw new Exception("Fenster kann nicht wiederhergestellt werden");
            }

            ret = SetForegroundWindow(hwnd);
            if (ret == 0)
                throw new Exception("Fenster kann nicht in den Vordergrund gesetzt werden.");
        }

        public static string GetProcessInfo(Process process)
        {
            StringBuilder processInfo = new StringBuilder();
            processInfo.AppendLine("Prozess-Name: " + process.ProcessName);
            processInfo.AppendLine("MainWindow-Titel: " + process.MainWindowTitle);

            return processInfo.ToString();
        }
        #endregion
    }
}
