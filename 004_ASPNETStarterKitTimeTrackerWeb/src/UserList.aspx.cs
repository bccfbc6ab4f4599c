using System.Web;
using System.Web.SessionState; 
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;



namespace ASPNET.StarterKit.TimeTracker.Web
{
	public partial class UserList : System.Web.UI.Page
	{
		protected System.Web.UI.WebControls.LinkButton LinkDeleteYes;
		protected System.Web.UI.WebControls.Panel pnlEdit;
		protected System.Web.UI.WebControls.TextBox txtNewUser;
	
	
}
}
