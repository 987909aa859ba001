namespace MyRetirementPlanControls
{
    using System;
    using System.Data;
    using System.Data.OleDb;
    using System.Drawing;
    using MyRetirementPlanControls.RetireData;

    /// <summary>
    /// Written for this build from MainControlRetirement's calls: the retirement plan read from
    /// RetireApp.mdb. The sums are worked out from the plan's rows each time they are read, so a
    /// screen refresh after a form shows the form's edits. Money is monthly for income and need,
    /// and grows by its yearly rate up to the retirement year.
    /// </summary>
    public class MyRetirementPlan
    {
        private PlanContext planContext;
        private MyIncome myIncome;
        private MyNeed myNeed;
        private MyResources myResources;
        private MyAssets myAssets;
        private MySummary mySummary;

        private MyRetirementPlan(PlanContext planContext)
        {
            this.planContext = planContext;
            this.myIncome = new MyIncome(planContext);
            this.myNeed = new MyNeed(planContext);
            this.myResources = new MyResources(planContext);
            this.myAssets = new MyAssets(planContext);
            this.mySummary = new MySummary(this);
        }

        /// <summary>
        /// Loads the plan's tables from the retirement database. The screen passes the planner's
        /// settings too; the plan itself reads nothing from them.
        /// </summary>
        public static MyRetirementPlan MyRetirementPlanFactory(OleDbConnection con, ZenriVan.AppSettings settings)
        {
            MyRetirementPlan plan = new MyRetirementPlan(new PlanContext(con));
            plan.MyResources.SetItemSummary();
            return plan;
        }

        public PlanContext PlanContext { get { return this.planContext; } }
        public MyIncome MyIncome { get { return this.myIncome; } }
        public MyNeed MyNeed { get { return this.myNeed; } }
        public MyResources MyResources { get { return this.myResources; } }
        public MyAssets MyAssets { get { return this.myAssets; } }
        public MySummary MySummary { get { return this.mySummary; } }

        /// <summary>
        /// Saves every edited row of the plan, then refreshes the resource summaries (which
        /// depend on the years to retirement).
        /// </summary>
        public void Save()
        {
            this.planContext.Update();
            this.myResources.SetItemSummary();
        }

        /// <summary>
        /// Value grown by a yearly rate in percent for a number of years, with a payment added at
        /// the end of each year.
        /// </summary>
        public static decimal FutureValue(decimal value, double ratePercent, int years, decimal yearlyPayment)
        {
            double growth = 1.0 + (ratePercent / 100.0);
            double result = (double) value * Math.Pow(growth, years);
            if (ratePercent == 0.0)
            {
                result += (double) yearlyPayment * years;
            }
            else
            {
                result += (double) yearlyPayment * ((Math.Pow(growth, years) - 1.0) / (growth - 1.0));
            }
            return Math.Round((decimal) result, 2);
        }
    }

    /// <summary>
    /// The plan's rows and the dates worked out from its detail row.
    /// </summary>
    public class PlanContext
    {
        private RetireDataSet _ds = new RetireDataSet();
        private OleDbDataAdapter detailAdapter;
        private OleDbDataAdapter resourceAdapter;
        private OleDbDataAdapter assetAdapter;

        public PlanContext(OleDbConnection con)
        {
            this.detailAdapter = Adapter(con, this._ds.MyRetirementDetail);
            this.resourceAdapter = Adapter(con, this._ds.MyRetirementResource);
            this.assetAdapter = Adapter(con, this._ds.MyRetirementNetAssets);
            this.detailAdapter.Fill(this._ds.MyRetirementDetail);
            this.resourceAdapter.Fill(this._ds.MyRetirementResource);
            this.assetAdapter.Fill(this._ds.MyRetirementNetAssets);
            // The template holds the one detail row; a database without it gets it on first save.
            if (this._ds.MyRetirementDetail.Count == 0)
            {
                this._ds.MyRetirementDetail.AddMyRetirementDetailRow(this._ds.MyRetirementDetail.NewMyRetirementDetailRow());
            }
        }

        /// <summary>
        /// An adapter over the saved queries sel/ins/upd/del + table name. Their parameters are
        /// the table's columns in order, the key last for an update and alone for a delete;
        /// ItemSummary is not stored.
        /// </summary>
        private static OleDbDataAdapter Adapter(OleDbConnection con, DataTable table)
        {
            OleDbDataAdapter adapter = new OleDbDataAdapter("sel" + table.TableName, con);
            adapter.SelectCommand.CommandType = CommandType.StoredProcedure;
            adapter.InsertCommand = new OleDbCommand("ins" + table.TableName, con);
            adapter.InsertCommand.CommandType = CommandType.StoredProcedure;
            adapter.UpdateCommand = new OleDbCommand("upd" + table.TableName, con);
            adapter.UpdateCommand.CommandType = CommandType.StoredProcedure;
            adapter.DeleteCommand = new OleDbCommand("del" + table.TableName, con);
            adapter.DeleteCommand.CommandType = CommandType.StoredProcedure;
            DataColumn key = table.PrimaryKey[0];
            foreach (DataColumn column in table.Columns)
            {
                if (column == key || column.ColumnName == "ItemSummary")
                {
                    continue;
                }
                adapter.InsertCommand.Parameters.Add("@" + column.ColumnName, DbType(column.DataType), 255, column.ColumnName);
                adapter.UpdateCommand.Parameters.Add("@" + column.ColumnName, DbType(column.DataType), 255, column.ColumnName);
            }
            adapter.UpdateCommand.Parameters.Add("@" + key.ColumnName, OleDbType.Integer, 8, key.ColumnName);
            adapter.DeleteCommand.Parameters.Add("@" + key.ColumnName, OleDbType.Integer, 8, key.ColumnName);
            adapter.RowUpdated += new OleDbRowUpdatedEventHandler(adapter_RowUpdated);
            return adapter;
        }

        private static OleDbType DbType(Type type)
        {
            if (type == typeof(DateTime)) return OleDbType.DBDate;
            if (type == typeof(int)) return OleDbType.Integer;
            if (type == typeof(decimal)) return OleDbType.Currency;
            if (type == typeof(double)) return OleDbType.Double;
            return OleDbType.VarChar;
        }

        private static void adapter_RowUpdated(object sender, OleDbRowUpdatedEventArgs e)
        {
            if (e.StatementType == StatementType.Insert)
            {
                OleDbCommand icmd = new OleDbCommand("SELECT @@IDENTITY", e.Command.Connection);
                e.Row[e.Row.Table.PrimaryKey[0]] = (int) icmd.ExecuteScalar();
            }
        }

        /// <summary>
        /// Saves the added, edited and deleted rows of the three tables.
        /// </summary>
        public void Update()
        {
            this.detailAdapter.Update(this._ds.MyRetirementDetail);
            this.resourceAdapter.Update(this._ds.MyRetirementResource);
            this.assetAdapter.Update(this._ds.MyRetirementNetAssets);
        }

        public RetireDataSet ds
        {
            get { return this._ds; }
        }

        public RetireDataSet.MyRetirementDetailRow MyDetailRow
        {
            get { return this._ds.MyRetirementDetail[0]; }
        }

        /// <summary>
        /// Age in whole years today.
        /// </summary>
        public int Age
        {
            get
            {
                DateTime birth = this.MyDetailRow.BirthDate;
                DateTime today = DateTime.Now.Date;
                int age = today.Year - birth.Year;
                if (birth.Date > today.AddYears(-age))
                {
                    age--;
                }
                return age;
            }
        }

        public int YearsToRetire
        {
            get { return this.MyDetailRow.RetireAge - this.Age; }
        }

        public int YearsInRetirment
        {
            get { return this.MyDetailRow.LiveExpentency - this.MyDetailRow.RetireAge; }
        }

        /// <summary>
        /// Years the money grows before retirement: none once retirement is reached.
        /// </summary>
        public int YearsOfGrowth
        {
            get { return Math.Max(0, this.YearsToRetire); }
        }
    }

    /// <summary>
    /// Monthly income at retirement: today's expected income grown by its yearly rate.
    /// </summary>
    public class MyIncome
    {
        private PlanContext context;

        public MyIncome(PlanContext context)
        {
            this.context = context;
        }

        public decimal RetirementIncome
        {
            get { return MyRetirementPlan.FutureValue(this.context.MyDetailRow.MonthlyIncome, this.context.MyDetailRow.IncomeGrowthRate, this.context.YearsOfGrowth, 0M); }
        }
    }

    /// <summary>
    /// Monthly need at retirement: today's monthly need grown by inflation.
    /// </summary>
    public class MyNeed
    {
        private PlanContext context;

        public MyNeed(PlanContext context)
        {
            this.context = context;
        }

        public decimal RetirmentNeedTotal
        {
            get { return MyRetirementPlan.FutureValue(this.context.MyDetailRow.MonthlyNeed, this.context.MyDetailRow.InflationRate, this.context.YearsOfGrowth, 0M); }
        }
    }

    /// <summary>
    /// Savings at retirement: each resource grown by its rate with its yearly contribution.
    /// </summary>
    public class MyResources
    {
        private PlanContext context;

        public MyResources(PlanContext context)
        {
            this.context = context;
        }

        public decimal ValueAtRetirement(RetireDataSet.MyRetirementResourceRow row)
        {
            return MyRetirementPlan.FutureValue(row.CurrentValue, row.GrowthRate, this.context.YearsOfGrowth, row.YearlyContribution);
        }

        public decimal SumAtRetirement
        {
            get
            {
                decimal sum = 0M;
                foreach (RetireDataSet.MyRetirementResourceRow row in this.context.ds.MyRetirementResource.Rows)
                {
                    if (row.RowState != DataRowState.Deleted)
                    {
                        sum += this.ValueAtRetirement(row);
                    }
                }
                return sum;
            }
        }

        /// <summary>
        /// The grid's line for each resource: its name and its value at retirement. This is not
        /// stored, so the rows stay unchanged.
        /// </summary>
        public void SetItemSummary()
        {
            foreach (RetireDataSet.MyRetirementResourceRow row in this.context.ds.MyRetirementResource.Rows)
            {
                if (row.RowState == DataRowState.Unchanged)
                {
                    row.ItemSummary = row.Item + ": " + this.ValueAtRetirement(row).ToString("C");
                    row.AcceptChanges();
                }
            }
        }
    }

    /// <summary>
    /// Net asset equity: each asset grown by its rate less its debt.
    /// </summary>
    public class MyAssets
    {
        private PlanContext context;

        public MyAssets(PlanContext context)
        {
            this.context = context;
        }

        public decimal AssetNetworth(int years)
        {
            decimal sum = 0M;
            foreach (RetireDataSet.MyRetirementNetAssetsRow row in this.context.ds.MyRetirementNetAssets.Rows)
            {
                if (row.RowState != DataRowState.Deleted)
                {
                    sum += MyRetirementPlan.FutureValue(row.AssetValue, row.GrowthRate, years, 0M) - row.Debt;
                }
            }
            return sum;
        }

        public decimal AssetNetworthRetirement
        {
            get { return this.AssetNetworth(this.context.YearsOfGrowth); }
        }
    }

    /// <summary>
    /// Income against need at retirement, and how long the resources cover a shortfall.
    /// </summary>
    public class MySummary
    {
        private MyRetirementPlan plan;

        public MySummary(MyRetirementPlan plan)
        {
            this.plan = plan;
        }

        /// <summary>
        /// Monthly income left after the need; negative is a shortfall.
        /// </summary>
        public decimal RetirementDisposibleIncome
        {
            get { return this.plan.MyIncome.RetirementIncome - this.plan.MyNeed.RetirmentNeedTotal; }
        }

        public bool IsResourcesNeeded
        {
            get { return this.RetirementDisposibleIncome < 0M; }
        }

        /// <summary>
        /// Years the resources at retirement pay the yearly shortfall, to one decimal;
        /// double.MaxValue when there is no shortfall.
        /// </summary>
        public double ResourcesLastYears
        {
            get
            {
                if (!this.IsResourcesNeeded)
                {
                    return double.MaxValue;
                }
                decimal yearlyShortfall = -this.RetirementDisposibleIncome * 12M;
                return Math.Round((double) (this.plan.MyResources.SumAtRetirement / yearlyShortfall), 1);
            }
        }

        /// <summary>
        /// Green when the resources last through the years in retirement, red when they do not.
        /// </summary>
        public Color StatusColor
        {
            get
            {
                if (this.ResourcesLastYears >= this.plan.PlanContext.YearsInRetirment)
                {
                    return Color.LightGreen;
                }
                return Color.Red;
            }
        }
    }
}
