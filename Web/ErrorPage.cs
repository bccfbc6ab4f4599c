namespace ASPNET.StarterKit.TimeTracker.Web
{
	/// <summary>
	/// Shown in place of any page that failed with an unhandled error
	/// </summary>
	public class ErrorPage : System.Web.UI.Page
	{
	}
}
