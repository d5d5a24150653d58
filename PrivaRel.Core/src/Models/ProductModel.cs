/*
 * Plain property bag for a product: title, image, link, price and AmoyPassword text.
 */
namespace PrivaRel.Core.Models
{
    public class ProductModel
    {
        public string AmoyPassword { get; set; }
        public string Title { get; set; }
        public string Image { get; set; }
        public string Link { get; set; }
        public decimal Price { get; set; }
    }
}
