<%@ Page Title="" Language="C#" MasterPageFile="~/Views/Shared/Site.Master" Inherits="System.Web.Mvc.ViewPage<LibreriaVirtual.ViewModel.CarritoCompraViewModel>" %>

<asp:Content ID="Content1" ContentPlaceHolderID="TitleContent" runat="server">
    Carrito - Librería Virtual
</asp:Content>

<asp:Content ID="Content2" ContentPlaceHolderID="MainContent" runat="server">
    <script type="text/javascript">
        function quitarLibro(id, tipoCompra) {
            var peticion = new XMLHttpRequest();
            peticion.open("POST", "/CarritoCompra/RemoveFromCart", true);
            peticion.setRequestHeader("Content-Type", "application/x-www-form-urlencoded");
            peticion.onload = function () {
                var datos = JSON.parse(peticion.responseText);
                document.getElementById("mensaje").innerHTML = datos.Message;
                if (datos.ItemCount == 0) {
                    var fila = document.getElementById("linea-" + datos.DeleteId);
                    fila.parentNode.removeChild(fila);
                } else {
                    var numero = document.getElementById((tipoCompra == 1 ? "numero-" : "numeroEbook-") + datos.DeleteId);
                    numero.innerHTML = Math.max(0, numero.innerHTML - 1);
                }
                document.getElementById("total").innerHTML = datos.CartTotal.toFixed(2);
            };
            peticion.send("id=" + id + "&tipoCompra=" + tipoCompra + "&numLibros=1");
        }
    </script>

    <h2>Carrito de la compra</h2>
    <p id="mensaje"></p>
    <table>
        <tr>
            <th>Libro</th>
            <th>En papel</th>
            <th>Precio</th>
            <th>Libro electrónico</th>
            <th>Precio</th>
            <th></th>
        </tr>
    <% foreach (var item in Model.CarItems) { %>
        <tr id="linea-<%: item.IdRecord %>">
            <td><%: item.Libros.Titulo %></td>
            <td>
                <span id="numero-<%: item.IdRecord %>"><%: item.Numero %></span>
                <input type="button" value="Quitar uno" onclick="quitarLibro(<%: item.IdRecord %>, 1)" />
            </td>
            <td><%: String.Format("{0:0.00}", item.Libros.Precio) %></td>
            <td>
                <span id="numeroEbook-<%: item.IdRecord %>"><%: item.NumeroEbook %></span>
                <input type="button" value="Quitar uno" onclick="quitarLibro(<%: item.IdRecord %>, 2)" />
            </td>
            <td><%: String.Format("{0:0.00}", item.Libros.PrecioEbook) %></td>
            <td><%: Html.ActionLink("Eliminar", "DeleteLibro", new { id = item.IdRecord }) %></td>
        </tr>
    <% } %>
        <tr>
            <td colspan="5">Total</td>
            <td id="total"><%: String.Format("{0:0.00}", Model.CarTotal) %></td>
        </tr>
    </table>
</asp:Content>
