<%@ Page Inherits="System.Web.Mvc.ViewPage" %>
<!DOCTYPE html>
<title>Contact</title>
<h2>Contact</h2>
<p><%: ViewBag.Message %></p>
