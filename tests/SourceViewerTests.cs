/*
 * Checks the source viewer's frameset, tab view and generated documents against the files in the
 * repository.
 */
using System.Net;
using System.Text.RegularExpressions;
using Xunit;

namespace TimeTracker.Tests;

/// <summary>The source viewer's frameset, its tab view and the documents the build makes.</summary>
public class SourceViewerTests
{
    /// <summary>
    /// CallerFilePath supplies this source file's path at build time; two GetDirectoryName calls
    /// climb from the tests folder to the repository root.
    /// </summary>
    private static string Repository([System.Runtime.CompilerServices.CallerFilePath] string here = "") => Path.GetDirectoryName(Path.GetDirectoryName(here));

    [Fact]
    public void TheFramesetShowsTheFoldersTabsAndTheFilesText()
    {
        var session = WebSession.SignedIn("consultant@example.com");
        var page = session.Get("SourceViewer/srcview.aspx?path=ASP&file=ASP/TimeEntry.aspx.cs&rows=2");
        Assert.Contains("ROWS=\"89,*\"", page.Html);
        // The tab frame loads tabview.aspx for the same folder; the document frame's src is read
        // from the frameset's own HTML.
        Assert.Contains("SRC=\"tabview.aspx?path=ASP\"", page.Html);
        string document = Regex.Match(page.Html, "<frame id=\"docFrame\"[^>]*src=\"([^\"]*)\"").Groups[1].Value;
        // The document name joins the file path's parts with underscores, turning / and . into _
        // and adding .htm: ASP/TimeEntry.aspx.cs becomes ASP_TimeEntry_aspx_cs.htm.
        Assert.Equal("/TTWebCSVS.J2EE/docs/ASP_TimeEntry_aspx_cs.htm", document);

        string text = WebUtility.HtmlDecode(Regex.Match(session.Get(document).Html, "<pre>(.*)</pre>", RegexOptions.Singleline).Groups[1].Value);
        // Once HTML-decoded, the pre block must equal the file's whole text exactly.
        Assert.Equal(File.ReadAllText(Path.Combine(Repository(), "ASP/TimeEntry.aspx.cs")), text);
    }

    [Fact]
    public void TheTabViewLinksEachFileOfTheFolderToItsDocument()
    {
        var session = WebSession.SignedIn("consultant@example.com");
        var page = session.Get("SourceViewer/tabview.aspx?path=Web");
        var links = Regex.Matches(page.Html, "<a target=\"docFrame\" href=\"([^\"]*)\">([^<]*)</a>");
        // The link texts must be every file in the folder in ordinal order, no more and no fewer.
        Assert.Equal(Directory.GetFiles(Path.Combine(Repository(), "Web")).Select(Path.GetFileName).Order(StringComparer.Ordinal), links.Select(l => l.Groups[2].Value));
        foreach (Match link in links)
            Assert.Contains("<pre>", session.Get(new Uri(page.Url, link.Groups[1].Value).ToString()).Html);
    }
}
