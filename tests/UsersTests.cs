/*
 * Tests the user administration pages by signing in an Administrator, fetching and posting the
 * list and detail pages like a browser, and then reading rows, fields and messages back out of the
 * returned HTML. Save and Create fill in the detail form, and each test checks the result on the
 * list page or by signing in as the saved user. Users come from NewEmail, so runs do not clash
 * with rows that earlier runs left behind.
 */
using System.Text.RegularExpressions;
using Xunit;

namespace TimeTracker.Tests;

/// <summary>The user list and the user detail page, as an Administrator.</summary>
public class UsersTests
{
    /// <summary>
    /// xUnit creates a new instance for each test, so every test signs in with a fresh session.
    /// </summary>
    private readonly WebSession admin = WebSession.SignedIn("admin@example.com");

    private static string NewEmail() => "user-" + Guid.NewGuid().ToString("N")[..8] + "@example.com";

    /// <summary>The target of the postback link with this text.</summary>
    private static string LinkTarget(WebPage page, string text) =>
        Regex.Match(page.Html, "__doPostBack\\(&#39;([^&]*)&#39;,&#39;&#39;\\)\"[^>]*>" + text + "</a>").Groups[1].Value;

    /// <summary>The rows of the user list: name and role.</summary>
    private static List<string[]> Users(WebPage page) => page.Table("Users").Skip(1).Where(r => r.Length == 2).ToList();

    /// <summary>
    /// A null email keeps whatever UserName the page already holds, as on the edit page where that
    /// input is read-only.
    /// </summary>
    private WebPage Save(string path, string email, string role, string name, string password, string confirm)
    {
        var page = admin.Get(path);
        var fields = new Dictionary<string, string> { ["DisplayName"] = name, ["Password"] = password, ["ConfirmPassword"] = confirm };
        // The role is picked by its visible text, and Single fails the test unless exactly one
        // option shows that text.
        fields["Roles"] = page.Options("Roles").Single(o => o.Text == role).Value;
        if (email != null)
            fields["UserName"] = email;
        return admin.Submit(page, fields, "Save");
    }

    private WebPage Create(string email, string role, string name, string password = "pw") =>
        Save("UserDetail.aspx?index=2", email, role, name, password, password);

    [Fact]
    public void TheListShowsUsersSortsByRolePagesAndLinksToDetails()
    {
        var page = admin.Get("UserList.aspx?index=2");
        var users = Users(page);
        Assert.Contains(new[] { "Ann Admin", "Administrator" }, users);
        Assert.Contains(new[] { "Mark Manager", "ProjectManager" }, users);
        Assert.Contains(new[] { "Carl Consultant", "Consultant" }, users);
        // The default order is by name, compared ordinally.
        Assert.Equal(users.Select(u => u[0]).Order(StringComparer.Ordinal), users.Select(u => u[0]));
        Assert.Contains("href='UserDetail.aspx?UserName=admin%40example.com&index=2'>", page.Html);

        // Pressing the Role header link sorts by role, and the next assertion checks that this
        // changes the name order.
        page = admin.PostBack(page, LinkTarget(page, "Role"));
        Assert.Equal(Users(page).Select(u => u[1]).Order(StringComparer.Ordinal), Users(page).Select(u => u[1]));
        Assert.NotEqual(users.Select(u => u[0]), Users(page).Select(u => u[0]));

        // Creates users until there are at least 11, so a second page must exist. For example, 3
        // rows create 8 users (i = 3 to 10), and a full page of 10 still adds one.
        for (int i = Users(page).Count; i <= 10; i++)
            Create(NewEmail(), "Consultant", "Zed " + i);
        page = admin.Get("UserList.aspx?index=2");
        Assert.Equal(10, Users(page).Count);
        // The pager's next link reads "&gt;" in the raw HTML, which is what LinkTarget matches
        // against.
        var rest = Users(admin.PostBack(page, LinkTarget(page, "&gt;")));
        Assert.NotEmpty(rest);
        Assert.Empty(rest.Select(u => u[0]).Intersect(Users(page).Select(u => u[0])));
    }

    [Fact]
    public void AnEditedUserHasTheNewRoleNameAndPassword()
    {
        string email = NewEmail();
        Create(email, "Consultant", "Eddie Edit", "old");
        var page = admin.Get("UserDetail.aspx?UserName=" + Uri.EscapeDataString(email) + "&index=2");
        Assert.Equal(email, page.Fields()["UserName"]);
        // Only the UserName input's own tag is searched for readonly.
        Assert.Contains("readonly", Regex.Match(page.Html, "<input[^>]*name=\"UserName\"[^>]*>").Value);
        Assert.Equal("Eddie Edit", page.Fields()["DisplayName"]);

        page = Save("UserDetail.aspx?UserName=" + Uri.EscapeDataString(email) + "&index=2", null, "ProjectManager", "Edna Edited", "new", "new");
        Assert.EndsWith("/UserList.aspx", page.Url.AbsolutePath);
        // Rows from both the returned list and the role-sorted list are checked, so the edited
        // user counts wherever it lands on the first page of either order.
        Assert.Contains(new[] { "Edna Edited", "ProjectManager" }, Users(admin.PostBack(page, LinkTarget(page, "Role"))).Concat(Users(page)));
        // With the old password, sign-in stays on signin.aspx.
        Assert.EndsWith("/signin.aspx", new WebSession().SignIn(email, "old").Url.AbsolutePath);
        // A ProjectManager sees the Time Entry and Reports tabs.
        Assert.Equal(new[] { "Time Entry", "Reports" }, SignInTests.Tabs(WebSession.SignedIn(email, "new").Get("TimeEntry.aspx")));
    }

    [Fact]
    public void ACreatedUserSignsInAndATakenUserNameIsRefused()
    {
        string email = NewEmail();
        Assert.EndsWith("/UserList.aspx", Create(email, "Consultant", "Cora Created").Url.AbsolutePath);
        Assert.EndsWith("/TimeEntry.aspx", new WebSession().SignIn(email, "pw").Url.AbsolutePath);

        // Same address again but as Administrator; the refusal leaves the user as a Consultant,
        // which the single tab below confirms.
        var page = Create(email, "Administrator", "Cora Again");
        Assert.EndsWith("/UserDetail.aspx", page.Url.AbsolutePath);
        Assert.Contains("That user name is already taken.", page.Text);
        Assert.Equal(new[] { "Time Entry" }, SignInTests.Tabs(WebSession.SignedIn(email, "pw").Get("TimeEntry.aspx")));
    }

    /// <summary>
    /// A blank password and a mismatched confirmation each keep the form open with its validator
    /// message.
    /// </summary>
    [Theory]
    [InlineData("", "", "'Password' must not be left blank.")]
    [InlineData("secret", "secrets", "Password fields do not match.")]
    public void ASaveWithoutMatchingPasswordsIsRefused(string password, string confirm, string message)
    {
        string email = NewEmail();
        var page = Save("UserDetail.aspx?index=2", email, "Consultant", "Vera Valid", password, confirm);
        Assert.EndsWith("/UserDetail.aspx", page.Url.AbsolutePath);
        Assert.True(page.Shows(message));
        // The refused user appears nowhere on the list.
        Assert.DoesNotContain(email, admin.Get("UserList.aspx?index=2").Html);
    }

    [Fact]
    public void CancelSavesNothing()
    {
        var page = admin.Get("UserDetail.aspx?UserName=consultant%40example.com&index=2");
        // Cancel posts edited fields, which the list then shows were not stored.
        page = admin.Submit(page, new() { ["DisplayName"] = "Not Saved", ["Password"] = "x", ["ConfirmPassword"] = "x" }, "Cancel");
        Assert.EndsWith("/UserList.aspx", page.Url.AbsolutePath);
        Assert.Contains(new[] { "Carl Consultant", "Consultant" }, Users(page));
        Assert.DoesNotContain("Not Saved", page.Text);
    }
}
