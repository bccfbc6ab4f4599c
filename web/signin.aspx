<%@ Page Language="C#" %>
<%@ Register TagPrefix="tt" TagName="SignIn" Src="signinb.ascx" %>
<html>
	<head>
		<title>Time Tracker - Sign In</title>
		<link href="styles.css" type="text/css" rel="stylesheet">
	</head>
	<body>
		<form id="SignInForm" method="post" runat="server">
			<h2>Time Tracker</h2>
			<tt:SignIn id="SignIn1" runat="server" />
		</form>
	</body>
</html>
