/*
 * Xunit tests that drive the betting tool's forms through the Ui helper, each inside a fresh
 * temporary working folder. They set controls found by field name through reflection and call
 * private click handlers directly. Message boxes and modal forms are handled by steps passed to
 * ui.Run, which plays the steps in order from a timer. Each step is retried until its box or form
 * appears, and the run fails after 30 seconds. Order files written under XML/<yyyyMMdd>/ are read
 * back with StructBuyData. Each test that creates a MainForm hides its tray icon before the form
 * is disposed.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using BettingTicketAutoBuyToolForDesktop.DialogForm;
using BettingUtility.BussinessLogic;
using BettingUtility.CustomData;
using Xunit;

namespace BettingTests
{
    public class TrayTests
    {
        /// <summary>
        /// Fills every input that btn_CreateBet_Click checks, so that creation passes. Two tracks
        /// and races 3 and 4 give 2×2 = 4 order files. Horses 1,2 in the first place and 3 in the
        /// second place form a valid umaren pick. The date picker is left untouched.
        /// </summary>
        static void FillSettings(SettingForm f)
        {
            Ui.Get<TextBox>(f, "TB_OddsParkID").Text = "user01";
            Ui.Get<TextBox>(f, "TB_OddsParkPassword").Text = "pass";
            Ui.Get<TextBox>(f, "TB_OddsParkAnsyou").Text = "1234";
            Ui.Check(f, "CB_MORIOKA");
            Ui.Check(f, "CB_KASAMATSU");
            // Pick ticks the child check boxes CB_03 and CB_04 of the SRB control.
            Ui.Pick(f, "SRB", 3, 4);
            Ui.Get<RadioButton>(f, "RB_KAIKATA_NINKI").Checked = true;
            Ui.Get<NumericUpDown>(f, "NUM_SHIMEKIRI").Value = 7;
            Ui.Get<RadioButton>(f, "RB_KAIME_UMAREN").Checked = true;
            Ui.Pick(f, "SNB_1", 1, 2);
            Ui.Pick(f, "SNB_2", 3);
            Ui.Get<TextBox>(f, "NTB_Point").Text = "5";
        }

        [Fact]
        public void StartShowsTrayIconWithAutoBuyOffAndItsMenu()
        {
            // The Ui is created first so the form starts inside the temporary folder. Disposal
            // runs in reverse order, so the form is gone before the folder is restored and
            // deleted.
            using (var ui = new Ui())
            using (var main = new MainForm())
            {
                NotifyIcon icon = Ui.Get<NotifyIcon>(main, "NI_Main");
                Assert.True(icon.Visible);
                Assert.NotNull(icon.Icon);
                Assert.Equal(CustomConst.MAIN_TITLE_AUTO_OFF, icon.Text);
                // At start only the tray icon shows; the main window stays hidden.
                Assert.False(main.Visible);
                var items = icon.ContextMenuStrip.Items.Cast<ToolStripMenuItem>().ToList();
                Assert.Equal(new[] { "自動購入モード", "馬券購入設定", "買い目確認", "ヘルプ", "アプリを終了する" }, items.Select(i => i.Text));
                // Available is checked rather than Visible, because Visible reads false for any
                // item whose menu is not currently displayed.
                Assert.True(Ui.Get<ToolStripMenuItem>(main, "自動購入ONにするToolStripMenuItem").Available);
                Assert.False(Ui.Get<ToolStripMenuItem>(main, "自動購入OFFにするToolStripMenuItem").Available);
                // Hiding the icon before disposal keeps it from lingering in the notification area
                // after the test.
                icon.Visible = false;
            }
        }

        [Fact]
        public void SettingsWriteAReadableOrderPerTrackAndRaceThenTurnAutoBuyOn()
        {
            using (var ui = new Ui())
            using (var main = new MainForm())
            {
                // The steps must follow the order the dialogs open: the settings form, then the
                // completion box, then the auto-buy box. A step whose caption never appears waits
                // until the run times out.
                ui.Run(() => Ui.Click(main, "設定ToolStripMenuItem_Click"),
                    Ui.On<SettingForm>(f => { FillSettings(f); Ui.Click(f, "btn_CreateBet_Click"); }),
                    ui.Answer(CustomConst.SETTING_COMPLETE_TITLE, DialogResult.Yes),
                    ui.Answer(CustomConst.SETTING_AUTO_TITLE, DialogResult.Yes));

                Assert.True(main.IsAutoRunning);
                Assert.Equal(CustomConst.MAIN_TITLE_AUTO_ON, Ui.Get<NotifyIcon>(main, "NI_Main").Text);
                Assert.True(Ui.Get<ToolStripMenuItem>(main, "自動購入OFFにするToolStripMenuItem").Available);
                // Both lists are sorted with the same comparer, so the check does not depend on
                // the order in which the directory lists its files.
                string[] files = Directory.GetFiles("XML/" + Ui.Today).Select(Path.GetFileName).OrderBy(n => n).ToArray();
                // Each track is paired with each race, e.g. BuyData_<today>_盛岡_3R.xml, which gives
                // four names.
                Assert.Equal(new[] { "盛岡", "笠松" }.SelectMany(p => new[] { 3, 4 }.Select(r => "BuyData_" + Ui.Today + "_" + p + "_" + r + "R.xml")).OrderBy(n => n), files);

                // All four files carry the same settings, so reading back one of them, 笠松 4R, is
                // enough.
                var order = new StructBuyData("XML/" + Ui.Today + "/BuyData_" + Ui.Today + "_笠松_4R.xml");
                Assert.Equal("user01", order.OddsParkID);
                Assert.Equal("pass", order.OddsParkPassword);
                Assert.Equal("1234", order.OddsParkPIN);
                Assert.Equal(StructBuyData.BuyTypeEnum.Ninki, order.BuyType);
                Assert.Equal(7, order.OddsGetMinute);
                Assert.Equal(CustomConst.BetTypeEnum.Umaren, order.BetType);
                Assert.Equal(new[] { 1, 2 }, order.FirstBetList);
                Assert.Equal(new[] { 3 }, order.SecondBetList);
                Assert.Empty(order.ThirdBetList);
                // The stake typed as "5" is stored as 500.
                Assert.Equal(500, order.PointOfPay);
                Assert.Equal("笠松", order.PlaceName);
                Assert.Equal(4, order.RaceNum);
                // FillSettings never sets the date picker, so this expects the picker to start at
                // today.
                Assert.Equal(DateTime.Today, order.BuyForDate);

                // With auto-buy ON, the settings first ask to turn it OFF; No keeps it ON.
                ui.Run(() => Ui.Click(main, "設定ToolStripMenuItem_Click"),
                    ui.Answer(CustomConst.MAIN_SETTINGCHANGE_TITLE, DialogResult.No));
                Assert.True(main.IsAutoRunning);
                // The test fails, reporting the form, if the settings form sf is showing after the
                // answer No.
                Assert.Null(main.sf.Visible ? main.sf : null);
                // Yes turns auto-buy off and then opens the settings form, which the next step
                // closes.
                ui.Run(() => Ui.Click(main, "設定ToolStripMenuItem_Click"),
                    ui.Answer(CustomConst.MAIN_SETTINGCHANGE_TITLE, DialogResult.Yes),
                    Ui.On<SettingForm>(f => f.Close()));
                Assert.False(main.IsAutoRunning);
                Ui.Get<NotifyIcon>(main, "NI_Main").Visible = false;
            }
        }

        [Fact]
        public void SettingsListEveryInputErrorAndAskBeforeOverwriting()
        {
            // The settings form is used on its own here, without a MainForm or tray icon.
            using (var ui = new Ui())
            using (var f = new SettingForm())
            {
                f.Show();
                // With a past date and nothing else filled, one error box appears and it lists all
                // five errors checked below.
                Ui.Get<DateTimePicker>(f, "DTP_TargerDate").Value = DateTime.Today.AddDays(-1);
                ui.Run(() => Ui.Click(f, "btn_CreateBet_Click"), ui.Answer(CustomConst.ERROR_TITLE, DialogResult.OK));
                foreach (string error in new[] { CustomConst.ERROR_KOUNYUSYA_ERROR, CustomConst.ERROR_KOUNYUBI_ERROR,
                    CustomConst.ERROR_TARGETPLASE_ERROR, CustomConst.ERROR_TARGETRACE_ERROR, CustomConst.ERROR_KAIMESENTAKU_NOCHECK_ERROR })
                {
                    // Each Boxes entry is the caption, ":" and the box's strings joined by "|".
                    // Contains finds each message within that single entry.
                    Assert.Contains(error, ui.Boxes[0]);
                }
                // A failed check writes nothing; the folder is new, so XML must still be absent.
                Assert.False(Directory.Exists("XML"));

                // The stake is checked once every needed place has a horse, then the combinations.
                FillSettings(f);
                Ui.Get<DateTimePicker>(f, "DTP_TargerDate").Value = DateTime.Today;
                Ui.Get<TextBox>(f, "NTB_Point").Text = "";
                ui.Run(() => Ui.Click(f, "btn_CreateBet_Click"), ui.Answer(CustomConst.ERROR_TITLE, DialogResult.OK));
                // An exact match shows that only the stake error is reported while the horse picks
                // are otherwise complete.
                Assert.Equal(CustomConst.ERROR_TITLE + ":" + CustomConst.ERROR_KAIMESENTAKU_PAY_ERROR, ui.Boxes[1].Trim());
                Ui.Get<TextBox>(f, "NTB_Point").Text = "5";
                // Clearing works through the 全 toggle, after which horse 1 is picked in both
                // places. No umaren pair can use the same horse twice, so the combination error
                // follows.
                Ui.Clear(f, "SNB_1");
                Ui.Clear(f, "SNB_2");
                Ui.Pick(f, "SNB_1", 1);
                Ui.Pick(f, "SNB_2", 1);
                ui.Run(() => Ui.Click(f, "btn_CreateBet_Click"), ui.Answer(CustomConst.ERROR_TITLE, DialogResult.OK));
                Assert.Contains(CustomConst.ERROR_KAIMESENTAKU_INVALID_ERROR, ui.Boxes[2]);
                Assert.False(Directory.Exists("XML"));

                // An existing order is overwritten only after OK; No to ending keeps the form open.
                Ui.Pick(f, "SNB_2", 3);
                // Writes an existing 盛岡 3R order with the default Tanshou bet, so the next
                // creation meets the overwrite box.
                string path = Ui.Order("盛岡", 3);
                // Cancel leaves 盛岡 3R as Tanshou and also stops the run before 笠松 3R is written.
                // Cancelling therefore ends the whole creation, not just the one file.
                ui.Run(() => Ui.Click(f, "btn_CreateBet_Click"), ui.Answer(CustomConst.OVERWRITE_TITLE, DialogResult.Cancel));
                Assert.Equal(CustomConst.BetTypeEnum.Tanshou, new StructBuyData(path).BetType);
                Assert.False(File.Exists("XML/" + Ui.Today + "/BuyData_" + Ui.Today + "_笠松_3R.xml"));
                // OK overwrites the file; No to the completion box keeps the form visible.
                ui.Run(() => Ui.Click(f, "btn_CreateBet_Click"), ui.Answer(CustomConst.OVERWRITE_TITLE, DialogResult.OK),
                    ui.Answer(CustomConst.SETTING_COMPLETE_TITLE, DialogResult.No));
                Assert.Equal(CustomConst.BetTypeEnum.Umaren, new StructBuyData(path).BetType);
                Assert.True(f.Visible);
                // The file exists again, so the overwrite box comes back. Yes to completion closes
                // the form, and No to auto-buy leaves IsAutoRunning_CloseTiming false.
                ui.Run(() => Ui.Click(f, "btn_CreateBet_Click"), ui.Answer(CustomConst.OVERWRITE_TITLE, DialogResult.OK),
                    ui.Answer(CustomConst.SETTING_COMPLETE_TITLE, DialogResult.Yes), ui.Answer(CustomConst.SETTING_AUTO_TITLE, DialogResult.No));
                Assert.False(f.Visible);
                Assert.False(f.IsAutoRunning_CloseTiming);
            }
        }

        [Fact]
        public void PointCountIsTheNumberOfDistinctBetsOfEachType()
        {
            // The picks are first {1,2}, second {1,2,3} and third {3,4}. The single-horse types
            // count only the first place: 2. Umaren and wide count unordered pairs
            // {1,2},{1,3},{2,3}: 3. Umatan counts the ordered pairs 1-2, 1-3, 2-1, 2-3: 4. 3rentan
            // counts ordered triples with distinct horses: 1-2-3, 1-2-4, 1-3-4, 2-1-3, 2-1-4,
            // 2-3-4: 6. 3renpuku counts those triples as sets: 4.
            var expected = new[] { Tuple.Create("RB_KAIME_TANSHOU", 2), Tuple.Create("RB_KAIME_FUKUSHOU", 2),
                Tuple.Create("RB_KAIME_UMAREN", 3), Tuple.Create("RB_KAIME_WIDE", 3), Tuple.Create("RB_KAIME_UMATAN", 4),
                Tuple.Create("RB_KAIME_3RENTAN", 6), Tuple.Create("RB_KAIME_3RENPUKU", 4) };
            // FileUpdateForm is given a written 盛岡 3R order to start from.
            using (var ui = new Ui())
            using (var setting = new SettingForm())
            using (var update = new FileUpdateForm(new StructBuyData(Ui.Order("盛岡", 3))))
            {
                // Both forms use the same control names, so the same table checks each of them.
                foreach (Form f in new Form[] { setting, update })
                {
                    foreach (var t in expected)
                    {
                        Ui.Get<RadioButton>(f, t.Item1).Checked = true;
                        foreach (string snb in new[] { "SNB_1", "SNB_2", "SNB_3" })
                        {
                            // All three selectors are cleared first, so picks from the previous
                            // bet type do not carry over.
                            Ui.Clear(f, snb);
                        }
                        Ui.Pick(f, "SNB_1", 1, 2);
                        Ui.Pick(f, "SNB_2", 1, 2, 3);
                        Ui.Pick(f, "SNB_3", 3, 4);
                        Ui.Click(f, "btn_Calcurate_Click");
                        Assert.Equal(t.Item2.ToString(), Ui.Get<Label>(f, "LB_TENSU").Text);
                    }
                }
            }
        }

        [Fact]
        public void OrderListShowsTheFilesAndTicksDeletesAndReloadsThem()
        {
            using (var ui = new Ui())
            {
                Ui.Order("盛岡", 3);
                // Positional values give buy type Ninki, minute 7, bet 3rentan, horses "1,2" / "3"
                // / "4,5" and a stake of 300.
                Ui.Order("笠松", 11, "Ninki", 7, "3rentan", "1,2", "3", "4,5", 300);
                using (var f = new FileCheckForm())
                {
                    f.Show();
                    DataGridView dgv = Ui.Get<DataGridView>(f, "DGV");
                    // Each row becomes the text of the ten cells after the first two, joined by
                    // spaces. The rows are sorted because the file order is not fixed.
                    var rows = dgv.Rows.Cast<DataGridViewRow>().Select(r => string.Join(" ", r.Cells.Cast<DataGridViewCell>().Skip(2).Take(10).Select(c => c.Value))).OrderBy(s => s).ToList();
                    string date = DateTime.Today.ToString("yyyy/MM/dd");
                    // The 盛岡 order has minute 0, shown as "-". Its empty second and third places
                    // leave two trailing spaces.
                    Assert.Equal(new[] { date + " 笠松 11 人気 7 三連単 300円 1, 2 3 4, 5", date + " 盛岡 3 馬番 - 単勝 100円 5  " }.OrderBy(s => s), rows);

                    // Delete with no row ticked shows the no-check error instead of deleting.
                    ui.Run(() => Ui.Click(f, "btn_CheckedDelete_Click"), ui.Answer(CustomConst.FILEDELETE_TITLE, DialogResult.OK));
                    Assert.Contains(CustomConst.FILEDELETE_CHECKED_NO_CHECK_ERROR, ui.Boxes.Last());
                    // btn_AllCheck_Click toggles: the first click ticks every row and the second
                    // clears them all.
                    Ui.Click(f, "btn_AllCheck_Click");
                    Assert.True(dgv.Rows.Cast<DataGridViewRow>().All(r => (bool)r.Cells["CHK"].Value));
                    Ui.Click(f, "btn_AllCheck_Click");
                    Assert.True(dgv.Rows.Cast<DataGridViewRow>().All(r => !(bool)r.Cells["CHK"].Value));

                    dgv["CHK", 0].Value = true;
                    // The path is read before deletion, because the row disappears when the grid
                    // reloads.
                    string ticked = dgv["GridFilePath", 0].Value.ToString();
                    ui.Run(() => Ui.Click(f, "btn_CheckedDelete_Click"), ui.Answer(CustomConst.FILEDELETE_TITLE, DialogResult.Yes));
                    Assert.False(File.Exists(ticked));
                    Assert.Equal(1, dgv.RowCount);

                    // A file written outside the form appears in the grid only after
                    // btn_Update_Click reloads it.
                    Ui.Order("園田", 1);
                    ui.Run(() => Ui.Click(f, "btn_Update_Click"), ui.Answer(CustomConst.FILEDELETE_UPDATE_TITLE, DialogResult.OK));
                    Assert.Equal(2, dgv.RowCount);
                    // No to the confirmation keeps both files.
                    ui.Run(() => Ui.Click(f, "btn_AllDelete_Click"), ui.Answer(CustomConst.FILEDELETE_TITLE, DialogResult.No));
                    Assert.Equal(2, Directory.GetFiles("XML/" + Ui.Today).Length);
                    ui.Run(() => Ui.Click(f, "btn_AllDelete_Click"), ui.Answer(CustomConst.FILEDELETE_TITLE, DialogResult.Yes));
                    Assert.Empty(Directory.GetFiles("XML/" + Ui.Today));
                    Assert.Equal(0, dgv.RowCount);
                    // Deleting with an empty list shows the nothing-to-delete error.
                    ui.Run(() => Ui.Click(f, "btn_AllDelete_Click"), ui.Answer(CustomConst.FILEDELETE_TITLE, DialogResult.OK));
                    Assert.Contains(CustomConst.FILEDELETE_TARGET_NOTHING_ERROR, ui.Boxes.Last());
                }
            }
        }

        [Fact]
        public void EditSavesTheOrderInPlaceAndDeleteRemovesIt()
        {
            using (var ui = new Ui())
            using (var main = new MainForm())
            {
                // A wide bet with first "1" and second "2,3" gives the pairs 1-2 and 1-3, so 2
                // points. The stake of 200 appears as "2".
                string path = Ui.Order("高知", 5, "Ninki", 3, "Wide", "1", "2,3", "", 200);
                // The grid is captured inside the step, so it can still be checked after the list
                // form closes.
                DataGridView dgv = null;
                // The click goes to column 1 of row 0; the handler is called directly with these
                // arguments.
                var link = new DataGridViewCellEventArgs(1, 0);
                ui.Run(() => Ui.Click(main, "買い目確認ToolStripMenuItem_Click"),
                    Ui.On<FileCheckForm>(f => { dgv = Ui.Get<DataGridView>(f, "DGV"); Ui.Call(f, "DGV_CellContentClick", dgv, link); }),
                    Ui.On<UpdateOrDeleteSelectDialog>(d => Ui.Click(d, "btn_Update_Click")),
                    Ui.On<FileUpdateForm>(u =>
                    {
                        Assert.Equal("pass", Ui.Get<TextBox>(u, "TB_OddsParkPassword").Text);
                        Assert.Equal("2", Ui.Get<TextBox>(u, "NTB_Point").Text);
                        Assert.Equal(3, Ui.Get<NumericUpDown>(u, "NUM_SHIMEKIRI").Value);
                        Assert.True(Ui.Get<RadioButton>(u, "RB_KAIME_WIDE").Checked);
                        Assert.Equal("2", Ui.Get<Label>(u, "LB_TENSU").Text);
                        Ui.Get<TextBox>(u, "TB_OddsParkID").Text = "";
                        Ui.Click(u, "btn_CreateBet_Click");
                    }),
                    ui.Answer(CustomConst.ERROR_TITLE, DialogResult.OK),
                    Ui.On<FileUpdateForm>(u =>
                    {
                        Assert.Equal("user01", new StructBuyData(path).OddsParkID);
                        Ui.Get<TextBox>(u, "TB_OddsParkID").Text = "user02";
                        Ui.Get<TextBox>(u, "TB_OddsParkAnsyou").Text = "9876";
                        Ui.Get<RadioButton>(u, "RB_KAIKATA_UMABAN").Checked = true;
                        Ui.Get<RadioButton>(u, "RB_KAIME_3RENPUKU").Checked = true;
                        Ui.Pick(u, "SNB_1", 1);
                        Ui.Pick(u, "SNB_2", 2);
                        Ui.Pick(u, "SNB_3", 4);
                        Ui.Get<TextBox>(u, "NTB_Point").Text = "10";
                        Ui.Click(u, "btn_CreateBet_Click");
                    }),
                    ui.Answer(CustomConst.FILEUPDATE_TITLE, DialogResult.OK),
                    () => !Application.OpenForms.OfType<FileUpdateForm>().Any(),
                    Ui.On<FileCheckForm>(f =>
                    {
                        // After the save, the list shows the new buy type, so it was reloaded from
                        // the file.
                        Assert.Equal("馬番", dgv["GridBuyType", 0].Value);
                        Ui.Call(f, "DGV_CellContentClick", dgv, link);
                    }),
                    Ui.On<UpdateOrDeleteSelectDialog>(d => Ui.Click(d, "btn_Delete_Click")),
                    Ui.On<FileCheckForm>(f => f.Close()));

                // Only two boxes were answered: the error and the update confirmation. The caption
                // is taken as the text before the first ':'.
                Assert.Equal(new[] { CustomConst.ERROR_TITLE, CustomConst.FILEUPDATE_TITLE }, ui.Boxes.Select(b => b.Split(':')[0]));
                Assert.False(File.Exists(path));
                Assert.Equal(0, dgv.RowCount);
                Ui.Get<NotifyIcon>(main, "NI_Main").Visible = false;
            }
        }

        [Fact]
        public void HelpShowsTheVersionAndTheMessageAndExitEndsTheProgram()
        {
            using (var ui = new Ui())
            using (var main = new MainForm())
            {
                string name = null, version = null;
                ui.Run(() => Ui.Click(main, "バージョン情報ToolStripMenuItem_Click"),
                    Ui.On<VersionInfo>(v =>
                    {
                        name = Ui.Get<Label>(v, "lbl_Name").Text;
                        version = Ui.Get<Label>(v, "lbl_Version").Text;
                        // PerformClick on OK closes the dialog, so no VersionInfo stays open.
                        Ui.Get<Button>(v, "btn_OK").PerformClick();
                    }));
                Assert.Equal("BettingTicketAutoBuyToolForDesktop", name);
                // The label text is "Version " followed by the version of the assembly that holds
                // MainForm.
                Assert.Equal("Version " + typeof(MainForm).Assembly.GetName().Version, version);
                Assert.Empty(Application.OpenForms.OfType<VersionInfo>());

                ui.Run(() => Ui.Click(main, "ダウンロードいただいた方へToolStripMenuItem_Click"), ui.Answer("Special Thanks!!", DialogResult.OK));
                Assert.Contains("本ソフトをご使用いただきありがとうございます", ui.Boxes[0]);

                // Exit hides the tray icon and ends the program's message loop.
                var timer = new Timer { Interval = 100 };
                // Application.Run() returns only when the exit handler ends the message loop, so
                // the timer clicks exit from inside that loop. If the handler does not end the
                // loop, the test never finishes.
                timer.Tick += (s, e) => { timer.Stop(); Ui.Click(main, "アプリを終了するToolStripMenuItem_Click"); };
                timer.Start();
                Application.Run();
                // Exiting leaves the tray icon hidden.
                Assert.False(Ui.Get<NotifyIcon>(main, "NI_Main").Visible);
            }
        }
    }
}
