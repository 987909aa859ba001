/*
 * Builds the query and parameters for a trade report that lists each position of every trade with
 * its account, strategy and position type. The base report service takes the constructor
 * arguments, and this constructor then fills its report parameters, SQL parameters and SQL map.
 * Optional date and account filters are joined into one WHERE clause, and the matching OleDb
 * parameters are added in the same order.
 */
using System;
using System.Data.OleDb;
using Microsoft.Reporting.WinForms;

namespace OptionsDataAccess
{
    public class rptTradesGeneral: ReportService
    {
        public rptTradesGeneral(string reportPath, int accountID, bool allDates, DateTime startDate, DateTime endate) 
            : base (reportPath, accountID, allDates, startDate, endate)
        {
            ReportPath = reportPath;
            // The inner join on tblPosition gives one row per position, so trade columns such as
            // Profit repeat for each leg of a trade, and trades with no positions are dropped.
            string SQL = "SELECT tblAccount.AccountId, tblAccount.AccountName, tblAccount.AccountTypeId, tblTrade.TradeId, "
                + "tblTrade.TickerId, tblOptionStrategy.StrategyName, tblTrade.Profit, tblTrade.ReturnPct, "
                + "tblTrade.EnterDate as EntryDate, tblTrade.ExitDate, tblTrade.DebitTrade, tblPosition.Symbol, "
		        + "tblPositionType.TradeTypeDesc, tblPosition.Quantity, tblPosition.OpenPrice, tblPosition.StrikePrice, "
                + "tblPosition.Commission, tblPosition.CurrentPrice, tblPosition.ExitPrice, tblPosition.StrikeMonth, "
                + "tblPosition.StrikeYear " 
                + "FROM (((tblTrade INNER JOIN tblAccount ON tblTrade.AccountId = tblAccount.AccountId) "
                + "INNER JOIN tblPosition ON tblTrade.TradeId = tblPosition.TradeId) "
                + "INNER JOIN tblOptionStrategy ON tblTrade.StrategyId = tblOptionStrategy.StrategyId) "
                + "INNER JOIN tblPositionType ON tblPosition.PositionTypeId = tblPositionType.PositionTypeId";

            string Filters = "";

            // Dates reach the report as strings for display and the query as typed Date
            // parameters; OleDb binds parameters by position, so start, end and account must be
            // added in the order their placeholders appear.
            if (allDates == false)
            {
                // Add Params
                ReportParams.Add(new ReportParameter("StartDate", startDate.ToString()));
                ReportParams.Add(new ReportParameter("EndDate", endate.ToString()));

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
                // With accountID 5 and allDates true, the clause becomes " where
                // tblAccount.AccountId = @AccountId" with one parameter; an accountID of 0 adds no
                // account filter.
                if (Filters.Length > 0)
                {
                    Filters = Filters + " and tblAccount.AccountId = @AccountId";
                }
                else
                {
                    Filters = Filters + " tblAccount.AccountId = @AccountId";
                }
            }

            if (Filters.Length > 0)
            {
               Filters = " where " + Filters;
            }

            SQL = SQL + Filters;

            ReportSQL.Add("rptTradesGeneral", SQL);
        }
    }
}
