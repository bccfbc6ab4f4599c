using System;
using System.Security.Principal;
using System.Web;
using ASPNET.StarterKit.TimeTracker.BusinessLogicLayer;

namespace ASPNET.StarterKit.TimeTracker.Web
{
	/// <summary>
	/// The application: gives each signed-in request a principal that holds the user's role
	/// </summary>
	public class Global : HttpApplication
	{
		public override void Init()
		{
			base.Init();
			this.PostAuthenticateRequest += new EventHandler(Application_PostAuthenticateRequest);
		}

		private void Application_PostAuthenticateRequest(object sender, EventArgs e)
		{
			if (Request.IsAuthenticated)
			{
				object role = Database.Scalar("SELECT r.Name FROM Users u JOIN Roles r ON r.RoleID = u.RoleID WHERE u.UserName = @p0", User.Identity.Name);
				Context.User = new GenericPrincipal(User.Identity, role == null ? new string[0] : new string[] { (string) role });
			}
		}

		/// <summary>
		/// The application's virtual path with no trailing slash
		/// </summary>
		public static string GetApplicationPath(HttpRequest request)
		{
			return request.ApplicationPath.TrimEnd('/');
		}
	}
}
