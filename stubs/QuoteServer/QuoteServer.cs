// Local stand-in for the quote server that QuoteService and StockHistory call: a small HTTP server
// that the program reaches through http_proxy (http_proxy=http://127.0.0.1:PORT). It answers the
// three requests the program makes, computing every answer from a price file written by the person
// running it (re-read on each request):
//   /d/quotes.csv?s=A,B&f=sl1d1t1c1ohgvj1pp2owern   stock quotes, one CSV row per symbol in that field order
//   /q/op?s=T&m=YYYY-MM                              option chain page, one table row per strike, calls
//                                                    then puts, prices by Black-Scholes from the file's
//                                                    volatility and rate
//   /table.csv?s=T&a=M&b=D&c=YYYY&d=M&e=D&f=YYYY&g=d daily history CSV, newest first (months counted from 0)
// Price file, one entry a line, '#' starts a comment:
//   rate 0.02                          risk-free rate for option prices (default 0.01)
//   T 30.25 0.22 AT&T Inc              symbol, last price, annual volatility (0.22 = 22%), name
//   T 2012-03-14 30.10 1200000         symbol, date, close, volume (optional): one line per day of history
// An unknown symbol is echoed as its own name with a zero price, as the program expects.
// Run: mono QuoteServer.exe prices.txt [port]   (port 8732 by default, 0 for a free one)
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;

namespace QuoteServer
{
    public class PriceFile
    {
        public class Stock
        {
            public string Symbol;
            public decimal Price;
            public double Volatility;
            public string Name;
            public SortedDictionary<DateTime, decimal[]> History = new SortedDictionary<DateTime, decimal[]>(); // date -> close, volume
        }

        public double Rate = 0.01;
        public Dictionary<string, Stock> Stocks = new Dictionary<string, Stock>(StringComparer.OrdinalIgnoreCase);

        public static PriceFile Read(string path)
        {
            var file = new PriceFile();
            var inv = CultureInfo.InvariantCulture;
            foreach (string raw in File.ReadAllLines(path))
            {
                string line = raw.Split('#')[0].Trim();
                if (line.Length == 0)
                    continue;
                string[] t = line.Split(new[] { ' ', '\t' }, StringSplitOptions.RemoveEmptyEntries);
                if (t[0].Equals("rate", StringComparison.OrdinalIgnoreCase))
                {
                    file.Rate = double.Parse(t[1], inv);
                    continue;
                }
                Stock s;
                if (!file.Stocks.TryGetValue(t[0], out s))
                    file.Stocks[t[0]] = s = new Stock { Symbol = t[0].ToUpperInvariant(), Name = t[0].ToUpperInvariant() };
                DateTime day;
                if (DateTime.TryParseExact(t[1], "yyyy-MM-dd", inv, DateTimeStyles.None, out day))
                {
                    s.History[day] = new[] { decimal.Parse(t[2], inv), t.Length > 3 ? decimal.Parse(t[3], inv) : 0m };
                }
                else
                {
                    s.Price = decimal.Parse(t[1], inv);
                    s.Volatility = t.Length > 2 ? double.Parse(t[2], inv) : 0;
                    if (t.Length > 3)
                        s.Name = string.Join(" ", t, 3, t.Length - 3).Replace(",", "").Replace("\"", "");
                }
            }
            return file;
        }
    }

    public class Server
    {
        private static readonly CultureInfo Inv = CultureInfo.InvariantCulture;
        private readonly string priceFile;
        private readonly TcpListener listener;
        private volatile bool running;

        public Server(string priceFile, int port)
        {
            this.priceFile = priceFile;
            listener = new TcpListener(IPAddress.Loopback, port);
        }

        public int Port { get { return ((IPEndPoint)listener.LocalEndpoint).Port; } }

        public void Start()
        {
            listener.Start();
            running = true;
            new Thread(() =>
            {
                while (running)
                {
                    TcpClient client;
                    try { client = listener.AcceptTcpClient(); }
                    catch (SocketException) { break; }
                    catch (ObjectDisposedException) { break; }
                    new Thread(() => Serve(client)) { IsBackground = true }.Start();
                }
            }) { IsBackground = true }.Start();
        }

        public void Stop()
        {
            running = false;
            listener.Stop();
        }

        // Serves requests on one connection until the client closes it (HTTP/1.1 keep-alive).
        private void Serve(TcpClient client)
        {
            using (client)
            {
                try
                {
                    NetworkStream stream = client.GetStream();
                    stream.ReadTimeout = 60000;
                    var reader = new StreamReader(stream, Encoding.ASCII);
                    while (true)
                    {
                        string requestLine = reader.ReadLine();
                        if (requestLine == null)
                            return;
                        bool close = false;
                        string header;
                        while (!string.IsNullOrEmpty(header = reader.ReadLine()))
                        {
                            if (header.StartsWith("Connection:", StringComparison.OrdinalIgnoreCase) && header.IndexOf("close", StringComparison.OrdinalIgnoreCase) > 0)
                                close = true;
                        }
                        string[] parts = requestLine.Split(' ');
                        int status = 200;
                        string type, body;
                        try
                        {
                            body = Answer(parts.Length > 1 ? parts[1] : "/", out type);
                            if (body == null)
                            {
                                status = 404;
                                type = "text/plain";
                                body = "Not found\n";
                            }
                        }
                        catch (Exception ex)
                        {
                            status = 500;
                            type = "text/plain";
                            body = ex.Message + "\n";
                        }
                        byte[] data = Encoding.UTF8.GetBytes(body);
                        string head = "HTTP/1.1 " + status + (status == 200 ? " OK" : status == 404 ? " Not Found" : " Internal Server Error") + "\r\n" +
                            "Content-Type: " + type + "\r\nContent-Length: " + data.Length + "\r\n" + (close ? "Connection: close\r\n" : "") + "\r\n";
                        byte[] headData = Encoding.ASCII.GetBytes(head);
                        stream.Write(headData, 0, headData.Length);
                        stream.Write(data, 0, data.Length);
                        stream.Flush();
                        if (close)
                            return;
                    }
                }
                catch (IOException) { }
                catch (ObjectDisposedException) { }
            }
        }

        // Routes one request target (absolute through a proxy, or a path) to its answer; null for 404.
        public string Answer(string target, out string type)
        {
            type = "text/plain";
            if (target.StartsWith("http://", StringComparison.OrdinalIgnoreCase))
            {
                int slash = target.IndexOf('/', 7);
                target = slash < 0 ? "/" : target.Substring(slash);
            }
            string path = target.Split('?')[0];
            var query = new Dictionary<string, string>();
            if (target.Contains("?"))
            {
                foreach (string pair in target.Substring(target.IndexOf('?') + 1).Split('&'))
                {
                    int eq = pair.IndexOf('=');
                    if (eq > 0)
                        query[pair.Substring(0, eq)] = Uri.UnescapeDataString(pair.Substring(eq + 1).Replace('+', ' '));
                }
            }
            string value;
            PriceFile prices = PriceFile.Read(priceFile);
            switch (path)
            {
                case "/d/quotes.csv":
                    type = "text/csv";
                    return Quotes(prices, query.TryGetValue("s", out value) ? value : "");
                case "/q/op":
                    type = "text/html";
                    return OptionChain(prices, query["s"], query.TryGetValue("m", out value) ? value : DateTime.Now.ToString("yyyy-MM", Inv));
                case "/table.csv":
                    type = "text/csv";
                    return History(prices, query["s"], Day(query, "c", "a", "b"), Day(query, "f", "d", "e"));
            }
            return null;
        }

        // Year, month counted from 0, day; values past the end of a month or year run on into the next.
        private static DateTime Day(Dictionary<string, string> q, string year, string month, string day)
        {
            return new DateTime(int.Parse(q[year], Inv), 1, 1).AddMonths(int.Parse(q[month], Inv)).AddDays(int.Parse(q[day], Inv) - 1);
        }

        private static decimal PreviousClose(PriceFile.Stock s)
        {
            var before = s.History.Where(h => h.Key < DateTime.Today).ToList();
            return before.Count > 0 ? before[before.Count - 1].Value[0] : s.Price;
        }

        private static string Quotes(PriceFile prices, string symbols)
        {
            var sb = new StringBuilder();
            DateTime now = DateTime.Now;
            foreach (string requested in symbols.Split(new[] { ',', ' ' }, StringSplitOptions.RemoveEmptyEntries))
            {
                string sym = requested.Trim().ToUpperInvariant();
                PriceFile.Stock s;
                if (!prices.Stocks.TryGetValue(sym, out s) || s.Price == 0)
                {
                    sb.Append("\"" + sym + "\",0.00,\"N/A\",\"N/A\",N/A,N/A,N/A,N/A,N/A,N/A,N/A,\"N/A\",N/A,\"N/A - N/A\",N/A,N/A,\"" + sym + "\"\n");
                    continue;
                }
                decimal prev = PreviousClose(s);
                decimal change = s.Price - prev;
                decimal[] today;
                decimal volume = s.History.TryGetValue(DateTime.Today, out today) ? today[1] : 0m;
                var year = s.History.Where(h => h.Key > now.AddYears(-1)).Select(h => h.Value[0]).Concat(new[] { s.Price }).ToList();
                string pct = (prev != 0 ? change / prev * 100m : 0m).ToString("+0.00;-0.00;0.00", Inv) + "%";
                // Unlike the real quote server, which reports the time of the last trade and that
                // day's own open, high and low, this stub stamps every row with the current time.
                // It gives the previous close as the open and takes the day's high and low from
                // only the previous close and the last price. With a previous close of 30.00 and a
                // last price of 30.25, the row shows open 30.00, high 30.25 and low 30.00.
                sb.Append(string.Join(",", new[]
                {
                    "\"" + s.Symbol + "\"", P(s.Price), "\"" + now.ToString("M/d/yyyy", Inv) + "\"", "\"" + now.ToString("h:mmtt", Inv).ToLowerInvariant() + "\"",
                    change.ToString("+0.00;-0.00;0.00", Inv), P(prev), P(Math.Max(prev, s.Price)), P(Math.Min(prev, s.Price)), volume.ToString("0", Inv),
                    "N/A", P(prev), "\"" + pct + "\"", P(prev), "\"" + P(year.Min()) + " - " + P(year.Max()) + "\"", "N/A", "N/A", "\"" + s.Name + "\""
                }) + "\n");
            }
            return sb.ToString();
        }

        private static string P(decimal d) { return d.ToString("0.00", Inv); }

        private static string History(PriceFile prices, string symbol, DateTime from, DateTime to)
        {
            PriceFile.Stock s;
            if (!prices.Stocks.TryGetValue(symbol.Trim(), out s) || s.History.Count == 0)
                return null;
            var rows = new List<string>();
            decimal? prevClose = null;
            // Real daily history carries each day's measured open, high and low and a close
            // adjusted for splits and dividends. In this stub the open is the close of the entry
            // before it, and the earliest entry in the file opens at its own close. High and low
            // are only the larger and smaller of open and close, and Adj Close repeats Close. So
            // closes of 30.10 and then 30.40 give the later day the row 30.10, 30.40, 30.10,
            // 30.40.
            foreach (var day in s.History)
            {
                decimal close = day.Value[0];
                decimal open = prevClose ?? close;
                prevClose = close;
                if (day.Key < from || day.Key > to)
                    continue;
                rows.Add(string.Join(",", day.Key.ToString("yyyy-MM-dd", Inv), P(open), P(Math.Max(open, close)), P(Math.Min(open, close)), P(close), day.Value[1].ToString("0", Inv), P(close)));
            }
            rows.Reverse();
            return "Date,Open,High,Low,Close,Volume,Adj Close\n" + string.Concat(rows.Select(r => r + "\n"));
        }

        private static string OptionChain(PriceFile prices, string ticker, string month)
        {
            ticker = ticker.Trim().ToUpperInvariant();
            DateTime first = DateTime.ParseExact(month, "yyyy-MM", Inv);
            DateTime expiry = first.AddDays((12 - (int)first.DayOfWeek) % 7 + 14);  // third Friday
            var calls = new StringBuilder();
            var puts = new StringBuilder();
            PriceFile.Stock s;
            double years = (expiry.AddHours(16) - DateTime.Now).TotalDays / 365.0;
            if (prices.Stocks.TryGetValue(ticker, out s) && s.Price > 0 && s.Volatility > 0 && years > 0)
            {
                double spot = (double)s.Price, prev = (double)PreviousClose(s);
                double step = spot < 25 ? 1 : spot < 50 ? 2.5 : spot < 200 ? 5 : 10;
                // Unlike a real option chain, whose figures come from trading, every number here
                // is computed. Strikes run only from 70% to 130% of the last price. Last is the
                // Black-Scholes value, and Chg is measured against the value at the previous close
                // one day earlier. Open interest peaks at 5000 at the money and falls off along a
                // normal curve. The Vol column is that open interest divided by 10.
                for (double k = Math.Ceiling(spot * 0.7 / step) * step; k <= spot * 1.3; k += step)
                {
                    // Open interest falls off with distance from the money, measured in standard deviations.
                    double sd = Math.Log(k / spot) / (s.Volatility * Math.Sqrt(years));
                    int interest = (int)Math.Round(5000 * Math.Exp(-sd * sd / 2));
                    foreach (bool call in new[] { true, false })
                    {
                        double value = BlackScholes(call, spot, k, years, prices.Rate, s.Volatility);
                        double before = BlackScholes(call, prev, k, years + 1 / 365.0, prices.Rate, s.Volatility);
                        decimal last = Math.Round((decimal)value, 2);
                        decimal spread = Math.Max(0.05m, Math.Round(last * 0.04m / 0.05m) * 0.05m);
                        decimal bid = Math.Max(0m, last - spread / 2);
                        string symbol = ticker + expiry.ToString("yyMMdd", Inv) + (call ? "C" : "P") + ((int)Math.Round(k * 1000)).ToString("00000000", Inv);
                        (call ? calls : puts).Append("<tr><td class=\"yfnc_h\" nowrap><a href=\"/q/op?s=" + ticker + "&amp;k=" + k.ToString("0.00", Inv) + "\"><strong>" + k.ToString("0.00", Inv) +
                            "</strong></a></td><td class=\"yfnc_h\"><a href=\"/q?s=" + symbol + "\">" + symbol + "</a></td><td class=\"yfnc_h\" align=\"right\"><b>" + P(last) +
                            "</b></td><td class=\"yfnc_h\" align=\"right\">" + (last - Math.Round((decimal)before, 2)).ToString("0.00", Inv) +
                            "</td><td class=\"yfnc_h\" align=\"right\">" + P(bid) + "</td><td class=\"yfnc_h\" align=\"right\">" + P(bid + spread) +
                            "</td><td class=\"yfnc_h\" align=\"right\">" + (interest / 10).ToString("#,0", Inv) + "</td><td class=\"yfnc_h\" align=\"right\">" + interest.ToString("#,0", Inv) + "</td></tr>\n");
                    }
                }
            }
            return "<html><head><title>" + ticker + " option chain</title></head><body>\n<h2>" + ticker + " options expiring " + expiry.ToString("yyyy-MM-dd", Inv) + "</h2>\n" +
                "<table>\n<tr><th colspan=\"8\">Call Options</th></tr>\n<tr><th>Strike</th><th>Symbol</th><th>Last</th><th>Chg</th><th>Bid</th><th>Ask</th><th>Vol</th><th>Open Int</th></tr>\n" + calls +
                "</table>\n<table>\n<tr><th colspan=\"8\">Put Options</th></tr>\n<tr><th>Strike</th><th>Symbol</th><th>Last</th><th>Chg</th><th>Bid</th><th>Ask</th><th>Vol</th><th>Open Int</th></tr>\n" + puts +
                "</table>\n</body></html>\n";
        }

        private static double BlackScholes(bool call, double spot, double strike, double years, double rate, double vol)
        {
            double d1 = (Math.Log(spot / strike) + (rate + vol * vol / 2) * years) / (vol * Math.Sqrt(years));
            double d2 = d1 - vol * Math.Sqrt(years);
            double discounted = strike * Math.Exp(-rate * years);
            return call ? spot * N(d1) - discounted * N(d2) : discounted * N(-d2) - spot * N(-d1);
        }

        // Standard normal distribution function (Abramowitz and Stegun 26.2.17).
        private static double N(double x)
        {
            double t = 1 / (1 + 0.2316419 * Math.Abs(x));
            double poly = t * (0.319381530 + t * (-0.356563782 + t * (1.781477937 + t * (-1.821255978 + t * 1.330274429))));
            double tail = Math.Exp(-x * x / 2) / Math.Sqrt(2 * Math.PI) * poly;
            return x >= 0 ? 1 - tail : tail;
        }
    }

    public static class Program
    {
        public static int Main(string[] args)
        {
            if (args.Length < 1 || !File.Exists(args[0]))
            {
                Console.Error.WriteLine("Quote server stand-in. Usage: mono QuoteServer.exe PRICEFILE [PORT]  (see the top of QuoteServer.cs for the price file)");
                return 1;
            }
            var server = new Server(args[0], args.Length > 1 ? int.Parse(args[1], CultureInfo.InvariantCulture) : 8732);
            server.Start();
            Console.WriteLine("Quote server stand-in on 127.0.0.1:" + server.Port + ", prices from " + Path.GetFullPath(args[0]));
            Console.WriteLine("Start the program with http_proxy=http://127.0.0.1:" + server.Port + "  (Ctrl+C stops)");
            Thread.Sleep(Timeout.Infinite);
            return 0;
        }
    }
}
