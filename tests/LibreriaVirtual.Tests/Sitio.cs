/*
 * A single xUnit collection fixture shared by every test class marked [Collection("Sitio")]. It is
 * built once, before those tests run, and waits until the site answers. NuevoCliente gives each
 * test an independent cookie session against that site. Sql, Libro, Categoria and Administrador
 * write straight into the site's SQLite file, so tests can prepare data without going through the
 * web pages. Dispose stops the server process and removes the copied folder.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Net;
using System.Net.Http;
using System.Net.Sockets;
using System.Threading;
using Microsoft.Data.Sqlite;
using Xunit;

namespace LibreriaVirtual.Tests
{
    // Arranca con start.sh una copia de la web compilada, con base de datos nueva, en un puerto libre.
    public class Sitio : IDisposable
    {
        private readonly string carpeta;
        private readonly Process proceso;
        public string Url { get; }

        public Sitio()
        {
            string raiz = AppContext.BaseDirectory;
            // Walks up from the test binaries, one directory at a time, until it reaches the
            // folder that holds start.sh.
            while (!File.Exists(Path.Combine(raiz, "start.sh")))
            {
                raiz = Path.GetDirectoryName(raiz.TrimEnd('/'));
            }
            carpeta = Path.Combine(Path.GetTempPath(), "libreria-" + Guid.NewGuid().ToString("N"));
            Copiar(Path.Combine(raiz, "LibreriaVirtual"), carpeta);

            int puerto = PuertoLibre();
            Url = "http://127.0.0.1:" + puerto + "/";
            proceso = Process.Start(new ProcessStartInfo("bash", new[] { Path.Combine(raiz, "start.sh"), puerto.ToString(), carpeta }));

            using var cliente = new HttpClient();
            // Polls once per second. The exception filter stops catching at i = 120, so the
            // failure after about two minutes escapes and the constructor throws.
            for (int i = 0; ; i++)
            {
                try
                {
                    // A constructor cannot await, so the call blocks on Result.
                    cliente.GetAsync(Url + "Categorias/GetSelectCategorias?bVacio=true").Result.EnsureSuccessStatusCode();
                    return;
                }
                catch (Exception) when (i < 120)
                {
                    Thread.Sleep(1000);
                }
            }
        }

        public HttpClient NuevoCliente()
        {
            // Each client has its own cookie container, and therefore its own session, cart and
            // sign-in. Redirects are followed, so RequestMessage.RequestUri gives the final URL.
            var handler = new HttpClientHandler { CookieContainer = new CookieContainer(), AllowAutoRedirect = true };
            return new HttpClient(handler) { BaseAddress = new Uri(Url), Timeout = TimeSpan.FromMinutes(3) };
        }

        // Ejecuta una orden SQL con parámetros (@p0, @p1...) y devuelve el último id insertado.
        public long Sql(string orden, params object[] valores)
        {
            // Opens the database inside the copied folder, the one the running site uses.
            using var conexion = new SqliteConnection("Data Source=" + Path.Combine(carpeta, "App_Data", "LibreriaVirtual.db"));
            conexion.Open();
            using var comando = conexion.CreateCommand();
            // The appended SELECT makes the scalar result the id of the row just inserted. For a
            // statement that inserts nothing on this fresh connection, SQLite returns 0.
            comando.CommandText = orden + "; SELECT last_insert_rowid();";
            for (int i = 0; i < valores.Length; i++)
            {
                // A null value is sent as SQL NULL.
                comando.Parameters.AddWithValue("@p" + i, valores[i] ?? DBNull.Value);
            }
            return (long)comando.ExecuteScalar();
        }

        public long Libro(string titulo, string autor, long idCategoria, bool esNovedad = false, decimal precio = 20m, decimal precioEbook = 8m)
        {
            // The ISBN is built from the title length, for example "Marianela" gives "978-9", so
            // different books can share one. Stock is always 10.
            return Sql("INSERT INTO Libros (ISBN, Titulo, Autor, IdCategoria, Stock, Precio, PrecioEbook, esNovedad) VALUES (@p0, @p1, @p2, @p3, 10, @p4, @p5, @p6)",
                "978-" + titulo.Length, titulo, autor, idCategoria, precio, precioEbook, esNovedad);
        }

        public long Categoria(string nombre, long idPadre)
        {
            return Sql("INSERT INTO Categorias (Nombre, IdCategoriaPadre) VALUES (@p0, @p1)", nombre, idPadre);
        }

        // Da al usuario la función Administrador, como indica el README
        public void Administrador(string nombre)
        {
            // Inserts the role row for application "/".
            Sql("INSERT INTO UsersInRoles (Username, Rolename, ApplicationName) VALUES (@p0, 'Administrador', '/')", nombre);
        }

        public void Dispose()
        {
            // Sends SIGTERM through kill, waits up to 20 seconds for the process to exit, and then
            // deletes the copied folder.
            Process.Start("kill", new[] { "-TERM", proceso.Id.ToString() }).WaitForExit();
            proceso.WaitForExit(20000);
            Directory.Delete(carpeta, true);
        }

        /// <summary>
        /// Copies the tree recursively, skipping every .db file and every obj directory, so the
        /// copy starts without the source database.
        /// </summary>
        private static void Copiar(string origen, string destino)
        {
            Directory.CreateDirectory(destino);
            foreach (string archivo in Directory.GetFiles(origen))
            {
                if (!archivo.EndsWith(".db"))
                {
                    File.Copy(archivo, Path.Combine(destino, Path.GetFileName(archivo)));
                }
            }
            foreach (string dir in Directory.GetDirectories(origen))
            {
                if (Path.GetFileName(dir) != "obj")
                {
                    Copiar(dir, Path.Combine(destino, Path.GetFileName(dir)));
                }
            }
        }

        // Un puerto libre para nginx cuyo siguiente también lo esté (fastcgi)
        private static int PuertoLibre()
        {
            while (true)
            {
                // Port 0 lets the operating system pick a free port. It is released at once, so
                // that the next port can be tried.
                var l = new TcpListener(IPAddress.Loopback, 0);
                l.Start();
                int puerto = ((IPEndPoint)l.LocalEndpoint).Port;
                l.Stop();
                try
                {
                    // Example: if 40000 is picked, 40001 must also bind. Otherwise the loop tries
                    // a new port.
                    var l2 = new TcpListener(IPAddress.Loopback, puerto + 1);
                    l2.Start();
                    l2.Stop();
                    return puerto;
                }
                catch (SocketException)
                {
                }
            }
        }
    }

    /// <summary>
    /// Binds the Sitio fixture to the collection name, so all four test classes marked with it
    /// share one site. xUnit runs the tests of one collection one after another.
    /// </summary>
    [CollectionDefinition("Sitio")]
    public class ColeccionSitio : ICollectionFixture<Sitio>
    {
    }
}
