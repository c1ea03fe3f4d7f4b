/*
 * Keeps an in-memory product list seeded with fifty numbered entries, with update, add, delete by
 * ID and a queryable view over it.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web;

namespace WebApplication1.Models
{
    public class ProductList
    {
        List<Product> ProductsList;
        public void UpdateProduct(Product prod)
        {
            // Only the first product with a matching ID is changed; an unknown ID changes nothing.
            foreach (Product product in ProductsList)
            {
                if (product.ProductID == prod.ProductID)
                {
                    product.Name = prod.Name;
                    product.ProductNumber = prod.ProductNumber;
                    break;
                }
            }
        }

        public void AddProduct(Product prod)
        {
            // IDs are not checked, so a duplicate leaves update and delete reaching only the
            // earlier entry.
            ProductsList.Add(prod);
        }

        public void DeleteProduct(int ProductId)
        {
            foreach (Product product in ProductsList)
            {
                if (product.ProductID == ProductId)
                {
                    // The break must follow Remove, since the enumerator throws
                    // InvalidOperationException on its next step once the list changes.
                    ProductsList.Remove(product);
                    break;
                }
            }
        }
        public IQueryable<Product> GetProductList()
        {
            // The queryable wraps the live list, so later changes show when it is enumerated.
            return ProductsList.AsQueryable();
        }

        public ProductList()
        {
            ProductsList = new List<Product>();
            // Seeds IDs 0 to 49; for example, i = 3 gives "Name 3" and "Product Num 3".
            for (int i = 0; i < 50; i++)
            {
                Product product = new Product();
                product.ProductID = i;
                product.Name = String.Format("Name {0}",i);
                product.ProductNumber = String.Format("Product Num {0}", i);
                this.ProductsList.Add(product);
            }
        }
    }
}
