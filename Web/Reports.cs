/*
 * Lets a ProjectManager or Administrator pick projects, or consultants and a date range, then
 * redirects to ReportView.aspx with the choices in the query string. The lists and default dates
 * are filled only on the first request. On postback, each button checks its own required-field
 * validator on the server before redirecting.
 */
using System;
using System.Web.UI;
using System.Web.UI.WebControls;
using ASPNET.StarterKit.TimeTracker.BusinessLogicLayer;

namespace ASPNET.StarterKit.TimeTracker.Web
{
	/// <summary>
	/// Asks for a project report (over the selected projects) or a resource report (over the
	/// selected consultants and a date range), for a ProjectManager or Administrator
	/// </summary>
	public class Reports : Page
	{
		protected ListBox ProjectList;
		protected RequiredFieldValidator ProjectListRequiredFieldValidator;
		protected Button GenProjectRpt;
		protected ListBox UserList;
		protected RequiredFieldValidator UserListRequiredFieldValidator;
		protected TextBox StartDate;
		protected TextBox EndDate;
		protected Button GenResourceRpt;

		protected override void OnInit(EventArgs e)
		{
			InitializeComponent();
			base.OnInit(e);
		}

		private void InitializeComponent()
		{
			this.Load += new EventHandler(Page_Load);
			// The buttons validate on the server only; a client-side validator that has a width
			// renders display:inline-block after display:none, which would show its message at once.
			ProjectListRequiredFieldValidator.EnableClientScript = false;
			UserListRequiredFieldValidator.EnableClientScript = false;
			GenProjectRpt.Click += new EventHandler(GenProjectRpt_Click);
			GenResourceRpt.Click += new EventHandler(GenResourceRpt_Click);
		}

		private void Page_Load(object sender, EventArgs e)
		{
			if (!User.IsInRole("ProjectManager") && !User.IsInRole("Administrator"))
				Response.Redirect("AccessDenied.aspx");
			if (IsPostBack)
				return;
			ProjectList.DataSource = Database.Query("SELECT ProjectID, Name FROM Projects ORDER BY Name");
			ProjectList.DataTextField = "Name";
			ProjectList.DataValueField = "ProjectID";
			ProjectList.DataBind();
			UserList.DataSource = Database.Query("SELECT UserID, Name FROM Users ORDER BY Name");
			UserList.DataTextField = "Name";
			UserList.DataValueField = "UserID";
			UserList.DataBind();
			// The default range runs from the first of this month to today, in the short date form
			// that ReportView parses back.
			StartDate.Text = new DateTime(DateTime.Today.Year, DateTime.Today.Month, 1).ToShortDateString();
			EndDate.Text = DateTime.Today.ToShortDateString();
		}

		/// <summary>
		/// Joins the selected values with commas and no leading comma: items 3 and 7 selected give
		/// "3,7", and none gives an empty string.
		/// </summary>
		private static string SelectedValues(ListBox list)
		{
			string values = "";
			foreach (ListItem item in list.Items)
				if (item.Selected)
					values += (values == "" ? "" : ",") + item.Value;
			return values;
		}

		private void GenProjectRpt_Click(object sender, EventArgs e)
		{
			ProjectListRequiredFieldValidator.Validate();
			if (ProjectListRequiredFieldValidator.IsValid)
				Response.Redirect("ReportView.aspx?index=1&projects=" + SelectedValues(ProjectList));
		}

		private void GenResourceRpt_Click(object sender, EventArgs e)
		{
			UserListRequiredFieldValidator.Validate();
			if (UserListRequiredFieldValidator.IsValid)
				Response.Redirect("ReportView.aspx?index=1&users=" + SelectedValues(UserList) +
					"&start=" + Server.UrlEncode(StartDate.Text) + "&end=" + Server.UrlEncode(EndDate.Text));
		}
	}
}
