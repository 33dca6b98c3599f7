/*
 * Drives the right-click menu program's Form1, started through Host with the file path as its
 * argument, against the same data folder. Tests read labels and buttons by reflection and move the
 * chosen date through the link handlers. They then check what Add, Update, Remove, Cancel and
 * Escape leave in CronList.csv and the log. The saving and cancelling actions should also close
 * and dispose the form.
 */
using TidyFileCronManMenu;
using Xunit;

public class MenuTests
{
    private const string File1 = "/tmp/shot 1.png";

    /// <summary>Opens the Menu as the right-click entry starts it: with the file as its one argument.</summary>
    private static Form1 Start(params string[] args)
    {
        return Host.Start<Form1>(args);
    }

    private static string Text(Form1 form, string control)
    {
        return Host.Field<Control>(form, control).Text;
    }

    /// <summary>
    /// Formats a date the way labelDate shows it, e.g. "March 04, 2027" with English month names.
    /// </summary>
    private static string Shown(DateTime date)
    {
        return date.ToString("MMMM dd, yyyy");
    }

    [Fact]
    public void StartOffersAddOrUpdateAndRemove()
    {
        // The list holds a Keep row and then a Delete row for File1. The info label should report
        // the Delete row's date, 2027-03-04, and the form should offer Update and Remove.
        Host.Reset("2026-01-02,Keep," + File1 + "\n2027-03-04,Delete," + File1 + "\r\n");
        using (Form1 form = Start(File1))
        {
            Assert.Equal(File1, Text(form, "labelFile"));
            Assert.Equal("Update", Text(form, "buttonOK"));
            Assert.True(Host.Field<Button>(form, "buttonRemove").Visible);
            Assert.StartsWith("Scheduled for " + Shown(new DateTime(2027, 3, 4)), Text(form, "labelInfo"));
            Assert.Equal(Shown(DateTime.Today), Text(form, "labelDate"));
        }
        using (Form1 form = Start("/tmp/other.png"))
        {
            Assert.Equal("Add", Text(form, "buttonOK"));
            Assert.True(Host.Field<Button>(form, "buttonOK").Visible);
            Assert.False(Host.Field<Button>(form, "buttonRemove").Visible);
        }
        // Started with no argument, the form should show an M100 error and hide both action
        // buttons.
        using (Form1 form = Start())
        {
            Assert.StartsWith("Error M100", Text(form, "labelFile"));
            Assert.False(Host.Field<Button>(form, "buttonOK").Visible);
            Assert.False(Host.Field<Button>(form, "buttonRemove").Visible);
        }
    }

    [Fact]
    public void DatePickingMovesTheDate()
    {
        Host.Reset(null);
        using (Form1 form = Start(File1))
        {
            // Each handler is paired with the move it should make. The expected date replays the
            // same moves from today, so a month step that clamps a day such as the 31st is
            // followed the same way on both sides.
            var steps = new (string Handler, Func<DateTime, DateTime> Move)[]
            {
                ("linkLabelP1d_LinkClicked", d => d.AddDays(1)),
                ("linkLabelP1w_LinkClicked", d => d.AddDays(7)),
                ("linkLabelP1m_LinkClicked", d => d.AddMonths(1)),
                ("linkLabelM1m_LinkClicked", d => d.AddMonths(-1)),
                ("linkLabelM1w_LinkClicked", d => d.AddDays(-7)),
                ("linkLabelM1d_LinkClicked", d => d.AddDays(-1)),
                ("linkLabelToday_LinkClicked", d => DateTime.Today),
            };
            DateTime expected = DateTime.Today;
            foreach (var step in steps)
            {
                Host.Call(form, step.Handler, null, null);
                expected = step.Move(expected);
                Assert.Equal(Shown(expected), Text(form, "labelDate"));
            }
            Host.Call(form, "linkLabelP1w_LinkClicked", null, null);
            // After moving a week ahead, clicking the date label should bring it back to today.
            Host.Call(form, "labelDate_Click", null, EventArgs.Empty);
            Assert.Equal(Shown(DateTime.Today), Text(form, "labelDate"));
        }
    }

    [Fact]
    public void MonthMovesKeepToTheMonthsLastDay()
    {
        Host.Reset(null);
        using (Form1 form = Start(File1))
        {
            var date1 = typeof(Form1).GetField("date1", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic);
            // date1 is set directly to reach month ends. 2027-01-31 plus a month should show
            // 2027-02-28, and 2028-03-31 minus a month should show 2028-02-29, since 2028 is a
            // leap year.
            date1.SetValue(form, new DateTime(2027, 1, 31));
            Host.Call(form, "linkLabelP1m_LinkClicked", null, null);
            Assert.Equal(Shown(new DateTime(2027, 2, 28)), Text(form, "labelDate"));
            date1.SetValue(form, new DateTime(2028, 3, 31));
            Host.Call(form, "linkLabelM1m_LinkClicked", null, null);
            Assert.Equal(Shown(new DateTime(2028, 2, 29)), Text(form, "labelDate"));
        }
    }

    [Fact]
    public void AddCreatesTheFolderAndAppendsTheRow()
    {
        Host.Reset(null);
        // Reset(null) left no data folder, so saving must create it; no using, because OK should
        // close the form.
        Form1 form = Start(File1);
        Host.Call(form, "linkLabelP1w_LinkClicked", null, null);
        Host.Field<Button>(form, "buttonOK").PerformClick();
        string row = DateTime.Today.AddDays(7).ToString("yyyy-MM-dd") + ",Delete," + File1;
        Assert.Equal(new[] { row }, File.ReadAllLines(Host.ListFile));
        Assert.Contains("==> Added " + DateTime.Today.AddDays(7).ToString("yyyy-MM-dd") + "," + File1, Host.Log());
        Assert.True(form.IsDisposed);
    }

    [Fact]
    public void UpdateReplacesEveryRowOfTheFileAndKeepsTheOtherRows()
    {
        Host.Reset("2026-01-01,Delete," + File1 + "\r\n\r\n2026-01-02,Keep,/tmp/b.txt\r\n2026-01-03,Delete,/tmp/c,d.txt\r\n"
            + "2026-01-04,Delete,/tmp/e.txt\r\n2026-01-05,Keep," + File1 + "\r\n2026-01-06,Delete," + File1 + "\r\n");
        Form1 form = Start(File1);
        Host.Call(form, "linkLabelM1d_LinkClicked", null, null);
        Host.Field<Button>(form, "buttonOK").PerformClick();
        // Every File1 row, Keep rows included, goes along with the blank line. The other rows keep
        // their order, and the new row dated yesterday is appended last.
        Assert.Equal(new[] { "2026-01-02,Keep,/tmp/b.txt", "2026-01-03,Delete,/tmp/c,d.txt", "2026-01-04,Delete,/tmp/e.txt",
            DateTime.Today.AddDays(-1).ToString("yyyy-MM-dd") + ",Delete," + File1 }, File.ReadAllLines(Host.ListFile));
        Assert.True(form.IsDisposed);
    }

    [Fact]
    public void RemoveDropsTheFilesRows()
    {
        Host.Reset("2026-01-01,Delete," + File1 + "\n2026-01-04,Delete,/tmp/e.txt\n");
        Form1 form = Start(File1);
        Host.Field<Button>(form, "buttonRemove").PerformClick();
        Assert.Equal(new[] { "2026-01-04,Delete,/tmp/e.txt" }, File.ReadAllLines(Host.ListFile));
        Assert.Contains("==> Removed 2026-01-01,Delete," + File1, Host.Log());
        Assert.True(form.IsDisposed);
    }

    [Fact]
    public void CancelAndEscapeClose()
    {
        Host.Reset("");
        Form1 form = Start(File1);
        Host.Field<Button>(form, "buttonCancel").PerformClick();
        Assert.True(form.IsDisposed);
        form = Start(File1);
        // ProcessDialogKey is protected, so it runs by reflection; Escape should count as handled
        // (true) and close the form.
        Assert.True((bool)Host.Call(form, "ProcessDialogKey", Keys.Escape));
        Assert.True(form.IsDisposed);
        // Neither way of closing writes the list, so it stays empty.
        Assert.Equal("", File.ReadAllText(Host.ListFile));
    }
}
