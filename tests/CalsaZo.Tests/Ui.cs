using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Runtime.ExceptionServices;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;
using ElviRia;
using ElviRia.Forms;
using Microsoft.Win32;
using Xunit;

// Constants and the registry are shared static state: one test at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace CalsaZo.Tests
{
    /// <summary>
    /// What the tests share: a private registry, a clean state before each test, a UI thread for
    /// each test, the forms' private members and designer-wired handlers, and CalsaZo.exe run as
    /// its own process.
    /// </summary>
    static class Ui
    {
        public const string Key = @"SOFTWARE\CALSAZO\";
        /// <summary>A loopback port with nothing behind it: the update check fails at once.</summary>
        public static readonly int ClosedPort = FreePort();

        static Ui()
        {
            Environment.SetEnvironmentVariable("MONO_REGISTRY_PATH", Path.Combine(Path.GetTempPath(), "calsazo-registry-" + Guid.NewGuid().ToString("N")));
            Environment.SetEnvironmentVariable("MONO_IOMAP", "all");
            Environment.SetEnvironmentVariable("http_proxy", "http://127.0.0.1:" + ClosedPort + "/");
        }

        public static int FreePort()
        {
            TcpListener listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            int port = ((IPEndPoint)listener.LocalEndpoint).Port;
            listener.Stop();
            return port;
        }

        public static void Reset()
        {
            Registry.LocalMachine.DeleteSubKeyTree(@"SOFTWARE\CALSAZO", false);
            Constants.lockedList.Clear();
            Constants.dragFilePath.Clear();
            Constants.pathOfSelectedFile = null;
            foreach (string file in new[] { Constants.tempFilePath, Constants.tempDragFilePath, Constants.oneFileSelect })
            {
                File.Delete(file);
            }
            WebRequest.DefaultWebProxy = new WebProxy("http://127.0.0.1:" + ClosedPort);
        }

        /// <summary>A registered user (answers mother, red, main; a@b.com; pincode 123456) with the pattern given.</summary>
        public static void Register(params string[] pattern)
        {
            Write("USERINFO", "newInstallDated", "today", "mothersMaiden", "mother", "carColor", "red", "streetLived", "main",
                "emailID", "a@b.com", "favouriteBox", "6", "userPincode", "123456");
            WriteList("USERPATTERN", pattern);
        }

        public static void Write(string subKey, params string[] namesAndValues)
        {
            using (RegistryKey key = Registry.LocalMachine.CreateSubKey(Key + subKey))
            {
                for (int i = 0; i < namesAndValues.Length; i += 2)
                {
                    key.SetValue(namesAndValues[i], namesAndValues[i + 1]);
                }
            }
        }

        public static void WriteList(string subKey, params string[] list)
        {
            Write(subKey, list.SelectMany((value, i) => new[] { i + "", value }).ToArray());
        }

        public static string Read(string subKey, string name)
        {
            using (RegistryKey key = Registry.LocalMachine.OpenSubKey(Key + subKey))
            {
                return (string)key?.GetValue(name);
            }
        }

        /// <summary>The values "0".."n-1", and checks that they are all the key holds.</summary>
        public static string[] ReadList(string subKey)
        {
            using (RegistryKey key = Registry.LocalMachine.OpenSubKey(Key + subKey))
            {
                int count = key == null ? 0 : key.ValueCount;
                string[] list = Enumerable.Range(0, count).Select(i => (string)key.GetValue(i + "")).ToArray();
                Assert.DoesNotContain(null, list);
                return list;
            }
        }

        /// <summary>Runs the body on a UI thread of its own, then disposes every form left.</summary>
        public static void Run(Action<Driver> body)
        {
            Exception error = null;
            Thread thread = new Thread(() =>
            {
                Driver driver = new Driver();
                try
                {
                    body(driver);
                    if (driver.Failure != null)
                    {
                        ExceptionDispatchInfo.Capture(driver.Failure).Throw();
                    }
                    Assert.True(driver.Pending == 0, "a dialog that the test answers did not open");
                }
                catch (Exception e)
                {
                    error = e;
                }
                finally
                {
                    driver.Dispose();
                    foreach (Form form in Application.OpenForms.Cast<Form>().ToList())
                    {
                        form.Dispose();
                    }
                }
            });
            thread.SetApartmentState(ApartmentState.STA);
            thread.Start();
            Assert.True(thread.Join(TimeSpan.FromSeconds(60)), "the forms did not finish");
            if (error != null)
            {
                ExceptionDispatchInfo.Capture(error).Throw();
            }
        }

        public static void WaitFor(Func<bool> done, int seconds = 30)
        {
            Stopwatch watch = Stopwatch.StartNew();
            while (!done())
            {
                Assert.True(watch.Elapsed.TotalSeconds < seconds, "timed out");
                Application.DoEvents();
                Thread.Sleep(10);
            }
        }

        public static T Get<T>(object owner, string field)
        {
            return (T)owner.GetType().GetField(field, BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance).GetValue(owner);
        }

        public static void Set(object owner, string field, object value)
        {
            owner.GetType().GetField(field, BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance).SetValue(owner, value);
        }

        public static object Call(object owner, string method, params object[] args)
        {
            return Invoke(owner.GetType().GetMethod(method, BindingFlags.NonPublic | BindingFlags.Instance), owner, args);
        }

        public static object CallStatic(Type type, string method, params object[] args)
        {
            return Invoke(type.GetMethod(method, BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Static), null, args);
        }

        static object Invoke(MethodInfo method, object owner, object[] args)
        {
            try
            {
                return method.Invoke(owner, args);
            }
            catch (TargetInvocationException e)
            {
                ExceptionDispatchInfo.Capture(e.InnerException).Throw();
                throw;
            }
        }

        public static Control Find(Form form, string name)
        {
            return form.Controls.Find(name, true).Single();
        }

        /// <summary>Raises a control's event as a user would, through its protected On... method.</summary>
        public static void Raise(Control control, string method, EventArgs e)
        {
            Invoke(typeof(Control).GetMethod(method, BindingFlags.NonPublic | BindingFlags.Instance), control, new object[] { e });
        }

        public static void Click(Form form, string name)
        {
            Raise(Find(form, name), "OnClick", EventArgs.Empty);
        }

        /// <summary>
        /// A stroke over squares numbered 0..31: the button goes down on the first, the pointer
        /// passes the centres of the others (reported to the first, which holds the capture), and
        /// the button comes up.
        /// </summary>
        public static void Stroke(Form form, params int[] squares)
        {
            Control first = Find(form, "sq" + (squares[0] + 1));
            Raise(first, "OnMouseDown", new MouseEventArgs(MouseButtons.Left, 1, 10, 10, 0));
            foreach (int number in squares.Skip(1))
            {
                Control square = Find(form, "sq" + (number + 1));
                Raise(first, "OnMouseMove", new MouseEventArgs(MouseButtons.Left, 0, square.Left - first.Left + 28, square.Top - first.Top + 28, 0));
            }
            Raise(first, "OnMouseUp", new MouseEventArgs(MouseButtons.Left, 1, 10, 10, 0));
        }

        /// <summary>
        /// Starts CalsaZo.exe, from beside this test program, as its own process, and reads all
        /// that it and those it starts print (a pipe that nobody reads would end them).
        /// </summary>
        public static Task<string> Start(string arguments, string proxy = null)
        {
            StopPrograms();
            ProcessStartInfo info = new ProcessStartInfo("mono", "\"" + Path.Combine(Application.StartupPath, "CalsaZo.exe") + "\" " + arguments);
            info.UseShellExecute = false;
            info.RedirectStandardOutput = true;
            if (proxy != null)
            {
                info.EnvironmentVariables["http_proxy"] = proxy;
            }
            return Process.Start(info).StandardOutput.ReadToEndAsync();
        }

        /// <summary>All that the program and those it started print, once they have all ended.</summary>
        public static string Output(Task<string> output, int seconds = 40)
        {
            Assert.True(output.Wait(TimeSpan.FromSeconds(seconds)), "the program did not end");
            return output.Result;
        }

        /// <summary>Ends every CalsaZo.exe that a test started, and those they started.</summary>
        public static void StopPrograms()
        {
            Shell("pkill -f 'CalsaZo[.]exe'");
        }

        public static string Shell(string command)
        {
            Process process = Process.Start(new ProcessStartInfo("sh", "-c \"" + command + "\"") { UseShellExecute = false, RedirectStandardOutput = true });
            string output = process.StandardOutput.ReadToEnd();
            process.WaitForExit();
            return output;
        }
    }

    /// <summary>
    /// Answers, in order, the dialogs that a test's steps open, from a WinForms timer that ticks inside
    /// the dialogs' own message loops.
    /// </summary>
    class Driver : IDisposable
    {
        public readonly List<string> Messages = new List<string>();
        public Exception Failure;
        readonly Queue<Tuple<Func<Form>, Action<Form>>> steps = new Queue<Tuple<Func<Form>, Action<Form>>>();
        readonly HashSet<Form> answered = new HashSet<Form>();
        bool starting;
        readonly System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer { Interval = 50 };

        public Driver()
        {
            timer.Tick += (sender, e) =>
            {
                Form form = steps.Count == 0 || starting ? null : steps.Peek().Item1();
                if (form != null)
                {
                    // The step runs from the form's message queue, not inside this tick: a tick
                    // is not raised again while its handler runs, and a step may open a dialog.
                    Action<Form> act = steps.Dequeue().Item2;
                    starting = true;
                    form.BeginInvoke((MethodInvoker)(() =>
                    {
                        starting = false;
                        try
                        {
                            act(form);
                        }
                        catch (Exception error)
                        {
                            // Ends the dialogs' loops, so that the test fails instead of waiting.
                            Failure = Failure ?? error;
                            Application.Exit();
                        }
                    }));
                }
            };
            timer.Start();
        }

        Driver Then(Func<Form> find, Action<Form> act)
        {
            steps.Enqueue(Tuple.Create(find, act));
            return this;
        }

        public Driver On<T>(Action<T> act) where T : Form
        {
            return Then(() => Application.OpenForms.OfType<T>().FirstOrDefault(form => form.Visible), form => act((T)form));
        }

        /// <summary>Notes the text of the next message box and presses the button named by the answer.</summary>
        public Driver Answer(string answer)
        {
            return Then(() => Application.OpenForms.Cast<Form>().FirstOrDefault(form => form.GetType().Name == "MessageBoxForm" && !answered.Contains(form)),
                box =>
                {
                    answered.Add(box);
                    Messages.Add(Ui.Get<string>(box, "msgbox_text"));
                    Ui.Get<Button[]>(box, "buttons").First(button => button != null && button.Text == answer).PerformClick();
                });
        }

        public Driver Ok()
        {
            return Answer("OK");
        }

        public Driver Pin(string code)
        {
            return On<PinCodeScreen>(screen =>
            {
                Ui.Get<TextBox>(screen, "pinTextBox").Text = code;
                Ui.Click(screen, "confirmBtn");
            });
        }

        public void Done()
        {
            Ui.WaitFor(() => steps.Count == 0);
        }

        public int Pending
        {
            get { return steps.Count; }
        }

        public void Dispose()
        {
            timer.Dispose();
        }
    }
}
