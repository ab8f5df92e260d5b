/*
 * Loads one purchase-settings XML file into read-only properties: account ID, a password and PIN
 * that are decrypted on read, whether buying is standing or tied to a date taken from the path,
 * the buy method, the odds-fetch minute, the bet type, three lists of numbers and a point cap. The
 * path constructor stores the path, calls ReadBuyDataXML, and then takes the place name and race
 * number from the file name. ReadBuyDataXML uses GetBuyType and GetBetList for the bet fields. Any
 * read or parse failure is logged and rethrown, so IsXMLReaded stays false. The parameterless
 * constructor leaves every field at its default.
 */
using BettingUtility.BussinessLogic;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Xml;

namespace BettingUtility.CustomData
{
    /// <summary>
    /// Instances are filled only by ReadBuyDataXML and the path constructor; properties have no
    /// setters, so the other fields change only when ReadBuyDataXML runs again.
    /// </summary>
    public class StructBuyData
    {
        #region 列挙型
        /// <summary>
        /// Only two values; ReadBuyDataXML maps any method text other than the Umaban constant to
        /// Ninki.
        /// </summary>
        public enum BuyTypeEnum
        {
            Umaban,                //馬番
            Ninki                 //人気
        }
        #endregion

        /// <summary>
        /// One logger per instance, named after this class, used by ReadBuyDataXML and GetBuyType
        /// to record failures before rethrowing or falling back.
        /// </summary>
        private log4net.ILog logger = log4net.LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);

        #region Private Member
        //XML読込み完了
        private bool _IsXMLReaded;
        //おっずぱーく会員ID
        private string _OddsParkID;
        //おっずぱーくPassword
        private string _OddsParkPassword;
        //おっずぱーくPIN
        private string _OddsParkPIN;
        #region 通常購入タイプ
        //常時購入メソッドであるか
        private bool _IsAlwaysBuy;
        //特定の日の購入であるか
        private DateTime _BuyForDate;
        #endregion
        //購入タイプ
        private BuyTypeEnum _BuyType;
        //オッズ取得時間（締め切り何分前か）
        private int _OddsGetMinute;
        #region 馬券情報
        //馬券種別
        private BussinessLogic.CustomConst.BetTypeEnum _BetType;
        //1着流し馬券 index0から数字あり
        private List<int> _FirstBetList;
        //2着流し馬券
        private List<int> _SecondBetList;
        //3着流し馬券
        private List<int> _ThirdBetList;
        //支払い点数上限
        private int _PointOfPay;
        #endregion

        //レース番号
        private int _RaceNum;
        //競馬場名
        private string _PlaceName;

        //ファイルパス
        private string _FilePath;
        #endregion

        #region 公開用フィールド
        /// <summary>
        /// XML読込み完了
        /// </summary>
        public bool IsXMLReaded { get { return _IsXMLReaded; } }
        /// <summary>
        /// おっずぱーく会員ID
        /// </summary>
        public string OddsParkID { get { return _OddsParkID; } }
        /// <summary>
        /// おっずぱーくパスワード
        /// </summary>
        public string OddsParkPassword { get { return _OddsParkPassword; } }
        /// <summary>
        /// おっずぱーくPIN
        /// </summary>
        public string OddsParkPIN { get { return _OddsParkPIN; } }
        /// <summary>
        /// 通常常時購入メソッドであるか
        /// </summary>
        public bool IsAlwaysBuy { get { return _IsAlwaysBuy; } }
        /// <summary>
        /// 購入対象とする日
        /// </summary>
        public DateTime BuyForDate { get { return _BuyForDate; } }
        /// <summary>
        /// 購入タイプ（0:馬番,1:人気）
        /// </summary>
        public BuyTypeEnum BuyType { get { return _BuyType; } }
        /// <summary>
        /// オッズ取得時間（締め切り何分前か）
        /// </summary>
        public int OddsGetMinute { get { return _OddsGetMinute; } }
        /// <summary>
        /// 馬券種別
        /// </summary>
        public BussinessLogic.CustomConst.BetTypeEnum BetType { get { return _BetType; } }
        /// <summary>
        /// 1着流し馬券
        /// </summary>
        public List<int> FirstBetList { get { return _FirstBetList; } }
        /// <summary>
        /// 2着流し馬券
        /// </summary>
        public List<int> SecondBetList { get { return _SecondBetList; } }
        /// <summary>
        /// 3着流し馬券
        /// </summary>
        public List<int> ThirdBetList { get { return _ThirdBetList; } }
        /// <summary>
        /// 支払い点数上限
        /// </summary>
        public int PointOfPay { get { return _PointOfPay; } }
        /// <summary>
        /// レース番号
        /// </summary>
        public int RaceNum { get { return _RaceNum; } }
        /// <summary>
        /// 競馬場名
        /// </summary>
        public string PlaceName { get { return _PlaceName; } }
        /// <summary>
        /// ファイルパス
        /// </summary>
        public string FilePath { get { return _FilePath; } }
        #endregion

        #region コンストラクタ
        /// <summary>
        /// コンストラクタ
        /// </summary>
        public StructBuyData()
        {
        }

        /// <summary>
        /// コンストラクタ購入情報XMLファイルパスをpathで指定する
        /// </summary>
        public StructBuyData(string path)
        {
            // Stored before reading, so FilePath is set even when ReadBuyDataXML throws out of
            // this constructor.
            _FilePath = path;
            //ロケーション情報とオッズ情報取得用情報・支払い情報をXMLから読込み
            ReadBuyDataXML(path);
            // Only the file name is split here, unlike ReadBuyDataXML, which reads the date from
            // the full path string.
            string fileName = Path.GetFileName(path);
            string[] prms = fileName.Split('_');
            // Names that do not split into exactly four parts leave PlaceName null and RaceNum 0
            // without any error.
            if (prms.Count() == 4)
            {
                _PlaceName = prms[2];
                // For example a last part "11R.xml" becomes "11" and RaceNum 11; text that is
                // still not an integer after removing "R.xml" makes int.Parse throw here, outside
                // any catch.
                _RaceNum = int.Parse(prms[3].Replace("R.xml", ""));
            }
        }
        #endregion
        
        #region メソッド
        /// <summary>
        /// パスで指定された購入情報XMLファイルから読込みを行う
        /// </summary>
        /// <param name="path"></param>
        /// <returns></returns>
        public bool ReadBuyDataXML(string path)
        {
            try
            {
                // The whole file is read as text and parsed with LoadXml; malformed XML throws an
                // XmlException, which the general catch logs and rethrows.
                XmlDocument xdoc = new XmlDocument();
                using (StreamReader sr = new StreamReader(path))
                {
                    xdoc.LoadXml(sr.ReadToEnd());
                }
                XmlNode root = xdoc.DocumentElement;
                //<BuyAccountInfo>
                _OddsParkID = root.SelectSingleNode(CustomConst.XML_BUYDATA_ACCOUNT_ID).InnerText;
                // Password and PIN are stored in the file in encrypted form and decrypted with the
                // same key string; the ID is read as plain text.
                _OddsParkPassword = CryptoString.Decrypt(root.SelectSingleNode(CustomConst.XML_BUYDATA_ACCOUNT_PASS).InnerText, "AutoBettingTool");
                _OddsParkPIN = CryptoString.Decrypt(root.SelectSingleNode(CustomConst.XML_BUYDATA_ACCOUNT_PIN).InnerText, "AutoBettingTool");
                // Standing purchase is chosen by the path containing the always-file constant, not
                // by any XML content.
                _IsAlwaysBuy = path.Contains(CustomConst.FILE_BUYDATA_ALWAYS);
                if (_IsAlwaysBuy)
                {
                    // DateTime.MaxValue marks a standing purchase that is not tied to one day.
                    _BuyForDate = DateTime.MaxValue;
                }
                else
                {
                    // Both file-name constants are removed from the full path, and the fixed
                    // offsets below assume what remains has the digits as YYYYMMDD starting at
                    // index 4.
                    string tempDate = path.Replace(CustomConst.FILE_BUYDATA_BEFORE, "");
                    tempDate = tempDate.Replace(CustomConst.FILE_BUYDATA_AFTER, "");
                    // Characters 4–7, 8–9 and 10–11 are joined as year/month/day; a shorter
                    // remainder throws ArgumentOutOfRangeException, and digits that are not a
                    // valid date make DateTime.Parse throw.
                    string formattedDate = tempDate.Substring(4, 4) + @"/" +
                                            tempDate.Substring(8, 2) + @"/" +
                                            tempDate.Substring(10, 2);
                    _BuyForDate = DateTime.Parse(formattedDate);
                }
                //<BuyMethodInfo>
                _BuyType = root.SelectSingleNode(CustomConst.XML_BUYDATA_BUY_METHOD_TYPE).InnerText == CustomConst.XML_BUYDATA_BUY_METHOD_TYPE_UMABAN ? BuyTypeEnum.Umaban : BuyTypeEnum.Ninki;
                // A missing node makes SelectSingleNode return null, so reading InnerText throws
                // NullReferenceException; this holds for every SelectSingleNode call in this
                // method.
                _OddsGetMinute = int.Parse(root.SelectSingleNode(CustomConst.XML_BUYDATA_BUY_METHOD_ODDSGET_MINUTE).InnerText);
                _BetType = GetBuyType(root);
                // Each of the three lists comes from its own node, and all three nodes must exist
                // even when the bet type uses fewer positions.
                _FirstBetList = GetBetList(root.SelectSingleNode(CustomConst.XML_BUYDATA_BET_FIRST).InnerText);
                _SecondBetList = GetBetList(root.SelectSingleNode(CustomConst.XML_BUYDATA_BET_SECOND).InnerText);
                _ThirdBetList = GetBetList(root.SelectSingleNode(CustomConst.XML_BUYDATA_BET_THIRD).InnerText);
                _PointOfPay = int.Parse(root.SelectSingleNode(CustomConst.XML_BUYDATA_BET_POINT).InnerText);
                
            }
            catch (IOException ex)
            {
                // The file-access failure is logged with its stack trace and rethrown unchanged,
                // so callers still see the original exception.
                logger.Error("[StructBuyData][Exception]IOException." + ex.Message);
                logger.Error(ex.StackTrace);
                throw;
            }
            catch (Exception ex)
            {
                // The same log-then-rethrow applies to XML, null, format and date errors, and to
                // exceptions thrown by the decrypt calls.
                logger.Error("[StructBuyData][Exception]Exception." + ex.Message);
                logger.Error(ex.StackTrace);
                throw;
            }
            // Reached only when every field above has been read, so IsXMLReaded true means a
            // complete load; the method never returns false.
            _IsXMLReaded = true;
            return true;
        }

        /// <summary>
        /// カンマ区切りで格納してある馬番、人気値のList型を返す
        /// </summary>
        /// <param name="inner"></param>
        /// <returns></returns>
        private List<int> GetBetList(string inner)
        {
            // Always returns a list, never null; empty input gives an empty list.
            List<int> retval = new List<int>();
            foreach (string strnum in inner.Split(','))
            {
                int buf = 0;
                // Entries that do not parse are skipped without logging, and surrounding spaces
                // are allowed: "1, 3,x,,5" gives [1, 3, 5].
                if (int.TryParse(strnum, out buf))
                {
                    retval.Add(buf);
                }
            }
            return retval;
        }

        /// <summary>
        /// 馬券の種別を返す
        /// </summary>
        /// <param name="root">betdata.xmlのルート</param>
        /// <returns></returns>
        private BussinessLogic.CustomConst.BetTypeEnum GetBuyType(XmlNode root)
        {
            // Tanshou is both the first match and the fallback, so an unknown value cannot be told
            // apart from a real Tanshou entry by the result alone.
            BussinessLogic.CustomConst.BetTypeEnum betType = BussinessLogic.CustomConst.BetTypeEnum.Tanshou;
            // The text must equal one of the constants exactly, including case; a missing node
            // throws before any comparison.
            string betval = root.SelectSingleNode(CustomConst.XML_BUYDATA_BET_TYPE).InnerText;
            if (betval == CustomConst.XML_BET_TYPE_TANSHOU)
            {
                betType = BussinessLogic.CustomConst.BetTypeEnum.Tanshou;
            }
            else if (betval == CustomConst.XML_BET_TYPE_FUKUSHOU)
            {
                betType = BussinessLogic.CustomConst.BetTypeEnum.Fukushou;
            }
            else if (betval == CustomConst.XML_BET_TYPE_UMATAN)
            {
                betType = BussinessLogic.CustomConst.BetTypeEnum.Umatan;
            }
            else if (betval == CustomConst.XML_BET_TYPE_UMAREN)
            {
                betType = BussinessLogic.CustomConst.BetTypeEnum.Umaren;
            }
            else if (betval == CustomConst.XML_BET_TYPE_WIDE)
            {
                betType = BussinessLogic.CustomConst.BetTypeEnum.Wide;
            }
            else if (betval == CustomConst.XML_BET_TYPE_3RENTAN)
            {
                betType = BussinessLogic.CustomConst.BetTypeEnum.Sanrentan;
            }
            else if (betval == CustomConst.XML_BET_TYPE_3RENPUKU)
            {
                betType = BussinessLogic.CustomConst.BetTypeEnum.Sanrenpuku;
            }
            else
            {
                // An unknown value is only logged, not thrown, so loading goes on and the bet type
                // becomes Tanshou.
                logger.Error("[GetBuyType][Exception]Error. BuyType Not Found.");
            }
            return betType;
        }
        #endregion
    }
}
