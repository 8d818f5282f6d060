<%@ Application Inherits="TelerikMvcApp11.MvcApplication" Language="C#" %>
