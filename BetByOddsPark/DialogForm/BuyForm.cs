/*
 * Places one bet for one race by driving a hidden web browser through login, PIN entry, an
 * identity check and a multi-race voting page, while a 20-step progress bar and a label report
 * progress. The constructor sets up a per-race log file and builds horse-number lists for first,
 * second and third place. It then checks that the bet type has enough picks and starts the first
 * navigation. From then on, wb_DocumentCompleted branches on the loaded URL and page title, fills
 * fields and clicks controls, so each click loads the next page and re-enters the handler. The
 * final submission is a chain of async methods, each waiting a fixed delay on a pool thread before
 * clicking the next button, ending by closing the form.
 */
using BettingUtility.BussinessLogic;
using BettingUtility.CustomData;
using log4net;
using log4net.Appender;
using log4net.Core;
using log4net.Layout;
using log4net.Repository.Hierarchy;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Reflection;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace BetByOddsPark.DialogForm
{
    /// <summary>
    /// 購入を実行するフォーム
    /// </summary>
    public class BuyForm : Form
    {
        /// <summary>
        /// Settings for this purchase: bet type, pick lists, credentials, stake, place and race.
        /// </summary>
        StructBuyData m_Buy;
        string m_PlaceName = "";    // 競馬場名[東京]
        int m_RaceNum;              // レース番号[[1～12]

        /// <summary>
        /// Replaced in the constructor by the named file logger, so this class-based logger is
        /// never written to.
        /// </summary>
        private ILog logger = LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);
        
        /// <summary>
        /// The first three async steps each wait this long; the last waits ten times as long (30000
        /// ms at the default).
        /// </summary>
        int SleepTime = 3000;         // 画面遷移後の待機時間(ms)

        /// <summary>
        /// The voting URL loads several times (identity check, voting page, multi-race page), so
        /// this flag lets Step10 be logged and shown only once.
        /// </summary>
        bool IsFirsetAccess = true;// 初回アクセスは、セットが完了していないためフラグで制御
        /// <summary>
        /// 通常馬番リスト
        /// </summary>
        List<int> FirstBet = new List<int>(); 
        /// <summary>
        /// Each list holds actual horse numbers for one finishing position, filled once in the
        /// constructor before any page is loaded.
        /// </summary>
        List<int> SecondBet = new List<int>();
        List<int> ThirdBet = new List<int>();
        
        // 現状の順位リスト
        List<KeyValuePair<int, float>> OddsList;

        private IContainer components = null;
        private Label lbl_State;
        private ProgressBar PB_State;
        private WebBrowser wb;
        private PictureBox pictureBox1;

        /// <summary>
        /// Runs Steps 1 to 4 synchronously; everything after Step 4 is driven by page-load events.
        /// </summary>
        public BuyForm(StructBuyData buy)
        {
            InitializeComponent();
            m_Buy = buy;
            m_PlaceName = buy.PlaceName;
            m_RaceNum = buy.RaceNum;

            // Each form built replaces the appenders of this named logger with its own file
            // appender, closing the earlier ones. The file name holds the place, race and date, so
            // each race gets its own log.
            logger = LogManager.GetLogger("RollingFileAppenderLogger");
            RollingFileAppender appender = new RollingFileAppender();
            appender.Name = "RollingFileAppender";
            appender.File = "Log/【" + m_PlaceName + "】" + m_RaceNum + "R_"
                + DateTime.Today.ToShortDateString().Replace("/", "") + "Log.log";
            appender.AppendToFile = true;
            appender.RollingStyle = RollingFileAppender.RollingMode.Size;
            appender.MaxSizeRollBackups = 10;
            appender.MaximumFileSize = "10MB";
            appender.StaticLogFileName = false;
            appender.Layout = new PatternLayout("%date [%3thread] [%-5level]\tCLASS=%class(%line)\tMETHOD=%method\tMESSAGE=%message%n");
            appender.ActivateOptions();
            Logger root = (Logger)logger.Logger;
            root.Level = Level.All;
            root.RemoveAllAppenders();
            root.AddAppender(appender);

            logger.Info($"Step1 [{m_PlaceName}] {m_RaceNum}レース購入処理 起動.");
            // Each step sets the bar to its own step number, which fits the Maximum of 20 set in
            // InitializeComponent.
            PB_State.Value = 1;
            lbl_State.Text = "アプリ起動";
            CustomIntialize(buy, m_PlaceName, m_RaceNum);

            logger.Info("Step2 買い目作成処理 開始.");
            PB_State.Value = 2;
            lbl_State.Text = "買い目作成中...";
            int count = 0;
            OddsGetter getter = new OddsGetter();
            // In Umaban mode the pick lists already hold horse numbers and are copied as they are.
            if (m_Buy.BuyType == StructBuyData.BuyTypeEnum.Umaban)
            {
                FirstBet.AddRange(m_Buy.FirstBetList);
                SecondBet.AddRange(m_Buy.SecondBetList);
                ThirdBet.AddRange(m_Buy.ThirdBetList);
                logger.Debug("馬番順1着:" + string.Join("/", FirstBet));
                logger.Debug("馬番順2着:" + string.Join("/", SecondBet));
                logger.Debug("馬番順3着:" + string.Join("/", ThirdBet));
            }
            else
            {
                // Otherwise the pick lists hold popularity ranks, so odds are fetched sorted and
                // used to turn ranks into horse numbers; element 0 of the place's code array is
                // used here, element 1 later for the race checkbox.
                OddsList = getter.GetOddsSortedList(m_RaceNum, CustomConst.BUY_BABA_TO_CODE[m_PlaceName][0], ref count);
                CreateOddsBetList(OddsList);
                logger.Debug("人気順1着:" + string.Join("/", FirstBet));
                logger.Debug("人気順2着:" + string.Join("/", SecondBet));
                logger.Debug("人気順3着:" + string.Join("/", ThirdBet));
                // The whole fetched odds table goes to the debug log, one horse per line.
                string oddsText = "";
                foreach (var item in OddsList)
                {
                    oddsText = oddsText + "馬番：" + item.Key + "\t倍率：" + item.Value + "\r\n";
                }
                logger.Debug("取得オッズ一覧\r\n" + oddsText);
            }
            logger.Info("Step3 買い目作成処理 完了.");
            PB_State.Value = 3;
            lbl_State.Text = "買い目作成完了...";

            // With too few picks for the bet type, the form closes before any navigation, so no
            // page handler ever runs.
            if (!IsKaimeCheck())
            {
                logger.Info("買い目なしのため終了");
                lbl_State.Text = "買い目なしのため終了...";
                this.Close();
                return;
            }

            logger.Info("Step4 オッズパークでの購入処理開始.");
            PB_State.Value = 4;
            lbl_State.Text = "オッズパークにアクセス中...";
            // This navigation starts the page-load chain handled by wb_DocumentCompleted.
            wb.Navigate(@"https://www.oddspark.com/keiba/");
        }

        #region Intialize

        /// <summary>
        /// データの初期化
        /// </summary>
        void CustomIntialize(StructBuyData buy, string PlaceName, int RaceNum)
        {
            this.Text = $"【{PlaceName}】{RaceNum}レース";
        }
        #endregion

        /// <summary>
        /// 券種に必要な買い目が揃っているか確認する
        /// </summary>
        bool IsKaimeCheck()
        {
            // Win and place need only first-place picks; quinella, exacta and wide also need
            // second; any other bet type needs all three lists non-empty.
            if (FirstBet.Count == 0) return false;
            if (m_Buy.BetType == CustomConst.BetTypeEnum.Tanshou || m_Buy.BetType == CustomConst.BetTypeEnum.Fukushou) return true;

            if (SecondBet.Count == 0) return false;
            if (m_Buy.BetType == CustomConst.BetTypeEnum.Umaren || m_Buy.BetType == CustomConst.BetTypeEnum.Umatan
                || m_Buy.BetType == CustomConst.BetTypeEnum.Wide) return true;

            if (ThirdBet.Count == 0) return false;
            return true;
        }
        
        /// <summary>
        /// オッズリストを作成する
        /// </summary>
        /// <param name="OddsList"></param>
        /// <returns></returns>
        bool CreateOddsBetList(List<KeyValuePair<int, float>> OddsList)
        {
            bool IsSuccess = false;

            // index is the 1-based popularity rank of each entry, because OddsList arrives sorted.
            int index = 1;
            // Example: OddsList (7,1.8),(3,4.2),(11,6.0) with FirstBetList {1} and SecondBetList
            // {2,3} gives FirstBet [7] and SecondBet [3,11]. Output follows popularity order, a
            // rank beyond the list adds nothing, and a repeated rank adds the horse twice.
            foreach (var item in OddsList)
            {
                foreach (var FB in m_Buy.FirstBetList)
                {
                    if (index == FB) FirstBet.Add(item.Key);
                }
                foreach (var SB in m_Buy.SecondBetList)
                {
                    if (index == SB) SecondBet.Add(item.Key);
                }
                foreach (var TB in m_Buy.ThirdBetList)
                {
                    if (index == TB) ThirdBet.Add(item.Key);
                }

                index++;
            }
            return IsSuccess;
        }

        private void wb_DocumentCompleted(object sender, WebBrowserDocumentCompletedEventArgs e)
        {
            // The event can fire before the whole document is ready, so work starts only once the
            // browser reports Complete.
            if (WebBrowserReadyState.Complete != wb.ReadyState) return;

            #region ページ遷移
            // The plain-http top page is sent to the https top page, which the branch below
            // handles.
            if (wb.Url.ToString() == (@"http://www.oddspark.com/keiba/"))
            {
                wb.Navigate((@"https://www.oddspark.com/keiba/"));

            }else if (wb.Url.ToString() == (@"https://www.oddspark.com/keiba/jsp/sso_filter/InputPinPc.jsp"))
            {
                logger.Info("Step7 暗号番号認証 開始.");
                PB_State.Value = 7;
                lbl_State.Text = "オッズパークにアクセス中...（PIN認証中）";
                // The PIN field and the submit button are both found by name among the page's
                // input elements.
                HtmlElementCollection pinCodes = wb.Document.GetElementsByTagName("input");
                HtmlElement btn = pinCodes["INPUT_PIN"];
                btn.SetAttribute("VALUE", m_Buy.OddsParkPIN);
                btn = pinCodes["送信"];
                btn.InvokeMember("click");
                logger.Info("Step8 暗号番号認証 完了.");
                PB_State.Value = 8;
            }
            else if (wb.Url.ToString() == (@"https://www.oddspark.com/keiba/"))
            {
                // The top page shows an account field only when not logged in, so its presence
                // decides between logging in and going straight on.
                HtmlElementCollection inputs = wb.Document.GetElementsByTagName("input");
                HtmlElement account = inputs["SSO_ACCOUNTID"];
                if (account != null)
                {
                    logger.Info("Step5 トップ画面でのログイン開始.");
                    PB_State.Value = 5;
                    lbl_State.Text = "オッズパークにアクセス中...（ログイン中）";
                    logger.Debug("ログイン状態：未");
                    account.SetAttribute("VALUE", m_Buy.OddsParkID);
                    HtmlElement btn = inputs["SSO_PASSWORD"];
                    btn.SetAttribute("VALUE", m_Buy.OddsParkPassword);
                    HtmlElement button = wb.Document.GetElementById("btn_toplogin");
                    button.InvokeMember("click");
                    logger.Info("Step6 ログイン処理 完了.");
                    PB_State.Value = 6;
                    // The login click loads a new page, which re-enters this handler, so nothing
                    // else is done here.
                    return;
                }

                logger.Debug("ログイン状態：既にログイン済み.");
                logger.Info("Step9 オッズパーク 競馬用ページ表示.");
                PB_State.Value = 9;
                lbl_State.Text = "オッズパークにアクセス中...（Step1）";
                // Reaching this line means the session is already logged in, so the voting top
                // page is opened directly.
                wb.Navigate("https://www.oddspark.com/keiba/auth/VoteKeibaTop.do");

            }else if (wb.Url.ToString() == (@"https://www.oddspark.com/keiba/auth/VoteKeibaTop.do"))
            {
                if (IsFirsetAccess)
                {
                    logger.Info("Step10 オッズパーク 投票画面 表示");
                    lbl_State.Text = "オッズパークにアクセス中...（Step2）";
                    PB_State.Value = 10;
                    IsFirsetAccess = false;
                }

                HtmlElementCollection pins = wb.Document.GetElementsByTagName("input");
                string Title = wb.Document.Title;
                // Title text identifies which page the voting URL returned, because the URL alone
                // does not tell them apart.
                if (Title.Contains("本人確認｜オッズパーク"))
                {
                    pins["SSO_PASSWORD"].SetAttribute("VALUE", m_Buy.OddsParkPassword);
                    pins["送信"].InvokeMember("click");
                    logger.Info("Step11 本人確認 完了");
                    PB_State.Value = 11;
                    lbl_State.Text = "オッズパークにアクセス中...（Step3）";

                }else if (Title.Contains("投票｜オッズパーク競馬"))
                {
                    logger.Info("Step12 一括投票ページ表示");
                    PB_State.Value = 12;
                    lbl_State.Text = "オッズパークにアクセス中...（Step4）";
                    // If the multi-race button exists it is clicked to switch views; the reloaded
                    // page, where the button is missing, takes the purchase branch.
                    HtmlElement multi = wb.Document.GetElementById("todayMultiRace");
                    if (multi != null)
                    {
                        logger.Info("Step13 todayMultiRace クリック");
                        PB_State.Value = 13;
                        lbl_State.Text = "オッズパークにアクセス中...（Step5）";
                        multi.InvokeMember("click");
                    }
                    else
                    {
                        logger.Info("Step14 購入処理開始");
                        PB_State.Value = 14;
                        lbl_State.Text = "オッズパークにアクセス中...（Step6）";
                        string HorseCode;

                        // The bet type must be set before horses are picked, so the selection
                        // links match the chosen type.
                        CheckedBetType();

                        // Builds date digits, place code and race number, plus a trailing space.
                        // The space keeps race 1 ("_1 ") from also matching races 10 to 12 ("_10
                        // "). The date digits come from the culture's short date format with
                        // slashes removed.
                        HorseCode = DateTime.Today.ToShortDateString().Replace("/", "") + "_"
                             + CustomConst.BUY_BABA_TO_CODE[m_PlaceName][1] + "_" + m_RaceNum + " ";
                        HtmlElementCollection pages = wb.Document.GetElementsByTagName("input");
                        foreach (HtmlElement ch in pages)
                        {
                            // Any input whose markup contains the code is checked, so more than
                            // one match checks them all.
                            if (ch.OuterHtml.Contains(HorseCode))
                            {
                                ch.SetAttribute("CHECKED", "1");
                            }
                        }
                        logger.Info("Step15 馬番選択");
                        PB_State.Value = 15;
                        lbl_State.Text = "オッズパークにアクセス中...（Step7）";
                        HtmlElementCollection links = wb.Document.GetElementsByTagName("a");

                        // Rank tells CheckedLinkTags which matching link to click for each horse.
                        CheckedLinkTags(links, FirstBet, 1);
                        CheckedLinkTags(links, SecondBet, 2);
                        CheckedLinkTags(links, ThirdBet, 3);

                        // The stake field takes hundreds, using integer division: a PointOfPay of
                        // 1050 enters 10.
                        HtmlElement pay = wb.Document.GetElementById("textfield11");
                        pay.SetAttribute("VALUE", (m_Buy.PointOfPay / 100).ToString());
                        logger.Info("Step16 購入処理実行.");
                        PB_State.Value = 16;
                        lbl_State.Text = "オッズパークにアクセス中...（Step8）";

                        //買い目指定
                        AsyncSet(links);
                    }
                }else if (wb.DocumentText.Contains("ただいまの時間は投票を受け付けていません。"))
                {
                    // Reached when the voting page says bets are not being accepted; the user is
                    // told, the error is logged and the form closes.
                    MessageBox.Show("販売時間外のアクセスのため、アプリを終了します。", "強制終了", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    logger.Error("販売時間外にアクセスしているため終了します。");
                    this.Close();
                }
            }
            #endregion
        }
        /// <summary>
        /// The delay runs in Task.Run so the UI thread stays free; the continuation comes back on
        /// the UI thread, where the browser DOM can be touched. Each method starts the next, so the
        /// clicks happen in a fixed order, about 3 seconds apart.
        /// </summary>
        async void AsyncSet(HtmlElementCollection links)
        {
            logger.Info("Step17 非同期購入処理開始.");
            PB_State.Value = 17;
            await Task.Run(() => Sleep());
            // This click sets the selections, then AsyncBuy moves on to the confirmation step.
            wb.Document.GetElementById("multiSet").InvokeMember("click");
            logger.Info("Step18 非同期購入処理 - セット完了.");
            PB_State.Value = 18;
            AsyncBuy();
        }

        async void AsyncBuy()
        {
            await Task.Run(() => Sleep2());
            // This click moves from the set selections to the confirmation step.
            wb.Document.GetElementById("gotobuy").InvokeMember("click");
            logger.Info("Step19 非同期購入処理 - 投票内容確認 完了.");
            PB_State.Value = 19;
            AsyncBuyCheck();
        }

        async void AsyncBuyCheck()
        {
            await Task.Run(() => Sleep3());
            // This click submits the bet; the form then waits longer before closing.
            wb.Document.GetElementById("buy").InvokeMember("click");
            logger.Info("Step20 非同期購入処理 - 投票完了.");
            PB_State.Value = 20;
            lbl_State.Text = "購入完了";
            AsyncBuyCompleteAppFinally();
        }
        
        async void AsyncBuyCompleteAppFinally()
        {
            logger.Info("Step21 購入完了後の終了処理 - 開始(Sleep前)");
            // A tenfold wait keeps the form open after submission before it closes.
            await Task.Run(() => Sleep4());
            logger.Info("Step21 購入完了後の終了処理 - Sleep終了.　アプリを終了します。");
            this.Close();
        }




        /// <summary>
        /// For each horse number, anchors whose text equals that number are counted in page order,
        /// and only the Rank-th match is clicked. This treats the nth matching link as the column
        /// for position n. Example: horse 5 with Rank 2 skips the first "5" link and clicks the
        /// second.
        /// </summary>
        private void CheckedLinkTags(HtmlElementCollection links, List<int> BetList, int Rank)
        {
            for (int i = 0; i < BetList.Count; i++)
            {
                int linkRank = 1;
                foreach (HtmlElement link in links)
                {
                    // Anchors without text are skipped before comparing.
                    if (link.InnerText == null) continue;
                    if (link.InnerText == BetList[i].ToString())
                    {
                        if (linkRank == Rank) link.InvokeMember("Click");

                        linkRank++;
                    }
                }
            }
        }


        /// <summary>
        /// 券種を指定する
        /// </summary>
        private void CheckedBetType()
        {
            // All nine bet-type controls are cleared first, including two that no case below sets,
            // so only one stays checked; a bet type with no case leaves all cleared.
            wb.Document.GetElementById("tanshou").SetAttribute("CHECKED", "");
            wb.Document.GetElementById("fukushou").SetAttribute("CHECKED", "");
            wb.Document.GetElementById("wakufuku").SetAttribute("CHECKED", "");
            wb.Document.GetElementById("wakutan").SetAttribute("CHECKED", "");
            wb.Document.GetElementById("renfuku").SetAttribute("CHECKED", "");
            wb.Document.GetElementById("rentan").SetAttribute("CHECKED", "");
            wb.Document.GetElementById("wide").SetAttribute("CHECKED", "");
            wb.Document.GetElementById("sanrenpuku").SetAttribute("CHECKED", "");
            wb.Document.GetElementById("sanrentan").SetAttribute("CHECKED", "");
            switch (m_Buy.BetType)
            {
                case CustomConst.BetTypeEnum.Tanshou:
                    wb.Document.GetElementById("tanshou").SetAttribute("CHECKED", "1");
                    break;
                case CustomConst.BetTypeEnum.Fukushou:
                    wb.Document.GetElementById("fukushou").SetAttribute("CHECKED", "1");
                    break;
                case CustomConst.BetTypeEnum.Umaren:
                    wb.Document.GetElementById("renfuku").SetAttribute("CHECKED", "1");
                    break;
                case CustomConst.BetTypeEnum.Umatan:
                    wb.Document.GetElementById("rentan").SetAttribute("CHECKED", "1");
                    break;
                case CustomConst.BetTypeEnum.Wide:
                    wb.Document.GetElementById("wide").SetAttribute("CHECKED", "1");
                    break;
                case CustomConst.BetTypeEnum.Sanrenpuku:
                    wb.Document.GetElementById("sanrenpuku").SetAttribute("CHECKED", "1");
                    break;
                case CustomConst.BetTypeEnum.Sanrentan:
                    wb.Document.GetElementById("sanrentan").SetAttribute("CHECKED", "1");
                    break;
            }
        }
        
        /// <summary>
        /// These block whichever thread calls them, so they are only run inside Task.Run.
        /// </summary>
        private void Sleep() => System.Threading.Thread.Sleep(SleepTime);
        private void Sleep2() => System.Threading.Thread.Sleep(SleepTime);
        private void Sleep3() => System.Threading.Thread.Sleep(SleepTime);
        /// <summary>
        /// Ten times the base delay: 30000 ms at the default.
        /// </summary>
        private void Sleep4() => System.Threading.Thread.Sleep(SleepTime*10);

        /// <summary>
        /// Releases the designer's component container, then the form and its child controls
        /// through the base class.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The progress bar maximum of 20 matches the step numbers. The browser is hidden with
        /// script errors suppressed, and its DocumentCompleted event is wired to the page handler
        /// here.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(BuyForm));
            this.lbl_State = new System.Windows.Forms.Label();
            this.PB_State = new System.Windows.Forms.ProgressBar();
            this.wb = new System.Windows.Forms.WebBrowser();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.SuspendLayout();
            // 
            // lbl_State
            // 
            this.lbl_State.AutoSize = true;
            this.lbl_State.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lbl_State.Location = new System.Drawing.Point(12, 9);
            this.lbl_State.Name = "lbl_State";
            this.lbl_State.Size = new System.Drawing.Size(42, 18);
            this.lbl_State.TabIndex = 0;
            this.lbl_State.Text = "label1";
            // 
            // PB_State
            // 
            this.PB_State.Location = new System.Drawing.Point(12, 30);
            this.PB_State.Maximum = 20;
            this.PB_State.Name = "PB_State";
            this.PB_State.Size = new System.Drawing.Size(382, 23);
            this.PB_State.Step = 1;
            this.PB_State.TabIndex = 1;
            // 
            // wb
            // 
            this.wb.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.wb.Location = new System.Drawing.Point(12, 88);
            this.wb.MinimumSize = new System.Drawing.Size(20, 20);
            this.wb.Name = "wb";
            this.wb.ScriptErrorsSuppressed = true;
            this.wb.Size = new System.Drawing.Size(415, 20);
            this.wb.TabIndex = 2;
            this.wb.Visible = false;
            this.wb.DocumentCompleted += new System.Windows.Forms.WebBrowserDocumentCompletedEventHandler(this.wb_DocumentCompleted);
            // 
            // pictureBox1
            // 
            this.pictureBox1.Image = global::BetByOddsPark.Properties.Resources.loading_2;
            this.pictureBox1.Location = new System.Drawing.Point(400, 29);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(27, 27);
            this.pictureBox1.TabIndex = 3;
            this.pictureBox1.TabStop = false;
            // 
            // BuyForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(439, 65);
            this.Controls.Add(this.pictureBox1);
            this.Controls.Add(this.wb);
            this.Controls.Add(this.PB_State);
            this.Controls.Add(this.lbl_State);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "BuyForm";
            this.Text = "BuyForm";
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
