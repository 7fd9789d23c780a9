<%@ Page Title="" Language="C#" MasterPageFile="~/Views/Shared/Site.Master" Inherits="System.Web.Mvc.ViewPage" %>

<asp:Content ID="Content1" ContentPlaceHolderID="TitleContent" runat="server">
    <%: ViewData["sCategoria"] %> - Librería Virtual
</asp:Content>

<asp:Content ID="Content2" ContentPlaceHolderID="MainContent" runat="server">
    <h2><%: ViewData["sCategoria"] %></h2>
    <% Html.RenderAction("getLibrosCategoria", "Home", new { idCategoria = ViewData["idCategoria"] }); %>
</asp:Content>
