// Stand-in for the race-information site that MainForm (race list) and OddsGetter (win odds)
// read. It is not that site: it listens on 127.0.0.1 only and renders the two pages that the code
// parses from a data file that the person trying the programs writes (see races.txt). The programs
// reach it through the http_proxy setting, so their URLs stay as they are.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using BettingUtility.BussinessLogic;

namespace RaceInfoSite
{
    public class Site
    {
        private readonly TcpListener listener;
        private readonly string dataFile;

        public Site(int port, string dataFile)
        {
            this.listener = new TcpListener(IPAddress.Loopback, port);
            this.dataFile = Path.GetFullPath(dataFile);
        }

        /// <summary>usage: RaceInfoSite.exe PORT DATAFILE</summary>
        public static void Main(string[] args)
        {
            new Site(int.Parse(args[0]), args[1]).Start();
            Console.WriteLine("RaceInfoSite: 127.0.0.1:" + args[0] + " <- " + args[1]);
            Thread.Sleep(Timeout.Infinite);
        }

        public void Start()
        {
            listener.Start();
            new Thread(() =>
            {
                try
                {
                    while (true)
                    {
                        TcpClient client = listener.AcceptTcpClient();
                        new Thread(() => Serve(client)) { IsBackground = true }.Start();
                    }
                }
                catch (SocketException)
                {
                    // Stop() ends the accept loop.
                }
            }) { IsBackground = true }.Start();
        }

        public void Stop()
        {
            listener.Stop();
        }

        private void Serve(TcpClient client)
        {
            using (client)
            using (NetworkStream stream = client.GetStream())
            {
                var reader = new StreamReader(stream, Encoding.ASCII);
                string requestLine = reader.ReadLine() ?? "";
                while (!string.IsNullOrEmpty(reader.ReadLine()))
                {
                    // headers are not needed
                }
                // Through a proxy the request line holds the whole URL; directly, only the path.
                string[] parts = requestLine.Split(' ');
                Uri url = new Uri(new Uri("http://127.0.0.1/"), parts.Length > 1 ? parts[1] : "/");
                var query = url.Query.TrimStart('?').Split('&').Select(p => p.Split('=')).Where(p => p.Length == 2)
                    .ToDictionary(p => p[0], p => Uri.UnescapeDataString(p[1]));

                string page = null;
                if (url.AbsolutePath.EndsWith("/RaceList"))
                {
                    page = RaceList(Get(query, "k_babaCode"), Get(query, "k_raceDate"));
                }
                else if (url.AbsolutePath.EndsWith("/OddsTanFuku"))
                {
                    page = Odds(Get(query, "k_babaCode"), Get(query, "k_raceDate"), Get(query, "k_raceNo"));
                }
                byte[] body = Encoding.UTF8.GetBytes(page ?? "<html><body>Not Found</body></html>");
                string head = "HTTP/1.1 " + (page == null ? "404 Not Found" : "200 OK") + "\r\n"
                    + "Content-Type: text/html; charset=utf-8\r\nContent-Length: " + body.Length + "\r\nConnection: close\r\n\r\n";
                byte[] headBytes = Encoding.ASCII.GetBytes(head);
                stream.Write(headBytes, 0, headBytes.Length);
                stream.Write(body, 0, body.Length);
            }
        }

        private static string Get(Dictionary<string, string> query, string key)
        {
            string value;
            return query.TryGetValue(key, out value) ? value : "";
        }

        /// <summary>
        /// Reads the data file again on every request, so edits show at once. Lines:
        /// "race CODE yyyy/MM/dd NO H:MM" starts a race; each "horse NAME ODDS [取消]" after it adds
        /// the next horse number, with its odds as the page shows them and 取消 when scratched.
        /// </summary>
        private List<Race> Load()
        {
            var races = new List<Race>();
            foreach (string line in File.ReadAllLines(dataFile, Encoding.UTF8))
            {
                string[] f = line.Split(new[] { ' ', '\t' }, StringSplitOptions.RemoveEmptyEntries);
                if (f.Length == 5 && f[0] == "race")
                {
                    races.Add(new Race { Code = f[1], Date = DateTime.Parse(f[2]), No = int.Parse(f[3]), Start = f[4] });
                }
                else if (f.Length >= 3 && f[0] == "horse" && races.Count > 0)
                {
                    races.Last().Horses.Add(new[] { f[1], f[2], f.Length > 3 ? f[3] : "" });
                }
            }
            return races;
        }

        private IEnumerable<Race> Find(string code, string date)
        {
            DateTime day;
            if (!DateTime.TryParse(date, out day)) return Enumerable.Empty<Race>();
            return Load().Where(r => r.Code == code && r.Date == day.Date).OrderBy(r => r.No);
        }

        /// <summary>The day's races of one track: a race number cell and a start time cell each.</summary>
        private string RaceList(string code, string date)
        {
            var races = Find(code, date).ToList();
            var html = new StringBuilder("<html><head><meta charset=\"utf-8\"><title>レース一覧</title></head><body>\n");
            if (races.Count == 0)
            {
                html.Append("<p>" + CustomConst.ODDSGET_NAR_SITE_NO_RACE_CAPTION + "</p>\n");
            }
            else
            {
                html.Append("<table>\n");
                foreach (Race r in races)
                {
                    html.Append("<tr>\n\t<td nowrap class='dbdata3'>" + r.No + "</td><td nowrap class='dbdata3'>" + r.Start + "</td>\n</tr>\n");
                }
                html.Append("</table>\n");
            }
            return html.Append("</body></html>\n").ToString();
        }

        /// <summary>The win odds of one race: each horse's name and odds, and 出走取消 where scratched.</summary>
        private string Odds(string code, string date, string no)
        {
            Race race = Find(code, date).FirstOrDefault(r => r.No.ToString() == no);
            var html = new StringBuilder("<html><head><meta charset=\"utf-8\"><title>単勝・複勝オッズ</title></head><body>\n");
            if (race == null)
            {
                html.Append("<p>" + CustomConst.ODDSGET_NAR_SITE_NO_UPDATE_INFO_CAPTION + "</p>\n");
            }
            else
            {
                html.Append("<table>\n");
                for (int i = 0; i < race.Horses.Count; i++)
                {
                    string[] h = race.Horses[i];
                    html.Append("<tr>\n\t<td>" + (i + 1) + "</td>\n\t<td><span class=\"plus1bold01\">" + h[0] + "</span></td>\n\t<td><span class=\"plus1bold01\">"
                        + h[1] + "</span></td>\n\t<td>" + (h[2] == "取消" ? "出走取消" : "") + "</td>\n</tr>\n");
                }
                html.Append("</table>\n");
            }
            return html.Append("</body></html>\n").ToString();
        }

        private class Race
        {
            public string Code;
            public DateTime Date;
            public int No;
            public string Start;
            public List<string[]> Horses = new List<string[]>();
        }
    }
}
