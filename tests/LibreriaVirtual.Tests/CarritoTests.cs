/*
 * Integration tests that drive the running site over HTTP through the shared Sitio fixture. Each
 * test uses a fresh client with its own cookies, and therefore its own session and cart. Books are
 * inserted straight into the database, and results are read back by finding element ids and totals
 * in the cart page HTML or in the JSON returned by RemoveFromCart.
 */
using System.Collections.Generic;
using System.Net.Http;
using System.Text.Json;
using System.Text.RegularExpressions;
using System.Threading.Tasks;
using Xunit;

namespace LibreriaVirtual.Tests
{
    [Collection("Sitio")]
    public class CarritoTests
    {
        private readonly Sitio sitio;

        public CarritoTests(Sitio sitio)
        {
            this.sitio = sitio;
        }

        // Añade un libro nuevo al carrito del cliente y devuelve el IdRecord de su línea
        private async Task<string> Anadir(HttpClient cliente, string titulo, int enPapel, int ebooks)
        {
            // Each call inserts a new book at 20.50 on paper and 7.25 as an ebook, so the totals
            // below follow from these prices.
            long idLibro = sitio.Libro(titulo, "Benito Pérez Galdós", 1, precio: 20.50m, precioEbook: 7.25m);
            for (int i = 0; i < enPapel; i++)
            {
                await cliente.GetStringAsync("CarritoCompra/AddToCart/" + idLibro + "?TipoCompra=1");
            }
            for (int i = 0; i < ebooks; i++)
            {
                await cliente.GetStringAsync("CarritoCompra/AddToCart/" + idLibro + "?TipoCompra=2");
            }
            string pagina = await cliente.GetStringAsync("CarritoCompra/Index");
            // Takes the row id from the element "linea-N" whose first cell begins with the title.
            // If nothing matches, Groups[1].Value is an empty string.
            return Regex.Match(pagina, "id=\"linea-(\\d+)\">\\s*<td>" + titulo).Groups[1].Value;
        }

        private static async Task<JsonElement> Quitar(HttpClient cliente, string id, int tipoCompra)
        {
            // numLibros is always 1, so each call removes one copy of the given kind.
            var datos = new FormUrlEncodedContent(new Dictionary<string, string> { { "id", id }, { "tipoCompra", tipoCompra.ToString() }, { "numLibros", "1" } });
            var respuesta = await cliente.PostAsync("CarritoCompra/RemoveFromCart", datos);
            return JsonDocument.Parse(await respuesta.Content.ReadAsStringAsync()).RootElement;
        }

        [Fact]
        public async Task AddToCart_SumaPapelYEbookEnLaLineaYElTotal()
        {
            var cliente = sitio.NuevoCliente();
            string id = await Anadir(cliente, "Fortunata y Jacinta", 2, 1);

            string pagina = await cliente.GetStringAsync("CarritoCompra/Index");
            // A new client has no session cookie and so gets a separate, empty cart.
            string otroVisitante = await sitio.NuevoCliente().GetStringAsync("CarritoCompra/Index");

            Assert.Contains("id=\"numero-" + id + "\">2<", pagina);
            Assert.Contains("id=\"numeroEbook-" + id + "\">1<", pagina);
            // 2 × 20.50 + 1 × 7.25 = 48.25.
            Assert.Contains("<td id=\"total\">48.25</td>", pagina);
            Assert.DoesNotContain("Fortunata y Jacinta", otroVisitante);
            Assert.Contains("<td id=\"total\">0.00</td>", otroVisitante);
        }

        [Fact]
        public async Task RemoveFromCart_QuitaEjemplaresYLaLineaAlQuitarElUltimo()
        {
            var cliente = sitio.NuevoCliente();
            string id = await Anadir(cliente, "Marianela", 1, 1);

            // Starting from 1 paper copy and 1 ebook, the first call leaves 1 ebook and a total of
            // 7.25. The second call finds the paper count already at 0, so 1 copy remains. The
            // third call removes the ebook, which deletes the row.
            var primero = await Quitar(cliente, id, 1);
            var otraVez = await Quitar(cliente, id, 1);
            var ultimo = await Quitar(cliente, id, 2);
            string pagina = await cliente.GetStringAsync("CarritoCompra/Index");

            Assert.Equal("Marianela ha sido eliminado.", primero.GetProperty("Message").GetString());
            Assert.Equal(1, primero.GetProperty("ItemCount").GetInt32());
            Assert.Equal(1, primero.GetProperty("CartCount").GetInt32());
            Assert.Equal(7.25m, primero.GetProperty("CartTotal").GetDecimal());
            Assert.Equal(1, otraVez.GetProperty("ItemCount").GetInt32());
            Assert.Equal(0, ultimo.GetProperty("ItemCount").GetInt32());
            Assert.Equal(0, ultimo.GetProperty("CartCount").GetInt32());
            Assert.Equal(0m, ultimo.GetProperty("CartTotal").GetDecimal());
            Assert.DoesNotContain("linea-" + id, pagina);
        }

        [Fact]
        public async Task DeleteLibro_EliminaLaLinea()
        {
            var cliente = sitio.NuevoCliente();
            string id = await Anadir(cliente, "Misericordia", 3, 0);
            string queda = await Anadir(cliente, "Tristana", 1, 0);

            string pagina = await cliente.GetStringAsync("CarritoCompra/DeleteLibro/" + id);

            Assert.DoesNotContain("Misericordia", pagina);
            Assert.Contains("linea-" + queda, pagina);
            // Only Tristana remains, as 1 paper copy at 20.50.
            Assert.Contains("<td id=\"total\">20.50</td>", pagina);
        }
    }
}
