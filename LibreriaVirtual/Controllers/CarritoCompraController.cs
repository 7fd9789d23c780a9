using System;
using System.Linq;
using System.Web;
using System.Web.Mvc;
using LibreriaVirtual.ViewModel;
using LibreriaVirtual.Models;

namespace LibreriaVirtual.Controllers
{
    public class CarritoCompraController : Controller
    {
        /// <summary>
        /// One context per controller instance, released in Dispose.
        /// </summary>
        private LibreriaVirtualEntities db = new LibreriaVirtualEntities();
        
        //
        // GET: /CarritoCompra/
        public ActionResult Index()
        {
            // The cart is resolved from the current HttpContext on every action; this controller
            // keeps no cart state between requests.
            var carrito = CarritoCompra.GetCar(this.HttpContext);

            // Set up our ViewModel
            var viewModel = new CarritoCompraViewModel
            {
                CarItems = carrito.GetCarItems(),
                CarTotal = carrito.GetTotal()
            };

            // Return the view
            return View(viewModel);
        }
        //
        // GET: /CarritoCompra/AddToCart/5
        public ActionResult AddToCart(int id, int TipoCompra)
        {
            // Retrieve the book from the database
            var libro = db.Libros.Single(l => l.IdLibro == id);

            // Add it to the shopping cart
            var carrito = CarritoCompra.GetCar(this.HttpContext);

            // The lookup above uses Single, so an id that matches no book throws before the cart
            // is changed.
            carrito.AddToCar(libro, TipoCompra);

            // Go back to the main cart page
            return RedirectToAction("Index");
        }


        public ActionResult DeleteLibro(int id)
        {

            var carrito = CarritoCompra.GetCar(this.HttpContext);

            // Remove the item from the cart
            carrito.deleteLibro(id);

            // Go back to the main cart page
            return RedirectToAction("Index");
        }

        //
        // AJAX: /CarritoCompra/RemoveFromCart/5
        public ActionResult RemoveFromCart(int id, int tipoCompra, int numLibros)
        {

            // Retrieve the current user's shopping cart
            var carrito = CarritoCompra.GetCar(this.HttpContext);

            // Get the title of the book to display confirmation
            string libroName = db.Carrito
                .Single(item => item.IdRecord == id).Libros.Titulo;

            // Remove the item from the cart
            int itemCount = carrito.RemoveFromCar(id,tipoCompra,numLibros);

            // Display the confirmation message
            var results = new ShoppingCartRemoveViewModel
            {
                Message = Server.HtmlEncode(libroName) +
                    " ha sido eliminado.",
                CartTotal = carrito.GetTotal(),
                CartCount = carrito.GetCount(),
                ItemCount = itemCount,
                DeleteId = id
            };
            // The title is read before RemoveFromCar, so the lookup does not depend on what the
            // removal leaves behind. DenyGet makes MVC refuse this JSON result on GET requests.
            return Json(results, JsonRequestBehavior.DenyGet);
        }
       

        /// <summary>
        /// Disposes the context only on explicit disposal, not from a finalizer.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                db.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
