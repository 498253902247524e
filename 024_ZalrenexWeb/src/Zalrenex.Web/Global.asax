<%@ Application Inherits="Zalrenex.Web.MvcApplication" Language="C#" %>
