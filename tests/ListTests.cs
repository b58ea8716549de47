/*
 * xUnit tests drive the forms in process. They show the forms, call protected handlers by
 * reflection, answer the query dialog from an Application.Idle handler and flatten the result grid
 * to a string. Expected rows depend on MonthPlanData.txt and InputControlsStyles.txt in the base
 * directory.
 */
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;
using ZENLEREX.Client.Xs;
using ZENLEREX.Win.Frm;

public class ListTests
{
    // 查询对话框打开后交给 answer
    static void OnDialog(Action<Form> answer)
    {
        // idle is declared null first so the lambda can unsubscribe itself. Idle is raised by the
        // modal loop a dialog runs, so answer runs while the dialog is open.
        EventHandler idle = null;
        idle = (s, e) =>
        {
            Form dialog = Application.OpenForms.OfType<Xs_MonthPlanMatExeQc>().FirstOrDefault(f => f.Visible);
            if (dialog != null)
            {
                // Unsubscribing before answer means only the first visible dialog is handled.
                Application.Idle -= idle;
                answer(dialog);
            }
        };
        Application.Idle += idle;
    }

    // 依次填写年度、月份、产品编码，再按按钮
    static void Enter(Form dialog, string button, params string[] values)
    {
        // Values map by position to PlanYear, PlanMonth and MatCode; boxes past the given values
        // keep their text.
        for (int i = 0; i < values.Length; i++)
            dialog.Controls[new[] { "PlanYear", "PlanMonth", "MatCode" }[i]].Text = values[i];
        dialog.Controls.OfType<Button>().First(b => b.Text == button).PerformClick();
    }

    static void Call(object target, string method, object argument)
    {
        // Only non-public instance methods are found, and exceptions arrive wrapped in
        // TargetInvocationException.
        target.GetType().GetMethod(method, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(target, new[] { argument });
    }

    static void Click(Form list, string tag)
    {
        ToolBar bar = list.Controls.OfType<ToolBar>().First();
        // Calling the protected OnButtonClick raises ButtonClick for the button whose Tag matches,
        // without a mouse.
        Call(bar, "OnButtonClick", new ToolBarButtonClickEventArgs(bar.Buttons.Cast<ToolBarButton>().First(b => (string)b.Tag == tag)));
    }

    // 结果表格的行数（含表头行）、各行内容
    static string Grid(Form list)
    {
        GridQuery grid = list.Controls.OfType<GridQuery>().First();
        // Gives the GridQuery count, then each real row as "|" plus its cells joined by spaces,
        // e.g. 3|2026 12 A001 ...|2026 12 A002 ... for two rows.
        return grid.Rows.Count + string.Concat(((DataGridView)grid).Rows.Cast<DataGridViewRow>().Select(r => "|" + string.Join(" ", r.Cells.Cast<DataGridViewCell>().Select(c => c.FormattedValue))));
    }

    [Fact]
    public void FirstActivationOpensDialog_ClosingItLeavesListEmpty()
    {
        Xs_MonthPlanMatExeList list = new Xs_MonthPlanMatExeList();
        list.Show();
        int opened = 0;
        OnDialog(dialog => { opened++; dialog.Close(); });
        // The test expects one dialog, an empty grid and a TitleBar cell that was never written.
        Call(list, "OnActivated", EventArgs.Empty);
        Assert.Equal(1, opened);
        Assert.Equal("2|", Grid(list));
        Assert.Equal(DBNull.Value, list.TitleBar.Rows[0][0]);
        list.Close();
    }

    [Fact]
    public void Dialog_TipsNotANumber_RestoresDefaults_BuildsConditionAndCloses()
    {
        Xs_MonthPlanMatExeQc dialog = new Xs_MonthPlanMatExeQc();
        dialog.Show();
        // PlanMonth 1 OR 1=1 fails the int check, so the dialog stays open without a condition.
        Enter(dialog, "确定", "2026", "1 OR 1=1", "A");
        Assert.Equal("请输入数字", dialog.Controls["PlanMonthTip"].Text);
        Assert.True(dialog.Visible && dialog.QueryCondition == null);
        Enter(dialog, "默认");
        Assert.Equal("", dialog.Controls["PlanYear"].Text + dialog.Controls["PlanMonth"].Text + dialog.Controls["MatCode"].Text);
        // The empty year is expected to be filled with the current year before the condition is
        // built.
        Enter(dialog, "确定", "", "12", "A'1");
        string year = DateTime.Now.Year.ToString();
        Assert.Equal("PlanYear = " + year + " AND PlanMonth = 12 AND MatCode LIKE '%A''1%'", dialog.QueryCondition);
        Assert.Equal("年度：" + year + "  月份：12  产品编码：A'1", dialog.TitleCondition);
        Assert.True(dialog.IsDisposed);
    }

    [Fact]
    public void Query_ShowsTitleAndComputedRows()
    {
        Xs_MonthPlanMatExeList list = new Xs_MonthPlanMatExeList();
        list.Show();
        OnDialog(dialog => Enter(dialog, "确定", "2026", "12", "A00"));
        Click(list, "QueryButton");
        Assert.Equal("年度：2026  月份：12  产品编码：A00", list.TitleBar.Rows[0][0]);
        // A00 matches both A001 and A002 as a contains filter. 55.5 shipped of 100 gives a rate of
        // 55.5, and no shipments give 0.
        Assert.Equal("3|2026 12 A001 冷轧板 100 55.5 55.5|2026 12 A002 镀锌板 80 0 0", Grid(list));
        Assert.Equal("执行率%", list.Controls.OfType<GridQuery>().First().Columns[6].HeaderText);
        list.Close();
    }

    [Fact]
    public void Refresh_DoesNothingBeforeQuery_ThenRereadsData()
    {
        Xs_MonthPlanMatExeList list = new Xs_MonthPlanMatExeList();
        list.Show();
        Click(list, "RefreshButton");
        Assert.Equal("2|", Grid(list));
        list.QueryCondition = "MatCode = 'B010'";
        Click(list, "RefreshButton");
        Assert.Equal("2|2026 12 B010 彩涂板 40 12 30", Grid(list));
        string data = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "MonthPlanData.txt"), saved = File.ReadAllText(data);
        // One more outbound line of 8 raises ExeQty from 12 to 20, so the rate is 20 * 100 / 40 =
        // 50. The file is restored before the assert.
        File.AppendAllText(data, "出库\t2026\t12\tB010\t8\n");
        Click(list, "RefreshButton");
        File.WriteAllText(data, saved);
        Assert.Equal("2|2026 12 B010 彩涂板 40 20 50", Grid(list));
        list.Close();
    }

    [Fact]
    public void ShowFormQuery_RunsGivenConditionAtLoad_WithoutDialog()
    {
        Xs_MonthPlanMatExeList list = new Xs_MonthPlanMatExeList { QueryCondition = "PlanMonth = 11", ShowFormQuery = true };
        list.Show();
        // No dialog handler is set; the preset condition is expected to run at activation.
        Call(list, "OnActivated", EventArgs.Empty);
        Assert.Equal("2|2026 11 A001 冷轧板 90 90 100", Grid(list));
        list.Close();
    }

    [Fact]
    public void ExitButtonAndEscClose()
    {
        Xs_MonthPlanMatExeList list = new Xs_MonthPlanMatExeList();
        list.Show();
        Click(list, "ExitButton");
        Assert.True(list.IsDisposed);
        list = new Xs_MonthPlanMatExeList();
        list.Show();
        Control grid = list.Controls.OfType<GridQuery>().First();
        // Escape sent through the grid's key handling is expected to close and dispose the list.
        Call(grid, "ProcessKeyMessage", Message.Create(grid.Handle, 0x100, (IntPtr)Keys.Escape, IntPtr.Zero));
        Assert.True(list.IsDisposed);
    }
}
