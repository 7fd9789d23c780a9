/*
 * Holds the outcome of removing copies from a cart, sent back as JSON.
 */
namespace LibreriaVirtual.ViewModel
{
    public class ShoppingCartRemoveViewModel
    {
        public string Message { get; set; }
        public decimal CartTotal { get; set; }
        public int CartCount { get; set; }
        public int ItemCount { get; set; }
        public int DeleteId { get; set; }
    }
}
