<%@ Page Language="C#" Inherits="admin_err" %>
<html>
<head><title>提示</title></head>
<body><asp:Literal ID="Literal1" runat="server" /></body>
</html>
