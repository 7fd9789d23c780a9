<%@ Page Title="" Language="C#" MasterPageFile="~/Views/Shared/Site.Master" Inherits="System.Web.Mvc.ViewPage" %>

<asp:Content ID="Content1" ContentPlaceHolderID="TitleContent" runat="server">
    Búsqueda - Librería Virtual
</asp:Content>

<asp:Content ID="Content2" ContentPlaceHolderID="MainContent" runat="server">
    <h2>Resultados de la búsqueda: <%: ViewData["sBusqueda"] %></h2>
    <% Html.RenderAction("getBusquedaLibro", new { sBusqueda = ViewData["sBusqueda"] }); %>
</asp:Content>
