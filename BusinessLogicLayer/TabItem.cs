namespace ASPNET.StarterKit.TimeTracker.BusinessLogicLayer
{
	/// <summary>
	/// One tab of a tab strip: the text shown and the page it links to, relative to the application path
	/// </summary>
	public class TabItem
	{
		private string name;
		private string path;

		public TabItem(string name, string path)
		{
			this.name = name;
			this.path = path;
		}

		public string Name
		{
			get { return name; }
		}

		public string Path
		{
			get { return path; }
		}
	}
}
