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

        /// <summary>Port of the race-information stand-in that every web call of a test goes to.</summary>
        public const int Port = 18931;

        static Ui()
        {
            System.Net.WebRequest.DefaultWebProxy = new System.Net.WebProxy("http://127.0.0.1:" + Port);
            Environment.SetEnvironmentVariable("http_proxy", "http://127.0.0.1:" + Port);
        }

        public Ui()
        {
            Dir = Path.Combine(Path.GetTempPath(), "bet_" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(Path.Combine(Dir, "TempXML"));
            File.Copy(Path.Combine(Bin, "TempXML", "TempBuyData.xml"), Path.Combine(Dir, "TempXML", "TempBuyData.xml"));
            Directory.SetCurrentDirectory(Dir);
        }

        private RaceInfoSite.Site site;

        /// <summary>Starts the race-information stand-in on the lines given as its data file.</summary>
        public void Serve(params string[] lines)
        {
            File.WriteAllLines("races.txt", lines);
            site = new RaceInfoSite.Site(Port, "races.txt");
            site.Start();
        }

        public void Dispose()
        {
            if (site != null) site.Stop();
            Directory.SetCurrentDirectory(oldDir);
            try { Directory.Delete(Dir, true); } catch (IOException) { }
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

        public static void Check(object o, string name)
        {
            Get<CheckBox>(o, name).Checked = true;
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

        /// <summary>Clears a SelectNoButton through its 全 button, as a user does.</summary>
        public static void Clear(object o, string control)
        {
            CheckBox all = Get<CheckBox>(Get<Control>(o, control), "CheckBox_Zen");
            all.Checked = true;
            all.Checked = false;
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
            // One step a tick, taken off the list before it runs, and a fresh timer is armed
            // first: a step that opens a modal box blocks in it, and a timer does not tick again
            // while its own Tick runs, so the next timer plays the next steps inside that box.
            var queue = new List<Func<bool>>(steps);
            Exception error = null;
            DateTime limit = DateTime.Now.AddSeconds(30);
            Timer current = null;
            Action arm = null;
            arm = () =>
            {
                var timer = new Timer { Interval = 100 };
                timer.Tick += (s, e) =>
                {
                    timer.Stop();
                    if (queue.Count == 0) return;
                    arm();
                    try
                    {
                        if (DateTime.Now > limit) throw new TimeoutException(queue.Count + " steps left; boxes: " + string.Join(" / ", Boxes));
                        Func<bool> step = queue[0];
                        queue.RemoveAt(0);
                        if (!step()) queue.Insert(0, step);
                    }
                    catch (Exception ex)
                    {
                        // Close what is open so that the test ends with the failure.
                        error = error ?? ex;
                        queue.Clear();
                        foreach (Form f in Application.OpenForms.Cast<Form>().Reverse().ToList())
                        {
                            if (f.Modal) f.DialogResult = DialogResult.Cancel; else f.Close();
                        }
                    }
                };
                timer.Start();
                current = timer;
            };
            arm();
            start();
            while (queue.Count > 0)
            {
                Application.DoEvents();
                System.Threading.Thread.Sleep(20);
            }
            current.Stop();
            if (error != null) throw new Exception("step failed", error);
        }

        /// <summary>Calls a private method with the given arguments.</summary>
        public static object Call(object o, string name, params object[] args)
        {
            return o.GetType().GetMethod(name, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(o, args);
        }

        /// <summary>Writes an order file as the settings form does, from the shipped template.</summary>
        public static string Order(string place, int race, string buyType = "Umaban", int minute = 0, string bet = "Tanshou",
            string first = "5", string second = "", string third = "", int pay = 100, string date = null)
        {
            date = date ?? Today;
            string path = "XML/" + date + "/BuyData_" + date + "_" + place + "_" + race + "R.xml";
            Directory.CreateDirectory(Path.GetDirectoryName(path));
            var doc = new System.Xml.XmlDocument();
            doc.Load("TempXML/TempBuyData.xml");
            var values = new Dictionary<string, string>
            {
                { "AccountInfo/ID", "user01" }, { "AccountInfo/Password", CryptoString.Encrypt("pass", "AutoBettingTool") },
                { "AccountInfo/PIN", CryptoString.Encrypt("1234", "AutoBettingTool") }, { "BuyMethod/BuyType", buyType },
                { "BuyMethod/OddsGetMinute", minute.ToString() }, { "BetInfo/BetType", bet }, { "BetInfo/First", first },
                { "BetInfo/Second", second }, { "BetInfo/Third", third }, { "BetInfo/PointOfPay", pay.ToString() },
            };
            foreach (var v in values)
            {
                doc.DocumentElement.SelectSingleNode(v.Key).InnerText = v.Value;
            }
            doc.Save(path);
            return path;
        }
    }
}
