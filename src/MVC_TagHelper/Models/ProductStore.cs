/*
 * Supplies a fixed in-memory product list for views. The type is itself a list, so its constructor
 * adds six sample products directly.
 */
using System.Collections.Generic;

namespace MVC_TagHelper.Models
{
    public class ProductStore:List<Product>
    {
        /// <summary>
        /// Each new instance gets its own set of the same six items, in insertion order.
        /// </summary>
        public ProductStore()
        {
            // Add sample products
            Add(new Product() { ProductId = 1, ProductName = "P1", Price = 3000m });
            Add(new Product() { ProductId = 2, ProductName = "P2", Price = 3100m });
            Add(new Product() { ProductId = 3, ProductName = "P3", Price = 3400m });
            Add(new Product() { ProductId = 4, ProductName = "P4", Price = 3700m });
            Add(new Product() { ProductId = 5, ProductName = "P5", Price = 4000m });
            Add(new Product() { ProductId = 6, ProductName = "P6", Price = 3200m });
        }
    }
}
