/*
 * Edits one saved purchase record for a single race. The constructor copies a StructBuyData into
 * the controls, and the user changes the account fields, buy method, bet type, per-point amount
 * and the numbers chosen for each finishing place. Checking a bet-type radio button raises
 * RB_KAIME_CheckedChanged, which sets CheckRequired on the three selectors. Calcurate counts the
 * combinations for the checked bet type and feeds both the count label and ValidationCheck.
 * btn_CreateBet_Click runs the count, validation and XML write in that order, and closes the form
 * only after the write returns; the controls are the only state carried between steps.
 */
namespace BettingTicketAutoBuyToolForDesktop.DialogForm
{
    using BettingTicketAutoBuyToolForDesktop.CustomControl;
    using BettingTicketAutoBuyToolForDesktop.CustomData;
    using BettingTicketAutoBuyToolForDesktop.Properties;
    using BettingUtility.BussinessLogic;
    using BettingUtility.CustomData;
    using log4net;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Drawing;
    using System.IO;
    using System.Linq;
    using System.Reflection;
    using System.Windows.Forms;
    using System.Xml;

    /// <summary>
    /// 購入者情報(オッズパーク) - 買い方 - 買い目選択
    /// </summary>
    public partial class FileUpdateForm : Form
    {
        /// <summary>
        /// ロガー
        /// </summary>
        private ILog logger = LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);
        /// <summary>
        /// Record this form was opened for. CheckedBetType reads its BetType, and WriteBuyDataXML
        /// reads and rewrites the file at its FilePath. A null argument throws
        /// NullReferenceException in the constructor when the title is built.
        /// </summary>
        private StructBuyData m_BuyData = null;

        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="buy">Buy.</param>
        public FileUpdateForm(StructBuyData buy)
        {
            // InitializeComponent must run first because it creates the controls and wires the
            // CheckedChanged handlers. As a result, the radio-button assignments below already
            // trigger RB_KAIME_CheckedChanged and RB_KAIKATA_NINKI_CheckedChanged.
            this.InitializeComponent();
            this.m_BuyData = buy;

            this.Text = "【" + buy.BuyForDate.ToShortDateString() + "】 " + buy.PlaceName + " " + buy.RaceNum + " R";

            // Credentials are shown as held in the record; WriteBuyDataXML passes the password and
            // PIN through CryptoString.Encrypt before writing them back.
            this.TB_OddsParkID.Text = buy.OddsParkID;
            this.TB_OddsParkPassword.Text = buy.OddsParkPassword;
            this.TB_OddsParkAnsyou.Text = buy.OddsParkPIN;

            // Both buy-method buttons sit in groupBox5, so checking RB_KAIKATA_NINKI right after
            // RB_KAIKATA_UMABAN leaves only NINKI checked. The branch below then sets the final
            // state from BuyType.
            this.RB_KAIKATA_UMABAN.Checked = true;
            this.RB_KAIKATA_NINKI.Checked = true;

            // 買い方    
            if (buy.BuyType == StructBuyData.BuyTypeEnum.Umaban)
            {
                this.RB_KAIKATA_UMABAN.Checked = true;
                this.RB_KAIKATA_NINKI.Checked = false;
                // This repeats what RB_KAIKATA_NINKI_CheckedChanged sets when NINKI changes, so
                // the minute box ends in the right state whatever order the events fired in.
                this.NUM_SHIMEKIRI.Enabled = false;
            }
            else
            {
                this.RB_KAIKATA_UMABAN.Checked = false;
                this.RB_KAIKATA_NINKI.Checked = true;
                this.NUM_SHIMEKIRI.Enabled = true;
                // NUM_SHIMEKIRI allows only 1 to 20, set in InitializeComponent.
                // NumericUpDown.Value throws ArgumentOutOfRangeException outside that range, so a
                // stored minute of 0 or 25 makes the constructor fail here.
                this.NUM_SHIMEKIRI.Value = buy.OddsGetMinute;
            }

            // 投票方法選択
            this.CheckedBetType();

            // 1点あたりの金額
            this.NTB_Point.Text = (buy.PointOfPay / 100).ToString();

            // 着落
            this.SNB_1.SetCheckedButton(buy.FirstBetList);
            this.SNB_2.SetCheckedButton(buy.SecondBetList);
            this.SNB_3.SetCheckedButton(buy.ThirdBetList);

            // 購入点数計算
            this.UpdateKaimePoint();
        }

        /// <summary>
        /// 買い目点数を更新する
        /// </summary>
        private void UpdateKaimePoint()
        {
            // Called from the constructor, btn_Calcurate_Click and btn_CreateBet_Click; no other
            // code in this form updates LB_TENSU.
            int tensu = this.Calcurate();
            this.LB_TENSU.Text = tensu.ToString();
        }

        /// <summary>
        /// 買い目点数を計算する
        /// </summary>
        /// <returns></returns>
        private int Calcurate()
        {
            // Stays 0 when no bet-type button is checked or when the selector lists give no valid
            // combination; ValidationCheck treats 0 as an invalid selection.
            int kaimeTensu = 0;

            // Win and place count one point per number chosen for first place; SNB_2 and SNB_3 are
            // ignored.
            if (this.RB_KAIME_TANSHOU.Checked || this.RB_KAIME_FUKUSHOU.Checked)
            {
                // 点数は１着に選択された馬の数
                kaimeTensu = this.SNB_1.SelectedNoList.Count();
            }
            else if (this.RB_KAIME_UMAREN.Checked || this.RB_KAIME_WIDE.Checked)
            {
                // 第1着、第2着リスト
                List<string> kaimeList = new List<string>();

                // Counts unordered pairs. Each key puts the smaller number first, so (1,2) and
                // (2,1) collapse into one, and a pair with the same number in both places is
                // skipped. With first {1,2} and second {1,2} only 1-2 remains, a count of 1; with
                // first {1,2} and second {2,3} the keys are 1-2, 1-3 and 2-3, a count of 3.
                foreach (int first in this.SNB_1.SelectedNoList)
                {
                    foreach (int second in this.SNB_2.SelectedNoList)
                    {
                        if (first != second)
                        {
                            // 【重複を防ぐために小さい馬番が先にくるように調整する】
                            // キーは馬番を「-」で区切った文字列にする
                            string key = first < second
                                ? " " + first + "-" + second + " "
                                : " " + second + "-" + first + " ";

                            if (!kaimeList.Contains(key))
                            {
                                // 重複しない場合のみリストに追加する
                                kaimeList.Add(key);
                            }
                        }
                    }
                }

                // 点数リストの件数を点数に返却する
                kaimeTensu = kaimeList.Count();
            }
            else if (this.RB_KAIME_UMATAN.Checked)
            {
                // 第1着、第2着リストを作成して、重複しない通り数をカウントする
                foreach (int first in this.SNB_1.SelectedNoList)
                {
                    // Counts ordered pairs, so nothing is merged: first {1,2} and second {1,2}
                    // count 1-2 and 2-1, giving 2.
                    foreach (int second in this.SNB_2.SelectedNoList)
                    {
                        if (first != second)
                        {
                            kaimeTensu++;
                        }
                    }
                }
            }
            else if (this.RB_KAIME_3RENTAN.Checked)
            {
                // 第1着、第2着、第3着リストを作成して、重複しない通り数をカウントする
                foreach (int first in this.SNB_1.SelectedNoList)
                {
                    foreach (int second in this.SNB_2.SelectedNoList)
                    {
                        foreach (int third in this.SNB_3.SelectedNoList)
                        {
                            // Counts every ordered triple of three distinct numbers. For example,
                            // first {1,2}, second {1,2} and third {3} give 1-2-3 and 2-1-3, a
                            // count of 2.
                            if ((first != second) && (first != third) && (second != third))
                            {
                                kaimeTensu++;
                            }
                        }
                    }
                }
            }
            else if (this.RB_KAIME_3RENPUKU.Checked)
            {
                // 第1着、第2着、第3着リスト
                List<string> kaimeList = new List<string>();

                foreach (int first in this.SNB_1.SelectedNoList)
                {
                    foreach (int second in this.SNB_2.SelectedNoList)
                    {
                        foreach (int third in this.SNB_3.SelectedNoList)
                        {
                            if ((first != second) && (first != third) && (second != third))
                            {
                                // 【重複を防ぐために小さい馬番から並んでいるリストを作成する】
                                // キーは馬番を「-」で区切った文字列にする
                                List<int> temp = new List<int> { first, second, third };
                                // Sorting makes the key independent of which selector supplied
                                // each number. The same selections (first {1,2}, second {1,2},
                                // third {3}) therefore yield only " 1-2-3 " and a count of 1.
                                temp.Sort();
                                string key = " " + string.Join("-", temp) + " ";

                                if (!kaimeList.Contains(key))
                                {
                                    // 重複しない場合のみリストに追加する
                                    kaimeList.Add(key);
                                }
                            }
                        }
                    }
                }

                kaimeTensu = kaimeList.Count();
            }

            return kaimeTensu;
        }

        /// <summary>
        /// 投票方法選択
        /// </summary>
        private void CheckedBetType()
        {
            // Selects the bet-type button from the stored record; any value not listed falls back
            // to 単勝. Each assignment that changes a button's state raises RB_KAIME_CheckedChanged.
            switch (this.m_BuyData.BetType)
            {
                case CustomConst.BetTypeEnum.Tanshou:
                    this.RB_KAIME_TANSHOU.Checked = true;
                    break;

                case CustomConst.BetTypeEnum.Fukushou:
                    this.RB_KAIME_FUKUSHOU.Checked = true;
                    break;

                case CustomConst.BetTypeEnum.Umatan:
                    this.RB_KAIME_UMATAN.Checked = true;
                    break;

                case CustomConst.BetTypeEnum.Umaren:
                    this.RB_KAIME_UMAREN.Checked = true;
                    break;

                case CustomConst.BetTypeEnum.Wide:
                    this.RB_KAIME_WIDE.Checked = true;
                    break;

                case CustomConst.BetTypeEnum.Sanrentan:
                    this.RB_KAIME_3RENTAN.Checked = true;
                    break;

                case CustomConst.BetTypeEnum.Sanrenpuku:
                    this.RB_KAIME_3RENPUKU.Checked = true;
                    break;

                default:
                    this.RB_KAIME_TANSHOU.Checked = true;
                    break;
            }
        }

        /// <summary>
        /// 選択変更イベント
        /// </summary>
        /// <param name="sender">Sender.</param>
        /// <param name="e">E.</param>
        private void RB_KAIME_CheckedChanged(object sender, EventArgs e)
        {
            // Wired to all seven bet-type buttons. It runs once for the button losing its check
            // and once for the one gaining it, so the bold or regular font always follows the
            // selection.
            RadioButton rbWork = (RadioButton)sender;

            if (rbWork.Checked)
            {
                rbWork.Font = CustomConst.Meiriyo9thBold;
            }
            else
            {
                rbWork.Font = CustomConst.Meiriyo9thRegular;
            }

            if (rbWork.Checked)
            {
                // 選択状態の場合、表示形式を変更する。
                this.SNB_1.CheckRequired = true;

                if (rbWork.Text == "単勝" || rbWork.Text == "複勝")
                {
                    // １着のみに出走馬番を表示する。
                    this.SNB_2.CheckRequired = false;
                    this.SNB_3.CheckRequired = false;
                }
                else if (rbWork.Text == "馬連" || rbWork.Text == "馬単" || rbWork.Text == "ワイド")
                {
                    // １着、２着に出走馬番を表示する。
                    this.SNB_2.CheckRequired = true;
                    this.SNB_3.CheckRequired = false;
                }
                else if (rbWork.Text == "三連単" || rbWork.Text == "三連複")
                {
                    // １着、２着、３着に出走馬番を表示する。
                    this.SNB_2.CheckRequired = true;
                    this.SNB_3.CheckRequired = true;
                }
            }
        }

        /// <summary>
        /// 購入点数計算ボタンイベント
        /// </summary>
        /// <param name="sender">Sender.</param>
        /// <param name="e">E.</param>
        private void btn_Calcurate_Click(object sender, EventArgs e)
        {
            // Recomputes only the displayed count; nothing is validated or saved.
            this.UpdateKaimePoint();
        }

        /// <summary>
        /// 編集ボタンイベント
        /// </summary>
        /// <param name="sender">Sender.</param>
        /// <param name="e">E.</param>
        private void btn_CreateBet_Click(object sender, EventArgs e)
        {
            // 購入点数
            this.UpdateKaimePoint();

            // 【チェック】入力チェック
            if (this.ValidationCheck())
            {
                // ValidationCheck returns true on error after showing its own message box, so the
                // form stays open with the user's input intact.
                return;
            }

            // 【処理】購入者情報
            if (!this.WriteBuyDataXML())
            {
                // WriteBuyDataXML either returns true or rethrows, so an I/O or XML failure
                // propagates out of this click handler instead of returning here.
                return;
            }

            // メッセージボックス表示
            MessageBox.Show(CustomConst.FILEUPDATE_MESSAGE, CustomConst.FILEUPDATE_TITLE, MessageBoxButtons.OK, MessageBoxIcon.Information);

            // 画面を閉じる
            this.Close();
        }

        /// <summary>
        /// 購入者情報(オッズパーク)XML出力
        /// </summary>
        /// <returns>処理結果</returns>
        private bool WriteBuyDataXML()
        {
            XmlDocument doc;
            XmlNode rootnode;

            try
            {
                // XMLファイル読み込み
                doc = new XmlDocument();
                // The whole file is read as text and parsed with LoadXml, then saved to the same
                // path at the end. The reader is disposed inside this block, before Save writes
                // the file.
                using (StreamReader sr = new StreamReader(this.m_BuyData.FilePath))
                {
                    doc.LoadXml(sr.ReadToEnd());
                }

                // ルートノード取得
                rootnode = doc.DocumentElement;

                // 「購入者のID」
                rootnode.SelectSingleNode(CustomConst.XML_BUYDATA_ACCOUNT_ID).InnerText = this.TB_OddsParkID.Text;

                // 「購入者のパスワード」
                rootnode.SelectSingleNode(CustomConst.XML_BUYDATA_ACCOUNT_PASS).InnerText = CryptoString.Encrypt(this.TB_OddsParkPassword.Text, "AutoBettingTool");

                // 「購入者の暗証番号」
                rootnode.SelectSingleNode(CustomConst.XML_BUYDATA_ACCOUNT_PIN).InnerText = CryptoString.Encrypt(this.TB_OddsParkAnsyou.Text, "AutoBettingTool");

                // The 馬番 method stores a minute value of "0", while the 人気 method stores
                // NUM_SHIMEKIRI, which lies between 1 and 20.
                if (this.RB_KAIKATA_UMABAN.Checked)
                {
                    // 「買い方の種類」
                    rootnode.SelectSingleNode(CustomConst.XML_BUYDATA_BUY_METHOD_TYPE).InnerText = CustomConst.XML_BUYDATA_BUY_METHOD_TYPE_UMABAN;

                    // 「オッズ取得（指定した分前）」
                    rootnode.SelectSingleNode(CustomConst.XML_BUYDATA_BUY_METHOD_ODDSGET_MINUTE).InnerText = "0";
                }
                else
                {
                    // 「買い方の種類」
                    rootnode.SelectSingleNode(CustomConst.XML_BUYDATA_BUY_METHOD_TYPE).InnerText = CustomConst.XML_BUYDATA_BUY_METHOD_TYPE_NINKI;

                    // 「オッズ取得（指定した分前）」
                    rootnode.SelectSingleNode(CustomConst.XML_BUYDATA_BUY_METHOD_ODDSGET_MINUTE).InnerText = this.NUM_SHIMEKIRI.Value.ToString();
                }

                // 画面情報から買い目を作成する。
                string bettype = this.MakeBetTypeString();
                // All three lists are written for every bet type, so 単勝 still saves whatever SNB_2
                // and SNB_3 hold. Each list is comma-joined: {1,3,5} becomes "1,3,5" and an empty
                // list becomes an empty string.
                List<int> firstBetList = this.SNB_1.SelectedNoList;
                List<int> secondBetList = this.SNB_2.SelectedNoList;
                List<int> thirdBetList = this.SNB_3.SelectedNoList;

                // 「投票方法」
                rootnode.SelectSingleNode(CustomConst.XML_BUYDATA_BET_TYPE).InnerText = bettype;
                // 「１着に選択された出走馬番のリスト」
                rootnode.SelectSingleNode(CustomConst.XML_BUYDATA_BET_FIRST).InnerText = string.Join(",",firstBetList.ToArray());
                // 「２着に選択された出走馬番のリスト」
                rootnode.SelectSingleNode(CustomConst.XML_BUYDATA_BET_SECOND).InnerText = string.Join(",", secondBetList.ToArray());
                // 「３着に選択された出走馬番のリスト」
                rootnode.SelectSingleNode(CustomConst.XML_BUYDATA_BET_THIRD).InnerText = string.Join(",", thirdBetList.ToArray());
                // 「１点あたりの金額」
                rootnode.SelectSingleNode(CustomConst.XML_BUYDATA_BET_POINT).InnerText = this.NTB_Point.Text + "00";

                // If any SelectSingleNode above finds no node, setting InnerText on the null
                // result throws. That error, like any file or parse error, is logged below and
                // rethrown, so the file is written only when every node exists.
                doc.Save(this.m_BuyData.FilePath);
            }
            catch (IOException e)
            {
                logger.Error("[WriteBuyDataXML][Exception]IOException." + e.Message);
                logger.Error(e.StackTrace);
                // A bare throw keeps the original stack trace, so the caller receives the same
                // exception after it is logged.
                throw;
            }
            catch (Exception e)
            {
                logger.Error("[WriteBuyDataXML][Exception]Exception." + e.Message);
                logger.Error(e.StackTrace);
                throw;
            }

            // 処理結果を返却する。
            return true;
        }

        /// <summary>
        /// 買い目作成
        /// </summary>
        /// <returns></returns>
        private string MakeBetTypeString()
        {
            // Returns the XML bet-type constant for the checked button, tested in a fixed order;
            // with no button checked, an empty string is written as the bet type.
            string kaimeString = string.Empty;

            if (this.RB_KAIME_TANSHOU.Checked)
            {
                kaimeString = CustomConst.XML_BET_TYPE_TANSHOU;
            }
            else if (this.RB_KAIME_FUKUSHOU.Checked)
            {
                kaimeString = CustomConst.XML_BET_TYPE_FUKUSHOU;
            }
            else if (this.RB_KAIME_UMATAN.Checked)
            {
                kaimeString = CustomConst.XML_BET_TYPE_UMATAN;
            }
            else if (this.RB_KAIME_UMAREN.Checked)
            {
                kaimeString = CustomConst.XML_BET_TYPE_UMAREN;
            }
            else if (this.RB_KAIME_WIDE.Checked)
            {
                kaimeString = CustomConst.XML_BET_TYPE_WIDE;
            }
            else if (this.RB_KAIME_3RENTAN.Checked)
            {
                kaimeString = CustomConst.XML_BET_TYPE_3RENTAN;
            }
            else if (this.RB_KAIME_3RENPUKU.Checked)
            {
                kaimeString = CustomConst.XML_BET_TYPE_3RENPUKU;
            }

            return kaimeString;
        }

        /// <summary>
        /// 入力チェック
        /// </summary>
        /// <returns>【true】error <br>【false】ok</returns>
        private bool ValidationCheck()
        {
            // Returns true for error and false for OK. Both groups are checked on every call, so
            // each group box is colored red or reset to black, and all messages are joined with
            // CRLF into one box.
            bool isError = false;
            string errorMassage = "";

            // 購入者情報
            if (this.ValidAccount())
            {
                this.GB_KOUNYUSYA.ForeColor = System.Drawing.Color.Red;
                errorMassage = errorMassage + CustomConst.ERROR_KOUNYUSYA_ERROR + "\r\n";
            }
            else
            {
                this.GB_KOUNYUSYA.ForeColor = System.Drawing.Color.Black;
            }

            // 買い目選択
            if (ValidDisPlayedNo())
            {
                // ValidDisPlayedNo also returns true for error. Calcurate is consulted only when
                // that check passes, so an empty or non-numeric amount, or a missing selection,
                // gets the no-check message rather than the invalid one.
                this.GB_KAIMESENTAKU.ForeColor = System.Drawing.Color.Red;
                errorMassage = errorMassage + CustomConst.ERROR_KAIMESENTAKU_NOCHECK_ERROR + "\r\n";
            }
            else if (this.Calcurate() <= 0)
            {
                this.GB_KAIMESENTAKU.ForeColor = System.Drawing.Color.Red;
                errorMassage = errorMassage + CustomConst.ERROR_KAIMESENTAKU_INVALID_ERROR + "\r\n";
            }
            else
            {
                this.GB_KAIMESENTAKU.ForeColor = System.Drawing.Color.Black;
            }

            // エラーありの場合、メッセージボックスでアラートを表示する。
            if (!string.Empty.Equals(errorMassage))
            {
                MessageBox.Show(errorMassage, CustomConst.ERROR_TITLE, MessageBoxButtons.OK, MessageBoxIcon.Error);
                isError = true;
            }

            return isError;
        }

        /// <summary>
        /// 買い目選択チェック
        /// </summary>
        /// <returns></returns>
        private bool ValidDisPlayedNo()
        {
            // Holds true once an error is found; each later check runs only while it is still
            // false.
            bool valid = false;
            int point = 0;

            // 1点あたりの金額が未入力または数値でない場合はエラー
            if (this.NTB_Point.Text == string.Empty || !int.TryParse(this.NTB_Point.Text, out point))
            {
                valid = true;
            }

            // １着に出走馬番が選択されていない場合はエラー
            if (!valid && this.SNB_1.Enabled)
            {
                valid = this.SNB_1.SelectedNoList.Count() == 0;
            }

            // ２着に出走馬番が選択されていない場合はエラー
            if (!valid && this.SNB_2.Enabled)
            {
                valid = this.SNB_2.SelectedNoList.Count() == 0;
            }

            // ３着に出走馬番が選択されていない場合はエラー
            if (!valid && this.SNB_3.Enabled)
            {
                valid = this.SNB_3.SelectedNoList.Count() == 0;
            }

            return valid;
        }

        /// <summary>
        /// 購入者情報エラーチェック
        /// </summary>
        /// <returns></returns>
        private bool ValidAccount()
        {
            // ID、パスワード、暗証番号の未入力チェック
            bool valid = (this.TB_OddsParkID.Text == string.Empty) ||
                         (this.TB_OddsParkPassword.Text == string.Empty) ||
                         (this.TB_OddsParkAnsyou.Text == string.Empty);

            return valid;
        }

        /// <summary>
        /// 買い方選択
        /// </summary>
        /// <param name="sender">Sender.</param>
        /// <param name="e">E.</param>
        private void RB_KAIKATA_NINKI_CheckedChanged(object sender, EventArgs e)
        {
            RadioButton rbwork = (RadioButton)sender;

            // Wired only to RB_KAIKATA_NINKI. Because both buy-method buttons share groupBox5,
            // checking UMABAN unchecks NINKI and still raises this handler, which disables the
            // minute controls.
            this.LB_SHIMEKIRI_BEFORE.Enabled = rbwork.Checked;
            this.NUM_SHIMEKIRI.Enabled = rbwork.Checked;
            this.LB_SHIMEKIRI_AFTER.Enabled = rbwork.Checked;
        }
    }

    /// <summary>
    /// FileUpdateForm
    /// </summary>
    partial class FileUpdateForm
    {
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.GroupBox GB_KOUNYUSYA;
        private System.Windows.Forms.TextBox TB_OddsParkAnsyou;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.TextBox TB_OddsParkPassword;
        private System.Windows.Forms.TextBox TB_OddsParkID;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.GroupBox groupBox5;
        private System.Windows.Forms.Label LB_SHIMEKIRI_AFTER;
        private System.Windows.Forms.Label LB_SHIMEKIRI_BEFORE;
        /// <summary>
        /// Range 1 to 20 with a default of 20, set in InitializeComponent.
        /// </summary>
        private System.Windows.Forms.NumericUpDown NUM_SHIMEKIRI;
        private System.Windows.Forms.RadioButton RB_KAIKATA_NINKI;
        private System.Windows.Forms.RadioButton RB_KAIKATA_UMABAN;
        private System.Windows.Forms.GroupBox GB_KAIMESENTAKU;
        /// <summary>
        /// Per-point amount in hundreds of yen; label10 shows the trailing "00 円".
        /// </summary>
        private NumericTextBox NTB_Point;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label5;
        private SelectNoButton SNB_3;
        private SelectNoButton SNB_2;
        private System.Windows.Forms.Label label4;
        /// <summary>
        /// SNB_1 to SNB_3 hold the numbers chosen for first, second and third place. They are read
        /// through SelectedNoList and filled through SetCheckedButton.
        /// </summary>
        private SelectNoButton SNB_1;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.RadioButton RB_KAIME_WIDE;
        private System.Windows.Forms.RadioButton RB_KAIME_3RENPUKU;
        private System.Windows.Forms.RadioButton RB_KAIME_3RENTAN;
        private System.Windows.Forms.RadioButton RB_KAIME_FUKUSHOU;
        private System.Windows.Forms.RadioButton RB_KAIME_UMATAN;
        private System.Windows.Forms.RadioButton RB_KAIME_UMAREN;
        private System.Windows.Forms.RadioButton RB_KAIME_TANSHOU;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Button btn_Calcurate;
        /// <summary>
        /// Shows the result of Calcurate; its initial text is "0".
        /// </summary>
        private System.Windows.Forms.Label LB_TENSU;
        private System.Windows.Forms.Button btn_CreateBet;
        private System.Windows.Forms.Panel panel1;
        /// <summary>
        /// 使用されているすべてのリソースをクリーンアップします。
        /// </summary>
        /// <param name="disposing">マネージ リソースが破棄される場合 true、破棄されない場合は false です。</param>
        protected override void Dispose(bool disposing)
        {
            // components is disposed only on an explicit Dispose, when disposing is true, and only
            // if it exists; base.Dispose runs in both cases.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows フォーム デザイナで生成されたコード

        /// <summary>
        /// デザイナ サポートに必要なメソッドです。
        /// このメソッドの内容をコード エディタで変更しないでください。
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FileUpdateForm));
            this.GB_KOUNYUSYA = new System.Windows.Forms.GroupBox();
            this.TB_OddsParkAnsyou = new System.Windows.Forms.TextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.TB_OddsParkPassword = new System.Windows.Forms.TextBox();
            this.TB_OddsParkID = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.groupBox5 = new System.Windows.Forms.GroupBox();
            this.LB_SHIMEKIRI_AFTER = new System.Windows.Forms.Label();
            this.LB_SHIMEKIRI_BEFORE = new System.Windows.Forms.Label();
            this.NUM_SHIMEKIRI = new System.Windows.Forms.NumericUpDown();
            this.RB_KAIKATA_NINKI = new System.Windows.Forms.RadioButton();
            this.RB_KAIKATA_UMABAN = new System.Windows.Forms.RadioButton();
            this.GB_KAIMESENTAKU = new System.Windows.Forms.GroupBox();
            this.NTB_Point = new BettingTicketAutoBuyToolForDesktop.CustomData.NumericTextBox();
            this.label10 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.SNB_3 = new BettingTicketAutoBuyToolForDesktop.CustomControl.SelectNoButton();
            this.SNB_2 = new BettingTicketAutoBuyToolForDesktop.CustomControl.SelectNoButton();
            this.label4 = new System.Windows.Forms.Label();
            this.SNB_1 = new BettingTicketAutoBuyToolForDesktop.CustomControl.SelectNoButton();
            this.label3 = new System.Windows.Forms.Label();
            this.RB_KAIME_WIDE = new System.Windows.Forms.RadioButton();
            this.RB_KAIME_3RENPUKU = new System.Windows.Forms.RadioButton();
            this.RB_KAIME_3RENTAN = new System.Windows.Forms.RadioButton();
            this.RB_KAIME_FUKUSHOU = new System.Windows.Forms.RadioButton();
            this.RB_KAIME_UMATAN = new System.Windows.Forms.RadioButton();
            this.RB_KAIME_UMAREN = new System.Windows.Forms.RadioButton();
            this.RB_KAIME_TANSHOU = new System.Windows.Forms.RadioButton();
            this.label9 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.btn_Calcurate = new System.Windows.Forms.Button();
            this.LB_TENSU = new System.Windows.Forms.Label();
            this.btn_CreateBet = new System.Windows.Forms.Button();
            this.panel1 = new System.Windows.Forms.Panel();
            this.GB_KOUNYUSYA.SuspendLayout();
            this.groupBox5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.NUM_SHIMEKIRI)).BeginInit();
            this.GB_KAIMESENTAKU.SuspendLayout();
            this.SuspendLayout();
            // 
            // GB_KOUNYUSYA
            // 
            this.GB_KOUNYUSYA.Controls.Add(this.TB_OddsParkAnsyou);
            this.GB_KOUNYUSYA.Controls.Add(this.label6);
            this.GB_KOUNYUSYA.Controls.Add(this.TB_OddsParkPassword);
            this.GB_KOUNYUSYA.Controls.Add(this.TB_OddsParkID);
            this.GB_KOUNYUSYA.Controls.Add(this.label2);
            this.GB_KOUNYUSYA.Controls.Add(this.label1);
            this.GB_KOUNYUSYA.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.GB_KOUNYUSYA.Location = new System.Drawing.Point(12, 12);
            this.GB_KOUNYUSYA.Name = "GB_KOUNYUSYA";
            this.GB_KOUNYUSYA.Size = new System.Drawing.Size(377, 108);
            this.GB_KOUNYUSYA.TabIndex = 1;
            this.GB_KOUNYUSYA.TabStop = false;
            this.GB_KOUNYUSYA.Text = "購入者情報";
            // 
            // TB_OddsParkAnsyou
            // 
            this.TB_OddsParkAnsyou.Location = new System.Drawing.Point(115, 77);
            this.TB_OddsParkAnsyou.Name = "TB_OddsParkAnsyou";
            this.TB_OddsParkAnsyou.Size = new System.Drawing.Size(256, 25);
            this.TB_OddsParkAnsyou.TabIndex = 3;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(15, 80);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(56, 18);
            this.label6.TabIndex = 4;
            this.label6.Text = "暗証番号";
            // 
            // TB_OddsParkPassword
            // 
            this.TB_OddsParkPassword.Location = new System.Drawing.Point(115, 50);
            this.TB_OddsParkPassword.Name = "TB_OddsParkPassword";
            this.TB_OddsParkPassword.Size = new System.Drawing.Size(256, 25);
            this.TB_OddsParkPassword.TabIndex = 2;
            // 
            // TB_OddsParkID
            // 
            this.TB_OddsParkID.Location = new System.Drawing.Point(115, 23);
            this.TB_OddsParkID.Name = "TB_OddsParkID";
            this.TB_OddsParkID.Size = new System.Drawing.Size(256, 25);
            this.TB_OddsParkID.TabIndex = 1;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(15, 53);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(68, 18);
            this.label2.TabIndex = 1;
            this.label2.Text = "パスワード";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(15, 26);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(94, 18);
            this.label1.TabIndex = 0;
            this.label1.Text = "オッズパークID";
            // 
            // groupBox5
            // 
            this.groupBox5.Controls.Add(this.LB_SHIMEKIRI_AFTER);
            this.groupBox5.Controls.Add(this.LB_SHIMEKIRI_BEFORE);
            this.groupBox5.Controls.Add(this.NUM_SHIMEKIRI);
            this.groupBox5.Controls.Add(this.RB_KAIKATA_NINKI);
            this.groupBox5.Controls.Add(this.RB_KAIKATA_UMABAN);
            this.groupBox5.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.groupBox5.Location = new System.Drawing.Point(12, 126);
            this.groupBox5.Name = "groupBox5";
            this.groupBox5.Size = new System.Drawing.Size(579, 53);
            this.groupBox5.TabIndex = 41;
            this.groupBox5.TabStop = false;
            this.groupBox5.Text = "買い方";
            // 
            // LB_SHIMEKIRI_AFTER
            // 
            this.LB_SHIMEKIRI_AFTER.AutoSize = true;
            this.LB_SHIMEKIRI_AFTER.Location = new System.Drawing.Point(310, 26);
            this.LB_SHIMEKIRI_AFTER.Name = "LB_SHIMEKIRI_AFTER";
            this.LB_SHIMEKIRI_AFTER.Size = new System.Drawing.Size(140, 18);
            this.LB_SHIMEKIRI_AFTER.TabIndex = 4;
            this.LB_SHIMEKIRI_AFTER.Text = "分前のオッズを取得する";
            // 
            // LB_SHIMEKIRI_BEFORE
            // 
            this.LB_SHIMEKIRI_BEFORE.AutoSize = true;
            this.LB_SHIMEKIRI_BEFORE.Location = new System.Drawing.Point(213, 26);
            this.LB_SHIMEKIRI_BEFORE.Name = "LB_SHIMEKIRI_BEFORE";
            this.LB_SHIMEKIRI_BEFORE.Size = new System.Drawing.Size(56, 18);
            this.LB_SHIMEKIRI_BEFORE.TabIndex = 3;
            this.LB_SHIMEKIRI_BEFORE.Text = "締め切り";
            // 
            // NUM_SHIMEKIRI
            // 
            this.NUM_SHIMEKIRI.Location = new System.Drawing.Point(271, 24);
            this.NUM_SHIMEKIRI.Maximum = new decimal(new int[] {
            20,
            0,
            0,
            0});
            this.NUM_SHIMEKIRI.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.NUM_SHIMEKIRI.Name = "NUM_SHIMEKIRI";
            this.NUM_SHIMEKIRI.Size = new System.Drawing.Size(37, 25);
            this.NUM_SHIMEKIRI.TabIndex = 43;
            this.NUM_SHIMEKIRI.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.NUM_SHIMEKIRI.Value = new decimal(new int[] {
            20,
            0,
            0,
            0});
            // 
            // RB_KAIKATA_NINKI
            // 
            this.RB_KAIKATA_NINKI.AutoSize = true;
            this.RB_KAIKATA_NINKI.Location = new System.Drawing.Point(117, 24);
            this.RB_KAIKATA_NINKI.Name = "RB_KAIKATA_NINKI";
            this.RB_KAIKATA_NINKI.Size = new System.Drawing.Size(86, 22);
            this.RB_KAIKATA_NINKI.TabIndex = 42;
            this.RB_KAIKATA_NINKI.TabStop = true;
            this.RB_KAIKATA_NINKI.Text = "人気で買う";
            this.RB_KAIKATA_NINKI.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.RB_KAIKATA_NINKI.UseVisualStyleBackColor = true;
            this.RB_KAIKATA_NINKI.CheckedChanged += new System.EventHandler(this.RB_KAIKATA_NINKI_CheckedChanged);
            // 
            // RB_KAIKATA_UMABAN
            // 
            this.RB_KAIKATA_UMABAN.AutoSize = true;
            this.RB_KAIKATA_UMABAN.Location = new System.Drawing.Point(17, 24);
            this.RB_KAIKATA_UMABAN.Name = "RB_KAIKATA_UMABAN";
            this.RB_KAIKATA_UMABAN.Size = new System.Drawing.Size(86, 22);
            this.RB_KAIKATA_UMABAN.TabIndex = 41;
            this.RB_KAIKATA_UMABAN.TabStop = true;
            this.RB_KAIKATA_UMABAN.Text = "馬番で買う";
            this.RB_KAIKATA_UMABAN.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.RB_KAIKATA_UMABAN.UseVisualStyleBackColor = true;
            // 
            // GB_KAIMESENTAKU
            // 
            this.GB_KAIMESENTAKU.Controls.Add(this.NTB_Point);
            this.GB_KAIMESENTAKU.Controls.Add(this.label10);
            this.GB_KAIMESENTAKU.Controls.Add(this.label8);
            this.GB_KAIMESENTAKU.Controls.Add(this.label5);
            this.GB_KAIMESENTAKU.Controls.Add(this.SNB_3);
            this.GB_KAIMESENTAKU.Controls.Add(this.SNB_2);
            this.GB_KAIMESENTAKU.Controls.Add(this.label4);
            this.GB_KAIMESENTAKU.Controls.Add(this.SNB_1);
            this.GB_KAIMESENTAKU.Controls.Add(this.label3);
            this.GB_KAIMESENTAKU.Controls.Add(this.RB_KAIME_WIDE);
            this.GB_KAIMESENTAKU.Controls.Add(this.RB_KAIME_3RENPUKU);
            this.GB_KAIMESENTAKU.Controls.Add(this.RB_KAIME_3RENTAN);
            this.GB_KAIMESENTAKU.Controls.Add(this.RB_KAIME_FUKUSHOU);
            this.GB_KAIMESENTAKU.Controls.Add(this.RB_KAIME_UMATAN);
            this.GB_KAIMESENTAKU.Controls.Add(this.RB_KAIME_UMAREN);
            this.GB_KAIMESENTAKU.Controls.Add(this.RB_KAIME_TANSHOU);
            this.GB_KAIMESENTAKU.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.GB_KAIMESENTAKU.Location = new System.Drawing.Point(12, 187);
            this.GB_KAIMESENTAKU.Name = "GB_KAIMESENTAKU";
            this.GB_KAIMESENTAKU.Size = new System.Drawing.Size(579, 186);
            this.GB_KAIMESENTAKU.TabIndex = 51;
            this.GB_KAIMESENTAKU.TabStop = false;
            this.GB_KAIMESENTAKU.Text = "買い目選択";
            // 
            // NTB_Point
            // 
            this.NTB_Point.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.NTB_Point.Location = new System.Drawing.Point(138, 55);
            this.NTB_Point.Name = "NTB_Point";
            this.NTB_Point.Size = new System.Drawing.Size(39, 25);
            this.NTB_Point.TabIndex = 61;
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(176, 58);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(38, 18);
            this.label10.TabIndex = 14;
            this.label10.Text = "00 円";
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(14, 58);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(123, 18);
            this.label8.TabIndex = 12;
            this.label8.Text = "1点あたりの購入金額";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(15, 155);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(27, 18);
            this.label5.TabIndex = 11;
            this.label5.Text = "3着";
            // 
            // SNB_3
            // 
            this.SNB_3.AutoSize = true;
            this.SNB_3.CheckRequired = true;
            this.SNB_3.Location = new System.Drawing.Point(62, 150);
            this.SNB_3.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.SNB_3.Name = "SNB_3";
            this.SNB_3.Size = new System.Drawing.Size(516, 34);
            this.SNB_3.TabIndex = 73;
            // 
            // SNB_2
            // 
            this.SNB_2.AutoSize = true;
            this.SNB_2.CheckRequired = true;
            this.SNB_2.Location = new System.Drawing.Point(62, 118);
            this.SNB_2.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.SNB_2.Name = "SNB_2";
            this.SNB_2.Size = new System.Drawing.Size(516, 34);
            this.SNB_2.TabIndex = 72;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(15, 125);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(27, 18);
            this.label4.TabIndex = 8;
            this.label4.Text = "2着";
            // 
            // SNB_1
            // 
            this.SNB_1.AutoSize = true;
            this.SNB_1.CheckRequired = true;
            this.SNB_1.Location = new System.Drawing.Point(62, 88);
            this.SNB_1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.SNB_1.Name = "SNB_1";
            this.SNB_1.Size = new System.Drawing.Size(516, 34);
            this.SNB_1.TabIndex = 71;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(15, 94);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(27, 18);
            this.label3.TabIndex = 4;
            this.label3.Text = "1着";
            // 
            // RB_KAIME_WIDE
            // 
            this.RB_KAIME_WIDE.AutoSize = true;
            this.RB_KAIME_WIDE.Location = new System.Drawing.Point(240, 24);
            this.RB_KAIME_WIDE.Name = "RB_KAIME_WIDE";
            this.RB_KAIME_WIDE.Size = new System.Drawing.Size(62, 22);
            this.RB_KAIME_WIDE.TabIndex = 55;
            this.RB_KAIME_WIDE.Text = "ワイド";
            this.RB_KAIME_WIDE.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.RB_KAIME_WIDE.UseVisualStyleBackColor = true;
            this.RB_KAIME_WIDE.CheckedChanged += new System.EventHandler(this.RB_KAIME_CheckedChanged);
            // 
            // RB_KAIME_3RENPUKU
            // 
            this.RB_KAIME_3RENPUKU.AutoSize = true;
            this.RB_KAIME_3RENPUKU.Location = new System.Drawing.Point(372, 24);
            this.RB_KAIME_3RENPUKU.Name = "RB_KAIME_3RENPUKU";
            this.RB_KAIME_3RENPUKU.Size = new System.Drawing.Size(62, 22);
            this.RB_KAIME_3RENPUKU.TabIndex = 57;
            this.RB_KAIME_3RENPUKU.Text = "三連複";
            this.RB_KAIME_3RENPUKU.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.RB_KAIME_3RENPUKU.UseVisualStyleBackColor = true;
            this.RB_KAIME_3RENPUKU.CheckedChanged += new System.EventHandler(this.RB_KAIME_CheckedChanged);
            // 
            // RB_KAIME_3RENTAN
            // 
            this.RB_KAIME_3RENTAN.AutoSize = true;
            this.RB_KAIME_3RENTAN.Location = new System.Drawing.Point(304, 24);
            this.RB_KAIME_3RENTAN.Name = "RB_KAIME_3RENTAN";
            this.RB_KAIME_3RENTAN.Size = new System.Drawing.Size(62, 22);
            this.RB_KAIME_3RENTAN.TabIndex = 56;
            this.RB_KAIME_3RENTAN.Text = "三連単";
            this.RB_KAIME_3RENTAN.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.RB_KAIME_3RENTAN.UseVisualStyleBackColor = true;
            this.RB_KAIME_3RENTAN.CheckedChanged += new System.EventHandler(this.RB_KAIME_CheckedChanged);
            // 
            // RB_KAIME_FUKUSHOU
            // 
            this.RB_KAIME_FUKUSHOU.AutoSize = true;
            this.RB_KAIME_FUKUSHOU.Location = new System.Drawing.Point(72, 24);
            this.RB_KAIME_FUKUSHOU.Name = "RB_KAIME_FUKUSHOU";
            this.RB_KAIME_FUKUSHOU.Size = new System.Drawing.Size(50, 22);
            this.RB_KAIME_FUKUSHOU.TabIndex = 52;
            this.RB_KAIME_FUKUSHOU.Text = "複勝";
            this.RB_KAIME_FUKUSHOU.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.RB_KAIME_FUKUSHOU.UseVisualStyleBackColor = true;
            this.RB_KAIME_FUKUSHOU.CheckedChanged += new System.EventHandler(this.RB_KAIME_CheckedChanged);
            // 
            // RB_KAIME_UMATAN
            // 
            this.RB_KAIME_UMATAN.AutoSize = true;
            this.RB_KAIME_UMATAN.Location = new System.Drawing.Point(128, 24);
            this.RB_KAIME_UMATAN.Name = "RB_KAIME_UMATAN";
            this.RB_KAIME_UMATAN.Size = new System.Drawing.Size(50, 22);
            this.RB_KAIME_UMATAN.TabIndex = 53;
            this.RB_KAIME_UMATAN.Text = "馬単";
            this.RB_KAIME_UMATAN.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.RB_KAIME_UMATAN.UseVisualStyleBackColor = true;
            this.RB_KAIME_UMATAN.CheckedChanged += new System.EventHandler(this.RB_KAIME_CheckedChanged);
            // 
            // RB_KAIME_UMAREN
            // 
            this.RB_KAIME_UMAREN.AutoSize = true;
            this.RB_KAIME_UMAREN.Location = new System.Drawing.Point(184, 24);
            this.RB_KAIME_UMAREN.Name = "RB_KAIME_UMAREN";
            this.RB_KAIME_UMAREN.Size = new System.Drawing.Size(50, 22);
            this.RB_KAIME_UMAREN.TabIndex = 54;
            this.RB_KAIME_UMAREN.Text = "馬連";
            this.RB_KAIME_UMAREN.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.RB_KAIME_UMAREN.UseVisualStyleBackColor = true;
            this.RB_KAIME_UMAREN.CheckedChanged += new System.EventHandler(this.RB_KAIME_CheckedChanged);
            // 
            // RB_KAIME_TANSHOU
            // 
            this.RB_KAIME_TANSHOU.AutoSize = true;
            this.RB_KAIME_TANSHOU.Location = new System.Drawing.Point(18, 24);
            this.RB_KAIME_TANSHOU.Name = "RB_KAIME_TANSHOU";
            this.RB_KAIME_TANSHOU.Size = new System.Drawing.Size(50, 22);
            this.RB_KAIME_TANSHOU.TabIndex = 51;
            this.RB_KAIME_TANSHOU.TabStop = true;
            this.RB_KAIME_TANSHOU.Text = "単勝";
            this.RB_KAIME_TANSHOU.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.RB_KAIME_TANSHOU.UseVisualStyleBackColor = true;
            this.RB_KAIME_TANSHOU.CheckedChanged += new System.EventHandler(this.RB_KAIME_CheckedChanged);
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Font = new System.Drawing.Font("メイリオ", 9F);
            this.label9.Location = new System.Drawing.Point(356, 387);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(32, 18);
            this.label9.TabIndex = 85;
            this.label9.Text = "通り";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Font = new System.Drawing.Font("メイリオ", 9F);
            this.label7.Location = new System.Drawing.Point(249, 387);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(56, 18);
            this.label7.TabIndex = 83;
            this.label7.Text = "購入点数";
            // 
            // btn_Calcurate
            // 
            this.btn_Calcurate.AutoSize = true;
            this.btn_Calcurate.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.btn_Calcurate.Location = new System.Drawing.Point(411, 382);
            this.btn_Calcurate.Name = "btn_Calcurate";
            this.btn_Calcurate.Size = new System.Drawing.Size(90, 28);
            this.btn_Calcurate.TabIndex = 86;
            this.btn_Calcurate.Text = "購入点数計算";
            this.btn_Calcurate.UseVisualStyleBackColor = true;
            this.btn_Calcurate.Click += new System.EventHandler(this.btn_Calcurate_Click);
            // 
            // LB_TENSU
            // 
            this.LB_TENSU.Font = new System.Drawing.Font("メイリオ", 14F);
            this.LB_TENSU.ForeColor = System.Drawing.Color.Red;
            this.LB_TENSU.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.LB_TENSU.Location = new System.Drawing.Point(290, 381);
            this.LB_TENSU.Name = "LB_TENSU";
            this.LB_TENSU.Size = new System.Drawing.Size(66, 24);
            this.LB_TENSU.TabIndex = 84;
            this.LB_TENSU.Text = "0";
            this.LB_TENSU.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // btn_CreateBet
            // 
            this.btn_CreateBet.AutoSize = true;
            this.btn_CreateBet.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.btn_CreateBet.Location = new System.Drawing.Point(507, 382);
            this.btn_CreateBet.Name = "btn_CreateBet";
            this.btn_CreateBet.Size = new System.Drawing.Size(82, 28);
            this.btn_CreateBet.TabIndex = 87;
            this.btn_CreateBet.Text = "買い目作成";
            this.btn_CreateBet.UseVisualStyleBackColor = true;
            this.btn_CreateBet.Click += new System.EventHandler(this.btn_CreateBet_Click);
            // 
            // panel1
            // 
            this.panel1.BackgroundImage = global::BettingTicketAutoBuyToolForDesktop.Properties.Resources.記事アイコン1;
            this.panel1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.panel1.Location = new System.Drawing.Point(463, 20);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(104, 100);
            this.panel1.TabIndex = 88;
            // 
            // FileUpdateForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(601, 424);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.label9);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.btn_Calcurate);
            this.Controls.Add(this.LB_TENSU);
            this.Controls.Add(this.btn_CreateBet);
            this.Controls.Add(this.GB_KAIMESENTAKU);
            this.Controls.Add(this.groupBox5);
            this.Controls.Add(this.GB_KOUNYUSYA);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FileUpdateForm";
            this.Text = "編集";
            this.GB_KOUNYUSYA.ResumeLayout(false);
            this.GB_KOUNYUSYA.PerformLayout();
            this.groupBox5.ResumeLayout(false);
            this.groupBox5.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.NUM_SHIMEKIRI)).EndInit();
            this.GB_KAIMESENTAKU.ResumeLayout(false);
            this.GB_KAIMESENTAKU.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }
}
