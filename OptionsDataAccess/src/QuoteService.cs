/*
 * Fetches stock quotes and option chains over HTTP, or builds random quotes offline, and collects
 * them into two public lists on a QuoteService instance. GetQuotes is the entry point: it stores
 * the total request count, then sends stock symbols through GetQuotesFromServerStock and option
 * requests through GetOptionChain. Each of those picks the live path or the simulated one from
 * OverrideDataConnection, which is fixed at construction. The live stock path downloads a CSV in
 * batches and parses each row field by field as invariant-culture numbers, while the option path
 * scrapes an HTML page per ticker and month with a regular expression. Nothing here clears either
 * list, so results pile up across calls on one instance, and failures reach the caller only
 * through DataConnectionFailed, never as thrown exceptions.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using OptionsDataAccess;
using System.Globalization;
using System.Data;
using System.Threading;

namespace OptionsDataAccess
{
    /// <summary>
    /// Holds the fetched results in public lists and reports progress and failures through events.
    /// Callers subscribe to the events before calling GetQuotes, and read QuotesFromServerStock and
    /// OptionChains afterwards.
    /// </summary>
    public class QuoteService
    {
        /// <summary>
        /// Set by GetQuotes to the number of stock symbols plus option requests and never changed
        /// while fetching. It is passed as the sender of every UpdateStatus event, so handlers
        /// receive the boxed total, not this instance.
        /// </summary>
        public int counter;
        /// <summary>
        /// When true, stock quotes are generated randomly and the option chain download is skipped
        /// entirely. It is settable only through the constructor, so one instance stays in one
        /// mode.
        /// </summary>
        public bool OverrideDataConnection { get; private set; }
        /// <summary>
        /// Raised with this instance as sender whenever a batch request, a row parse, a field
        /// fallback or an option scrape fails; the fetch then carries on or stops without throwing.
        /// </summary>
        public event EventHandler DataConnectionFailed;
        /// <summary>
        /// Raised once per parsed stock row and once per fetched option chain entry. The sender is
        /// the counter value, not the service.
        /// </summary>
        public event EventHandler UpdateStatus;
        public QuoteService(bool overrideDataConnection)
        {
            OverrideDataConnection = overrideDataConnection;     
        }

        /// <summary>
        /// Builds the key that QuoteDataYahooDataSourceOptionChain later splits on '*' and '-'. For
        /// example, ticker "XYZ", year 7 and month 4 give "XYZ*0007-04", because the year is padded
        /// to four digits and the month to two.
        /// </summary>
        public static string CreateOptionString(string tickerId, Int32 strikeYear, Int32 strikeMonth)
        {
            return tickerId + '*' + strikeYear.ToString("0000") + '-' + strikeMonth.ToString("00");

        }
        /// <summary>
        /// Every parsed or simulated stock quote is appended here by reference, from both the live
        /// and the simulated paths. GetQuotesFromServerStock returns this same list.
        /// </summary>
        public System.Collections.Generic.List<QuoteStockData> QuotesFromServerStock = new System.Collections.Generic.List<QuoteStockData>();
        /// <summary>
        /// QuoteDataYahooDataSourceOptionChain appends into this list and returns it. GetQuotes
        /// therefore reassigns the field to the same object it already held.
        /// </summary>
        public System.Collections.Generic.List<QuoteOptionData> OptionChains = new System.Collections.Generic.List<QuoteOptionData>();
        /// <summary>
        /// userSettingsLocationData is only passed through to GetQuotesFromServerStock, which does
        /// not read it. The live stock path empties quoteStringList while batching, so the caller's
        /// list is consumed.
        /// </summary>
        public void GetQuotes(System.Collections.Generic.List<string> quoteStringList, System.Collections.Generic.List<string> getOptionChainData, string userSettingsLocationData)
        {
            // Either list may be null. For example, 3 symbols and 2 option keys give a counter of
            // 5, and two null lists give 0.
            counter = (quoteStringList != null ? quoteStringList.Count : 0) + (getOptionChainData != null ? getOptionChainData.Count : 0);
            if(quoteStringList != null && quoteStringList.Count>0)
            {
                GetQuotesFromServerStock(quoteStringList, userSettingsLocationData);
            }

            if (getOptionChainData != null && getOptionChainData.Count > 0)
            {
                OptionChains = GetOptionChain(getOptionChainData);
            }
        }
        /// <summary>
        /// Appends to and returns the shared QuotesFromServerStock list instead of a fresh one, so
        /// quotes from earlier calls stay in the result.
        /// </summary>
        public System.Collections.Generic.List<QuoteStockData> GetQuotesFromServerStock(System.Collections.Generic.List<string> quoteStringList, string userSettingsLocationData)
        {
            if (OverrideDataConnection)
            {
                // The simulated quotes are built in a separate list and appended here, whereas the
                // live path adds each row directly to the field.
                QuotesFromServerStock.AddRange(QuoteDateYahooDataSourceStockSimulate(quoteStringList));
            }
            else
            {
                QuoteDateYahooDataSourceStock(quoteStringList);
            }
            return QuotesFromServerStock;
        }
        /// <summary>
        /// In simulated mode this only returns the existing OptionChains list. No option data is
        /// generated on that path.
        /// </summary>
        public System.Collections.Generic.List<QuoteOptionData> GetOptionChain(System.Collections.Generic.List<string> getOptionChainData)
        {
                if(!OverrideDataConnection)
                {
                    QuoteDataYahooDataSourceOptionChain(getOptionChainData);     
                }
            return OptionChains;
        }
        /// <summary>
        /// Consumes quoteStringList from the front in batches of at most 150 symbols, one HTTP
        /// request per batch. For example, 320 symbols give batches of 150, 150 and 20. Each batch
        /// has its own try block, so a failed request raises DataConnectionFailed and the loop
        /// moves on to the next batch. The symbols of the failed batch have already been removed,
        /// so they are not retried.
        /// </summary>
        private System.Collections.Generic.List<QuoteStockData> QuoteDateYahooDataSourceStock(System.Collections.Generic.List<string> quoteStringList)
        {
            while(quoteStringList.Count > 0)
            {
                string[] quoteSubString = null;
                int quoteSubStringCount = 150;
                // The last batch shrinks to whatever is left, so CopyTo and RemoveRange never read
                // past the end of the list.
                if(quoteStringList.Count < quoteSubStringCount)
                {
                    quoteSubStringCount = quoteStringList.Count;
                }
                quoteSubString = new string[quoteSubStringCount];
                quoteStringList.CopyTo(0, quoteSubString, 0, quoteSubStringCount);
                quoteStringList.RemoveRange(0,quoteSubStringCount);

                string quoteString = string.Join(",", quoteSubString);
                // TrimEnd drops trailing commas left by entries that end in a comma or by empty
                // trailing entries, so the request does not end in empty symbols.
                quoteString = quoteString.TrimEnd(',');
                string erroTracking = "";
                System.Net.HttpWebResponse response = null;
                System.IO.StreamReader reader = null;
                try
                {
                    System.Net.WebRequest req = System.Net.WebRequest.Create("http://download.finance.yahoo.com/d/quotes.csv?s=" + quoteString + "&f=sl1d1t1c1ohgvj1pp2owern&e=.csv");
                    // The timeout is in milliseconds, so each batch request waits up to 30 seconds
                    // before failing into the outer catch.
                    req.Timeout = 30000;
                    response = (System.Net.HttpWebResponse)req.GetResponse();
                    System.IO.Stream responseStream = response.GetResponseStream();
                    reader = new System.IO.StreamReader(responseStream);
                    string line = reader.ReadLine();
                    // Each response line is one quote row. The loop advances only in the finally
                    // block further down, so every path through the row body, including continue
                    // and exceptions, still reads the next line.
                    while (line != null)
                    {
                        try
                        {
                            QuoteStockData quoteData = new QuoteStockData();
                            string[] splitData = line.Split(',');

                            // The symbol is taken from the first column with quotes stripped, then
                            // trimmed and upper-cased. This happens before the length check,
                            // although a row that is too short is dropped anyway.
                            string trimmed = splitData[0].Replace("\"", "");
                            quoteData.symbol = trimmed.Trim().ToUpper();
                            // A row needs at least 17 comma-separated fields, because indexes up
                            // to 16 are read. Shorter rows are skipped without being added, and
                            // the finally block still reads the next line. A quoted value that
                            // itself contains a comma shifts every later index.
                            if (splitData.Length < 17)
                            {
                                continue;
                            }
                            // The service writes dot-decimal numbers and US dates, so they are
                            // parsed in the invariant culture.
                            quoteData.price = Math.Round(Convert.ToDecimal(Convert.ToDecimal(splitData[1].Replace("\"", ""), System.Globalization.CultureInfo.InvariantCulture), System.Globalization.CultureInfo.CurrentCulture), 2);
                            // Each optional field has its own try block. A parse failure sets a
                            // default and appends the field name and raw text to erroTracking,
                            // instead of losing the row. Price has no such block, so a bad price
                            // sends the whole row to the outer catch and the row is not added.
                            try
                            {
                                if (splitData[2] != null && splitData[2] != "" && splitData[2].IndexOf("N/A") < 0)
                                {
                                    // Joins the date column and the time column, with a space
                                    // inserted before am or pm. For example, a time of 4:00pm
                                    // becomes "4:00 pm" before the whole string is parsed in the
                                    // invariant culture.
                                    quoteData.date = Convert.ToDateTime(Convert.ToDateTime(splitData[2].Replace("\"", "") + " " + splitData[3].ToLower(CultureInfo.CurrentCulture).Replace("\"", "").Replace("pm", " pm").Replace("am", " am"), System.Globalization.CultureInfo.InvariantCulture), System.Globalization.CultureInfo.CurrentCulture);
                                }
                                // else Null or empty or equal as "n/a"
                                else
                                {
                                    // A missing or N/A date falls back to the local time of the
                                    // fetch, so every added quote has a date.
                                    quoteData.date = DateTime.Now;
                                }
                            }
                            catch
                            {
                                quoteData.date = DateTime.Now;
                                erroTracking += "quoteData.date" + splitData[2].ToString();
                            }
                            try
                            {
                                if (splitData[4] != null && splitData[4] != "" && splitData[4].IndexOf("N/A") < 0)
                                {
                                    quoteData.change = Math.Round(Convert.ToDecimal(Convert.ToDecimal(splitData[4].Replace("\"", ""), System.Globalization.CultureInfo.InvariantCulture), System.Globalization.CultureInfo.CurrentCulture), 2);
                                }
                                else
                                {
                                    // A missing change is stored as zero, which reads the same as
                                    // an unchanged price.
                                    quoteData.change = Convert.ToDecimal(0);
                                }
                            }
                            catch
                            {
                                quoteData.change = 0;
                                erroTracking += "quoteData.change" + splitData[4].ToString();
                            }

                            try
                            {

                                if (splitData[5] != null && splitData[5] != "" && splitData[5].IndexOf("N/A") < 0)
                                {
                                    quoteData.open = Math.Round(Convert.ToDecimal(Convert.ToDecimal(splitData[5].Replace("\"", ""), System.Globalization.CultureInfo.InvariantCulture), System.Globalization.CultureInfo.CurrentCulture), 2);
                                }
                                else
                                {
                                    quoteData.open = 0;
                                }
                            }
                            catch
                            {
                                quoteData.open = 0;
                                erroTracking += "quoteData.open" + splitData[5].ToString();
                            }


                            try
                            {
                                if (splitData[6] != null && splitData[6] != "" && splitData[6].IndexOf("N/A") < 0)
                                {
                                    quoteData.high = Math.Round(Convert.ToDecimal(Convert.ToDecimal(splitData[6].Replace("\"", ""), System.Globalization.CultureInfo.InvariantCulture), System.Globalization.CultureInfo.CurrentCulture), 2);
                                }
                                else
                                {
                                    quoteData.high = 0;
                                }
                            }
                            catch
                            {
                                quoteData.high = 0;
                                erroTracking += "quoteData.high" + splitData[6].ToString();
                            }
                            try
                            {
                                if (splitData[7] != null && splitData[7] != "" && splitData[7].IndexOf("N/A") < 0)
                                {
                                    quoteData.low = Math.Round(Convert.ToDecimal(Convert.ToDecimal(splitData[7].Replace("\"", ""), System.Globalization.CultureInfo.InvariantCulture), System.Globalization.CultureInfo.CurrentCulture), 2);
                                }
                                else
                                {
                                    quoteData.low = 0;
                                }
                            }
                            catch
                            {
                                quoteData.low = 0;
                                erroTracking += "quoteData.low" + splitData[7].ToString();
                            }
                            try
                            {
                                if (splitData[8] != null && splitData[8] != "" && splitData[8].IndexOf("N/A") < 0)
                                {
                                    // Volume is not rounded, unlike the price fields; only its
                                    // quotes are stripped before the decimal parse.
                                    quoteData.volume = Convert.ToDecimal(Convert.ToDecimal(splitData[8].Replace("\"", ""), System.Globalization.CultureInfo.InvariantCulture), System.Globalization.CultureInfo.CurrentCulture);
                                }
                                else
                                {
                                    quoteData.volume = 0;
                                }
                            }
                            catch
                            {
                                quoteData.volume = 0;
                                erroTracking += "quoteData.volume" + splitData[8].ToString();
                            }
                                // Market cap is kept as raw text with quotes removed and no parse,
                                // so it needs no try block and never adds to erroTracking.
                                if (splitData[9] != null && splitData[9] != "" && splitData[9].IndexOf("N/A") < 0)
                                {
                                    quoteData.MktCap = splitData[9].Replace("\"", "");
                                }
                                else
                                {
                                    quoteData.MktCap = "";
                                }
                            try
                            {
                                if (splitData[10] != null && splitData[10] != "" && splitData[10].IndexOf("N/A") < 0)
                                {
                                    quoteData.PrevClose = Math.Round(Convert.ToDecimal(Convert.ToDecimal(splitData[10].Replace("\"", ""), System.Globalization.CultureInfo.InvariantCulture), System.Globalization.CultureInfo.CurrentCulture), 2);
                                }
                                else
                                {
                                    quoteData.PrevClose = 0;
                                }
                            }
                            catch
                            {
                                quoteData.PrevClose = 0;
                                erroTracking += "quoteData.PrevClose" + splitData[10].ToString();
                            }
                            try
                            {
                                if (splitData[11] != null && splitData[11] != "" && splitData[11].IndexOf("N/A") < 0)
                                {
                                    // The percent sign is stripped before parsing. For example,
                                    // "+1.25%" becomes 1.25 as a double.
                                    quoteData.PctChange = Convert.ToDouble(Convert.ToDouble(splitData[11].Replace("\"", "").Replace("%", ""), System.Globalization.CultureInfo.InvariantCulture), System.Globalization.CultureInfo.CurrentCulture);
                                }
                                else
                                {
                                    quoteData.PctChange = 0;
                                }
                            }
                            catch
                            {
                                quoteData.PctChange = 0;
                                erroTracking += "quoteData.PctChange" + splitData[11].ToString();
                            }
                            // yahoo each field has its own data type - earns hase a string bounded between two "
                            try
                            {
                                if (splitData[13] != null && splitData[13] != "" && splitData[13].IndexOf("N/A") < 0)
                                {
                                    // The range text is split on '-' into a low part and a high
                                    // part, each formatted as currency in the current culture.
                                    // Under en-US, "10.5 - 20.25" becomes "$10.50 - $20.25". A
                                    // missing second part throws and falls back to an empty range.
                                    string[] annArray = splitData[13].Replace("\"", "").Split('-');
                                    quoteData.AnnRange = Convert.ToDecimal(annArray[0].Trim(), System.Globalization.CultureInfo.InvariantCulture).ToString("c", System.Globalization.CultureInfo.CurrentCulture) + " - " + Convert.ToDecimal(annArray[1].Trim(), System.Globalization.CultureInfo.InvariantCulture).ToString("c", System.Globalization.CultureInfo.CurrentCulture);
                                }
                                else
                                {
                                    quoteData.AnnRange = "";
                                }
                            }
                            catch
                            {
                                quoteData.AnnRange = "";
                                erroTracking += "quoteData.AnnRange" + splitData[13].ToString();
                            }

                            try
                            {
                                if (splitData[14] != null && splitData[14] != "" && splitData[14].IndexOf("N/A") < 0)
                                {
                                    quoteData.earns = Convert.ToDecimal(Convert.ToDecimal(splitData[14].Replace("\"", ""), System.Globalization.CultureInfo.InvariantCulture), System.Globalization.CultureInfo.CurrentCulture);
                                }
                                else
                                {
                                    quoteData.earns = 0;
                                }
                            }
                            catch
                            {
                                quoteData.earns = 0;
                                erroTracking += "quoteData.earns" + splitData[14].ToString();
                            }
                            try
                            {
                                if (splitData[15] != null && splitData[15] != "" && splitData[15].IndexOf("N/A") < 0)
                                {
                                    quoteData.PE = Math.Round(Convert.ToDecimal(Convert.ToDecimal(splitData[15].Replace("\"", ""), System.Globalization.CultureInfo.InvariantCulture), System.Globalization.CultureInfo.CurrentCulture), 2);
                                }
                                else
                                {
                                    quoteData.PE = Convert.ToDecimal(0);
                                }
                            }
                            catch
                            {
                                quoteData.PE = Convert.ToDecimal(0);
                                erroTracking += "quoteData.PE" + splitData[15].ToString();
                            }
                            try
                            {
                                if (splitData[16] != null && splitData[16] != "" && splitData[16].IndexOf("N/A") < 0)
                                {
                                    quoteData.name = splitData[16].Replace("\"", "");
                                }
                                else
                                {
                                    quoteData.name = "";
                                }
                            }
                            catch
                            {
                                quoteData.name = "";
                                erroTracking += "quoteData.name" + splitData[16].ToString();
                            }
                            // A row whose name equals its upper-cased symbol with a zero price is
                            // marked invalid and renamed. The comparison is exact, so a name that
                            // differs only in case or spacing stays valid.
                            if (quoteData.name == quoteData.symbol && quoteData.price == 0)
                            {
                                quoteData.name = "Invalid Symbol";
                                quoteData.IsValid = false;
                            }
                            else
                            {
                                quoteData.IsValid = true;
                            }
                            // The row is added before the erroTracking check, so rows with
                            // defaulted fields are kept even though they also raise
                            // DataConnectionFailed.
                            QuotesFromServerStock.Add(quoteData);

                            if (UpdateStatus != null)
                            {
                                UpdateStatus(counter, new EventArgs());
                            }

                            // A field that fell back to a default is reported as a failure through
                            // the catch below; the read goes on with the next row.
                            if (erroTracking.Length > 0)
                            {
                                throw new ApplicationException("Quote Service errorTracking: " + erroTracking);
                            }
                        }
                        catch(Exception)
                        {
                            if (DataConnectionFailed != null)
                            {
                                DataConnectionFailed(this, new EventArgs());
                            }
                        }
                        finally
                        {
                            // erroTracking is cleared before the next row, so one row's failures
                            // are never reported again for the next row.
                            erroTracking = "";
                            line = reader.ReadLine();
                        }
                    }
                }
                catch(Exception)
                {
                    if (DataConnectionFailed != null)
                    {
                        DataConnectionFailed(this, new EventArgs());
                    }
                }
                finally
                {
                    // Both objects are closed here even when the request or a read threw. Either
                    // may still be null if GetResponse failed.
                    if (reader != null) reader.Close();
                    if (response != null) response.Close();
                }
            }
            return QuotesFromServerStock;
        }
        /// <summary>
        /// Builds random quotes in offline mode; the caller adds them to QuotesFromServerStock.
        /// </summary>
        private System.Collections.Generic.List<QuoteStockData> QuoteDateYahooDataSourceStockSimulate(System.Collections.Generic.List<string> quoteStringList)
        {
            // Builds quotes in a new list; GetQuotesFromServerStock appends it to the shared
            // field.
            System.Collections.Generic.List<QuoteStockData> quote = new System.Collections.Generic.List<QuoteStockData>();
            // Joining and splitting on commas means an entry that contains commas yields several
            // quotes. An empty list yields one quote with an empty symbol, because splitting an
            // empty string gives one empty element.
            string quoteData = string.Join(",", quoteStringList.ToArray());
            quoteData = quoteData.TrimEnd(',');
            try
            {
                int i = 0;
                string[] d = quoteData.Split(',');
                string dName = d[i];
                // The seed is the current millisecond, so two calls within the same millisecond
                // produce the same sequence of quotes.
                Random r = new Random(DateTime.Now.Millisecond);
                while (dName != null)
                {
                    QuoteStockData quote2 = new QuoteStockData();
                    string[] dNameSplit = dName.Split(',');
                    string symbol = dNameSplit[0].Replace("\"", "");
                    quote2.symbol = symbol.Trim().ToUpper();
                    // The price is a whole number from 1 to 29, because the upper bound of Next is
                    // exclusive.
                    quote2.price = Convert.ToDecimal(r.Next(1, 30));
                    quote2.date = DateTime.Now;
                    // Next(-1, 1) returns -1 or 0, and 0 is turned into 1, so the sign is always
                    // plus or minus one. The change that follows is therefore strictly between -1
                    // and 1.
                    int plus = r.Next(-1, 1);
                    if (plus != -1)
                    {
                        plus = 1;
                    }
                    quote2.change = Convert.ToDecimal(r.NextDouble() * plus);
                    quote2.open = Convert.ToDecimal(quote2.price - quote2.change);
                    // The pre-increment raises price by one and stores it as high, and the
                    // pre-decrement then restores it as low. For example, a price of 10 with a
                    // change of 0.5 gives open 9.5, high 11, low 10, PrevClose 11 and PctChange 5.
                    quote2.high = ++quote2.price;
                    quote2.low = --quote2.price;
                    quote2.volume = r.Next(100000, 10000000);
                    quote2.MktCap = "";
                    quote2.PrevClose = quote2.high;
                    // The guard protects the division. Here price is at least 1, so PctChange is
                    // always set.
                    if (quote2.price != 0)
                    {
                        quote2.PctChange = Convert.ToDouble(quote2.change / quote2.price) * 100.0;
                    }
                    quote2.AnnRange = "";
                    quote2.earns = r.Next(100000, 10000000);
                    quote2.PE = r.Next(100000, 10000000);
                    quote2.name = symbol;
                    quote2.OptionStrike = quote2.price;
                    if (quote2.name == quote2.symbol && quote2.price == 0)
                    {
                        quote2.name = "Invalid Symbol";
                    }

                    quote.Add(quote2);
                    i += 1;
                    if (i < d.Length)
                    {
                        dName = d[i];
                    }
                    else
                    {
                        dName = null;
                    }
                }
            }
            catch
            {
                if (DataConnectionFailed != null)
                {
                    DataConnectionFailed(this, new EventArgs());
                }
            }
            return quote;
        }
        /// <summary>
        /// Each entry is split on '*' into a ticker and a year-month string, as built by
        /// CreateOptionString. One page is downloaded per entry and its option table rows are
        /// appended to OptionChains. The try block wraps the whole loop, so any download or parse
        /// error stops the remaining entries after raising DataConnectionFailed, while rows added
        /// so far stay in the list.
        /// </summary>
        private System.Collections.Generic.List<QuoteOptionData> QuoteDataYahooDataSourceOptionChain(System.Collections.Generic.List<string> getOptionChainData)
        {
            try
            {
                foreach(string optionChainPair in getOptionChainData)
                {
                    string[] pairs = optionChainPair.Split('*');
                    string ticker = pairs[0];
                    string expireyear = pairs[1];
                    System.Net.WebRequest req = System.Net.WebRequest.Create("http://finance.yahoo.com/q/op?s=" + ticker + "&m=" + expireyear);
                    req.Timeout = 30000;
                    string tmpS;
                    using (System.Net.WebResponse response = req.GetResponse())
                    using (System.IO.StreamReader sr = new System.IO.StreamReader(response.GetResponseStream()))
                        tmpS = sr.ReadToEnd();
                    // The position of the put heading divides the page. Matches before it are
                    // calls and matches after it are puts. If the heading is absent, IndexOf
                    // returns -1 and every row is classed as a put.
                    int optionTypkeCalls_Puts = tmpS.ToUpper().IndexOf("PUT OPTIONS");

                    // Matches a single table row whose first cell has one of the two data-row
                    // classes and which contains a link with a k= parameter. The lazy quantifiers
                    // keep each match to one row.
                    const string matchPattern = @"<tr><td class=.(yfnc_h|yfnc_tabledata1).+?<a href=.+?k=.+?</td></tr>";
                    for (var m = System.Text.RegularExpressions.Regex.Match(tmpS, matchPattern, System.Text.RegularExpressions.RegexOptions.IgnoreCase);
                        m.Success;
                        m = m.NextMatch())
                    {
                        var option = new QuoteOptionData();
 
                        // clear the tags and replace with space
                        string altered = m.Groups[0].ToString();
                        // Tags become spaces instead of being deleted, so adjacent cell values
                        // stay separated once spaces are collapsed.
                        altered = System.Text.RegularExpressions.Regex.Replace(altered, "<[^>]*>", " ", System.Text.RegularExpressions.RegexOptions.IgnoreCase);
 
                        // remove the mini option symbol
                        altered = System.Text.RegularExpressions.Regex.Replace(altered, "\\.X", " ", System.Text.RegularExpressions.RegexOptions.IgnoreCase);
 
                        // remove multiple spaces
                        altered = System.Text.RegularExpressions.Regex.Replace(altered, " +", " ", System.Text.RegularExpressions.RegexOptions.Singleline).Trim();
                        // After cleanup, the row is expected to hold eight values in this order:
                        // strike, symbol, last, change, bid, ask, volume and open interest. Fewer
                        // values throw and end the whole fetch.
                        string[] values = altered.Split(' ');
                        // A value of N/A, in any case, leaves that property at its default instead
                        // of failing the parse.
                        if (values[0].ToUpper() != "N/A")
                        {
                            option.strikePrice = Convert.ToDecimal(values[0], System.Globalization.CultureInfo.InvariantCulture);
                        }
                        if (values[1].ToUpper() != "N/A")
                        {
                            option.symbol = values[1];
                        }
                        if (values[2].ToUpper() != "N/A")
                        {
                            option.priceLast = Convert.ToDecimal(values[2], System.Globalization.CultureInfo.InvariantCulture);
                        }
                        if (values[3].ToUpper() != "N/A")
                        {
                            option.OptionChange = Convert.ToDouble(values[3], System.Globalization.CultureInfo.InvariantCulture);
                        }
                        if (values[4].ToUpper() != "N/A")
                        {
                            option.priceBid = Convert.ToDecimal(values[4], System.Globalization.CultureInfo.InvariantCulture);
                        }
                        if (values[5].ToUpper() != "N/A")
                        {
                            option.priceAsk = Convert.ToDecimal(values[5], System.Globalization.CultureInfo.InvariantCulture);
                        }
                        if (values[6].ToUpper() != "N/A")
                        {
                            // Thousands separators are removed before the integer parse, so
                            // "1,234" becomes 1234.
                            option.OptionVol = Convert.ToInt32(values[6].Replace(",",""));
                        }
                        if (values[7].ToUpper() != "N/A")
                        {
                            option.OptionOpenInterest = Convert.ToInt32(values[7].Replace(",", ""));
                        }
                        if (m.Index < optionTypkeCalls_Puts)
                        {
                            option.securityTypeId = SecurityTypeId.Call;
                        }
                        else
                        {
                            option.securityTypeId = SecurityTypeId.Put;
                        }
                        option.ticker = ticker;
                        option.pricedate = DateTime.Now;
                        string[] exprAr = expireyear.Split('-');
                        // The expiry month comes from the year-month string split on '-'. The
                        // first day of that month is passed to the utility, which returns the
                        // stored expiry date.
                        option.expiredate = DorsaVan.UtilityFunctions.ThirdFridayOfMonth(new DateTime(Convert.ToInt32(exprAr[0]), Convert.ToInt32(exprAr[1]), 1));
                        OptionChains.Add(option);
                    }
                    req = null;
                    // Progress is reported once per chain entry, not once per option row.
                    if (UpdateStatus != null)
                    {
                        UpdateStatus(counter, new EventArgs());
                    }
                }
            }
            catch
            {
                if (DataConnectionFailed != null)
                {
                    DataConnectionFailed(this, new EventArgs());
                }
            }
            return OptionChains;
        }
        /// <summary>
        /// Builds ten puts and then ten calls for one ticker, named ticker plus P or C plus an
        /// index from 0 to 9, for example "XYZP0" and "XYZC9". Only symbol, type, expiry and ticker
        /// are set, so prices keep their defaults.
        /// </summary>
        private System.Collections.Generic.List<QuoteOptionData> QuoteDataSimulateYahooDataSourceOptionChain(string ticker, DateTime expireMonth)
        {
            System.Collections.Generic.List<QuoteOptionData> options = new System.Collections.Generic.List<QuoteOptionData>();

            try
            {
                for (int Increment = 0; Increment < 10; Increment++)
                {
                    var option = new QuoteOptionData();
                    option.symbol = ticker + "P" + Increment.ToString();
                    option.securityTypeId = SecurityTypeId.Put;
                    option.expiredate = expireMonth;
                    option.ticker = ticker;
                    options.Add(option);
                }
                for (int Increment = 0; Increment < 10; Increment++)
                {
                    var option = new QuoteOptionData();
                    option.symbol = ticker + "C" + Increment.ToString();
                    option.securityTypeId = SecurityTypeId.Call;
                    option.expiredate = expireMonth;
                    option.ticker = ticker;
                    options.Add(option);
                }
            }
            catch
            {
                if (DataConnectionFailed != null)
                {
                    DataConnectionFailed(this, new EventArgs());
                }
            }
            return options;
        }
    }
}
