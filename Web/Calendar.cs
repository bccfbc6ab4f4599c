/*
 * Runs the date picker pop-up. The first request selects the date from the date query value, if it
 * parses, and fills the month and year lists; later postbacks move the visible month or record a
 * clicked day. The chosen date lives in the datechosen hidden field, so it survives month changes,
 * and OK turns it into script that fills the opener's field.
 */
using System;
using System.Globalization;
using System.Web;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;

namespace ASPNET.StarterKit.TimeTracker.Web
{
	/// <summary>
	/// The pop-up that OpenCalendar(field, postBack) opens: a date picked here is written into the
	/// opener's field, and the opener's form is posted back when postBack is true
	/// </summary>
	public class Calendar : Page
	{
		protected DropDownList MonthSelect;
		protected DropDownList YearSelect;
		protected System.Web.UI.WebControls.Calendar Cal;
		protected Label lblDate;
		protected HtmlInputHidden datechosen;
		protected Button OKButton;
		protected Button CancelButton;

		protected override void OnInit(EventArgs e)
		{
			InitializeComponent();
			base.OnInit(e);
		}

		private void InitializeComponent()
		{
			this.Load += new EventHandler(Page_Load);
			MonthSelect.SelectedIndexChanged += new EventHandler(MonthOrYear_Changed);
			YearSelect.SelectedIndexChanged += new EventHandler(MonthOrYear_Changed);
			Cal.SelectionChanged += new EventHandler(Cal_SelectionChanged);
			OKButton.Click += new EventHandler(OKButton_Click);
			CancelButton.Click += new EventHandler(CancelButton_Click);
		}

		private void Page_Load(object sender, EventArgs e)
		{
			if (IsPostBack)
				return;
			DateTime start;
			if (DateTime.TryParse(Request.QueryString["date"], out start))
			{
				Cal.SelectedDate = start.Date;
				ShowChosen();
			}
			else
				start = DateTime.Today;
			for (int month = 1; month <= 12; month++)
				MonthSelect.Items.Add(new ListItem(DateTimeFormatInfo.CurrentInfo.GetMonthName(month), month.ToString()));
			// Years span today's year plus or minus 10, 21 items. ShowMonth adds a year outside
			// that range, such as one from the date query value, so SelectedValue can still be
			// set.
			for (int year = DateTime.Today.Year - 10; year <= DateTime.Today.Year + 10; year++)
				YearSelect.Items.Add(year.ToString());
			ShowMonth(start);
		}

		private void ShowMonth(DateTime date)
		{
			MonthSelect.SelectedValue = date.Month.ToString();
			if (YearSelect.Items.FindByValue(date.Year.ToString()) == null)
				YearSelect.Items.Add(date.Year.ToString());
			YearSelect.SelectedValue = date.Year.ToString();
			Cal.VisibleDate = new DateTime(date.Year, date.Month, 1);
		}

		private void ShowChosen()
		{
			lblDate.Text = Cal.SelectedDate.ToShortDateString();
			datechosen.Value = lblDate.Text;
		}

		private void MonthOrYear_Changed(object sender, EventArgs e)
		{
			ShowMonth(new DateTime(int.Parse(YearSelect.SelectedValue), int.Parse(MonthSelect.SelectedValue), 1));
		}

		private void Cal_SelectionChanged(object sender, EventArgs e)
		{
			ShowChosen();
		}

		private void OKButton_Click(object sender, EventArgs e)
		{
			// No day has been picked yet, so OK does nothing and the pop-up stays open.
			if (datechosen.Value == "")
				return;
			// JavaScriptStringEncode escapes quotes and backslashes, so the field name and the
			// date stay inside the single-quoted script strings.
			string field = HttpUtility.JavaScriptStringEncode(Request.QueryString["field"]);
			string script = "var field = window.opener.document.forms[0].elements['" + field + "'];\n" +
				"field.value = '" + HttpUtility.JavaScriptStringEncode(datechosen.Value) + "';\n";
			// Only the exact text true posts the opener's form back.
			if (Request.QueryString["postBack"] == "true")
				script += "window.opener.__doPostBack('" + field + "', '');\n";
			ClientScript.RegisterStartupScript(GetType(), "chosen", script + "CloseWindow();\n", true);
		}

		private void CancelButton_Click(object sender, EventArgs e)
		{
			ClientScript.RegisterStartupScript(GetType(), "cancel", "CloseWindow();\n", true);
		}
	}
}
