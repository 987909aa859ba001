/*
 * Drives the retirement planner screen by invoking its private link handlers and answering each
 * modal form they open from a timer, which sets the form's named controls and presses its accept
 * button. Screen enters the birth date, retirement age and life expectancy before any other link
 * runs. Tests then check the screen's private labels and, for stored values, the plan rebuilt from
 * the same connection and settings.
 */
using System;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using MyRetirementPlanControls;
using OptionsApp;
using Xunit;

// Retirement planner screen on a fresh RetireApp.mdb: its links open the plan's forms, which save
// what they edit; the plan is read again through MyRetirementPlanFactory as the screen reads it.
// Run under MONO_IOMAP=all and xvfb-run.
public class RetirementTests
{
    // Calls a screen's link handler; the modal form it opens is passed to fill.
    static void Link(object screen, string handler, Action<Form> fill)
    {
        // The handler shows its form modally and does not return until it closes, but the modal
        // loop still dispatches this thread's messages, so this Windows Forms timer keeps ticking
        // and fill can reach the open form.
        var timer = new Timer { Interval = 50 };
        timer.Tick += (s, e) =>
        {
            Form f = Application.OpenForms.Cast<Form>().FirstOrDefault(x => x.Modal && x.Visible);
            if (f == null) return;
            // Stopped before fill so a later tick cannot fill the same form again while its accept
            // click is still running.
            timer.Stop();
            fill(f);
        };
        timer.Start();
        try
        {
            // The handler must be a private instance method; it gets the screen as sender and null
            // event args. A misspelled name makes GetMethod return null, and an exception thrown
            // inside the handler arrives wrapped in TargetInvocationException.
            screen.GetType().GetMethod(handler, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(screen, new object[] { screen, null });
        }
        finally
        {
            timer.Stop();
        }
    }

    static void Set(Form f, string name, object value)
    {
        Control c = f.Controls.Find(name, true)[0];
        // Convert.ToDecimal lets both ints and decimals reach a NumericUpDown; any other control's
        // value must already be a string or the cast throws.
        if (c is NumericUpDown) ((NumericUpDown)c).Value = Convert.ToDecimal(value);
        else if (c is DateTimePicker) ((DateTimePicker)c).Value = (DateTime)value;
        else c.Text = (string)value;
    }

    static Action<Form> Fill(params object[] nameValues)
    {
        return f =>
        {
            // nameValues alternates control name and value, so an odd count throws on the last i +
            // 1; the AcceptButton click means every form filled this way needs one set.
            for (int i = 0; i < nameValues.Length; i += 2)
                Set(f, (string)nameValues[i], nameValues[i + 1]);
            ((Button)f.AcceptButton).PerformClick();
        };
    }

    static string Text(MainControlRetirement screen, string label)
    {
        return TestDatabase.Field<Label>(screen, label).Text;
    }

    static MainControlRetirement Screen(GlobalControler global, int age, int retireAge, int lifeExpectancy)
    {
        var screen = new MainControlRetirement();
        screen.SetDataBind(ref global);
        // The birth date is age years and one day back, so the birthday fell yesterday and age 40
        // shows as exactly 40 whatever today's date.
        Link(screen, "lnkRetireDetails_LinkClicked", Fill("dtpBirthDate", DateTime.Today.AddYears(-age).AddDays(-1),
            "numRetireAge", retireAge, "numLiveExpentency", lifeExpectancy));
        return screen;
    }

    [Fact]
    public void DetailsGiveAgeAndYearsToRetirement()
    {
        GlobalControler global = TestDatabase.OpenFresh();
        Assert.False(global.settingsRetirementPlanner.RegInfo[0].RegExpired); // the program's own trial
        // Ages 40, 65 and 85 give 65 - 40 = 25 years to retirement and 85 - 65 = 20 in retirement.
        MainControlRetirement screen = Screen(global, 40, 65, 85);

        Assert.Equal("40 Years Old", Text(screen, "lblAge"));
        Assert.Equal("25 Years To Retirement", Text(screen, "lblYearsToRetirement"));
        Assert.Equal("20 Years In Retirement", Text(screen, "lblYearsInRetirement"));
        MyRetirementPlan plan = MyRetirementPlan.MyRetirementPlanFactory(global.ConRetiresApp, global.settingsRetirementPlanner);
        Assert.Equal(new[] { 40, 25, 20 }, new[] { plan.PlanContext.Age, plan.PlanContext.YearsToRetire, plan.PlanContext.YearsInRetirment });
    }

    [Fact]
    public void InvalidRegistrationHidesThePlan()
    {
        GlobalControler global = TestDatabase.OpenFresh();
        MainControlRetirement screen = Screen(global, 40, 65, 85);
        global.settingsRetirementPlanner.RegInfo[0] = new DorsaVan.RegistrationInfo(global.settingsRetirementPlanner.SerialNumber, "B-NOT-A-CODE", DorsaVan.ProductLicese.RPL, DateTime.Now);
        // SetRegState is called by hand so the screen reads the replaced registration; the
        // years-in-retirement label then carries the not-registered message.
        screen.SetRegState();

        Assert.Equal("Retirement Plugin Not Registered", Text(screen, "lblYearsInRetirement"));
        Assert.False(TestDatabase.Field<Label>(screen, "lblAge").Visible);
        Assert.False(TestDatabase.Field<LinkLabel>(screen, "lnkRetireDetails").Enabled);
    }

    [Fact]
    public void IncomeAndResourceGiveDisposableIncomeAndYearsResourcesLast()
    {
        GlobalControler global = TestDatabase.OpenFresh();
        MainControlRetirement screen = Screen(global, 63, 65, 85);
        // Income 2,000 a month against a need of 1,000 grown 10% a year for 2 years: 1,210.
        Link(screen, "lnkRetirementIncome1_LinkClicked", Fill("numMonthlyIncome", 2000));
        Link(screen, "lnkRetireNeed_LinkClicked", Fill("numMonthlyNeed", 1000, "numInflationRate", 10));
        // 2,000 income less the inflated need of 1,210 gives 790 disposable.
        Assert.Equal("Disposable Income:  " + 790M.ToString("C"), Text(screen, "lblSumShortFall"));
        Assert.Equal("Resources Are Available", Text(screen, "lblSumResourcesYearsLast"));

        // A need of 3,000 leaves a shortfall of 1,000 a month; 100,000 saved grows 10% a year to
        // 121,000, which lasts 10.1 years of the 20 in retirement.
        Link(screen, "lnkRetireNeed_LinkClicked", Fill("numMonthlyNeed", 3000, "numInflationRate", 0));
        Link(screen, "lnkOtherResources_LinkClicked", Fill("txtItem", "IRA", "numCurrentValue", 100000, "numGrowthRate", 10));
        Assert.Equal("Disposable Income:  " + (-1000M).ToString("C"), Text(screen, "lblSumShortFall"));
        Assert.Equal(121000M.ToString("C") + " At Retirement", Text(screen, "lblResourceRetire"));
        Assert.Equal("Resources Needed In Retirment: Yes", Text(screen, "lblSumResourcesNeeded"));
        // 121,000 over a yearly shortfall of 12 × 1,000 = 12,000 is 10.08 years, shown as 10.1.
        Assert.Equal("Resources Last: " + 10.1.ToString() + " years", Text(screen, "lblSumResourcesYearsLast"));
        Assert.Equal(System.Drawing.Color.Red, TestDatabase.Field<Label>(screen, "lblOverallStatus").BackColor);
    }

    [Fact]
    public void EditThroughAFormIsSavedAndReadAgain()
    {
        GlobalControler global = TestDatabase.OpenFresh();
        MainControlRetirement screen = Screen(global, 40, 65, 85);
        // Asset 300,000 less debt 100,000 gives the 200,000 net worth checked at the end.
        Link(screen, "lnkNetWorth_LinkClicked", Fill("txtItem", "House", "numAssetValue", 300000, "numDebt", 100000));
        Link(screen, "lnkOtherResources_LinkClicked", Fill("txtItem", "IRA", "numCurrentValue", 5000));

        MyRetirementPlan plan = MyRetirementPlan.MyRetirementPlanFactory(global.ConRetiresApp, global.settingsRetirementPlanner);
        // Shown modelessly, so Fill is called directly without Link's timer; myNewRow set to the
        // saved resource row makes the form edit that row.
        using (var form = new frmRetireOtherResources(plan))
        {
            form.myNewRow = plan.PlanContext.ds.MyRetirementResource[0];
            form.Show();
            Fill("txtItem", "401k", "numCurrentValue", 7500)(form);
        }

        plan = MyRetirementPlan.MyRetirementPlanFactory(global.ConRetiresApp, global.settingsRetirementPlanner);
        Assert.Equal(1, plan.PlanContext.ds.MyRetirementResource.Count);
        var resource = plan.PlanContext.ds.MyRetirementResource[0];
        Assert.Equal("401k", resource.Item);
        Assert.Equal(7500M, resource.CurrentValue);
        Assert.Equal("401k: " + 7500M.ToString("C"), resource.ItemSummary);
        Assert.Equal(200000M, plan.MyAssets.AssetNetworthRetirement);
    }
}
