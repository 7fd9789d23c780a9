/*
 * Carries the cart rows and their total to the cart page.
 */
using System.Collections.Generic;
using LibreriaVirtual.Models;

namespace LibreriaVirtual.ViewModel
{
    public class CarritoCompraViewModel
    {
        public List<Carrito> CarItems { get; set; }
        public decimal CarTotal { get; set; }
    }
}
