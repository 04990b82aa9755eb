<%@ Page Language="C#" Inherits="install_setup3" %>
<html>
<head><title>安装 第三步</title></head>
<body>
<form id="form1" runat="server">
管理员：<asp:TextBox ID="TextBox1" runat="server" /><asp:Label ID="Label1" runat="server" /><br />
密码：<asp:TextBox ID="TextBox2" runat="server" TextMode="Password" /><asp:Label ID="Label2" runat="server" /><br />
确认密码：<asp:TextBox ID="TextBox3" runat="server" TextMode="Password" /><asp:Label ID="Label3" runat="server" /><br />
<asp:ImageButton ID="ImageButton1" runat="server" AlternateText="上一步" OnClick="ImageButton1_Click" />
<asp:ImageButton ID="ImageButton2" runat="server" AlternateText="完成" OnClick="ImageButton2_Click" />
</form>
</body>
</html>
