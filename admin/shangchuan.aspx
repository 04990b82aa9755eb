<%@ Page Language="C#" Inherits="admin_shangchuan" %>
<%@ Register TagPrefix="uc1" TagName="yanz" Src="yanz.ascx" %>
<html>
<head id="Head1" runat="server"><title>上传文件</title></head>
<body>
<form id="form1" runat="server">
<uc1:yanz ID="Yanz1" runat="server" />
<asp:FileUpload ID="FileUpload1" runat="server" />
<asp:Button ID="Button1" runat="server" Text="上传" OnClick="Button1_Click" /><br />
<asp:Literal ID="Literal1" runat="server" />
</form>
</body>
</html>
