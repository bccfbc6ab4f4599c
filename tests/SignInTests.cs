/*
 * Checks authentication end to end with new WebSession instances, so each test starts signed out
 * unless it signs in. Results are judged by the URL the session ends on and, for the signed-in
 * user, by the selected entry of the time entry page's UserList. SignUp and Tabs are shared
 * helpers. Sign-up tests use a random address each run, so repeated runs do not meet accounts
 * stored by earlier ones.
 */
using System.Text.RegularExpressions;
using Xunit;

namespace TimeTracker.Tests;

/// <summary>Sign in, sign up, log off, the tabs of each role and the pages a role may not open.</summary>
public class SignInTests
{
    [Fact]
    public void SigningInOpensTheStartPageAsThatUser()
    {
        var session = new WebSession();
        var page = session.SignIn("manager@example.com", WebSession.Password);
        Assert.EndsWith("/TimeEntry.aspx", page.Url.AbsolutePath);
        // The selected UserList option is the signed-in user, so its text is that user's display
        // name.
        Assert.Equal("Mark Manager", page.Options("UserList").Single(o => o.Value == page.Fields()["UserList"]).Text);
        // Without remember, every cookie is a session cookie; a Cookie with no expiry reports
        // DateTime.MinValue.
        Assert.All(session.Cookies.GetAllCookies(), cookie => Assert.Equal(DateTime.MinValue, cookie.Expires));

        var remembered = new WebSession();
        remembered.SignIn("manager@example.com", WebSession.Password, remember: true);
        // Remember adds a persistent TimeTrackerAuth cookie whose expiry lies in the future.
        Assert.Contains(remembered.Cookies.GetAllCookies(), cookie => cookie.Name == "TimeTrackerAuth" && cookie.Expires > DateTime.Now);
    }

    [Fact]
    public void AnUnknownEmailGoesToSignUpWithTheEmailTyped()
    {
        var session = new WebSession();
        // An unknown address is not refused; the session is sent to sign-up with the typed address
        // in the email field.
        var page = session.SignIn("nobody@example.com", WebSession.Password);
        Assert.EndsWith("/signup.aspx", page.Url.AbsolutePath);
        Assert.Equal("nobody@example.com", page.Fields()["email"]);
        // Being sent to sign-up signs nothing in, so a protected page still redirects to
        // signin.aspx.
        Assert.EndsWith("/signin.aspx", session.Get("TimeEntry.aspx").Url.AbsolutePath);
    }

    [Fact]
    public void AWrongPasswordStaysOnSignInAndSaysSo()
    {
        var session = new WebSession();
        var page = session.SignIn("consultant@example.com", "wrong");
        Assert.EndsWith("/signin.aspx", page.Url.AbsolutePath);
        Assert.Contains("Login failed: the password is not correct.", page.Text);
        Assert.EndsWith("/signin.aspx", session.Get("TimeEntry.aspx").Url.AbsolutePath);
    }

    [Fact]
    public void RegisterGoesToSignUp()
    {
        var session = new WebSession();
        // SignIn1$register is the register button's full name inside the SignIn1 control.
        Assert.EndsWith("/signup.aspx", session.Submit(session.Get("signin.aspx"), new(), "SignIn1$register").Url.AbsolutePath);
    }

    public static WebPage SignUp(WebSession session, string email, string name, string password, string confirm)
    {
        // For a new address this sign-in lands on sign-up, as
        // AnUnknownEmailGoesToSignUpWithTheEmailTyped shows; for a registered address it only
        // fails, and the submit below then reports the address as taken.
        session.SignIn(email, "not-" + password);
        return session.Submit(session.Get("signup.aspx"),
            new() { ["email"] = email, ["displayName"] = name, ["password"] = password, ["confirm"] = confirm }, "Btnsignup");
    }

    [Fact]
    public void SigningUpCreatesASignedInConsultantOnce()
    {
        // The first eight hex digits of a new Guid keep each run's address unregistered.
        string email = "new-" + Guid.NewGuid().ToString("N")[..8] + "@example.com";
        var page = SignUp(new WebSession(), email, "Nina New", "secret", "secret");
        Assert.EndsWith("/TimeEntry.aspx", page.Url.AbsolutePath);
        // A new user is a Consultant, so UserList holds only that user and only the Time Entry tab
        // shows.
        Assert.Equal(new[] { "Nina New" }, page.Options("UserList").Select(o => o.Text));
        Assert.Equal(new[] { "Time Entry" }, Tabs(page));
        // A second session signing in with the new password reaches the start page, proving the
        // account was stored.
        Assert.EndsWith("/TimeEntry.aspx", WebSession.SignedIn(email, "secret").Get("index.aspx").Url.AbsolutePath);

        // Registering the same address again is refused and leaves the stored name alone, as the
        // Administrator's user list shows.
        var again = SignUp(new WebSession(), email, "Nina Other", "other", "other");
        Assert.EndsWith("/signup.aspx", again.Url.AbsolutePath);
        Assert.Contains("already registered", again.Text);
        var users = WebSession.SignedIn("admin@example.com").Get("UserList.aspx?index=2");
        Assert.DoesNotContain("Nina Other", users.Text);
    }

    [Fact]
    public void SignUpRefusesPasswordsThatDiffer()
    {
        string email = "differ-" + Guid.NewGuid().ToString("N")[..8] + "@example.com";
        var page = SignUp(new WebSession(), email, "Dora Differ", "secret", "secrets");
        Assert.EndsWith("/signup.aspx", page.Url.AbsolutePath);
        Assert.Contains("The passwords do not match.", page.Html);
        // The refused account was never stored, so signing in with it still routes to sign-up as
        // an unknown address.
        Assert.EndsWith("/signup.aspx", new WebSession().SignIn(email, "secret").Url.AbsolutePath);
    }

    [Fact]
    public void LogOffSignsOut()
    {
        var session = WebSession.SignedIn("consultant@example.com");
        // The log off link is posted as the event target by its full name inside Banner1.
        var page = session.PostBack(session.Get("TimeEntry.aspx"), "Banner1$LogOff");
        Assert.EndsWith("/signin.aspx", page.Url.AbsolutePath);
        Assert.EndsWith("/signin.aspx", session.Get("TimeEntry.aspx").Url.AbsolutePath);
    }

    /// <summary>
    /// Takes the HTML from the banner's tabs id to the first &lt;/table&gt; after it. It then reads
    /// each td with a tab-* class and strips inner tags, such as an inactive tab's link, so only
    /// the label remains.
    /// </summary>
    public static string[] Tabs(WebPage page) =>
        Regex.Matches(Regex.Match(page.Html, "id=\"Banner1_tabs\".*?</table>", RegexOptions.Singleline).Value, "<td class=\"tab-[a-z]+\">(.*?)</td>", RegexOptions.Singleline)
            .Select(m => Regex.Replace(m.Groups[1].Value, "<[^>]*>", "").Trim()).ToArray();

    [Theory]
    [InlineData("consultant@example.com", "TimeEntry.aspx", new[] { "Time Entry" }, "Time Entry")]
    [InlineData("manager@example.com", "Reports.aspx?index=1", new[] { "Time Entry", "Reports" }, "Reports")]
    [InlineData("admin@example.com", "UserList.aspx?index=2", new[] { "Time Entry", "Reports", "Administration" }, "Administration")]
    public void EachRoleSeesItsTabsWithTheIndexTabSelected(string email, string path, string[] tabs, string selected)
    {
        var page = WebSession.SignedIn(email).Get(path);
        Assert.Equal(tabs, Tabs(page));
        // Exactly the tab for the page's index is rendered as tab-active; the others are
        // tab-inactive links.
        Assert.Matches("<td class=\"tab-active\">\\s*" + selected + "\\s*</td>", page.Html);
        // Inactive tab links are site-rooted paths under the application path.
        foreach (Match link in Regex.Matches(page.Html, "<td class=\"tab-inactive\">\\s*<a href='([^']*)'"))
            Assert.StartsWith("/TTWebCSVS.J2EE/", link.Groups[1].Value);
    }

    [Theory]
    [InlineData("consultant@example.com", "Reports.aspx")]
    [InlineData("consultant@example.com", "UserList.aspx")]
    [InlineData("manager@example.com", "UserList.aspx")]
    [InlineData("manager@example.com", "UserDetail.aspx?UserName=admin@example.com")]
    public void PagesAboveARoleAreDenied(string email, string path)
    {
        // Each of these pages needs a higher role than the one signed in, so the request ends on
        // AccessDenied.aspx.
        Assert.EndsWith("/AccessDenied.aspx", WebSession.SignedIn(email).Get(path).Url.AbsolutePath);
    }
}
