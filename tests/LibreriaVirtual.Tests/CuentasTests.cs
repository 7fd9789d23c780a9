/*
 * Tests registration, its validation messages, logon with and without a return URL, and the
 * administrator-only user listing and deletion. Registrar is public so other test classes can
 * create and sign in users. Expected messages are HTML-encoded before comparison, because the
 * pages encode accented letters and quotes. Every user gets a random name, since the database is
 * shared by the whole collection.
 */
using System;
using System.Collections.Generic;
using System.Net;
using System.Net.Http;
using System.Threading.Tasks;
using Xunit;

namespace LibreriaVirtual.Tests
{
    [Collection("Sitio")]
    public class CuentasTests
    {
        private readonly Sitio sitio;

        public CuentasTests(Sitio sitio)
        {
            this.sitio = sitio;
        }

        private static string NuevoNombre()
        {
            return "usuario" + Guid.NewGuid().ToString("N").Substring(0, 8);
        }

        private static Task<HttpResponseMessage> Enviar(HttpClient cliente, string url, params string[] campos)
        {
            var datos = new Dictionary<string, string>();
            // Fields come as name, value pairs, and a repeated name keeps its last value.
            for (int i = 0; i < campos.Length; i += 2)
            {
                datos[campos[i]] = campos[i + 1];
            }
            return cliente.PostAsync(url, new FormUrlEncodedContent(datos));
        }

        public static Task<HttpResponseMessage> Registrar(HttpClient cliente, string nombre, string clave, string confirmacion)
        {
            // The email is derived from the name, so each user gets a unique address.
            return Enviar(cliente, "Account/Register", "UserName", nombre, "Email", nombre + "@ejemplo.es", "Password", clave, "ConfirmPassword", confirmacion);
        }

        [Fact]
        public async Task Register_CreaElUsuarioEIniciaSesion()
        {
            var cliente = sitio.NuevoCliente();
            string nombre = NuevoNombre();

            string pagina = await (await Registrar(cliente, nombre, "secreto1", "secreto1")).Content.ReadAsStringAsync();
            // The role is granted after registration, while this client is still signed in, so it
            // can then open Account/Listado.
            sitio.Administrador(nombre);

            Assert.Contains("<li>" + nombre + ":", pagina);
            Assert.Contains("<td>" + nombre + "</td>", await cliente.GetStringAsync("Account/Listado"));
        }

        [Fact]
        public async Task Register_RechazaDatosNoValidosSinCrearUsuarios()
        {
            var cliente = sitio.NuevoCliente();
            string nombre = NuevoNombre(), corto = NuevoNombre();
            await Registrar(cliente, nombre, "secreto1", "secreto1");
            sitio.Administrador(nombre);

            // Three rejected attempts follow: a confirmation that differs, a three-character
            // password below the minimum of 6, and a name that already exists.
            string distinta = await (await Registrar(sitio.NuevoCliente(), NuevoNombre(), "secreto1", "secreto2")).Content.ReadAsStringAsync();
            string demasiadoCorta = await (await Registrar(sitio.NuevoCliente(), corto, "abc", "abc")).Content.ReadAsStringAsync();
            string repetido = await (await Registrar(sitio.NuevoCliente(), nombre, "secreto1", "secreto1")).Content.ReadAsStringAsync();
            string listado = await cliente.GetStringAsync("Account/Listado");

            Assert.Contains(WebUtility.HtmlEncode("La contraseña y la contraseña de confirmación no coinciden."), distinta);
            Assert.Contains(WebUtility.HtmlEncode("'Contraseña' debe tener al menos 6 caracteres."), demasiadoCorta);
            Assert.Contains("El nombre de usuario ya existe. Escriba otro nombre de usuario.", repetido);
            // The user with the short password must not exist, and the first user must be listed
            // exactly once, despite the duplicate attempt.
            Assert.DoesNotContain(corto, listado);
            Assert.Single(System.Text.RegularExpressions.Regex.Matches(listado, "<td>" + nombre + "</td>"));
        }

        [Fact]
        public async Task LogOn_CompruebaLaClaveYSoloSigueUrlsLocales()
        {
            string nombre = NuevoNombre();
            await Registrar(sitio.NuevoCliente(), nombre, "secreto1", "secreto1");

            string mala = await (await Enviar(sitio.NuevoCliente(), "Account/LogOn", "UserName", nombre, "Password", "otra-clave")).Content.ReadAsStringAsync();
            string buena = await (await Enviar(sitio.NuevoCliente(), "Account/LogOn", "UserName", nombre, "Password", "secreto1")).Content.ReadAsStringAsync();
            // "%2fCarritoCompra" is the local path /CarritoCompra and is followed.
            // "%2f%2fotro.sitio%2f" is the protocol-relative "//otro.sitio/" and is not, so that
            // request ends at /Account/LogOn.
            var local = await Enviar(sitio.NuevoCliente(), "Account/LogOn?ReturnUrl=%2fCarritoCompra", "UserName", nombre, "Password", "secreto1");
            var externa = await Enviar(sitio.NuevoCliente(), "Account/LogOn?ReturnUrl=%2f%2fotro.sitio%2f", "UserName", nombre, "Password", "secreto1");

            Assert.Contains(WebUtility.HtmlEncode("El nombre de usuario o la contraseña especificados son incorrectos."), mala);
            Assert.Contains("<h2>Administración</h2>", buena);
            Assert.Equal("/CarritoCompra", local.RequestMessage.RequestUri.AbsolutePath);
            Assert.Equal("/Account/LogOn", externa.RequestMessage.RequestUri.AbsolutePath);
            Assert.Contains("<h2>Administración</h2>", await externa.Content.ReadAsStringAsync());
        }

        private static Task<HttpResponseMessage> Eliminar(HttpClient cliente, string nombre)
        {
            return Enviar(cliente, "Account/EliminarUsuario", "UserName", nombre);
        }

        [Fact]
        public async Task Listado_YEliminarUsuario_SoloParaAdministradores()
        {
            HttpClient admin = sitio.NuevoCliente(), usuario = sitio.NuevoCliente();
            string nombre = NuevoNombre(), otro = NuevoNombre();
            await Registrar(admin, nombre, "secreto1", "secreto1");
            await Registrar(usuario, otro, "secreto1", "secreto1");
            sitio.Administrador(nombre);
            sitio.Administrador(otro);

            var anonimo = await sitio.NuevoCliente().GetAsync("Account/Listado");
            // Deletion must be refused when requested by GET.
            var porGet = await admin.GetAsync("Account/EliminarUsuario?UserName=" + otro);
            string tras = await (await Eliminar(admin, otro)).Content.ReadAsStringAsync();
            // The deleted name is registered again. The test expects the new account not to carry
            // the old Administrador role, so its Listado request ends at LogOn and its attempt to
            // delete the administrator has no effect.
            await Registrar(usuario, otro, "secreto1", "secreto1");
            var listadoDelNuevo = await usuario.GetAsync("Account/Listado");
            await Eliminar(usuario, nombre);

            Assert.Equal("/Account/LogOn", anonimo.RequestMessage.RequestUri.AbsolutePath);
            Assert.Equal(HttpStatusCode.NotFound, porGet.StatusCode);
            Assert.Contains("<td>" + nombre + "</td>", tras);
            Assert.DoesNotContain(otro, tras);
            Assert.Equal("/Account/LogOn", listadoDelNuevo.RequestMessage.RequestUri.AbsolutePath);
            Assert.Contains("<td>" + nombre + "</td>", await admin.GetStringAsync("Account/Listado"));
        }
    }
}
