<%@ Page Language="C#" ContentType="text/plain" %><%= Session["TrnContext"] %>
