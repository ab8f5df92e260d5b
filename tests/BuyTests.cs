/*
 * xUnit tests of the purchase form, the odds reader, the order file reader and the tray form's
 * auto-buy. Results are checked through the race logs: Buy clears the Log folder before it builds
 * a BuyForm, and Log reads a race's log back as bare messages. Race data uses the race/horse line
 * format that Site.Load parses, and the popularity tests rest on the order of Race3's odds.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using BetByOddsPark.DialogForm;
using BettingTicketAutoBuyToolForDesktop.DialogForm;
using BettingUtility.BussinessLogic;
using BettingUtility.CustomData;
using log4net;
using log4net.Repository.Hierarchy;
using Xunit;

namespace BettingTests
{
    public class BuyTests
    {
        static readonly string Date = DateTime.Today.ToString("yyyy/MM/dd");

        /// <summary>The five horses of 盛岡 race 3: by odds 2, 5, 1, 4, and the scratched 3 last.</summary>
        static readonly string[] Race3 = { "race 10 " + Date + " 3 " + DateTime.Now.AddHours(1).ToString("H:mm"),
            "horse アカイホシ 5.0", "horse アオイソラ 1.8", "horse キイロノハナ 0.0 取消", "horse ミドリノカゼ 12.3", "horse シロイクモ 2.5" };

        /// <summary>
        /// The race's log: log4net puts it under the program's own folder, which for a BuyForm of
        /// this process is the tests' folder, and for a started BetByOddsPark.exe the working folder.
        /// </summary>
        static string[] Log(string place, int race, string folder = null)
        {
            // For example, Log("盛岡", 3) reads <folder>/Log/【盛岡】3R_<Today>Log.log, where the folder
            // is Ui.Bin unless one is given.
            string path = Path.Combine(folder ?? Ui.Bin, "Log") + "/【" + place + "】" + race + "R_" + Ui.Today + "Log.log";
            // Each line keeps only the text after its last MESSAGE= marker, which drops the layout
            // prefix, and a line without the marker stays whole; a missing file gives an empty
            // array, so a test can assert that no order ran.
            return File.Exists(path) ? File.ReadAllLines(path).Select(l => l.Split(new[] { "MESSAGE=" }, StringSplitOptions.None).Last()).ToArray() : new string[0];
        }

        static BuyForm Buy(string path)
        {
            string log = Path.Combine(Ui.Bin, "Log");
            // Clearing the folder first means a log holds only this BuyForm's lines, even when an
            // earlier order used the same place and race.
            if (Directory.Exists(log)) Directory.Delete(log, true);
            ((Hierarchy)LogManager.GetRepository()).Configured = true;
            return new BuyForm(new StructBuyData(path));
        }

        [Fact]
        public void ByHorseNumberTheBetIsTheFilesListsAndEveryStepIsLogged()
        {
            using (var ui = new Ui())
            using (BuyForm form = Buy(Ui.Order("盛岡", 3, first: "5,7")))
            {
                Assert.False(form.IsDisposed);
                Assert.Equal("【盛岡】3レース", form.Text);
                Assert.Equal(4, Ui.Get<ProgressBar>(form, "PB_State").Value);
                string[] log = Log("盛岡", 3);
                // The first place's "5,7" is logged as 5/7, and the empty second and third places
                // give lines with nothing after the colon.
                Assert.Equal(new[] { "Step1 [盛岡] 3レース購入処理 起動.", "Step2 買い目作成処理 開始.", "馬番順1着:5/7", "馬番順2着:", "馬番順3着:",
                    "Step3 買い目作成処理 完了.", "Step4 オッズパークでの購入処理開始." }, log);
            }
        }

        [Fact]
        public void ByPopularityTheRanksBecomeTheHorsesOfTheOddsPage()
        {
            using (var ui = new Ui())
            {
                ui.Serve(Race3);
                BuyForm form = Buy(Ui.Order("盛岡", 3, "Ninki", 5, "3rentan", "1", "2,3", "5"));
                string[] log = Log("盛岡", 3);
                Assert.Contains("人気順1着:2", log);
                // Ranks "2,3" become horses 5 and 1, joined with a slash as in the by-number log.
                Assert.Contains("人気順2着:5/1", log);
                // Rank 5 is the last entry, the scratched horse 3, which still counts as a horse
                // here.
                Assert.Contains("人気順3着:3", log);
                Assert.Contains("Step4 オッズパークでの購入処理開始.", log);
                form.Dispose();
            }
        }

        [Fact]
        public void TheBetEndsWithoutErrorWhenTheBetTypesPlacesAreEmpty()
        {
            using (var ui = new Ui())
            {
                ui.Serve(Race3);

                // The program's own start: BuyForm closes itself and the program ends.
                string path = Ui.Order("盛岡", 1, bet: "Umaren", first: "1", second: "");
                // Invoking the entry point runs Main in this process; the form is disposed inside
                // its constructor, so Application.Run is skipped and Main returns to the test.
                typeof(BuyForm).Assembly.EntryPoint.Invoke(null, new object[] { new[] { path } });
                Assert.Equal("買い目なしのため終了", Log("盛岡", 1).Last());

                // Each bet type needs its own places; ranks beyond the field give no horse.
                var orders = new[]
                {
                    Tuple.Create(2, "Fukushou", "1", "", "", true), Tuple.Create(4, "Wide", "1", "2", "", true),
                    Tuple.Create(5, "Umatan", "1", "", "3", false), Tuple.Create(6, "3renpuku", "1", "2", "", false),
                    Tuple.Create(7, "3rentan", "1", "2", "3", true), Tuple.Create(8, "3renpuku", "", "2", "3", false),
                };
                foreach (var o in orders)
                {
                    using (BuyForm form = Buy(Ui.Order("盛岡", o.Item1, bet: o.Item2, first: o.Item3, second: o.Item4, third: o.Item5)))
                    {
                        // Item6 tells whether the places are enough: Fukushou needs only a first
                        // place and Wide a first and a second, while Umatan without a second and
                        // 3renpuku without a third or a first yield no bet.
                        Assert.Equal(o.Item6, !form.IsDisposed);
                        Assert.Equal(o.Item6 ? "Step4 オッズパークでの購入処理開始." : "買い目なしのため終了", Log("盛岡", o.Item1).Last());
                    }
                }
                using (BuyForm form = Buy(Ui.Order("盛岡", 3, "Ninki", 5, "Tanshou", "6")))
                {
                    // Rank 6 in a five-horse field names no horse, so no bet is made and the form
                    // disposes itself.
                    Assert.True(form.IsDisposed);
                }
            }
        }

        [Fact]
        public void OddsAreSortedWithTheirHorseNumbersAndScratchedHorsesLast()
        {
            using (var ui = new Ui())
            {
                ui.Serve(Race3.Concat(new[] { "race 10 " + Date + " 9 20:00", "horse ハヤテ 3.2", "horse イナズマ 4-1" }).ToArray());
                int error = 0;
                // The first argument is the race number (3 here, 9 below) and the second is the
                // track code 10 from the race lines; the call sets error through ref.
                var odds = new OddsGetter().GetOddsSortedList(3, 10, ref error);
                Assert.Equal(0, error);
                Assert.Equal(new[] { 2, 5, 1, 4, 3 }, odds.Select(o => o.Key));
                // The scratched horse gets 9999 in place of its page odds of 0.0, which puts it
                // after every real price.
                Assert.Equal(new[] { 1.8f, 2.5f, 5.0f, 12.3f, 9999f }, odds.Select(o => o.Value));

                // Odds that do not parse give error 999 and no list.
                odds = new OddsGetter().GetOddsSortedList(9, 10, ref error);
                // One entry that does not parse fails the whole race: error becomes 999 and the
                // list is empty, even though ハヤテ's 3.2 parses.
                Assert.Equal(999, error);
                Assert.Empty(odds);
            }
        }

        [Fact]
        public void OrderFilesAreReadByTheirNameAndABrokenOneFails()
        {
            using (var ui = new Ui())
            {
                string path = Ui.Order("佐賀", 12, "Ninki", 4, "Wide", "1,,x,3", "2", "", 700, "20261224");
                var order = new StructBuyData(path);
                Assert.True(order.IsXMLReaded);
                Assert.Equal(new DateTime(2026, 12, 24), order.BuyForDate);
                // Entries of "1,,x,3" that are empty or not numbers are dropped, which leaves 1
                // and 3.
                Assert.Equal(new[] { 1, 3 }, order.FirstBetList);
                Assert.Equal("佐賀", order.PlaceName);
                Assert.Equal(12, order.RaceNum);
                Assert.Equal(700, order.PointOfPay);

                File.WriteAllText(path, File.ReadAllText(path).Replace("<PointOfPay>700</PointOfPay>", ""));
                // With the PointOfPay element removed and the rest of the file unchanged, the
                // reader fails with NullReferenceException, not an XML error.
                Assert.Throws<NullReferenceException>(() => new StructBuyData(path));
                Assert.Throws<FileNotFoundException>(() => new StructBuyData(path + ".none"));
                File.WriteAllText(path, "<BuyData>");
                Assert.ThrowsAny<System.Xml.XmlException>(() => new StructBuyData(path));
            }
        }

        [Fact]
        public void AutoBuyStartsEachOrderOnceAtItsBuyTimeAndStopsWhenTurnedOff()
        {
            using (var ui = new Ui())
            using (var main = new MainForm())
            {
                // No folder for today: a warning, and auto-buy stays OFF.
                ui.Run(() => Ui.Click(main, "自動購入ONにするToolStripMenuItem_Click"), ui.Answer("警告", DialogResult.OK));
                Assert.Contains("本日分の購入ファイルが存在しません", ui.Boxes[0]);
                Assert.False(main.IsAutoRunning);

                // A started buy program logs under the working folder, which Log(..., ".") reads.
                // File.Copy without overwrite throws if a file is already there, so that folder
                // must differ from Ui.Bin and start without these files.
                foreach (string file in Directory.GetFiles(Ui.Bin, "*.dll").Concat(Directory.GetFiles(Ui.Bin, "BetByOddsPark.exe*")))
                {
                    File.Copy(file, Path.GetFileName(file));
                }
                // Buy times: by number start - 5 min (race 3 now, race 6 in two minutes), by popularity
                // start - 2 - OddsGetMinute (race 4 now, race 5 in two minutes). Each order here ends
                // itself after its log's first steps (no horse for its places).
                string soon = DateTime.Now.AddMinutes(5).ToString("H:mm"), later = DateTime.Now.AddMinutes(7).ToString("H:mm");
                // With soon at now + 5, race 3 buys at 5 − 5 = 0 minutes from now and race 6 at 7
                // − 5 = 2. Races 4 and 5 take 3 and 1 as their minute value, which gives 5 − 2 − 3
                // = 0 and 5 − 2 − 1 = 2.
                Ui.Order("盛岡", 3, bet: "Umaren", first: "1");
                Ui.Order("盛岡", 4, "Ninki", 3, "Tanshou", "9");
                Ui.Order("盛岡", 5, "Ninki", 1, "Tanshou", "9");
                Ui.Order("盛岡", 6, bet: "Umaren", first: "1");
                // Only track code 10 has race lines, so 水沢's order finds no race and its log stays
                // empty.
                Ui.Order("水沢", 3, bet: "Umaren", first: "1");
                ui.Serve("race 10 " + Date + " 3 " + soon, "race 10 " + Date + " 4 " + soon, "horse ハヤテ 3.2",
                    "race 10 " + Date + " 5 " + soon, "race 10 " + Date + " 6 " + later);
                DateTime on = DateTime.Now;
                Ui.Click(main, "自動購入ONにするToolStripMenuItem_Click");
                Assert.True(main.IsAutoRunning);
                Assert.Equal(CustomConst.MAIN_TITLE_AUTO_ON, Ui.Get<NotifyIcon>(main, "NI_Main").Text);
                ui.Run(() => { }, () => Log("盛岡", 3, ".").Length > 0 && Log("盛岡", 4, ".").Length > 0);

                // The menu stays usable while auto-buy runs, past the checker's first wait.
                ui.Run(() => { }, () => DateTime.Now > on.AddSeconds(12));
                ui.Run(() => Ui.Click(main, "バージョン情報ToolStripMenuItem_Click"), Ui.On<VersionInfo>(v => v.Close()));

                // A single Step1 line after more than 12 seconds shows that an order already
                // started is not started again on a later check.
                Assert.Equal(1, Log("盛岡", 3, ".").Count(l => l.StartsWith("Step1")));
                Assert.Equal(1, Log("盛岡", 4, ".").Count(l => l.StartsWith("Step1")));
                Assert.Empty(Log("盛岡", 5, "."));
                Assert.Empty(Log("盛岡", 6, "."));
                Assert.Empty(Log("水沢", 3, "."));

                Ui.Click(main, "自動購入OFFにするToolStripMenuItem_Click");
                Assert.False(main.IsAutoRunning);
                Assert.Empty(Ui.Get<List<Thread>>(main, "RunningThreadList"));
                Assert.Equal(CustomConst.MAIN_TITLE_AUTO_OFF, Ui.Get<NotifyIcon>(main, "NI_Main").Text);

                // Turned OFF and ON again, the earlier daily-restart checker ends at its first check
                // and only the latest one stays; turned OFF, that one ends too.
                foreach (string file in Directory.GetFiles("XML/" + Ui.Today)) File.Delete(file);
                // Attached to the root logger, the MemoryAppender keeps every event logged from
                // here on, so the checkers' end messages can be counted.
                var checks = new log4net.Appender.MemoryAppender();
                ((Hierarchy)LogManager.GetRepository()).Configured = true;
                ((Hierarchy)LogManager.GetRepository()).Root.AddAppender(checks);
                Func<int> ended = () => checks.GetEvents().Count(e => e.RenderedMessage == "[CheckUpdateThread]終了.");
                // Today's folder now exists but is empty; unlike the missing folder at the start,
                // this still lets auto-buy turn ON.
                Ui.Click(main, "自動購入ONにするToolStripMenuItem_Click");
                Ui.Click(main, "自動購入OFFにするToolStripMenuItem_Click");
                Thread.Sleep(1000);
                Ui.Click(main, "自動購入ONにするToolStripMenuItem_Click");
                ui.Run(() => { }, () => ended() == 1);
                Assert.True(main.IsAutoRunning);
                Ui.Click(main, "自動購入OFFにするToolStripMenuItem_Click");
                // The count is cumulative since the appender was added, so the second checker's
                // end brings it to 2.
                ui.Run(() => { }, () => ended() == 2);
                ((Hierarchy)LogManager.GetRepository()).Root.RemoveAppender(checks);
                // Hiding the icon removes it from the notification area before MainForm is
                // disposed.
                Ui.Get<NotifyIcon>(main, "NI_Main").Visible = false;
            }
        }
    }
}
