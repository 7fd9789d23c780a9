<%@ Page Title="" Language="C#" MasterPageFile="~/Views/Shared/Site.Master" Inherits="System.Web.Mvc.ViewPage<System.Collections.Generic.IEnumerable<LibreriaVirtual.Models.Categorias>>" %>

<asp:Content ID="Content1" ContentPlaceHolderID="TitleContent" runat="server">
    Gestión de categorías - Librería Virtual
</asp:Content>

<asp:Content ID="Content2" ContentPlaceHolderID="MainContent" runat="server">
    <script type="text/javascript">
        // Padre de cada categoría, tal como estaba al servir la página; se actualiza al guardar
        var padreDe = {<% foreach (var categoria in Model) { %> "<%= categoria.IdCategoria %>": "<%= categoria.IdCategoriaPadre %>",<% } %> };

        function peticion(metodo, url, datos, alTerminar) {
            var xhr = new XMLHttpRequest();
            xhr.open(metodo, url, true);
            xhr.setRequestHeader("Content-Type", "application/x-www-form-urlencoded");
            xhr.onload = function () { alTerminar(xhr.responseText); };
            xhr.send(datos);
        }

        // "id:Nombre;id:Nombre" -> [[id, Nombre], ...]
        function leerOpciones(texto) {
            var lista = [];
            var partes = texto.length > 0 ? texto.split(";") : [];
            for (var i = 0; i < partes.length; i++) {
                var p = partes[i].indexOf(":");
                lista.push([partes[i].substring(0, p), partes[i].substring(p + 1)]);
            }
            return lista;
        }

        function llenarSelect(select, padres) {
            select.options.length = 0;
            for (var i = 0; i < padres.length; i++) {
                select.options.add(new Option(padres[i][1], padres[i][0]));
            }
            return select;
        }

        function crearBoton(texto, alPulsar) {
            var boton = document.createElement("input");
            boton.type = "button";
            boton.value = texto;
            boton.onclick = alPulsar;
            return boton;
        }

        function crearFila(tabla, categoria, padres) {
            var fila = tabla.insertRow(-1);
            var nombre = document.createElement("input");
            nombre.type = "text";
            nombre.value = categoria[1];
            var padre = llenarSelect(document.createElement("select"), padres);
            padre.value = padreDe[categoria[0]];
            fila.insertCell(-1).appendChild(nombre);
            fila.insertCell(-1).appendChild(padre);
            fila.insertCell(-1).appendChild(crearBoton("Guardar", function () {
                peticion("POST", "/Categorias/SaveCategoria", "IdCategoria=" + categoria[0] + "&Nombre=" + encodeURIComponent(nombre.value) + "&IdCategoriaPadre=" + padre.value, function (mensaje) {
                    if (mensaje == "") {
                        padreDe[categoria[0]] = padre.value;
                    }
                    mostrarMensaje(mensaje);
                });
            }));
            fila.insertCell(-1).appendChild(crearBoton("Eliminar", function () {
                peticion("POST", "/Categorias/eliminarCategoria", "idCategoria=" + categoria[0], mostrarMensaje);
            }));
        }

        function mostrarMensaje(mensaje) {
            document.getElementById("mensaje").textContent = mensaje;
            leerCategorias();
        }

        function leerCategorias() {
            peticion("GET", "/Categorias/GetSelectCategorias?bVacio=true", null, function (textoPadres) {
                var padres = leerOpciones(textoPadres);
                llenarSelect(document.getElementById("padreNueva"), padres);
                peticion("GET", "/Categorias/GetSelectCategorias?bVacio=false", null, function (texto) {
                    var tabla = document.getElementById("categorias");
                    while (tabla.rows.length > 1) {
                        tabla.deleteRow(1);
                    }
                    var categorias = leerOpciones(texto);
                    for (var i = 0; i < categorias.length; i++) {
                        crearFila(tabla, categorias[i], padres);
                    }
                });
            });
        }

        function crearCategoria() {
            var nombre = document.getElementById("nombreNueva");
            // La página se vuelve a pedir para conocer el padre de la nueva categoría
            peticion("POST", "/Categorias/Create", "Nombre=" + encodeURIComponent(nombre.value) + "&IdCategoriaPadre=" + document.getElementById("padreNueva").value, function () {
                location.reload();
            });
            return false;
        }

        window.onload = leerCategorias;
    </script>

    <h2>Gestión de categorías</h2>
    <p id="mensaje"></p>
    <table id="categorias">
        <tr>
            <th>Nombre</th>
            <th>Categoría padre</th>
            <th></th>
            <th></th>
        </tr>
    </table>

    <h3>Nueva categoría</h3>
    <form id="nueva" action="" onsubmit="return crearCategoria();">
        Nombre: <input type="text" id="nombreNueva" />
        Categoría padre: <select id="padreNueva"></select>
        <input type="submit" value="Crear" />
    </form>
    <p><%: Html.ActionLink("Volver a la administración", "InicioAdministracion", "Account") %></p>
</asp:Content>
