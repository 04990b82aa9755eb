<%@ Page Language="C#" Inherits="comment" %>
<html>
<head><title>评论</title></head>
<body>评论</body>
</html>
