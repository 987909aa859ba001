/*
 * Builds the query for the failure evaluation report: every position of each trade, joined with
 * its account, strategy, position type and up to three optional indicator names. The constructor
 * appends a WHERE clause from the date range and account, and registers the matching report and
 * query parameters. It stores the query under the key rptEvaluateFailure for GetReportData to run.
 */
using System;
using System.Data.OleDb;
using Microsoft.Reporting.WinForms;

namespace OptionsDataAccess
{
    public class rptEvaluateFailure : ReportService
    {
        public rptEvaluateFailure(string reportPath, int accountID, bool allDates, DateTime startDate, DateTime endate) :
            base(reportPath, accountID, allDates, startDate, endate)
        {
            ReportPath = reportPath;
            string reportSQL;
            // The LEFT JOINs keep trades whose indicator ids match no indicator type; those name
            // columns come back null.
            reportSQL = "SELECT tblAccount.AccountId, tblAccount.AccountName, tblAccount.AccountTypeId, tblTrade.TradeId, tblTrade.TickerId, tblOptionStrategy.StrategyName, tblTrade.Profit, tblTrade.ReturnPct, tblTrade.EnterDate As EntryDate, tblTrade.ExitDate, tblTrade.DebitTrade, tblPosition.Symbol, tblPositionType.TradeTypeDesc, tblPosition.Quantity, tblPosition.OpenPrice, tblPosition.StrikePrice, tblPosition.Commission, tblPosition.CurrentPrice, tblPosition.ExitPrice, tblPosition.StrikeMonth, tblPosition.StrikeYear, tblTrade.ReasonForTrade, tblTrade.ReasonForExit, tblIndicatorTypes.IndicatorName as IndicatorName1, tblTrade.IncicatorValue1, tblIndicatorTypes_1.IndicatorName as IndicatorName2, tblTrade.IndicatorValue2, tblIndicatorTypes_2.IndicatorName as IndicatorName3, tblTrade.IndicatorValue3 FROM ((((((tblTrade INNER JOIN tblAccount ON tblTrade.AccountId = tblAccount.AccountId) INNER JOIN tblPosition ON tblTrade.TradeId = tblPosition.TradeId) INNER JOIN tblOptionStrategy ON tblTrade.StrategyId = tblOptionStrategy.StrategyId) INNER JOIN tblPositionType ON tblPosition.PositionTypeId = tblPositionType.PositionTypeId) LEFT JOIN tblIndicatorTypes ON tblTrade.IndicatorId1 = tblIndicatorTypes.IndicatorId) Left JOIN tblIndicatorTypes AS tblIndicatorTypes_1 ON tblTrade.IndicatorId2 = tblIndicatorTypes_1.IndicatorId) Left JOIN tblIndicatorTypes AS tblIndicatorTypes_2 ON tblTrade.IndicatorId3 = tblIndicatorTypes_2.IndicatorId";

            string wc = "";
            // Report parameters carry the dates as text for display, while the OLE DB parameters
            // carry them typed for the query. The filter names EnterDate, not the alias EntryDate,
            // because the WHERE clause cannot see select aliases.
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

            // An account id of 0 means all accounts. The column is qualified because tblTrade also
            // has AccountId. Example: a date range and account 3 give ' where  EnterDate >=
            // @StartDate and EnterDate <= @EndDate and tblAccount.AccountId = @AccountId',
            // matching the order in which the parameters were added.
            if (accountID != 0)
            {
                OleDbParameter param = new OleDbParameter("@AccountId", OleDbType.Integer);
                param.Value = accountID;
                this.SQLParams.Add(param);

                if (wc.Length > 0)
                    wc += " and tblAccount.AccountId = @AccountId";
                else
                    wc += " tblAccount.AccountId = @AccountId";
            }

            if (wc.Length > 0)
                wc = " where " + wc;

            reportSQL += wc;

            this.ReportSQL.Add("rptEvaluateFailure", reportSQL);
   

        }
    }
}
