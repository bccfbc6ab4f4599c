/*
 * Binds the admin tab strip on every load, since the DataList keeps no view state, with its one
 * Users tab selected at index 0.
 */
using System;
using System.Web.UI.WebControls;
using ASPNET.StarterKit.TimeTracker.BusinessLogicLayer;

namespace ASPNET.StarterKit.TimeTracker.Web
{
	/// <summary>
	/// The administration section's tab strip: Users, selected
	/// </summary>
	public class AdminTabs : System.Web.UI.UserControl
	{
		protected DataList tabs;

		protected override void OnInit(EventArgs e)
		{
			this.Load += new EventHandler(Page_Load);
			base.OnInit(e);
		}

		private void Page_Load(object sender, EventArgs e)
		{
			tabs.DataSource = new TabItem[] { new TabItem("Users", "UserList.aspx?index=2") };
			tabs.SelectedIndex = 0;
			tabs.DataBind();
		}
	}
}
