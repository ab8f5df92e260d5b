using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;

namespace BettingTests
{
    /// <summary>
    /// Drives the forms as a user would: each test runs in its own working folder, and steps run
    /// from a timer so that they also act inside modal dialogs and message boxes.
    /// </summary>
    public class Ui : IDisposable
    {
        public static readonly string Bin = AppDomain.CurrentDomain.BaseDirectory;
        public static readonly string Today = DateTime.Today.ToString("yyyyMMdd");
        public readonly string Dir;
        private readonly string oldDir = Directory.GetCurrentDirectory();
        /// <summary>Captions and texts of the message boxes answered so far.</summary>
        public readonly List<string> Boxes = new List<string>();

        public Ui()
        {
            Dir = Path.Combine(Path.GetTempPath(), "bet_" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(Path.Combine(Dir, "TempXML"));
            File.Copy(Path.Combine(Bin, "TempXML", "TempBuyData.xml"), Path.Combine(Dir, "TempXML", "TempBuyData.xml"));
            Directory.SetCurrentDirectory(Dir);
        }

        public void Dispose()
        {
            Directory.SetCurrentDirectory(oldDir);
        }

        public static T Get<T>(object o, string name)
        {
            return (T)o.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.Public).GetValue(o);
        }

        /// <summary>Calls a private event handler of a form, as a click on its control does.</summary>
        public static void Click(object o, string handler)
        {
            o.GetType().GetMethod(handler, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(o, new object[] { null, EventArgs.Empty });
        }

        public static void Check(object o, string name, bool value = true)
        {
            Get<CheckBox>(o, name).Checked = value;
        }

        /// <summary>Ticks the numbered buttons of a SelectNoButton or SelectRaceNoButton.</summary>
        public static void Pick(object o, string control, params int[] nos)
        {
            Control c = Get<Control>(o, control);
            foreach (int n in nos)
            {
                ((CheckBox)c.Controls.Find("CB_" + n.ToString("00"), false)[0]).Checked = true;
            }
        }

        /// <summary>A step that answers the next message box with the given caption.</summary>
        public Func<bool> Answer(string caption, DialogResult result)
        {
            return () =>
            {
                Form box = Application.OpenForms.Cast<Form>().ToList()
                    .FirstOrDefault(f => f.GetType().FullName.Contains("MessageBox") && f.Text == caption && f.DialogResult == DialogResult.None);
                if (box == null) return false;
                string text = string.Join("|", box.GetType().GetFields(BindingFlags.NonPublic | BindingFlags.Instance)
                    .Where(fi => fi.FieldType == typeof(string)).Select(fi => fi.GetValue(box) as string).Where(s => !string.IsNullOrEmpty(s)));
                Boxes.Add(caption + ":" + text);
                box.DialogResult = result;
                return true;
            };
        }

        /// <summary>A step that acts on the open form of type T once it is shown.</summary>
        public static Func<bool> On<T>(Action<T> act) where T : Form
        {
            return () =>
            {
                T form = Application.OpenForms.OfType<T>().LastOrDefault(f => f.Visible);
                if (form == null) return false;
                act(form);
                return true;
            };
        }

        /// <summary>
        /// Runs start (which may open modal forms) while the steps are played in order from a
        /// timer; fails when a step is still waiting after the timeout.
        /// </summary>
        public void Run(Action start, params Func<bool>[] steps)
        {
            var queue = new Queue<Func<bool>>(steps);
            Exception error = null;
            var timer = new Timer { Interval = 100 };
            timer.Tick += (s, e) =>
            {
                try
                {
                    while (queue.Count > 0 && queue.Peek()()) queue.Dequeue();
                }
                catch (Exception ex) { error = ex; queue.Clear(); }
            };
            timer.Start();
            start();
            DateTime limit = DateTime.Now.AddSeconds(20);
            while (queue.Count > 0 && error == null && DateTime.Now < limit)
            {
                Application.DoEvents();
                System.Threading.Thread.Sleep(20);
            }
            timer.Stop();
            timer.Dispose();
            if (error != null) throw new Exception("step failed", error);
            if (queue.Count > 0) throw new Exception(queue.Count + " steps left; boxes: " + string.Join(" / ", Boxes));
        }
    }
}
