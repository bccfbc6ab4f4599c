using System;
using System.Globalization;
using System.Text;
using System.Web;

namespace ASPNET.StarterKit.TimeTracker.Web
{
	/// <summary>
	/// Draws the time entry page's week graph: a bar a day, Monday to Sunday, from the hours in the
	/// hours query value (seven numbers, comma separated), as an SVG image
	/// </summary>
	public class TimeGraphImage : IHttpHandler
	{
		private static readonly string[] dayNames = { "Mon", "Tue", "Wed", "Thu", "Fri", "Sat", "Sun" };

		public bool IsReusable
		{
			get { return true; }
		}

		public void ProcessRequest(HttpContext context)
		{
			string[] hours = (context.Request.QueryString["hours"] ?? "").Split(',');
			StringBuilder svg = new StringBuilder("<svg xmlns=\"http://www.w3.org/2000/svg\" width=\"210\" height=\"120\">");
			for (int day = 0; day < dayNames.Length; day++)
			{
				double value = day < hours.Length && hours[day] != "" ? double.Parse(hours[day], CultureInfo.InvariantCulture) : 0;
				double height = Math.Min(value, 24) * 4;
				svg.AppendFormat(CultureInfo.InvariantCulture,
					"<rect class=\"day\" x=\"{0}\" y=\"{1}\" width=\"20\" height=\"{2}\" fill=\"#996666\"><title>{3} {4}</title></rect>" +
					"<text x=\"{0}\" y=\"115\" font-size=\"10\">{3}</text>",
					day * 30 + 5, 100 - height, height, dayNames[day], value);
			}
			svg.Append("</svg>");
			context.Response.ContentType = "image/svg+xml";
			context.Response.Write(svg.ToString());
		}
	}
}
