using System;
using System.Diagnostics;
using System.IO;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;

namespace Tests
{
    /// <summary>
    /// One UI thread with its own message loop for every form of the tests, as a program's Main
    /// has, and the serial event thread of stubs/Launcher beside it.
    /// </summary>
    static class Ui
    {
        static Control marshal;
        static readonly object gate = new object();

        static Control Marshal
        {
            get
            {
                lock (gate)
                {
                    if (marshal != null) return marshal;
                    var ready = new ManualResetEvent(false);
                    var thread = new Thread(() =>
                    {
                        var c = new Control();
                        c.CreateControl();
                        marshal = c;
                        ready.Set();
                        Application.Run();
                    }) { IsBackground = true };
                    thread.SetApartmentState(ApartmentState.STA);
                    thread.Start();
                    ready.WaitOne();
                    Launcher.DataReceivedPump.Start();
                    return marshal;
                }
            }
        }

        /// <summary>Runs f on the UI thread; a step still running after 30 s (say, behind a message box) fails.</summary>
        public static T Run<T>(Func<T> f)
        {
            if (!Marshal.InvokeRequired) return f();
            var step = System.Threading.Tasks.Task.Run(() => (T)Marshal.Invoke(f));
            if (!step.Wait(30000)) throw new TimeoutException("the UI thread did not come back");
            return step.Result;
        }

        public static void Run(Action a) { Run(() => { a(); return 0; }); }

        /// <summary>Waits until the condition, read on the UI thread, holds.</summary>
        public static void Until(Func<bool> condition, int ms = 10000)
        {
            var watch = Stopwatch.StartNew();
            while (!Run(condition))
            {
                if (watch.ElapsedMilliseconds > ms) throw new TimeoutException("condition not met in " + ms + " ms");
                Thread.Sleep(20);
            }
        }

        /// <summary>A private field of the form, read on the UI thread.</summary>
        public static T Field<T>(object o, string name)
        {
            return Run(() => (T)o.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).GetValue(o));
        }

        /// <summary>Calls a protected event raiser such as OnMouseClick of a control.</summary>
        public static void Raise(Control c, string method, EventArgs e)
        {
            Run(() => c.GetType().GetMethod(method, BindingFlags.Instance | BindingFlags.NonPublic, null, new[] { e.GetType() }, null).Invoke(c, new object[] { e }));
        }

        /// <summary>Answers the next modal form titled title (a dialog or message box) on the UI thread.</summary>
        public static void Answer(string title, Action<Form> answer)
        {
            var timer = new System.Windows.Forms.Timer { Interval = 50 };
            timer.Tick += (s, e) =>
            {
                foreach (Form f in Application.OpenForms)
                {
                    if (f.Text == title && f.Visible)
                    {
                        timer.Stop();
                        answer(f);
                        return;
                    }
                }
            };
            Run(() => timer.Start());
        }

        public static string Root
        {
            get
            {
                var dir = Path.GetDirectoryName(typeof(Ui).Assembly.Location);
                while (!File.Exists(Path.Combine(dir, "stubs", "volume_unit.py"))) dir = Path.GetDirectoryName(dir);
                return dir;
            }
        }

        /// <summary>Starts a stand-in of stubs/ and waits for its first line.</summary>
        public static Process StartStub(string script, string args)
        {
            var info = new ProcessStartInfo("python3", "-u " + Path.Combine(Root, "stubs", script) + " " + args)
            {
                UseShellExecute = false,
                RedirectStandardOutput = true,
            };
            info.EnvironmentVariables.Remove("LD_PRELOAD");
            var p = Process.Start(info);
            p.StandardOutput.ReadLine();
            return p;
        }

        /// <summary>The rest of the next line that a stand-in prints starting with prefix.</summary>
        public static string Said(Process p, string prefix)
        {
            var line = System.Threading.Tasks.Task.Run(() =>
            {
                string l;
                while ((l = p.StandardOutput.ReadLine()) != null && !l.StartsWith(prefix)) { }
                return l;
            });
            if (!line.Wait(10000) || line.Result == null) throw new TimeoutException("the stand-in said no " + prefix);
            return line.Result.Substring(prefix.Length);
        }

        public static void Stop(Process p)
        {
            if (!p.HasExited) p.Kill();
            p.WaitForExit();
        }
    }
}
