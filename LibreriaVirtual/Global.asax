<%@ Application Codebehind="Global.asax.cs" Inherits="LibreriaVirtual.MvcApplication" Language="C#" %>
