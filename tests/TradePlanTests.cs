/*
 * Exercises the learning center's trade plan tree, a trade's checklist, financial goals and links.
 * Click runs a private link handler while a 50 ms timer answers the modal dialogs it opens. Step
 * and Rule build fill actions that type into the step or rule form and press its accept button.
 * Tests read the tree's node texts, then reopen the same folder with TestDatabase.Open to check
 * what was stored.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using OptionsApp;
using OptionsApp.Controls;
using OptionsDataAccess;
using Xunit;

// Trade Plan screen (learning center): plan steps and rules through the tree, a trade's checklist,
// financial goals and links. Run under MONO_IOMAP=all and xvfb-run.
public class TradePlanTests
{
    const BindingFlags Any = BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic;

    // Clicks a link's private handler with the dialogs it opens answered: a delete confirmation
    // gets Yes, any other dialog is passed to fill. Returns the titles of the dialogs seen.
    static List<string> Click(object control, string handler, Action<Form> fill = null)
    {
        var seen = new List<string>();
        // done.Add returns false for a form already handled, so a dialog still open on a later
        // tick is not answered twice.
        var done = new HashSet<Form>();
        var timer = new Timer { Interval = 50 };
        timer.Tick += (s, e) =>
        {
            // Copied with ToList because clicking or closing a form changes OpenForms while it is
            // being walked.
            foreach (Form f in Application.OpenForms.Cast<Form>().ToList())
            {
                if (!f.Modal || !f.Visible || !done.Add(f))
                    continue;
                seen.Add(f.Text);
                // The ampersand is stripped so a button captioned with a mnemonic, such as &Yes,
                // still matches.
                Button yes = f.Controls.OfType<Button>().FirstOrDefault(b => b.Text.Replace("&", "") == "Yes");
                // Only a delete confirmation that has a Yes button is confirmed; every other
                // dialog goes to fill, or is closed when no fill was given.
                if (f.Text == "Confirm Delete" && yes != null)
                    yes.PerformClick();
                else if (fill != null)
                    fill(f);
                else
                    f.Close();
            }
        };
        timer.Start();
        try
        {
            // The sender is the control and the event args are null; the call returns once the
            // handler's modal dialogs have closed.
            control.GetType().GetMethod(handler, Any).Invoke(control, new object[] { control, null });
        }
        finally
        {
            timer.Stop();
        }
        return seen;
    }

    static T Find<T>(Form f, string name) where T : Control
    {
        return (T)f.Controls.Find(name, true)[0];
    }

    static Action<Form> Step(string text, int priority = 0)
    {
        return f =>
        {
            Find<TextBox>(f, "txtStep").Text = text;
            // A priority of 0 keeps the form's own value; only a positive one is typed in.
            if (priority > 0)
                Find<NumericUpDown>(f, "numPriority").Value = priority;
            ((Button)f.AcceptButton).PerformClick();
        };
    }

    static Action<Form> Rule(int stepIndex, string text, int order = 0)
    {
        return f =>
        {
            Find<ComboBox>(f, "cboStep").SelectedIndex = stepIndex;
            Find<TextBox>(f, "txtRule").Text = text;
            if (order > 0)
                Find<NumericUpDown>(f, "numOrder").Value = order;
            ((Button)f.AcceptButton).PerformClick();
        };
    }

    static string[] Rows(TreeNodeCollection nodes)
    {
        return nodes.Cast<TreeNode>().Select(n => n.Text).ToArray();
    }

    [Fact]
    public void StepsAndRulesAddEditReorderAndDeleteThroughTheTree()
    {
        string dir;
        GlobalControler global = TestDatabase.OpenFresh(out dir);
        var center = new MainControlLearningCenter();
        center.SetDataBind(ref global);
        TradePlan plan = TestDatabase.Field<TradePlan>(center, "tradePlan2");
        var tree = plan.treeView1;

        Assert.Equal(new[] { "Trade Plan Step" }, Click(plan, "lnkAddStep_LinkClicked", Step("Entry")));
        Click(plan, "lnkAddStep_LinkClicked", Step("Exit"));
        Click(plan, "lnkAddGoal_LinkClicked", Rule(0, "Check trend"));
        Click(plan, "lnkAddGoal_LinkClicked", Rule(0, "Check volume"));
        // Each step's number appears in its text; both rules list under the step chosen with index
        // 0.
        Assert.Equal(new[] { "Step 1: Entry", "Step 2: Exit" }, Rows(tree.Nodes));
        Assert.Equal(new[] { "Rule: Check trend", "Rule: Check volume" }, Rows(tree.Nodes[0].Nodes));

        // Reorder: the first rule moves behind the second, the first step behind the second.
        tree.SelectedNode = (TreeControl.Tree.TreeNodeAdv)tree.Nodes[0].Nodes[0];
        // The same Rule fill edits the selected rule, renaming it and giving it order 3, past the
        // other rule.
        Click(plan, "lnkEditGoal_LinkClicked", Rule(0, "Check trend again", 3));
        Assert.Equal(new[] { "Rule: Check volume", "Rule: Check trend again" }, Rows(tree.Nodes[0].Nodes));
        tree.SelectedNode = (TreeControl.Tree.TreeNodeAdv)tree.Nodes[0];
        // Priority 3 puts Entry after Exit, which is step 2; its two rules move with it, so it is
        // now Nodes[1].
        Click(plan, "lnkEditGoal_LinkClicked", Step("Entry", 3));
        Assert.Equal(new[] { "Step 2: Exit", "Step 3: Entry" }, Rows(tree.Nodes));
        Assert.Equal(2, tree.Nodes[1].Nodes.Count);

        // A rule is deleted alone; deleting its step takes the other rules with it, in the store too.
        tree.SelectedNode = (TreeControl.Tree.TreeNodeAdv)tree.Nodes[1].Nodes[0];
        Click(plan, "lnkDeleteGoal_LinkClicked");
        Assert.Equal(new[] { "Rule: Check trend again" }, Rows(tree.Nodes[1].Nodes));
        tree.SelectedNode = (TreeControl.Tree.TreeNodeAdv)tree.Nodes[1];
        // Deleting the step opens exactly one dialog, Confirm Delete, which Click answers with
        // Yes.
        Assert.Equal(new[] { "Confirm Delete" }, Click(plan, "lnkDeleteGoal_LinkClicked"));
        Assert.Equal(new[] { "Step 2: Exit" }, Rows(tree.Nodes));
        Assert.Empty(tree.Nodes[0].Nodes);

        GlobalControler again = TestDatabase.Open(dir);
        // The reopened store holds only the Exit step and no rules, so Entry's remaining rule was
        // removed along with it.
        Assert.Equal(new[] { "Exit" }, again.tradePlan.tbltradePlan.Cast<OptionsAppDataSet.tblTradePlanRow>().Select(r => r.TradePlanDesc).ToArray());
        Assert.Empty(again.tradePlanRule.tbltradePlanRule);
    }

    [Fact]
    public void TradeChecklistTickedAndSavedComesBackTicked()
    {
        string dir;
        GlobalControler global = TestDatabase.OpenFresh(out dir);
        // The step row is saved first because each rule row takes its TradePlanTradeId; every
        // Update writes the table before the next row needs that key.
        var step = global.tradePlanTrade.tbltradePlanTrade.AddtblTradePlanTradeRow(7, 1, "Entry", 1, false, "");
        global.tradePlanTrade.Update();
        foreach (int order in new[] { 1, 2 })
        {
            global.tradePlanRuleTrade.tbltradePlanRuleTrade.AddtblTradePlanRuleTradeRow(order, step.TradePlanTradeId, "Rule " + order, order, false);
            global.tradePlanRuleTrade.Update();
        }

        var plan = new TradePlan();
        plan.BindControl(ref global, 7);
        plan.MaxMode();
        var row = plan.treeView1.Nodes[0];
        Assert.Equal(new[] { "Rule: Rule 1", "Rule: Rule 2" }, Rows(row.Nodes));

        // Ticking the step ticks its rules; unticking one rule unticks the step again.
        ((TreeControl.Tree.Node)row.Tag).CheckState = CheckState.Checked;
        // Setting the node's check state and then calling the handler with the node as sender
        // mimics a click on its box.
        plan.GetType().GetMethod("treeView1_CheckBoxClicked", Any).Invoke(plan, new object[] { row, EventArgs.Empty });
        Assert.True(row.Nodes[1].Checked);
        ((TreeControl.Tree.Node)row.Nodes[1].Tag).CheckState = CheckState.Unchecked;
        plan.GetType().GetMethod("treeView1_CheckBoxClicked", Any).Invoke(plan, new object[] { row.Nodes[1], EventArgs.Empty });
        // SaveChecks is called directly to store the states before the reopen.
        plan.GetType().GetMethod("SaveChecks", Any).Invoke(plan, null);

        GlobalControler again = TestDatabase.Open(dir);
        var back = new TradePlan();
        back.BindControl(ref again, 7);
        row = back.treeView1.Nodes[0];
        // Ticking the step ticked both rules, and unticking rule 2 unticked the step again, so the
        // stored states are step off, rule 1 on, rule 2 off.
        Assert.Equal(new[] { false, true, false }, new[] { row.Checked, row.Nodes[0].Checked, row.Nodes[1].Checked });
    }

    [Fact]
    public void FinancialGoalAddedEditedAndReachedAndLinksListed()
    {
        string dir;
        GlobalControler global = TestDatabase.OpenFresh(out dir);
        global.links.tbllinks.AddtblLinksRow("Planning site", "http://127.0.0.1/plan", 1);
        global.links.Update();
        var host = new Form();
        // Hosted in a shown form and docked, as on the running screen, before binding.
        var center = new MainControlLearningCenter { Dock = DockStyle.Fill };
        host.Controls.Add(center);
        host.Show();
        center.SetDataBind(ref global);
        TestDatabase.Field<RadioButton>(center, "rdFinancialGoals").Checked = true;
        var goals = TestDatabase.Field<FinancialGoals>(center, "financialGoals2");
        var grid = TestDatabase.Field<DataGridView>(goals, "grdFinancialGoals");

        DateTime target = DateTime.Today.AddYears(1);
        Click(goals, "lnkAddGoal_LinkClicked", f =>
        {
            ((frmFinancialGoal)f).txtGoal.Text = "Retire early";
            // target is today plus a year with no time of day, so the stored date can be compared
            // exactly below.
            Find<DateTimePicker>(f, "txtTargetDate").Value = target;
            ((Button)f.AcceptButton).PerformClick();
        });
        Assert.Equal(1, grid.Rows.Count);
        string shown = null;
        Click(goals, "lnkEditGoal_LinkClicked", f =>
        {
            // Read before it is changed, to show the edit form opened on the goal just added.
            shown = ((frmFinancialGoal)f).txtGoal.Text;
            ((frmFinancialGoal)f).txtGoal.Text = "Retire at 50";
            Find<CheckBox>(f, "chkGoalReached").Checked = true;
            ((Button)f.AcceptButton).PerformClick();
        });
        Assert.Equal("Retire early", shown);

        // Single requires that the edit changed the goal rather than adding a second one.
        var saved = TestDatabase.Open(dir).financialGoals.tblfinancialGoalData.Cast<OptionsAppDataSet.tblFinancialGoalRow>().Single();
        Assert.Equal(new object[] { "Retire at 50", target, true }, new object[] { saved.FinancialGoalDesc, saved.GoalTargetDate, saved.GoalReached });

        TestDatabase.Field<RadioButton>(center, "rdInternetResources").Checked = true;
        var pnlLinks = TestDatabase.Field<Panel>(center, "pnlLinks");
        Assert.Contains("Planning site", pnlLinks.Controls.OfType<LinkLabel>().Select(l => l.Text));
        host.Close();
    }
}
