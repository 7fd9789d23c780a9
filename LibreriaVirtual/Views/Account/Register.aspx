<%@ Page Title="" Language="C#" MasterPageFile="~/Views/Shared/Site.Master" Inherits="System.Web.Mvc.ViewPage<LibreriaVirtual.Models.RegisterModel>" %>

<asp:Content ID="Content1" ContentPlaceHolderID="TitleContent" runat="server">
    Registrarse - Librería Virtual
</asp:Content>

<asp:Content ID="Content2" ContentPlaceHolderID="MainContent" runat="server">
    <h2>Crear una nueva cuenta</h2>
    <p>Las contraseñas deben tener al menos <%: ViewData["PasswordLength"] %> caracteres.</p>

    <% using (Html.BeginForm()) { %>
        <%: Html.ValidationSummary(true, "No se ha podido crear la cuenta. Corrija los errores e inténtelo de nuevo.") %>
        <fieldset>
            <legend>Información de cuenta</legend>
            <div><%: Html.LabelFor(m => m.UserName) %></div>
            <div><%: Html.TextBoxFor(m => m.UserName) %> <%: Html.ValidationMessageFor(m => m.UserName) %></div>
            <div><%: Html.LabelFor(m => m.Email) %></div>
            <div><%: Html.TextBoxFor(m => m.Email) %> <%: Html.ValidationMessageFor(m => m.Email) %></div>
            <div><%: Html.LabelFor(m => m.Password) %></div>
            <div><%: Html.PasswordFor(m => m.Password) %> <%: Html.ValidationMessageFor(m => m.Password) %></div>
            <div><%: Html.LabelFor(m => m.ConfirmPassword) %></div>
            <div><%: Html.PasswordFor(m => m.ConfirmPassword) %> <%: Html.ValidationMessageFor(m => m.ConfirmPassword) %></div>
            <p><input type="submit" value="Registrarse" /></p>
        </fieldset>
    <% } %>
</asp:Content>
