/*
 * Builds the query and parameters for a per-trade percentage report that returns one row per trade
 * with its account, strategy, debit and credit flags, profit and return percentage. Filtering
 * follows the same pattern as the general trade report: a date range when allDates is false and an
 * account when accountID is nonzero, joined under a single WHERE.
 */
using System;
using System.Data.OleDb;
using Microsoft.Reporting.WinForms;

namespace OptionsDataAccess
{
    public class rptTradingPercents : ReportService
    {
        public rptTradingPercents(string reportPath, int accountID, bool allDates, DateTime startDate, DateTime endate) 
            : base (reportPath, accountID, allDates, startDate, endate)
        {
            ReportPath = reportPath;
            // The left join keeps trades whose account row is missing, with null account columns,
            // but the account filter drops them because a null AccountId never matches.
            string SQL = "SELECT tblAccount.AccountId, tblAccount.AccountName, tblAccount.AccountTypeId, "
                + "tblTrade.TradeId, tblTrade.DebitTrade, tblTrade.CreditTrade, tblTrade.StrategyId, "
		        + "tblOptionStrategy.StrategyName, tblTrade.Profit, tblTrade.ReturnPct "
                + "FROM  (tblTrade LEFT JOIN tblAccount ON tblTrade.AccountId = tblAccount.AccountId) INNER JOIN "
                + "tblOptionStrategy ON tblTrade.StrategyId = tblOptionStrategy.StrategyId";

            string Filters = "";

            if (allDates == false)
            {
                // Add Params
                ReportParams.Add(new ReportParameter("StartDate", startDate.ToString()));
                ReportParams.Add(new ReportParameter("EndDate", endate.ToString()));

                // The start and end parameters are added before the account parameter because
                // OleDb matches parameters to placeholders by position, not by name.
                OleDbParameter p1 = new OleDbParameter("@StartDate", OleDbType.Date);
                p1.Value = startDate;
                SQLParams.Add(p1);

                OleDbParameter p2 = new OleDbParameter("@EndDate", OleDbType.Date);
                p2.Value = endate;
                SQLParams.Add(p2);

                Filters = Filters + " EnterDate >= @StartDate and EnterDate <= @EndDate";
            }

            if (accountID != 0)
            {
                OleDbParameter p3 = new OleDbParameter("@AccountId", OleDbType.Integer);
                p3.Value = accountID;
                SQLParams.Add(p3);
                if (Filters.Length > 0)
                {
                    Filters = Filters + " and tblAccount.AccountId = @AccountId";
                }
                else
                {
                    Filters = Filters + " tblAccount.AccountId = @AccountId";
                }
            }

            // Each filter fragment carries its own leading space, so prefixing " where " yields
            // valid SQL; with no filters the query returns every trade.
            if (Filters.Length > 0)
            {
                Filters = " where " + Filters;
            }

            SQL = SQL + Filters;

            ReportSQL.Add("rptTradingPercents", SQL);
        }
    }
}
