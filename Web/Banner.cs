/*
 * Builds the site banner's tab strip on each load from the user's roles, and handles Log Off.
 */
using System;
using System.Collections;
using System.Web.Security;
using System.Web.UI.WebControls;
using ASPNET.StarterKit.TimeTracker.BusinessLogicLayer;

namespace ASPNET.StarterKit.TimeTracker.Web
{
	/// <summary>
	/// The tabs a user's role may open, the one in the index query value selected, and Log Off
	/// </summary>
	public class Banner : System.Web.UI.UserControl
	{
		protected DataList tabs;
		protected LinkButton LogOff;

		protected override void OnInit(EventArgs e)
		{
			InitializeComponent();
			base.OnInit(e);
		}

		private void InitializeComponent()
		{
			this.Load += new EventHandler(Page_Load);
			LogOff.Click += new EventHandler(LogOff_Click);
		}

		private void Page_Load(object sender, EventArgs e)
		{
			ArrayList tabItems = new ArrayList();
			tabItems.Add(new TabItem("Time Entry", "TimeEntry.aspx?index=0"));
			// Tabs are only appended, so Time Entry is always 0 and Reports is 1 when shown.
			// Administration is 2 only for an Administrator, who also gets Reports, matching the
			// index value in each path.
			if (Page.User.IsInRole("ProjectManager") || Page.User.IsInRole("Administrator"))
				tabItems.Add(new TabItem("Reports", "Reports.aspx?index=1"));
			if (Page.User.IsInRole("Administrator"))
				tabItems.Add(new TabItem("Administration", "UserList.aspx?index=2"));

			string index = Request.QueryString["index"];
			tabs.SelectedIndex = index == null ? 0 : int.Parse(index);
			tabs.DataSource = tabItems;
			tabs.DataBind();
			LogOff.Visible = Request.IsAuthenticated;
		}

		private void LogOff_Click(object sender, EventArgs e)
		{
			// Clears the forms ticket and the session before sending the user to the login page.
			FormsAuthentication.SignOut();
			Session.Abandon();
			FormsAuthentication.RedirectToLoginPage();
		}
	}
}
