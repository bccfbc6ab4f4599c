/*
 * Runs the weekly time sheet for the user picked in UserList. On the first request it fills the
 * user, project, category and day lists and binds the grid. On every request Page_Load normalizes
 * WeekEnding to a Sunday and rebuilds _dayListTable, which BindDays and BindGrid read. Change and
 * command handlers then rebind what they touch, and every write to EntryLog is followed by
 * BindGrid, so the grid and the TimeGraph image show the stored state. Grid rows are identified
 * through the grid's DataKeys, and the sort order lives in view state.
 */
using System;
using System.Data;
using System.Web.UI;
using System.Web.UI.WebControls;
using ASPNET.StarterKit.TimeTracker.BusinessLogicLayer;

namespace ASPNET.StarterKit.TimeTracker.Web
{
	/// <summary>
	/// Logs, lists, edits and deletes the hours of one user's week. Weeks run Monday to Sunday and
	/// WeekEnding holds the Sunday. A Consultant sees only their own time, a ProjectManager or
	/// Administrator anyone's.
	/// </summary>
	public class TimeEntry : Page
	{
		protected TextBox WeekEnding;
		protected RequiredFieldValidator RequiredFieldValidator2;
		protected DropDownList ProjectList;
		protected DropDownList CategoryList;
		protected DropDownList Days;
		protected TextBox Hours;
		protected RequiredFieldValidator Requiredfieldvalidator1;
		protected CompareValidator CompareValidator1;
		protected RangeValidator RangeValidator1;
		protected TextBox Description;
		protected Button AddEntry;
		protected Button Cancel;
		protected Image TimeGraph;
		protected DropDownList UserList;
		protected DataGrid TimeEntryGrid;

		/// <summary>
		/// The shown week's days, columns Day (short name) and Date
		/// </summary>
		protected DataTable _dayListTable;

		/// <summary>
		/// The values of the grid row in edit mode
		/// </summary>
		protected UserInput _userInput = new UserInput();

		/// <summary>
		/// Filled from the stored entry when a row enters edit mode; its ProjectID follows the edit
		/// row's project list when that changes.
		/// </summary>
		protected class UserInput
		{
			public int ProjectID;
			public decimal Duration;
			public string Description;
		}

		protected override void OnInit(EventArgs e)
		{
			InitializeComponent();
			base.OnInit(e);
		}

		private void InitializeComponent()
		{
			this.Load += new EventHandler(Page_Load);
			WeekEnding.TextChanged += new EventHandler(WeekEnding_TextChanged);
			UserList.SelectedIndexChanged += new EventHandler(UserList_SelectedIndexChanged);
			ProjectList.SelectedIndexChanged += new EventHandler(ProjectList_SelectedIndexChanged);
			AddEntry.Click += new EventHandler(AddEntry_Click);
			Cancel.Click += new EventHandler(Cancel_Click);
			TimeEntryGrid.EditCommand += new DataGridCommandEventHandler(TimeEntryGrid_Edit);
			TimeEntryGrid.CancelCommand += new DataGridCommandEventHandler(TimeEntryGrid_Cancel);
			TimeEntryGrid.UpdateCommand += new DataGridCommandEventHandler(TimeEntryGrid_Update);
			TimeEntryGrid.DeleteCommand += new DataGridCommandEventHandler(TimeEntryGrid_Delete);
			TimeEntryGrid.SortCommand += new DataGridSortCommandEventHandler(TimeEntryGrid_Sort);
		}

		private void Page_Load(object sender, EventArgs e)
		{
			if (!IsPostBack)
			{
				WeekEnding.Text = DateTime.Today.ToShortDateString();
				// The signed-in user's own id, selected in UserList below; a Consultant's list
				// holds only that row.
				int userID = Convert.ToInt32(Database.Scalar("SELECT UserID FROM Users WHERE UserName = @p0", User.Identity.Name));
				if (User.IsInRole("ProjectManager") || User.IsInRole("Administrator"))
					UserList.DataSource = Database.Query("SELECT UserID, Name FROM Users ORDER BY Name");
				else
					UserList.DataSource = Database.Query("SELECT UserID, Name FROM Users WHERE UserID = @p0", userID);
				UserList.DataBind();
				UserList.SelectedValue = userID.ToString();
				// The grid starts sorted by date. TimeEntryGrid_Sort replaces this value, and
				// BindGrid reads it on each bind.
				ViewState["SortExpression"] = "EntryDate";
				BindProjects();
			}
			// The week ends on the Sunday of the date given, which the calendar may pick on any day.
			DateTime date;
			if (!DateTime.TryParse(WeekEnding.Text, out date))
				date = DateTime.Today;
			// Adds (7 - DayOfWeek) % 7 days, Sunday being 0: a Wednesday adds 4, a Monday 6 and a
			// Sunday 0.
			DateTime weekEnding = date.Date.AddDays((7 - (int) date.DayOfWeek) % 7);
			WeekEnding.Text = weekEnding.ToShortDateString();

			// Rebuilt on every request, postbacks included, because the field is not kept between
			// requests and BindDays and BindGrid read it in the event handlers that run after
			// Load.
			_dayListTable = new DataTable();
			_dayListTable.Columns.Add("Day");
			_dayListTable.Columns.Add("Date");
			for (DateTime day = weekEnding.AddDays(-6); day <= weekEnding; day = day.AddDays(1))
				_dayListTable.Rows.Add(day.ToString("ddd"), day.ToShortDateString());
			if (!IsPostBack)
			{
				BindDays();
				BindGrid();
			}
		}

		private void BindDays()
		{
			Days.DataSource = _dayListTable;
			Days.DataTextField = "Day";
			Days.DataValueField = "Date";
			Days.DataBind();
			// Today is preselected only when it falls in the shown week; otherwise the first day,
			// Monday, stays selected.
			ListItem today = Days.Items.FindByValue(DateTime.Today.ToShortDateString());
			if (today != null)
				Days.SelectedValue = today.Value;
		}

		private int ShownUserID
		{
			get { return int.Parse(UserList.SelectedValue); }
		}

		/// <summary>
		/// The projects of the shown user
		/// </summary>
		protected DataTable ListUserProjects()
		{
			return Database.Query("SELECT p.ProjectID, p.Name FROM Projects p JOIN ProjectMembers m ON m.ProjectID = p.ProjectID WHERE m.UserID = @p0 ORDER BY p.Name", ShownUserID);
		}

		/// <summary>
		/// The categories of a project
		/// </summary>
		protected DataTable ListGridCategories(int projectID)
		{
			return Database.Query("SELECT CategoryID, Name, Abbreviation FROM Categories WHERE ProjectID = @p0 ORDER BY Name", projectID);
		}

		private void BindProjects()
		{
			ProjectList.DataSource = ListUserProjects();
			ProjectList.DataTextField = "Name";
			ProjectList.DataValueField = "ProjectID";
			ProjectList.DataBind();
			BindCategories();
		}

		private void BindCategories()
		{
			// When there is no project to select, 0 is passed instead of parsing an empty string.
			CategoryList.DataSource = ListGridCategories(ProjectList.SelectedValue == "" ? 0 : int.Parse(ProjectList.SelectedValue));
			CategoryList.DataTextField = "Abbreviation";
			CategoryList.DataValueField = "CategoryID";
			CategoryList.DataBind();
		}

		/// <summary>
		/// Shows the shown user's entries of the shown week, in the chosen order, and their graph
		/// </summary>
		private void BindGrid()
		{
			// Row 0 is the Monday, and the query takes Monday to Sunday inclusive. Database passes
			// the dates as yyyy-MM-dd text, which sorts in the same order as the dates.
			DateTime weekStart = DateTime.Parse((string) _dayListTable.Rows[0]["Date"]);
			DataTable entries = Database.Query(
				"SELECT e.EntryLogID, e.EntryDate, e.ProjectID, p.Name AS ProjectName, e.CategoryID, c.Name AS CategoryName, e.Duration, e.Description " +
				"FROM EntryLog e JOIN Projects p ON p.ProjectID = e.ProjectID JOIN Categories c ON c.CategoryID = e.CategoryID " +
				"WHERE e.UserID = @p0 AND e.EntryDate BETWEEN @p1 AND @p2",
				ShownUserID, weekStart, weekStart.AddDays(6));
			DataView view = entries.DefaultView;
			view.Sort = (string) ViewState["SortExpression"];
			TimeEntryGrid.DataSource = view;
			TimeEntryGrid.DataBind();

			decimal[] dayHours = new decimal[7];
			foreach (DataRow entry in entries.Rows)
				dayHours[((DateTime) entry["EntryDate"] - weekStart).Days] += Convert.ToDecimal(entry["Duration"]);
			// Invariant culture keeps the decimal point a dot, so the commas only separate days,
			// e.g. hours=0,8,7.5,0,0,0,0.
			TimeGraph.ImageUrl = "TimeGraph.ashx?hours=" + string.Join(",", Array.ConvertAll(dayHours, h => h.ToString(System.Globalization.CultureInfo.InvariantCulture)));
		}

		private void WeekEnding_TextChanged(object sender, EventArgs e)
		{
			// Edit mode ends because row indexes refer to the grid's previous entries.
			TimeEntryGrid.EditItemIndex = -1;
			BindDays();
			BindGrid();
		}

		private void UserList_SelectedIndexChanged(object sender, EventArgs e)
		{
			// A different user has their own projects, so the project and category lists are
			// rebound.
			TimeEntryGrid.EditItemIndex = -1;
			BindProjects();
			BindGrid();
		}

		private void ProjectList_SelectedIndexChanged(object sender, EventArgs e)
		{
			BindCategories();
		}

		private void AddEntry_Click(object sender, EventArgs e)
		{
			// Every validator is run, with no early return, so each failing one shows its message.
			BaseValidator[] validators = { RequiredFieldValidator2, Requiredfieldvalidator1, CompareValidator1, RangeValidator1 };
			bool valid = true;
			foreach (BaseValidator validator in validators)
			{
				validator.Validate();
				valid &= validator.IsValid;
			}
			if (!valid)
				return;
			Database.Execute("INSERT INTO EntryLog (UserID, ProjectID, CategoryID, EntryDate, Duration, Description) VALUES (@p0, @p1, @p2, @p3, @p4, @p5)",
				ShownUserID, int.Parse(ProjectList.SelectedValue), int.Parse(CategoryList.SelectedValue), DateTime.Parse(Days.SelectedValue), decimal.Parse(Hours.Text), Description.Text);
			Hours.Text = "";
			Description.Text = "";
			BindGrid();
		}

		private void Cancel_Click(object sender, EventArgs e)
		{
			Hours.Text = "";
			Description.Text = "";
		}

		private void TimeEntryGrid_Edit(object source, DataGridCommandEventArgs e)
		{
			DataRow entry = Database.Query("SELECT EntryDate, ProjectID, CategoryID, Duration, Description FROM EntryLog WHERE EntryLogID = @p0",
				TimeEntryGrid.DataKeys[e.Item.ItemIndex]).Rows[0];
			_userInput.ProjectID = Convert.ToInt32(entry["ProjectID"]);
			_userInput.Duration = Convert.ToDecimal(entry["Duration"]);
			_userInput.Description = (string) entry["Description"];
			// The edit index is set before binding so this row renders for editing, and its
			// drop-downs exist to be set only after BindGrid.
			TimeEntryGrid.EditItemIndex = e.Item.ItemIndex;
			BindGrid();
			DataGridItem item = TimeEntryGrid.Items[e.Item.ItemIndex];
			((DropDownList) item.FindControl("EntryDays")).SelectedValue = ((DateTime) entry["EntryDate"]).ToShortDateString();
			((DropDownList) item.FindControl("EntryProjects")).SelectedValue = _userInput.ProjectID.ToString();
			((DropDownList) item.FindControl("EntryCategories")).SelectedValue = entry["CategoryID"].ToString();
		}

		/// <summary>
		/// The project of the row in edit mode changed: list its categories, keeping what was typed
		/// </summary>
		protected void UserProjects_OnChange(object sender, EventArgs e)
		{
			DropDownList projects = (DropDownList) sender;
			_userInput.ProjectID = int.Parse(projects.SelectedValue);
			// Only the categories list is rebound, so the hours and description typed in the row
			// keep their values.
			projects.NamingContainer.FindControl("EntryCategories").DataBind();
		}

		private void TimeEntryGrid_Update(object source, DataGridCommandEventArgs e)
		{
			BaseValidator required = (BaseValidator) e.Item.FindControl("RequiredFieldValidatorGridHours");
			BaseValidator numeric = (BaseValidator) e.Item.FindControl("CompareValidatorGridHours");
			required.Validate();
			numeric.Validate();
			if (!required.IsValid || !numeric.IsValid)
				return;
			// The update's values are read from the edit row's controls, and DataKeys gives the
			// EntryLogID of that row.
			Database.Execute("UPDATE EntryLog SET EntryDate = @p0, ProjectID = @p1, CategoryID = @p2, Duration = @p3, Description = @p4 WHERE EntryLogID = @p5",
				DateTime.Parse(((DropDownList) e.Item.FindControl("EntryDays")).SelectedValue),
				int.Parse(((DropDownList) e.Item.FindControl("EntryProjects")).SelectedValue),
				int.Parse(((DropDownList) e.Item.FindControl("EntryCategories")).SelectedValue),
				decimal.Parse(((TextBox) e.Item.FindControl("EntryHours")).Text),
				((TextBox) e.Item.FindControl("EntryDescription")).Text,
				TimeEntryGrid.DataKeys[e.Item.ItemIndex]);
			TimeEntryGrid.EditItemIndex = -1;
			BindGrid();
		}

		private void TimeEntryGrid_Cancel(object source, DataGridCommandEventArgs e)
		{
			TimeEntryGrid.EditItemIndex = -1;
			BindGrid();
		}

		private void TimeEntryGrid_Delete(object source, DataGridCommandEventArgs e)
		{
			Database.Execute("DELETE FROM EntryLog WHERE EntryLogID = @p0", TimeEntryGrid.DataKeys[e.Item.ItemIndex]);
			// Row positions change after a delete, so edit mode is cleared before rebinding.
			TimeEntryGrid.EditItemIndex = -1;
			BindGrid();
		}

		private void TimeEntryGrid_Sort(object source, DataGridSortCommandEventArgs e)
		{
			// Kept in view state so that rebinds after later postbacks keep the order the user
			// chose.
			ViewState["SortExpression"] = e.SortExpression;
			BindGrid();
		}
	}
}
