<%@ Page Language="C#" Inherits="admin_login" %>
<html>
<head><title>管理员登录</title></head>
<body>
<form id="form1" runat="server">
用户名：<asp:TextBox ID="TextBox1" runat="server" /><br />
密码：<asp:TextBox ID="TextBox2" runat="server" TextMode="Password" /><br />
<asp:Button ID="Button1" runat="server" Text="登录" OnClick="Button1_Click" />
<asp:Label ID="Label1" runat="server" />
</form>
</body>
</html>
