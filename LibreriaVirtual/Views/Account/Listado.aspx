<%@ Page Title="" Language="C#" MasterPageFile="~/Views/Shared/Site.Master" Inherits="System.Web.Mvc.ViewPage<System.Web.Security.MembershipUserCollection>" %>

<asp:Content ID="Content1" ContentPlaceHolderID="TitleContent" runat="server">
    Usuarios - Librería Virtual
</asp:Content>

<asp:Content ID="Content2" ContentPlaceHolderID="MainContent" runat="server">
    <h2>Usuarios</h2>
    <p><%: TempData["Error"] %></p>
    <table>
        <tr>
            <th>Nombre de usuario</th>
            <th>Correo electrónico</th>
            <th></th>
        </tr>
    <% foreach (System.Web.Security.MembershipUser usuario in Model) { %>
        <tr>
            <td><%: usuario.UserName %></td>
            <td><%: usuario.Email %></td>
            <td><% using (Html.BeginForm("EliminarUsuario", "Account")) { %><input type="hidden" name="UserName" value="<%: usuario.UserName %>" /><input type="submit" value="Eliminar" /><% } %></td>
        </tr>
    <% } %>
    </table>
    <p><%: Html.ActionLink("Volver a la administración", "InicioAdministracion") %></p>
</asp:Content>
