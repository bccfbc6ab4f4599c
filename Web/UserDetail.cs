/*
 * Lets an Administrator edit an existing user or add a new one. Page_Load fills the role list.
 * When the UserName query value matches exactly one row, it loads that user's display name and
 * role; otherwise it makes the user name box editable. That ReadOnly flag carries the mode into
 * Save_Click, which inserts when the box is editable and updates when it is not. Save and Cancel
 * both return to the user list.
 */
using System;
using System.Data;
using System.Web.UI;
using System.Web.UI.WebControls;
using ASPNET.StarterKit.TimeTracker.BusinessLogicLayer;

namespace ASPNET.StarterKit.TimeTracker.Web
{
	/// <summary>
	/// Edits the user of the UserName query value, or creates a user when there is none; for an
	/// Administrator
	/// </summary>
	public class UserDetail : Page
	{
		protected Label userNamelbl;
		protected TextBox UserName;
		protected RequiredFieldValidator RequiredFieldValidator1;
		protected Label rolelbl;
		protected DropDownList Roles;
		protected Label displayNamelbl;
		protected TextBox DisplayName;
		protected Label passwordlbl;
		protected TextBox Password;
		protected RequiredFieldValidator RequiredFieldValidator3;
		protected Label confirmPasswordlbl;
		protected TextBox ConfirmPassword;
		protected RequiredFieldValidator RequiredFieldValidator4;
		protected CompareValidator CompareValidator1;
		protected Button Save;
		protected Button Cancel;
		protected Label ErrorLabel;
		protected Label ErrorLabel2;

		protected override void OnInit(EventArgs e)
		{
			InitializeComponent();
			base.OnInit(e);
		}

		private void InitializeComponent()
		{
			this.Load += new EventHandler(Page_Load);
			Save.Click += new EventHandler(Save_Click);
			Cancel.Click += new EventHandler(Cancel_Click);
		}

		private void Page_Load(object sender, EventArgs e)
		{
			// Response.Redirect with one argument ends the request, so nothing below runs for a
			// non-Administrator, on a first load or a postback.
			if (!User.IsInRole("Administrator"))
				Response.Redirect("AccessDenied.aspx");
			if (IsPostBack)
				return;
			Roles.DataSource = Database.Query("SELECT RoleID, Name FROM Roles ORDER BY RoleID");
			Roles.DataTextField = "Name";
			Roles.DataValueField = "RoleID";
			Roles.DataBind();
			string userName = Request.QueryString["UserName"];
			DataTable user = Database.Query("SELECT Name, RoleID FROM Users WHERE UserName = @p0", userName);
			// Zero rows, as for a missing or unknown UserName, means create mode; only an existing
			// user leaves the box read-only.
			if (user.Rows.Count == 1)
			{
				UserName.Text = userName;
				DisplayName.Text = (string) user.Rows[0]["Name"];
				Roles.SelectedValue = user.Rows[0]["RoleID"].ToString();
			}
			else
				UserName.ReadOnly = false;
		}

		private void Save_Click(object sender, EventArgs e)
		{
			if (!IsValid)
				return;
			// Only a new name is checked for duplicates, because an edited user's own row would
			// otherwise count as taken.
			if (!UserName.ReadOnly && Convert.ToInt32(Database.Scalar("SELECT COUNT(*) FROM Users WHERE UserName = @p0", UserName.Text)) > 0)
			{
				ErrorLabel.Text = "That user name is already taken.";
				return;
			}
			try
			{
				// Every save hashes the typed password again, so an edit also replaces the stored
				// hash.
				string hash = TTWebCSVS.SignIn.hashing(Password.Text);
				if (UserName.ReadOnly)
					Database.Execute("UPDATE Users SET Name = @p0, RoleID = @p1, PasswordHash = @p2 WHERE UserName = @p3",
						DisplayName.Text, int.Parse(Roles.SelectedValue), hash, UserName.Text);
				else
					Database.Execute("INSERT INTO Users (UserName, Name, PasswordHash, RoleID) VALUES (@p0, @p1, @p2, @p3)",
						UserName.Text, DisplayName.Text, hash, int.Parse(Roles.SelectedValue));
			}
			catch (Exception ex)
			{
				// The exception message is HTML-encoded before it is placed in the label.
				ErrorLabel2.Text = "The user could not be saved: " + Server.HtmlEncode(ex.Message);
				return;
			}
			// index=2 selects the Administration tab on the user list.
			Response.Redirect("UserList.aspx?index=2");
		}

		private void Cancel_Click(object sender, EventArgs e)
		{
			Response.Redirect("UserList.aspx?index=2");
		}
	}
}
