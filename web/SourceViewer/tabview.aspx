<%@ Page Language="C#" %>
<%@ Import Namespace="System.IO" %>
<script runat="server">
	// Lists the source files of the folder in the path query value, each opening its page of
	// ../docs in the frame docFrame; the build writes the list of files to docs/index.txt.
	void Page_Load(object sender, EventArgs e)
	{
		string folder = Request.QueryString["path"] ?? "";
		foreach (string file in File.ReadAllLines(Server.MapPath("~/docs/index.txt")))
			if (Path.GetDirectoryName(file).Replace('\\', '/') == folder)
				Files.Controls.Add(new LiteralControl("<a target=\"docFrame\" href=\"../docs/" +
					file.Replace('/', '_').Replace('.', '_') + ".htm\">" + Server.HtmlEncode(Path.GetFileName(file)) + "</a>&nbsp;&nbsp; "));
	}
</script>
<html>
	<head>
		<title>Source</title>
		<link href="../styles.css" type="text/css" rel="stylesheet">
	</head>
	<body>
		<div class="standard-text"><b><%= Server.HtmlEncode(Request.QueryString["path"]) %></b></div>
		<asp:PlaceHolder id="Files" runat="server" />
	</body>
</html>
