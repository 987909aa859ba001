/*
 * Fetches quote and option-chain data over HTTP, or builds random quotes when a setting asks for
 * simulated data, and turns each reply into lists of QuoteData or ChainData. Two public entry
 * points check Properties.Settings.Default.OptionsOverrideDataConnection and the requested
 * security type, then hand off to one private parser. The CSV parsers read the reply line by line
 * and map fixed column positions to QuoteData fields, using 0 or "" when a column holds "N/A". The
 * chain parsers scan an HTML page for link text and mark each link as call or put by where it sits
 * in the page. Every parser logs failures, raises DataConnectionFailed and returns the items built
 * so far.
 */
using System;
using System.Windows.Forms;
using System.Net;
using System.IO;
using System.Collections.Generic;
using System.Text.RegularExpressions;

namespace OptionsApp
{
	/// <summary>
	/// Holds no state apart from the DataConnectionFailed subscribers, so one instance can serve
	/// any number of requests.
	/// </summary>
	public class Quote
	{
		/// <summary>
		/// Raised after a failure in any parser has been logged; handlers receive this Quote as
		/// sender and empty EventArgs, and the failing call still returns a list, possibly empty or
		/// partial.
		/// </summary>
		public event System.EventHandler DataConnectionFailed;
		public Quote()
		{
			
		}

        /// <summary>
        /// quoteStringList goes straight into the request query (or is split on commas in
        /// simulation mode), so it should hold symbols separated by commas.
        /// </summary>
        public   List<QuoteData> GetQuotesFromServer(string quoteStringList, SecurityTypeId securityType)
		{
            // With the override setting on, the security type is ignored and random quotes are
            // returned without any network call.
            if (Properties.Settings.Default.OptionsOverrideDataConnection)
            {
                return QuoteDateSimulateDataSource(quoteStringList);		
            }
            else
            {
                // Only SecurityTypeId.Stock uses the stock parser; every other type goes to the
                // option parser, which also fills OptionStrike.
                if (securityType == SecurityTypeId.Stock)
                {
                    return QuoteDateYahooDataSourceStock(quoteStringList);
                }
                else
                {
                    return QuoteDateYahooDataSourceOption(quoteStringList);
                }
            }
		}
		
        /// <summary>
        /// expireMonth only contributes its year and month, formatted "yyyy-MM", to the request and
        /// is copied into each ChainData.
        /// </summary>
        public  List<ChainData> GetOptionChain(string stockTicker, DateTime expireMonth)
		{
            // The override setting selects the other chain method, which also sends a web request.
            if (Properties.Settings.Default.OptionsOverrideDataConnection)
            {
                return QuoteDataSimulateYahooDataSourceOptionChain(stockTicker, expireMonth);
           }
           else
           {
               return QuoteDataYahooDataSourceOptionChain(stockTicker, expireMonth);
           }
		}

   	/// <summary>
   	/// Each reply line becomes one QuoteData; an exception anywhere in the loop stops parsing, so
   	/// rows already added are returned and the rest are lost.
   	/// </summary>
   	private List<QuoteData> QuoteDateYahooDataSourceStock(string quoteStringList)
        {
            string line;
            List<QuoteData> qdList = new List<QuoteData>();

            try
            {
                // The symbol list is inserted into the query without escaping; the f= parameter
                // fixes which columns come back and in what order, which the arr indexes below
                // depend on.
                WebRequest webRequest = WebRequest.Create("http://quote.yahoo.com/d/quotes.csv?s=" + quoteStringList + "&f=sl1d1t1c1ohgvj1pp2owern&e=.csv");

                // The nested using blocks dispose the reader, stream and response even when
                // parsing throws.
                using (HttpWebResponse httpResponse = (HttpWebResponse)webRequest.GetResponse())
                using (Stream webStream = httpResponse.GetResponseStream())
                using (StreamReader sr = new StreamReader(webStream))
                {
                // The loop ends when ReadLine returns null at the end of the stream; an empty
                // reply yields an empty list.
                line = sr.ReadLine();
                while (line != null)
                {
                    QuoteData qdNew = new QuoteData();
                    // A plain comma split: the code reads arr[0] to arr[11] and arr[13] to
                    // arr[16], so a line with fewer than 17 fields throws IndexOutOfRangeException
                    // and ends the whole read.
                    string[] arr = line.Split(',');

                    // Quotes are stripped and the symbol upper-cased so it can be compared with
                    // the name in the invalid-symbol check below.
                    qdNew.symbol = arr[0].Replace("\"", "").Trim().ToUpper();
                    // Price has no "N/A" guard, so a non-numeric price throws and aborts parsing;
                    // otherwise it is rounded to two decimals, e.g. 12.345 becomes 12.34 under the
                    // default banker's rounding.
                    qdNew.price = Math.Round(Convert.ToDecimal(arr[1].Replace("\"", "")), 2);

                    //====== QUOTE DATE
                    try
                    {
                        // Date and time parsing sit in their own try, so a bad timestamp falls
                        // back to DateTime.Now instead of aborting the row.
                        if (arr[2].IndexOf("N/A") < 0)
                        {
                            // A space is added before am/pm so Convert.ToDateTime can read the
                            // time, e.g. "4:00pm" becomes "4:00 pm".
                            qdNew.date = Convert.ToDateTime(arr[2].Replace("\"", "") + " " + arr[3].ToLower().Replace("\"", "").Replace("pm", " pm").Replace("am", " am"));
                        }
                        else
                        {
                            qdNew.date = DateTime.Now;
                        }
                    }
                    catch
                    {
                        qdNew.date = DateTime.Now;
                    }
                    //===========
                    if (arr[4].IndexOf("N/A") < 0)
                    {
                        // The checks on columns 4 to 16 repeat one rule: a field containing "N/A"
                        // gets 0 or "", any other value is parsed, and a parse failure aborts the
                        // whole read.
                        qdNew.change = Math.Round(Convert.ToDecimal(arr[4].Replace("\"", "")), 2);
                    }
                    else
                    {
                        qdNew.change = Convert.ToDecimal(0);
                    }

                    if (arr[5].IndexOf("N/A") < 0)
                    {
                        qdNew.open = Math.Round(Convert.ToDecimal(arr[5].Replace("\"", "")), 2);
                    }
                    else
                    {
                        qdNew.open = 0.0M;
                    }

                    if (arr[6].IndexOf("N/A") < 0)
                    {
                        qdNew.high = Math.Round(Convert.ToDecimal(arr[6].Replace("\"", "")), 2);
                    }
                    else
                    {
                        qdNew.high = 0.0M;
                    }

                    if (arr[7].IndexOf("N/A") < 0)
                    {
                        qdNew.low = Math.Round(Convert.ToDecimal(arr[7].Replace("\"", "")), 2);
                    }
                    else
                    {
                        qdNew.low = 0.0M;
                    }

                    if (arr[8].IndexOf("N/A") < 0)
                    {
                        // Volume is parsed but not rounded, unlike the price fields.
                        qdNew.volume = Convert.ToDecimal(arr[8].Replace("\"", ""));
                    }
                    else
                    {
                        qdNew.volume = 0.0M;
                    }

                    if (arr[9].IndexOf("N/A") < 0)
                    {
                        // Market cap is kept as text with quotes removed.
                        qdNew.MktCap = arr[9].Replace("\"", "");
                    }
                    else
                    {
                        qdNew.MktCap = "";
                    }

                    if (arr[10].IndexOf("N/A") < 0)
                    {
                        qdNew.PrevClose = Math.Round(Convert.ToDecimal(arr[10].Replace("\"", "")), 2);
                    }
                    else
                    {
                        qdNew.PrevClose = 0.0M;
                    }

                    if (arr[11].IndexOf("N/A") < 0)
                    {
                        // The percent sign is removed before parsing, e.g. "\"+1.25%\"" becomes
                        // +1.25 as a double.
                        qdNew.PctChange = Convert.ToDouble(arr[11].Replace("\"", "").Replace("%", ""));
                    }
                    else
                    {
                        qdNew.PctChange = 0;
                    }

                    if (arr[13].IndexOf("N/A") < 0)
                    {
                        // The range is split on '-', e.g. "10.5 - 20.25" gives "10.5 " and "
                        // 20.25", each shown as currency in the current culture, such as "$10.50 -
                        // $20.25" under en-US.
                        string[] annual = arr[13].Replace("\"", "").Split('-');
                        qdNew.AnnRange = Convert.ToDecimal(annual[0].Trim()).ToString("c") + " - " + Convert.ToDecimal(annual[1].Trim()).ToString("c");
                    }
                    else
                    {
                        qdNew.AnnRange = "";
                    }


                    if (arr[14].IndexOf("N/A") < 0)
                    {
                        // Earnings are parsed without rounding; PE below is rounded to two
                        // decimals.
                        qdNew.earns = Convert.ToDecimal(arr[14].Replace("\"", ""));
                    }
                    else
                    {
                        qdNew.earns = 0.0M;
                    }
                    if (arr[15].IndexOf("N/A") < 0)
                    {
                        qdNew.PE = Math.Round(Convert.ToDecimal(arr[15].Replace("\"", "")), 2);
                    }
                    else
                    {
                        qdNew.PE = Convert.ToDecimal(0);
                    }

                    if (arr[16].IndexOf("N/A") < 0)
                    {
                        // Name is the last column read and is compared with the symbol in the
                        // check below.
                        qdNew.name = arr[16].Replace("\"", "");
                    }
                    else
                    {
                        qdNew.name = "";
                    }

                    //Look for invalid stock
                    if (qdNew.name == qdNew.symbol && qdNew.price == 0)
                    {
                        // A row is marked invalid only when the name equals the upper-cased symbol
                        // and the price is exactly zero; such rows are still added to the list.
                        qdNew.name = "Invalid Symbol";
                        qdNew.IsValid = false;
                    }

                    // Rows are added in the order the service returns them.
                    qdList.Add(qdNew);

                    line = sr.ReadLine();
                }
                }
            }
            catch (System.Exception ex)
            {
                // Any failure in the request or the loop is logged with the "Getting Quotes"
                // context before subscribers are told.
                ErrorHandle.LogErrror(ex, false, "Getting Quotes");

                if (DataConnectionFailed != null)
                {
                    DataConnectionFailed(this, new System.EventArgs());
                }

            }

            // On failure this is the partial list built before the exception, never null.
            return qdList;

        }
        /// <summary>
        /// Parses the same request and columns as the stock parser, then also derives OptionStrike
        /// from the last word of the name field.
        /// </summary>
        private List<QuoteData> QuoteDateYahooDataSourceOption(string quoteStringList)
        {
            string line;
            List<QuoteData> qdList = new List<QuoteData>();
            
   
            try
            {
                WebRequest webRequest = WebRequest.Create("http://quote.yahoo.com/d/quotes.csv?s=" + quoteStringList + "&f=sl1d1t1c1ohgvj1pp2owern&e=.csv");

                using (HttpWebResponse httpResponse = (HttpWebResponse)webRequest.GetResponse())
                using (Stream webStream = httpResponse.GetResponseStream())
                using (StreamReader sr = new StreamReader(webStream))
                {
                line = sr.ReadLine();
                while (line != null)
                {
                    QuoteData qdNew = new QuoteData();
                    // Column positions match the stock parser, so the same 17-field minimum
                    // applies.
                    string[] arr = line.Split(',');

                    qdNew.symbol = arr[0].Replace("\"", "").Trim().ToUpper();
                    qdNew.price = Math.Round(Convert.ToDecimal(arr[1].Replace("\"", "")), 2);

                    //====== QUOTE DATE
                    try
                    {
                        if (arr[2].IndexOf("N/A") < 0)
                        {
                            qdNew.date = Convert.ToDateTime(arr[2].Replace("\"", "") + " " + arr[3].ToLower().Replace("\"", "").Replace("pm", " pm").Replace("am", " am"));
                        }
                        else
                        {
                            qdNew.date = DateTime.Now;
                        }
                    }
                    catch
                    {
                        qdNew.date = DateTime.Now;
                    }
                    //===========
                    if (arr[4].IndexOf("N/A") < 0)
                    {
                        qdNew.change = Math.Round(Convert.ToDecimal(arr[4].Replace("\"", "")), 2);
                    }
                    else
                    {
                        qdNew.change = Convert.ToDecimal(0);
                    }

                    if (arr[5].IndexOf("N/A") < 0)
                    {
                        qdNew.open = Math.Round(Convert.ToDecimal(arr[5].Replace("\"", "")), 2);
                    }
                    else
                    {
                        qdNew.open = 0.0M;
                    }

                    if (arr[6].IndexOf("N/A") < 0)
                    {
                        qdNew.high = Math.Round(Convert.ToDecimal(arr[6].Replace("\"", "")), 2);
                    }
                    else
                    {
                        qdNew.high = 0.0M;
                    }

                    if (arr[7].IndexOf("N/A") < 0)
                    {
                        qdNew.low = Math.Round(Convert.ToDecimal(arr[7].Replace("\"", "")), 2);
                    }
                    else
                    {
                        qdNew.low = 0.0M;
                    }

                    if (arr[8].IndexOf("N/A") < 0)
                    {
                        qdNew.volume = Convert.ToDecimal(arr[8].Replace("\"", ""));
                    }
                    else
                    {
                        qdNew.volume = 0.0M;
                    }

                    if (arr[9].IndexOf("N/A") < 0)
                    {
                        qdNew.MktCap = arr[9].Replace("\"", "");
                    }
                    else
                    {
                        qdNew.MktCap = "";
                    }

                    if (arr[10].IndexOf("N/A") < 0)
                    {
                        qdNew.PrevClose = Math.Round(Convert.ToDecimal(arr[10].Replace("\"", "")), 2);
                    }
                    else
                    {
                        qdNew.PrevClose = 0.0M;
                    }

                    if (arr[11].IndexOf("N/A") < 0)
                    {
                        qdNew.PctChange = Convert.ToDouble(arr[11].Replace("\"", "").Replace("%", ""));
                    }
                    else
                    {
                        qdNew.PctChange = 0;
                    }

                    if (arr[13].IndexOf("N/A") < 0)
                    {
                        string[] annual = arr[13].Replace("\"", "").Split('-');
                        qdNew.AnnRange = Convert.ToDecimal(annual[0].Trim()).ToString("c") + " - " + Convert.ToDecimal(annual[1].Trim()).ToString("c");
                    }
                    else
                    {
                        qdNew.AnnRange = "";
                    }


                    if (arr[14].IndexOf("N/A") < 0)
                    {
                        qdNew.earns = Convert.ToDecimal(arr[14].Replace("\"", ""));
                    }
                    else
                    {
                        qdNew.earns = 0.0M;
                    }
                    if (arr[15].IndexOf("N/A") < 0)
                    {
                        qdNew.PE = Math.Round(Convert.ToDecimal(arr[15].Replace("\"", "")), 2);
                    }
                    else
                    {
                        qdNew.PE = Convert.ToDecimal(0);
                    }

                    if (arr[16].IndexOf("N/A") < 0)
                    {
                        qdNew.name = arr[16].Replace("\"", "");
                    }
                    else
                    {
                        qdNew.name = "";
                    }

       				// This extra try keeps a strike that cannot be parsed from aborting the row:
       				// any failure leaves OptionStrike at 0.
       				try{
    					if (arr[16].IndexOf("N/A") < 0)
    					{
						    string value = arr[16].Replace("\"", "");

    						//Last space is the start of Strike Cost
    						int index=value.LastIndexOf(" ");
    								
    						// Substring starts at the last space, and Convert.ToDecimal accepts
    						// the leading space; with no space, LastIndexOf returns -1,
    						// Substring(-1) throws and the strike becomes 0.
    						qdNew.OptionStrike = Convert.ToDecimal(value.Substring(index));
    							  
    						//Standardize CBOE option incremental by 5 MAY NOT NECESSARY WITH IB AND OTHER 
    						if (qdNew.OptionStrike % 5 != 0 && qdNew.OptionStrike % .25M != 0)
    						{
    						   // A strike that is neither a multiple of 5 nor of 0.25 is raised by
    						   // 0.05, e.g. 22.45 gives remainders 2.45 and 0.20 and becomes
    						   // 22.50, while 27.5 is divisible by 0.25 and stays as it is.
    						   qdNew.OptionStrike = qdNew.OptionStrike + .05M;
    						}
						}
					}
              
          catch
          {
          			// Also reached when the last word is not a number.
          			qdNew.OptionStrike = 0;
          }

                    //Look for invalid stock
                    if (qdNew.name == qdNew.symbol && qdNew.price == 0)
                    {
                        qdNew.name = "Invalid Symbol";
                        // Only this flag and the name mark the quote invalid; it is still added to
                        // the list.
                        qdNew.IsValid = false;
                    }

                    qdList.Add(qdNew);
                    line = sr.ReadLine();
                }
                }
            }
            catch (System.Exception ex)
            {
                // Same logging and event path as the stock parser.
                ErrorHandle.LogErrror(ex, false, "Getting Quotes");

                if (DataConnectionFailed != null)
                {
                    DataConnectionFailed(this, new System.EventArgs());
                }

            }

            return qdList;
 
            }
            
            
        /// <summary>
        /// Makes one random quote per comma-separated symbol without any network access; nothing
        /// here checks whether the symbols exist.
        /// </summary>
        private  List<QuoteData> QuoteDateSimulateDataSource(string quoteStringList)
        {
            int index = 0;
            // A null argument throws before the try and is not caught; an empty string gives one
            // element and so one quote with an empty symbol.
            string[] arr = quoteStringList.Split(',');
            string line = arr[index];
            List<QuoteData> qdList = new List<QuoteData>();
            // Seeded with the current millisecond (0 to 999), so calls made in the same
            // millisecond produce the same numbers.
            Random rdn = new Random(DateTime.Now.Millisecond);


            try
            {

                // line becomes null after the last symbol, which ends the loop.
                while (line != null)
                {
                    QuoteData qdNew = new QuoteData();
                    // Each symbol contains no commas after the outer split, so arr1 holds just
                    // that symbol.
                    string[] arr1 = line.Split(',');

                    qdNew.symbol = arr1[0].Replace("\"", "").Trim().ToUpper();
                    // Random.Next excludes its upper bound, so prices are whole numbers from 1 to
                    // 29.
                    qdNew.price = Convert.ToDecimal(rdn.Next(1, 30));
                    qdNew.date = DateTime.Now;

                    // Next(-1, 1) returns -1 or 0, and 0 is turned into 1, so change is between 0
                    // and 1 in size and negative about half the time.
                    int position = rdn.Next(-1, 1);
                    if (position != -1) position = 1;
                    qdNew.change = Convert.ToDecimal(rdn.NextDouble() * position);

                    // Open is derived so that price equals open plus change.
                    qdNew.open = Convert.ToDecimal(qdNew.price - qdNew.change);


                    // High and low are a fixed one unit either side of the price, e.g. price 20
                    // gives high 21 and low 19.
                    qdNew.high = qdNew.price + 1;

                    qdNew.low = qdNew.price - 1;
                    qdNew.volume = rdn.Next(100000, 10000000);
                    qdNew.MktCap = "";
                    // Previous close reuses the high.
                    qdNew.PrevClose = qdNew.high;

                    // Guards the division; e.g. price 20 and change 0.5 give 2.5 percent.
                    if (qdNew.price != 0)
                    {
                        qdNew.PctChange = Convert.ToDouble(qdNew.change / qdNew.price) * 100;
                    }

                    qdNew.AnnRange = "";

                    // Earnings and PE are random whole numbers from 100000 to 9999999.
                    qdNew.earns = rdn.Next(100000, 10000000);
                    qdNew.PE = rdn.Next(100000, 10000000);

                    // Name is the raw symbol text, without the trimming and upper-casing applied
                    // to symbol.
                    qdNew.name = arr1[0];

                    // The strike equals the random price.
                    qdNew.OptionStrike = qdNew.price;

                    //Look for invalid stock
                    if (qdNew.name == qdNew.symbol && qdNew.price == 0)
                    {
                        qdNew.name = "Invalid Symbol";
                    }

                    qdList.Add(qdNew);

                    // Moves to the next symbol, or sets line to null to stop after the last one.
                    index++;
                    if (index < arr.Length)
                    {
                        line = arr[index];
                    }
                    else
                    {
                        line = null;
                    }
                }
            }
            catch (System.Exception ex)
            {
                ErrorHandle.LogErrror(ex, false, "Getting Quotes");

                if (DataConnectionFailed != null)
                {
                    DataConnectionFailed(this, new System.EventArgs());
                }

            }

            // Holds one quote per symbol unless an exception stopped the loop early.
            return qdList;

        }
        //Use for yahoo finacial option chaining
        private List<ChainData> QuoteDataYahooDataSourceOptionChain(string ticker, DateTime expireMonth)
        {
            // Builds one ChainData per option link found on the page.
            List<ChainData> QuoteList = new List<ChainData>();

            try
            {
                // The ticker is inserted into the query without escaping; only the year and month
                // of expireMonth are sent.
                WebRequest webRequest = WebRequest.Create("http://finance.yahoo.com/q/op?s=" + ticker + "&m=" + expireMonth.ToString("yyyy-MM"));

                WebResponse response = webRequest.GetResponse();

                StreamReader reader = new StreamReader(response.GetResponseStream());

                // The whole page is read into memory before matching.
                string htmlText = reader.ReadToEnd();

                int putIndex = 0;
                // Matches anchor tags whose href contains "/q?s=" after one arbitrary character;
                // the lazy .+? stops at the first closing </a>.
                for (Match myMatch = Regex.Match(htmlText, @"<a href\s*=\s*./q\?s=.+?</a>", RegexOptions.IgnoreCase); myMatch.Success; myMatch = myMatch.NextMatch())
                {
                    // The marker position is looked up at the first match; if the marker is
                    // missing IndexOf returns -1, so putIndex stays -1 and every link later counts
                    // as a put.
                    if (putIndex == 0)
                    {
                        putIndex = htmlText.IndexOf("PUT OPTIONS");
                    }

                    // Group 0 is the whole anchor tag; stripping the tags below leaves only the
                    // link text.
                    string symbol = myMatch.Groups[0].ToString();
                    //remove all html code
                    symbol = Regex.Replace(symbol, @"<[^>]*>", "", RegexOptions.IgnoreCase);
                    // Links whose text is exactly "Summary" are skipped; every other matching link
                    // becomes a chain entry.
                    if (symbol != "Summary")
                    {
                        ChainData cd = new ChainData();

                        cd.symbol = symbol;
                        cd.ticker = ticker;
                        cd.expiredate = expireMonth;

                        // Links before the "PUT OPTIONS" text are calls and links after it are
                        // puts, e.g. a link at offset 500 with the marker at 900 is a call.
                        if (myMatch.Index < putIndex)
                        {
                            cd.securityTypeId = SecurityTypeId.Call;
                        }
                        else
                        {
                            cd.securityTypeId = SecurityTypeId.Put;
                        }
                        QuoteList.Add(cd);
                    }
                }//for
            }// try


            catch (System.Exception ex)
            {
 				// Failures are logged and reported the same way as in the quote parsers.
 				ErrorHandle.LogErrror(ex, false, "Getting Quotes");

                if (DataConnectionFailed != null)
                {
                    DataConnectionFailed(this, new System.EventArgs());
                }
           }
            // Entries keep page order: calls first, then puts.
            return QuoteList;
        }
        /// <summary>
        /// Generate Option Quotes
        /// </summary>
        /// <returns></returns>
        private  List<ChainData> QuoteDataSimulateYahooDataSourceOptionChain(string ticker, DateTime expireMonth)
        {
            // Despite the simulation name, this sends the same request and parses the page exactly
            // as the live chain method does.
            List<ChainData> QuoteList = new List<ChainData>();
            try
            {
                WebRequest webRequest = WebRequest.Create("http://finance.yahoo.com/q/op?s=" + ticker + "&m=" + expireMonth.ToString("yyyy-MM"));

                WebResponse response = webRequest.GetResponse();

                StreamReader reader = new StreamReader(response.GetResponseStream());

                string htmlText = reader.ReadToEnd();

                int putIndex = 0;
                // Same link pattern and call/put split as the live chain parser.
                for (Match myMatch = Regex.Match(htmlText, @"<a href\s*=\s*./q\?s=.+?</a>", RegexOptions.IgnoreCase); myMatch.Success; myMatch = myMatch.NextMatch())
                {
                    if (putIndex == 0)
                    {
                        putIndex = htmlText.IndexOf("PUT OPTIONS");
                    }

                    string symbol = myMatch.Groups[0].ToString();
                    //remove all html code
                    symbol = Regex.Replace(symbol, @"<[^>]*>", "", RegexOptions.IgnoreCase);
                    if (symbol != "Summary")
                    {
                        ChainData cd = new ChainData();

                        cd.symbol = symbol;
                        cd.ticker = ticker;
                        cd.expiredate = expireMonth;

                        if (myMatch.Index < putIndex)
                        {
                            cd.securityTypeId = SecurityTypeId.Call;
                        }
                        else
                        {
                            cd.securityTypeId = SecurityTypeId.Put;
                        }

                        QuoteList.Add(cd);
                    }
                }
            }// try


            catch (System.Exception ex)
            {
                ErrorHandle.LogErrror(ex, false, "Getting Quotes");

                if (DataConnectionFailed != null)
                {
                    DataConnectionFailed(this, new System.EventArgs());
                }

            }
            return QuoteList;
        }
    }
}
