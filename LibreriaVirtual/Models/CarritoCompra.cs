/*
 * Keeps a shopping cart as rows of the Carrito table that share one cart id. Each row holds one
 * book, with separate counts of paper copies and ebooks. An instance must come from GetCar, which
 * sets IdCar from the session before any other method runs. Every change is saved as soon as it is
 * made, and the count and total are recomputed from the stored rows on each call.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web;

namespace LibreriaVirtual.Models
{
    public class CarritoCompra
    {
        public const string CarSessionKey = "IdCar";

        /// <summary>
        /// Each cart object owns its own entity context.
        /// </summary>
        private LibreriaVirtualEntities db = new LibreriaVirtualEntities();

        public string IdCar { get; set; }

        public static CarritoCompra GetCar(HttpContextBase context)
        {
            var carrito = new CarritoCompra();
            carrito.IdCar = carrito.GetCarId(context);
            return carrito;
        }

        // tipoCompra: 1 libro en papel, 2 libro electrónico
        public void AddToCar(Libros libro, int tipoCompra)
        {
            // SingleOrDefault expects at most one row per book and cart; two matching rows would
            // make it throw.
            var linea = db.Carrito.SingleOrDefault(c => c.IdCar == IdCar && c.IdLibro == libro.IdLibro);
            if (linea == null)
            {
                linea = new Carrito { IdCar = IdCar, IdLibro = libro.IdLibro, FechaCreado = DateTime.Now };
                db.Carrito.AddObject(linea);
            }
            // Any other purchase type changes neither count.
            if (tipoCompra == 1)
            {
                linea.Numero++;
            }
            else if (tipoCompra == 2)
            {
                linea.NumeroEbook++;
            }
            db.SaveChanges();
        }

        // Devuelve los ejemplares que quedan en la línea
        public int RemoveFromCar(int id, int tipoCompra, int numLibros)
        {
            // The lookup is restricted to this cart, so a row id from another cart is not found
            // and the method returns 0.
            var linea = db.Carrito.SingleOrDefault(c => c.IdCar == IdCar && c.IdRecord == id);
            if (linea == null)
            {
                return 0;
            }
            if (tipoCompra == 1)
            {
                // The count never drops below zero, so removing from an already empty kind leaves
                // it at 0.
                linea.Numero = Math.Max(0, linea.Numero - numLibros);
            }
            else if (tipoCompra == 2)
            {
                linea.NumeroEbook = Math.Max(0, linea.NumeroEbook - numLibros);
            }
            int quedan = linea.Numero + linea.NumeroEbook;
            // Example: with 1 paper copy and 1 ebook, removing the paper copy leaves 1. Removing
            // the ebook then leaves 0, and the row is deleted.
            if (quedan == 0)
            {
                db.Carrito.DeleteObject(linea);
            }
            db.SaveChanges();
            return quedan;
        }

        public void deleteLibro(int id)
        {
            var linea = db.Carrito.SingleOrDefault(c => c.IdCar == IdCar && c.IdRecord == id);
            if (linea != null)
            {
                db.Carrito.DeleteObject(linea);
                db.SaveChanges();
            }
        }

        public List<Carrito> GetCarItems()
        {
            return db.Carrito.Where(c => c.IdCar == IdCar).ToList();
        }

        public int GetCount()
        {
            return GetCarItems().Sum(c => c.Numero + c.NumeroEbook);
        }

        public decimal GetTotal()
        {
            // A missing price counts as 0. Example: 2 paper copies at 20.50 plus 1 ebook at 7.25
            // give 48.25.
            return GetCarItems().Sum(c => c.Numero * (c.Libros.Precio ?? 0) + c.NumeroEbook * (c.Libros.PrecioEbook ?? 0));
        }

        // El carrito es el del usuario identificado o, si no lo hay, uno nuevo de la sesión
        private string GetCarId(HttpContextBase context)
        {
            if (context.Session[CarSessionKey] == null)
            {
                if (!string.IsNullOrWhiteSpace(context.User.Identity.Name))
                {
                    context.Session[CarSessionKey] = context.User.Identity.Name;
                }
                else
                {
                    context.Session[CarSessionKey] = Guid.NewGuid().ToString();
                }
            }
            // Once the id is in the session it is reused, so signing in later in the same session
            // keeps the anonymous cart id.
            return context.Session[CarSessionKey].ToString();
        }
    }
}
