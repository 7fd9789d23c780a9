/*
 * Tests category management over HTTP. Categories are read back through GetSelectCategorias, which
 * returns "id:name" options separated by ';'. An administrator is made by registering a user,
 * which leaves the client signed in, and then inserting the role row directly into the database.
 * Tests check both the success paths and the refusals: deletion while books or children remain,
 * deletion by GET, and creation by users without the role.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net.Http;
using System.Threading.Tasks;
using Xunit;

namespace LibreriaVirtual.Tests
{
    [Collection("Sitio")]
    public class CategoriasTests
    {
        private readonly Sitio sitio;

        public CategoriasTests(Sitio sitio)
        {
            this.sitio = sitio;
        }

        [Fact]
        public async Task GetSelectCategorias_MuestraLaRaizSoloConVacio()
        {
            var cliente = sitio.NuevoCliente();

            string conVacio = await cliente.GetStringAsync("Categorias/GetSelectCategorias?bVacio=true");
            string sinVacio = await cliente.GetStringAsync("Categorias/GetSelectCategorias?bVacio=false");

            // The root option "1:Categorías" appears only when bVacio is true.
            Assert.Contains("1:Categorías", conVacio.Split(';'));
            Assert.DoesNotContain(sinVacio.Split(';'), o => o.StartsWith("1:"));
        }

        private async Task<HttpClient> Administrador()
        {
            var cliente = sitio.NuevoCliente();
            string nombre = "admin" + Guid.NewGuid().ToString("N").Substring(0, 8);
            await CuentasTests.Registrar(cliente, nombre, "secreto1", "secreto1");
            sitio.Administrador(nombre);
            return cliente;
        }

        private static async Task<string> Crear(HttpClient cliente, string nombre, string idPadre)
        {
            var datos = new FormUrlEncodedContent(new Dictionary<string, string> { { "Nombre", nombre }, { "IdCategoriaPadre", idPadre } });
            var respuesta = await cliente.PostAsync("Categorias/Create", datos);
            // Redirects are followed, so the path returned is the page where the request ended,
            // for example "/Account/LogOn" when access is refused.
            return respuesta.RequestMessage.RequestUri.AbsolutePath;
        }

        private static async Task<string> IdDe(HttpClient cliente, string nombre)
        {
            string opciones = await cliente.GetStringAsync("Categorias/GetSelectCategorias?bVacio=false");
            // Returns null when no option ends with ":name". Two matches would make
            // SingleOrDefault throw, which the random suffixes avoid.
            return opciones.Split(';').Where(o => o.EndsWith(":" + nombre)).Select(o => o.Split(':')[0]).SingleOrDefault();
        }

        [Fact]
        public async Task Create_YSaveCategoria_CreanYRenombranUnaCategoriaPrincipal()
        {
            var admin = await Administrador();
            string nombre = "Viajes " + Guid.NewGuid().ToString("N").Substring(0, 8);

            await Crear(admin, nombre, "1");
            string id = await IdDe(admin, nombre);
            // The home page is read before the rename, so it must show the new category under its
            // first name.
            string inicio = await admin.GetStringAsync("");
            var datos = new FormUrlEncodedContent(new Dictionary<string, string> { { "IdCategoria", id }, { "Nombre", nombre + " y aventuras" }, { "IdCategoriaPadre", "1" } });
            await admin.PostAsync("Categorias/SaveCategoria", datos);

            Assert.NotNull(id);
            Assert.Contains("/Categorias/LibrosCategoria/" + id + "\">" + nombre + "<", inicio);
            // Renaming keeps the same id.
            Assert.Equal(id, await IdDe(admin, nombre + " y aventuras"));
        }

        [Fact]
        public async Task Listado_LlevaElPadreDeCadaCategoria()
        {
            var admin = await Administrador();
            long id = sitio.Categoria("Novela " + Guid.NewGuid().ToString("N").Substring(0, 8), 1);
            long idHija = sitio.Categoria("Policiaca " + Guid.NewGuid().ToString("N").Substring(0, 8), id);

            string pagina = await admin.GetStringAsync("Categorias/Listado");

            // The listing page maps each child id to its parent id in the form "child": "parent".
            Assert.Contains("\"" + idHija + "\": \"" + id + "\"", pagina);
        }

        private static async Task<string> Eliminar(HttpClient cliente, long id)
        {
            var datos = new FormUrlEncodedContent(new Dictionary<string, string> { { "idCategoria", id.ToString() } });
            // Returns the raw response body, which holds a plain status message.
            return await (await cliente.PostAsync("Categorias/eliminarCategoria", datos)).Content.ReadAsStringAsync();
        }

        [Fact]
        public async Task EliminarCategoria_SeNiegaMientrasTengaLibrosOSubcategorias()
        {
            var admin = await Administrador();
            string nombre = "Humor " + Guid.NewGuid().ToString("N").Substring(0, 8);
            long id = sitio.Categoria(nombre, 1);
            long idLibro = sitio.Libro("Tres sombreros de copa", "Miguel Mihura", id);
            long idHija = sitio.Categoria(nombre + " absurdo", id);

            // Steps: a GET must be rejected, and a POST is refused while a book remains. After the
            // book is deleted by SQL, the child still blocks deletion and the category stays
            // listed. Once the child is deleted, the parent can be deleted too.
            var porGet = await admin.GetAsync("Categorias/eliminarCategoria?idCategoria=" + id);
            string conLibros = await Eliminar(admin, id);
            sitio.Sql("DELETE FROM Libros WHERE IdLibro = @p0", idLibro);
            string conHija = await Eliminar(admin, id);
            string idTrasHija = await IdDe(admin, nombre);
            await Eliminar(admin, idHija);
            string eliminado = await Eliminar(admin, id);

            Assert.Equal(System.Net.HttpStatusCode.NotFound, porGet.StatusCode);
            Assert.Equal("No se puede eliminar porque tiene libros asociados.", conLibros);
            Assert.DoesNotContain("Eliminado correctamente.", conHija);
            Assert.Equal(id.ToString(), idTrasHija);
            Assert.Equal("Eliminado correctamente.", eliminado);
            Assert.Null(await IdDe(admin, nombre));
        }

        [Fact]
        public async Task Create_SinSerAdministradorLlevaALogOnYNoCreaNada()
        {
            var usuario = sitio.NuevoCliente();
            await CuentasTests.Registrar(usuario, "lector" + Guid.NewGuid().ToString("N").Substring(0, 8), "secreto1", "secreto1");
            string nombre = "Anónima " + Guid.NewGuid().ToString("N").Substring(0, 8);

            // A client without cookies has no session at all, while the other is signed in but
            // lacks the Administrador role.
            string sinSesion = await Crear(sitio.NuevoCliente(), nombre, "1");
            string sinFuncion = await Crear(usuario, nombre, "1");

            Assert.Equal("/Account/LogOn", sinSesion);
            Assert.Equal("/Account/LogOn", sinFuncion);
            Assert.Null(await IdDe(usuario, nombre));
        }
    }
}
