/*
 * Tests the time entry page through its form posts. Helpers pick a week, add an entry, read the
 * grid and name a grid row's controls, and each test works in its own weeks counted from Monday 1
 * March 2021. Week, Add and Date are shared with ReportsTests. Many checks are made twice, on the
 * page a post returned and on a later fetch of the same week, so they cover what was stored as
 * well as what was shown.
 */
using System.Globalization;
using System.Text.RegularExpressions;
using Xunit;

namespace TimeTracker.Tests;

/// <summary>Logging, listing, editing, deleting and sorting a week's hours; each test works in a week of its own.</summary>
public class TimeEntryTests
{
    /// <summary>
    /// This is the date form the page uses for WeekEnding and the Days values, e.g. 3/1/2021.
    /// </summary>
    public static string Date(DateTime day) => day.ToString("M/d/yyyy", CultureInfo.InvariantCulture);

    /// <summary>The time entry page showing the week that ends on the Sunday given.</summary>
    public static WebPage Week(WebSession session, DateTime weekEnding, WebPage page = null) =>
        session.PostBack(page ?? session.Get("TimeEntry.aspx"), "WeekEnding", new() { ["WeekEnding"] = Date(weekEnding) });

    /// <summary>
    /// The project is changed by a postback first, because the category list depends on the
    /// project; the category is then looked up by its text on the refreshed page. Hours is a string
    /// so that refused values can be posted.
    /// </summary>
    public static WebPage Add(WebSession session, WebPage page, string project, string category, DateTime day, string hours, string description)
    {
        string projectID = page.Options("ProjectList").Single(o => o.Text == project).Value;
        if (page.Fields()["ProjectList"] != projectID)
            page = session.PostBack(page, "ProjectList", new() { ["ProjectList"] = projectID });
        return session.Submit(page, new()
        {
            ["CategoryList"] = page.Options("CategoryList").Single(o => o.Text == category).Value,
            ["Days"] = Date(day), ["Hours"] = hours, ["Description"] = description,
        }, "AddEntry");
    }

    /// <summary>The grid's rows: day, project, category, hours, description.</summary>
    public static List<string[]> Rows(WebPage page) => page.Table("TimeEntryGrid").Skip(1).Select(row => row.Take(5).ToArray()).ToList();

    /// <summary>The name of a grid row's control, e.g. row 0's Imagebutton1: TimeEntryGrid$ctl01$Imagebutton1.</summary>
    public static string RowControl(int row, string id) => "TimeEntryGrid$ctl" + (row + 1).ToString("00") + "$" + id;

    /// <summary>
    /// An image button posts its name with .x and .y click coordinates; any point inside it works,
    /// here 4,4.
    /// </summary>
    public static Dictionary<string, string> Click(string imageButton) => new() { [imageButton + ".x"] = "4", [imageButton + ".y"] = "4" };

    /// <summary>
    /// Tests add whole weeks to this date and use +6 for that week's Sunday.
    /// </summary>
    private static readonly DateTime Monday = new(2021, 3, 1);

    [Fact]
    public void AddedEntriesAreListedAndStored()
    {
        var session = WebSession.SignedIn("consultant@example.com");
        // This is the week ending Sunday 7 March 2021.
        var page = Week(session, Monday.AddDays(6));
        page = Add(session, page, "Intranet", "DEV", Monday, "2.5", "first");
        // A successful add clears Hours and Description for the next entry.
        Assert.Equal("", page.Fields()["Hours"]);
        Assert.Equal("", page.Fields()["Description"]);
        page = Add(session, page, "Billing", "TST", Monday.AddDays(2), "4", "second");
        // Categories are listed by name and hours with two decimals, so 2.5 shows as 2.50; rows
        // come in day order, Monday then Wednesday.
        var expected = new[] { new[] { "Mon", "Intranet", "Development", "2.50", "first" }, new[] { "Wed", "Billing", "Testing", "4.00", "second" } };
        Assert.Equal(expected, Rows(page));
        // A new session reading the same week sees the same rows, so both were stored.
        Assert.Equal(expected, Rows(Week(WebSession.SignedIn("consultant@example.com"), Monday.AddDays(6))));

        // Cancel clears what was typed without adding a row.
        page = session.Submit(page, new() { ["Hours"] = "1", ["Description"] = "typed" }, "Cancel");
        Assert.Equal(("", ""), (page.Fields()["Hours"], page.Fields()["Description"]));
        Assert.Equal(expected, Rows(page));
    }

    [Theory]
    [InlineData("", "Hours is a required value.")]
    [InlineData("abc", "Hours must be a decimal value.")]
    [InlineData("25", "Hours is out of range.")]
    public void HoursThatAreMissingNotANumberOrOverADayAreRefused(string hours, string message)
    {
        var session = WebSession.SignedIn("consultant@example.com");
        // Monday + 13 is Sunday 14 March, used both as week ending and as the day logged; all
        // three refused cases share this week, which must stay empty.
        var week = Monday.AddDays(13);
        var page = Add(session, Week(session, week), "Intranet", "DES", week, hours, "refused");
        Assert.True(page.Shows(message));
        Assert.Empty(Rows(Week(session, week)));
    }

    [Fact]
    public void AnEditedEntryIsSavedAndACancelledEditChangesNothing()
    {
        var session = WebSession.SignedIn("consultant@example.com");
        var monday = Monday.AddDays(14);
        var page = Add(session, Week(session, monday.AddDays(6)), "Intranet", "DES", monday, "3", "draft");
        page = Add(session, page, "Intranet", "DEV", monday.AddDays(1), "1", "kept");

        // Imagebutton1 puts row 0 into edit mode, with the stored values in its boxes; hours
        // appear unformatted, as 3.
        page = session.Submit(page, Click(RowControl(0, "Imagebutton1")));
        Assert.Equal("3", page.Fields()[RowControl(0, "EntryHours")]);
        Assert.Equal("draft", page.Fields()[RowControl(0, "EntryDescription")]);
        // Changing the row's project posts back and refills its category list, while the typed
        // hours and description survive.
        page = session.PostBack(page, RowControl(0, "EntryProjects"), new()
        {
            [RowControl(0, "EntryProjects")] = page.Options(RowControl(0, "EntryProjects")).Single(o => o.Text == "Billing").Value,
            [RowControl(0, "EntryHours")] = "6.5", [RowControl(0, "EntryDescription")] = "final",
        });
        // In the edit list, categories appear by code, and Billing offers only ANA and TST.
        Assert.Equal(new[] { "ANA", "TST" }, page.Options(RowControl(0, "EntryCategories")).Select(o => o.Text));
        Assert.Equal("6.5", page.Fields()[RowControl(0, "EntryHours")]);
        Assert.Equal("final", page.Fields()[RowControl(0, "EntryDescription")]);
        // Imagebutton3 saves the edit, which here also moves the entry to Friday and to Testing.
        var changes = Click(RowControl(0, "Imagebutton3"));
        changes[RowControl(0, "EntryCategories")] = page.Options(RowControl(0, "EntryCategories")).Single(o => o.Text == "TST").Value;
        changes[RowControl(0, "EntryDays")] = Date(monday.AddDays(4));
        page = session.Submit(page, changes);
        // The moved entry now follows Tuesday's, so the grid orders rows by day, not by when they
        // were added.
        var expected = new[] { new[] { "Tue", "Intranet", "Development", "1.00", "kept" }, new[] { "Fri", "Billing", "Testing", "6.50", "final" } };
        Assert.Equal(expected, Rows(page));

        // Row 1 is now the Friday entry; Imagebutton4 cancels its edit and discards the 9 typed
        // into hours.
        page = session.Submit(page, Click(RowControl(1, "Imagebutton1")));
        var cancel = Click(RowControl(1, "Imagebutton4"));
        cancel[RowControl(1, "EntryHours")] = "9";
        page = session.Submit(page, cancel);
        Assert.Equal(expected, Rows(page));
        Assert.Equal(expected, Rows(Week(session, monday.AddDays(6))));
    }

    [Fact]
    public void AnEditWithHoursMissingOrNotANumberIsRefused()
    {
        var session = WebSession.SignedIn("consultant@example.com");
        var monday = Monday.AddDays(21);
        var page = Add(session, Week(session, monday.AddDays(6)), "Intranet", "DES", monday, "3", "stays");
        page = session.Submit(page, Click(RowControl(0, "Imagebutton1")));
        // The edit row's validators have messages of their own, different from the add form's.
        foreach (var (hours, message) in new[] { ("", "Hours is required."), ("x", "Hours must be numeric value.") })
        {
            var update = Click(RowControl(0, "Imagebutton3"));
            update[RowControl(0, "EntryHours")] = hours;
            page = session.Submit(page, update);
            Assert.True(page.Shows(message));
        }
        // Neither refused update changed the stored entry.
        Assert.Equal(new[] { new[] { "Mon", "Intranet", "Design", "3.00", "stays" } }, Rows(Week(session, monday.AddDays(6))));
    }

    [Fact]
    public void ADeletedEntryIsGone()
    {
        var session = WebSession.SignedIn("consultant@example.com");
        var monday = Monday.AddDays(28);
        var page = Add(session, Week(session, monday.AddDays(6)), "Intranet", "DES", monday, "2", "goes");
        page = Add(session, page, "Intranet", "DES", monday.AddDays(1), "3", "stays");
        // Imagebutton2 deletes the row it belongs to.
        page = session.Submit(page, Click(RowControl(0, "Imagebutton2")));
        Assert.Equal(new[] { "stays" }, Rows(page).Select(r => r[4]));
        Assert.Equal(new[] { "stays" }, Rows(Week(session, monday.AddDays(6))).Select(r => r[4]));
    }

    [Fact]
    public void TheGridSortsByHoursAndByProject()
    {
        var session = WebSession.SignedIn("consultant@example.com");
        var monday = Monday.AddDays(35);
        var page = Week(session, monday.AddDays(6));
        page = Add(session, page, "Intranet", "DES", monday, "3", "a");
        page = Add(session, page, "Billing", "ANA", monday.AddDays(1), "1", "b");
        page = Add(session, page, "Intranet", "DEV", monday.AddDays(2), "2", "c");
        // Before any sort, rows are in day order.
        Assert.Equal(new[] { "a", "b", "c" }, Rows(page).Select(r => r[4]));
        // ctl03 and ctl01 in the header row are the sort links of the hours and project columns;
        // hours sort numerically ascending: 1, 2, 3.
        page = session.PostBack(page, "TimeEntryGrid$ctl00$ctl03");
        Assert.Equal(new[] { "1.00", "2.00", "3.00" }, Rows(page).Select(r => r[3]));
        page = session.PostBack(page, "TimeEntryGrid$ctl00$ctl01");
        // The project sort is by name; the order between the two Intranet rows is not checked.
        Assert.Equal(new[] { "Billing", "Intranet", "Intranet" }, Rows(page).Select(r => r[1]));
    }

    [Fact]
    public void AnotherWeekShowsItsDaysAndEntries()
    {
        var session = WebSession.SignedIn("consultant@example.com");
        var monday = Monday.AddDays(42);
        // Sunday 18 April belongs to this week and Monday 19 April to the next; passing the page
        // to Week reuses it instead of fetching the page again.
        var page = Add(session, Week(session, monday.AddDays(6)), "Intranet", "DES", monday.AddDays(6), "2", "this week");
        page = Add(session, Week(session, monday.AddDays(13), page), "Intranet", "DES", monday.AddDays(7), "5", "next week");

        // Thursday 15 April given as week ending is moved to that week's Sunday, 18 April.
        page = Week(session, monday.AddDays(3), page);
        Assert.Equal(Date(monday.AddDays(6)), page.Fields()["WeekEnding"]);
        // The Days list offers the week's seven dates, Monday first, labelled with short day
        // names.
        Assert.Equal(Enumerable.Range(0, 7).Select(d => Date(monday.AddDays(d))), page.Options("Days").Select(o => o.Value));
        Assert.Equal(new[] { "Mon", "Tue", "Wed", "Thu", "Fri", "Sat", "Sun" }, page.Options("Days").Select(o => o.Text));
        Assert.Equal(new[] { "this week" }, Rows(page).Select(r => r[4]));
        Assert.Equal(new[] { "next week" }, Rows(Week(session, monday.AddDays(13), page)).Select(r => r[4]));
    }

    [Fact]
    public void AManagerLogsAConsultantsTimeAndAConsultantOnlyTheirOwn()
    {
        // A consultant's user list holds only that consultant.
        Assert.Equal(new[] { "Carl Consultant" }, WebSession.SignedIn("consultant@example.com").Get("TimeEntry.aspx").Options("UserList").Select(o => o.Text));

        var manager = WebSession.SignedIn("manager@example.com");
        var monday = Monday.AddDays(63);
        var page = Add(manager, Week(manager, monday.AddDays(6)), "Billing", "ANA", monday, "7", "by the manager");
        Assert.Single(Rows(page));
        // Picking another user in UserList switches the grid to that user's entries for the same
        // week, and later adds go to that user.
        page = manager.PostBack(page, "UserList", new() { ["UserList"] = page.Options("UserList").Single(o => o.Text == "Carl Consultant").Value });
        Assert.Empty(Rows(page));
        page = Add(manager, page, "Billing", "TST", monday.AddDays(1), "4", "for the consultant");
        Assert.Equal(new[] { "for the consultant" }, Rows(page).Select(r => r[4]));

        var consultant = WebSession.SignedIn("consultant@example.com");
        // The consultant sees the entry the manager logged for them as one of their own.
        Assert.Equal(new[] { "for the consultant" }, Rows(Week(consultant, monday.AddDays(6))).Select(r => r[4]));
    }

    [Fact]
    public void TheGraphShowsTheWeeksHoursPerDay()
    {
        var session = WebSession.SignedIn("consultant@example.com");
        var monday = Monday.AddDays(70);
        var page = Add(session, Week(session, monday.AddDays(6)), "Intranet", "DES", monday.AddDays(1), "2", "a");
        page = Add(session, page, "Billing", "TST", monday.AddDays(1), "3.5", "b");
        // The graph image's src carries the week's hours; WebPage.Attribute reads it and Fetch
        // loads the SVG directly.
        string source = WebPage.Attribute(Regex.Match(page.Html, "<img id=\"TimeGraph\"[^>]*>").Value, "src");
        var response = session.Fetch(source);
        Assert.Equal("image/svg+xml", response.Content.Headers.ContentType.MediaType);
        var heights = Regex.Matches(response.Content.ReadAsStringAsync().Result, "<rect class=\"day\"[^>]*height=\"([0-9.]+)\"").Select(m => double.Parse(m.Groups[1].Value, CultureInfo.InvariantCulture)).ToArray();
        // Tuesday's 2 + 3.5 = 5.5 hours are drawn at 4 units an hour, giving 22; days with no
        // entries are 0.
        Assert.Equal(new double[] { 0, 22, 0, 0, 0, 0, 0 }, heights);
    }
}
