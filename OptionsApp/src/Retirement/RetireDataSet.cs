/*
 * Builds the retirement plan's in-memory tables as a typed DataSet with three tables. The
 * constructor registers one instance of each table class, and the properties find each table again
 * by the name it passes to its base constructor. A generic base table gives every table an int key
 * as its first column, a row count and a typed indexer. Each concrete table adds its value columns
 * and overrides NewRowFromBuilder so that NewRow hands back its own row class. The row classes
 * read columns through a shared helper that turns a null field into a default.
 */
namespace MyRetirementPlanControls.RetireData
{
    using System;
    using System.Data;

    /// <summary>
    /// Written for this build from MainControlRetirement's calls and the planner's forms: the
    /// retirement plan's typed DataSet, holding the tables of RetireApp.mdb of the same names.
    /// MyRetirementDetail has one row with the plan's single values (rates are percents a year);
    /// MyRetirementResource and MyRetirementNetAssets list the savings and the assets. ItemSummary
    /// is not stored: MyResources fills it from the plan.
    /// </summary>
    public class RetireDataSet : DataSet
    {
        public RetireDataSet()
        {
            this.DataSetName = "RetireDataSet";
            // Tables[name] yields null for a name it lacks, so the properties below depend on
            // these three being added under the exact names their constructors pass to the base. A
            // renamed table would make its property return null rather than throw.
            this.Tables.Add(new MyRetirementDetailDataTable());
            this.Tables.Add(new MyRetirementResourceDataTable());
            this.Tables.Add(new MyRetirementNetAssetsDataTable());
        }

        public MyRetirementDetailDataTable MyRetirementDetail
        {
            get { return (MyRetirementDetailDataTable) this.Tables["MyRetirementDetail"]; }
        }

        public MyRetirementResourceDataTable MyRetirementResource
        {
            get { return (MyRetirementResourceDataTable) this.Tables["MyRetirementResource"]; }
        }

        public MyRetirementNetAssetsDataTable MyRetirementNetAssets
        {
            get { return (MyRetirementNetAssetsDataTable) this.Tables["MyRetirementNetAssets"]; }
        }

        /// <summary>
        /// A table of typed rows whose first column is the key the database numbers (new rows get
        /// negative numbers until they are saved).
        /// </summary>
        public abstract class RetireDataTable<TRow> : DataTable where TRow : DataRow
        {
            protected RetireDataTable(string tableName, string keyColumn) : base(tableName)
            {
                // Added before any other column, the key is always column 0. With seed -1 and step
                // -1, the first new row gets -1 and the second -2, so they cannot collide with the
                // positive numbers loaded from the database. After an insert, PlanContext's
                // RowUpdated handler overwrites the key with the number the database assigned.
                DataColumn key = this.Columns.Add(keyColumn, typeof(int));
                key.AutoIncrement = true;
                key.AutoIncrementSeed = -1;
                key.AutoIncrementStep = -1;
                // PlanContext.Adapter reads PrimaryKey[0] to skip the key among the insert
                // parameters and to bind it last for updates and alone for deletes.
                this.PrimaryKey = new DataColumn[] { key };
            }

            /// <summary>
            /// Rows.Count still includes rows marked Deleted until their changes are accepted; the
            /// plan's sums therefore skip rows by their state.
            /// </summary>
            public int Count
            {
                get { return this.Rows.Count; }
            }

            public TRow this[int index]
            {
                // The cast holds only because each subclass's NewRowFromBuilder builds TRow. An
                // index outside 0..Count-1 throws from Rows; PlanContext.MyDetailRow reads index
                // 0, which its constructor makes sure exists.
                get { return (TRow) this.Rows[index]; }
            }

            protected override Type GetRowType()
            {
                // Must name the same class that NewRowFromBuilder creates.
                return typeof(TRow);
            }
        }

        /// <summary>
        /// A typed row whose empty fields read as the given value: DateTime.MinValue for no date,
        /// 0 for no number.
        /// </summary>
        public abstract class RetireDataRow : DataRow
        {
            protected RetireDataRow(DataRowBuilder rb) : base(rb)
            {
            }

            protected T Get<T>(string column, T nullValue)
            {
                // IsNull is true for DBNull, which a field holds until it is set, so a new detail
                // row reads RetireAge as 0 and BirthDate as DateTime.MinValue. Otherwise the value
                // is unboxed, so T must be exactly the column's type: Get<int> on a decimal column
                // would throw InvalidCastException.
                return this.IsNull(column) ? nullValue : (T) this[column];
            }
        }

        public class MyRetirementDetailDataTable : RetireDataTable<MyRetirementDetailRow>
        {
            public MyRetirementDetailDataTable() : base("MyRetirementDetail", "DetailId")
            {
                // PlanContext.Adapter adds insert and update parameters in column order, so
                // reordering or inserting a column here changes which value the saved queries
                // receive in each position.
                this.Columns.Add("BirthDate", typeof(DateTime));
                this.Columns.Add("RetireAge", typeof(int));
                this.Columns.Add("LiveExpentency", typeof(int));
                this.Columns.Add("MonthlyIncome", typeof(decimal));
                this.Columns.Add("IncomeGrowthRate", typeof(double));
                this.Columns.Add("MonthlyNeed", typeof(decimal));
                this.Columns.Add("InflationRate", typeof(double));
            }

            protected override DataRow NewRowFromBuilder(DataRowBuilder builder)
            {
                // Called by NewRow. Returning the typed row is what lets NewMyRetirementDetailRow
                // and the indexer cast without failing.
                return new MyRetirementDetailRow(builder);
            }

            public MyRetirementDetailRow NewMyRetirementDetailRow()
            {
                return (MyRetirementDetailRow) this.NewRow();
            }

            public void AddMyRetirementDetailRow(MyRetirementDetailRow row)
            {
                // Rows.Add marks the row Added, so the next PlanContext.Update inserts it.
                // MyDetailRow reads only row 0, so a second detail row would be saved but not used
                // there.
                this.Rows.Add(row);
            }
        }

        public class MyRetirementDetailRow : RetireDataRow
        {
            internal MyRetirementDetailRow(DataRowBuilder rb) : base(rb)
            {
            }

            public DateTime BirthDate
            {
                get { return this.Get<DateTime>("BirthDate", DateTime.MinValue); }
                set { this["BirthDate"] = value; }
            }

            public int RetireAge
            {
                get { return this.Get<int>("RetireAge", 0); }
                set { this["RetireAge"] = value; }
            }

            public int LiveExpentency
            {
                get { return this.Get<int>("LiveExpentency", 0); }
                set { this["LiveExpentency"] = value; }
            }

            public decimal MonthlyIncome
            {
                get { return this.Get<decimal>("MonthlyIncome", 0M); }
                set { this["MonthlyIncome"] = value; }
            }

            public double IncomeGrowthRate
            {
                get { return this.Get<double>("IncomeGrowthRate", 0.0); }
                set { this["IncomeGrowthRate"] = value; }
            }

            public decimal MonthlyNeed
            {
                get { return this.Get<decimal>("MonthlyNeed", 0M); }
                set { this["MonthlyNeed"] = value; }
            }

            public double InflationRate
            {
                get { return this.Get<double>("InflationRate", 0.0); }
                set { this["InflationRate"] = value; }
            }
        }

        public class MyRetirementResourceDataTable : RetireDataTable<MyRetirementResourceRow>
        {
            public MyRetirementResourceDataTable() : base("MyRetirementResource", "ResourceId")
            {
                this.Columns.Add("Item", typeof(string));
                this.Columns.Add("CurrentValue", typeof(decimal));
                this.Columns.Add("YearlyContribution", typeof(decimal));
                this.Columns.Add("GrowthRate", typeof(double));
                // ItemSummary is a real column so it can travel with the row. PlanContext.Adapter
                // skips it by name when building parameters, and SetItemSummary accepts its change
                // at once, so filling it neither marks the row for saving nor reaches the
                // database.
                this.Columns.Add("ItemSummary", typeof(string));
            }

            protected override DataRow NewRowFromBuilder(DataRowBuilder builder)
            {
                return new MyRetirementResourceRow(builder);
            }

            public MyRetirementResourceRow NewMyRetirementResourceRow()
            {
                return (MyRetirementResourceRow) this.NewRow();
            }

            public void AddMyRetirementResourceRow(MyRetirementResourceRow row)
            {
                this.Rows.Add(row);
            }
        }

        public class MyRetirementResourceRow : RetireDataRow
        {
            internal MyRetirementResourceRow(DataRowBuilder rb) : base(rb)
            {
            }

            public string Item
            {
                // A missing name reads as an empty string, so SetItemSummary would write a summary
                // that starts with ": ".
                get { return this.Get<string>("Item", ""); }
                set { this["Item"] = value; }
            }

            public decimal CurrentValue
            {
                get { return this.Get<decimal>("CurrentValue", 0M); }
                set { this["CurrentValue"] = value; }
            }

            public decimal YearlyContribution
            {
                get { return this.Get<decimal>("YearlyContribution", 0M); }
                set { this["YearlyContribution"] = value; }
            }

            public double GrowthRate
            {
                get { return this.Get<double>("GrowthRate", 0.0); }
                set { this["GrowthRate"] = value; }
            }

            public string ItemSummary
            {
                get { return this.Get<string>("ItemSummary", ""); }
                set { this["ItemSummary"] = value; }
            }
        }

        public class MyRetirementNetAssetsDataTable : RetireDataTable<MyRetirementNetAssetsRow>
        {
            public MyRetirementNetAssetsDataTable() : base("MyRetirementNetAssets", "AssetId")
            {
                this.Columns.Add("Item", typeof(string));
                this.Columns.Add("AssetValue", typeof(decimal));
                // Debt is subtracted without growth. For example, MyAssets takes AssetValue
                // 100,000 at 3% over 10 years as 134,391.64, then subtracts Debt 20,000 to give
                // 114,391.64.
                this.Columns.Add("Debt", typeof(decimal));
                this.Columns.Add("GrowthRate", typeof(double));
            }

            protected override DataRow NewRowFromBuilder(DataRowBuilder builder)
            {
                return new MyRetirementNetAssetsRow(builder);
            }

            public MyRetirementNetAssetsRow NewMyRetirementNetAssetsRow()
            {
                return (MyRetirementNetAssetsRow) this.NewRow();
            }

            public void AddMyRetirementNetAssetsRow(MyRetirementNetAssetsRow row)
            {
                this.Rows.Add(row);
            }
        }

        public class MyRetirementNetAssetsRow : RetireDataRow
        {
            internal MyRetirementNetAssetsRow(DataRowBuilder rb) : base(rb)
            {
            }

            public string Item
            {
                get { return this.Get<string>("Item", ""); }
                set { this["Item"] = value; }
            }

            public decimal AssetValue
            {
                get { return this.Get<decimal>("AssetValue", 0M); }
                set { this["AssetValue"] = value; }
            }

            public decimal Debt
            {
                get { return this.Get<decimal>("Debt", 0M); }
                set { this["Debt"] = value; }
            }

            public double GrowthRate
            {
                get { return this.Get<double>("GrowthRate", 0.0); }
                set { this["GrowthRate"] = value; }
            }
        }
    }
}
