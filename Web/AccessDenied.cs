namespace ASPNET.StarterKit.TimeTracker.Web
{
	/// <summary>
	/// Tells a user that the page asked for is not for their role
	/// </summary>
	public class AccessDenied : System.Web.UI.Page
	{
	}
}
