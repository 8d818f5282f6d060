<%@ Page Inherits="System.Web.Mvc.ViewPage" %>
<!DOCTYPE html>
<title>About</title>
<h2>About</h2>
<p><%: ViewBag.Message %></p>
