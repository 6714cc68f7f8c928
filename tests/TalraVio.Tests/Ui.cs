using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using WindowsFormsApplication_TalraVio;

namespace TalraVio.Tests
{
    /// <summary>Starts the program's main window as Program.Main does, and drives it as a user would.</summary>
    static class Ui
    {
        /// <summary>How each modal dialog that opens is answered, by the dialog's class name.</summary>
        public static readonly Dictionary<string, Action<Form>> Answers = new Dictionary<string, Action<Form>>();

        static readonly System.Windows.Forms.Timer answerer = new System.Windows.Forms.Timer { Interval = 50 };

        static Ui()
        {
            answerer.Tick += (s, e) =>
            {
                foreach (Form f in Application.OpenForms.Cast<Form>().ToList())
                    if (f.Visible && Answers.TryGetValue(f.GetType().Name, out var answer))
                        answer(f);
            };
            answerer.Start();
        }

        /// <summary>Creates and shows FrmMain; the programmer chooser is answered with the given result.</summary>
        public static FrmMain Start(DialogResult programmer)
        {
            Answers["FormHelp2"] = f => f.DialogResult = programmer;
            var main = new FrmMain();
            main.Show();
            Pump(300);
            return main;
        }

        /// <summary>Runs the message loop for the given time, or until the condition holds.</summary>
        public static bool Pump(int ms, Func<bool> until = null)
        {
            var sw = Stopwatch.StartNew();
            while (sw.ElapsedMilliseconds < ms)
            {
                Application.DoEvents();
                if (until != null && until()) return true;
                Thread.Sleep(10);
            }
            return until == null || until();
        }

        public static T Field<T>(object o, string name)
        {
            for (var t = o.GetType(); t != null; t = t.BaseType)
            {
                var f = t.GetField(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public);
                if (f != null) return (T)f.GetValue(o);
            }
            throw new MissingFieldException(o.GetType().Name, name);
        }

        public static object Call(object o, string name, params object[] args)
        {
            var m = o.GetType().GetMethod(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public);
            return m.Invoke(o, args);
        }

        /// <summary>The control of that name anywhere inside the given one.</summary>
        public static T Find<T>(Control root, string name) where T : Control
            => (T)root.Controls.Find(name, true).First();
    }
}
