/*
 * Checks page behaviour that no single feature owns, each time through a signed-in WebSession. The
 * start pages route by user agent. The message pages and an unhandled error are checked for their
 * banner and text. Each mapped page is then fetched raw, so its status, document bounds,
 * stylesheet link, first and last control ids and tag balance can be checked.
 */
using System.Text.RegularExpressions;
using Xunit;

namespace TimeTracker.Tests;

/// <summary>The start page, the message pages, the error page and every mapped page's whole HTML.</summary>
public class PagesTests
{
    [Theory]
    [InlineData("Default.aspx")]
    [InlineData("index.aspx")]
    public void StartPageSendsDesktopToTimeEntryAndMobileToTheMobileSite(string start)
    {
        var desktop = WebSession.SignedIn("consultant@example.com");
        // A desktop browser lands on the time entry page under the /TTWebCSVS.J2EE/ application
        // path.
        Assert.EndsWith("/TTWebCSVS.J2EE/TimeEntry.aspx", desktop.Get(start).Url.AbsolutePath);

        // A Windows CE Internet Explorer agent counts as mobile and is sent to the separate mobile
        // site's time sheet.
        var mobile = new WebSession("Mozilla/4.0 (compatible; MSIE 4.01; Windows CE; PPC; 240x320)");
        mobile.SignIn("consultant@example.com", WebSession.Password);
        Assert.Equal("/TTMobileCSVS/TimeSheet.aspx", mobile.Get(start).Url.AbsolutePath);
    }

    [Theory]
    [InlineData("AccessDenied.aspx", "Access Denied")]
    [InlineData("ErrorPage.aspx", "An error has occurred")]
    public void MessagePagesShowTheBannerAndTheirMessage(string path, string message)
    {
        var page = WebSession.SignedIn("consultant@example.com").Get(path);
        Assert.Contains(message, page.Text);
        Assert.Contains("Banner1_tabs", page.Html);
        Assert.Contains("Log Off", page.Text);
    }

    [Fact]
    public void AnUnhandledErrorLandsOnTheErrorPage()
    {
        // An index that is not a number makes the time entry page fail; the failure must end on
        // the error page.
        var page = WebSession.SignedIn("consultant@example.com").Get("TimeEntry.aspx?index=none");
        Assert.EndsWith("/ErrorPage.aspx", page.Url.AbsolutePath);
        Assert.Contains("An error has occurred", page.Text);
    }

    [Theory]
    [InlineData("TimeEntry.aspx", "WeekEnding", "TimeEntryGrid")]
    [InlineData("Reports.aspx", "ProjectList", "GenResourceRpt")]
    [InlineData("Calendar.aspx", "MonthSelect", "OKButton")]
    [InlineData("UserList.aspx?index=2", "NewUserButton", "Users")]
    [InlineData("UserDetail.aspx?UserName=admin@example.com&index=2", "DisplayName", "ErrorLabel2")]
    [InlineData("AccessDenied.aspx", "Banner1_LogOff", "Reports")]
    [InlineData("ErrorPage.aspx", "Banner1_LogOff", "Reports")]
    public void EveryPageAnswersWithItsWholeHtml(string path, string firstControl, string lastControl)
    {
        // Fetch returns the raw response rather than a parsed page, so the status code and the
        // exact text around <html> can be checked.
        var response = WebSession.SignedIn("admin@example.com").Fetch(path);
        string html = response.Content.ReadAsStringAsync().Result;
        Assert.Equal(200, (int)response.StatusCode);
        // Only whitespace may come before <html> and after </html>, and the end tags are matched
        // case-insensitively.
        Assert.StartsWith("<html>", html.TrimStart());
        Assert.Matches("(?i)</body>\\s*</html>\\s*$", html);
        Assert.Contains("<link href=\"styles.css\"", html);
        Assert.Contains("id=\"" + firstControl + "\"", html);
        Assert.Contains("id=\"" + lastControl + "\"", html);
        // Opening and closing counts must be equal for each tag. The pattern requires whitespace
        // or > after the name, so that, for instance, <header> is not counted as <head>.
        foreach (string tag in new[] { "table", "tr", "td", "head", "form" })
            Assert.Equal(Regex.Matches(html, "<" + tag + "[\\s>]", RegexOptions.IgnoreCase).Count, Regex.Matches(html, "</" + tag + ">", RegexOptions.IgnoreCase).Count);
    }
}
