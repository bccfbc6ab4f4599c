namespace ASP
{
	/// <summary>
	/// The application class that Global.asax inherits and the pages' ApplicationInstance returns
	/// </summary>
	[System.Runtime.CompilerServices.CompilerGlobalScope]
	public class Global_asax : ASPNET.StarterKit.TimeTracker.Web.Global
	{
	}
}
