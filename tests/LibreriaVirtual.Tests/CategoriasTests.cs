using System.Linq;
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
    }
}
