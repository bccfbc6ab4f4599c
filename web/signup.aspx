<%@ Page Language="C#" AutoEventWireup="false" Inherits="TTWebCSVS.SignUp" %>
<html>
	<head>
		<title>Time Tracker - Sign Up</title>
		<link href="styles.css" type="text/css" rel="stylesheet">
	</head>
	<body>
		<form id="SignUpForm" method="post" runat="server">
			<h2>Time Tracker - Sign Up</h2>
			<table class="standard-text" cellSpacing="0" cellPadding="3" border="0">
				<tr>
					<td>E-mail</td>
					<td><asp:TextBox id="email" CssClass="NormalTextBox" runat="server" />
						<asp:RequiredFieldValidator ControlToValidate="email" ErrorMessage="E-mail is required." Display="Dynamic" runat="server" /></td>
				</tr>
				<tr>
					<td>Display name</td>
					<td><asp:TextBox id="displayName" CssClass="NormalTextBox" runat="server" />
						<asp:RequiredFieldValidator ControlToValidate="displayName" ErrorMessage="Display name is required." Display="Dynamic" runat="server" /></td>
				</tr>
				<tr>
					<td>Password</td>
					<td><asp:TextBox id="password" TextMode="Password" CssClass="NormalTextBox" runat="server" />
						<asp:RequiredFieldValidator ControlToValidate="password" ErrorMessage="Password is required." Display="Dynamic" runat="server" /></td>
				</tr>
				<tr>
					<td>Confirm password</td>
					<td><asp:TextBox id="confirm" TextMode="Password" CssClass="NormalTextBox" runat="server" />
						<asp:CompareValidator ControlToValidate="confirm" ControlToCompare="password" ErrorMessage="The passwords do not match." Display="Dynamic" runat="server" /></td>
				</tr>
				<tr>
					<td></td>
					<td><asp:Button id="Btnsignup" Text="sign-up" runat="server" /></td>
				</tr>
			</table>
			<asp:Label id="Message" CssClass="NormalRed" runat="server" />
		</form>
	</body>
</html>
