<%@ Page Title="" Language="C#" MasterPageFile="~/Views/Shared/Site.Master" Inherits="System.Web.Mvc.ViewPage<LibreriaVirtual.Models.LogOnModel>" %>

<asp:Content ID="Content1" ContentPlaceHolderID="TitleContent" runat="server">
    Iniciar sesión - Librería Virtual
</asp:Content>

<asp:Content ID="Content2" ContentPlaceHolderID="MainContent" runat="server">
    <h2>Iniciar sesión</h2>
    <p>Escriba su nombre de usuario y contraseña. <%: Html.ActionLink("Registrarse", "Register") %> si no tiene una cuenta.</p>

    <% using (Html.BeginForm()) { %>
        <%: Html.ValidationSummary(true, "No se ha podido iniciar la sesión. Corrija los errores e inténtelo de nuevo.") %>
        <fieldset>
            <legend>Información de cuenta</legend>
            <div><%: Html.LabelFor(m => m.UserName) %></div>
            <div><%: Html.TextBoxFor(m => m.UserName) %> <%: Html.ValidationMessageFor(m => m.UserName) %></div>
            <div><%: Html.LabelFor(m => m.Password) %></div>
            <div><%: Html.PasswordFor(m => m.Password) %> <%: Html.ValidationMessageFor(m => m.Password) %></div>
            <div><%: Html.CheckBoxFor(m => m.RememberMe) %> <%: Html.LabelFor(m => m.RememberMe) %></div>
            <p><input type="submit" value="Iniciar sesión" /></p>
        </fieldset>
    <% } %>
</asp:Content>
