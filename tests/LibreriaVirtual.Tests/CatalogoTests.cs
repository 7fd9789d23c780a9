/*
 * Tests the public catalogue pages: the home page, search, and the book list of one category. All
 * classes in the collection share one database, so names get random suffixes to keep each test's
 * data apart and to let DoesNotContain checks work. Data is inserted through the fixture's SQL
 * helpers and read back as page HTML.
 */
using System;
using System.Threading.Tasks;
using Xunit;

namespace LibreriaVirtual.Tests
{
    [Collection("Sitio")]
    public class CatalogoTests
    {
        private readonly Sitio sitio;

        public CatalogoTests(Sitio sitio)
        {
            this.sitio = sitio;
        }

        private static string Unico(string nombre)
        {
            // Appends the first eight hex characters of a new GUID.
            return nombre + " " + Guid.NewGuid().ToString("N").Substring(0, 8);
        }

        [Fact]
        public async Task Inicio_MuestraCategoriasPrincipalesYNovedades()
        {
            string principal = Unico("Poesía"), hija = Unico("Sonetos");
            // Category 1 is used as the root, which the category select lists as "1:Categorías".
            long idPrincipal = sitio.Categoria(principal, 1);
            sitio.Categoria(hija, idPrincipal);
            string novedad = Unico("Campos de Castilla"), antiguo = Unico("Soledades");
            sitio.Libro(novedad, "Antonio Machado", idPrincipal, esNovedad: true);
            sitio.Libro(antiguo, "Antonio Machado", idPrincipal, esNovedad: false);

            string pagina = await sitio.NuevoCliente().GetStringAsync("");

            // The home page must link the top-level category by id and name, leave out its child,
            // and list only the book flagged as new.
            Assert.Contains("/Categorias/LibrosCategoria/" + idPrincipal + "\">" + principal + "<", pagina);
            Assert.DoesNotContain(hija, pagina);
            Assert.Contains(novedad, pagina);
            Assert.DoesNotContain(antiguo, pagina);
        }

        [Fact]
        public async Task Busqueda_EncuentraPorTituloYAutor()
        {
            string marca = Guid.NewGuid().ToString("N").Substring(0, 8);
            sitio.Libro("Rayuela " + marca, "Julio Cortázar", 1);
            sitio.Libro("Ficciones", "Jorge Luis Borges " + marca, 1);
            sitio.Libro("Pedro Páramo", "Juan Rulfo", 1);
            var cliente = sitio.NuevoCliente();

            // The query has extra spaces and only part of the title, so the search must trim its
            // input and match substrings.
            string porTitulo = await cliente.GetStringAsync("Home/BusquedaLibros?sBusqueda=" + Uri.EscapeDataString("  yuela " + marca + " "));
            string porAutor = await cliente.GetStringAsync("Home/BusquedaLibros?sBusqueda=" + Uri.EscapeDataString(" Borges " + marca));

            Assert.Contains("Rayuela " + marca, porTitulo);
            Assert.DoesNotContain("Ficciones", porTitulo);
            Assert.Contains("Ficciones", porAutor);
            Assert.DoesNotContain("Rayuela", porAutor);
            // This book carries no marker, so it must appear in neither result.
            Assert.DoesNotContain("Pedro Páramo", porTitulo + porAutor);
        }

        [Fact]
        public async Task LibrosCategoria_MuestraSoloLosLibrosDeLaCategoria()
        {
            string nombre = Unico("Teatro");
            long idTeatro = sitio.Categoria(nombre, 1);
            long idEnsayo = sitio.Categoria(Unico("Ensayo"), 1);
            string obra = Unico("La vida es sueño"), ensayo = Unico("El árbol de la ciencia");
            long idObra = sitio.Libro(obra, "Calderón de la Barca", idTeatro);
            sitio.Libro(ensayo, "Pío Baroja", idEnsayo);

            string pagina = await sitio.NuevoCliente().GetStringAsync("Categorias/LibrosCategoria/" + idTeatro);

            Assert.Contains("<h2>" + nombre + "</h2>", pagina);
            Assert.Contains(obra, pagina);
            // The category page offers an ebook purchase link (TipoCompra=2) for each of its
            // books.
            Assert.Contains("/CarritoCompra/AddToCart/" + idObra + "?TipoCompra=2", pagina);
            Assert.DoesNotContain(ensayo, pagina);
        }
    }
}
