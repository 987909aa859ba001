/*
 * Carries the result of a watch analysis as public fields: four results tables, a per-stock table,
 * a total return, summed start and end values, and a name that starts empty rather than null.
 */
using System;

namespace OptionsDataAccess
{
    [CLSCompliant(false)] 
    public class AnalyzeResults
    {
        public OptionsAppDataSet.AnalyzeWatchResultsDataTable analyzeWatchResultsSP;
        public OptionsAppDataSet.AnalyzeWatchResultsDataTable analyzeWatchResultsNas;
        public OptionsAppDataSet.AnalyzeWatchResultsDataTable analyzeWatchResultsDow;
        public OptionsAppDataSet.AnalyzeWatchResultsDataTable analyzeWatchResultsSum;
        public OptionsAppDataSet.AnalyzeWatchStockDataTable analyzeWatchStockResults;
        public decimal WatchTotalReturn;
        public decimal TotalStartValues;
        public decimal TotalEndValues;
        public string watchName = "";
    }
}
