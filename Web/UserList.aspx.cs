/*
 * Shows administrators a sortable, paged grid of users with their role names and sends anyone else
 * to an access-denied page. The sort expression is kept in view state, set to Name on the first
 * load, and each sort or page change rebinds the grid from a fresh query.
 */
using System;
using System.Data;
using System.Web;
using System.Web.SessionState; 
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using ASPNET.StarterKit.TimeTracker.BusinessLogicLayer;



namespace ASPNET.StarterKit.TimeTracker.Web
{
	public partial class UserList : System.Web.UI.Page
	{
		protected System.Web.UI.WebControls.LinkButton LinkDeleteYes;
		protected System.Web.UI.WebControls.Panel pnlEdit;
		protected System.Web.UI.WebControls.TextBox txtNewUser;
		protected DataGrid Users;
		protected Button NewUserButton;

		protected override void OnInit(EventArgs e)
		{
			this.Load += new EventHandler(Page_Load);
			Users.SortCommand += new DataGridSortCommandEventHandler(Users_Sort);
			Users.PageIndexChanged += new DataGridPageChangedEventHandler(Users_PageIndexChanged);
			NewUserButton.Click += new EventHandler(NewUserButton_Click);
			base.OnInit(e);
		}

		private void Page_Load(object sender, EventArgs e)
		{
			// Redirect ends the response, so a non-administrator never reaches the binding below.
			if (!User.IsInRole("Administrator"))
				Response.Redirect("AccessDenied.aspx");
			if (!IsPostBack)
			{
				ViewState["SortExpression"] = "Name";
				BindUsers();
			}
		}

		private void BindUsers()
		{
			DataView users = Database.Query("SELECT u.UserID, u.UserName, u.Name, r.Name AS RoleName FROM Users u JOIN Roles r ON r.RoleID = u.RoleID").DefaultView;
			// The grid's column sort expressions, such as RoleName, must match the column names or
			// aliases in this query.
			users.Sort = (string) ViewState["SortExpression"];
			Users.DataSource = users;
			Users.DataBind();
		}

		/// <summary>
		/// The roles, for the role column's edit list
		/// </summary>
		public DataTable GetRoles()
		{
			return Database.Query("SELECT RoleID, Name FROM Roles ORDER BY RoleID");
		}

		private void Users_Sort(object source, DataGridSortCommandEventArgs e)
		{
			ViewState["SortExpression"] = e.SortExpression;
			// A new sort goes back to the first page rather than keeping the old page index.
			Users.CurrentPageIndex = 0;
			BindUsers();
		}

		private void Users_PageIndexChanged(object source, DataGridPageChangedEventArgs e)
		{
			// The grid does not change pages on its own: the handler sets the index and rebinds.
			Users.CurrentPageIndex = e.NewPageIndex;
			BindUsers();
		}

		private void NewUserButton_Click(object sender, EventArgs e)
		{
			Response.Redirect("UserDetail.aspx?index=2");
		}
	}
}
