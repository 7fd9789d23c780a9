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

            Assert.Contains("1:Categorías", conVacio.Split(';'));
            Assert.DoesNotContain(sinVacio.Split(';'), o => o.StartsWith("1:"));
        }

        private async Task<HttpClient> Administrador()
        {
            var cliente = sitio.NuevoCliente();
            await CuentasTests.Registrar(cliente, "admin" + Guid.NewGuid().ToString("N").Substring(0, 8), "secreto1", "secreto1");
            return cliente;
        }

        private static async Task<string> Crear(HttpClient cliente, string nombre, string idPadre)
        {
            var datos = new FormUrlEncodedContent(new Dictionary<string, string> { { "Nombre", nombre }, { "IdCategoriaPadre", idPadre } });
            var respuesta = await cliente.PostAsync("Categorias/Create", datos);
            return respuesta.RequestMessage.RequestUri.AbsolutePath;
        }

        private static async Task<string> IdDe(HttpClient cliente, string nombre)
        {
            string opciones = await cliente.GetStringAsync("Categorias/GetSelectCategorias?bVacio=false");
            return opciones.Split(';').Where(o => o.EndsWith(":" + nombre)).Select(o => o.Split(':')[0]).SingleOrDefault();
        }

        [Fact]
        public async Task Create_YSaveCategoria_CreanYRenombranUnaCategoriaPrincipal()
        {
            var admin = await Administrador();
            string nombre = "Viajes " + Guid.NewGuid().ToString("N").Substring(0, 8);

            await Crear(admin, nombre, "1");
            string id = await IdDe(admin, nombre);
            string inicio = await admin.GetStringAsync("");
            var datos = new FormUrlEncodedContent(new Dictionary<string, string> { { "IdCategoria", id }, { "Nombre", nombre + " y aventuras" }, { "IdCategoriaPadre", "1" } });
            await admin.PostAsync("Categorias/SaveCategoria", datos);

            Assert.NotNull(id);
            Assert.Contains("/Categorias/LibrosCategoria/" + id + "\">" + nombre + "<", inicio);
            Assert.Equal(id, await IdDe(admin, nombre + " y aventuras"));
        }

        [Fact]
        public async Task EliminarCategoria_SeNiegaMientrasTengaLibros()
        {
            var admin = await Administrador();
            string nombre = "Humor " + Guid.NewGuid().ToString("N").Substring(0, 8);
            long id = sitio.Categoria(nombre, 1);
            long idLibro = sitio.Libro("Tres sombreros de copa", "Miguel Mihura", id);

            string negado = await admin.GetStringAsync("Categorias/eliminarCategoria?idCategoria=" + id);
            sitio.Sql("DELETE FROM Libros WHERE IdLibro = @p0", idLibro);
            string eliminado = await admin.GetStringAsync("Categorias/eliminarCategoria?idCategoria=" + id);

            Assert.Equal("No se puede eliminar porque tiene libros asociados.", negado);
            Assert.Equal("Eliminado correctamente.", eliminado);
            Assert.Null(await IdDe(admin, nombre));
        }

        [Fact]
        public async Task Create_SinSesionLlevaALogOnYNoCreaNada()
        {
            var visitante = sitio.NuevoCliente();
            string nombre = "Anónima " + Guid.NewGuid().ToString("N").Substring(0, 8);

            string destino = await Crear(visitante, nombre, "1");

            Assert.Equal("/Account/LogOn", destino);
            Assert.Null(await IdDe(visitante, nombre));
        }
    }
}
