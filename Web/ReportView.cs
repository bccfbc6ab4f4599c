/*
 * Builds a report table from the query string and binds it to the Report grid, after sending users
 * outside ProjectManager and Administrator to AccessDenied.aspx. The projects value gives a
 * project report; otherwise users, start and end give a resource report. Each comma-separated id
 * becomes one group through AddGroup, which appends the group's rows under its name, followed by a
 * total row.
 */
using System;
using System.Data;
using System.Web.UI;
using System.Web.UI.WebControls;
using ASPNET.StarterKit.TimeTracker.BusinessLogicLayer;

namespace ASPNET.StarterKit.TimeTracker.Web
{
	/// <summary>
	/// The report that the report form's buttons ask for: with projects, each project's hours per
	/// category and its total; with users, each user's hours per project and category between
	/// start and end inclusive, and the user's total
	/// </summary>
	public class ReportView : Page
	{
		protected Label ReportTitle;
		protected DataGrid Report;

		protected override void OnInit(EventArgs e)
		{
			this.Load += new EventHandler(Page_Load);
			base.OnInit(e);
		}

		private void Page_Load(object sender, EventArgs e)
		{
			// Response.Redirect with only a URL ends the response, so no report is built for other
			// roles.
			if (!User.IsInRole("ProjectManager") && !User.IsInRole("Administrator"))
				Response.Redirect("AccessDenied.aspx");
			DataTable report = new DataTable();
			if (Request.QueryString["projects"] != null)
			{
				ReportTitle.Text = "Project Report";
				report.Columns.Add("Project");
				foreach (string projectID in Request.QueryString["projects"].Split(','))
					AddGroup(report, Database.Scalar("SELECT Name FROM Projects WHERE ProjectID = @p0", int.Parse(projectID)),
						Database.Query("SELECT c.Name AS Category, TOTAL(e.Duration) AS Hours FROM EntryLog e JOIN Categories c ON c.CategoryID = e.CategoryID " +
							"WHERE e.ProjectID = @p0 GROUP BY c.CategoryID, c.Name ORDER BY c.Name", int.Parse(projectID)));
			}
			else
			{
				DateTime start = DateTime.Parse(Request.QueryString["start"]);
				DateTime end = DateTime.Parse(Request.QueryString["end"]);
				ReportTitle.Text = "Resource Report " + start.ToShortDateString() + " - " + end.ToShortDateString();
				report.Columns.Add("Consultant");
				report.Columns.Add("Project");
				foreach (string userID in Request.QueryString["users"].Split(','))
					AddGroup(report, Database.Scalar("SELECT Name FROM Users WHERE UserID = @p0", int.Parse(userID)),
						Database.Query("SELECT p.Name AS Project, c.Name AS Category, TOTAL(e.Duration) AS Hours FROM EntryLog e " +
							"JOIN Projects p ON p.ProjectID = e.ProjectID JOIN Categories c ON c.CategoryID = e.CategoryID " +
							"WHERE e.UserID = @p0 AND e.EntryDate BETWEEN @p1 AND @p2 GROUP BY p.ProjectID, p.Name, c.CategoryID, c.Name ORDER BY p.Name, c.Name",
							int.Parse(userID), start, end));
			}
			Report.DataSource = report;
			Report.DataBind();
		}

		/// <summary>
		/// Adds a group's rows, each led by the group's name, then its total
		/// </summary>
		private static void AddGroup(DataTable report, object name, DataTable rows)
		{
			// Category and Hours are added once, after the name columns, so they are always the
			// last two columns; the total row relies on that.
			if (!report.Columns.Contains("Category"))
			{
				report.Columns.Add("Category");
				report.Columns.Add("Hours", typeof(decimal));
			}
			decimal total = 0;
			foreach (DataRow row in rows.Rows)
			{
				object[] values = new object[report.Columns.Count];
				values[0] = name;
				// Query columns fill from position 1 on. In a project report, row Design, 3
				// becomes Alpha, Design, 3; with Build, 5 also present, the total row is Alpha,
				// Total, 8.
				for (int column = 0; column < rows.Columns.Count; column++)
					values[column + 1] = row[column];
				report.Rows.Add(values);
				total += Convert.ToDecimal(row["Hours"]);
			}
			object[] totalRow = new object[report.Columns.Count];
			totalRow[0] = name;
			// A group with no entries still gets a total row of 0. In the resource report, the
			// Project cell of a total row stays empty.
			totalRow[report.Columns.Count - 2] = "Total";
			totalRow[report.Columns.Count - 1] = total;
			report.Rows.Add(totalRow);
		}
	}
}
