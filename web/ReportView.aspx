<%@ Page Language="C#" AutoEventWireup="false" Inherits="ASPNET.StarterKit.TimeTracker.Web.ReportView" %>
<%@ Register TagPrefix="tt" Namespace="ASP" Assembly="Banner_ascx" %>
<html>
	<head>
		<title>Time Tracker - Report</title>
		<link href="styles.css" type="text/css" rel="stylesheet">
	</head>
	<body leftMargin="0" topMargin="0">
		<form id="ReportForm" method="post" runat="server">
			<table cellSpacing="0" cellPadding="0" width="100%" border="0">
				<tr>
					<td vAlign="top" background="images/bars.gif" height="46"><tt:Banner_ascx id="Banner1" runat="server" /></td>
				</tr>
				<tr>
					<td class="standard-text" style="PADDING: 20px">
						<h3><asp:Label id="ReportTitle" runat="server" /></h3>
						<asp:DataGrid id="Report" CellPadding="3" runat="server">
							<HeaderStyle CssClass="grid-header" />
							<ItemStyle CssClass="grid-item" />
						</asp:DataGrid>
					</td>
				</tr>
			</table>
		</form>
	</body>
</html>
