/*
 * Downloads today's OddsTanFuku odds page from the NAR site for one race and course code, and
 * turns it into horse-number/odds pairs ordered from lowest odds to highest. GetOddsSortedList
 * builds the URL with CreateAccessURL, decodes the HTML as UTF-8, strips tabs and line breaks, and
 * then matches odds spans and katakana horse-name spans with regular expressions. The i-th odds
 * match is paired with horse number i+1, and sortByValue orders the pairs. Odds that fail to parse
 * are reported through the ref error argument, not an exception.
 */
using System;
using System.Collections.Generic;
using System.Net;
using System.Text;
using System.Text.RegularExpressions;

namespace BettingUtility.BussinessLogic
{
    /// <summary>
    /// BabaCode maps the same course codes that open each list in CustomConst.BUY_BABA_TO_CODE to
    /// kanji course names. The object holds no other state.
    /// </summary>
    public class OddsGetter
    {
        // 場コード辞書
        private Dictionary<int, string> BabaCode = new Dictionary<int, string>() {
            { 10, "盛岡" },
            { 11, "水沢" },
            { 22, "金沢" },
            { 23, "笠松" },
            { 24, "名古屋" },
            { 27, "園田" },
            { 31, "高知" },
            { 32, "佐賀" },
        };
 
        public OddsGetter()
        {
        }
 
        /// <summary>
        /// レース番号、場コードからオッズを取得する
        /// </summary>
        /// <param name="raceNum">レース番号</param>
        /// <param name="babaCode">場コード(笠松なら23)</param>
        /// <returns>コレクションの要素をopの昇順でソート</returns>
        public List<KeyValuePair<int, float>> GetOddsSortedList(int raceNum, int babaCode, ref int error)
        {
            // Stays empty unless every odds match parses, so callers get either the full sorted
            // list or nothing.
            var odds_Sorted_List = new List<KeyValuePair<int, float>>();
 
            // URLを作成
            string url = CreateAccessURL(raceNum, babaCode);
 
            // HTMLを取得
            var wc = new System.Net.WebClient();
            // Network and HTTP failures from DownloadData are not caught here and propagate to the
            // caller.
            byte[] data = wc.DownloadData(url);
            Encoding enc = Encoding.UTF8;
            string html = enc.GetString(data);
 
            // HTMLの整形
            html = html.Replace("\t", "");
            // Removing line breaks lets a span that the page wrapped across lines still match as
            // one piece of text.
            html = html.Replace("\r", "");
            html = html.Replace("\n", "");
 
            // 処理用にパース
            var regex_op = new Regex("<span class=\"plus1bold01\">[0-9]+.[0-9]+</span>");
            // The number of name matches decides how many horse numbers exist. In regex_op the dot
            // is unescaped, so it accepts any single character between the digit runs.
            var regex_name = new Regex("<span class=\"plus1bold01\">[ア-ン゛゜ァ-ォャ-ョーヴ ]+</span>");
            var regex_MuSo = new Regex("出走取消");
            MatchCollection Mc_op = regex_op.Matches(html);
            MatchCollection Mc_name = regex_name.Matches(html);
            MatchCollection Mc_MuSo = regex_MuSo.Matches(html);
 
            // After the Sort, both branches leave rank as 1..N for N name matches; for example, 3
            // names give [1, 2, 3] whether or not a withdrawal was found.
            List<int> rank = new List<int>();
 
            // 取消しがある場合も番号を取る
            if (Mc_MuSo.Count > 0)
            {
                for (int i = Mc_name.Count - 1; i >= 0; i--)
                {
                    rank.Add(i + 1);
                }
 
            }
            else // 対象外ではなかったら全部いれる
            {
                for (int i = 0; i < Mc_name.Count; i++)
                {
                    rank.Add(i + 1);
                }
            }
            rank.Sort();
 
            var temp = new List<KeyValuePair<int, float>>();
 
            // MatchCollectionをListに移し替える
            for (int i = 0; i < Mc_op.Count; i++)
            {
                float floatTemp = 0;
                //数値に変換できなかったら終了
                if (float.TryParse(Mc_op[i].ToString().Replace("<span class=\"plus1bold01\">", "").Replace("</span>", ""), out floatTemp)
                    == false)
                {
                    // A parse failure sets error to 999 and stops the loop; the pairs already
                    // collected are dropped, because the sort below is skipped.
                    error = 999;
                    break;
                }
 
                if (floatTemp != 0)
                {
                    // rank[i] needs at least as many name matches as odds matches; with fewer
                    // names this index throws ArgumentOutOfRangeException.
                    temp.Add(new KeyValuePair<int, float>(rank[i], floatTemp));
                }
                else
                {
                    // Odds of 0 become 9999 so that horse sorts after every real value. For
                    // example, odds 2.5, 0.0 and 1.8 give (1, 2.5), (2, 9999), (3, 1.8), which
                    // sort to (3, 1.8), (1, 2.5), (2, 9999).
                    temp.Add(new KeyValuePair<int, float>(rank[i], 9999f));
                }
            }
 
            // Also false when the caller passed in a non-zero error, which gives an empty list
            // even if parsing succeeded.
            if (error == 0)
            {
                // Valueでソートを行う
                odds_Sorted_List = this.sortByValue(temp);
            }
            return odds_Sorted_List;
        }
        /// <summary>
        /// アクセス先のURLを作成する
        /// </summary>
        /// <param name="raceNum">レース番号(9なら９R)</param>
        /// <param name="babaCode">場コード(笠松なら23)</param>
        /// <returns>アクセス先URL</returns>
        private string CreateAccessURL(int raceNum, int babaCode)
        {
            string resurt = "http://www2.keiba.go.jp/KeibaWeb/TodayRaceInfo/OddsTanFuku?k_";
            resurt += "raceDate=YYYY%2fMM%2fDD&k_raceNo=@@RN@@&k_babaCode=@@BC@@";


            //年月日の文字列作成
            string year, month, day;
            // DateTime.Today uses the local clock, so the URL always names the current day. The
            // "00" format pads month and day, so month 3 becomes 03 between the %2f-encoded
            // slashes.
            year = DateTime.Today.Year.ToString();
            month = DateTime.Today.Month.ToString("00");
            day = DateTime.Today.Day.ToString("00");

            //URLの文字列作成
            return resurt.Replace("YYYY", year).Replace("MM", month).Replace("DD", day)
                   .Replace("@@RN@@", raceNum.ToString())
                   .Replace("@@BC@@", babaCode.ToString());
        }

        /// <summary>
        /// リストを値で昇順ソートする
        /// </summary>
        /// <param name="list">ソート対象のリスト</param>
        /// <returns>ソート済みリスト</returns>
        private List<KeyValuePair<int, float>> sortByValue(List<KeyValuePair<int, float>> list)
        {
            list.Sort(delegate(KeyValuePair<int, float> kvp1, KeyValuePair<int, float> kvp2)
            {
                // Returns -1 when kvp1 has the smaller value, which gives ascending order.
                // List.Sort is not stable, so pairs with equal odds may come out in any order.
                return kvp2.Value > kvp1.Value ? -1 : kvp2.Value == kvp1.Value ? 0 : +1;
            });

            // The input list is already sorted in place at this point, so the caller's list ends
            // up in the same order as the returned copy.
            List<KeyValuePair<int, float>> temp = new List<KeyValuePair<int, float>>();


            foreach (var item in list)
            {
                temp.Add(item);
            }


            return temp;
        }
    }
}
