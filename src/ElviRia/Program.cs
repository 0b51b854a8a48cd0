/*
 * Starts the application and, when needed, relaunches CalsaZo.exe from the startup folder with the
 * runas verb, which asks Windows for elevation. When arguments are given, the first one is stored
 * and written to a file before the elevated copy is launched. Without arguments, values under the
 * product's USERINFO registry key decide whether a non-administrator must relaunch elevated first.
 * Otherwise a named global mutex allows a single running instance: the first copy shows the splash
 * screen, and later copies bring another process's window forward.
 */
namespace ElviRia {
    using Ionic.Zip;
    using System;
    using System.ComponentModel;
    using System.Diagnostics;
    using System.IO;
    using System.Runtime.InteropServices;
    using System.Security.Cryptography;
    using System.Security.Principal;
    using System.Threading;
    using System.Windows.Forms;
    using Utility.ModifyRegistry;

    internal static class Program {
        [DllImport("user32.dll", EntryPoint="SetForegroundWindow")]
        private static extern int SetForegroundWindow(IntPtr hWnd);
        [DllImport("user32.dll", EntryPoint="IsIconic")]
        private static extern int IsIconic(IntPtr hWnd);
        [STAThread]
        private static void Main(string[] args) {
            // Only args[0] is used here, and the relaunched copy gets no Arguments, so it takes
            // the no-argument branch below.
            if (args.Length != 0) {
                Constants.pathOfSelectedFile = args[0];
                writeLockedFiles(args[0]);
                ProcessStartInfo startInfo = new ProcessStartInfo();
                // Uses the platform separator, while the other branches join the path with a
                // hard-coded backslash.
                startInfo.FileName = Application.StartupPath + Path.DirectorySeparatorChar + "CalsaZo.exe";
                startInfo.Verb = "runas";
                startElevated(startInfo);
                Application.Exit();
            }
            else {
                WindowsIdentity identity = WindowsIdentity.GetCurrent();
                WindowsPrincipal principal = new WindowsPrincipal(identity);
                ModifyRegistry registry = new ModifyRegistry();
                registry.SubKey = @"SOFTWARE\" + Application.ProductName.ToUpper() + @"\USERINFO";
                registry.ShowError = true;
                // While newInstallDated is empty or missing, administrator rights are required;
                // once it is set, elevation is needed only while emailID is still empty.
                if (string.IsNullOrEmpty(registry.Read("newInstallDated"))) {
                    if (!principal.IsInRole(WindowsBuiltInRole.Administrator)) {
                        ProcessStartInfo startInfo = new ProcessStartInfo();
                        startInfo.FileName = Application.StartupPath + @"\CalsaZo.exe";
                        startInfo.Verb = "runas";
                        startElevated(startInfo);
                        Application.Exit();
                        // Returning skips the mutex, so this unelevated copy never shows the
                        // splash screen.
                        return;
                    }
                }
                else if (string.IsNullOrEmpty(registry.Read("emailID")) && !principal.IsInRole(WindowsBuiltInRole.Administrator)) {
                    ProcessStartInfo startInfo = new ProcessStartInfo();
                    startInfo.FileName = Application.StartupPath + @"\CalsaZo.exe";
                    startInfo.Verb = "runas";
                    startElevated(startInfo);
                    Application.Exit();
                    return;
                }
                try {
                    bool createdNew = true;
                    // With initiallyOwned true, the first process holds the mutex until the splash
                    // screen's message loop ends and the using block disposes it; the Global
                    // prefix makes the name shared across sessions.
                    using (Mutex mutex = new Mutex(true, @"Global\MUTEXPIDBYSAMPLEDEV", out createdNew)) {
                        if (createdNew) {
                            Application.EnableVisualStyles();
                            Application.SetCompatibleTextRenderingDefault(false);
                            Application.Run(new SplashScreen());
                        } else {
                            Process current = Process.GetCurrentProcess();
                            // Looks for processes with the same name and focuses the first one
                            // whose Id differs from this process, then stops.
                            foreach (Process process in Process.GetProcessesByName(current.ProcessName)) {
                                if (process.Id != current.Id) {
                                    SetForegroundWindow(process.MainWindowHandle);
                                    break;
                                }
                            }
                        }
                    }
                }
                catch (Exception exception) {
                    // Only the message is traced, so a failure here ends Main quietly.
                    Trace.WriteLine(exception.Message);
                }
            }
        }

        private static void startElevated(ProcessStartInfo startInfo) {
            try {
                Process.Start(startInfo);
            }
            catch (Win32Exception exception) {
                // Declining the elevation prompt ends this copy without the relaunch.
                Trace.WriteLine(exception.Message);
            }
        }

        /// <summary>
        /// Replaces the file at Constants.oneFileSelect with the given text plus one line feed, for
        /// example a path "C:\a.txt" becomes the single line "C:\a.txt\n".
        /// </summary>
        public static void writeLockedFiles(string line) {
            if (File.Exists(Constants.oneFileSelect)) {
                File.Delete(Constants.oneFileSelect);
            }
            using (StreamWriter writer = new StreamWriter(new FileStream(Constants.oneFileSelect, FileMode.Create))) {
                writer.Write(line + '\n');
            }
        }

        [DllImport("user32.dll", EntryPoint="ShowWindow")]
        private static extern int ShowWindow(IntPtr hWnd, int nCmdShow);
    }
}
