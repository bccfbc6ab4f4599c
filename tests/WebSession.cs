/*
 * Acts as a browser for the tests. WebSession keeps cookies across requests, so one sign-in covers
 * a whole test, and it follows redirects, so every WebPage holds the final address and its HTML.
 * WebPage reads that HTML with regular expressions to get text, form fields, options, table cells
 * and validator messages. Submit posts the page's own fields, including hidden ones, then the
 * test's changes, then the pressed button or postback target, to the form's action. Parallel runs
 * are turned off for the assembly, so tests run one at a time against the same application and
 * data.
 */
using System.Net;
using System.Text.RegularExpressions;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace TimeTracker.Tests;

/// <summary>A page as a browser holds it: its address, its HTML and its form's fields.</summary>
public record WebPage(Uri Url, string Html)
{
    /// <summary>
    /// Each tag becomes a space before entities are decoded, so "&lt;b&gt;A&lt;/b&gt;&amp;amp;B"
    /// reads " A &amp;B".
    /// </summary>
    public string Text => WebUtility.HtmlDecode(Regex.Replace(Html, "<[^>]*>", " "));

    /// <summary>The fields the page's form would post: inputs, checked boxes, selected options, text areas.</summary>
    public Dictionary<string, string> Fields()
    {
        var fields = new Dictionary<string, string>();
        foreach (Match input in Regex.Matches(Html, "<input[^>]*>", RegexOptions.IgnoreCase))
        {
            string type = Attribute(input.Value, "type") ?? "text", name = Attribute(input.Value, "name");
            // Like a browser, this skips unnamed inputs, every button (Submit adds only the
            // pressed one) and unchecked boxes.
            if (name == null || type is "submit" or "image" or "button" || (type == "checkbox" && !input.Value.Contains("checked")))
                continue;
            // A checked box with no value posts "on", and any other input with no value posts an
            // empty string.
            fields[name] = Attribute(input.Value, "value") ?? (type == "checkbox" ? "on" : "");
        }
        foreach (Match select in Regex.Matches(Html, "<select[^>]*name=\"([^\"]*)\"[^>]*>(.*?)</select>", RegexOptions.Singleline))
        {
            var options = Regex.Matches(select.Groups[2].Value, "<option([^>]*)>");
            var chosen = options.Where(o => o.Value.Contains("selected")).ToList();
            // A single-choice list with nothing marked selected posts its first option, while a
            // multiple list posts nothing.
            if (chosen.Count == 0 && !select.Value.Contains("multiple") && options.Count > 0)
                chosen.Add(options[0]);
            if (chosen.Count > 0)
                fields[select.Groups[1].Value] = string.Join("\n", chosen.Select(o => Attribute(o.Value, "value")));
        }
        foreach (Match area in Regex.Matches(Html, "<textarea[^>]*name=\"([^\"]*)\"[^>]*>(.*?)</textarea>", RegexOptions.Singleline))
            fields[area.Groups[1].Value] = WebUtility.HtmlDecode(area.Groups[2].Value.TrimStart('\r', '\n'));
        return fields;
    }

    /// <summary>The options of a select: value and text.</summary>
    public List<(string Value, string Text)> Options(string name)
    {
        // With no matching select, the group is empty and the result is an empty list.
        var select = Regex.Match(Html, "<select[^>]*name=\"" + Regex.Escape(name) + "\"[^>]*>(.*?)</select>", RegexOptions.Singleline);
        // Options without a double-quoted value or with markup inside their text are not listed.
        return Regex.Matches(select.Groups[1].Value, "<option[^>]*value=\"([^\"]*)\"[^>]*>([^<]*)</option>")
            .Select(o => (WebUtility.HtmlDecode(o.Groups[1].Value), WebUtility.HtmlDecode(o.Groups[2].Value))).ToList();
    }

    /// <summary>The text of each row's cells of the table with this id, its header first.</summary>
    public List<string[]> Table(string id)
    {
        // The match runs from the id to the first closing table tag after it.
        string table = Regex.Match(Html, "id=\"" + id + "\".*?</table>", RegexOptions.Singleline).Value;
        // Only td cells are read, so a row of th cells yields an empty array.
        return Regex.Matches(table, "<tr[^>]*>(.*?)</tr>", RegexOptions.Singleline).Select(row =>
            Regex.Matches(row.Groups[1].Value, "<td[^>]*>(.*?)</td>", RegexOptions.Singleline)
                .Select(cell => WebUtility.HtmlDecode(Regex.Replace(cell.Groups[1].Value, "<[^>]*>", "")).Trim()).ToArray()).ToList();
    }

    /// <summary>Whether a validator shows its message.</summary>
    public bool Shows(string validatorMessage) =>
        Regex.IsMatch(Html, "<span id=\"[A-Za-z0-9_]+\"(?![^>]*display:none)[^>]*>" + Regex.Escape(validatorMessage) + "</span>");

    /// <summary>
    /// Needs whitespace before the name and a double-quoted value. It ignores case, decodes the
    /// value and returns null when the attribute is absent.
    /// </summary>
    public static string Attribute(string tag, string name)
    {
        var match = Regex.Match(tag, "\\s" + name + "=\"([^\"]*)\"", RegexOptions.IgnoreCase);
        return match.Success ? WebUtility.HtmlDecode(match.Groups[1].Value) : null;
    }
}

/// <summary>One browser session against the application that test.sh started: cookies kept, redirects followed.</summary>
public class WebSession
{
    /// <summary>
    /// The trailing slash matters: "signin.aspx" resolves beneath the base, and without it the last
    /// path segment would be replaced.
    /// </summary>
    public static readonly Uri Base = new(Environment.GetEnvironmentVariable("TT_BASE_URL") ?? "http://127.0.0.1:8090/TTWebCSVS.J2EE/");
    /// <summary>
    /// The password that SignedIn uses when none is given.
    /// </summary>
    public const string Password = "password";

    public readonly CookieContainer Cookies = new();
    private readonly HttpClient client;

    public WebSession(string userAgent = "Mozilla/5.0 (X11; Linux x86_64; rv:120.0) Gecko/20100101 Firefox/120.0")
    {
        // The handler shares Cookies, so the sign-in cookie goes with every later request.
        client = new HttpClient(new HttpClientHandler { CookieContainer = Cookies }) { BaseAddress = Base };
        client.DefaultRequestHeaders.UserAgent.ParseAdd(userAgent);
    }

    /// <summary>A session signed in through the sign-in page.</summary>
    public static WebSession SignedIn(string email, string password = Password)
    {
        var session = new WebSession();
        var page = session.SignIn(email, password);
        // A refused sign-in stays off TimeEntry.aspx and fails the test here.
        Assert.EndsWith("/TimeEntry.aspx", page.Url.AbsolutePath);
        return session;
    }

    public WebPage SignIn(string email, string password, bool remember = false)
    {
        var fields = new Dictionary<string, string> { ["SignIn1$email"] = email, ["SignIn1$password"] = password };
        if (remember)
            fields["SignIn1$RememberCheckbox"] = "on";
        // The sign-in page is fetched first, so its hidden fields go back with the post.
        return Submit(Get("signin.aspx"), fields, "SignIn1$Btnsignin");
    }

    public WebPage Get(string url) => Send(new HttpRequestMessage(HttpMethod.Get, url));

    /// <summary>
    /// Returns the raw response, for checks on status or headers that a WebPage would lose.
    /// </summary>
    public HttpResponseMessage Fetch(string url) => client.GetAsync(url).Result;

    /// <summary>Posts the page's form as a browser would: its fields, then the changes, then the button pressed.</summary>
    public WebPage Submit(WebPage page, Dictionary<string, string> changes, string button = null, string eventTarget = null, string eventArgument = "")
    {
        var fields = page.Fields();
        foreach (var change in changes)
            fields[change.Key] = change.Value;
        if (button != null)
            fields[button] = Regex.Match(page.Html, "name=\"" + Regex.Escape(button) + "\"[^>]*value=\"([^\"]*)\"") is { Success: true } m ? m.Groups[1].Value : "x";
        if (eventTarget != null)
        {
            fields["__EVENTTARGET"] = eventTarget;
            fields["__EVENTARGUMENT"] = eventArgument;
        }
        // The action is resolved against the page's own address below.
        string action = WebPage.Attribute(Regex.Match(page.Html, "<form[^>]*>").Value, "action");
        // A value of several lines posts each line, as a list with several items selected does.
        var posted = fields.SelectMany(field => field.Value.Split('\n').Select(value => KeyValuePair.Create(field.Key, value)));
        return Send(new HttpRequestMessage(HttpMethod.Post, new Uri(page.Url, action)) { Content = new FormUrlEncodedContent(posted) });
    }

    /// <summary>Posts back as a link or an auto-posting list does, through __doPostBack.</summary>
    public WebPage PostBack(WebPage page, string eventTarget, Dictionary<string, string> changes = null, string eventArgument = "") =>
        Submit(page, changes ?? new(), null, eventTarget, eventArgument);

    private WebPage Send(HttpRequestMessage request)
    {
        // Once redirects are followed, RequestMessage is the last request sent, so the page's Url
        // is the address finally reached.
        var response = client.Send(request);
        return new WebPage(response.RequestMessage.RequestUri, response.Content.ReadAsStringAsync().Result);
    }
}
