/*
 * Runs the tray-resident main form that switches automatic betting on and off and, while it is on,
 * drives one background polling thread per venue. Turning the mode on reads today's XML buy files,
 * groups them by the venue in each file name, starts a thread per group and starts an async
 * checker that restarts the mode once a day after 9:00. Each polling thread reads a web page for
 * its venue to learn race start times and launches BetByOddsPark.exe with a buy file once that
 * race's buy time arrives. IsAutoRunning is the shared state: threads and checker read it to stop,
 * and its setter joins threads when it goes false.
 */
using System;
using System.Collections.Generic;
using BettingUtility.BussinessLogic;
using BettingUtility.CustomData;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Text.RegularExpressions;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;
using log4net;

namespace BettingTicketAutoBuyToolForDesktop.DialogForm
{
    public partial class MainForm : Form
    {
        #region オブジェクト

        /// <summary>
        /// ロガーインスタンス
        /// </summary>
        private ILog logger = LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);


        /// <summary>
        /// スレッド格納リスト
        /// </summary>
        private List<Thread> RunningThreadList = new List<Thread>();


        /// <summary>
        /// 現在の自動運転状態を保持・取得
        /// </summary>
        public bool IsAutoRunning
        {
            get { return _IsRunning; }
            // Runs on whichever thread assigns the property, and switching OFF blocks that thread
            // until the buy threads end or the wait runs out. Order matters: the flag is stored
            // before waiting so the polling threads can see OFF and leave their loops; only
            // afterwards are the menu and tray text updated, and turning ON starts threads last,
            // once the flag is already true, since their loop condition reads it.
            private set 
            {
                logger.Debug("自動運転 [" + (value ? "ON" : "OFF") + "] に変更");

                // 値を格納
                _IsRunning = value;

                // 終了を設定し、各スレッドのタイムアウトを待つ
                if (!value && RunningThreadList.Count() > 0)
                {
                    logger.Debug("自動運転 [OFF] に変更したため、起動中のThreadを停止");

                    // The dialog stays up while this thread waits below: up to ten rounds, each
                    // joining every listed thread for up to one second and then sleeping one
                    // second, so with three live threads one round can take about four seconds.
                    using (WaitDialog wd = new WaitDialog())
                    {
                        // 待機ダイアログの表示
                        wd.Show();

                        // **********************
                        // 終了チェック
                        // 10秒待つ
                        for (int i = 0; i < 10; i++)
                        {
                            // 終了可否状態のリスト
                            TimeSpan ts = new TimeSpan(0,0,0,1);
                            // Finished threads are gathered first and removed after the loop,
                            // because removing from RunningThreadList inside its own foreach would
                            // throw.
                            List<Thread> rmThreadList = new List<Thread>();

                            // Thread終了確認
                            foreach (Thread th in RunningThreadList)
                            {
                                // Join returns true at once for a thread that has already ended,
                                // so threads that stopped earlier are dropped in the first round.
                                if (th.Join(ts))
                                {
                                    rmThreadList.Add(th);
                                }
                            }

                            // スレッドの削除
                            foreach (Thread th in rmThreadList)
                            {
                                RunningThreadList.Remove(th);
                            }

                            // Threads still alive after ten rounds stay in the list; they stop on
                            // their own once they next read the OFF flag, and are joined again the
                            // next time the mode is switched OFF.
                            if (RunningThreadList.Count() == 0)
                            {
                                logger.Debug("すべてのThreadを停止");
                                break;
                            }
                            else
                            {
                                Thread.Sleep(1000);
                            }
                        }
                    }
                }

                // タスクトレイコンテキストメニュー調整
                this.自動購入ONにするToolStripMenuItem.Visible = !value;
                // Exactly one of the two tray items is visible, the one that switches to the
                // opposite state.
                this.自動購入OFFにするToolStripMenuItem.Visible = value;

                // タスクトレイタイトル
                this.NI_Main.Text = value ? CustomConst.MAIN_TITLE_AUTO_ON_RESERVE : CustomConst.MAIN_TITLE_AUTO_OFF;

                //値がtrue(自動運転開始時)はスレッドllを起動する
                if (value)
                {
                    //スレッドを起動する
                    AutoBuyThreadExecute();
                    // The tray text first shows the reserve title while the threads start and is
                    // switched to the ON title only after AutoBuyThreadExecute returns. If that
                    // method found no buy files, it has already set the flag back to false and the
                    // OFF title, which then stays.
                    logger.Debug("すべてのThreadを起動.");

                    // タスクトレイタイトル
                    if (this.IsAutoRunning) this.NI_Main.Text = CustomConst.MAIN_TITLE_AUTO_ON;
                }
            }
        }

        /// <summary>
        /// 自動運転状態
        /// </summary>
        private bool _IsRunning;

        /// <summary>
        /// 最後に起動したチェック用スレッドの番号
        /// </summary>
        private int CheckUpdateThreadNo = 0;


        /// <summary>
        /// 設定フォーム
        /// </summary>
        public SettingForm sf;


        /// <summary>
        /// 表情確認フォーム
        /// </summary>
        public FileCheckForm fcf;
        #endregion

        #region 基本処理

        /// <summary>
        /// The designer sets the tray text to the ON title and hides the ON item; CustomIntialize
        /// then sets OFF through the setter, which corrects both, so the app always starts with no
        /// buy threads running.
        /// </summary>
        public MainForm()
        {
            InitializeComponent();


            // 独自初期化処理
            CustomIntialize();            
        }


        /// <summary>
        /// 独自初期化処理
        /// </summary>
        private void CustomIntialize()
        {
            // 起動した際は自動運転OFFから(購入ファイルが存在しない可能性もあるので安全に)
            this.IsAutoRunning = false;

        }


        private void UpdateInfo(object obj)
        {
        }
        #endregion

        #region 個別処理(自動購入用スレッド)

        /// <summary>
        /// 購入用スレッドの作成・稼動
        /// </summary>
        private void AutoBuyThreadExecute()
        {
            // 作成したファイルのパスリスト
            string targetFolder = CustomConst.FOLDER_BUYDATA.Replace("@DATE@", DateTime.Today.ToShortDateString().Replace("/", ""));
            List<string> files = new List<string>();

            // targetFolder comes from ToShortDateString, which follows the current culture; with a
            // yyyy/MM/dd pattern, dropping the slashes gives eight digits. GetFiles throws when
            // the folder is missing, which lands in the catch and turns the mode OFF; an existing
            // folder with no XML files doesn't throw, so the mode stays ON with no buy threads and
            // only the checker starts.
            try
            {
                files.AddRange(Directory.GetFiles(targetFolder, "*.xml"));
            }
            catch (Exception ex)
            {
                // エラー出力
                System.Windows.Forms.MessageBox.Show("本日分の購入ファイルが存在しません。\r\n" +
                                                     "先に設定を行ってください", "警告", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                logger.Error(ex.Message);
                logger.Error(ex.StackTrace);
                // Re-enters the setter from inside the outer ON assignment, so the ON menu item
                // and OFF title are shown again.
                this.IsAutoRunning = false;

                return;
            }

            // 場所名とStructBuyDataのリスト
            Dictionary<string, List<StructBuyData>> buyDataList = new Dictionary<string,List<StructBuyData>>();

            // ファイルから構造体を作成->場所ごとのリストに情報を集める
            foreach (string setting in files)
            {
                // ファイルのパスから場所名を取得
                string[] splits = setting.Split('_');

                // The whole path is split on '_', so an underscore anywhere in the folder part
                // adds pieces and the file is skipped. A name like BuyData_yyyyMMdd_<place>_5R.xml
                // splits into four parts: splits[2] is the venue key and splits[3] gives race 5
                // once R.xml is removed.
                if (CanSuccessParseFile(splits))
                {
                    // StructBuyDataを生成
                    StructBuyData sbd = new StructBuyData(setting);
                    // Int32.Parse can't fail here, since CanSuccessParseFile already ran TryParse
                    // on the same text.
                    logger.Info("MainForm - [" + splits[2] + "] " + Int32.Parse(splits[3].Replace("R.xml","")) + "レース StructBuyData作成完了");

                    // リストに格納
                    if(!buyDataList.Keys.Contains(splits[2]))
                    {
                        // One list per venue key; every accepted file for that venue joins it and
                        // is later handled by the same thread.
                        buyDataList.Add(splits[2], new List<StructBuyData>());
                    }
                    buyDataList[splits[2]].Add(sbd);
                }
            }


            // 購入用スレッド作成
            foreach (var list in buyDataList)
            {
                // Venue key and buy list are packed into an object array that BuyPollingMethod
                // unpacks in the same order.
                var args = new object[] { list.Key, list.Value };
                Thread th = new Thread(BuyPollingMethod);

                // スレッド格納リストに格納
                RunningThreadList.Add(th);
                // Background threads don't keep the process alive, so Application.Exit ends the
                // app even while they sleep.
                th.IsBackground = true;
                th.Start(args);
            }

            // チェック用スレッドを起動
            CheckUpdateThreadAsync();
        }


        /// <summary>
        /// チェック用スレッド - 現在はIsAutoRunningの変更(朝の9時)
        /// </summary>
        private async void CheckUpdateThreadAsync()
        {
            // A new checker starts on every start of auto mode. The restart it performs starts its
            // replacement and then leaves its own loop. A checker also leaves its loop at its next
            // check once auto mode is OFF or a newer checker has started.
            int checkNo = ++CheckUpdateThreadNo;
            logger.Info("[CheckUpdateThread]起動.");
            // The ten-second wait runs on a thread-pool thread; code after each await resumes on
            // the caller's synchronization context, so when started from the UI thread the later
            // flag changes and menu updates run there.
            await Task.Run(() => 
                {
                    // 10秒待つ
                    System.Threading.Thread.Sleep(10000);
                });
            logger.Info("[CheckUpdateThread]本起動.");
            try
            {
                #region update処理

                // 各時刻チェック用フラグ
                DateTime target = DateTime.Today;    //前日判定用
                // A restart needs both a day change seen after start and the 9:00 mark of that new
                // day. Example: started at 20:00, 9:00 is already past, so IsPassUpdateTime turns
                // true but IsPassThisDay stays false and nothing happens; after midnight
                // IsPassThisDay turns true and IsPassUpdateTime resets; the first check at or
                // after 9:00 restarts. Started at 8:00, no restart comes at 9:00 that day, only
                // the next day.
                bool IsPassThisDay = false;  //日にちをまたいだことがあるか 
                bool IsPassUpdateTime = false;  //今日の更新時刻を過ぎたか判定用
                DateTime updateTime = DateTime.Today.AddHours(9);   //更新時刻
                bool IsMeetingTimeReady=false;   //更新実行フラグ

                // Checks are 20 minutes apart, so the restart lands up to 20 minutes after 9:00
                // and an OFF switch or newer checker is noticed only at the next check.
                while (true)
                {
                    // 自動運転OFF、または新しいチェック用スレッドが起動済みなら終了
                    if (!this.IsAutoRunning || checkNo != CheckUpdateThreadNo)
                    {
                        break;
                    }

                    // **********************
                    // 日付判定
                    logger.Info("[CheckUpdateThread]チェック開始.");
                    // DateTime.Today moves on at midnight, so this branch runs on the first check
                    // of each new day.
                    if (target < DateTime.Today)
                    {
                        IsPassThisDay = true;      //日にちを跨いだら本日の日付超える時刻のフラグをオン
                        target = DateTime.Today;    //判定用日付更新
                        IsPassUpdateTime = false;       // 前日判定をリセット
                        updateTime = DateTime.Today.AddHours(9);   //更新時刻更新
                    }

                    //更新時刻
                    if (DateTime.Now >= updateTime)
                    {
                        // Stays true for the rest of that day; only the date branch above clears
                        // it.
                        IsPassUpdateTime = true;
                    }

                    if (IsPassThisDay)
                    {
                        // 日にちを跨いだ後に更新時刻を過ぎた
                        if (IsPassUpdateTime)
                        {
                            IsMeetingTimeReady = true;
                        }
                    }

                    // IsMeetingTimeReady is never cleared, but the loop breaks right after acting
                    // on it.
                    if (IsMeetingTimeReady)
                    {
                        // **********************
                        // スレッドの終了->起動処理
                        
                        logger.Info("[CheckUpdateThread]スレッドUpdate - 開始.");
                        
                        // 自動処理監視用スレッドを落とす
                        logger.Info("[CheckUpdateThread]スレッドUpdate - IsAutoRunning -> False. 開始");
                        // Switching OFF first lets the old day's threads see OFF and be joined
                        // before the ON call below reads the new day's folder.
                        this.IsAutoRunning = false;
                        logger.Info("[CheckUpdateThread]スレッドUpdate - IsAutoRunning -> False. 終了");
                        
                        // 自動処理監視用スレッドを立てる
                        logger.Info("[CheckUpdateThread]スレッドUpdate - IsAutoRunning -> true. 開始");
                        // The new day's folder is read here, in AutoBuyThreadExecute; if it is
                        // missing the mode ends OFF and no new checker starts.
                        this.IsAutoRunning = true;
                        logger.Info("[CheckUpdateThread]スレッドUpdate - IsAutoRunning -> true. 終了");

                        // ループ終了
                        break;
                    }
                    else
                    {
                        // 20分待つ(UIスレッドを止めないよう待機はawaitで行う)
                        await Task.Delay(1200000);
                    }
                }
                //end:while(true)
                
                #endregion
            }
            catch (Exception exc)
            {
                // The method is async void and nothing awaits it; errors are only logged here and
                // the checker ends, leaving the mode ON without daily restarts.
                logger.Error("[CheckUpdateThread]エラー発生.");
                logger.Error(exc.Message);
                logger.Error(exc.StackTrace);
            }
            finally
            {
                logger.Info("[CheckUpdateThread]finally.");
            }

            logger.Info("[CheckUpdateThread]終了.");
        }


        /// <summary>
        /// パスの解析が成功したかのフラグを返す
        /// </summary>
        /// <param name="strs">ファイルパス</param>
        /// <returns></returns>
        private bool CanSuccessParseFile(String[] strs)
        {
            // Exactly four underscore-separated pieces are required; any other count returns false
            // before an index is read.
            if (strs.Count() != 4)
            {
                return false;
            }

            int temp = 0;
            // strs[1] is checked only for length eight, not for digits; strs[3] must contain R and
            // parse as an integer once R.xml is removed, so 12R.xml passes while 12r.xml or R.xml
            // fail.
            if (strs[0].Contains("BuyData")
                && strs[1].Length == 8
                && IsPlaceName(strs[2])
                && strs[3].Contains("R") && Int32.TryParse(strs[3].Replace("R.xml", ""), out temp))
            {
                return true;
            }

            return false;
        }


        /// <summary>
        /// 有効な場所かどうか
        /// </summary>
        /// <param name="place"></param>
        /// <returns></returns>
        private bool IsPlaceName(String place)
        {
            // Venue names are the keys of BUY_BABA_TO_CODE, which BuyPollingMethod indexes by the
            // same name to build its URL, so an accepted file always finds its code there.
            return CustomConst.BUY_BABA_TO_CODE.Keys.Contains(place);
        }

        #endregion

        #region イベント処理

        /// <summary>
        /// タスクトレイ：アプリケーションの終了
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void アプリを終了するToolStripMenuItem_Click(object sender, EventArgs e)
        {
            logger.Debug("開始");

            // アプリケーションを終了
            this.NI_Main.Visible = false;
            // The tray icon is hidden before exiting so it doesn't linger in the notification area
            // after the process ends.
            Application.Exit();
        }


        /// <summary>
        /// タスクトレイ：馬券購入フォームの生成
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void 設定ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            logger.Debug("開始");

            // 自動処理ONになっていたらOFFに変更
            if (this.IsAutoRunning)
            {
                // メッセージボックスのタイトル(自動購入OFFにして設定フォームの表示)
                DialogResult ret = System.Windows.Forms.MessageBox.Show(CustomConst.MAIN_SETTINGCHANGE_MESSAGE,
                                                                        CustomConst.MAIN_SETTINGCHANGE_TITLE,
                                                                        MessageBoxButtons.YesNo,MessageBoxIcon.Question);
                // Yes switches OFF first, waiting for buy threads as the setter does; No leaves
                // the mode ON and opens nothing.
                if (ret == DialogResult.Yes)
                {
                    this.IsAutoRunning = false;
                }
                else
                {
                    return;
                }
            }

            // 設定フォームを開く
            if (sf == null || sf.IsDisposed)
            {
                // ShowDialog blocks until the settings form closes, so the code after this if runs
                // only once the user is done with it.
                sf = new SettingForm();
                sf.ShowDialog(this);
            }
            else
            {
                // すでに設定フォームが開いています。
                MessageBox.Show(CustomConst.MAIN_ERROR_ALREADY_FORM_MESSAGE,
                                CustomConst.MAIN_ERROR_ALREADY_FORM_TITLE,
                                MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            // 設定フォームから値を受け取り
            if (sf.IsAutoRunning_CloseTiming)
            {
                // IsAutoRunning_CloseTiming is read after the form closed but before Dispose; when
                // true the mode goes ON and reads the buy folder afresh.
                this.IsAutoRunning = true;
            }

            // 設定フォームを解放
            sf.Dispose();
        }


        /// <summary>
        /// タスクトレイ：自動購入ON
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void 自動購入ONにするToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // 設定フォームが無ければ開始
            if (sf == null || sf.IsDisposed)
            {
                // sf is disposed at the end of the settings handler, so after any finished
                // settings session this check passes.
                this.IsAutoRunning = true;
            }
            else
            {
                // おかしい表示をする
                MessageBox.Show(CustomConst.MAIN_ERROR_AUTO_CHANGE_MESSAGE,
                                CustomConst.MAIN_ERROR_AUTO_CHANGE_TITLE,
                                MessageBoxButtons.OK, MessageBoxIcon.Warning
                                );
            }
        }


        /// <summary>
        /// タスクトレイ：自動購入OFF
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void 自動購入OFFにするToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Runs on the UI thread, which stays blocked for as long as the setter waits for buy
            // threads, up to ten rounds.
            this.IsAutoRunning = false;
        }


        /// <summary>
        /// タスクトレイ：買い目確認フォーム表示
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void 買い目確認ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // 買い目確認フォームの作成
            if (fcf == null || fcf.IsDisposed)
            {
                // Also modal; fcf is disposed once it closes, so a new form is built on each
                // click.
                fcf = new FileCheckForm();
                fcf.ShowDialog(this);
            }

            // 処理が終了したら削除
            fcf.Dispose();
        }


        /// <summary>
        /// タスクトレイ：バージョンフォームを開く
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void バージョン情報ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // バージョン情報フォーム
            VersionInfo vi = new VersionInfo();
            // Modal; the form is disposed right after it closes.
            vi.ShowDialog();

            // フォームを解放
            vi.Dispose();
        }


        /// <summary>
        /// タスクトレイ：ダウンロードした人へ
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ダウンロードいただいた方へToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // メッセージ
            string msg = "この度は、本ソフトをご使用いただきありがとうございます。\r\n" +
                          "\r\n" +
                          "このソフトを競馬好きが高じた一開発者が何の気なしに作成したソフトです。\r\n" +
                          "(開発チームもなく 1人で開発しています。泣)\r\n" +
                          "こういったソフトを通じて皆さんの馬券ライフに一役買わせていただければと思っております。\r\n" +
                          "\r\n" +
                          "このソフト以外にも「こういったソフトがほしい！」といったリクエストいただければ\r\n" +
                          "できる範囲で協力させていただきます。\r\n" +
                          "ただ、1人ゆえに問い合わせの回答など時間がかかる場合がございます。\r\n" +
                          "申し訳ございませんが、お許しください。 m(_ _;;)m\r\n" +
                          "\r\n" +
                          "\r\n" +
                          "最後に…\r\n" +
                          "記載の通り、一開発者が趣味レベルで作成したものになります。\r\n" +
                          "そのため本ソフトによる損害賠償の責任は一切保証できません。\r\n" +
                          "（何かあった場合に私が破産してしまうので。。。）\r\n" +
                          "その点、ご理解いただいて使用していただければと思います。\r\n";

            // メッセージ
            System.Windows.Forms.MessageBox.Show(msg, "Special Thanks!!", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        #endregion

        #region InitialzeComponent

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // components owns the tray icon and context menu created with it in
            // InitializeComponent, so disposing it releases them too.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new ComponentResourceManager(typeof(MainForm));
            this.NI_Main = new System.Windows.Forms.NotifyIcon(this.components);
            this.CMS_Main = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.自動購入ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.自動購入ONにするToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.自動購入OFFにするToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.設定ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.買い目確認ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.アプリを終了するToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.ヘルプToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.バージョン情報ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.ダウンロードいただいた方へToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.CMS_Main.SuspendLayout();
            this.SuspendLayout();
            // 
            // NI_Main
            // 
            this.NI_Main.ContextMenuStrip = this.CMS_Main;
            this.NI_Main.Icon = ((System.Drawing.Icon)(resources.GetObject("NI_Main.Icon")));
            this.NI_Main.Text = "自動購入 [ON] モードで実行中です。";
            this.NI_Main.Visible = true;
            // 
            // CMS_Main
            // 
            this.CMS_Main.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.自動購入ToolStripMenuItem,
            this.設定ToolStripMenuItem,
            this.買い目確認ToolStripMenuItem,
            this.ヘルプToolStripMenuItem,
            this.アプリを終了するToolStripMenuItem});
            this.CMS_Main.Name = "CMS";
            this.CMS_Main.Size = new System.Drawing.Size(153, 136);
            // 
            // 自動購入ToolStripMenuItem
            // 
            this.自動購入ToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.自動購入ONにするToolStripMenuItem,
            this.自動購入OFFにするToolStripMenuItem});
            this.自動購入ToolStripMenuItem.Name = "自動購入ToolStripMenuItem";
            this.自動購入ToolStripMenuItem.Size = new System.Drawing.Size(152, 22);
            this.自動購入ToolStripMenuItem.Text = "自動購入モード";
            // 
            // 自動購入ONにするToolStripMenuItem
            // 
            this.自動購入ONにするToolStripMenuItem.Name = "自動購入ONにするToolStripMenuItem";
            this.自動購入ONにするToolStripMenuItem.Size = new System.Drawing.Size(201, 22);
            this.自動購入ONにするToolStripMenuItem.Text = "自動購入 ON に変更する";
            this.自動購入ONにするToolStripMenuItem.Visible = false;
            this.自動購入ONにするToolStripMenuItem.Click += new System.EventHandler(this.自動購入ONにするToolStripMenuItem_Click);
            // 
            // 自動購入OFFにするToolStripMenuItem
            // 
            this.自動購入OFFにするToolStripMenuItem.Name = "自動購入OFFにするToolStripMenuItem";
            this.自動購入OFFにするToolStripMenuItem.Size = new System.Drawing.Size(201, 22);
            this.自動購入OFFにするToolStripMenuItem.Text = "自動購入 OFF に変更する";
            this.自動購入OFFにするToolStripMenuItem.Click += new System.EventHandler(this.自動購入OFFにするToolStripMenuItem_Click);
            // 
            // 設定ToolStripMenuItem
            // 
            this.設定ToolStripMenuItem.Name = "設定ToolStripMenuItem";
            this.設定ToolStripMenuItem.Size = new System.Drawing.Size(152, 22);
            this.設定ToolStripMenuItem.Text = "馬券購入設定";
            this.設定ToolStripMenuItem.Click += new System.EventHandler(this.設定ToolStripMenuItem_Click);
            // 
            // 買い目確認ToolStripMenuItem
            // 
            this.買い目確認ToolStripMenuItem.Name = "買い目確認ToolStripMenuItem";
            this.買い目確認ToolStripMenuItem.Size = new System.Drawing.Size(152, 22);
            this.買い目確認ToolStripMenuItem.Text = "買い目確認";
            this.買い目確認ToolStripMenuItem.Click += new System.EventHandler(this.買い目確認ToolStripMenuItem_Click);
            // 
            // アプリを終了するToolStripMenuItem
            // 
            this.アプリを終了するToolStripMenuItem.Name = "アプリを終了するToolStripMenuItem";
            this.アプリを終了するToolStripMenuItem.Size = new System.Drawing.Size(152, 22);
            this.アプリを終了するToolStripMenuItem.Text = "アプリを終了する";
            this.アプリを終了するToolStripMenuItem.Click += new System.EventHandler(this.アプリを終了するToolStripMenuItem_Click);
            // 
            // ヘルプToolStripMenuItem
            // 
            this.ヘルプToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.バージョン情報ToolStripMenuItem,
            this.ダウンロードいただいた方へToolStripMenuItem});
            this.ヘルプToolStripMenuItem.Name = "ヘルプToolStripMenuItem";
            this.ヘルプToolStripMenuItem.Size = new System.Drawing.Size(152, 22);
            this.ヘルプToolStripMenuItem.Text = "ヘルプ";
            // 
            // バージョン情報ToolStripMenuItem
            // 
            this.バージョン情報ToolStripMenuItem.Name = "バージョン情報ToolStripMenuItem";
            this.バージョン情報ToolStripMenuItem.Size = new System.Drawing.Size(195, 22);
            this.バージョン情報ToolStripMenuItem.Text = "バージョン情報";
            this.バージョン情報ToolStripMenuItem.Click += new System.EventHandler(this.バージョン情報ToolStripMenuItem_Click);
            // 
            // ダウンロードいただいた方へToolStripMenuItem
            // 
            this.ダウンロードいただいた方へToolStripMenuItem.Name = "ダウンロードいただいた方へToolStripMenuItem";
            this.ダウンロードいただいた方へToolStripMenuItem.Size = new System.Drawing.Size(195, 22);
            this.ダウンロードいただいた方へToolStripMenuItem.Text = "ダウンロードいただいた方へ";
            this.ダウンロードいただいた方へToolStripMenuItem.Click += new System.EventHandler(this.ダウンロードいただいた方へToolStripMenuItem_Click);
            // 
            // MainForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(284, 261);
            this.Name = "MainForm";
            this.Text = "MainForm";
            this.CMS_Main.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        #endregion

        #region TaskTray処理

        /// <summary>
        /// タスクトレイの定義
        /// </summary>
        private System.Windows.Forms.NotifyIcon NI_Main;


        /// <summary>
        /// コンテキストメニュー
        /// </summary>
        private System.Windows.Forms.ContextMenuStrip CMS_Main;


        /// <summary>
        /// 終了メニュー
        /// </summary>
        private System.Windows.Forms.ToolStripMenuItem アプリを終了するToolStripMenuItem;


        /// <summary>
        /// 設定メニュー
        /// </summary>
        private System.Windows.Forms.ToolStripMenuItem 設定ToolStripMenuItem;


        /// <summary>
        /// 自動運転メニュー
        /// </summary>
        private System.Windows.Forms.ToolStripMenuItem 自動購入ToolStripMenuItem;


        /// <summary>
        /// 自動購入ON
        /// </summary>
        private System.Windows.Forms.ToolStripMenuItem 自動購入ONにするToolStripMenuItem;


        /// <summary>
        /// 自動購入OFF
        /// </summary>
        private System.Windows.Forms.ToolStripMenuItem 自動購入OFFにするToolStripMenuItem;
        /// <summary>
        /// Further tray menu items built in InitializeComponent; the help item only groups the
        /// version and thanks entries.
        /// </summary>
        private System.Windows.Forms.ToolStripMenuItem 買い目確認ToolStripMenuItem;
        private ToolStripMenuItem ヘルプToolStripMenuItem;
        private ToolStripMenuItem バージョン情報ToolStripMenuItem;
        private ToolStripMenuItem ダウンロードいただいた方へToolStripMenuItem;

        /// <summary>
        /// 画面構築用
        /// </summary>
        private System.ComponentModel.IContainer components;

        #endregion

        #endregion

        #region 個別処理(購入用スレッド)

        /// <summary>
        /// 購入用スレッド
        /// </summary>
        /// <param name="args">[構造体のリスト, Key:場所、Value:処理時間</param>
        private void BuyPollingMethod(object args)
        {
            // 引数から変数を取得
            object[] arrayArgs = (object[])args;
            // Order matches the array built in AutoBuyThreadExecute: venue key first, then that
            // venue's buy data list.
            String place = arrayArgs[0] as string;
            List<StructBuyData> sbd = arrayArgs[1] as List<StructBuyData>;

            // Any exception in the loop, such as a failed download or an unexpected page, ends
            // this thread; it is only logged below, and the thread stays in RunningThreadList
            // until an OFF switch joins it.
            try
            {
                logger.Debug("[" + place + "] 用スレッド 開始");

                // [NAR]レース発馬確定時刻格納用
                DateTime limitTime = DateTime.Today;
                // limitTime starts at midnight and becomes the latest start time read from the
                // page; updateTime starts at now so the first pass fetches at once.
                DateTime updateTime = DateTime.Now;  //次回のレース時刻更新を行う時刻

                // レース発表時刻情報の初期化

                // Key:何レース？　Value:レース情報
                Dictionary<int, RaceInfo> raceStatus = new Dictionary<int, RaceInfo>();

                // 初回ロードフラグ
                Boolean IsFirstLoad = false;

                // Before the first successful read the limit is ignored, so the thread keeps
                // polling until a race table appears or the mode goes OFF; afterwards it ends once
                // the latest start time has passed.
                while (this.IsAutoRunning && (!IsFirstLoad || limitTime > DateTime.Now))
                {   // より強力な、自動処理監視
                    if (this.IsAutoRunning)
                    {

                        // ***********************
                        // 1分置きに変動があるかを調べるための処理
                        if (updateTime < DateTime.Now)
                        {

                            logger.Debug("[" + place + "] レース時刻の更新処理 - 開始");

                            // 現在時刻に更新処理間隔分を足して、更新時間の判定に使用
                            updateTime = DateTime.Now.AddMinutes(CustomConst.ODDSGET_NAR_SITE_GET_INTERVAL);


                            // ***********************************
                            // レース公開時間と取得結果を格納
                            // ***********************************
                            String targetURL = CustomConst.ODDSGET_NAR_SITE_URL.Replace(CustomConst.ODDSGET_NAR_SITE_BABA_REPLACE, CustomConst.BUY_BABA_TO_CODE[place][0].ToString()).Replace(CustomConst.ODDSGET_NAR_SITE_DATE_REPLACE, (DateTime.Today).ToShortDateString());

                            // 確認するURLをアクセスしてDom情報を取得
                            byte[] targetByte;
                            // The URL fills the [0] entry of the venue's BUY_BABA_TO_CODE value
                            // and today's short date into the placeholders of
                            // ODDSGET_NAR_SITE_URL.
                            using (System.Net.WebClient WebClientIns = new System.Net.WebClient())
                            {
                                targetByte = WebClientIns.DownloadData(targetURL); //ダウンロードデータ格納
                            }
                            // The bytes are decoded as UTF-8 whatever charset the server reports.
                            System.Text.Encoding targetEncoding = System.Text.Encoding.UTF8;
                            string targetHTML = targetEncoding.GetString(targetByte); //返ってきたHTML(string)

                            // Tabs and line breaks are removed so a row's two cells, even if split
                            // over lines in the HTML, form one run the regex can match.
                            String target = targetHTML.Replace("\t", "").Replace("\r", "").Replace("\n", "");

                            // continue skips the purchase scan and the sleep for this pass only;
                            // updateTime has already moved ahead, so the next pass doesn't fetch
                            // again but goes straight to the scan and the sleep.
                            if (target.Contains(CustomConst.ODDSGET_NAR_SITE_NO_RACE_CAPTION)
                                || target.Contains(CustomConst.ODDSGET_NAR_SITE_NO_UPDATE_INFO_CAPTION))
                            {
                                // まだレースがない or 未確定 なので取得しない
                                continue;
                            }
                            else
                            {
                                // 取得用正規表現
                                String regexTime = "<td nowrap class='dbdata3'>[0-9]+</td><td nowrap class='dbdata3'>[0-9]+:[0-9][0-9]</td>";
                                // Each match is a race-number cell directly followed by a
                                // start-time cell, for example <td nowrap
                                // class='dbdata3'>5</td><td nowrap class='dbdata3'>14:30</td>.
                                Regex regexIns = new Regex(regexTime);
                                Regex trimPrefixRaceNum = new Regex("^<td nowrap class='dbdata3'>");
                                Regex trimSuffixRaceNum = new Regex("</td>.*");
                                Regex trimPrefixRaceTime = new Regex("^<td nowrap class='dbdata3'>[0-9]+</td><td nowrap class='dbdata3'>");
                                Regex trimSuffixRaceTime = new Regex("</td>");

                                // 取得
                                MatchCollection mcTime = regexIns.Matches(target);
                                foreach (Match m in mcTime)
                                {
                                    // トリミング
                                    String raceNum = trimPrefixRaceNum.Replace(m.Value, "");
                                    raceNum = trimSuffixRaceNum.Replace(raceNum, "");   //レース番号を取得
                                    // For that example, removing the leading cell tag and
                                    // everything from the first </td> leaves 5.
                                    int raceNumFromHTML = Int32.Parse(raceNum);
                                    String raceTime = trimPrefixRaceTime.Replace(m.Value, "");
                                    raceTime = trimSuffixRaceTime.Replace(raceTime, "");
                                    // The time prefix removes both leading tags, leaving
                                    // 14:30</td>, and the last regex drops the tag; a time with no
                                    // date parses to today at 14:30, while a value the regex
                                    // allows but Parse rejects, such as 25:00, throws and ends the
                                    // thread.
                                    DateTime raceTimeFromHTML = DateTime.Parse(raceTime);

                                    // On the first read every race is added, with races already
                                    // started marked processed so they are never bought, and a
                                    // repeated race number makes Add throw. Later reads only
                                    // replace StartTime and keep IsProcessed; a race number
                                    // missing from the first read throws there.
                                    if (!IsFirstLoad)
                                    {
                                        // 初回
                                        // レース発表時刻情報の初期化
                                        if (DateTime.Now > raceTimeFromHTML)
                                        {
                                            raceStatus.Add(raceNumFromHTML, new RaceInfo(raceTimeFromHTML, true));
                                        }
                                        else
                                        {
                                            raceStatus.Add(raceNumFromHTML, new RaceInfo(raceTimeFromHTML, false));
                                        }
                                    }
                                    else
                                    {
                                        // 2度目以降(更新確認)

                                        // ---レース開始時刻
                                        raceStatus[raceNumFromHTML].StartTime = raceTimeFromHTML;   //ここに更新したレース時刻代入			
                                    }

                                    // ***********************
                                    // 全発馬表示結果の時間を確認し、最も遅い時刻を取得する
                                    if (limitTime < raceTimeFromHTML)
                                    {
                                        // limitTime only grows, so a race moved earlier doesn't
                                        // shorten the thread's life below the latest time ever
                                        // seen.
                                        limitTime = raceTimeFromHTML;
                                    }
                                }

                                // 初回処理終了
                                if (!IsFirstLoad)
                                {
                                    // Set after any page without the no-race captions is parsed,
                                    // even if the regex found no rows; then limitTime stays at
                                    // midnight and the loop ends at its next check.
                                    IsFirstLoad = true;
                                    logger.Debug("[" + place + "] レース時刻の更新処理 - 初期化完了");
                                }
                                logger.Debug("[" + place + "] レース時刻の更新処理 - 終了");
                            }   // <= if(まだレースがない or 未確定なので終了)
                        }   // <= レース発表時刻情報の更新

                        // ***********************
                        // 購入処理用検索
                        foreach (var race in raceStatus)
                        {
                            // 1:公開時刻以降 (すでにOddsParkで購入済は無視)
                            if (!race.Value.IsProcessed)
                            {
                                // ********************
                                // 該当レースの購入データを検索
                                foreach (var buy in sbd)
                                {
                                    // Only the first buy file whose race number matches is
                                    // considered; the break below ends the search whether or not
                                    // its time has come, so a second file for the same race is
                                    // never launched.
                                    if (buy.RaceNum == race.Key)
                                    {
                                        // ***
                                        // タイプごとの購入時刻を作成
                                        DateTime targetTime;
                                        // Umaban buys use a fixed offset from the start; other
                                        // types subtract OddsGetMinute from
                                        // BUY_EXECUTE_BEFORE_MINUTE_FROM_RACE_START first. With
                                        // that constant at -5 and OddsGetMinute 3, a 14:30 start
                                        // gives -8 minutes, so the buy time is 14:22.
                                        switch (buy.BuyType)
                                        {
                                            case StructBuyData.BuyTypeEnum.Umaban:
                                                // 馬番系 - 設定時間を適応
                                                targetTime = race.Value.StartTime.AddMinutes(CustomConst.BUY_EXECUTE_BEFORE_MINUTE_BY_BETTYPE_UMABAN);
                                                break;

                                            default:
                                                // 人気系 - 設定された時間-レース発表時刻を公開予定時刻としてセット
                                                targetTime = race.Value.StartTime.AddMinutes(CustomConst.BUY_EXECUTE_BEFORE_MINUTE_FROM_RACE_START - buy.OddsGetMinute);
                                                break;
                                        }

                                        // Once the buy time has passed, an unprocessed race is
                                        // launched at the next scan however late. The path is
                                        // quoted so spaces reach BetByOddsPark.exe as one
                                        // argument, and the race is then marked processed so later
                                        // scans skip it.
                                        if (DateTime.Now >= targetTime)
                                        {
                                            // 購入時刻を過ぎた
                                            logger.Debug("[" + place + "] " + buy.RaceNum + "レースの購入処理 - 開始");                                            

                                            // BetByOddsParkの起動
                                            Process.Start("BetByOddsPark.exe", "\"" + buy.FilePath + "\"");

                                            // 購入済に変更する
                                            race.Value.IsProcessed = true;

                                            logger.Debug("[" + place + "] " + buy.RaceNum + "レースの購入処理 - 終了");                                          
                                        }

                                        break;
                                    }
                                }  
                            }
                        }  

                        // ******************

                    }//end:if(IsAutoRunning)



                    // 一度SleepしてからLoopに戻る(大事！)
                    Thread.Sleep(CustomConst.MAIN_BUY_THREAD_SLEEP);
                }//end:while

                // ここまで来たら購入のスレッド終了
                if (IsFirstLoad && limitTime <= DateTime.Now)
                {
                    // This message is logged only when the last start time has passed, and not
                    // when the thread ends because auto mode was turned off.
                    logger.Info("[" + place + "] の最終レース時刻が過ぎたためスレッドを終了します。");
                }

                // Reached both when the last start time has passed and when the mode went OFF.
                logger.Debug("[" + place + "] 用スレッド 正常終了");
            }
            catch (Exception ex)
            {
                logger.Debug("[" + place + "] 用スレッド Exception終了");
                logger.Error("[BuyPollingMethod][Exception]Exception." + ex.Message);
                logger.Error(ex.StackTrace);
            }
            finally
            {
                logger.Debug("[" + place + "] 用スレッド Finally 終了");
            }
        }

        #endregion
    }
}
