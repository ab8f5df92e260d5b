/*
 * A settings dialog that collects account credentials, a race date, venues, race numbers, a buying
 * method and bet selections, then writes one purchase-data XML file per venue and race. Pressing
 * create recalculates the combination count, runs every input check, copies a template file to
 * each target path and fills its nodes from the controls. Both the count shown on screen and the
 * validation read the same selector controls through Calcurate, so the number displayed and the
 * number checked always agree. After the files are written, two yes/no prompts decide whether the
 * form closes and whether IsAutoRunning_CloseTiming is set for the caller to read once the dialog
 * has closed.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using System.Xml;
using BettingUtility.BussinessLogic;

namespace BettingTicketAutoBuyToolForDesktop.DialogForm
{
    /// <summary>
    /// 設定画面
    /// </summary>
    public class SettingForm : Form
    {
        /// <summary>
        /// ロガー
        /// </summary>
        log4net.ILog logger = log4net.LogManager.GetLogger(System.Reflection.MethodBase.GetCurrentMethod().DeclaringType);


        /// <summary>
        /// 実行時フラグ
        /// </summary>
        public bool IsAutoRunning_CloseTiming = false;

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public SettingForm()
        {
            // The designer setup must come first, because Initialize sets Checked on radio buttons
            // that only exist after InitializeComponent has created them.
            InitializeComponent();
            Initialize();
        }

        /// <summary>
        /// 初期化処理
        /// </summary>
        private void Initialize()
        {

            // ログフォルダがなかったら作成する
            if (!Directory.Exists(CustomConst.FOLDER_LOGDATA))
            {
                // The log folder is created only when it is missing, and only that case is logged.
                Directory.CreateDirectory(CustomConst.FOLDER_LOGDATA);
                logger.Info("[WriteBuyDataXML]LogFolder Created. Name→" + CustomConst.FOLDER_LOGDATA);
            }

            // ラジオボタンの初期化
            this.RB_KAIME_TANSHOU.Checked = true;
            // Checking the popularity option and then the horse-number option fires the popularity
            // handler twice, enabling and then disabling the deadline controls, so the dialog
            // opens with horse-number buying selected and the deadline input greyed out. Reversing
            // these two lines would leave the deadline input enabled.
            this.RB_KAIKATA_NINKI.Checked = true;
            this.RB_KAIKATA_UMABAN.Checked = true;

        }

        /// <summary>
        /// 買い目種別変更時のイベントハンドラ
        /// </summary>
        private void RB_KAIME_CheckedChanged(object sender, EventArgs e)
        {
            // The sender is cast without a type check, so this handler must only be attached to
            // RadioButton controls; all seven bet-type buttons are wired to it.
            RadioButton rb = (RadioButton)sender;

            // The event fires for the button being unchecked as well as the one being checked, so
            // the unchecked one is set back to regular weight here.
            if (rb.Checked)
            {
                rb.Font = CustomConst.Meiriyo9thBold;
            }
            else
            {
                rb.Font = CustomConst.Meiriyo9thRegular;
            }

            // Only the newly checked button updates the requirement flags, so the unchecking event
            // cannot overwrite what the new selection sets.
            if (rb.Checked)
            {
                this.SNB_1.CheckRequired = true;

                // These text comparisons must match the designer Text of each radio button
                // exactly; a button whose Text matches none of the three branches leaves SNB_2 and
                // SNB_3 unchanged.
                if (rb.Text == "単勝" || rb.Text == "複勝")
                {
                    // Win and place bets use only the first-position selector.
                    this.SNB_2.CheckRequired = false;
                    this.SNB_3.CheckRequired = false;
                }
                else if (rb.Text == "馬連" || rb.Text == "馬単" || rb.Text == "ワイド")
                {
                    // The two-horse bet types need the first and second selectors.
                    this.SNB_2.CheckRequired = true;
                    this.SNB_3.CheckRequired = false;
                }
                else if (rb.Text == "三連単" || rb.Text == "三連複")
                {
                    // The three-horse bet types need all three selectors.
                    this.SNB_2.CheckRequired = true;
                    this.SNB_3.CheckRequired = true;
                }
            }
        }

        /// <summary>
        /// 作成ボタンのクリック時のイベントハンドラ
        /// </summary>
        private void btn_CreateBet_Click(object sender, EventArgs e)
        {

            // 点数計算
            this.UpdateKaimePoint();

            // 必須チェック
            if (this.ValidationCheck())
            {
                // ValidationCheck returns true when at least one check failed; it has already
                // shown the error dialog, so nothing is written.
                return;
            }

            // 購入データXMLの書き込み
            if (!WriteBuyDataXML())
            {
                // False here means that no files were produced, either because the target list was
                // empty or because the user cancelled the overwrite prompt. Exceptions from
                // writing are rethrown and do not reach this return.
                return;
            }

            // ダイアログを抜ける前に自動実行するか確認する
            if (MessageBox.Show(CustomConst.SETTING_COMPLETE_MESSAGE, CustomConst.SETTING_COMPLETE_TITLE, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == System.Windows.Forms.DialogResult.Yes)
            {
                // The automatic-run question is asked only after the user confirms the first
                // prompt. Answering no to the first prompt keeps the form open, with the files
                // already written.
                if (MessageBox.Show(CustomConst.SETTING_AUTO_MESSAGE, CustomConst.SETTING_AUTO_TITLE, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == System.Windows.Forms.DialogResult.Yes)
                {
                    // The field is set before Close, so the code that opened the dialog can read
                    // it once the dialog has closed.
                    this.IsAutoRunning_CloseTiming = true;
                }

                // 画面を閉じる
                this.Close();
            }


        }

        /// <summary>
        /// 購入データXMLの書き込み
        /// </summary>
        private bool WriteBuyDataXML()
        {

            // Both catch blocks log the error and then rethrow. As a result, this method returns
            // false only when the file list is empty, and every other failure propagates to the
            // caller.
            try
            {
                // XMLの作成
                List<string> fileNameList = CreateDataXMLInitialze();

                // 作成するデータがなければ終了
                if (fileNameList.Count == 0)
                {
                    // Reached when the overwrite prompt was cancelled, or when no venue or race
                    // produced a path.
                    return false;
                }

                // 買い目作成
                foreach (string fileName in fileNameList)
                {
                    // Each file gets a fresh document loaded from the template copy that
                    // CreateDataXMLInitialze placed at that path.
                    var doc = new XmlDocument();
                    // With a null resolver, external resources referenced by the document are not
                    // resolved while it loads.
                    doc.XmlResolver = null;

                    // ファイルの読み込み & xml に読み込み
                    using (var sr = new StreamReader(fileName))
                    {
                        // The reader is disposed at the end of this block, before doc.Save writes
                        // to the same path further down.
                        doc.LoadXml(sr.ReadToEnd());
                    }

                    //  買いちゃんデータエレメントの取得
                    var rootElements = doc.DocumentElement;

                    //  オッズパークID
                    rootElements.SelectSingleNode(CustomConst.XML_BUYDATA_ACCOUNT_ID).InnerText = this.TB_OddsParkID.Text;

                    //  オッズパークパスワード
                    rootElements.SelectSingleNode(CustomConst.XML_BUYDATA_ACCOUNT_PASS).InnerText = CryptoString.Encrypt(this.TB_OddsParkPassword.Text, "AutoBettingTool");

                    //  オッズパーク暗証番号
                    rootElements.SelectSingleNode(CustomConst.XML_BUYDATA_ACCOUNT_PIN).InnerText = CryptoString.Encrypt(this.TB_OddsParkAnsyou.Text, "AutoBettingTool");

                    //  買い方（馬番で買う）
                    if (this.RB_KAIKATA_UMABAN.Checked)
                    {
                        // Horse-number buying stores the fixed offset "0", because no odds lookup
                        // time applies.
                        rootElements.SelectSingleNode(CustomConst.XML_BUYDATA_BUY_METHOD_TYPE).InnerText = CustomConst.XML_BUYDATA_BUY_METHOD_TYPE_UMABAN;
                        // SelectSingleNode returns null when a node is missing from the template,
                        // and setting InnerText then throws. That exception is caught by the
                        // general handler below and rethrown.
                        rootElements.SelectSingleNode(CustomConst.XML_BUYDATA_BUY_METHOD_ODDSGET_MINUTE).InnerText = "0";
                    }
                    //  人気で買う
                    else
                    {
                        // Popularity buying stores the minutes-before-deadline value from the
                        // numeric control, which the designer limits to 1–20, for example "20".
                        rootElements.SelectSingleNode(CustomConst.XML_BUYDATA_BUY_METHOD_TYPE).InnerText = CustomConst.XML_BUYDATA_BUY_METHOD_TYPE_NINKI;
                        rootElements.SelectSingleNode(CustomConst.XML_BUYDATA_BUY_METHOD_ODDSGET_MINUTE).InnerText = this.NUM_SHIMEKIRI.Value.ToString();
                    }

                    //  買い目の種類
                    rootElements.SelectSingleNode(CustomConst.XML_BUYDATA_BET_TYPE).InnerText = this.MakeBetTypeString();

                    //  1着
                    List<int> selectNoList = this.SNB_1.SelectedNoList;
                    // Selected numbers are joined with commas, so the selection {1, 4, 7} is
                    // stored as "1,4,7", and an empty selection is stored as an empty string.
                    rootElements.SelectSingleNode(CustomConst.XML_BUYDATA_BET_FIRST).InnerText = string.Join(",", selectNoList.ToArray());

                    //  2着
                    selectNoList = this.SNB_2.SelectedNoList;
                    // SNB_2 is written even for single-horse bet types, so its current selection
                    // is stored whether or not that bet type uses it.
                    rootElements.SelectSingleNode(CustomConst.XML_BUYDATA_BET_SECOND).InnerText = string.Join(",", selectNoList.ToArray());

                    //  3着
                    selectNoList = this.SNB_3.SelectedNoList;
                    // SNB_3 is likewise written for every bet type.
                    rootElements.SelectSingleNode(CustomConst.XML_BUYDATA_BET_THIRD).InnerText = string.Join(",", selectNoList.ToArray());

                    //  点数
                    rootElements.SelectSingleNode(CustomConst.XML_BUYDATA_BET_POINT).InnerText = this.NTB_Point.Text + "00";

                    // ファイルへ保存
                    doc.Save(fileName);

                }
            }
            catch (IOException ioEx)
            {
                // An I/O failure, such as a locked or missing file, is logged with its stack trace
                // before being rethrown.
                this.logger.Error("[WriteBuyDataXML][Exception]IOException." + ioEx.Message);
                this.logger.Error(ioEx.StackTrace);
                throw;
            }
            catch (Exception ex)
            {
                // Any other failure, including a missing XML node, is logged the same way before
                // being rethrown.
                this.logger.Error("[WriteBuyDataXML][Exception]Exception." + ex.Message);
                this.logger.Error(ex.StackTrace);
                throw;
            }

            // True means that every path in the list was loaded, filled and saved.
            return true;

        }

        /// <summary>
        /// 買い目種別選択している文字列を作成する
        /// </summary>
        private string MakeBetTypeString()
        {

            // The string stays empty if no bet-type radio button is checked, and it is written to
            // the file that way.
            string betTypeString = string.Empty;

            // The branches are tested in a fixed order, and the first checked button wins. In a
            // single radio group only one button is checked at a time.
            if (this.RB_KAIME_TANSHOU.Checked)
            {
                betTypeString = CustomConst.XML_BET_TYPE_TANSHOU;
            }
            else if (this.RB_KAIME_FUKUSHOU.Checked)
            {
                betTypeString = CustomConst.XML_BET_TYPE_FUKUSHOU;
            }
            else if (this.RB_KAIME_UMATAN.Checked)
            {
                betTypeString = CustomConst.XML_BET_TYPE_UMATAN;
            }
            else if (this.RB_KAIME_UMAREN.Checked)
            {
                betTypeString = CustomConst.XML_BET_TYPE_UMAREN;
            }
            else if (this.RB_KAIME_WIDE.Checked)
            {
                betTypeString = CustomConst.XML_BET_TYPE_WIDE;
            }
            else if (this.RB_KAIME_3RENTAN.Checked)
            {
                betTypeString = CustomConst.XML_BET_TYPE_3RENTAN;
            }
            else if (this.RB_KAIME_3RENPUKU.Checked)
            {
                betTypeString = CustomConst.XML_BET_TYPE_3RENPUKU;
            }

            return betTypeString;

        }

        /// <summary>
        /// 購入データXMLの作成初期化
        /// </summary>
        private List<string> CreateDataXMLInitialze()
        {
            // Paths are added in venue-major order: with two venues and races 1 and 3 selected,
            // the list is venue A 1R, venue A 3R, venue B 1R, venue B 3R, giving four files.
            List<string> dataXMLList = new List<string>();

            // One existing file is enough to trigger a single overwrite prompt that covers the
            // whole batch.
            bool existsXML = false;

            // 買い目作成対象の競馬場
            List<string> PlaceList = this.CreatePlaceList();

            // 買い目作成対象のレース
            List<int> RaceList = this.SRB.SelectedNoList;

            // 買い目作成対象の開催日
            // The date's slashes are removed, so a short date in yyyy/MM/dd form becomes yyyyMMdd.
            // The result depends on the current culture's short date format.
            string targetDate = this.DTP_TargerDate.Value.ToShortDateString().Replace("/", "");

            // テンプレートを使用して購入データXMLを作成する
            foreach (string place in PlaceList)
            {
                // Race numbers come from SRB in the order that control returns them.
                foreach (int race in RaceList)
                {
                    // The @UNIQUE@ token becomes date_venue_numberR, for example
                    // "yyyyMMdd_<venue>_5R" for race 5, so each venue and race pair gets its own
                    // file name.
                    string spaceXMLFilePath = CustomConst.FILE_BUYDATA.Replace("@UNIQUE@", targetDate + "_" + place + "_" + race + "R");
                    // The @DATE@ token gets the same compact date, which places the file in that
                    // day's data folder.
                    spaceXMLFilePath = spaceXMLFilePath.Replace("@DATE@", targetDate);
                    dataXMLList.Add(spaceXMLFilePath);

                    // Existence is checked before any copy is made, so the prompt reflects only
                    // files that were present before this run.
                    if (File.Exists(spaceXMLFilePath))
                    {
                        existsXML = true;
                    }
                }
            }

            // すでにXMLをファイルがあった場合は、警告するためのメッセージに書き換える
            if (existsXML)
            {
                // The message shows the date in short-date form with its slashes kept, unlike the
                // compact form used in the paths.
                string overwriteWarringMessage = CustomConst.OVERWRITE_COMMIT_MESSAGE.Replace("@DATE@", this.DTP_TargerDate.Value.ToShortDateString());
                if (MessageBox.Show(overwriteWarringMessage, CustomConst.OVERWRITE_TITLE, MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == System.Windows.Forms.DialogResult.Cancel)
                {
                    // Cancel discards the whole batch. An empty list tells WriteBuyDataXML to stop
                    // without copying or writing anything.
                    return new List<string>();
                }
            }

            // データフォルダがなかったら作成する
            string targetFolder = CustomConst.FOLDER_BUYDATA.Replace("@DATE@", targetDate);
            // The day's folder must exist before File.Copy runs, because the copy does not create
            // missing directories.
            if (!Directory.Exists(targetFolder))
            {
                Directory.CreateDirectory(targetFolder);
                logger.Debug("[WriteBuyDataXML]DataFolder Created. Name→" + targetFolder);
            }

            // データ作成
            foreach (string filePath in dataXMLList)
            {
                // Each target is overwritten with a fresh copy of the template, so values left
                // from an earlier run do not survive into the filled document.
                File.Copy(CustomConst.FILE_TMP_BUYDATA, filePath, true);
            }

            //戻り値を返す
            return dataXMLList;

        }

        /// <summary>
        /// 競馬場リストの作成
        /// </summary>
        private List<string> CreatePlaceList()
        {
            // The venue order is fixed by the sequence of checks below, not by the order in which
            // the boxes were ticked.
            List<string> PlaceList = new List<string>();

            if (this.CB_MORIOKA.Checked)
            {
                PlaceList.Add(CustomConst.XML_PLACE_MORIOKA_KANJI);
            }
            if (this.CB_MIZUSAWA.Checked)
            {
                PlaceList.Add(CustomConst.XML_PLACE_MIZUSAWA_KANJI);
            }
            if (this.CB_KANAZAWA.Checked)
            {
                PlaceList.Add(CustomConst.XML_PLACE_KANAZAWA_KANJI);
            }
            if (this.CB_KASAMATSU.Checked)
            {
                PlaceList.Add(CustomConst.XML_PLACE_KASAMATSU_KANJI);
            }
            if (this.CB_NAGOYA.Checked)
            {
                PlaceList.Add(CustomConst.XML_PLACE_NAGOYA_KANJI);
            }
            if (this.CB_SONODA.Checked)
            {
                PlaceList.Add(CustomConst.XML_PLACE_SONODA_KANJI);
            }
            if (this.CB_KOUCHI.Checked)
            {
                PlaceList.Add(CustomConst.XML_PLACE_KOUCHI_KANJI);
            }
            if (this.CB_SAGA.Checked)
            {
                PlaceList.Add(CustomConst.XML_PLACE_SAGA_KANJI);
            }

            // An empty list is possible here, but ValidationCheck's venue check rejects that case
            // before this point is reached during file creation.
            return PlaceList;

        }

        /// <summary>
        /// 購入データXML作成時の必須チェックを行う
        /// </summary>
        private bool ValidationCheck()
        {

            // True means that at least one check failed, which is the reverse of a "valid" flag.
            bool errorFlag = false;

            // All failing messages are collected, each ending in CRLF, so a single dialog can list
            // every problem at once.
            string errorMessage = "";

            // 購入対象者情報入力チェック
            if (this.ValidateKOUNYUSYAINFO())
            {
                // A failing group's caption turns red, and a passing group's caption is reset to
                // black, which clears marks left by an earlier attempt.
                this.GB_KOUNYUSYA.ForeColor = Color.Red;
                errorMessage += CustomConst.ERROR_KOUNYUSYA_ERROR + "\r\n";
            }
            else
            {
                this.GB_KOUNYUSYA.ForeColor = Color.Black;
            }

            // 購入日選択
            if (this.ValidateKOUNYUBI())
            {
                // Only past dates fail; today's date passes.
                this.GB_KOUNYUBI.ForeColor = Color.Red;
                errorMessage += CustomConst.ERROR_KOUNYUBI_ERROR + "\r\n";
            }
            else
            {
                this.GB_KOUNYUBI.ForeColor = Color.Black;
            }

            // 購入対象の競馬場のチェック
            if (this.ValidateTARGETPLACE())
            {
                this.GB_TARGETPLACE.ForeColor = Color.Red;
                errorMessage += CustomConst.ERROR_TARGETPLASE_ERROR + "\r\n";
            }
            else
            {
                this.GB_TARGETPLACE.ForeColor = Color.Black;
            }

            // 購入対象のレースのチェック
            if (this.ValidateTARGETRACE())
            {
                this.GB_TARGETRACE.ForeColor = Color.Red;
                errorMessage += CustomConst.ERROR_TARGETRACE_ERROR + "\r\n";
            }
            else
            {
                this.GB_TARGETRACE.ForeColor = Color.Black;
            }


            // 買い目設定
            if (this.ValidateKAIMESENTAKU())
            {
                // 未設定チェック
                this.GB_KAIMESENTAKU.ForeColor = Color.Red;
                // The three bet-setting checks are chained with else-if, so at most one
                // bet-setting message is shown, with priority given to missing selections, then
                // the stake, then the combination count.
                errorMessage += CustomConst.ERROR_KAIMESENTAKU_NOCHECK_ERROR + "\r\n";
            }
            else if (this.ValidatePointOfPay())
            {
                // 1点あたりの購入金額
                this.GB_KAIMESENTAKU.ForeColor = Color.Red;
                // The stake check runs only after every enabled selector has at least one number.
                errorMessage += CustomConst.ERROR_KAIMESENTAKU_PAY_ERROR + "\r\n";
            }
            else if (this.Calcurate() <= 0)
            {
                // 購入点数不正チェック
                this.GB_KAIMESENTAKU.ForeColor = Color.Red;
                // A count of zero can still occur with non-empty selections, for example exacta
                // with SNB_1 = {3} and SNB_2 = {3}, because every pair repeats a horse.
                errorMessage += CustomConst.ERROR_KAIMESENTAKU_INVALID_ERROR + "\r\n";
            }
            else
            {
                // The group caption turns black only when all three bet-setting checks pass.
                this.GB_KAIMESENTAKU.ForeColor = Color.Black;
            }

            // エラーメッセージ表示
            if (errorMessage != "")
            {
                // The dialog is shown here, so the caller only needs to stop when this method
                // returns true.
                MessageBox.Show(errorMessage, CustomConst.ERROR_TITLE, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                errorFlag = true;
            }

            return errorFlag;

        }

        /// <summary>
        /// 買い目設定でpointのチェック
        /// </summary>
        private bool ValidatePointOfPay()
        {
            // 買い目設定のpointTextが未入力or制限数を超えている場合はtrue
            bool validateResult = false;

            // Only an empty box or text that does not parse as an int fails. The parsed value is
            // not range-checked, so "0" passes.
            int point = 0;
            if (this.NTB_Point.Text == string.Empty ||
                !int.TryParse(this.NTB_Point.Text, out point))
            {
                validateResult = true;
            }

            return validateResult;
        }

        /// <summary>
        /// TARGETRACE（対象レース）の選択チェック
        /// </summary>
        private bool ValidateTARGETRACE()
        {
            // 対象レースチェック
            bool validateResult = this.SRB.SelectedNoList.Count <= 0;

            // True means that no race is selected in SRB.
            return validateResult;
        }

        /// <summary>
        /// 買い目設定の選択チェック
        /// </summary>
        private bool ValidateKAIMESENTAKU()
        {
            // Only selectors whose Enabled property is true are examined. The check stops at the
            // first enabled selector with an empty selection.
            bool validateResult = false;

            if (!validateResult && this.SNB_1.Enabled)
            {
                validateResult = (this.SNB_1.SelectedNoList.Count == 0);
            }

            if (!validateResult && this.SNB_2.Enabled)
            {
                validateResult = (this.SNB_2.SelectedNoList.Count == 0);
            }

            if (!validateResult && this.SNB_3.Enabled)
            {
                validateResult = (this.SNB_3.SelectedNoList.Count == 0);
            }

            return validateResult;
        }

        /// <summary>
        /// 購入対象者情報を確認する
        /// </summary>
        private bool ValidateKOUNYUSYAINFO()
        {
            // Any one of the ID, password or PIN boxes being empty fails the check.
            // Whitespace-only text counts as filled.
            bool validateResult = (this.TB_OddsParkID.Text == ""
                                     || this.TB_OddsParkPassword.Text == ""
                                     || this.TB_OddsParkAnsyou.Text == "");
            return validateResult;
        }

        /// <summary>
        /// 購入日を確認する
        /// </summary>
        private bool ValidateKOUNYUBI()
        {
            // DateTime.Today has a zero time, so any value on today's date compares as not earlier
            // and passes.
            bool validateResult = (DateTime.Today > this.DTP_TargerDate.Value);

            return validateResult;
        }

        /// <summary>
        /// 購入対象競馬場のチェックを行う
        /// </summary>
        private bool ValidateTARGETPLACE()
        {
            // True only when none of the eight venue boxes is checked.
            bool validateResult = !this.CB_MORIOKA.Checked
                                && !this.CB_MIZUSAWA.Checked
                                && !this.CB_KANAZAWA.Checked
                                && !this.CB_KASAMATSU.Checked
                                && !this.CB_NAGOYA.Checked
                                && !this.CB_SONODA.Checked
                                && !this.CB_KOUCHI.Checked
                                && !this.CB_SAGA.Checked;

            return validateResult;
        }

        /// <summary>
        /// 開催日選択時のイベントハンドラ
        /// </summary>
        private void rd_Date_Commit_CheckedChanged(object sender, EventArgs e)
        {
            // The date picker is enabled exactly while this radio button is checked.
            RadioButton rb = (RadioButton)sender;
            this.DTP_TargerDate.Enabled = rb.Checked;
        }

        /// <summary>
        /// 買い方の種類変更時のイベントハンドラ
        /// </summary>
        private void RB_KAIKATA_NINKI_CheckedChanged(object sender, EventArgs e)
        {
            // The deadline label, the minutes input and the trailing label are enabled together,
            // only while popularity buying is selected. The handler is attached to
            // RB_KAIKATA_NINKI, so it also runs when that button is unchecked.
            RadioButton rb = (RadioButton)sender;
            this.LB_SHIMEKIRI_BEFORE.Enabled = rb.Checked;
            this.NUM_SHIMEKIRI.Enabled = rb.Checked;
            this.LB_SHIMEKIRI_AFTER.Enabled = rb.Checked;
        }

        /// <summary>
        /// 購入点数計算ボタンのクリック時のイベントハンドラ
        /// </summary>
        private void btn_Calcurate_Click(object sender, EventArgs e)
        {
            // The combination count is refreshed without any validation, so it can show 0 for an
            // incomplete selection.
            this.UpdateKaimePoint();
        }

        /// <summary>
        /// 買い目点数の更新を行う
        /// </summary>
        private void UpdateKaimePoint()
        {
            // The label shows the raw count of combinations, not a money amount.
            int point = this.Calcurate();
            this.LB_TENSU.Text = point.ToString();
        }

        /// <summary>
        /// 点数計算
        /// </summary>
        private int Calcurate()
        {

            // If no bet type is checked, none of the branches runs and the count stays 0.
            int point = 0;

            if (this.RB_KAIME_TANSHOU.Checked || this.RB_KAIME_FUKUSHOU.Checked)
            {
                // For win and place bets, each selected first-position number is one combination.
                point = this.SNB_1.SelectedNoList.Count();
            }
            else if (this.RB_KAIME_UMAREN.Checked || this.RB_KAIME_WIDE.Checked)
            {
                // For quinella and wide, each pair is stored with its smaller number first, so
                // reversed duplicates across the two selectors count only once.
                List<string> kaimeList = new List<string>();

                foreach (int i in this.SNB_1.SelectedNoList)
                {
                    foreach (int j in this.SNB_2.SelectedNoList)
                    {
                        // A pair with the same horse in both positions is skipped.
                        if (i != j)
                        {
                            // For example, SNB_1 = {1, 2} and SNB_2 = {2, 3} give " 1-2 ", " 1-3 "
                            // and " 2-3 ", with 2-2 skipped, for a count of 3. With SNB_1 = {1, 2}
                            // and SNB_2 = {1, 2}, both 1-2 and 2-1 map to " 1-2 ", giving 1.
                            string comb = i < j ? " " + i + "-" + j + " " : " " + j + "-" + i + " ";
                            if (!kaimeList.Contains(comb))
                            {
                                kaimeList.Add(comb);
                            }
                        }
                    }
                }

                // The count is the number of distinct unordered pairs collected above.
                point = kaimeList.Count();

            }
            else if (this.RB_KAIME_UMATAN.Checked)
            {
                // For exacta, order matters, so every first and second pairing with different
                // numbers counts without deduplication. For example, SNB_1 = {1, 2} and SNB_2 =
                // {2, 3} give 1-2, 1-3 and 2-3, a count of 3.
                foreach (int i in this.SNB_1.SelectedNoList)
                {
                    foreach (int j in this.SNB_2.SelectedNoList)
                    {
                        if (i != j)
                        {
                            point++;
                        }
                    }
                }
            }
            else if (this.RB_KAIME_3RENTAN.Checked)
            {
                // For trifecta, order matters, and all three numbers must differ. For example,
                // SNB_1 = {1} and SNB_2 = SNB_3 = {2, 3} give 1-2-3 and 1-3-2, a count of 2.
                foreach (int i in this.SNB_1.SelectedNoList)
                {
                    foreach (int j in this.SNB_2.SelectedNoList)
                    {
                        foreach (int k in this.SNB_3.SelectedNoList)
                        {
                            if (i != j && i != k && j != k)
                            {
                                point++;
                            }
                        }
                    }
                }
            }
            else if (this.RB_KAIME_3RENPUKU.Checked)
            {
                // For trio, order does not matter, so each triple is sorted before it is stored,
                // and permutations collapse into one entry.
                List<string> kaimeList = new List<string>();

                foreach (int i in this.SNB_1.SelectedNoList)
                {
                    foreach (int j in this.SNB_2.SelectedNoList)
                    {
                        foreach (int k in this.SNB_3.SelectedNoList)
                        {
                            if (i != j && i != k && j != k)
                            {
                                // The same example as trifecta, SNB_1 = {1} and SNB_2 = SNB_3 =
                                // {2, 3}, sorts both triples to " 1-2-3 ", giving 1 instead of 2.
                                List<int> l = new List<int>() { i, j, k };
                                l.Sort();
                                string comb = " " + string.Join("-", l) + " ";
                                // Contains performs a linear search, so the cost grows with the
                                // number of distinct triples already stored.
                                if (!kaimeList.Contains(comb))
                                {
                                    kaimeList.Add(comb);
                                }
                            }
                        }
                    }
                }

                point = kaimeList.Count();
            }

            // The value is 0 whenever a selector that the chosen bet type uses is empty, because
            // its loop body never runs.
            return point;

        }

        /// <summary>
        /// 使用されているリソースに後処理を実行します。
        /// </summary>
        /// <param name="disposing">マネージ リソースが破棄される場合 true、破棄されない場合は false です。</param>
        protected override void Dispose(bool disposing)
        {
            // The component container is disposed only on explicit disposal, and only when the
            // designer created one.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            // The base Form always runs its own cleanup, for both values of disposing.
            base.Dispose(disposing);
        }

        #region Windows フォーム デザイナで生成されたコード

        /// <summary>
        /// デザイナ サポートに必要なメソッドです。このメソッドの内容を
        /// コード エディタで変更しないでください。
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SettingForm));
            this.GB_KOUNYUSYA = new System.Windows.Forms.GroupBox();
            this.TB_OddsParkAnsyou = new System.Windows.Forms.TextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.TB_OddsParkPassword = new System.Windows.Forms.TextBox();
            this.TB_OddsParkID = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.GB_TARGETPLACE = new System.Windows.Forms.GroupBox();
            this.CB_SAGA = new System.Windows.Forms.CheckBox();
            this.CB_KOUCHI = new System.Windows.Forms.CheckBox();
            this.CB_SONODA = new System.Windows.Forms.CheckBox();
            this.CB_NAGOYA = new System.Windows.Forms.CheckBox();
            this.CB_KASAMATSU = new System.Windows.Forms.CheckBox();
            this.CB_KANAZAWA = new System.Windows.Forms.CheckBox();
            this.CB_MIZUSAWA = new System.Windows.Forms.CheckBox();
            this.CB_MORIOKA = new System.Windows.Forms.CheckBox();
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
            this.btn_CreateBet = new System.Windows.Forms.Button();
            this.GB_KOUNYUBI = new System.Windows.Forms.GroupBox();
            this.DTP_TargerDate = new System.Windows.Forms.DateTimePicker();
            this.groupBox5 = new System.Windows.Forms.GroupBox();
            this.LB_SHIMEKIRI_AFTER = new System.Windows.Forms.Label();
            this.LB_SHIMEKIRI_BEFORE = new System.Windows.Forms.Label();
            this.NUM_SHIMEKIRI = new System.Windows.Forms.NumericUpDown();
            this.RB_KAIKATA_NINKI = new System.Windows.Forms.RadioButton();
            this.RB_KAIKATA_UMABAN = new System.Windows.Forms.RadioButton();
            this.label7 = new System.Windows.Forms.Label();
            this.LB_TENSU = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.btn_Calcurate = new System.Windows.Forms.Button();
            this.GB_TARGETRACE = new System.Windows.Forms.GroupBox();
            this.SRB = new BettingTicketAutoBuyToolForDesktop.CustomControl.SelectRaceNoButton();
            this.GB_KOUNYUSYA.SuspendLayout();
            this.GB_TARGETPLACE.SuspendLayout();
            this.GB_KAIMESENTAKU.SuspendLayout();
            this.GB_KOUNYUBI.SuspendLayout();
            this.groupBox5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.NUM_SHIMEKIRI)).BeginInit();
            this.GB_TARGETRACE.SuspendLayout();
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
            this.GB_KOUNYUSYA.TabIndex = 0;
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
            // GB_TARGETPLACE
            // 
            this.GB_TARGETPLACE.Controls.Add(this.CB_SAGA);
            this.GB_TARGETPLACE.Controls.Add(this.CB_KOUCHI);
            this.GB_TARGETPLACE.Controls.Add(this.CB_SONODA);
            this.GB_TARGETPLACE.Controls.Add(this.CB_NAGOYA);
            this.GB_TARGETPLACE.Controls.Add(this.CB_KASAMATSU);
            this.GB_TARGETPLACE.Controls.Add(this.CB_KANAZAWA);
            this.GB_TARGETPLACE.Controls.Add(this.CB_MIZUSAWA);
            this.GB_TARGETPLACE.Controls.Add(this.CB_MORIOKA);
            this.GB_TARGETPLACE.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.GB_TARGETPLACE.Location = new System.Drawing.Point(12, 126);
            this.GB_TARGETPLACE.Name = "GB_TARGETPLACE";
            this.GB_TARGETPLACE.Size = new System.Drawing.Size(579, 52);
            this.GB_TARGETPLACE.TabIndex = 20;
            this.GB_TARGETPLACE.TabStop = false;
            this.GB_TARGETPLACE.Text = "購入対象競馬場";
            // 
            // CB_SAGA
            // 
            this.CB_SAGA.AutoSize = true;
            this.CB_SAGA.Location = new System.Drawing.Point(429, 24);
            this.CB_SAGA.Name = "CB_SAGA";
            this.CB_SAGA.Size = new System.Drawing.Size(51, 22);
            this.CB_SAGA.TabIndex = 28;
            this.CB_SAGA.Text = "佐賀";
            this.CB_SAGA.UseVisualStyleBackColor = true;
            // 
            // CB_KOUCHI
            // 
            this.CB_KOUCHI.AutoSize = true;
            this.CB_KOUCHI.Location = new System.Drawing.Point(372, 24);
            this.CB_KOUCHI.Name = "CB_KOUCHI";
            this.CB_KOUCHI.Size = new System.Drawing.Size(51, 22);
            this.CB_KOUCHI.TabIndex = 27;
            this.CB_KOUCHI.Text = "高知";
            this.CB_KOUCHI.UseVisualStyleBackColor = true;
            // 
            // CB_SONODA
            // 
            this.CB_SONODA.AutoSize = true;
            this.CB_SONODA.Location = new System.Drawing.Point(315, 24);
            this.CB_SONODA.Name = "CB_SONODA";
            this.CB_SONODA.Size = new System.Drawing.Size(51, 22);
            this.CB_SONODA.TabIndex = 26;
            this.CB_SONODA.Text = "園田";
            this.CB_SONODA.UseVisualStyleBackColor = true;
            // 
            // CB_NAGOYA
            // 
            this.CB_NAGOYA.AutoSize = true;
            this.CB_NAGOYA.Location = new System.Drawing.Point(246, 24);
            this.CB_NAGOYA.Name = "CB_NAGOYA";
            this.CB_NAGOYA.Size = new System.Drawing.Size(63, 22);
            this.CB_NAGOYA.TabIndex = 25;
            this.CB_NAGOYA.Text = "名古屋";
            this.CB_NAGOYA.UseVisualStyleBackColor = true;
            // 
            // CB_KASAMATSU
            // 
            this.CB_KASAMATSU.AutoSize = true;
            this.CB_KASAMATSU.Location = new System.Drawing.Point(189, 24);
            this.CB_KASAMATSU.Name = "CB_KASAMATSU";
            this.CB_KASAMATSU.Size = new System.Drawing.Size(51, 22);
            this.CB_KASAMATSU.TabIndex = 24;
            this.CB_KASAMATSU.Text = "笠松";
            this.CB_KASAMATSU.UseVisualStyleBackColor = true;
            // 
            // CB_KANAZAWA
            // 
            this.CB_KANAZAWA.AutoSize = true;
            this.CB_KANAZAWA.Location = new System.Drawing.Point(132, 24);
            this.CB_KANAZAWA.Name = "CB_KANAZAWA";
            this.CB_KANAZAWA.Size = new System.Drawing.Size(51, 22);
            this.CB_KANAZAWA.TabIndex = 23;
            this.CB_KANAZAWA.Text = "金沢";
            this.CB_KANAZAWA.UseVisualStyleBackColor = true;
            // 
            // CB_MIZUSAWA
            // 
            this.CB_MIZUSAWA.AutoSize = true;
            this.CB_MIZUSAWA.Location = new System.Drawing.Point(75, 24);
            this.CB_MIZUSAWA.Name = "CB_MIZUSAWA";
            this.CB_MIZUSAWA.Size = new System.Drawing.Size(51, 22);
            this.CB_MIZUSAWA.TabIndex = 22;
            this.CB_MIZUSAWA.Text = "水沢";
            this.CB_MIZUSAWA.UseVisualStyleBackColor = true;
            // 
            // CB_MORIOKA
            // 
            this.CB_MORIOKA.AutoSize = true;
            this.CB_MORIOKA.Location = new System.Drawing.Point(18, 24);
            this.CB_MORIOKA.Name = "CB_MORIOKA";
            this.CB_MORIOKA.Size = new System.Drawing.Size(51, 22);
            this.CB_MORIOKA.TabIndex = 21;
            this.CB_MORIOKA.Text = "盛岡";
            this.CB_MORIOKA.UseVisualStyleBackColor = true;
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
            this.GB_KAIMESENTAKU.Location = new System.Drawing.Point(13, 314);
            this.GB_KAIMESENTAKU.Name = "GB_KAIMESENTAKU";
            this.GB_KAIMESENTAKU.Size = new System.Drawing.Size(579, 186);
            this.GB_KAIMESENTAKU.TabIndex = 50;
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
            // btn_CreateBet
            // 
            this.btn_CreateBet.AutoSize = true;
            this.btn_CreateBet.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.btn_CreateBet.Location = new System.Drawing.Point(509, 506);
            this.btn_CreateBet.Name = "btn_CreateBet";
            this.btn_CreateBet.Size = new System.Drawing.Size(82, 28);
            this.btn_CreateBet.TabIndex = 82;
            this.btn_CreateBet.Text = "買い目作成";
            this.btn_CreateBet.UseVisualStyleBackColor = true;
            this.btn_CreateBet.Click += new System.EventHandler(this.btn_CreateBet_Click);
            // 
            // GB_KOUNYUBI
            // 
            this.GB_KOUNYUBI.Controls.Add(this.DTP_TargerDate);
            this.GB_KOUNYUBI.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.GB_KOUNYUBI.Location = new System.Drawing.Point(395, 12);
            this.GB_KOUNYUBI.Name = "GB_KOUNYUBI";
            this.GB_KOUNYUBI.Size = new System.Drawing.Size(196, 108);
            this.GB_KOUNYUBI.TabIndex = 10;
            this.GB_KOUNYUBI.TabStop = false;
            this.GB_KOUNYUBI.Text = "レース日付";
            // 
            // DTP_TargerDate
            // 
            this.DTP_TargerDate.Location = new System.Drawing.Point(6, 26);
            this.DTP_TargerDate.Name = "DTP_TargerDate";
            this.DTP_TargerDate.Size = new System.Drawing.Size(168, 25);
            this.DTP_TargerDate.TabIndex = 11;
            // 
            // groupBox5
            // 
            this.groupBox5.Controls.Add(this.LB_SHIMEKIRI_AFTER);
            this.groupBox5.Controls.Add(this.LB_SHIMEKIRI_BEFORE);
            this.groupBox5.Controls.Add(this.NUM_SHIMEKIRI);
            this.groupBox5.Controls.Add(this.RB_KAIKATA_NINKI);
            this.groupBox5.Controls.Add(this.RB_KAIKATA_UMABAN);
            this.groupBox5.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.groupBox5.Location = new System.Drawing.Point(13, 255);
            this.groupBox5.Name = "groupBox5";
            this.groupBox5.Size = new System.Drawing.Size(579, 53);
            this.groupBox5.TabIndex = 40;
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
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Font = new System.Drawing.Font("メイリオ", 9F);
            this.label7.Location = new System.Drawing.Point(251, 511);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(56, 18);
            this.label7.TabIndex = 6;
            this.label7.Text = "購入点数";
            // 
            // LB_TENSU
            // 
            this.LB_TENSU.Font = new System.Drawing.Font("メイリオ", 14F);
            this.LB_TENSU.ForeColor = System.Drawing.Color.Red;
            this.LB_TENSU.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.LB_TENSU.Location = new System.Drawing.Point(292, 505);
            this.LB_TENSU.Name = "LB_TENSU";
            this.LB_TENSU.Size = new System.Drawing.Size(66, 24);
            this.LB_TENSU.TabIndex = 10;
            this.LB_TENSU.Text = "0";
            this.LB_TENSU.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Font = new System.Drawing.Font("メイリオ", 9F);
            this.label9.Location = new System.Drawing.Point(358, 511);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(32, 18);
            this.label9.TabIndex = 11;
            this.label9.Text = "通り";
            // 
            // btn_Calcurate
            // 
            this.btn_Calcurate.AutoSize = true;
            this.btn_Calcurate.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.btn_Calcurate.Location = new System.Drawing.Point(413, 506);
            this.btn_Calcurate.Name = "btn_Calcurate";
            this.btn_Calcurate.Size = new System.Drawing.Size(90, 28);
            this.btn_Calcurate.TabIndex = 81;
            this.btn_Calcurate.Text = "購入点数計算";
            this.btn_Calcurate.UseVisualStyleBackColor = true;
            this.btn_Calcurate.Click += new System.EventHandler(this.btn_Calcurate_Click);
            // 
            // GB_TARGETRACE
            // 
            this.GB_TARGETRACE.Controls.Add(this.SRB);
            this.GB_TARGETRACE.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.GB_TARGETRACE.Location = new System.Drawing.Point(13, 184);
            this.GB_TARGETRACE.Name = "GB_TARGETRACE";
            this.GB_TARGETRACE.Size = new System.Drawing.Size(579, 65);
            this.GB_TARGETRACE.TabIndex = 30;
            this.GB_TARGETRACE.TabStop = false;
            this.GB_TARGETRACE.Text = "購入レース";
            // 
            // SRB
            // 
            this.SRB.AutoSize = true;
            this.SRB.CheckRequired = true;
            this.SRB.Location = new System.Drawing.Point(17, 25);
            this.SRB.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.SRB.Name = "SRB";
            this.SRB.Size = new System.Drawing.Size(395, 34);
            this.SRB.TabIndex = 31;
            // 
            // SettingForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.Control;
            this.ClientSize = new System.Drawing.Size(604, 546);
            this.Controls.Add(this.GB_TARGETRACE);
            this.Controls.Add(this.label9);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.btn_Calcurate);
            this.Controls.Add(this.LB_TENSU);
            this.Controls.Add(this.groupBox5);
            this.Controls.Add(this.GB_KOUNYUBI);
            this.Controls.Add(this.btn_CreateBet);
            this.Controls.Add(this.GB_KAIMESENTAKU);
            this.Controls.Add(this.GB_TARGETPLACE);
            this.Controls.Add(this.GB_KOUNYUSYA);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.Name = "SettingForm";
            this.Text = "設定画面";
            this.GB_KOUNYUSYA.ResumeLayout(false);
            this.GB_KOUNYUSYA.PerformLayout();
            this.GB_TARGETPLACE.ResumeLayout(false);
            this.GB_TARGETPLACE.PerformLayout();
            this.GB_KAIMESENTAKU.ResumeLayout(false);
            this.GB_KAIMESENTAKU.PerformLayout();
            this.GB_KOUNYUBI.ResumeLayout(false);
            this.groupBox5.ResumeLayout(false);
            this.groupBox5.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.NUM_SHIMEKIRI)).EndInit();
            this.GB_TARGETRACE.ResumeLayout(false);
            this.GB_TARGETRACE.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        /// <summary>
        /// IContainer
        /// </summary>
        private IContainer components;

        /// <summary>
        /// GB_KOUNYUSYA
        /// </summary>
        private GroupBox GB_KOUNYUSYA;

        /// <summary>
        /// label2
        /// </summary>
        private Label label2;

        /// <summary>
        /// label1
        /// </summary>
        private Label label1;

        /// <summary>
        /// TB_OddsParkPassword
        /// </summary>
        private TextBox TB_OddsParkPassword;

        /// <summary>
        /// TB_OddsParkID
        /// </summary>
        private TextBox TB_OddsParkID;

        /// <summary>
        /// GB_TARGETPLACE
        /// </summary>
        private GroupBox GB_TARGETPLACE;

        /// <summary>
        /// CB_SAGA
        /// </summary>
        private CheckBox CB_SAGA;

        /// <summary>
        /// CB_KOUCHI
        /// </summary>
        private CheckBox CB_KOUCHI;

        /// <summary>
        /// CB_SONODA
        /// </summary>
        private CheckBox CB_SONODA;

        /// <summary>
        /// CB_NAGOYA
        /// </summary>
        private CheckBox CB_NAGOYA;

        /// <summary>
        /// CB_KASAMATSU
        /// </summary>
        private CheckBox CB_KASAMATSU;

        /// <summary>
        /// CB_KANAZAWA
        /// </summary>
        private CheckBox CB_KANAZAWA;

        /// <summary>
        /// CB_MIZUSAWA
        /// </summary>
        private CheckBox CB_MIZUSAWA;

        /// <summary>
        /// CB_MORIOKA
        /// </summary>
        private CheckBox CB_MORIOKA;

        /// <summary>
        /// GB_KAIMESENTAKU
        /// </summary>
        private GroupBox GB_KAIMESENTAKU;

        /// <summary>
        /// RB_KAIME_FUKUSHOU
        /// </summary>
        private RadioButton RB_KAIME_FUKUSHOU;

        /// <summary>
        /// RB_KAIME_UMATAN
        /// </summary>
        private RadioButton RB_KAIME_UMATAN;

        /// <summary>
        /// RB_KAIME_UMAREN
        /// </summary>
        private RadioButton RB_KAIME_UMAREN;

        /// <summary>
        /// RB_KAIME_TANSHOU
        /// </summary>
        private RadioButton RB_KAIME_TANSHOU;

        /// <summary>
        /// RB_KAIME_3RENPUKU
        /// </summary>
        private RadioButton RB_KAIME_3RENPUKU;

        /// <summary>
        /// RB_KAIME_3RENTAN
        /// </summary>
        private RadioButton RB_KAIME_3RENTAN;

        /// <summary>
        /// RB_KAIME_WIDE
        /// </summary>
        private RadioButton RB_KAIME_WIDE;

        /// <summary>
        /// label3
        /// </summary>
        private Label label3;

        /// <summary>
        /// SNB_1
        /// </summary>
        private CustomControl.SelectNoButton SNB_1;

        /// <summary>
        /// label5
        /// </summary>
        private Label label5;

        /// <summary>
        /// SNB_3
        /// </summary>
        private CustomControl.SelectNoButton SNB_3;

        /// <summary>
        /// SNB_2
        /// </summary>
        private CustomControl.SelectNoButton SNB_2;

        /// <summary>
        /// label4
        /// </summary>
        private Label label4;

        /// <summary>
        /// btn_CreateBet
        /// </summary>
        private Button btn_CreateBet;

        /// <summary>
        /// TB_OddsParkAnsyou
        /// </summary>
        private TextBox TB_OddsParkAnsyou;

        /// <summary>
        /// label6
        /// </summary>
        private Label label6;

        /// <summary>
        /// GB_KOUNYUBI
        /// </summary>
        private GroupBox GB_KOUNYUBI;

        /// <summary>
        /// DTP_TargerDate
        /// </summary>
        private DateTimePicker DTP_TargerDate;

        /// <summary>
        /// groupBox5
        /// </summary>
        private GroupBox groupBox5;

        /// <summary>
        /// RB_KAIKATA_NINKI
        /// </summary>
        private RadioButton RB_KAIKATA_NINKI;

        /// <summary>
        /// RB_KAIKATA_UMABAN
        /// </summary>
        private RadioButton RB_KAIKATA_UMABAN;

        /// <summary>
        /// LB_SHIMEKIRI_BEFORE
        /// </summary>
        private Label LB_SHIMEKIRI_BEFORE;

        /// <summary>
        /// NUM_SHIMEKIRI
        /// </summary>
        private NumericUpDown NUM_SHIMEKIRI;

        /// <summary>
        /// LB_SHIMEKIRI_AFTER
        /// </summary>
        private Label LB_SHIMEKIRI_AFTER;

        /// <summary>
        /// label7
        /// </summary>
        private Label label7;

        /// <summary>
        /// LB_TENSU
        /// </summary>
        private Label LB_TENSU;

        /// <summary>
        /// label9
        /// </summary>
        private Label label9;

        /// <summary>
        /// btn_Calcurate
        /// </summary>
        private Button btn_Calcurate;

        /// <summary>
        /// GB_TARGETRACE
        /// </summary>
        private GroupBox GB_TARGETRACE;

        /// <summary>
        /// SRB
        /// </summary>
        private CustomControl.SelectRaceNoButton SRB;

        /// <summary>
        /// label8
        /// </summary>
        private Label label8;

        /// <summary>
        /// NTB_Point
        /// </summary>
        private CustomData.NumericTextBox NTB_Point;

        /// <summary>
        /// label10
        /// </summary>
        private Label label10;
    }

}
