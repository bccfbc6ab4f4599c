<%@ Control Language="C#" AutoEventWireup="false" Inherits="TTWebCSVS.SignIn" %>
<table class="standard-text" cellSpacing="0" cellPadding="3" border="0">
	<tr>
		<td>E-mail</td>
		<td><asp:TextBox id="email" runat="server" /><asp:RequiredFieldValidator id="RequiredFieldValidator1" runat="server" /></td>
	</tr>
	<tr>
		<td>Password</td>
		<td><asp:TextBox id="password" runat="server" /><asp:RequiredFieldValidator id="RequiredFieldValidator2" runat="server" /></td>
	</tr>
	<tr>
		<td></td>
		<td><asp:CheckBox id="RememberCheckbox" runat="server" /></td>
	</tr>
	<tr>
		<td></td>
		<td><asp:Button id="Btnsignin" runat="server" /> <asp:Button id="register" runat="server" /></td>
	</tr>
</table>
<asp:Label id="Message" runat="server" />
