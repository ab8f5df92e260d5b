/*
 * Holds the constants the rest of the program shares: message box titles and texts for the
 * settings, main and file-deletion screens, shared Meiryo fonts, folder and file path templates,
 * XPath strings and element values for the purchase XML, racecourse name and code tables,
 * odds-site URL pieces, timing values and bet type names. Several strings carry tokens such as
 * @DATE@, @UNIQUE@, @_BABA_@ and @_DATE_@ that must be replaced before the text is used. Each
 * template only reacts to its own spelling, so @DATE@ and @_DATE_@ are not interchangeable.
 */
using System.Collections.Generic;
using System.Drawing;

namespace BettingUtility.BussinessLogic
{
    /// <summary>
    /// Every member is a public static field without readonly, so any code can reassign it at
    /// runtime. Static initializers run in declaration order, and the derived values depend on that
    /// order: FOLDER_BUYDATA reads FOLDER_BUYDATA_1st, FILE_BUYDATA_BEFORE reads FOLDER_BUYDATA,
    /// and the two dictionaries read the XML_PLACE_*_KANJI names. If a derived field is moved above
    /// its source, it reads null, and a null dictionary key throws while the type initializes.
    /// Derived values are computed only once, so reassigning a source field later leaves them
    /// unchanged. Each font is a single shared instance, so disposing it affects every user.
    /// </summary>
    public class CustomConst
    {
        //結果フラグ
        public enum ResultEnum
        {
            /// <summary>
            /// Update is fixed at 0, and Delete and Other follow implicitly as 1 and 2. Inserting a
            /// member between them shifts the numeric value of every member after it.
            /// </summary>
            Update = 0,
            Delete,
            Other
        }
        #region フォント
        /// <summary>
        /// メイリオフォント(Bold 6th)
        /// </summary>
        public static Font Meiriyo6thBold = new Font("メイリオ", 6, FontStyle.Bold,
        GraphicsUnit.Point, ((byte)(128)));

        /// <summary>
        /// メイリオフォント(Regular 6th)
        /// </summary>
        public static Font Meiriyo6thRegular = new Font("メイリオ", 6, FontStyle.Regular,
        GraphicsUnit.Point, ((byte)(128)));

        /// <summary>
        /// メイリオフォント(Bold 7th)
        /// </summary>
        public static Font Meiriyo7thBold = new Font("メイリオ", 7, FontStyle.Bold,
        GraphicsUnit.Point, ((byte)(128)));

        /// <summary>
        /// メイリオフォント(Regular 7th)
        /// </summary>
        public static Font Meiriyo7thRegular = new Font("メイリオ", 7, FontStyle.Regular,
        GraphicsUnit.Point, ((byte)(128)));

        /// <summary>
        /// メイリオフォント(Bold 9th)
        /// </summary>
        public static Font Meiriyo9thBold = new Font("メイリオ", 9, FontStyle.Bold,
        GraphicsUnit.Point, ((byte)(128)));

        /// <summary>
        /// メイリオフォント(Regular 9th)
        /// </summary>
        public static Font Meiriyo9thRegular = new Font("メイリオ", 9, FontStyle.Regular,
        GraphicsUnit.Point, ((byte)(128)));
        #endregion

        #region SettingScreenメッセージ類
        //エラー文言
        //エラータイトル
        public static string ERROR_TITLE = "入力エラー";
        //購入者情報エラーメッセージ
        public static string ERROR_KOUNYUSYA_ERROR = "[購入者情報]入力されていない項目があります。入力してください。";
        //購入日付エラーメッセージ
        public static string ERROR_KOUNYUBI_ERROR = "[購入日付]過去の日付が選択されています。選択しなおしてください。";
        //購入対象競馬場エラーメッセージ
        public static string ERROR_TARGETPLASE_ERROR = "[購入対象競馬場]選択されていません。必ず1つは選択してください。";
        //購入レースエラーメッセージ
        public static string ERROR_TARGETRACE_ERROR = "[購入レース]選択されていません。必ず1つは選択してください。";
        //買い目選択時エラーメッセージ
        public static string ERROR_KAIMESENTAKU_NOCHECK_ERROR = "[買い目選択]買い目が選択されていません。選択してください。";
        //買い目選択時エラーメッセージ
        public static string ERROR_KAIMESENTAKU_PAY_ERROR = "[買い目選択]1点あたりの購入金額が入力されていません。";
        //無効な組み合わせエラーメッセージ
        public static string ERROR_KAIMESENTAKU_INVALID_ERROR = "[買い目選択]有効な組み合わせがありません。馬番を選択しなおしてください。";

        //上書き確認文言
        //上書き確認タイトル
        public static string OVERWRITE_TITLE = "上書き確認";
        //上書き確認メッセージ
        public static string OVERWRITE_COMMIT_MESSAGE = "既に購入日付 [@DATE@] 用のファイルが存在します。上書きしますか？";

        //設定完了
        //設定完了タイトル
        public static string SETTING_COMPLETE_TITLE = "設定完了";
        //設定完了メッセージ
        public static string SETTING_COMPLETE_MESSAGE = "設定ファイルが正常に作成されました。\r\n設定を終了しますか？";
        #endregion
        #region MainScreenメッセージ類
        //自動購入
        //自動購入タイトル
        public static string SETTING_AUTO_TITLE = "自動購入";
        //自動購入メッセージ
        public static string SETTING_AUTO_MESSAGE = "自動購入を [ON] に変更しますか？";
        #endregion
        #region ディレクトリ・拡張子
        #region ログ用ディレクトリ
        /// <summary>
        /// ログフォルダ
        /// </summary>
        public static string FOLDER_LOGDATA = "Log";
        #endregion
        #region XML新規作成用ディレクトリ
        /// <summary>
        /// 住信SBI購入設定XMLディレクトリ
        /// </summary>
        public static string FOLDER_BUYDATA_1st = "XML";
        /// <summary>
        /// 住信SBI購入設定XMLディレクトリ
        /// </summary>
        public static string FOLDER_BUYDATA = FOLDER_BUYDATA_1st + "/@DATE@";
        /// <summary>
        /// テンポラリ置き場ディレクトリ
        /// </summary>
        public static string FOLDER_TMP_BUYDATA = "TempXML";

        /// <summary>
        /// 一時ファイル
        /// </summary>
        public static string FILE_TMP_BUYDATA = FOLDER_TMP_BUYDATA + "/TempBuyData.xml";
        #endregion
        #region XML読み込み用ディレクトリ
        /// <summary>
        /// 拡張子前までのパス
        /// </summary>
        public static string FILE_BUYDATA_BEFORE = FOLDER_BUYDATA + "/BuyData_";
        /// <summary>
        /// 拡張子後のパス
        /// </summary>
        public static string FILE_BUYDATA_AFTER = ".xml";
        /// <summary>
        /// 常時購入XMLファイル
        /// </summary>
        public static string FILE_BUYDATA = FILE_BUYDATA_BEFORE + "@UNIQUE@" + FILE_BUYDATA_AFTER;
        public static string FILE_BUYDATA_ALWAYS = "Always";
        #endregion
        #endregion
        #region XML解析用
        #region アカウント情報
        /// <summary>
        /// アカウント解析用XPath
        /// </summary>
        public static string XML_BUYDATA_ACCOUNT_ID = "AccountInfo/ID";
        /// <summary>
        /// アカウント解析用XPath
        /// </summary>
        public static string XML_BUYDATA_ACCOUNT_PASS = "AccountInfo/Password";
        /// <summary>
        /// アカウント解析用XPath
        /// </summary>
        public static string XML_BUYDATA_ACCOUNT_PIN = "AccountInfo/PIN";

        #endregion
        #region 対象競馬場
        /// <summary>
        /// XMLファイルの競馬場の名称(設定時・初期生成時に使用)
        /// </summary>
        public static string XML_PLACE_MORIOKA = "Morioka";
        /// <summary>
        /// XMLファイルの競馬場の名称(設定時・初期生成時に使用)
        /// </summary>
        public static string XML_PLACE_MIZUSAWA = "Mizusawa";
        /// <summary>
        /// XMLファイルの競馬場の名称(設定時・初期生成時に使用)
        /// </summary>
        public static string XML_PLACE_KANAZAWA = "Kanazawa";
        /// <summary>
        /// XMLファイルの競馬場の名称(設定時・初期生成時に使用)
        /// </summary>
        public static string XML_PLACE_KASAMATSU = "Kasamatsu";
        /// <summary>
        /// XMLファイルの競馬場の名称(設定時・初期生成時に使用)
        /// </summary>
        public static string XML_PLACE_NAGOYA = "Nagoya";
        /// <summary>
        /// XMLファイルの競馬場の名称(設定時・初期生成時に使用)
        /// </summary>
        public static string XML_PLACE_SONODA = "Sonoda";
        /// <summary>
        /// XMLファイルの競馬場の名称(設定時・初期生成時に使用)
        /// </summary>
        public static string XML_PLACE_KOUCHI = "Kouchi";
        /// <summary>
        /// XMLファイルの競馬場の名称(設定時・初期生成時に使用)
        /// </summary>
        public static string XML_PLACE_SAGA = "Saga";

        /// <summary>
        /// 漢字の競馬場の名称(払戻情報取得に使用)
        /// </summary>
        public static string XML_PLACE_MORIOKA_KANJI = "盛岡";
        /// <summary>
        /// Used as a key in both dictionaries further down: BUY_BABA_TO_CODE maps it to {11, 12},
        /// and PLACE_KANJI_TO_ALPHA maps it to "Mizusawa". The number 11 also appears in Morioka's
        /// list {10, 11}, so searching those lists for a code can match two courses. The first
        /// number of each list (10, 11, 22, 23, 24, 27, 31, 32) equals the keys of OddsGetter's
        /// BabaCode table. Each kanji name must stay unique, because the collection initializers
        /// add entries with Add and a duplicate key throws during type initialization.
        /// </summary>
        public static string XML_PLACE_MIZUSAWA_KANJI = "水沢";
        /// <summary>
        /// 漢字の競馬場の名称(払戻情報取得に使用)
        /// </summary>
        public static string XML_PLACE_KANAZAWA_KANJI = "金沢";
        /// <summary>
        /// 漢字の競馬場の名称(払戻情報取得に使用)
        /// </summary>
        public static string XML_PLACE_KASAMATSU_KANJI = "笠松";
        /// <summary>
        /// 漢字の競馬場の名称(払戻情報取得に使用)
        /// </summary>
        public static string XML_PLACE_NAGOYA_KANJI = "名古屋";
        /// <summary>
        /// 漢字の競馬場の名称(払戻情報取得に使用)
        /// </summary>
        public static string XML_PLACE_SONODA_KANJI = "園田";
        /// <summary>
        /// 漢字の競馬場の名称(払戻情報取得に使用)
        /// </summary>
        public static string XML_PLACE_KOUCHI_KANJI = "高知";
        /// <summary>
        /// 漢字の競馬場の名称(払戻情報取得に使用)
        /// </summary>
        public static string XML_PLACE_SAGA_KANJI = "佐賀";

        #endregion
        #region 購入レース条件設定
        /// <summary>
        /// XPath解析用条件
        /// </summary>
        public static string XML_BUYDATA_BUY_METHOD_TYPE = "BuyMethod/BuyType";
        /// <summary>
        /// One of the two values defined for the element found through XML_BUYDATA_BUY_METHOD_TYPE
        /// ("BuyMethod/BuyType"). A file holding any other text matches neither constant.
        /// </summary>
        public static string XML_BUYDATA_BUY_METHOD_TYPE_UMABAN = "Umaban";
        /// <summary>
        /// BUY_EXECUTE_BEFORE_MINUTE_BY_BETTYPE_UMABAN (-5) and
        /// BUY_EXECUTE_BEFORE_MINUTE_FROM_RACE_START (-2) are negative minute counts. Adding one to
        /// a time moves it earlier: 15:30 plus -5 minutes is 15:25.
        /// </summary>
        public static string XML_BUYDATA_BUY_METHOD_TYPE_NINKI = "Ninki";
        /// <summary>
        /// XPath解析用条件
        /// </summary>
        public static string XML_BUYDATA_BUY_METHOD_ODDSGET_MINUTE = "BuyMethod/OddsGetMinute";
        /// <summary>
        /// The seven bet type strings follow the same order as BetTypeEnum (Tanshou = 0 through
        /// Sanrenpuku = 6) and BetTypeString ("単勝" through "三連複"). So position 4 means Wide and
        /// "ワイド" in all three. Keep the three in step when adding or reordering a bet type.
        /// </summary>
        public static string XML_BET_TYPE_TANSHOU = "Tanshou";
        public static string XML_BET_TYPE_FUKUSHOU = "Fukushou";
        public static string XML_BET_TYPE_UMATAN = "Umatan";
        public static string XML_BET_TYPE_UMAREN = "Umaren";
        public static string XML_BET_TYPE_WIDE = "Wide";
        /// <summary>
        /// The matching enum members are named Sanrentan and Sanrenpuku, so BetTypeEnum.ToString()
        /// does not produce "3rentan" or "3renpuku". Converting between the enum and these XML
        /// values needs an explicit mapping for these two.
        /// </summary>
        public static string XML_BET_TYPE_3RENTAN = "3rentan";
        public static string XML_BET_TYPE_3RENPUKU = "3renpuku";
            
        /// <summary>
        /// XPath解析用条件
        /// </summary>
        public static string XML_BUYDATA_BET_TYPE = "BetInfo/BetType";
        /// <summary>
        /// XPath解析用条件
        /// </summary>
        public static string XML_BUYDATA_BET_FIRST = "BetInfo/First";
        /// <summary>
        /// XPath解析用条件
        /// </summary>
        public static string XML_BUYDATA_BET_SECOND = "BetInfo/Second";
        /// <summary>
        /// XPath解析用条件
        /// </summary>
        public static string XML_BUYDATA_BET_THIRD = "BetInfo/Third";
        /// <summary>
        /// XPath解析用条件
        /// </summary>
        public static string XML_BUYDATA_BET_POINT = "BetInfo/PointOfPay";
        #endregion
        #endregion
        #region スレッド制御用定数
        /// <summary>
        /// メイン画面で購入スレッドが起動するインターバル
        /// </summary>
        public static int MAIN_BUY_THREAD_SLEEP = 1000;
        /// <summary>
        /// 自動購入 [ON] メッセージ準備中
        /// </summary>
        public static string MAIN_TITLE_AUTO_ON_RESERVE = "自動購入 [ON] モード準備中です。";
        /// <summary>
        /// 自動購入 [ON] メッセージ
        /// </summary>
        public static string MAIN_TITLE_AUTO_ON = "自動購入 [ON] モードで実行中です。";
        /// <summary>
        /// 自動購入 [OFF] メッセージ
        /// </summary>
        public static string MAIN_TITLE_AUTO_OFF = "自動購入 [OFF] モードで実行中です。";

        /// <summary>
        /// "設定変更"の文言
        /// </summary>
        public static string MAIN_SETTINGCHANGE_TITLE = "設定変更";
        /// <summary>
        /// 設定変更メッセージ
        /// </summary>
        public static string MAIN_SETTINGCHANGE_MESSAGE = "設定を変更する場合、自動購入を [OFF] に変更する必要があります。\r\n自動購入を [OFF] に変更しますか？";

        /// <summary>
        /// 警告メッセージタイトル
        /// </summary>
        public static string MAIN_ERROR_AUTO_CHANGE_TITLE = "警告";
        /// <summary>
        /// 設定変更メッセージ
        /// </summary>
        public static string MAIN_ERROR_AUTO_CHANGE_MESSAGE = "現在、設定変更中です。\r\n自動購入を [ON] に変更する場合、設定を終了してください。";


        /// <summary>
        /// 警告メッセージタイトル
        /// </summary>
        public static string MAIN_ERROR_ALREADY_FORM_TITLE = "警告";
        /// <summary>
        /// 設定変更メッセージ
        /// </summary>
        public static string MAIN_ERROR_ALREADY_FORM_MESSAGE = "既に設定画面を開いています。";


        /// <summary>
        /// 場所の文字列を競馬倶楽部依頼書式のコードに変換するための辞書を作成する（自動購入時に使用）
        /// </summary>
        public static Dictionary<string, List<int>> BUY_BABA_TO_CODE = new Dictionary<string, List<int>>()
        {
            //盛岡
            { XML_PLACE_MORIOKA_KANJI, new List<int>(){ 10, 11 } },
            //水沢
            { XML_PLACE_MIZUSAWA_KANJI, new List<int>(){ 11, 12 } },
            //金沢
            { XML_PLACE_KANAZAWA_KANJI, new List<int>(){ 22, 41 } },
            //笠松
            { XML_PLACE_KASAMATSU_KANJI, new List<int>(){ 23, 42 } },
            //名古屋
            { XML_PLACE_NAGOYA_KANJI, new List<int>(){ 24, 43 } },
            //園田
            { XML_PLACE_SONODA_KANJI, new List<int>(){ 27, 51 } },
            //高知
            { XML_PLACE_KOUCHI_KANJI, new List<int>(){ 31, 55 } },
            //佐賀
            { XML_PLACE_SAGA_KANJI, new List<int>(){ 32, 61 } }
        };

        /// <summary>
        /// 場所の漢字文字列を変換用の辞書を作成する（自動購入時に使用）
        /// </summary>
        public static Dictionary<string, string> PLACE_KANJI_TO_ALPHA = new Dictionary<string, string>()
        {
            //盛岡
            { XML_PLACE_MORIOKA_KANJI, XML_PLACE_MORIOKA },
            //水沢
            { XML_PLACE_MIZUSAWA_KANJI, XML_PLACE_MIZUSAWA },
            //金沢
            { XML_PLACE_KANAZAWA_KANJI, XML_PLACE_KANAZAWA },
            //笠松
            { XML_PLACE_KASAMATSU_KANJI, XML_PLACE_KASAMATSU },
            //名古屋
            { XML_PLACE_NAGOYA_KANJI, XML_PLACE_NAGOYA },
            //園田
            { XML_PLACE_SONODA_KANJI, XML_PLACE_SONODA },
            //高知
            { XML_PLACE_KOUCHI_KANJI, XML_PLACE_KOUCHI },
            //佐賀
            { XML_PLACE_SAGA_KANJI, XML_PLACE_SAGA }
        };

        /// <summary>
        /// 馬名一括情報取得に使用するURL
        /// </summary>
        public static string ODDSGET_NAR_SITE_URL = "http://www.keiba.go.jp/KeibaWeb/TodayRaceInfo/RaceList?k_babaCode=@_BABA_@&k_raceDate=@_DATE_@";
        /// <summary>
        /// 場所置き換え
        /// </summary>
        public static string ODDSGET_NAR_SITE_BABA_REPLACE = "@_BABA_@";

        /// <summary>
        /// 日付置き換え
        /// </summary>
        public static string ODDSGET_NAR_SITE_DATE_REPLACE = "@_DATE_@";

        /// <summary>
        /// 対象のレースがオッズ一覧内に存在しない時に表示されるキャプション
        /// </summary>
        public static string ODDSGET_NAR_SITE_NO_RACE_CAPTION = "ご指定のレース一覧の情報がありません";

        /// <summary>
        /// 対象のレースがオッズ一覧内に存在するがオッズ情報がまだ発信されていない場合に表示されるキャプション
        /// </summary>
        public static string ODDSGET_NAR_SITE_NO_UPDATE_INFO_CAPTION = "現在、情報を表示できません。";

        /// <summary>
        /// オッズを取得するにあたりNARのサイトにアクセスするインターバル(second)
        /// </summary>
        public static double ODDSGET_NAR_SITE_GET_INTERVAL = 5D;

        /// <summary>
        /// 馬券購入で馬情報から何分前に購入を実行するか
        /// </summary>
        public static int BUY_EXECUTE_BEFORE_MINUTE_FROM_RACE_START = -2;

        /// <summary>
        /// 馬券購入で馬番指定の「何分」の「何分前」に購入を実行するか
        /// </summary>
        public static int BUY_EXECUTE_BEFORE_MINUTE_BY_BETTYPE_UMABAN = -5;

        /// <summary>
        /// 賭け方の列挙体
        /// </summary>
        public enum BetTypeEnum { Tanshou = 0, Fukushou, Umatan, Umaren, Wide, Sanrentan, Sanrenpuku }

        /// <summary>
        /// 賭け方の文字列リスト(実装が面倒なのでハードコーディング)
        /// </summary>
        public static List<string> BetTypeString = new List<string>() { "単勝", "複勝", "馬単", "馬連", "ワイド", "三連単", "三連複" };

        #region 削除用
        /// <summary>
        /// 削除用
        /// </summary>
        public static string FILEDELETE_TITLE = "削除確認";
        /// <summary>
        /// 削除用
        /// </summary>
        public static string FILEDELETE_UPDATE_TITLE = "更新完了";
        /// <summary>
        /// 削除用
        /// </summary>
        public static string FILEDELETE_ERROR_TITLE = "削除エラー";
        /// <summary>
        /// 削除用
        /// </summary>
        public static string FILEDELETE_UPDATE_MESSAGE = "表の更新が完了しました。";
        /// <summary>
        /// 削除用
        /// </summary>
        public static string FILEDELETE_CHECKED_NO_CHECK_ERROR = "選択されているファイルがありません。\r\n1つ以上のファイルを選択してください。";
        /// <summary>
        /// 削除用
        /// </summary>
        public static string FILEDELETE_TARGET_NOTHING_ERROR = "削除対象のファイルがありません。";
        /// <summary>
        /// 削除用
        /// </summary>
        public static string FILEDELETE_CHECKED_FILE_MESSAGE = "選択した設定ファイルを削除します。\r\nよろしいですか？";
        /// <summary>
        /// 削除用
        /// </summary>
        public static string FILEDELETE_ALL_FILE_MESSAGE = "すべての設定ファイルを削除します。\r\nよろしいですか？";
        /// <summary>
        /// 削除用
        /// </summary>
        public static string FILEDELETE_DELETE_FAILED_ERROR_MESSAGE = "ファイルの削除に失敗しました。";
        #endregion

        #region ファイル更新用

        /// <summary>
        /// Holds the same title text as FILEDELETE_UPDATE_TITLE but is a separate field, so
        /// changing one leaves the other as it was.
        /// </summary>
        public static string FILEUPDATE_TITLE = "更新完了";
        public static string FILEUPDATE_MESSAGE = "設定ファイルを更新しました。";
        #endregion
        #endregion
    }
}
