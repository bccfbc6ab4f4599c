/*
 * Drives the calendar pop-up through a signed-in session and checks what it renders and the script
 * OK writes for the opener. Shows finds a displayed month by the postback link of its 15th. The
 * first test walks the month list, the year list and a day link in turn, each postback starting
 * from the page the last one returned. The other two tests cover OK with postBack=true and OK with
 * no date chosen.
 */
using System.Globalization;
using Xunit;

namespace TimeTracker.Tests;

/// <summary>The calendar pop-up: its month and year lists, a chosen day, and OK's script for the opener.</summary>
public class CalendarTests
{
    /// <summary>A day's argument in the calendar's postback links: days since 1 January 2000.</summary>
    private static string DayArgument(DateTime day) => (day - new DateTime(2000, 1, 1)).Days.ToString(CultureInfo.InvariantCulture);

    /// <summary>
    /// The argument must match the calendar's own day count. For example, 15 March 2021 is 21 years
    /// of 365 days plus 6 leap days (7671), then 31 + 28 + 14 more, giving
    /// __doPostBack('Cal','7744').
    /// </summary>
    private static bool Shows(WebPage page, int year, int month) =>
        page.Html.Contains("__doPostBack('Cal','" + DayArgument(new DateTime(year, month, 15)) + "')");

    [Fact]
    public void APickedDateIsWrittenIntoTheOpenersField()
    {
        var session = WebSession.SignedIn("manager@example.com");
        // The date is month-first, and the page puts it back unchanged into datechosen.
        var page = session.Get("Calendar.aspx?field=StartDate&postBack=false&date=3/10/2021");
        Assert.True(Shows(page, 2021, 3));
        Assert.Equal(("3", "2021"), (page.Fields()["MonthSelect"], page.Fields()["YearSelect"]));
        Assert.Equal("3/10/2021", page.Fields()["datechosen"]);

        page = session.PostBack(page, "MonthSelect", new() { ["MonthSelect"] = "7" });
        Assert.True(Shows(page, 2021, 7));
        // The year postback starts from the page the month postback returned, so July stays
        // selected; the False check proves the 2021 view was replaced.
        page = session.PostBack(page, "YearSelect", new() { ["YearSelect"] = "2023" });
        Assert.True(Shows(page, 2023, 7));
        Assert.False(Shows(page, 2021, 7));

        // The chosen day is shown month-first in lblDate and kept in datechosen, where OK reads
        // it.
        page = session.PostBack(page, "Cal", eventArgument: DayArgument(new DateTime(2023, 7, 14)));
        Assert.Contains("<span id=\"lblDate\">7/14/2023</span>", page.Html);
        Assert.Equal("7/14/2023", page.Fields()["datechosen"]);

        // With postBack=false, OK's script only fills the opener's StartDate field and closes the
        // pop-up; it must not post the opener back.
        page = session.Submit(page, new(), "OKButton");
        Assert.Contains("window.opener.document.forms[0].elements['StartDate']", page.Html);
        Assert.Contains("field.value = '7/14/2023';", page.Html);
        Assert.DoesNotContain("window.opener.__doPostBack", page.Html);
        Assert.Contains("CloseWindow();", page.Html);
    }

    [Fact]
    public void OKForTheWeekPostsTheOpenerBack()
    {
        var session = WebSession.SignedIn("consultant@example.com");
        // postBack=true adds a __doPostBack on the opener's WeekEnding control once the field is
        // filled.
        var page = session.Submit(session.Get("Calendar.aspx?field=WeekEnding&postBack=true&date=12/20/2026"), new(), "OKButton");
        Assert.Contains("field.value = '12/20/2026';", page.Html);
        Assert.Contains("window.opener.__doPostBack('WeekEnding', '');", page.Html);
    }

    [Fact]
    public void OKWithNoDateChosenKeepsTheWindowOpen()
    {
        var session = WebSession.SignedIn("consultant@example.com");
        var page = session.Get("Calendar.aspx?field=StartDate&postBack=false&date=");
        // An empty date starts the calendar on the current month.
        Assert.True(Shows(page, DateTime.Today.Year, DateTime.Today.Month));
        page = session.Submit(page, new(), "OKButton");
        // With no date chosen, OK writes no opener script and no CloseWindow call, so the pop-up
        // stays open.
        Assert.DoesNotContain("window.opener", page.Html);
        Assert.DoesNotContain("CloseWindow();", page.Html);
    }
}
