/*
 * Checks both reports by logging hours through the time entry page and reading the generated
 * tables. Log signs in as a user and, for each entry, selects the entry's week before adding it,
 * so the posted day is one of that week's day options. Report submits the reports page with the
 * chosen list values and returns the ReportView rows without the header. The project test compares
 * totals from before and after logging, so earlier hours in the same projects do not matter. The
 * resource test relies on dates that straddle its range.
 */
using Xunit;

namespace TimeTracker.Tests;

/// <summary>The project report and the resource report, computed from entries logged through the time entry page.</summary>
public class ReportsTests
{
    private static void Log(string email, params (DateTime Day, string Project, string Category, string Hours)[] entries)
    {
        var session = WebSession.SignedIn(email);
        var page = session.Get("TimeEntry.aspx");
        foreach (var entry in entries)
        {
            // Any day of a week selects that week; the page moves it to the week's Sunday, as
            // TimeEntryTests also checks.
            page = TimeEntryTests.Week(session, entry.Day, page);
            page = TimeEntryTests.Add(session, page, entry.Project, entry.Category, entry.Day, entry.Hours, "");
        }
    }

    private static List<string[]> Report(WebSession session, string button, Dictionary<string, string> choices)
    {
        // index=1 selects the Reports tab, and the button name chooses which report is built; a
        // successful submit ends on ReportView.aspx.
        var page = session.Submit(session.Get("Reports.aspx?index=1"), choices, button);
        Assert.EndsWith("/ReportView.aspx", page.Url.AbsolutePath);
        Assert.Contains("Banner1_tabs", page.Html);
        // Skip(1) drops the header row; each remaining row holds the table's cell texts.
        return page.Table("Report").Skip(1).ToList();
    }

    /// <summary>
    /// Yields one option value per line for the named texts, for a list where several options are
    /// chosen at once.
    /// </summary>
    private static string Values(WebPage page, string list, params string[] texts) =>
        string.Join("\n", page.Options(list).Where(o => texts.Contains(o.Text)).Select(o => o.Value));

    [Fact]
    public void TheProjectReportSumsEachProjectsHoursPerCategory()
    {
        var session = WebSession.SignedIn("manager@example.com");
        var projects = new Dictionary<string, string> { ["ProjectList"] = Values(session.Get("Reports.aspx"), "ProjectList", "Intranet", "Billing") };
        // The report is read before logging because these projects may already hold hours; only
        // the difference is asserted.
        var before = Report(session, "GenProjectRpt", projects);

        var day = new DateTime(2021, 6, 7);
        // Over both users, Intranet gets Design 2 + 4 = 6 and Development 1.5, total 7.5; Billing
        // gets Testing 3 and Analysis 2.5, total 5.5.
        Log("consultant@example.com", (day, "Intranet", "DES", "2"), (day, "Intranet", "DEV", "1.5"), (day.AddDays(1), "Billing", "TST", "3"));
        Log("manager@example.com", (day.AddDays(2), "Intranet", "DES", "4"), (day.AddDays(3), "Billing", "ANA", "2.5"));
        var after = Report(session, "GenProjectRpt", projects);

        decimal Added(string project, string category) =>
            after.Where(r => r[0] == project && r[1] == category).Sum(r => decimal.Parse(r[2])) - before.Where(r => r[0] == project && r[1] == category).Sum(r => decimal.Parse(r[2]));
        Assert.Equal(new[] { 6m, 1.5m, 7.5m, 2.5m, 3m, 5.5m },
            new[] { Added("Intranet", "Design"), Added("Intranet", "Development"), Added("Intranet", "Total"), Added("Billing", "Analysis"), Added("Billing", "Testing"), Added("Billing", "Total") });
        // There is one Total row per project, in the order Billing, then Intranet.
        Assert.Equal(new[] { "Billing", "Intranet" }, after.Where(r => r[1] == "Total").Select(r => r[0]));
    }

    [Fact]
    public void TheResourceReportSumsEachUsersHoursInTheRange()
    {
        var start = new DateTime(2019, 5, 6);
        // The range 5/6 to 5/10/2019 includes both ends. Entries one or two days before the start,
        // and at start+5 and +6, fall outside. That leaves Carl with Design 2 + 0.5 = 2.5 and
        // Testing 3, total 5.5, and Mark with only Analysis 6.
        Log("consultant@example.com", (start.AddDays(-1), "Intranet", "DES", "1"), (start, "Intranet", "DES", "2"), (start.AddDays(2), "Billing", "TST", "3"),
            (start.AddDays(4), "Intranet", "DES", "0.5"), (start.AddDays(5), "Intranet", "DES", "4"));
        Log("manager@example.com", (start.AddDays(1), "Billing", "ANA", "6"), (start.AddDays(-2), "Billing", "ANA", "1"), (start.AddDays(6), "Billing", "ANA", "1"));

        var session = WebSession.SignedIn("manager@example.com");
        var report = Report(session, "GenResourceRpt", new()
        {
            ["UserList"] = Values(session.Get("Reports.aspx"), "UserList", "Carl Consultant", "Mark Manager"),
            ["StartDate"] = "5/6/2019", ["EndDate"] = "5/10/2019",
        });
        // Rows group by user, then by project; a user's Total row has an empty project cell.
        Assert.Equal(new[]
        {
            new[] { "Carl Consultant", "Billing", "Testing", "3" },
            new[] { "Carl Consultant", "Intranet", "Design", "2.5" },
            new[] { "Carl Consultant", "", "Total", "5.5" },
            new[] { "Mark Manager", "Billing", "Analysis", "6" },
            new[] { "Mark Manager", "", "Total", "6" },
        }, report);
    }

    [Theory]
    [InlineData("GenProjectRpt", "At least one project must be selected.")]
    [InlineData("GenResourceRpt", "At least one consultant must be selected.")]
    public void AReportOverNothingSelectedIsRefused(string button, string message)
    {
        var session = WebSession.SignedIn("manager@example.com");
        // An empty field set posts no list choices, so the report has nothing selected.
        var page = session.Submit(session.Get("Reports.aspx"), new(), button);
        Assert.EndsWith("/Reports.aspx", page.Url.AbsolutePath);
        Assert.True(page.Shows(message));
        // A fresh GET must not show the message, so it appears only after a refused submit; the
        // HTML is wrapped in a WebPage to use Shows.
        Assert.False(new WebPage(page.Url, session.Get("Reports.aspx").Html).Shows(message));
    }
}
