/*
 * Sets up URL routing at application start, so each path of the form controller/action/id reaches
 * a controller action, and an empty path goes to Home/Index.
 */
using System.Web;
using System.Web.Mvc;
using System.Web.Routing;

namespace LibreriaVirtual
{
    public class MvcApplication : HttpApplication
    {
        public static void RegisterRoutes(RouteCollection routes)
        {
            routes.IgnoreRoute("{resource}.axd/{*pathInfo}");

            // For example, "/Categorias/LibrosCategoria/5" selects controller Categorias, action
            // LibrosCategoria and id 5.
            routes.MapRoute(
                "Default", // Nombre de la ruta
                "{controller}/{action}/{id}", // URL con parámetros
                new { controller = "Home", action = "Index", id = UrlParameter.Optional } // Valores predeterminados
            );
        }

        protected void Application_Start()
        {
            RegisterRoutes(RouteTable.Routes);
        }
    }
}
