<%@ Page Title="" Language="C#" MasterPageFile="~/Views/Shared/Site.Master" Inherits="System.Web.Mvc.ViewPage" %>

<asp:Content ID="Content1" ContentPlaceHolderID="TitleContent" runat="server">
    Administración - Librería Virtual
</asp:Content>

<asp:Content ID="Content2" ContentPlaceHolderID="MainContent" runat="server">
    <h2>Administración</h2>
    <ul>
        <li><%: Html.ActionLink("Usuarios", "Listado") %></li>
        <li><%: Html.ActionLink("Registrar un usuario", "Register") %></li>
        <li><%: Html.ActionLink("Categorías", "Listado", "Categorias") %></li>
        <li><%: Html.ActionLink("Cerrar sesión", "LogOff") %></li>
    </ul>
</asp:Content>
