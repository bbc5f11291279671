<%@ Page Language="C#" %>
<!DOCTYPE html>
<html>
<head><title>Not authorized</title></head>
<body>
<h1>Not authorized</h1>
<p>The program <b><%= HttpUtility.HtmlEncode(HttpUtility.UrlDecode(Request.Url.Query.TrimStart('?'))) %></b> is not authorized.</p>
</body>
</html>
