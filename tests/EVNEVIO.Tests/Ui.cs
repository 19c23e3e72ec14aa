using System;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using EVNEVIO;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace EVNEVIO.Tests
{
    /// <summary>
    /// Drives the forms the way a user does: each test gets a fresh HOME (Documents/EVNEVIO lives
    /// there under Mono), dialogs are answered from a timer running inside their modal loop, and
    /// message boxes are closed and their texts kept.
    /// </summary>
    static class Ui
    {
        public static readonly List<string> Messages = new List<string>();
        /// <summary>The button a message box is answered with; None closes it.</summary>
        public static DialogResult Answer;
        private static Timer closer;

        /// <summary>
        /// Documents/EVNEVIO, which is $HOME/EVNEVIO under Mono; the project gives the test host
        /// its own HOME.
        /// </summary>
        public static string Folder
        {
            get { return Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.Personal), "EVNEVIO"); }
        }

        /// <summary>
        /// Empties the program's folder and forgets the message boxes seen.
        /// </summary>
        public static void NewHome()
        {
            string folder = Folder;
            if (Directory.Exists(folder))
                Directory.Delete(folder, true);
            Messages.Clear();
            Answer = DialogResult.None;
            if (closer == null)
            {
                closer = new Timer { Interval = 100 };
                closer.Tick += (s, e) => CloseMessageBoxes();
                closer.Start();
            }
        }

        private static void CloseMessageBoxes()
        {
            foreach (Form f in new List<Form>(Application.OpenForms.Cast()))
            {
                if (f.GetType().Name != "MessageBoxForm")
                    continue;
                FieldInfo text = f.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance);
                Messages.Add((string)text.GetValue(f));
                Button answer = Array.Find((Button[])f.GetType().GetField("buttons", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(f),
                    b => b != null && b.Text == Answer.ToString());
                if (answer != null)
                    answer.PerformClick();
                else
                    f.Close();
            }
        }

        private static IEnumerable<Form> Cast(this FormCollection forms)
        {
            foreach (Form f in forms)
                yield return f;
        }

        public static T Get<T>(object o, string name)
        {
            for (Type t = o.GetType(); t != null; t = t.BaseType)
            {
                FieldInfo f = t.GetField(name, BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance | BindingFlags.Static);
                if (f != null)
                    return (T)f.GetValue(o);
            }
            throw new MissingFieldException(o.GetType().Name, name);
        }

        public static object Call(object o, string name, params object[] args)
        {
            return o.GetType().GetMethod(name, BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance).Invoke(o, args);
        }

        /// <summary>
        /// Raises a control's Click as a mouse click does (a PictureBox has no PerformClick).
        /// </summary>
        public static void Click(Control c)
        {
            typeof(Control).GetMethod("OnClick", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(c, new object[] { EventArgs.Empty });
        }

        /// <summary>
        /// Runs open (which shows a modal dialog) and, once the dialog is up, act inside it.
        /// </summary>
        public static void Modal(Action open, Action act)
        {
            Timer t = new Timer { Interval = 50 };
            t.Tick += (s, e) => { t.Stop(); act(); };
            t.Start();
            open();
            t.Dispose();
        }

        /// <summary>
        /// Once a form of type T is shown, runs act on it (from a timer, so also inside a modal
        /// loop that starts later).
        /// </summary>
        public static void When<T>(Action<T> act) where T : Form
        {
            Timer t = new Timer { Interval = 50 };
            t.Tick += (s, e) =>
            {
                foreach (Form f in new List<Form>(Application.OpenForms.Cast()))
                    if (f is T && f.Visible)
                    {
                        t.Dispose();
                        act((T)f);
                        return;
                    }
            };
            t.Start();
        }

        /// <summary>
        /// Pumps window messages until the condition holds, for at most ms; returns the condition.
        /// </summary>
        public static bool Until(Func<bool> condition, int ms)
        {
            DateTime end = DateTime.Now.AddMilliseconds(ms);
            while (!condition() && DateTime.Now < end)
            {
                Application.DoEvents();
                System.Threading.Thread.Sleep(10);
            }
            return condition();
        }

        /// <summary>
        /// Lets queued window messages and timers run for about the given time.
        /// </summary>
        public static void Pump(int ms)
        {
            DateTime end = DateTime.Now.AddMilliseconds(ms);
            while (DateTime.Now < end)
            {
                Application.DoEvents();
                System.Threading.Thread.Sleep(10);
            }
        }

        /// <summary>
        /// Saves settings through the settings dialog: splash screen off, port as given, then the
        /// test's own changes.
        /// </summary>
        public static void SaveSettings(string port, Action<Config> edit)
        {
            Config c = new Config();
            c.Config_Load(null, EventArgs.Empty);
            Modal(() => c.ShowDialog(), () =>
            {
                Get<CheckBox>(c, "chkSplashScreen").Checked = false;
                ComboBox ports = Get<ComboBox>(c, "cbxPort");
                ports.Items.Add(port);
                ports.SelectedItem = port;
                edit(c);
                Get<Button>(c, "buttonSave").PerformClick();
            });
            c.Dispose();
        }

        /// <summary>
        /// Starts the main window as Program.Main does, and lets its start-up sequence run.
        /// </summary>
        public static evnevio_webcam StartMain()
        {
            evnevio_webcam main = new evnevio_webcam();
            main.Show();
            Pump(300);
            return main;
        }

        /// <summary>
        /// Closes the main window and stops its refresh timer, which the process exit stops in
        /// the program.
        /// </summary>
        public static void Quit(evnevio_webcam main)
        {
            main.Close();
            Get<Timer>(main, "myTimer").Dispose();
        }
    }
}
