<%@ Application Codebehind="Global.asax.cs" Inherits="Calrator.WebAPI.WebApiApplication" Language="C#" %>
