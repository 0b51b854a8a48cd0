/*
 * Exercises the application's start paths. Main is called in this process through reflection for
 * the first run and for a start blocked by the single-instance mutex. CalsaZo.exe runs as its own
 * process for a start with a file argument and for a start with locked files and no argument.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using ElviRia;
using Xunit;

namespace CalsaZo.Tests
{
    public class StartTests
    {
        static readonly Type Program = typeof(SplashScreen).Assembly.GetType("ElviRia.Program");

        public StartTests()
        {
            Ui.Reset();
        }

        [Fact]
        public void FirstRunShowsTheSplashThenTheRegistrationScreen()
        {
            bool splashShown = false, registrationShown = false;
            Ui.Run(driver =>
            {
                driver.On<SplashScreen>(splash => splashShown = true)
                    .On<MainScreen>(screen => { registrationShown = true; screen.Close(); });
                Ui.CallStatic(Program, "Main", new object[] { new string[0] });
            });
            Assert.True(splashShown);
            Assert.True(registrationShown);
            // A first run writes the install date but no user details.
            Assert.False(string.IsNullOrEmpty(Ui.Read("USERINFO", "newInstallDated")));
            Assert.Null(Ui.Read("USERINFO", "emailID"));
        }

        [Fact]
        public void OpeningAFileFromTheContextMenuRelaunchesIntoTheLockScreen()
        {
            Ui.Register("0", "1");
            Ui.Start("\"/home/user/report.txt\"");
            try
            {
                // Waits up to 40 seconds, through xdotool, for a visible window titled exactly
                // CalsaZo and sized 768x538.
                Ui.WaitFor(() => Ui.Shell("xdotool search --onlyvisible --name '^CalsaZo$' getwindowgeometry %@").Contains("Geometry: 768x538"), 40);
                Assert.False(File.Exists(Constants.oneFileSelect), "the relaunch reads and removes the path it was handed");
            }
            finally
            {
                // Runs even when the wait fails, so no started instance outlives the test.
                Ui.StopPrograms();
            }
        }

        [Fact]
        public void RegisteredStartWithNoFileHandsTheLockedListToTheDragDropProgram()
        {
            Ui.Register("0", "1");
            Ui.WriteList("LOCKEDFILES", "/home/user/a.txt", "/home/user/b");
            // Output waits until the program and everything it started have ended, so both the
            // printed list and the temporary file are complete.
            string printed = Ui.Output(Ui.Start(""));
            Assert.Contains("/home/user/a.txt\n/home/user/b\n", printed);
            Assert.Equal("/home/user/a.txt\n/home/user/b\n", File.ReadAllText(Constants.tempFilePath));
        }

        [Fact]
        public void ASecondStartWhileTheFirstHoldsTheMutexOpensNothing()
        {
            using (ManualResetEvent held = new ManualResetEvent(false), release = new ManualResetEvent(false))
            {
                // A Mutex is owned by the thread that takes it, and only that thread may release
                // it, so the holder gets a thread of its own; Main, on the UI thread, then finds
                // the name taken.
                Thread first = new Thread(() =>
                {
                    using (Mutex mutex = new Mutex(true, @"Global\MUTEXPIDBYSAMPLEDEV"))
                    {
                        held.Set();
                        release.WaitOne();
                        mutex.ReleaseMutex();
                    }
                });
                first.Start();
                // Main must not start until the mutex is held.
                held.WaitOne();
                bool formOpened = false;
                Ui.Run(driver =>
                {
                    Ui.CallStatic(Program, "Main", new object[] { new string[0] });
                    formOpened = Application.OpenForms.Count > 0;
                });
                release.Set();
                first.Join();
                Assert.False(formOpened);
            }
        }
    }
}
