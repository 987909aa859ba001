/*
 * Loads trades, positions and accounts into the data set, then flattens them into the
 * rptProfitSummary table with one row per position. The constructor filters only the trade query,
 * by date range and account; positions and accounts load in full. The override first lets the base
 * class fill the three tables. It then wraps each trade with its positions and copies trade,
 * position and account values into a new summary row.
 */
using System;
using System.Linq;
using System.Data.OleDb;
using Microsoft.Reporting.WinForms;

namespace OptionsDataAccess
{
    public class rptProfitSummary : ReportService
    {
        public rptProfitSummary(string reportPath, int accountID, bool allDates, DateTime startDate, DateTime endate) :
            base(reportPath, accountID, allDates, startDate, endate)
        {
            ReportPath = reportPath;
            string reportSQL;
            reportSQL = "SELECT * from tblTrade ";

            string wc = "";
            if (!allDates)
            {
                this.ReportParams.Add(new ReportParameter("StartDate", startDate.ToString()));
                this.ReportParams.Add(new ReportParameter("EndDate", endate.ToString()));

                OleDbParameter param = new OleDbParameter("@StartDate", OleDbType.Date);
                param.Value = startDate;
                this.SQLParams.Add(param);
                param = new OleDbParameter("@EndDate", OleDbType.Date);
                param.Value = endate;
                this.SQLParams.Add(param);
                wc += " EnterDate >= @StartDate and EnterDate <= @EndDate";
            }

            if (accountID != 0)
            {
                OleDbParameter param = new OleDbParameter("@AccountId", OleDbType.Integer);
                param.Value = accountID;
                this.SQLParams.Add(param);

                // The query reads a single table, so AccountId needs no qualifier here.
                if (wc.Length > 0)
                    wc += " and AccountId = @AccountId";
                else
                    wc += " AccountId = @AccountId";
            }

            if (wc.Length > 0)
                wc = " where " + wc;

            reportSQL += wc;

            // These keys must match the typed tables the override reads from: tblTrade,
            // tblPosition and tblAccount.
            this.ReportSQL.Add("tblTrade", reportSQL);
            this.ReportSQL.Add("tblPosition", "Select * from tblPosition");
            this.ReportSQL.Add("tblAccount", "Select * from tblAccount");  

        }

        public override void GetReportData(OleDbConnection con, out OptionsAppDataSet _reportDataSet)
        {
            // This must run first, because the loops below read the tables it fills.
            base.GetReportData(con, out _reportDataSet);
            foreach (OptionsAppDataSet.tblTradeRow tr in _reportDataSet.tblTrade)
            {
                // TradeSpread is given the whole position table along with the trade row.
                TradeSpread t = new TradeSpread(tr, _reportDataSet.tblPosition);
                foreach (Position p in t.Positions)
                {
                    OptionsAppDataSet.rptProfitSummaryRow r = _reportDataSet.rptProfitSummary.NewrptProfitSummaryRow();
                    r.AccountId = t.AccountId;
                    // A trade whose account is missing from tblAccount keeps no name or type.
                    OptionsAppDataSet.tblAccountRow account = _reportDataSet.tblAccount.FindByAccountId(t.AccountId);
                    if (account != null)
                    {
                        r.AccountName = account.AccountName;
                        r.AccountTypeId = account.AccountTypeId;
                    }
                    // Commission covers both sides of the position: the entry commission plus the
                    // exit commission.
                    r.Commission = p.Commission + p.ExitCommission;
                    r.CurrentPrice = p.CurrentPrice;
                    r.DebitTrade = OptionTypes.IsDebitPosition((PositionTypId)p.PositionTypeId);
                    // The entry date comes from the trade row, while the exit date comes from each
                    // position.
                    r.EntryDate = tr.EnterDate;
                    r.ExitDate = p.ExitDate;
                    r.ExitPrice = p.ExitPrice;
                    r.OpenPrice = p.OpenPrice;
                    r.PositionTypeDesc = p.DESC;
                    r.Profit = p.ProfitOrLoss;
                    r.Quantity = Convert.ToInt32(p.Quantity);
                    // Return, strategy, ticker and trade id are trade-level values, so every
                    // position row of a trade carries the same ones.
                    r.ReturnPct = t.Return;
                    r.StrategyName = OptionTypes.GetStrategyDescriptionById((int)t.StrategyId);
                    r.StrikeMonth = p.StrikeMonth;
                    r.StrikePrice = p.StrikePrice;
                    r.StrikeYear = p.StrikeYear;
                    r.Symbol = p.Symbol;
                    r.TickerId = t.TickerId;
                    r.TradeId = t.TradeId;
                    _reportDataSet.rptProfitSummary.AddrptProfitSummaryRow(r);

                }
            }
        }
    }
}
