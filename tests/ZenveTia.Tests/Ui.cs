using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;

[assembly: Xunit.CollectionBehavior(DisableTestParallelization = true)]

namespace ZenveTia.Tests
{
    /// <summary>Drives the program's windows as a user would: menus, clicks, modal boxes.</summary>
    internal static class Ui
    {
        public static T Get<T>(object owner, string name)
        {
            for (Type t = owner.GetType(); t != null; t = t.BaseType)
            {
                FieldInfo f = t.GetField(name, BindingFlags.Instance | BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic);
                if (f != null)
                {
                    return (T)f.GetValue(owner);
                }
            }
            throw new MissingFieldException(owner.GetType().Name, name);
        }

        public static object Call(object owner, string method, params object[] args)
        {
            return owner.GetType().GetMethod(method, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic).Invoke(owner, args);
        }

        public static void Pump(int ms)
        {
            var sw = Stopwatch.StartNew();
            // The adapter's receive thread waits on Invoke for every frame, so the queue is
            // served without pauses, as Application.Run would serve it.
            do
            {
                Application.DoEvents();
                Thread.Yield();
            } while (sw.ElapsedMilliseconds < ms);
        }

        public static bool WaitFor(Func<bool> condition, int ms = 20000)
        {
            var sw = Stopwatch.StartNew();
            while (!condition())
            {
                if (sw.ElapsedMilliseconds > ms)
                {
                    return false;
                }
                Pump(10);
            }
            return true;
        }

        /// <summary>The program's start as Program.Main does it, on default settings, shown and connected.</summary>
        public static FrmMain StartMain(Action configure = null, bool reset = true)
        {
            if (reset)
            {
                Properties.Settings.Default.Reset();
                Properties.Settings.Default.IsUpgrated = true;
            }
            configure?.Invoke();
            var main = new FrmMain();
            // The adapter is released as the process's end would release it, so the next start
            // finds it free and no frame reaches a window that is gone.
            main.HandleDestroyed += (s, e) => main.cancomm?.Close();
            main.Show();
            Pump(300);
            return main;
        }

        /// <summary>
        /// Closes every window the test left open, then the main window as File→Exit does, so
        /// the adapter stops before the window is gone.
        /// </summary>
        public static void Close(FrmMain main)
        {
            foreach (Form f in Application.OpenForms.Cast<Form>().Where(f => f != main).ToList())
            {
                f.Close();
                f.Dispose();
            }
            if (!main.IsDisposed)
            {
                main.Close();
            }
            main.Dispose();
        }

        /// <summary>
        /// Runs <paramref name="act"/>; each modal window that opens meanwhile is handed to
        /// <paramref name="answer"/>, which closes it. Returns the texts of the windows seen.
        /// </summary>
        public static List<string> AnswerModals(Action act, Action<Form> answer)
        {
            var seen = new List<string>();
            var handled = new HashSet<Form>();
            var timer = new System.Windows.Forms.Timer { Interval = 100 };
            timer.Tick += (s, e) =>
            {
                foreach (Form f in Application.OpenForms.Cast<Form>().ToList())
                {
                    if (f.Modal && f.Visible && handled.Add(f))
                    {
                        seen.Add(f.Text + "|" + string.Join("|", f.Controls.Cast<Control>().Select(c => c.Text)));
                        answer(f);
                    }
                }
            };
            timer.Start();
            try
            {
                act();
            }
            finally
            {
                timer.Stop();
                timer.Dispose();
            }
            return seen;
        }

        /// <summary>Answers a modal box with the given result.</summary>
        public static Action<Form> Reply(DialogResult result)
        {
            return f => f.DialogResult = result;
        }
    }

    /// <summary>What the simulated IMU prints of the frames it receives.</summary>
    internal sealed class SensorLog : IDisposable
    {
        private readonly System.IO.TextWriter saved = Console.Out;
        private readonly System.IO.StringWriter text = new System.IO.StringWriter();

        public SensorLog()
        {
            Console.SetOut(System.IO.TextWriter.Synchronized(text));
        }

        public bool Saw(string frame)
        {
            return text.ToString().Contains("IMU rx " + frame);
        }

        public int Count(string frame)
        {
            return text.ToString().Split('\n').Count(l => l.StartsWith("IMU rx " + frame));
        }

        public void Dispose()
        {
            Console.SetOut(saved);
        }
    }
}
